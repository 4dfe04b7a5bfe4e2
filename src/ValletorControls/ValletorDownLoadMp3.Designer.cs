namespace minenor.ValletorControls
{
    partial class ValletorDownLoadMp3
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxSongType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtKey = new DevExpress.XtraEditors.TextEdit();
            this.btnSeek = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCommonDownLoad = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barDownLoadSelect = new DevExpress.XtraBars.BarButtonItem();
            this.barDownLoadAll = new DevExpress.XtraBars.BarButtonItem();
            this.barDownLoadTop100 = new DevExpress.XtraBars.BarButtonItem();
            this.barDownLoad500 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.linkRefresh = new System.Windows.Forms.LinkLabel();
            this.bgRefresh = new System.ComponentModel.BackgroundWorker();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.valletorDownLoadSongList1 = new ValletorDownLoadSongList();
            this.valletorListMenu1 = new ValletorListMenu();
            this.valletorLoadedMp31 = new ValletorLoadedMp3();
            this.bgWorkDownLoad = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSongType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(40, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "请选择:";
            // 
            // comboBoxSongType
            // 
            this.comboBoxSongType.EditValue = "请选择";
            this.comboBoxSongType.Location = new System.Drawing.Point(57, 8);
            this.comboBoxSongType.Name = "comboBoxSongType";
            this.comboBoxSongType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxSongType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxSongType.Size = new System.Drawing.Size(111, 21);
            this.comboBoxSongType.TabIndex = 1;
            this.comboBoxSongType.SelectedIndexChanged += new System.EventHandler(this.comboBoxSongType_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(245, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(88, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "歌曲名或歌手名:";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(339, 9);
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(132, 21);
            this.txtKey.TabIndex = 3;
            // 
            // btnSeek
            // 
            this.btnSeek.Location = new System.Drawing.Point(503, 7);
            this.btnSeek.Name = "btnSeek";
            this.btnSeek.Size = new System.Drawing.Size(75, 23);
            this.btnSeek.TabIndex = 4;
            this.btnSeek.Text = "搜索歌曲";
            this.btnSeek.Click += new System.EventHandler(this.btnSeek_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCommonDownLoad);
            this.panelControl1.Controls.Add(this.linkRefresh);
            this.panelControl1.Controls.Add(this.btnSeek);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtKey);
            this.panelControl1.Controls.Add(this.comboBoxSongType);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(870, 35);
            this.panelControl1.TabIndex = 5;
            // 
            // btnCommonDownLoad
            // 
            this.btnCommonDownLoad.DropDownControl = this.popupMenu1;
            this.btnCommonDownLoad.Location = new System.Drawing.Point(626, 6);
            this.btnCommonDownLoad.Name = "btnCommonDownLoad";
            this.btnCommonDownLoad.Size = new System.Drawing.Size(94, 23);
            this.btnCommonDownLoad.TabIndex = 7;
            this.btnCommonDownLoad.Text = "一键下载";
            this.btnCommonDownLoad.Click += new System.EventHandler(this.btnCommonDownLoad_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barDownLoadSelect),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDownLoadAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDownLoadTop100),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDownLoad500)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barDownLoadSelect
            // 
            this.barDownLoadSelect.Caption = "下载所选";
            this.barDownLoadSelect.Id = 2;
            this.barDownLoadSelect.Name = "barDownLoadSelect";
            this.barDownLoadSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDownLoadSelect_ItemClick);
            // 
            // barDownLoadAll
            // 
            this.barDownLoadAll.Caption = "下载全部";
            this.barDownLoadAll.Id = 3;
            this.barDownLoadAll.Name = "barDownLoadAll";
            this.barDownLoadAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDownLoadAll_ItemClick);
            // 
            // barDownLoadTop100
            // 
            this.barDownLoadTop100.Caption = "下载新歌top100";
            this.barDownLoadTop100.Enabled = false;
            this.barDownLoadTop100.Id = 0;
            this.barDownLoadTop100.Name = "barDownLoadTop100";
            this.barDownLoadTop100.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDownLoadTop100_ItemClick);
            // 
            // barDownLoad500
            // 
            this.barDownLoad500.Caption = "下载歌曲top500";
            this.barDownLoad500.Enabled = false;
            this.barDownLoad500.Id = 1;
            this.barDownLoad500.Name = "barDownLoad500";
            this.barDownLoad500.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDownLoad500_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barDownLoadTop100,
            this.barDownLoad500,
            this.barDownLoadSelect,
            this.barDownLoadAll});
            this.barManager1.MaxItemId = 4;
            // 
            // linkRefresh
            // 
            this.linkRefresh.AutoSize = true;
            this.linkRefresh.Location = new System.Drawing.Point(170, 13);
            this.linkRefresh.Name = "linkRefresh";
            this.linkRefresh.Size = new System.Drawing.Size(41, 12);
            this.linkRefresh.TabIndex = 5;
            this.linkRefresh.TabStop = true;
            this.linkRefresh.Text = "[更新]";
            this.linkRefresh.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkRefresh_LinkClicked);
            // 
            // bgRefresh
            // 
            this.bgRefresh.WorkerSupportsCancellation = true;
            this.bgRefresh.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgRefresh_DoWork);
            this.bgRefresh.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgRefresh_RunWorkerCompleted);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 35);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.valletorDownLoadSongList1);
            this.splitContainer1.Panel1.Controls.Add(this.valletorListMenu1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.valletorLoadedMp31);
            this.splitContainer1.Size = new System.Drawing.Size(870, 380);
            this.splitContainer1.SplitterDistance = 284;
            this.splitContainer1.TabIndex = 6;
            // 
            // valletorDownLoadSongList1
            // 
            this.valletorDownLoadSongList1._SongList = null;
            this.valletorDownLoadSongList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valletorDownLoadSongList1.Key = null;
            this.valletorDownLoadSongList1.Location = new System.Drawing.Point(262, 0);
            this.valletorDownLoadSongList1.Name = "valletorDownLoadSongList1";
            this.valletorDownLoadSongList1.Page = 0;
            this.valletorDownLoadSongList1.Size = new System.Drawing.Size(608, 284);
            this.valletorDownLoadSongList1.TabIndex = 1;
            this.valletorDownLoadSongList1.thread = null;
            // 
            // valletorListMenu1
            // 
            this.valletorListMenu1.Dock = System.Windows.Forms.DockStyle.Left;
            this.valletorListMenu1.Location = new System.Drawing.Point(0, 0);
            this.valletorListMenu1.model = null;
            this.valletorListMenu1.Name = "valletorListMenu1";
            this.valletorListMenu1.Size = new System.Drawing.Size(262, 284);
            this.valletorListMenu1.TabIndex = 0;
            // 
            // valletorLoadedMp31
            // 
            this.valletorLoadedMp31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valletorLoadedMp31.DownLoadingList = null;
            this.valletorLoadedMp31.Location = new System.Drawing.Point(0, 0);
            this.valletorLoadedMp31.Name = "valletorLoadedMp31";
            this.valletorLoadedMp31.Size = new System.Drawing.Size(870, 92);
            this.valletorLoadedMp31.TabIndex = 0;
            // 
            // bgWorkDownLoad
            // 
            this.bgWorkDownLoad.WorkerSupportsCancellation = true;
            this.bgWorkDownLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkDownLoad_DoWork);
            this.bgWorkDownLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkDownLoad_RunWorkerCompleted);
            // 
            // ValletorDownLoadMp3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ValletorDownLoadMp3";
            this.Size = new System.Drawing.Size(870, 415);
            this.Load += new System.EventHandler(this.ValletorDownLoadMp3_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSongType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxSongType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtKey;
        private DevExpress.XtraEditors.SimpleButton btnSeek;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.LinkLabel linkRefresh;
        private System.ComponentModel.BackgroundWorker bgRefresh;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private ValletorDownLoadSongList valletorDownLoadSongList1;
        private ValletorListMenu valletorListMenu1;
        private ValletorLoadedMp3 valletorLoadedMp31;
        private DevExpress.XtraEditors.DropDownButton btnCommonDownLoad;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barDownLoadTop100;
        private DevExpress.XtraBars.BarButtonItem barDownLoad500;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem barDownLoadSelect;
        private DevExpress.XtraBars.BarButtonItem barDownLoadAll;
        private System.ComponentModel.BackgroundWorker bgWorkDownLoad;
    }
}
