/*
 * Lists the Table_Song rows of one category in a list box. When a row is clicked, it raises the
 * base control's event with that row's SongName as Result and a null error.
 */
using System;
using minenor.Model;

namespace minenor.ValletorControls
{
    /// <summary>
    /// 歌手菜单：显示某分类下保存的歌手，点击歌手时以歌手名触发事件
    /// </summary>
    public partial class ValletorListMenu : ValletorBaseUserControl
    {
        /// <summary>
        /// Must be set before Bind, which reads model.Text as the category.
        /// </summary>
        public ValletorLink model { get; set; }

        public ValletorListMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 绑定 model.Text 分类下保存的歌手
        /// </summary>
        public void Bind()
        {
            Dal.Table_Song dal = new Dal.Table_Song();
            listSinger.DataSource = dal.getList(model.Text);
        }

        private void listSinger_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when the click lands with nothing selected; then no event is
            // raised.
            Table_Song singer = (Table_Song)listSinger.SelectedItem;
            if (singer != null)
            {
                OnValletorEvent(new ValletorEventArgs(null, singer.SongName));
            }
        }
    }
}
