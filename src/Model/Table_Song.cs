/*
 * Holds one song record as a serializable plain object: an integer id, text fields for style,
 * name, singer, link, size, format and download speed, a creation time and a sort number. Every
 * property only reads or writes its backing field with no checks, so any value a caller assigns,
 * null included, is stored as given.
 */
using System;

namespace minenor.Model
{
    /// <summary>
    /// Serializers that work on fields copy the private backing fields by name, so renaming one can
    /// stop older serialized data from loading.
    /// </summary>
    [Serializable]
    public class Table_Song
    {
        private int _id;

        /// <summary>
        /// ID
        /// </summary>
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Text fields start as empty strings, so a new instance returns "" rather than null until
        /// a caller assigns null.
        /// </summary>
        private string _style = "";

        /// <summary>
        /// 风格
        /// </summary>
        public string Style
        {
            get { return _style; }
            set { _style = value; }
        }
        private string _songname = "";

        /// <summary>
        /// 歌曲名称
        /// </summary>
        public string SongName
        {
            get { return _songname; }
            set { _songname = value; }
        }
        private string _singer = "";

        /// <summary>
        /// 歌手名称
        /// </summary>
        public string Singer
        {
            get { return _singer; }
            set { _singer = value; }
        }
        private string _songurl = "";

        /// <summary>
        /// 歌曲链接
        /// </summary>
        public string SongUrl
        {
            get { return _songurl; }
            set { _songurl = value; }
        }
        /// <summary>
        /// The size is kept as text, and nothing here parses it or checks its format.
        /// </summary>
        private string _songbyte = "";



        /// <summary>
        /// 文件大小
        /// </summary>
        public string SongByte
        {
            get { return _songbyte; }
            set { _songbyte = value; }
        }
        private string _songstyle = "";

        /// <summary>
        /// 文件格式(mp3还是wma)
        /// </summary>
        public string SongStyle
        {
            get { return _songstyle; }
            set { _songstyle = value; }
        }
        private string _downloadspeed = "";

        /// <summary>
        /// 下载速度
        /// </summary>
        public string DownLoadSpeed
        {
            get { return _downloadspeed; }
            set { _downloadspeed = value; }
        }
        /// <summary>
        /// Takes the local clock at construction, not when the record is saved: an object built now
        /// and filled in later keeps the earlier time.
        /// </summary>
        private DateTime _createtime = DateTime.Now;


        /// <summary>
        /// 填加时间
        /// </summary>
        public DateTime CreateTime
        {
            get { return _createtime; }
            set { _createtime = value; }
        }
        /// <summary>
        /// This auto-property has no initializer, so it reads 0 until it is set.
        /// </summary>
        public int SortID { get; set; }


    }
}
