namespace minenor.SystemApplication
{
    partial class frmMain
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.valletorDownLoadMp31 = new minenor.ValletorControls.ValletorDownLoadMp3();
            this.valletorMedia1 = new minenor.ValletorControls.ValletorMedia();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusText = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // valletorDownLoadMp31
            // 
            this.valletorDownLoadMp31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.valletorDownLoadMp31.Location = new System.Drawing.Point(0, 0);
            this.valletorDownLoadMp31.Name = "valletorDownLoadMp31";
            this.valletorDownLoadMp31.Size = new System.Drawing.Size(870, 415);
            this.valletorDownLoadMp31.TabIndex = 0;
            // 
            // valletorMedia1
            // 
            this.valletorMedia1.Dock = System.Windows.Forms.DockStyle.Right;
            this.valletorMedia1.Location = new System.Drawing.Point(870, 0);
            this.valletorMedia1.Name = "valletorMedia1";
            this.valletorMedia1.Size = new System.Drawing.Size(228, 415);
            this.valletorMedia1.TabIndex = 1;
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusText});
            this.statusStrip1.Location = new System.Drawing.Point(0, 415);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1098, 22);
            this.statusStrip1.TabIndex = 2;
            // 
            // statusText
            // 
            this.statusText.Name = "statusText";
            this.statusText.Text = "";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1098, 437);
            this.Controls.Add(this.valletorDownLoadMp31);
            this.Controls.Add(this.valletorMedia1);
            this.Controls.Add(this.statusStrip1);
            this.Name = "frmMain";
            this.Text = "MP3下载";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private minenor.ValletorControls.ValletorDownLoadMp3 valletorDownLoadMp31;
        private minenor.ValletorControls.ValletorMedia valletorMedia1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel statusText;
    }
}
