/*
 * Scrapes a music search service for songs and downloads the files. GetAllSongList pages through
 * search results, parses each table row into a download record with GetModel and filterHtml, and
 * numbers the unique titles; DownLoadMp3 finds the result link for one exact title. DownLoadFile
 * takes a record whose Memo01 holds a result page, resolves the real file link from it and starts
 * an asynchronous download. client_DownloadDataCompleted then writes the file under SavePath and
 * the singer, sets Status and Memo02, and saves the record through the Table_DownLoadRecord data
 * class. SongerList and SongerTop200 rebuild a Table_Song category from link pages, and progress
 * is reported through OnValletorEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using minenor.Model;
using System.Text.RegularExpressions;
using System.Net;
using System.Threading;
using System.Web;
namespace minenor.Dal
{
    /// <summary>
    /// MP3下载器
    /// </summary>
    public class ValletorMp3 : ValletorBaseClass
    {
        #region 取得MP3列表
        /// <summary>
        /// 下载一首歌曲
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool DownLoadMp3(Model.Table_DownLoadRecord model)
        {
            using (WebClient myclient = new WebClient())
            {
                // The song name is URL-encoded as GB2312 bytes before being appended as the word
                // parameter.
                string key = HttpUtility.UrlEncode(model.SongName, Encoding.GetEncoding("gb2312"));
                string url = "http://mp3.baidu.com/m?lm=0&f=ms&rn=&tn=baidump3&ct=134217728&word=" + key;
                string Html = myclient.DownloadString(url);
                // Only the result table is searched, so links elsewhere on the page cannot match.
                // If the table marker is missing, CutHtml yields "" and no link is found.
                Html = CutHtml(Html, " <table class=\"table-song-list\" cellspacing=\"0\" cellpadding=\"0\" border=\"0\">", "</table>");
                string pattern = @"<a[^>]*href=(""(?<href>[^""]*)""|'(?<href>[^']*)'|(?<href>[^\s>]*))[^>]*>(?<text>[\s\S]*?)</a>";
                Regex reg = new Regex(pattern, RegexOptions.IgnoreCase);
                foreach (Match match in reg.Matches(Html))
                {
                    // Only download-result anchors qualify, and only one whose tag-stripped text
                    // equals SongName exactly. The first such href is stored in Memo01 and the
                    // loop stops.
                    if (match.Value.Contains("baidu.com/d?song="))
                    {
                        string vText = match.Groups["text"].Value;
                        vText = Regex.Replace(vText, "<[^>]*?>", "");
                        string Link = match.Groups["href"].Value.Trim('\'');
                        string vLink = Link.Trim('"');
                        if (vText == model.SongName)
                        {
                            model.Memo01 = vLink;
                            break;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 获取某歌曲地址
        /// </summary>
        /// <param name="Key"></param>
        /// <returns></returns>
        public List<Model.Table_DownLoadRecord> GetAllSongList(string Key)
        {
            List<Model.Table_DownLoadRecord> list = new List<Model.Table_DownLoadRecord>();
            int FileType = 0;
            int TotalCount = 0;
            // TotalSong starts at 1 so the loop runs at least once, before any page has reported
            // the real total.
            int TotalSong = 1;
            // Decremented once per page; the loop breaks once the counter goes below zero, so at
            // most 501 pages are fetched.
            int WhileCount = 500;
            int CurrentIndex = 0;
            //记录当前页  
            CurrentIndex = CurrentIndex < 1 ? 1 : CurrentIndex;
            while (TotalCount < TotalSong)
            {
                if (WhileCount < 0) { break; }
                // Re-read on every page. The configured type maps mp3 to 0, rm to 1 and wma to 2
                // for the lm query value; any other value keeps the previous FileType, which
                // starts at 0.
                switch (ValletorConfig.GetConfig().FileType.ToLower())
                {
                    case "mp3":
                        FileType = 0;
                        break;
                    case "rm":
                        FileType = 1;
                        break;
                    case "wma":
                        FileType = 2;
                        break;
                }
                OnValletorEvent(new ValletorBaseClass.ValletorEventArgs(null, string.Format("搜索第{0}页,共收集歌曲{1}", CurrentIndex, TotalCount)));
                // pn is the zero-based result offset at 30 results per page: page 1 gives 0 and
                // page 3 gives 60.
                string Html = ValletorCommon.GetHtml("http://mp3.baidu.com/m?lm=" + FileType + "&f=ms&rn=&tn=baidump3&ct=134217728&word=" + HttpUtility.UrlEncode(Key, Encoding.GetEncoding("gb2312")) + "&pn=" + (CurrentIndex - 1) * 30);
                string tempHtml = ValletorCommon.CutHtml(Html, "<span class=\"nums\">", "</span>");
                // The total is read from the count span, between the two Chinese markers, with 约
                // and thousands commas removed. For example, 约1,234 becomes 1234. If no digits are
                // found, TotalSong keeps its previous value.
                tempHtml = ValletorCommon.CutHtml(tempHtml, "找到相关结果", "个").Replace("约", "").Replace(",", "");
                Match countMatch = Regex.Match(tempHtml, @"\d{1,9}");
                if (countMatch.Value != null && countMatch.Value != "")
                {
                    TotalSong = Convert.ToInt32(countMatch.Value);
                    //记录总数 
                }
                Html = ValletorCommon.CutHtml(Html, "<table class=\"table-song-list\" cellspacing=\"0\" " +
                            "cellpadding=\"0\" border=\"0\">", "</table>");
                // Line breaks are removed so that the row pattern below, whose dot does not match
                // newlines, can match rows spanning several source lines.
                Html = Regex.Replace(Html, "\t", @"");//去除所有的TAB符
                Html = Regex.Replace(Html, "\r", @"");//去除所有的软回车
                Html = Regex.Replace(Html, "\n", @"");//去除所有的硬回车
                // An empty result table, including one caused by a failed download, ends the
                // search.
                if (Html.Trim() == "")
                {
                    break;
                }
                CurrentIndex++;
                MatchCollection mc = Regex.Matches(Html, @"<tr[^>]*?>(.*?)</tr>", RegexOptions.IgnoreCase);
                foreach (Match match in mc)
                {
                    Model.Table_DownLoadRecord model = GetModel(match.Value);
                    // Rows without a title are skipped, and a title already collected is not added
                    // again. Each new title gets the next ID, so IDs run 1, 2, 3… in discovery
                    // order and TotalCount equals list.Count.
                    if (model.SongName.Trim() != "")
                    {
                        if (list.FirstOrDefault(u => u.SongName == model.SongName) == null)
                        {
                            TotalCount++;
                            model.ID = TotalCount;
                            list.Add(model);
                        }
                    }
                }
                // 100 ms pause between page requests.
                System.Threading.Thread.Sleep(100);
                WhileCount--;
            }
            return list;
        }


        /// <summary>
        /// 从HTML拆分出类型
        /// </summary>
        /// <param name="Html"></param>
        /// <returns></returns>
        private Model.Table_DownLoadRecord GetModel(string Html)
        {
            // Cells are picked by zero-based position: 1 is the title, 2 the singer, 3 the
            // category, 6 the href of the first link, 7 the file type and 8 the size text. Other
            // cells are ignored, and a row with fewer cells leaves the later fields unset.
            MatchCollection mc = Regex.Matches(Html, @"<td[^>]*?>(.*?)</td>");
            Model.Table_DownLoadRecord model = new Model.Table_DownLoadRecord();
            string pattern = @"<a[^>]*href=(""(?<href>[^""]*)""|'(?<href>[^']*)'|(?<href>[^\s>]*))[^>]*>(?<text>[\s\S]*?)</a>";

            for (int i = 0; i < mc.Count; i++)
            {
                switch (i)
                {
                    case 1: //歌名
                        model.SongName = filterHtml(mc[i].Value);
                        break;
                    case 2: // Singer
                        model.Singer = filterHtml(mc[i].Value);
                        break;
                    case 3: // 类型
                        model.ClassName = filterHtml(mc[i].Value);
                        break;
                    case 6: // 网页 链接 
                        model.Memo01 = Regex.Match(mc[i].Value, pattern).Groups["href"].Value;
                        break;
                    case 7: //文件类型
                        model.DownLoadStyle = filterHtml(mc[i].Value);
                        break;
                    case 8: // 文件大小  
                        model.SongSizeString = filterHtml(mc[i].Value);
                        break;
                }
            }
            return model;
        }

        private string filterHtml(string Html)
        {
            // Strips tags, trims, then removes &nbsp; entities. For example, "<td>
            // <a>Song</a>&nbsp;</td>" becomes " Song&nbsp;", then "Song&nbsp;", then "Song".
            Html = Regex.Replace(Html, "<(.[^>]*)>", "");
            Html = Html.Trim().Replace("&nbsp;", "");
            return Html;
        }
        #endregion

        #region 下载歌曲
        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="model"></param>
        public bool DownLoadFile(Model.Table_DownLoadRecord model)
        {
            // Memo01 holds the result page URL set by GetModel or DownLoadMp3; that page is
            // fetched to find the actual file link.
            string temphtml = ValletorCommon.GetHtml(model.Memo01);
            // No download is started if the page came back empty or SavePath is "".
            if (temphtml.Trim() != ""
                && model.SavePath != "")
            {
                // The href value sits between the start of the downlink anchor and its onclick
                // attribute.
                temphtml = ValletorCommon.CutHtml(temphtml, "<a id=\"downlink\" href=", "onclick=\"return");
                #region 去除引
                // The alternating trims peel off nested quotes and apostrophes. For example, "'x'"
                // followed by a space ends as x after the first three steps.
                temphtml = temphtml.Trim().Trim('"');
                temphtml = temphtml.Trim('\'');
                temphtml = temphtml.Trim('"');
                temphtml = temphtml.Trim('\'');
                temphtml = temphtml.Trim('"');
                temphtml = temphtml.Trim('\'');
                #endregion
                // A relative link is resolved against the result page address; an absolute link is
                // used as it is.
                Uri address = new Uri(new Uri(model.Memo01), temphtml);
                using (ValletorControls.ValletorWebClient client = new ValletorControls.ValletorWebClient())
                {
                    client.DownloadDataCompleted += new
                    DownloadDataCompletedEventHandler(client_DownloadDataCompleted);
                    // The record travels as the user state, so the completion handler knows where
                    // to save and which row to update. This call returns before the download
                    // finishes.
                    client.DownloadDataAsync(address, model);
                }
            }
            return false;
        }

        private void client_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            Model.Table_DownLoadRecord userModel = (Model.Table_DownLoadRecord)e.UserState;
            // The target is SavePath/Singer/SongName.DownLoadStyle, with each part passed through
            // ToFileName.
            string singerDir = System.IO.Path.Combine(userModel.SavePath, ToFileName(userModel.Singer));
            string filename = singerDir + "/" + ToFileName(userModel.SongName) + "." + ToFileName(userModel.DownLoadStyle);
            if (e.Error == null)
            {
                // Size in decimal megabytes, truncated to whole thousands of bytes first:
                // 3,456,789 bytes becomes 3456, then "3.456M".
                userModel.SongSize = (e.Result.Length / 1000 / 1000d) + "M";
                // A file no larger than MinFileByte × 1,000,000 bytes is not written, and the
                // record is marked as failed.
                if (e.Result.Length > ValletorConfig.GetConfig().MinFileByte * 1000 * 1000)
                {
                    userModel.Memo02 = "";
                    if (!System.IO.Directory.Exists(singerDir))
                    {
                        System.IO.Directory.CreateDirectory(singerDir);
                    }
                    // FileMode.Create overwrites any existing file with the same name.
                    System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Create);
                    using (fs)
                    {
                        byte[] bytes = e.Result;
                        fs.Write(bytes, 0, bytes.Length);
                        fs.Flush();
                        fs.Close();
                    }
                    userModel.Status = true;
                }
                else
                {
                    userModel.Status = false;
                    userModel.Memo02 = "文件小于3M";
                }
            }
            else
            {
                // On a download error, the exception message is kept in Memo02.
                userModel.Status = false;
                userModel.Memo02 = e.Error.Message;
                ((minenor.ValletorControls.ValletorWebClient)(sender)).hasCompleted = true;
            }
            // In every outcome (saved, too small or error) the record is updated in the database
            // and a completion event is raised.
            Table_DownLoadRecord dal = new Table_DownLoadRecord();
            dal.Update(userModel);
            OnValletorEvent(new ValletorBaseClass.ValletorEventArgs(null, "下载：" + userModel.SongName + "完成"));
        }

        private static string ToFileName(string name)
        {
            // Null passes through unchanged.
            if (name == null) { return name; }
            // Each invalid file-name character becomes '_'. A name made only of dots and
            // whitespace also has its dots replaced, for example ".." becomes "__", so it can
            // never be . or ..
            foreach (char c in System.IO.Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '_');
            }
            if (name.Trim().Trim('.') == "")
            {
                name = name.Replace('.', '_');
            }
            return name;
        }
        #endregion

        #region 获取部分内容
        /// <summary>
        /// Same rules as ValletorCommon.CutHtml: returns the text between the first startString and
        /// the next endString, "" when either is missing or the span is empty, and the rest of the
        /// text when endString is "".
        /// </summary>
        public string CutHtml(string Html, string startString, string endString)
        {
            int begin = Html.IndexOf(startString);
            if (begin < 0)
            {
                return "";
            }
            else
            {
                string tempHtml = Html.Substring(begin + startString.Length);
                if (endString == "")
                {
                    return tempHtml;
                }
                else
                {
                    int end = tempHtml.IndexOf(endString);
                    if (end < 0)
                    {
                        return "";
                    }
                    else if (end > 0)
                    {
                        return tempHtml.Substring(0, end);
                    }
                    else
                    {
                        return "";
                    }
                }
            }
        }
        #endregion

        #region SongList
        /// <summary>
        /// 歌手列表
        /// </summary>
        public static void SongerList(ValletorLink model)
        {
            minenor.Dal.Table_Song dal = new minenor.Dal.Table_Song();
            // The category named by model.Text is cleared first, so the page walk rebuilds it
            // rather than adding to it.
            dal.DeleteAll(model.Text);
            string OldLink = model.Link;
            // Fetches one page per letter A to Z, using OldLink plus the letter plus .html; for
            // example, a link ending in list_ becomes list_A.html.
            for (char letter = 'A'; letter <= 'Z'; letter++)
            {
                model.Link = OldLink + letter + ".html";
                baseCreate(model, "baidu.com/m?rf=top-singer");
            }
            // model is the caller's object, so its Link is restored after the loop changes it.
            model.Link = OldLink;
        }

        /// <summary>
        /// 歌手723-200强
        /// </summary>
        /// <returns></returns>
        public static void SongerTop200(ValletorLink model)
        {
            minenor.Dal.Table_Song dal = new minenor.Dal.Table_Song();
            // Clears the category, then collects from the single page at model.Link.
            dal.DeleteAll(model.Text);
            baseCreate(model, "baidu.com/singerlist");
        }

        private static void baseCreate(ValletorLink model, string contains)
        {
            minenor.Dal.Table_Song dal = new minenor.Dal.Table_Song();
            string Html = ValletorCommon.GetHtml(model.Link);
            List<ValletorLink> list = ValletorCommon.GetLink(Html);
            foreach (ValletorLink link in list)
            {
                // Only links whose URL contains the given marker become rows; the link text is the
                // song name and model.Text is the Style.
                if (link.Link.Contains(contains))
                {
                    minenor.Model.Table_Song song = new minenor.Model.Table_Song();
                    song.SongName = link.Text;
                    song.Style = model.Text;
                    // isExists keeps each name unique within the category; Create still rejects
                    // blank names and sets Singer to the spell code.
                    if (!dal.isExists(song.SongName, song.Style))
                    {
                        dal.Create(song);
                    }
                }
            }
        }
        #endregion
    }
}
