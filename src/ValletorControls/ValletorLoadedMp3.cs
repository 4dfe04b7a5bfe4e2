/*
 * Shows all stored download records in a grid and lets the user re-download the checked rows from
 * a right-click menu. Each checked record is queued on the thread object supplied by the owner,
 * and the download runs in Dal.ValletorMp3. Its event reloads the grid from storage and passes the
 * result text on to this control's own subscribers.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace minenor.ValletorControls
{
    /// <summary>
    /// 已下载列表
    /// </summary>
    public partial class ValletorLoadedMp3 : ValletorBaseUserControl
    {
        public List<Model.Table_DownLoadRecord> DownLoadingList { get; set; }
        /// <summary>
        /// Must be assigned by the owner before the re-download menu is used.
        /// </summary>
        public Dal.ValletorMultiThread thread { get; set; }
        Dal.ValletorMp3 dalValletorMp3 = new Dal.ValletorMp3();

        public ValletorLoadedMp3()
        {
            InitializeComponent();
            // Subscribed once here, so every event from this shared dal object reaches the
            // handler.
            dalValletorMp3.OnEvent += new Dal.ValletorBaseClass.valletorEventHandler(dalValletorMp3_OnEvent);
        }

        /// <summary>
        /// Runs on whichever thread raised the dal event; Bind moves its grid update to the UI
        /// thread itself.
        /// </summary>
        void dalValletorMp3_OnEvent(object sender, Dal.ValletorBaseClass.ValletorEventArgs e)
        {
            Bind();
            OnValletorEvent(new ValletorEventArgs(null, e.Result));
        }

        /// <summary>
        /// 加载全部下载记录；也从工作线程调用，所以数据源经由表格的 Invoke 设置
        /// </summary>
        public void Bind()
        {
            Dal.Table_DownLoadRecord dal = new Dal.Table_DownLoadRecord();
            DownLoadingList = dal.getList();
            // Invoke waits until the UI thread has set the data source, so the list is bound
            // before Bind returns.
            this.gridLoaded.Invoke(new EventHandler((s, _e) =>
            {
                this.gridLoaded.DataSource = DownLoadingList;
            }));
        }

        private void gridLoaded_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // MousePosition is in screen coordinates, the space the popup is placed in.
                this.popupMenu1.ShowPopup(MousePosition);
            }
            else
            {
                this.popupMenu1.HidePopup();
            }
        }

        /// <summary>
        /// 重新下载所选，在共用的线程池上
        /// </summary>
        private void barReLoad_ItemClick(object sender, ItemClickEventArgs e)
        {
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                // Unchecked rows are skipped. GetRow hands the bound record object itself to the
                // worker as its state.
                if ((bool)gridView1.GetRowCellValue(i, "Check"))
                {
                    thread.QueueUserWorkItem(new WaitCallback(DownLoadFile), gridView1.GetRow(i));
                }
            }
        }

        private void DownLoadFile(object item)
        {
            // Casts the queued state back to the record passed by barReLoad_ItemClick.
            dalValletorMp3.DownLoadFile((Model.Table_DownLoadRecord)item);
        }
    }
}
