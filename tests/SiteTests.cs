/*
 * Drives the search and download panels through their own handlers and private fields, then checks
 * what reaches the database and the save folder. Window tests run inside Helpers.Ui and use
 * Helpers.Until, which pumps messages until a worker's result appears. The download, pool and
 * page-helper tests call the data classes directly on the test thread. The save field gives each
 * test a fresh database and an empty save folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using minenor.ValletorControls;
using Xunit;

namespace minenor.Tests
{
    /// <summary>Searching and downloading from the site stand-in.</summary>
    public class SiteTests
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so this initializer resets the database and
        /// the save folder before each test, and the file asserts look under the returned path.
        /// </summary>
        private readonly string save = Helpers.FreshStart();
        private readonly Dal.Table_DownLoadRecord records = new Dal.Table_DownLoadRecord();

        [Fact]
        public void RefreshCategoryStoresSingersTwice()
        {
            Helpers.Ui(() =>
            {
                ValletorDownLoadMp3 panel = new ValletorDownLoadMp3();
                using (Helpers.Show(panel))
                {
                    ComboBoxEdit category = Helpers.Field<ComboBoxEdit>(panel, "comboBoxSongType");
                    var link = Helpers.Field<System.Windows.Forms.LinkLabel>(panel, "linkRefresh");
                    Dal.Table_Song songs = new Dal.Table_Song();
                    category.SelectedIndex = 0;
                    // Refreshing twice and finding the same 10 rows each time shows that a second
                    // refresh adds no duplicate singers.
                    for (int i = 0; i < 2; i++)
                    {
                        Helpers.Click(panel, "linkRefresh_LinkClicked");
                        // The wait ends when the link reads 刷新 again, which the test takes as the
                        // refresh having finished.
                        Helpers.Until(() => link.Text == "刷新");
                        List<Model.Table_Song> singers = songs.getList("歌手列表");
                        Assert.Equal(10, singers.Count);
                        // Singer holds the upper-case initials of the name, matching GetSpellCode
                        // at the end of this file: 周杰伦 gives ZJL, and a Latin name is upper-cased
                        // whole.
                        Assert.Equal("ZJL", singers.Single(s => s.SongName == "周杰伦").Singer);
                        Assert.Equal("TAYLOR SWIFT", singers.Single(s => s.SongName == "Taylor Swift").Singer);
                    }
                    category.SelectedIndex = 2;
                    Helpers.Click(panel, "linkRefresh_LinkClicked");
                    Helpers.Until(() => link.Text == "刷新");
                    Assert.Equal(new[] { "Taylor Swift", "Adele" }, songs.getList("欧美歌手").Select(s => s.SongName));
                    Assert.Equal(2, Helpers.Field<System.Windows.Forms.ListBox>(Helpers.Field<ValletorListMenu>(panel, "valletorListMenu1"), "listSinger").Items.Count);
                }
            });
        }

        [Fact]
        public void SearchPagesTickAndDownload()
        {
            Helpers.Ui(() =>
            {
                ValletorDownLoadMp3 panel = new ValletorDownLoadMp3();
                using (Helpers.Show(panel))
                {
                    ValletorDownLoadSongList list = Helpers.Field<ValletorDownLoadSongList>(panel, "valletorDownLoadSongList1");
                    GridView view = Helpers.Field<GridView>(list, "gridView2");
                    ValletorDataNavigator navigator = Helpers.Field<ValletorDataNavigator>(list, "valletorDataNavigator1");
                    Helpers.Field<TextEdit>(panel, "txtKey").Text = "周杰伦";
                    Helpers.Click(panel, "btnSeek_Click");
                    // Both conditions are needed: the 30 rows mean the first page has arrived, and
                    // Enabled means the list accepts clicks again.
                    Helpers.Until(() => view.RowCount == 30 && list.Enabled);
                    var first = (Model.Table_DownLoadRecord)view.GetRow(0);
                    Assert.Equal(new object[] { 1, "晴天", "周杰伦", "专辑1", "mp3", "3.1 M" },
                        new object[] { first.ID, first.SongName, first.Singer, first.ClassName, first.DownLoadStyle, first.SongSizeString });
                    // 32 results at 30 per page make two pages, so the next page holds the
                    // remaining 2 rows.
                    Assert.Equal(32, navigator.totalRecord);

                    Helpers.Click(navigator, "btnNext_OpenLink");
                    Helpers.Until(() => view.RowCount == 2 && list.Enabled);
                    Assert.Equal("兰亭序", view.GetRowCellValue(0, "SongName"));

                    view.SetRowCellValue(0, "Check", true);
                    view.SetRowCellValue(1, "Check", true);
                    list.barDownLoadSelect_ItemClick(null, null);
                    Helpers.Until(() => records.getList(true).Count == 2);
                    // Each file is saved in a folder named for the singer, and its name is the
                    // song plus the format.
                    Assert.Equal(3100000, new FileInfo(Path.Combine(save, "周杰伦", "兰亭序.mp3")).Length);
                    Assert.Equal(3200000, new FileInfo(Path.Combine(save, "周杰伦", "烟花易冷.mp3")).Length);
                    // The count is read at once with no wait, and it stays at 2 after a second
                    // click on the same rows.
                    list.barDownLoadSelect_ItemClick(null, null);
                    Assert.Equal(2, records.getList().Count);
                }
            });
        }

        [Fact]
        public void OtherFileTypeIsSearched()
        {
            Helpers.Ui(() =>
            {
                Model.ValletorConfig config = Dal.ValletorConfig.GetConfig();
                config.FileType = "rm";
                Dal.ValletorConfig.SaveConfig(config);
                ValletorDownLoadSongList list = new ValletorDownLoadSongList();
                using (Helpers.Show(list))
                {
                    list.Key = "刘德华";
                    // No wait follows Seek, so the grid must already hold the result when Seek
                    // returns, using the rm file type saved just before.
                    list.Seek();
                    Assert.Equal("忘情水", Helpers.Field<GridView>(list, "gridView2").GetRowCellValue(0, "SongName"));
                }
            });
        }

        [Fact]
        public void DownloadAllGathersEveryPage()
        {
            Helpers.Ui(() =>
            {
                ValletorDownLoadMp3 panel = new ValletorDownLoadMp3();
                using (Helpers.Show(panel))
                {
                    Helpers.Field<TextEdit>(panel, "txtKey").Text = "周杰伦";
                    Helpers.Click(panel, "barDownLoadAll_ItemClick");
                    Helpers.Until(() => records.getList(true).Count == 32, 120);
                    Assert.Equal(32, Directory.GetFiles(Path.Combine(save, "周杰伦")).Length);
                }
            });
        }

        /// <summary>
        /// Downloads one song outside any window and returns the stored record. Create stores the
        /// record only after DownLoadMp3 has run on it. OnEvent is hooked before DownLoadFile
        /// starts, so the signal cannot be missed. The test fails if no signal arrives within 30
        /// seconds.
        /// </summary>
        private Model.Table_DownLoadRecord Download(string song)
        {
            Dal.ValletorMp3 mp3 = new Dal.ValletorMp3();
            Model.Table_DownLoadRecord record = new Model.Table_DownLoadRecord { SongName = song, Singer = "x", DownLoadStyle = "mp3", SavePath = save };
            mp3.DownLoadMp3(record);
            records.Create(record);
            ManualResetEvent done = new ManualResetEvent(false);
            mp3.OnEvent += (s, e) => done.Set();
            mp3.DownLoadFile(record);
            Assert.True(done.WaitOne(30000));
            // The record is looked up again by song name, so the asserts see the stored fields and
            // not the local object.
            return records.GetModel(song);
        }

        [Fact]
        public void SmallAndMissingFilesAreRecorded()
        {
            Model.Table_DownLoadRecord small = Download("他一定很爱你");
            Assert.StartsWith("http://mp3.baidu.com/d?song=", small.Memo01);
            Assert.Equal("文件小于3M", small.Memo02);
            Assert.Equal("2.1M", small.SongSize);
            Assert.False(small.Status);
            // The song stays under the size limit, so nothing is saved and no folder is made for
            // its singer.
            Assert.False(Directory.Exists(Path.Combine(save, "x")));

            Model.Table_DownLoadRecord missing = Download("舞娘");
            Assert.Contains("404", missing.Memo02);
            Assert.False(missing.Status);
        }

        [Fact]
        public void PoolLimitsThreadsAndStops()
        {
            Dal.ValletorMultiThread pool = new Dal.ValletorMultiThread(2, 2, 2);
            int running = 0, most = 0, done = 0;
            for (int i = 0; i < 5; i++)
            {
                pool.QueueUserWorkItem(o =>
                {
                    int now = Interlocked.Increment(ref running);
                    // The lock makes reading and raising most a single step, so two workers that
                    // overlap cannot lose the higher count.
                    lock (pool) most = Math.Max(most, now);
                    Thread.Sleep(200);
                    Interlocked.Decrement(ref running);
                    Interlocked.Increment(ref done);
                }, null);
            }
            // Five 200 ms items, run two at a time, need three rounds.
            Helpers.Until(() => done == 5);
            Assert.Equal(2, most);

            bool finished = false;
            pool.QueueUserWorkItem(o => { Thread.Sleep(1500); finished = true; }, null);
            Thread.Sleep(300);
            // Stop comes 300 ms into a 1500 ms item, and the item is still unfinished after
            // another 1500 ms.
            pool.Stop();
            Thread.Sleep(1500);
            Assert.False(finished);
            // Work queued after Stop still runs.
            pool.QueueUserWorkItem(o => finished = true, null);
            Helpers.Until(() => finished);
        }

        [Fact]
        public void PageHelpersAndLetterCodes()
        {
            // An unreachable host makes GetHtml return an empty string rather than throw.
            string html = Dal.ValletorCommon.GetHtml("http://list.mp3.baidu.com/top/singer/Z.html");
            List<Model.ValletorLink> links = Dal.ValletorCommon.GetLink(html);
            Assert.Equal(new[] { "周杰伦", "张学友" }, links.Select(l => l.Text));
            Assert.Equal("http://mp3.baidu.com/m?rf=top-singer&word=周杰伦", links[0].Link);
            Assert.Equal("", Dal.ValletorCommon.GetHtml("http://nowhere.invalid:1/"));
            // If the end marker is empty, CutHtml returns the rest of the text; a missing start or
            // end gives an empty string.
            Assert.Equal("b", Dal.ValletorCommon.CutHtml("abc", "a", "c"));
            Assert.Equal("bc", Dal.ValletorCommon.CutHtml("abc", "a", ""));
            Assert.Equal("", Dal.ValletorCommon.CutHtml("abc", "x", "c"));
            Assert.Equal("", Dal.ValletorCommon.CutHtml("abc", "a", "x"));
            Assert.Equal("周杰伦", Dal.ValletorCommon.ReplaceHtml("<a href=\"x\">周杰伦</a>"));

            Model.ValletorConfig config = new Model.ValletorConfig { FileType = "wma" };
            Assert.Equal("wma", ((Model.ValletorConfig)Dal.ValletorCommon.Deserialize(Dal.ValletorCommon.Serialize(config))).FileType);
            Dal.ValletorCommon.Log("测试");
            // The log file is named for today's date and sits in a log folder under the current
            // directory, which FreshStart set.
            Assert.Contains("测试", File.ReadAllText(Path.Combine("log", DateTime.Now.ToString("yyyy-MM-dd") + ".log")));

            // Each Chinese character becomes its upper-case initial, Latin letters are
            // upper-cased, digits are kept, and a character with no code gives ?.
            Assert.Equal("ZJL", Dal.ValletorSpellCode.GetSpellCode("周杰伦"));
            Assert.Equal("ZXY", Dal.ValletorSpellCode.GetSpellCode("张学友"));
            Assert.Equal("BOA1", Dal.ValletorSpellCode.GetSpellCode("BoA1"));
            Assert.Equal("?", Dal.ValletorSpellCode.GetSpellCode("丂"));
        }
    }
}
