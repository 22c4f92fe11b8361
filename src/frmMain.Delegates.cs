/*
 * Declares a private delegate type for methods that take one int.
 */
using System.Windows.Forms;



namespace SOLVOTEC {
    public partial class frmMain : System.Windows.Forms.Form {
        private delegate void ReceiveDataDelegateInt(int intdata);
    }
}
