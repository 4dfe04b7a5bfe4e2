/*
 * Holds one download record as plain get/set properties over backing fields: song, singer, format,
 * size, save folder, time, error text and whether it succeeded. The grid in ValletorLoadedMp3
 * binds columns by these property names as strings, so renaming a property silently empties its
 * column. Check is the grid's selection box, and the re-download menu casts its cell value to
 * bool.
 */
using System;

namespace minenor.Model
{
    /// <summary>
    /// 下载记录
    /// </summary>
    [Serializable]
    public class Table_DownLoadRecord
    {
        /// <summary>
        /// Stays 0 until set.
        /// </summary>
        private int _id;
        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// String fields start as "" rather than null, so a fresh record shows empty cells and can
        /// be concatenated or compared without null checks.
        /// </summary>
        private string _classname = "";
        /// <summary>
        /// 专辑名
        /// </summary>
        public string ClassName
        {
            get { return _classname; }
            set { _classname = value; }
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
        /// 演唱歌手
        /// </summary>
        public string Singer
        {
            get { return _singer; }
            set { _singer = value; }
        }
        private string _downloadstyle = "";
        /// <summary>
        /// 文件格式
        /// </summary>
        public string DownLoadStyle
        {
            get { return _downloadstyle; }
            set { _downloadstyle = value; }
        }
        private string _songsize = "";
        /// <summary>
        /// 下载后的文件大小
        /// </summary>
        public string SongSize
        {
            get { return _songsize; }
            set { _songsize = value; }
        }
        private string _savepath = "";
        /// <summary>
        /// 保存目录
        /// </summary>
        public string SavePath
        {
            get { return _savepath; }
            set { _savepath = value; }
        }
        private string _other = "";
        /// <summary>
        /// 其他
        /// </summary>
        public string Other
        {
            get { return _other; }
            set { _other = value; }
        }
        /// <summary>
        /// Defaults to the moment the object is constructed, not when a download ends, unless the
        /// code that fills the record sets it.
        /// </summary>
        private DateTime _downloadtime = DateTime.Now;
        /// <summary>
        /// 下载时间
        /// </summary>
        public DateTime DownLoadTime
        {
            get { return _downloadtime; }
            set { _downloadtime = value; }
        }
        private string _memo01 = "";
        /// <summary>
        /// 歌曲网页链接
        /// </summary>
        public string Memo01
        {
            get { return _memo01; }
            set { _memo01 = value; }
        }
        /// <summary>
        /// Shown in the grid's error column.
        /// </summary>
        private string _memo02 = "";
        /// <summary>
        /// 错误信息
        /// </summary>
        public string Memo02
        {
            get { return _memo02; }
            set { _memo02 = value; }
        }
        private string _memo03 = "";
        public string Memo03
        {
            get { return _memo03; }
            set { _memo03 = value; }
        }
        private string _memo04 = "";
        public string Memo04
        {
            get { return _memo04; }
            set { _memo04 = value; }
        }
        private string _memo05 = "";
        public string Memo05
        {
            get { return _memo05; }
            set { _memo05 = value; }
        }
        /// <summary>
        /// Starts false, so a record reads as failed until it is set true.
        /// </summary>
        private bool _status;
        /// <summary>
        /// 是否下载成功
        /// </summary>
        public bool Status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// 大小(网页上显示的文字)，不保存
        /// </summary>
        public string SongSizeString { get; set; }
        /// <summary>
        /// 是否选中，不保存
        /// </summary>
        public bool Check { get; set; }
    }
}
