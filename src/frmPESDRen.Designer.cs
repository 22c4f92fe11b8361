namespace SOLVOTEC
{
    partial class frmPESDRen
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPESDRen));
            this.grpPESDRNSrc = new System.Windows.Forms.GroupBox();
            this.lblPESDRNSrcName = new System.Windows.Forms.Label();
            this.lblPESDRNSrcNo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPESDRNttl = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtPESDRNNewName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnPESDRNRen = new System.Windows.Forms.Button();
            this.grpPESDRNSrc.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPESDRNSrc
            // 
            this.grpPESDRNSrc.Controls.Add(this.lblPESDRNSrcName);
            this.grpPESDRNSrc.Controls.Add(this.lblPESDRNSrcNo);
            this.grpPESDRNSrc.Controls.Add(this.label1);
            this.grpPESDRNSrc.Controls.Add(this.lblPESDRNttl);
            resources.ApplyResources(this.grpPESDRNSrc, "grpPESDRNSrc");
            this.grpPESDRNSrc.Name = "grpPESDRNSrc";
            this.grpPESDRNSrc.TabStop = false;
            // 
            // lblPESDRNSrcName
            // 
            this.lblPESDRNSrcName.BackColor = System.Drawing.SystemColors.Info;
            this.lblPESDRNSrcName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPESDRNSrcName, "lblPESDRNSrcName");
            this.lblPESDRNSrcName.Name = "lblPESDRNSrcName";
            // 
            // lblPESDRNSrcNo
            // 
            this.lblPESDRNSrcNo.BackColor = System.Drawing.SystemColors.Info;
            this.lblPESDRNSrcNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.lblPESDRNSrcNo, "lblPESDRNSrcNo");
            this.lblPESDRNSrcNo.Name = "lblPESDRNSrcNo";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblPESDRNttl
            // 
            resources.ApplyResources(this.lblPESDRNttl, "lblPESDRNttl");
            this.lblPESDRNttl.Name = "lblPESDRNttl";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtPESDRNNewName);
            this.groupBox1.Controls.Add(this.label4);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txtPESDRNNewName
            // 
            resources.ApplyResources(this.txtPESDRNNewName, "txtPESDRNNewName");
            this.txtPESDRNNewName.Name = "txtPESDRNNewName";
            this.txtPESDRNNewName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPESDRNNewName_KeyPress);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // btnPESDRNRen
            // 
            resources.ApplyResources(this.btnPESDRNRen, "btnPESDRNRen");
            this.btnPESDRNRen.Name = "btnPESDRNRen";
            this.btnPESDRNRen.UseVisualStyleBackColor = true;
            this.btnPESDRNRen.Click += new System.EventHandler(this.btnPESDRNRen_Click);
            // 
            // frmPESDRen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btnPESDRNRen);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpPESDRNSrc);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPESDRen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPESDRen_FormClosing);
            this.Load += new System.EventHandler(this.frmPESDRen_Load);
            this.grpPESDRNSrc.ResumeLayout(false);
            this.grpPESDRNSrc.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpPESDRNSrc;
        private System.Windows.Forms.Label lblPESDRNttl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblPESDRNSrcNo;
        private System.Windows.Forms.Label lblPESDRNSrcName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnPESDRNRen;
        public System.Windows.Forms.TextBox txtPESDRNNewName;
    }
}
