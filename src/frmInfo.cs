/*
 * Shows an always-on-top status window with a message, a blue secondary line, an optional OK
 * button and an optional progress bar, all set by the owning main form through public setters.
 * Pressing OK tells the main form through infoDialogClose and then disposes the window. A user
 * close only hides it. Owner must be set before the form loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLVOTEC {
    public partial class frmInfo : Form {
        private frmMain frmM;

        public frmInfo(frmMain _frmM) {
            TopMost = true;
            InitializeComponent();

            frmM = _frmM;
        }

        public void intoInfo(string strinfo, string strblue, bool blbtnvis, bool blbarvis, int barmin, int barmax) {
            lblIF.Text = strinfo;
            lblIFBlue.Text = strblue;
            btnIFOK.Visible = blbtnvis;
            prgIF.Visible = blbarvis;
            prgIF.Minimum = barmin;
            prgIF.Maximum = barmax;
            // Resets the bar, so 0 must lie between barmin and barmax.
            prgIF.Value = 0;
        }

        public void intoIFB(string strinfo) {
            lblIFBlue.Text = strinfo;
        }

        public void prgIFmax(int barmax) {
            prgIF.Maximum = barmax;
        }

        public void intoIFBprgIFmax(string strinfo, int prgValue, int barmax) {
            lblIFBlue.Text = strinfo;
            // Maximum is set first, so prgValue need only fit the new range.
            prgIF.Maximum = barmax;
            prgIF.Value = prgValue;
        }

        public void closeInfo() {
            // The main form is notified before disposal, while this instance is still intact.
            frmM.infoDialogClose();
            Dispose();
        }

        public void btnOKvisible(bool blOK) {
            btnIFOK.Visible = blOK;
        }

        public void prgIFbarvisible(bool blbar) {
            prgIF.Visible = blbar;
        }

        public void prgIFbar(int prgValue) {
            prgIF.Value = prgValue;
        }


        private void btnIFOK_Click(object sender, EventArgs e) {
            closeInfo();
        }
        private void frmInfo_FormClosing(object sender, FormClosingEventArgs e) {
            // Only user closes are turned into hiding; other close reasons proceed.
            if ((e.CloseReason == CloseReason.UserClosing)) {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void frmInfo_Load(object sender, EventArgs e) {
            // Centers on the owner: owner at (100,50) sized 800x600 with this form 300x200 gives
            // (350,250).
            this.Location = new Point(Owner.Location.X + (Owner.Width - this.Width) / 2, Owner.Location.Y + (Owner.Height - this.Height) / 2);
        }
    }
}
