using System;
using System.IO;
using System.Windows.Forms;

namespace Dravevo.CommonUI
{
    /// <summary>
    /// Help window opened by the Help button, the Help menu item and Alt+H of every base form.
    /// It opens the contents of the program's help file, Information.chm in the start-up folder
    /// (the file whose topics the Information button shows), and closes itself; without that
    /// file there is no help to show and it only closes.
    /// </summary>
    public class frmHelp : Form
    {
        public frmHelp()
        {
            Text = "Help";
            ShowInTaskbar = false;
            Load += new EventHandler(frmHelp_Load);
        }

        private void frmHelp_Load(object sender, EventArgs e)
        {
            string HelpFile = Path.Combine(Application.StartupPath, "Information.chm");
            if (File.Exists(HelpFile))
            {
                Help.ShowHelp(Owner, HelpFile, HelpNavigator.TableOfContents);
            }
            BeginInvoke(new MethodInvoker(Close));
        }
    }
}
