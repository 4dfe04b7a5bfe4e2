// Stand-in for the music site (mp3.baidu.com and list.mp3.baidu.com), which cannot be reached here:
// a small HTTP server on 127.0.0.1 at the port it is given, reached through http_proxy, so the
// requests carry the whole original URL. It answers searches, song pages, files and singer pages
// from catalogue.txt beside it, as pages in GB2312.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

namespace Mp3Site
{
    class Song
    {
        public int Id;
        public string Singer, Initial, Region, Name, Album, Format;
        public double Size;
        public bool NoFile;
    }

    static class Program
    {
        static readonly Encoding gb2312 = Encoding.GetEncoding("gb2312");
        static readonly string[] formats = { "mp3", "rm", "wma" };
        static List<Song> songs;

        /// <summary>catalogue.txt: singer|initial|region|song|album|format|size in MB[|nofile]</summary>
        static void Main(string[] args)
        {
            string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.txt"), Encoding.UTF8);
            songs = lines.Where(l => l.Trim() != "" && !l.StartsWith("#")).Select((l, i) =>
            {
                string[] f = l.Split('|');
                return new Song
                {
                    Id = i + 1, Singer = f[0], Initial = f[1], Region = f[2], Name = f[3], Album = f[4], Format = f[5],
                    Size = double.Parse(f[6], CultureInfo.InvariantCulture), NoFile = f.Length > 7 && f[7] == "nofile"
                };
            }).ToList();
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(_ => Serve(client));
            }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                string request = reader.ReadLine();
                if (request == null || request.Split(' ').Length < 2) return;
                string target = request.Split(' ')[1];
                string host = "", line;
                while (!string.IsNullOrEmpty(line = reader.ReadLine()))
                {
                    if (line.StartsWith("Host:", StringComparison.OrdinalIgnoreCase)) host = line.Substring(5).Trim();
                }
                if (!target.StartsWith("http://")) target = "http://" + host + target;
                byte[] body = Answer(target);
                string head = (body == null ? "HTTP/1.1 404 Not Found" : "HTTP/1.1 200 OK") + "\r\n"
                    + "Content-Type: " + (target.Contains("/file/") ? "application/octet-stream" : "text/html; charset=gb2312") + "\r\n"
                    + "Content-Length: " + (body == null ? 0 : body.Length) + "\r\nConnection: close\r\nProxy-Connection: close\r\n\r\n";
                byte[] headBytes = Encoding.ASCII.GetBytes(head);
                stream.Write(headBytes, 0, headBytes.Length);
                if (body != null) stream.Write(body, 0, body.Length);
            }
        }

        /// <summary>The body for a URL, or null for 404.</summary>
        static byte[] Answer(string target)
        {
            Uri url = new Uri(target);
            int q = target.IndexOf('?');
            var query = HttpUtility.ParseQueryString(q < 0 ? "" : target.Substring(q + 1), gb2312);
            string path = url.AbsolutePath;
            if (url.Host == "list.mp3.baidu.com" && path.StartsWith("/top/"))
            {
                string page = path.Substring("/top/".Length);
                if (page.StartsWith("singer/")) return Links(songs.Where(s => s.Initial + ".html" == page.Substring(7)), "http://mp3.baidu.com/m?rf=top-singer&word=", "");
                if (page == "top200.html") return Links(songs, "http://mp3.baidu.com/singerlist/", ".html");
                if (page == "oumeigeshou.html") return Links(songs.Where(s => s.Region == "欧美"), "http://mp3.baidu.com/singerlist/", ".html");
                if (page == "rihangeshou.html") return Links(songs.Where(s => s.Region == "日韩"), "http://mp3.baidu.com/singerlist/", ".html");
                return null;
            }
            if (url.Host != "mp3.baidu.com") return null;
            if (path == "/m") return Search(query["word"] ?? "", formats[int.Parse(query["lm"] ?? "0")], int.Parse(query["pn"] ?? "0"));
            if (path == "/d")
            {
                Song song = songs.FirstOrDefault(s => s.Id.ToString() == query["song"]);
                if (song == null) return null;
                // This page holds only the song name and the downlink anchor, far less markup than
                // the real site's download page.
                return Page("<p>" + song.Name + "</p><a id=\"downlink\" href=\"http://mp3.baidu.com/file/" + song.Id + "." + song.Format + "\" onclick=\"return true;\">下载</a>");
            }
            if (path.StartsWith("/file/"))
            {
                Song song = songs.FirstOrDefault(s => path == "/file/" + s.Id + "." + s.Format);
                if (song == null || song.NoFile) return null;
                // The file is zeroed bytes, not audio, truncated to Size × 1,000,000 (3.1 MB gives
                // 3,100,000 bytes); a song marked nofile gets 404.
                return new byte[(int)(song.Size * 1000000)];
            }
            return null;
        }

        static byte[] Links(IEnumerable<Song> list, string prefix, string suffix)
        {
            StringBuilder html = new StringBuilder();
            foreach (string singer in list.Select(s => s.Singer).Distinct())
            {
                html.AppendFormat("<li><a href=\"{0}{1}{2}\">{1}</a></li>\n", prefix, singer, suffix);
            }
            return Page(html.ToString());
        }

        static byte[] Search(string key, string format, int offset)
        {
            List<Song> found = songs.Where(s => s.Format == format && (s.Name.Contains(key) || s.Singer.Contains(key))).ToList();
            StringBuilder html = new StringBuilder();
            html.AppendFormat("<span class=\"nums\">找到相关结果约{0}个</span>\n", found.Count.ToString("N0", CultureInfo.InvariantCulture));
            html.Append(" <table class=\"table-song-list\" cellspacing=\"0\" cellpadding=\"0\" border=\"0\">\n");
            html.Append("<tr><th>序号</th><th>歌曲名</th><th>歌手名</th><th>专辑名</th><th>歌词</th><th>试听</th><th>下载</th><th>格式</th><th>大小</th></tr>\n");
            int number = offset;
            foreach (Song song in found.Skip(offset).Take(30))
            {
                string link = "http://mp3.baidu.com/d?song=" + song.Id;
                html.AppendFormat("<tr>\n\t<td>{0}</td><td><a href=\"{1}\">{2}</a></td><td>{3}</td><td>{4}</td><td>&nbsp;</td><td>&nbsp;</td>"
                    + "<td><a href=\"{1}\">下载</a></td><td>{5}</td><td>{6} M</td>\n</tr>\n",
                    ++number, link, song.Name, song.Singer, song.Album, song.Format, song.Size.ToString(CultureInfo.InvariantCulture));
            }
            html.Append("</table>\n");
            return Page(html.ToString());
        }

        static byte[] Page(string body)
        {
            return gb2312.GetBytes("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=gb2312\"></head><body>\n" + body + "</body></html>");
        }
    }
}
