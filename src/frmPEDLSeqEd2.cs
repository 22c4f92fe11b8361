/*
 * Runs a small dialog that takes a sequence number and a name, checks them, and passes them to the
 * main form given to the constructor. Key filters limit what can be typed. Enter in the number box
 * moves to the name box. Enter in the name box or the OK button runs the check. When the name
 * passes, the dialog hides instead of closing, and a user close is also turned into a hide, so one
 * instance can be reused.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace SOLVOTEC {
    public class frmPEDLSeqEd2 : System.Windows.Forms.Form {

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Main form that gets the checked values through ed2iimChk and the close notice through
        /// Dalarm1.
        /// </summary>
        private frmMain frmM = null;
        private System.Windows.Forms.GroupBox grpPESDCPNew;
        private System.Windows.Forms.Label lblPEDLNamettl;
        private System.Windows.Forms.Label lblPEDLNottl;
        private System.Windows.Forms.Label lblDLSeqEdNote;
        private System.Windows.Forms.Button btnPEDLOK;
        private System.Windows.Forms.TextBox txtPEDLName;
        private string strPreName;
        private string strPreNo;
        public System.Windows.Forms.TextBox txtPEDLNo;

        public frmPEDLSeqEd2(frmMain _frmM) {
            this.StartPosition = FormStartPosition.CenterParent;
            InitializeComponent();
            frmM = _frmM;
        }
        private void btnPEDLOK_Click(object sender, System.EventArgs e) {
            doDL();
        }
        /// <summary>
        /// If a name rule fails, a warning is shown and nothing is sent. Otherwise the boxes that
        /// are filled pick a pattern code: 4 for both empty, 0 for number only, 2 for number and
        /// name, 1 for name only.
        /// </summary>
        private void doDL() {
            bool chk = true;
            if (this.txtPEDLName.Text.Trim() != "") {
                if (this.txtPEDLName.Text.Trim().Length >= 2) {
                    // Only the first two characters are tested, so "N_ab" is rejected while "aN_b"
                    // passes.
                    if (this.txtPEDLName.Text.Trim().Substring(0, 2).Contains("N_") || this.txtPEDLName.Text.Trim().Substring(0, 2).Contains("n_")
                        || this.txtPEDLName.Text.Trim().Substring(0, 2).Contains("S_") || this.txtPEDLName.Text.Trim().Substring(0, 2).Contains("s_")) {
                        chk = false;
                        System.Windows.Forms.MessageBox.Show(resLang.msgPEDLSeq1, "Error.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                }
                // Indexing is safe here because the trimmed name is known to be non-empty. For
                // example, "1abc" is rejected.
                if (char.IsNumber(this.txtPEDLName.Text.Trim()[0])) {
                    chk = false;
                    System.Windows.Forms.MessageBox.Show(resLang.msgPEDLSeq2, "Error.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            if (chk) {
                string strNo; byte bytePattern = 4;
                if (this.txtPEDLNo.Text == "" & this.txtPEDLName.Text == "") {
                    bytePattern = 4; //none No, None name
                    frmM.ed2iimChk(txtPEDLNo.Text, txtPEDLName.Text, bytePattern);
                } else if (this.txtPEDLNo.Text != "") {
                    bool blNoOK = true;
                    // A number too large for an int, such as eleven nines, fails here. Nothing is
                    // sent, yet the dialog still hides below.
                    try { int.Parse(txtPEDLNo.Text); } catch { blNoOK = false; }
                    // A two-digit entry loses its leading zero, so "07" becomes "7", while "0" and
                    // "012" are kept as typed.
                    if (txtPEDLNo.Text.Length == 2 && txtPEDLNo.Text[0] == '0') strNo = txtPEDLNo.Text[1].ToString(); else strNo = txtPEDLNo.Text;
                    if (blNoOK) {
                        // int.Parse accepts a leading minus, so a pasted negative number reaches
                        // here. It only gets the message and is not sent.
                        if (txtPEDLNo.Text.Contains("-")) {
                            System.Windows.Forms.MessageBox.Show(resLang.msgPEDLSeq3,
                                "Info.", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        } else {
                            if (txtPEDLName.Text == "") { bytePattern = 0; frmM.ed2iimChk(strNo, txtPEDLName.Text, bytePattern); } //数値のみ
                            else { bytePattern = 2; frmM.ed2iimChk(strNo, txtPEDLName.Text, bytePattern); }//数値と文字
                        }
                    }
                } else if (this.txtPEDLName.Text != "") { bytePattern = 1; frmM.ed2iimChk(txtPEDLNo.Text, txtPEDLName.Text, bytePattern); }//文字のみ

                this.txtPEDLName.Enabled = true;
                this.Hide();
            }
        }
        private void txtPEDLName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            // Lets through digits, ASCII letters, underscore, backspace and Enter, and drops any
            // other key.
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9') &&
                !(e.KeyChar >= 'A' && e.KeyChar <= 'Z') &&
                !(e.KeyChar >= 'a' && e.KeyChar <= 'z') &&
                e.KeyChar != 0x08 && e.KeyChar != '_' && e.KeyChar != 0x0D) {
                e.Handled = true;
            }
            if (e.KeyChar == 0x0D) {
                this.doDL();
            }
        }

        private void frmPEDLSeqEd2_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            // Only a close by the user is turned into a hide. Other close reasons go ahead. Mono
            // also comes here after the Hide() of OK, with the dialog no longer visible.
            if (e.CloseReason == CloseReason.UserClosing) {
                if (this.Visible) frmM.Dalarm1();
                // Cancelling stops the close, so the form and its controls stay usable after the
                // hide.
                e.Cancel = true;
                this.Hide();
            }
        }

        private void txtPEDLNo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            // Only digits, backspace and Enter get through, so a minus sign cannot be typed here.
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9') &&
                e.KeyChar != 0x08 && e.KeyChar != 0x0D) {
                e.Handled = true;
            }
            if (e.KeyChar == 0x0D) {
                this.txtPEDLName.Focus();
            }
        }
        /// <summary>
        /// Fills both boxes with the given number and name and keeps them as the previous values.
        /// </summary>
        public void seqNoName(string strNo, string strName) {
            strPreName = strName; strPreNo = strNo;
            txtPEDLNo.Text = strNo; txtPEDLName.Text = strName;
        }
        private void txtPEDLNo_TextChanged(object sender, System.EventArgs e) {
            if (!txtPEDLName.Enabled) txtPEDLName.Enabled = true;
        }
        /// <summary>
        /// Selects all text in the number box when blNo is true, otherwise in the name box, and
        /// focuses it.
        /// </summary>
        private void select_focus(bool blNo) {
            if (blNo) { this.txtPEDLNo.SelectAll(); this.txtPEDLNo.Focus(); }
            else { this.txtPEDLName.SelectAll(); this.txtPEDLName.Focus(); }
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPEDLSeqEd2));
            this.grpPESDCPNew = new System.Windows.Forms.GroupBox();
            this.btnPEDLOK = new System.Windows.Forms.Button();
            this.lblDLSeqEdNote = new System.Windows.Forms.Label();
            this.txtPEDLName = new System.Windows.Forms.TextBox();
            this.txtPEDLNo = new System.Windows.Forms.TextBox();
            this.lblPEDLNamettl = new System.Windows.Forms.Label();
            this.lblPEDLNottl = new System.Windows.Forms.Label();
            this.grpPESDCPNew.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPESDCPNew
            // 
            this.grpPESDCPNew.Controls.Add(this.btnPEDLOK);
            this.grpPESDCPNew.Controls.Add(this.lblDLSeqEdNote);
            this.grpPESDCPNew.Controls.Add(this.txtPEDLName);
            this.grpPESDCPNew.Controls.Add(this.txtPEDLNo);
            this.grpPESDCPNew.Controls.Add(this.lblPEDLNamettl);
            this.grpPESDCPNew.Controls.Add(this.lblPEDLNottl);
            resources.ApplyResources(this.grpPESDCPNew, "grpPESDCPNew");
            this.grpPESDCPNew.Name = "grpPESDCPNew";
            this.grpPESDCPNew.TabStop = false;
            // 
            // btnPEDLOK
            // 
            resources.ApplyResources(this.btnPEDLOK, "btnPEDLOK");
            this.btnPEDLOK.Name = "btnPEDLOK";
            this.btnPEDLOK.UseVisualStyleBackColor = true;
            this.btnPEDLOK.Click += new System.EventHandler(this.btnPEDLOK_Click);
            // 
            // lblDLSeqEdNote
            // 
            resources.ApplyResources(this.lblDLSeqEdNote, "lblDLSeqEdNote");
            this.lblDLSeqEdNote.Name = "lblDLSeqEdNote";
            // 
            // txtPEDLName
            // 
            resources.ApplyResources(this.txtPEDLName, "txtPEDLName");
            this.txtPEDLName.Name = "txtPEDLName";
            this.txtPEDLName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPEDLName_KeyPress);
            // 
            // txtPEDLNo
            // 
            resources.ApplyResources(this.txtPEDLNo, "txtPEDLNo");
            this.txtPEDLNo.Name = "txtPEDLNo";
            this.txtPEDLNo.TextChanged += new System.EventHandler(this.txtPEDLNo_TextChanged);
            this.txtPEDLNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPEDLNo_KeyPress);
            // 
            // lblPEDLNamettl
            // 
            resources.ApplyResources(this.lblPEDLNamettl, "lblPEDLNamettl");
            this.lblPEDLNamettl.Name = "lblPEDLNamettl";
            // 
            // lblPEDLNottl
            // 
            resources.ApplyResources(this.lblPEDLNottl, "lblPEDLNottl");
            this.lblPEDLNottl.Name = "lblPEDLNottl";
            // 
            // frmPEDLSeqEd2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.grpPESDCPNew);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPEDLSeqEd2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPEDLSeqEd2_FormClosing);
            this.grpPESDCPNew.ResumeLayout(false);
            this.grpPESDCPNew.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
