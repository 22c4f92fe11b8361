using System;
using System.Windows.Forms;

namespace SOLVOTEC
{
    static class Program
    {
        /// <summary>
        /// The main entry point of the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}

// frmMain.SyntaxCheck.cs and frmMain.Delegates.cs name these namespaces in using lines; nothing in them is used.
namespace iMacros { }
namespace IMC4CMS { }
