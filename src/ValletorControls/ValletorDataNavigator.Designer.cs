namespace minenor.ValletorControls
{
    partial class ValletorDataNavigator
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnFirst = new DevExpress.XtraEditors.HyperLinkEdit();
            this.btnPre = new DevExpress.XtraEditors.HyperLinkEdit();
            this.btnNext = new DevExpress.XtraEditors.HyperLinkEdit();
            this.btnLast = new DevExpress.XtraEditors.HyperLinkEdit();
            this.txtCurrentPage = new DevExpress.XtraEditors.TextEdit();
            this.lblTotalRecord = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.btnFirst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLast.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFirst
            // 
            this.btnFirst.EditValue = "首页";
            this.btnFirst.Location = new System.Drawing.Point(19, 2);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFirst.Properties.Appearance.Options.UseBackColor = true;
            this.btnFirst.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnFirst.Size = new System.Drawing.Size(33, 19);
            this.btnFirst.TabIndex = 0;
            this.btnFirst.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.btnFirst_OpenLink);
            // 
            // btnPre
            // 
            this.btnPre.EditValue = "上一页";
            this.btnPre.Location = new System.Drawing.Point(86, 2);
            this.btnPre.Name = "btnPre";
            this.btnPre.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnPre.Properties.Appearance.Options.UseBackColor = true;
            this.btnPre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnPre.Size = new System.Drawing.Size(40, 19);
            this.btnPre.TabIndex = 1;
            this.btnPre.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.btnPre_OpenLink);
            // 
            // btnNext
            // 
            this.btnNext.EditValue = "下一页";
            this.btnNext.Location = new System.Drawing.Point(162, 2);
            this.btnNext.Name = "btnNext";
            this.btnNext.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnNext.Properties.Appearance.Options.UseBackColor = true;
            this.btnNext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnNext.Size = new System.Drawing.Size(40, 19);
            this.btnNext.TabIndex = 2;
            this.btnNext.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.btnNext_OpenLink);
            // 
            // btnLast
            // 
            this.btnLast.EditValue = "尾页";
            this.btnLast.Location = new System.Drawing.Point(243, 2);
            this.btnLast.Name = "btnLast";
            this.btnLast.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnLast.Properties.Appearance.Options.UseBackColor = true;
            this.btnLast.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnLast.Size = new System.Drawing.Size(39, 19);
            this.btnLast.TabIndex = 3;
            this.btnLast.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.btnLast_OpenLink);
            // 
            // txtCurrentPage
            // 
            this.txtCurrentPage.EditValue = "0";
            this.txtCurrentPage.Location = new System.Drawing.Point(314, 0);
            this.txtCurrentPage.Name = "txtCurrentPage";
            this.txtCurrentPage.Size = new System.Drawing.Size(54, 21);
            this.txtCurrentPage.TabIndex = 4;
            // 
            // lblTotalRecord
            // 
            this.lblTotalRecord.Location = new System.Drawing.Point(390, 4);
            this.lblTotalRecord.Name = "lblTotalRecord";
            this.lblTotalRecord.Size = new System.Drawing.Size(67, 14);
            this.lblTotalRecord.TabIndex = 5;
            this.lblTotalRecord.Text = "共计0条记录";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnPre);
            this.panelControl1.Controls.Add(this.lblTotalRecord);
            this.panelControl1.Controls.Add(this.btnFirst);
            this.panelControl1.Controls.Add(this.txtCurrentPage);
            this.panelControl1.Controls.Add(this.btnNext);
            this.panelControl1.Controls.Add(this.btnLast);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(557, 22);
            this.panelControl1.TabIndex = 6;
            // 
            // ValletorDataNavigator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ValletorDataNavigator";
            this.Size = new System.Drawing.Size(557, 22);
            ((System.ComponentModel.ISupportInitialize)(this.btnFirst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnNext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnLast.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrentPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.HyperLinkEdit btnFirst;
        private DevExpress.XtraEditors.HyperLinkEdit btnPre;
        private DevExpress.XtraEditors.HyperLinkEdit btnNext;
        private DevExpress.XtraEditors.HyperLinkEdit btnLast;
        private DevExpress.XtraEditors.TextEdit txtCurrentPage;
        private DevExpress.XtraEditors.LabelControl lblTotalRecord;
        private DevExpress.XtraEditors.PanelControl panelControl1;
    }
}
