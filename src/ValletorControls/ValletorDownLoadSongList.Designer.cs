namespace minenor.ValletorControls
{
    partial class ValletorDownLoadSongList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridSong = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barDownLoadSelect = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckAll = new DevExpress.XtraBars.BarCheckItem();
            this.barSettings = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.valletorDataNavigator1 = new ValletorDataNavigator();
            this.bgWork = new System.ComponentModel.BackgroundWorker();
            this.loading = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.barStop = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridSong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loading.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridSong
            // 
            this.gridSong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSong.Location = new System.Drawing.Point(0, 0);
            this.gridSong.MainView = this.gridView2;
            this.gridSong.Name = "gridSong";
            this.gridSong.Size = new System.Drawing.Size(661, 237);
            this.gridSong.TabIndex = 8;
            this.gridSong.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            this.gridSong.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridSong_MouseClick);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn6,
            this.gridColumn5});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.GridControl = this.gridSong;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "#";
            this.gridColumn7.FieldName = "Check";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 55;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "编号";
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "歌曲名称";
            this.gridColumn2.FieldName = "SongName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "演唱歌手";
            this.gridColumn3.FieldName = "Singer";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "专辑名";
            this.gridColumn4.FieldName = "ClassName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "格式";
            this.gridColumn6.FieldName = "DownLoadStyle";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "大小";
            this.gridColumn5.FieldName = "SongSizeString";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.UnboundExpression = "1000000";
            this.gridColumn5.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barDownLoadSelect,
            this.barCheckAll,
            this.barSettings,
            this.barStop});
            this.barManager1.MaxItemId = 5;
            // 
            // barDownLoadSelect
            // 
            this.barDownLoadSelect.Caption = "下载所选";
            this.barDownLoadSelect.Id = 1;
            this.barDownLoadSelect.Name = "barDownLoadSelect";
            this.barDownLoadSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barDownLoadSelect_ItemClick);
            // 
            // barCheckAll
            // 
            this.barCheckAll.Caption = "全选";
            this.barCheckAll.Id = 2;
            this.barCheckAll.Name = "barCheckAll";
            this.barCheckAll.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckAll_CheckedChanged);
            // 
            // barSettings
            // 
            this.barSettings.Caption = "配置";
            this.barSettings.Id = 3;
            this.barSettings.Name = "barSettings";
            this.barSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSettings_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barDownLoadSelect),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStop)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // valletorDataNavigator1
            // 
            this.valletorDataNavigator1.currentPage = 0;
            this.valletorDataNavigator1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.valletorDataNavigator1.Location = new System.Drawing.Point(0, 237);
            this.valletorDataNavigator1.Name = "valletorDataNavigator1";
            this.valletorDataNavigator1.pageSize = 30;
            this.valletorDataNavigator1.Size = new System.Drawing.Size(661, 22);
            this.valletorDataNavigator1.TabIndex = 9;
            this.valletorDataNavigator1.totalRecord = 0;
            this.valletorDataNavigator1.DataNavigatorClicked += new System.EventHandler(this.valletorDataNavigator1_DataNavigatorClicked);
            // 
            // bgWork
            // 
            this.bgWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWork_DoWork);
            this.bgWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWork_RunWorkerCompleted);
            // 
            // loading
            // 
            this.loading.EditValue = 0;
            this.loading.Location = new System.Drawing.Point(210, 108);
            this.loading.MenuManager = this.barManager1;
            this.loading.Name = "loading";
            this.loading.Size = new System.Drawing.Size(206, 16);
            this.loading.TabIndex = 10;
            this.loading.Visible = false;
            // 
            // barStop
            // 
            this.barStop.Caption = "停止下载";
            this.barStop.Id = 4;
            this.barStop.Name = "barStop";
            this.barStop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barStop_ItemClick);
            // 
            // ValletorDownLoadSongList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.loading);
            this.Controls.Add(this.gridSong);
            this.Controls.Add(this.valletorDataNavigator1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ValletorDownLoadSongList";
            this.Size = new System.Drawing.Size(661, 259);
            ((System.ComponentModel.ISupportInitialize)(this.gridSong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loading.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridSong;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        public DevExpress.XtraBars.BarButtonItem barDownLoadSelect;
        private DevExpress.XtraBars.BarCheckItem barCheckAll;
        private DevExpress.XtraBars.BarButtonItem barSettings;
        private ValletorDataNavigator valletorDataNavigator1;
        private System.ComponentModel.BackgroundWorker bgWork;
        private DevExpress.XtraEditors.MarqueeProgressBarControl loading;
        private DevExpress.XtraBars.BarButtonItem barStop;
    }
}
