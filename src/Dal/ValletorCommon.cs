/*
 * Static helpers used by the scraping code. They cover Base64 binary serialization of objects,
 * appending timestamped lines to a daily log file, downloading a page as text, stripping tags,
 * extracting anchor links and cutting the text between two markers. The download helpers turn any
 * failure into an empty string, and CutHtml also returns "" when a marker is absent, so callers
 * test for "" rather than catching exceptions. ValletorMp3 combines GetHtml, GetLink and CutHtml
 * to walk result pages.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Net;
using minenor.Model;
using System.Text.RegularExpressions;
namespace minenor.Dal
{
    /// <summary>
    /// 全局方法
    /// </summary>
    public class ValletorCommon
    {
        /// <summary>
        /// 序列化对象
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string Serialize(Object obj)
        {
            // BinaryFormatter writes the object graph and the bytes are returned as Base64 text;
            // Deserialize reverses both steps. The graph's types must be serializable, otherwise
            // Serialize throws.
            MemoryStream memStream = new MemoryStream();
            BinaryFormatter serializer = new BinaryFormatter();
            serializer.Serialize(memStream, obj);
            return Convert.ToBase64String(memStream.ToArray());
        }

        /// <summary>
        /// 反序列化对象
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static Object Deserialize(string str)
        {
            BinaryFormatter serializer = new BinaryFormatter();
            // Input must be Base64 text as produced by Serialize; invalid Base64 throws
            // FormatException before deserialization starts.
            MemoryStream memStream = new MemoryStream(Convert.FromBase64String(str));
            return serializer.Deserialize(memStream);
        }

        #region Log
        /// <summary>
        /// 记录日志
        /// </summary>
        /// <param name="log"></param>
        public static void Log(string log)
        {
            // One file per day, named yyyy-MM-dd.log from the local date, inside a log folder
            // under the current working directory.
            string filename = Environment.CurrentDirectory + "/log/" + DateTime.Now.ToString("yyyy-MM-dd") + ".log";
            // The folder is created on first use, because AppendAllText creates the file but not
            // missing directories.
            if (!Directory.Exists(Environment.CurrentDirectory + "/log/"))
            {
                Directory.CreateDirectory(Environment.CurrentDirectory + "/log/");
            }
            // Each call appends one line: the current time, a colon, the message and CRLF.
            File.AppendAllText(filename, DateTime.Now.ToString() + ":" + log + "\r\n");
        }
        #endregion

        #region Encoding
        /// <summary>
        /// 获取Html源码
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string GetHtml(string url)
        {
            string Html = "";
            // Any exception from the download, such as a bad URL or a network error, is swallowed
            // and leaves Html as "".
            try
            {
                using (WebClient myclient = new WebClient())
                {
                    Html = myclient.DownloadString(url);
                }
            }
            catch { }
            return Html;
        }

        public static string ReplaceHtml(string Html)
        {
            // Removes every <…> span holding at least one character. For example, "<b>x</b>"
            // becomes "x", while "<>" is left in place.
            return Regex.Replace(Html, "<(.[^>]*)>", "");
        }

        /// <summary>
        /// 获取Html源码
        /// </summary>
        /// <param name="url"></param>
        /// <param name="encoding"></param>
        /// <returns></returns>
        public static string GetHtml(string url, Encoding encoding)
        {
            string Html = "";
            try
            {
                using (WebClient myclient = new WebClient())
                {
                    // A null encoding keeps the WebClient default encoding.
                    if (encoding != null)
                    {
                        myclient.Encoding = encoding;
                    }
                    Html = myclient.DownloadString(url);
                }
            }
            catch { }
            return Html;
        }
        #endregion

        #region HTML处理
        /// <summary>
        /// 取得html里的链接列表
        /// </summary>
        /// <param name="Html"></param>
        /// <returns></returns>
        public static List<ValletorLink> GetLink(string Html)
        {
            List<ValletorLink> list = new List<ValletorLink>();
            // The href group accepts double-quoted, single-quoted or bare values; the text group
            // lazily captures everything up to the first closing </a>.
            string pattern = @"<a[^>]*href=(""(?<href>[^""]*)""|'(?<href>[^']*)'|(?<href>[^\s>]*))[^>]*>(?<text>[\s\S]*?)</a>";
            Regex reg = new Regex(pattern, RegexOptions.IgnoreCase);
            foreach (Match match in reg.Matches(Html))
            {
                string vText = match.Groups["text"].Value;
                // Inner tags are stripped from the text and leftover quotes are trimmed from the
                // link. For example, <a href='/s?x'><b>Song</b></a> yields text Song and link
                // /s?x.
                vText = Regex.Replace(vText, "<[^>]*?>", "");
                string Link = match.Groups["href"].Value.Trim('\'');
                string vLink = Link.Trim('"');
                ValletorLink info = new ValletorLink(vText, vLink);
                list.Add(info);
            }
            return list;
        }

        /// <summary>
        /// 截取字符串
        /// </summary>
        /// <param name="Html"></param>
        /// <param name="startString"></param>
        /// <param name="endString"></param>
        /// <returns></returns>
        public static string CutHtml(string Html, string startString, string endString)
        {
            // Returns the text after the first startString, up to the next endString. For example,
            // CutHtml("a[b]c", "[", "]") gives "b". A missing start, a missing end, or an end
            // right after the start all give "", and an empty endString returns everything after
            // the start.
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
    }
}
