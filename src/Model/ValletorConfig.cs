/*
 * Holds download settings with default values, plus a list of named start links. Both classes are
 * marked Serializable, and their data is exposed as public read/write properties. The
 * ValletorConfig constructor replaces the link list with four fixed label-and-link entries.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace minenor.Model
{
    [Serializable]
    public class ValletorConfig
    {
        private string _savepath = "d://mp3"; public string SavePath
        {
            set { _savepath = value; }
            get { return _savepath; }
        }

        /// <summary>
        /// MinFileByte and ThreadCount accept any int, because the setters check no range.
        /// </summary>
        private int minfilebyte = 3;

        public int MinFileByte
        {
            set { minfilebyte = value; }
            get { return minfilebyte; }
        }

        private string filetype = "mp3";

        public string FileType
        {
            set { filetype = value; }
            get { return filetype; }
        }

        private int threadcount = 1;

        public int ThreadCount
        {
            set { threadcount = value; }
            get { return threadcount; }
        }

        public List<ValletorLink> ValletorLinConfig { get; set; }

        public ValletorConfig()
        {
            // The auto-property is null on a new object, so the list is created here before the
            // fixed entries are added.
            if (ValletorLinConfig == null)
                ValletorLinConfig = new List<ValletorLink>();

            ValletorLinConfig.Clear();
            ValletorLinConfig.Add(new ValletorLink("歌手列表", "http://list.mp3.baidu.com/top/singer/"));
            ValletorLinConfig.Add(new ValletorLink("歌手top200", "http://list.mp3.baidu.com/top/top200.html"));
            ValletorLinConfig.Add(new ValletorLink("欧美歌手", "http://list.mp3.baidu.com/top/oumeigeshou.html"));
            ValletorLinConfig.Add(new ValletorLink("日韩歌手", "http://list.mp3.baidu.com/top/rihangeshou.html"));

        }
    }

    [Serializable]
    public class ValletorLink
    {
        public string Link { get; set; }

        public string Text { get; set; }

        /// <summary>
        /// The constructor takes the label before the link, the reverse of the property order
        /// above.
        /// </summary>
        public ValletorLink(string text, string link)
        {
            Text = text;
            Link = link;
        }

        /// <summary>
        /// Returning Text means any display that relies on ToString shows the label, not the link.
        /// </summary>
        public override string ToString()
        {
            return Text;
        }
    }
}
