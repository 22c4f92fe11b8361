/*
 * Renames one sequence of the owning frmPESeqDir form. The caller sets the source number and name
 * through PESDRNcrntIN, and the user types a new name limited to letters, digits and underscore.
 * ren checks that name against the owner's lstPESDSeqName and against prefix and leading-digit
 * rules, then hands it to the owner's ren and hides the dialog. A user close only hides the form,
 * so one instance can be shown again.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace SOLVOTEC
{
    public partial class frmPESDRen : Form
    {
        /// <summary>
        /// Owner form: its lstPESDSeqName is used for duplicate checks and its ren performs the
        /// rename.
        /// </summary>
        private frmPESeqDir frmPESD;

        public frmPESDRen(frmPESeqDir _frmPESD)
        {
            StartPosition = FormStartPosition.CenterParent;
            InitializeComponent();
            frmPESD = _frmPESD;
        }

        /// <summary>
        /// Call before showing the dialog; the number set here is the key that ren later passes to
        /// frmPESD.ren.
        /// </summary>
        public void PESDRNcrntIN(string srcno, string srcname)
        {
            lblPESDRNSrcNo.Text = srcno;
            lblPESDRNSrcName.Text = srcname;
        }

        private void ren()
        {
            var blNameOK = true;

            // An empty name, or one of spaces only, does nothing and shows no message.
            if (txtPESDRNNewName.Text.Trim() != "")
            {
                for (var z = 0; z < frmPESD.lstPESDSeqName.Count; z++)
                {
                    // Exact, case-sensitive match on the untrimmed text, so "abc" is not treated
                    // as a duplicate of "ABC".
                    if (txtPESDRNNewName.Text == frmPESD.lstPESDSeqName[z].ToString())
                    {
                        blNameOK = false;
                        MessageBox.Show(resLang.msgPESD2, "Error.", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        select_focus();
                        break;
                    }
                }

                // The length guard keeps Substring from throwing on one-character names; "S_run"
                // is rejected, "XS_run" passes.
                if (txtPESDRNNewName.Text.Trim().Length >= 2)
                    if (txtPESDRNNewName.Text.Trim().Substring(0, 2).Contains("N_") ||
                        txtPESDRNNewName.Text.Trim().Substring(0, 2).Contains("n_") ||
                        txtPESDRNNewName.Text.Trim().Substring(0, 2).Contains("S_") ||
                        txtPESDRNNewName.Text.Trim().Substring(0, 2).Contains("s_"))
                    {
                        blNameOK = false;
                        MessageBox.Show(resLang.msgPEDLSeq1, "Error.", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        select_focus();
                    }

                // Runs even when an earlier check already failed, so one attempt can show several
                // warnings in a row; each failure only clears blNameOK.
                if (Char.IsNumber(txtPESDRNNewName.Text.Trim()[0]))
                {
                    blNameOK = false;
                    MessageBox.Show(resLang.msgPEDLSeq2, "Error.", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    select_focus();
                }

                if (blNameOK)
                {
                    // The untrimmed text is what gets stored.
                    frmPESD.ren(lblPESDRNSrcNo.Text, txtPESDRNNewName.Text);
                    Hide();
                }
            }
        }

        private void btnPESDRNRen_Click(object sender, EventArgs e)
        {
            ren();
        }

        //===S20200527 limit input char
        private void txtPESDRNNewName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through digits, ASCII letters, backspace (8), underscore and Enter; every other
            // typed key is swallowed.
            if (e.KeyChar < '0' || e.KeyChar > '9') // number
                if (e.KeyChar < 'A' || e.KeyChar > 'Z') // Upper
                    if (e.KeyChar < 'a' || e.KeyChar > 'z') // Lower
                        if (e.KeyChar != 8 && e.KeyChar != '_' && e.KeyChar != '\r')
                        {
                            e.Handled = true;
                            return;
                        }

            // Enter runs the same check as the button.
            if (e.KeyChar == '\r') ren();
        }

        private void frmPESDRen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only user closes are turned into Hide, so the instance and its owner reference
            // survive; other close reasons proceed.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void frmPESDRen_Load(object sender, EventArgs e)
        {
            txtPESDRNNewName.Clear();
            txtPESDRNNewName.Focus();
        }

        /// <summary>
        /// Called after each warning so the rejected name can be typed over.
        /// </summary>
        private void select_focus()
        {
            txtPESDRNNewName.SelectAll();
            txtPESDRNNewName.Focus();
        }
    }
}
