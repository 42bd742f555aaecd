// Stands in for SwilQS.exe, the outside remote-support program that the login panel's On-line Support
// (frmMainPage.linklblOnLineSupport_LinkClicked) and the program tree's node 718 start from the program's
// folder. No remote-support service is here: a window says what it stands in for, and Close ends it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SwilQS
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var form = new Form { Text = "SwilQS - On-line Support", ClientSize = new Size(420, 130), StartPosition = FormStartPosition.CenterScreen };
            var close = new Button { Text = "Close", Location = new Point(330, 90) };
            close.Click += (s, e) => form.Close();
            form.Controls.Add(new Label
            {
                Text = "Stand-in for SwilQS, the vendor's remote-support program.\r\nNo remote support session can be made here.",
                Location = new Point(12, 12), Size = new Size(396, 60)
            });
            form.Controls.Add(close);
            form.AcceptButton = form.CancelButton = close;
            Application.Run(form);
        }
    }
}
