/*
 * Lets the user pick a song category, browse that category's menu, search songs by keyword, and
 * queue MP3 downloads. A menu click becomes a search; a download creates one
 * Dal.Table_DownLoadRecord per song and, only if that succeeds, queues DownLoadFile on the
 * ValletorMultiThread pool, which the song list and download list controls also hold. Two
 * BackgroundWorkers keep slow work off the UI thread: bgRefresh refreshes category data, and
 * bgWorkDownLoad gathers songs for the dropdown download options. The download list control is
 * rebound after each batch is queued and whenever dalValletorMp3 raises its event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using minenor.Model;
using DevExpress.XtraEditors;
using System.Threading;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using minenor.Properties;

namespace minenor.ValletorControls

{
    public partial class ValletorDownLoadMp3 : ValletorBaseUserControl
    {
        /// <summary>
        /// 多线程池
        /// </summary>
        Dal.ValletorMultiThread valletorMultiThread = new Dal.ValletorMultiThread(2, 2, 2);
        /// <summary>
        /// One data-layer instance is shared by every DownLoadFile call, so the single OnEvent
        /// subscription made in the constructor covers all downloads.
        /// </summary>
        Dal.ValletorMp3 dalValletorMp3 = new Dal.ValletorMp3();
        public ValletorDownLoadMp3()
        {
            InitializeComponent();
            valletorListMenu1.OnEvent += new valletorEventHandler(valletorListMenu1_OnEvent);
            valletorLoadedMp31.OnEvent += new valletorEventHandler(valletorLoadedMp31_OnEvent);
            valletorDownLoadSongList1.OnEvent += new valletorEventHandler(valletorDownLoadSongList1_OnEvent);
            dalValletorMp3.OnEvent += new Dal.ValletorBaseClass.valletorEventHandler(dalValletorMp3_OnEvent);
            // Both child controls get this same pool instance, so work queued from any of the
            // three controls runs in one pool.
            valletorLoadedMp31.thread = valletorMultiThread;
            valletorDownLoadSongList1.thread = valletorMultiThread;
        }
        /// <summary>
        /// Whenever the data layer signals, the download list is rebound to show current records.
        /// </summary>
        void dalValletorMp3_OnEvent(object sender, Dal.ValletorBaseClass.ValletorEventArgs e)
        {
            valletorLoadedMp31.Bind();
        }

        /// <summary>
        /// An event from the song list takes the same path as a download button: it queues whatever
        /// GetDownLoadList returns.
        /// </summary>
        void valletorDownLoadSongList1_OnEvent(object sender, ValletorEventArgs e)
        {
            btnDownLoad_Click(null, null);

        }
        /// <summary>
        /// Passes the child's Result up to this control's own listeners, with null as the first
        /// argument.
        /// </summary>
        void valletorLoadedMp31_OnEvent(object sender, ValletorEventArgs e)
        {
            OnValletorEvent(new ValletorEventArgs(null, e.Result));
        }

        /// <summary>
        /// The chosen menu entry's Result becomes the search key, and the search runs as if btnSeek
        /// had been clicked.
        /// </summary>
        void valletorListMenu1_OnEvent(object sender, ValletorEventArgs e)
        {
            txtKey.Text = e.Result;
            btnSeek_Click(null, null);
        }

        private void ValletorDownLoadMp3_Load(object sender, EventArgs e)
        {
            BindSongType();
            valletorLoadedMp31.Bind();

        }
        /// <summary>
        /// Items are ValletorLink objects, so the combo shows their text; "请选择" is only the initial
        /// EditValue, not an item, which is why other handlers compare Text against it to detect
        /// that nothing was chosen.
        /// </summary>
        private void BindSongType()
        {
            if (Dal.ValletorConfig.GetConfig().ValletorLinConfig != null)
            {
                foreach (ValletorLink model in Dal.ValletorConfig.GetConfig().ValletorLinConfig)
                {
                    comboBoxSongType.Properties.Items.Add(model);
                }
            }
        }
        private void linkRefresh_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The IsBusy check drops clicks while a refresh is still running, because
            // RunWorkerAsync throws if the worker is busy.
            if (!bgRefresh.IsBusy && comboBoxSongType.Text != "请选择")
            {
                this.linkRefresh.Text = "正在刷新...";
                bgRefresh.RunWorkerAsync(comboBoxSongType.SelectedItem);

            }
        }

        private void comboBoxSongType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxSongType.Text != "请选择")
            {
                // Items were added as ValletorLink in BindSongType, so this cast matches what the
                // combo holds.
                ValletorLink model = (ValletorLink)this.comboBoxSongType.SelectedItem;
                this.valletorListMenu1.model = model;
                this.valletorListMenu1.Bind();
            }
        }

        private void bgRefresh_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // SelectedItem is passed as the argument, so the worker does not touch the combo box.
            ValletorLink header = (ValletorLink)e.Argument;
            // Switches on the item's text; text matching none of these cases does
            // nothing. The last three cases all call SongerTop200.
            switch (e.Argument.ToString())
            {
                case "歌手列表":
                    Dal.ValletorMp3.SongerList(header);
                    break;
                case "歌手top200":
                    Dal.ValletorMp3.SongerTop200(header);
                    break;
                case "日韩歌手":
                    Dal.ValletorMp3.SongerTop200(header);
                    break;
                case "欧美歌手":
                    Dal.ValletorMp3.SongerTop200(header);
                    break;
            }
        }

        /// <summary>
        /// After the refresh, the link text becomes "刷新" and the menu is rebound so it shows the
        /// refreshed data.
        /// </summary>
        private void bgRefresh_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.linkRefresh.Text = "刷新";
            this.valletorListMenu1.Bind();
        }

        private void btnSeek_Click(object sender, EventArgs e)
        {
            valletorDownLoadSongList1.Seek(txtKey.Text);
        }

        /// <summary>
        /// Songs already recorded under the same singer and song name are skipped, and a song is
        /// queued only if Create returns true. Example: three songs, one already recorded, gives
        /// two Create calls and at most two queued downloads.
        /// </summary>
        private void btnDownLoad_Click(object sender, EventArgs e)
        {
            List<Table_DownLoadRecord> list = valletorDownLoadSongList1.GetDownLoadList();
            Dal.Table_DownLoadRecord dalDownLoadRecord = new Dal.Table_DownLoadRecord();
            ValletorConfig config = Dal.ValletorConfig.GetConfig();
            // A null SavePath is turned into "", so the single empty check below covers both
            // cases; with no path, nothing is recorded or queued.
            if (config.SavePath == null)
            {
                config.SavePath = "";
            }

            if (config.SavePath != "")
            {
                foreach (Table_DownLoadRecord model in list)
                {
                    model.SavePath = config.SavePath;
                    if (!dalDownLoadRecord.isExists(model.Singer, model.SongName))
                    {
                        if (dalDownLoadRecord.Create(model))
                        {
                            valletorMultiThread.QueueUserWorkItem(new WaitCallback(DownLoadFile), model);
                        }
                    }
                }
                valletorLoadedMp31.Bind();
            }
            else
            {
                XtraMessageBox.Show("请设置保存目录");
            }
        }
        /// <summary>
        /// Runs on a thread of the shared pool; progress comes back through dalValletorMp3.OnEvent,
        /// which rebinds the download list.
        /// </summary>
        private void DownLoadFile(object item)
        {
            Table_DownLoadRecord model = (Table_DownLoadRecord)item;
            dalValletorMp3.DownLoadFile(model);
        }

        /// <summary>
        /// Each dropdown item starts bgWorkDownLoad with a 下载类型 value; clicks while a run is in
        /// progress are ignored.
        /// </summary>
        private void barDownLoadSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!bgWorkDownLoad.IsBusy)
            {
                bgWorkDownLoad.RunWorkerAsync(下载类型.下载所选);
            }
        }

        private void barDownLoadAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!bgWorkDownLoad.IsBusy)
            {
                bgWorkDownLoad.RunWorkerAsync(下载类型.全部下载);
            }
        }



        /// <summary>
        /// The DoWork switch has no case for top100 or top500, so for these values the list stays
        /// empty and nothing is queued.
        /// </summary>
        private void barDownLoadTop100_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!bgWorkDownLoad.IsBusy)
            {
                bgWorkDownLoad.RunWorkerAsync(下载类型.top100);
            }
        }

        private void barDownLoad500_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!bgWorkDownLoad.IsBusy)
            {
                bgWorkDownLoad.RunWorkerAsync(下载类型.top500);
            }
        }

        private void btnCommonDownLoad_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Called from bgWorkDownLoad_DoWork, so txtKey is read through Invoke on the UI thread;
        /// Invoke blocks until the delegate has run, so Key holds the text before GetAllSongList is
        /// called.
        /// </summary>
        private List<Table_DownLoadRecord> GetAllDownLoadData()
        {
            string Key = "";
            txtKey.Invoke(new EventHandler(
                (s, _e) =>
                    {
                        Key = txtKey.Text;
                    }));
            Dal.ValletorMp3 valletorMp3 = new Dal.ValletorMp3();
            return valletorMp3.GetAllSongList(Key);
        }

        private void bgWorkDownLoad_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

            // The control is disabled while the song list is gathered and re-enabled before
            // records are created.
            this.Invoke(new EventHandler(
                (s, _e) =>
                    {
                        this.Enabled = false;
                    }));
            下载类型 type = (下载类型)e.Argument;
            List<Table_DownLoadRecord> list = new List<Table_DownLoadRecord>();
            switch (type)
            {
                case 下载类型.下载所选:
                    // The song list is read on the UI thread, as txtKey is in GetAllDownLoadData.
                    this.Invoke(new EventHandler((s, _e) =>
                    {
                        list = valletorDownLoadSongList1.GetDownLoadList();
                    }));
                    break;
                case 下载类型.全部下载:
                    list = GetAllDownLoadData();
                    break;

            }
            this.Invoke(new EventHandler(
                (s, _e) =>
                {
                    this.Enabled = true;
                }));
            Dal.Table_DownLoadRecord dalDownLoadRecord = new Dal.Table_DownLoadRecord();
            ValletorConfig config = Dal.ValletorConfig.GetConfig();
            if (config.SavePath == null)
            {
                config.SavePath = "";
            }

            // Unlike btnDownLoad_Click, there is no isExists check here, so each song is queued
            // exactly when Create returns true.
            if (config.SavePath != "")
            {
                foreach (Table_DownLoadRecord model in list)
                {
                    model.SavePath = config.SavePath;
                    if (dalDownLoadRecord.Create(model))
                    {
                        valletorMultiThread.QueueUserWorkItem(new WaitCallback(DownLoadFile), model);
                    }
                }
                valletorLoadedMp31.Bind();
            }
            else
            {
                // Applies the saved skin name, when one is set, before the message box is shown
                // from this worker thread.
                SkinManager.EnableFormSkins();
                if (Settings.Default.SkinName != null)
                {
                    UserLookAndFeel.Default.SkinName = Settings.Default.SkinName;
                }
                XtraMessageBox.Show("请设置保存目录");
            }


        }

        /// <summary>
        /// Re-enables the control even when DoWork threw before reaching its own re-enable step,
        /// then shows the error message if there was one.
        /// </summary>
        private void bgWorkDownLoad_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.Invoke(new EventHandler(
                (s, _e) =>
                {
                    this.Enabled = true;
                }));
            if (e.Error != null) XtraMessageBox.Show(e.Error.Message);
        }

        /// <summary>
        /// The value passed to RunWorkerAsync that selects which songs bgWorkDownLoad_DoWork
        /// gathers.
        /// </summary>
        public enum 下载类型
        {
            下载所选 = 0,
            全部下载 = 1,
            top100 = 2,
            top500 = 3
        }


    }
}
