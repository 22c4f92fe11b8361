namespace SOLVOTEC {
    partial class frmInfo {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfo));
            this.lblIF = new System.Windows.Forms.Label();
            this.btnIFOK = new System.Windows.Forms.Button();
            this.prgIF = new System.Windows.Forms.ProgressBar();
            this.lblIFBlue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblIF
            // 
            this.lblIF.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblIF, "lblIF");
            this.lblIF.Name = "lblIF";
            // 
            // btnIFOK
            // 
            resources.ApplyResources(this.btnIFOK, "btnIFOK");
            this.btnIFOK.Name = "btnIFOK";
            this.btnIFOK.UseVisualStyleBackColor = true;
            this.btnIFOK.Click += new System.EventHandler(this.btnIFOK_Click);
            // 
            // prgIF
            // 
            resources.ApplyResources(this.prgIF, "prgIF");
            this.prgIF.Name = "prgIF";
            // 
            // lblIFBlue
            // 
            this.lblIFBlue.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblIFBlue, "lblIFBlue");
            this.lblIFBlue.ForeColor = System.Drawing.Color.Blue;
            this.lblIFBlue.Name = "lblIFBlue";
            // 
            // frmInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ControlBox = false;
            this.Controls.Add(this.lblIF);
            this.Controls.Add(this.prgIF);
            this.Controls.Add(this.lblIFBlue);
            this.Controls.Add(this.btnIFOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInfo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInfo_FormClosing);
            this.Load += new System.EventHandler(this.frmInfo_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnIFOK;
        private System.Windows.Forms.ProgressBar prgIF;
        private System.Windows.Forms.Label lblIFBlue;
        public System.Windows.Forms.Label lblIF;
    }
}
