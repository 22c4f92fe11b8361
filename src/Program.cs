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

// frmMain.10.cs and frmMain.14.cs name these namespaces in using lines; nothing in them is used.
namespace iMacros { }
namespace IMC4CMS { }
