using System;
using System.Windows.Forms;
using Dravevo.Base;

namespace Dravevo
{
    // @section Program
    // The start of the program: frmMainPage is the first form (the login panel, then the program
    // tree and the task bar from which every other form is opened).
    // @EndSection
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMainPage());
        }
    }
}
