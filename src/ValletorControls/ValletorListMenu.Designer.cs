namespace minenor.ValletorControls
{
    partial class ValletorListMenu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.listSinger = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // listSinger
            // 
            this.listSinger.DisplayMember = "SongName";
            this.listSinger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listSinger.Location = new System.Drawing.Point(0, 0);
            this.listSinger.Name = "listSinger";
            this.listSinger.Size = new System.Drawing.Size(262, 284);
            this.listSinger.TabIndex = 0;
            this.listSinger.Click += new System.EventHandler(this.listSinger_Click);
            // 
            // ValletorListMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listSinger);
            this.Name = "ValletorListMenu";
            this.Size = new System.Drawing.Size(262, 284);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ListBox listSinger;
    }
}
