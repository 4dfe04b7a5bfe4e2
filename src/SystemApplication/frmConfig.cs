/*
 * Dialog that edits the save folder, file type and minimum file size of the stored configuration.
 * The config is read once when the form object is built and copied into the editors on Load. It is
 * written back and persisted only when Save is clicked, so Cancel or closing the window leaves the
 * stored settings unchanged.
 */
using System;
using System.Windows.Forms;

namespace minenor.SystemApplication
{
    /// <summary>
    /// 配置：保存目录、文件类型、最小文件大小(MB)
    /// </summary>
    public partial class frmConfig : Form
    {
        /// <summary>
        /// Field initializers run before the constructor, so the config is loaded before
        /// InitializeComponent and Load.
        /// </summary>
        Model.ValletorConfig config = Dal.ValletorConfig.GetConfig();

        public frmConfig()
        {
            InitializeComponent();
        }

        private void frmConfig_Load(object sender, EventArgs e)
        {
            txtSavePath.Text = config.SavePath;
            comboFileType.EditValue = config.FileType;
            // This NumericUpDown keeps its default 0 to 100 range, and setting Value outside that
            // range throws, so a stored MinFileByte must lie within it.
            numMinFileByte.Value = config.MinFileByte;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                // Opens the browser at the folder currently typed in.
                dialog.SelectedPath = txtSavePath.Text;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txtSavePath.Text = dialog.SelectedPath;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            config.SavePath = txtSavePath.Text;
            // The combo forbids typing, so Text is one of the listed types or the value loaded
            // from the config.
            config.FileType = comboFileType.Text;
            config.MinFileByte = (int)numMinFileByte.Value;
            Dal.ValletorConfig.SaveConfig(config);
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
