/*
 * A user control that searches a remote music listing by keyword and shows one page of results in
 * a grid with a check column. Seek(string) or a page click on the navigator starts bgWork. Its
 * DoWork disables the control and calls Seek(), which downloads the page, sets the navigator's
 * total, parses each table row into a Table_DownLoadRecord and binds the list through Invoke.
 * GetDownLoadList returns the checked rows, the popup's download item raises a downLoad event, and
 * the stop item calls Stop on the thread property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using minenor.Dal;
using minenor.Model;
using minenor.SystemApplication;
using System.Web;
using Table_DownLoadRecord = minenor.Model.Table_DownLoadRecord;
using ValletorConfig = minenor.Dal.ValletorConfig;

namespace minenor.ValletorControls
{
    public partial class ValletorDownLoadSongList : ValletorBaseUserControl
    {
        /// <summary>
        /// Set only by Seek(string) and sent, GB2312-encoded, as the search word.
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Counts from 1; Seek() raises values below 1 to 1.
        /// </summary>
        public int Page { get; set; }
        public List<Table_DownLoadRecord> _SongList { get; set; }
        /// <summary>
        /// Set from outside; when it is null the stop item does nothing.
        /// </summary>
        public ValletorMultiThread thread { get; set; }

        public ValletorDownLoadSongList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 下载所选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void barDownLoadSelect_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sends a null payload with the name downLoad to the base control's event.
            this.OnValletorEvent(new ValletorEventArgs(null, "downLoad"));
        }

        /// <summary>
        /// 获取下载记录
        /// </summary>
        /// <returns></returns>
        public List<Table_DownLoadRecord> GetDownLoadList()
        {
            List<Table_DownLoadRecord> DownLoadList = new List<Table_DownLoadRecord>();
            for (int i = 0; i < gridView2.RowCount; i++)
            {
                // Compared as text, so a row counts as checked only when its value's string form
                // is exactly True.
                if (gridView2.GetRowCellValue(i, "Check").ToString() == "True")
                {
                    Table_DownLoadRecord model = (Table_DownLoadRecord)gridView2.GetRow(i);
                    DownLoadList.Add(model);
                }
            }
            return DownLoadList;
        }

        public void Seek(string _Key)
        {
            // A search started while one is running is dropped, not queued.
            if (!bgWork.IsBusy)
            {
                Key = _Key;
                // A new keyword always restarts at page 1, and the navigator is moved there to
                // match.
                Page = 1;
                valletorDataNavigator1.currentPage = 1;
                bgWork.RunWorkerAsync();
            }
        }

        public void Seek()
        {
            int type = 0;
            Page = Page < 1 ? 1 : Page;
            // An unknown file type leaves type at 0, the same as mp3; ToLower throws if FileType
            // is null.
            switch (ValletorConfig.GetConfig().FileType.ToLower())
            {
                case "mp3":
                    type = 0;
                    break;
                case "rm":
                    type = 1;
                    break;
                case "wma":
                    type = 2;
                    break;
            }
            List<Table_DownLoadRecord> SongList = new List<Table_DownLoadRecord>();
            // The keyword is URL-encoded as GB2312 and the offset counts the navigator's pageSize
            // rows per page (30); page 3 requests pn=60.
            string Html = ValletorCommon.GetHtml("http://mp3.baidu.com/m?lm=" + type + "&f=ms&rn=&tn=baidump3&ct=134217728&word=" + HttpUtility.UrlEncode(Key, Encoding.GetEncoding("gb2312")) + "&pn=" + (Page - 1) * valletorDataNavigator1.pageSize);
            string countString = ValletorCommon.CutHtml(Html, "<span class=\"nums\">", "</span>");
            countString = ValletorCommon.CutHtml(countString, "找到相关结果", "个").Replace("约", "").Replace(",", "");
            // Takes the first run of 1 to 9 digits: with 约 and commas removed, text such as 约1,234
            // yields 1234.
            Match countMatch = Regex.Match(countString, @"\d{1,9}");
            // A failed match has an empty Value, so the navigator keeps its old total when no
            // count is found.
            if (countMatch.Value != null && countMatch.Value != "")
            {
                // Marshalled to the UI thread because Seek() runs on bgWork's worker thread.
                this.valletorDataNavigator1.Invoke(new EventHandler((s, _e) =>
                {
                    this.valletorDataNavigator1.totalRecord = Convert.ToInt32(countMatch.Value);
                    this.valletorDataNavigator1.drawControl();
                }));
            }
            // Keeps only the results table, so the row pattern below does not match rows of other
            // tables.
            Html = ValletorCommon.CutHtml(Html, "<table class=\"table-song-list\" cellspacing=\"0\" cellpadding=\"0\" border=\"0\">", "</table>");
            // Line breaks are stripped because the row and cell patterns use '.', which does not
            // match a newline without Singleline.
            Html = Regex.Replace(Html, "\t", "");
            Html = Regex.Replace(Html, "\r", "");
            Html = Regex.Replace(Html, "\n", "");
            int i = 0;
            foreach (Match match in Regex.Matches(Html, @"<tr[^>]*?>(.*?)</tr>", RegexOptions.IgnoreCase))
            {
                Table_DownLoadRecord table = this.GetModel(match.Value);
                // Rows with a blank name are skipped, and IDs number only the kept rows from 1 on
                // every call, so the first song on page 2 is also ID 1.
                if (table.SongName.Trim() != "")
                {
                    i++;
                    table.ID = i;
                    SongList.Add(table);
                }
            }
            this.gridSong.Invoke(new EventHandler((s, _e) =>
            {
                // The grid gets newly created records each time, so check marks from the previous
                // page do not carry over.
                this.gridSong.DataSource = SongList;
            }));
        }

        private void gridSong_MouseClick(object sender, MouseEventArgs e)
        {
            // A right click opens the popup at the cursor's screen position; any other click
            // closes it.
            if (e.Button == MouseButtons.Right)
            {
                this.popupMenu1.ShowPopup(MousePosition);
            }
            else
            {
                this.popupMenu1.HidePopup();
            }
        }

        /// <summary>
        /// Maps cells by position: 1 name, 2 singer, 3 album, 6 download link, 7 format, 8 size;
        /// cells 0, 4 and 5 are ignored. A row with fewer cells leaves the later fields empty.
        /// </summary>
        private Table_DownLoadRecord GetModel(string Html)
        {
            // The pattern has no IgnoreCase, so upper-case TD cells are not matched.
            MatchCollection collection = Regex.Matches(Html, @"<td[^>]*?>(.*?)</td>");
            Table_DownLoadRecord model = new Table_DownLoadRecord();
            // Takes the href value from double-quoted, single-quoted or unquoted attributes;
            // Memo01 stays empty when cell 6 has no link.
            string pattern = @"<a[^>]*href=(""(?<href>[^""]*)""|'(?<href>[^']*)'|(?<href>[^\s>]*))[^>]*>(?<text>[\s\S]*?)</a>";
            for (int i = 0; i < collection.Count; i++)
            {
                switch (i)
                {
                    case 1:
                        model.SongName = this.filterHtml(collection[i].Value);
                        break;
                    case 2:
                        model.Singer = this.filterHtml(collection[i].Value);
                        break;
                    case 3:
                        model.ClassName = this.filterHtml(collection[i].Value);
                        break;
                    case 6: //下载链接
                        model.Memo01 = Regex.Match(collection[i].Value, pattern).Groups["href"].Value;
                        break;
                    case 7:
                        model.DownLoadStyle = this.filterHtml(collection[i].Value);
                        break;
                    case 8:
                        model.SongSizeString = this.filterHtml(collection[i].Value);
                        break;
                    default:
                        break;
                }
            }
            return model;
        }

        private string filterHtml(string Html)
        {
            // Tags are removed before "&nbsp;" is replaced, and the result is trimmed before that
            // replacement, so spaces left around an entity remain.
            return Regex.Replace(Html, @"<(.[^>]*)>", "").Trim().Replace("&nbsp;", "");
        }

        /// <summary>
        /// Writes the check item's new state to every row the grid holds, which is only the current
        /// page.
        /// </summary>
        public void barCheckAll_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            for (int i = 0; i < gridView2.RowCount; i++)
            {
                gridView2.SetRowCellValue(i, "Check", barCheckAll.Checked);
            }
        }

        private void barSettings_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens as a modal dialog and reruns nothing; Seek() reads the config again, so a new
            // file type takes effect on the next search.
            using (frmConfig form = new frmConfig()) form.ShowDialog();
        }

        private void valletorDataNavigator1_DataNavigatorClicked(object sender, EventArgs e)
        {
            // Page clicks during a running search are ignored.
            if (!bgWork.IsBusy)
            {
                Page = valletorDataNavigator1.currentPage;
                bgWork.RunWorkerAsync();
            }
        }

        private void bgWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // Only disabling goes through Invoke; Seek's network call runs on this worker thread.
            // The control stays disabled until RunWorkerCompleted sets Enabled back.
            this.Invoke(new EventHandler((s, _e) =>
            {
                this.Enabled = false;
            }));
            // Exceptions from Seek, such as a failed download, end DoWork and reach
            // RunWorkerCompleted as e.Error.
            this.Seek();//加载列表
        }

        private void bgWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The control is enabled again before any error box is shown, whether or not Seek
            // failed.
            this.Invoke(new EventHandler((s, _e) =>
            {
                this.Enabled = true;
            }));
            if (e.Error != null) DevExpress.XtraEditors.XtraMessageBox.Show(e.Error.Message);
        }

        private void barStop_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Aborts only the download threads; a search running in bgWork carries on.
            if (thread != null) thread.Stop();
        }
    }
}
