// Stand-in for FolderBrowserDll.ShellBrowserForFolderDialog (a wrapper of the Windows shell
// "browse for folder" dialog, which no package registry serves). Built on the Windows Forms
// FolderBrowserDialog, with the members the program calls.
using System;
using System.IO;
using System.Windows.Forms;

namespace FolderBrowserDll
{
    public class ShellBrowserForFolderDialog
    {
        /// <summary>Window that owns the dialog.</summary>
        public IntPtr hwndOwner;
        /// <summary>Full path of the chosen item ("" until one is chosen).</summary>
        public string FullName = "";
        /// <summary>Display name (last part of the path) of the chosen item.</summary>
        public string DisplayName = "";

        /// <summary>Shows the dialog; true when an item was chosen.</summary>
        public bool ShowDialog()
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                Control owner = hwndOwner == IntPtr.Zero ? null : Control.FromHandle(hwndOwner);
                DialogResult result = owner != null ? dlg.ShowDialog(owner) : dlg.ShowDialog();
                if (result != DialogResult.OK || dlg.SelectedPath == "")
                {
                    return false;
                }
                FullName = dlg.SelectedPath;
                DisplayName = Path.GetFileName(FullName.TrimEnd(Path.DirectorySeparatorChar));
                if (DisplayName == "")
                {
                    DisplayName = FullName;
                }
                return true;
            }
        }
    }
}
