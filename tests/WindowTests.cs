/*
 * Builds the main window, the page navigator, the settings dialog, the singer menu and the
 * downloaded list, drives them through their handlers and checks what they show and store. Every
 * test runs on the helpers' single UI thread. The save field first gives each test a fresh
 * database and an empty save folder, so rows made in one test do not show up in the next.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using minenor.ValletorControls;
using Xunit;

namespace minenor.Tests
{
    /// <summary>The window and its panels.</summary>
    public class WindowTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so this runs before every test; the settings
        /// test compares the dialog's path with this value.
        /// </summary>
        private readonly string save = Helpers.FreshStart();

        [Fact]
        public void MainWindowHoldsDownloadAndMediaPanels()
        {
            Helpers.Ui(() =>
            {
                using (Form main = new SystemApplication.frmMain())
                {
                    main.Show();
                    // Single fails if the main form has none of a panel or more than one.
                    Control download = main.Controls.OfType<ValletorDownLoadMp3>().Single();
                    Control media = main.Controls.OfType<ValletorMedia>().Single();
                    Assert.Equal(DockStyle.Fill, download.Dock);
                    Assert.True(media.Visible && media.Width > 0);
                    Control player = media.Controls[0];
                    // The player, the media panel's first control, fills its client area.
                    Assert.Equal(media.ClientSize, player.Size);
                }
            });
        }

        [Fact]
        public void NavigatorPagesAndLinks()
        {
            Helpers.Ui(() =>
            {
                ValletorDataNavigator navigator = new ValletorDataNavigator();
                HyperLinkEdit first = Helpers.Field<HyperLinkEdit>(navigator, "btnFirst");
                HyperLinkEdit pre = Helpers.Field<HyperLinkEdit>(navigator, "btnPre");
                HyperLinkEdit next = Helpers.Field<HyperLinkEdit>(navigator, "btnNext");
                HyperLinkEdit last = Helpers.Field<HyperLinkEdit>(navigator, "btnLast");
                int clicked = 0;
                // The handler copies currentPage when the event fires, so clicked records the page
                // each link moved to.
                navigator.DataNavigatorClicked += (s, e) => clicked = navigator.currentPage;
                // 61 records at 30 per page round up to 3 pages, so page 1 disables first and
                // previous, and the last link goes to page 3.
                navigator.pageSize = 30;
                navigator.totalRecord = 61;
                navigator.currentPage = 1;
                navigator.drawControl();
                Assert.False(first.Enabled || pre.Enabled);
                Assert.True(next.Enabled && last.Enabled);
                Assert.Equal("共计61条记录", Helpers.Field<LabelControl>(navigator, "lblTotalRecord").Text);

                Helpers.Click(navigator, "btnLast_OpenLink");
                Assert.Equal(3, clicked);
                Assert.False(next.Enabled || last.Enabled);
                Assert.True(first.Enabled && pre.Enabled);
                Helpers.Click(navigator, "btnPre_OpenLink");
                Assert.Equal(2, clicked);
                // On the middle page, all four links are enabled.
                Assert.True(first.Enabled && pre.Enabled && next.Enabled && last.Enabled);
                Helpers.Click(navigator, "btnNext_OpenLink");
                Assert.Equal(3, clicked);
                Helpers.Click(navigator, "btnFirst_OpenLink");
                Assert.Equal(1, clicked);
                Assert.Equal("1", Helpers.Field<TextEdit>(navigator, "txtCurrentPage").Text);
                navigator.totalRecord = 0;
                navigator.drawControl();
                Assert.False(next.Enabled || last.Enabled);
            });
        }

        [Fact]
        public void SettingsDialogSavesConfig()
        {
            Helpers.Ui(() =>
            {
                using (SystemApplication.frmConfig dialog = new SystemApplication.frmConfig())
                {
                    dialog.Show();
                    // The dialog opens showing the path that FreshStart saved.
                    Assert.Equal(save, Helpers.Field<TextEdit>(dialog, "txtSavePath").Text);
                    Helpers.Field<TextEdit>(dialog, "txtSavePath").Text = "/tmp/music";
                    Helpers.Field<ComboBoxEdit>(dialog, "comboFileType").SelectedItem = "wma";
                    Helpers.Field<NumericUpDown>(dialog, "numMinFileByte").Value = 5;
                    Helpers.Field<SimpleButton>(dialog, "btnSave").PerformClick();
                    // Save hides the dialog, and the config read back after disposal holds all
                    // three edits.
                    Assert.False(dialog.Visible);
                }
                Model.ValletorConfig config = Dal.ValletorConfig.GetConfig();
                Assert.Equal("/tmp/music", config.SavePath);
                Assert.Equal("wma", config.FileType);
                Assert.Equal(5, config.MinFileByte);
            });
        }

        [Fact]
        public void SingerMenuShowsCategoryAndPicksSinger()
        {
            Helpers.Ui(() =>
            {
                Dal.Table_Song dal = new Dal.Table_Song();
                // Each row goes under a different category, and only Adele belongs to the third
                // one, so the menu must filter by category.
                dal.Create(new Model.Table_Song { SongName = "周杰伦", Style = "歌手列表" });
                dal.Create(new Model.Table_Song { SongName = "Adele", Style = "欧美歌手" });
                ValletorDownLoadMp3 panel = new ValletorDownLoadMp3();
                using (Form form = Helpers.Show(panel))
                {
                    ComboBoxEdit category = Helpers.Field<ComboBoxEdit>(panel, "comboBoxSongType");
                    // The four categories appear in this order, so index 2 is 欧美歌手.
                    Assert.Equal(new[] { "歌手列表", "歌手top200", "欧美歌手", "日韩歌手" }, category.Properties.Items.Cast<object>().Select(o => o.ToString()));
                    category.SelectedIndex = 2;
                    ValletorListMenu menu = Helpers.Field<ValletorListMenu>(panel, "valletorListMenu1");
                    ListBox singers = Helpers.Field<ListBox>(menu, "listSinger");
                    Assert.Equal("Adele", Assert.Single(singers.Items.Cast<Model.Table_Song>()).SongName);

                    singers.SelectedIndex = 0;
                    // Clicking a singer copies the name into the search box and starts a search;
                    // the wait below finds a single row, Hello.
                    Helpers.Click(menu, "listSinger_Click");
                    Assert.Equal("Adele", Helpers.Field<TextEdit>(panel, "txtKey").Text);
                    GridView songs = Helpers.Field<GridView>(Helpers.Field<ValletorDownLoadSongList>(panel, "valletorDownLoadSongList1"), "gridView2");
                    Helpers.Until(() => songs.RowCount == 1);
                    Assert.Equal("Hello", songs.GetRowCellValue(0, "SongName"));
                }
            });
        }

        [Fact]
        public void DownloadedListShowsRecordsAndDownloadsAgain()
        {
            Helpers.Ui(() =>
            {
                Dal.Table_DownLoadRecord dal = new Dal.Table_DownLoadRecord();
                Model.Table_DownLoadRecord record = new Model.Table_DownLoadRecord { SongName = "冰雨", Singer = "刘德华", DownLoadStyle = "mp3", SavePath = save };
                // DownLoadMp3 runs on the first record before it is stored; the second record only
                // has Memo02 set.
                new Dal.ValletorMp3().DownLoadMp3(record);
                dal.Create(record);
                dal.Create(new Model.Table_DownLoadRecord { SongName = "吻别", Singer = "张学友", Memo02 = "failed" });

                ValletorLoadedMp3 loaded = new ValletorLoadedMp3();
                // The control is given a pool, built with the same arguments as in the pool test,
                // before any click.
                loaded.thread = new Dal.ValletorMultiThread(2, 2, 2);
                string message = null;
                loaded.OnEvent += (s, e) => message = e.Result;
                using (Form form = Helpers.Show(loaded))
                {
                    loaded.Bind();
                    GridView view = Helpers.Field<GridView>(loaded, "gridView1");
                    Assert.Equal(2, view.RowCount);
                    // The failed record comes first and the prepared one second, so the later
                    // steps tick and read row 1.
                    Assert.Equal("failed", view.GetRowCellValue(0, "Memo02"));
                    Assert.Equal(false, view.GetRowCellValue(1, "Status"));

                    view.SetRowCellValue(1, "Check", true);
                    // Reloading the ticked row sends its message through OnEvent. The wait on
                    // DownLoadingList then lets the grid row show Status true and the stored size.
                    Helpers.Click(loaded, "barReLoad_ItemClick");
                    Helpers.Until(() => message != null);
                    Assert.Equal("下载：冰雨完成", message);
                    Helpers.Until(() => loaded.DownLoadingList.Any(r => r.Status));
                    Assert.Equal(true, view.GetRowCellValue(1, "Status"));
                    Assert.Equal("4.2M", view.GetRowCellValue(1, "SongSize"));
                }
            });
        }
    }
}
