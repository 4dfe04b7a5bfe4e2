namespace minenor.ValletorControls
{
    partial class ValletorLoadedMp3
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridLoaded = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSongName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSinger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDownLoadStyle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSongSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSavePath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDownLoadTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barReLoad = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridLoaded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridLoaded
            // 
            this.gridLoaded.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLoaded.Location = new System.Drawing.Point(0, 0);
            this.gridLoaded.MainView = this.gridView1;
            this.gridLoaded.Name = "gridLoaded";
            this.gridLoaded.Size = new System.Drawing.Size(870, 92);
            this.gridLoaded.TabIndex = 0;
            this.gridLoaded.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridLoaded.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridLoaded_MouseClick);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCheck,
            this.colSongName,
            this.colSinger,
            this.colDownLoadStyle,
            this.colSongSize,
            this.colSavePath,
            this.colDownLoadTime,
            this.colStatus,
            this.colMemo02});
            this.gridView1.GridControl = this.gridLoaded;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colCheck
            // 
            this.colCheck.Caption = "#";
            this.colCheck.FieldName = "Check";
            this.colCheck.Name = "colCheck";
            this.colCheck.Visible = true;
            this.colCheck.VisibleIndex = 0;
            this.colCheck.Width = 45;
            // 
            // colSongName
            // 
            this.colSongName.Caption = "歌曲名称";
            this.colSongName.FieldName = "SongName";
            this.colSongName.Name = "colSongName";
            this.colSongName.OptionsColumn.AllowEdit = false;
            this.colSongName.OptionsColumn.ReadOnly = true;
            this.colSongName.Visible = true;
            this.colSongName.VisibleIndex = 1;
            this.colSongName.Width = 120;
            // 
            // colSinger
            // 
            this.colSinger.Caption = "演唱歌手";
            this.colSinger.FieldName = "Singer";
            this.colSinger.Name = "colSinger";
            this.colSinger.OptionsColumn.AllowEdit = false;
            this.colSinger.OptionsColumn.ReadOnly = true;
            this.colSinger.Visible = true;
            this.colSinger.VisibleIndex = 2;
            this.colSinger.Width = 90;
            // 
            // colDownLoadStyle
            // 
            this.colDownLoadStyle.Caption = "格式";
            this.colDownLoadStyle.FieldName = "DownLoadStyle";
            this.colDownLoadStyle.Name = "colDownLoadStyle";
            this.colDownLoadStyle.OptionsColumn.AllowEdit = false;
            this.colDownLoadStyle.OptionsColumn.ReadOnly = true;
            this.colDownLoadStyle.Visible = true;
            this.colDownLoadStyle.VisibleIndex = 3;
            this.colDownLoadStyle.Width = 45;
            // 
            // colSongSize
            // 
            this.colSongSize.Caption = "大小";
            this.colSongSize.FieldName = "SongSize";
            this.colSongSize.Name = "colSongSize";
            this.colSongSize.OptionsColumn.AllowEdit = false;
            this.colSongSize.OptionsColumn.ReadOnly = true;
            this.colSongSize.Visible = true;
            this.colSongSize.VisibleIndex = 4;
            this.colSongSize.Width = 70;
            // 
            // colSavePath
            // 
            this.colSavePath.Caption = "保存目录";
            this.colSavePath.FieldName = "SavePath";
            this.colSavePath.Name = "colSavePath";
            this.colSavePath.OptionsColumn.AllowEdit = false;
            this.colSavePath.OptionsColumn.ReadOnly = true;
            this.colSavePath.Visible = true;
            this.colSavePath.VisibleIndex = 5;
            this.colSavePath.Width = 110;
            // 
            // colDownLoadTime
            // 
            this.colDownLoadTime.Caption = "下载时间";
            this.colDownLoadTime.FieldName = "DownLoadTime";
            this.colDownLoadTime.Name = "colDownLoadTime";
            this.colDownLoadTime.OptionsColumn.AllowEdit = false;
            this.colDownLoadTime.OptionsColumn.ReadOnly = true;
            this.colDownLoadTime.Visible = true;
            this.colDownLoadTime.VisibleIndex = 6;
            this.colDownLoadTime.Width = 130;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "状态";
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 7;
            this.colStatus.Width = 45;
            // 
            // colMemo02
            // 
            this.colMemo02.Caption = "错误";
            this.colMemo02.FieldName = "Memo02";
            this.colMemo02.Name = "colMemo02";
            this.colMemo02.OptionsColumn.AllowEdit = false;
            this.colMemo02.OptionsColumn.ReadOnly = true;
            this.colMemo02.Visible = true;
            this.colMemo02.VisibleIndex = 8;
            this.colMemo02.Width = 160;
            // 
            // barManager1
            // 
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barReLoad});
            this.barManager1.MaxItemId = 1;
            // 
            // barReLoad
            // 
            this.barReLoad.Caption = "重新下载";
            this.barReLoad.Id = 0;
            this.barReLoad.Name = "barReLoad";
            this.barReLoad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barReLoad_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barReLoad)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // ValletorLoadedMp3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridLoaded);
            this.Name = "ValletorLoadedMp3";
            this.Size = new System.Drawing.Size(870, 92);
            ((System.ComponentModel.ISupportInitialize)(this.gridLoaded)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridLoaded;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colSongName;
        private DevExpress.XtraGrid.Columns.GridColumn colSinger;
        private DevExpress.XtraGrid.Columns.GridColumn colDownLoadStyle;
        private DevExpress.XtraGrid.Columns.GridColumn colSongSize;
        private DevExpress.XtraGrid.Columns.GridColumn colSavePath;
        private DevExpress.XtraGrid.Columns.GridColumn colDownLoadTime;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo02;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem barReLoad;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
    }
}
