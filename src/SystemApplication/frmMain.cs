using System;
using System.Windows.Forms;

namespace minenor.SystemApplication
{
    /// <summary>
    /// 主窗口：下载面板和播放面板，状态栏显示下载面板的消息
    /// </summary>
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
            valletorDownLoadMp31.OnEvent += new ValletorControls.ValletorBaseUserControl.valletorEventHandler(valletorDownLoadMp31_OnEvent);
        }

        /// <summary>
        /// The panel raises its events from worker threads too, so the status text is set on the UI thread.
        /// </summary>
        void valletorDownLoadMp31_OnEvent(object sender, ValletorControls.ValletorBaseUserControl.ValletorEventArgs e)
        {
            this.BeginInvoke(new EventHandler((s, _e) =>
            {
                this.statusText.Text = e.Result;
            }));
        }
    }
}
