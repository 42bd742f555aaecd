/*
 * Shows a grid of thirty desktop buttons whose captions come from a per-user table in the shared
 * General.gbldsDesktopWindow dataset, plus buttons that open a spreadsheet, calculator, text
 * editor or database backup. On load the dataset is read from an XML file in the startup folder,
 * and SetIcons maps the current user's rows onto the buttons. Set Icons fetches rights from the
 * web service, shows them in a modal multi-selection dialog, then calls SetIcons again to reread
 * the shared dataset.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using wsTrekkerWinServices;
using Dravevo.VATForms;
using Dravevo.Custom_Controls;
using SpreedSheet;
using SystemClass;

namespace Dravevo.Utilities
{
    public partial class frmDesktopWindow : BrironexForm
    {
        wsView objview = new wsView();        

        public frmDesktopWindow()
        {
            InitializeComponent();
        }

        private void btnSetDesktop_Click(object sender, EventArgs e)
        {
            // The dialog opens only when the first returned table has rows; otherwise the click
            // does nothing and the buttons stay as they are.
            DataSet ds = objview.wsGetGetRightforDesktopWindow();
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                // The single column entry uses RightDesc, the same field SetIcons reads for button
                // captions.
                string[,] strCols = new string[1, 3] { { "RightDesc", "RightDesc", "200" } };

                // dsList is static, so rows left by an earlier use of frmMultiSelectionBase would
                // carry over; they are cleared before the dialog is built.
                if (frmMultiSelectionBase.dsList != null && frmMultiSelectionBase.dsList.Tables.Count > 0 &&
                    frmMultiSelectionBase.dsList.Tables.Count > 0)
                    frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();

                frmMultiSelectionBase obj = new frmMultiSelectionBase(ds, strCols, "Rights", 350, 300, new System.Drawing.Point(115, 130));
                // ShowDialog blocks until the dialog closes, so SetIcons sees whatever state the
                // dialog left behind.
                obj.ShowDialog();

                SetIcons();
            }
        }

        private void frmDesktopWindow_Load(object sender, EventArgs e)
        {
            // Without this file SetIcons is not called, and all thirty buttons keep their designer
            // state: visible, with their own names as captions.
            if (File.Exists(Application.StartupPath + "\\RGDesktopWindow"))
            {
                // Any dataset already held in the shared field is replaced, and ReadSchema
                // rebuilds the tables from the schema stored in the file.
                General.gbldsDesktopWindow = new DataSet();
                General.gbldsDesktopWindow.ReadXml(Application.StartupPath + "\\RGDesktopWindow", XmlReadMode.ReadSchema);

                SetIcons();
            }
        }

        private void SetIcons()
        {
            // A null or tableless dataset leaves every button unchanged.
            if (General.gbldsDesktopWindow != null && General.gbldsDesktopWindow.Tables.Count > 0)
            {
                DataTable dt = new DataTable();
                // The table name joins user name and ID, so user "admin" with ID 7 looks up
                // "admin7"; a missing table comes back null.
                dt = General.gbldsDesktopWindow.Tables[General.gblstrUserName + General.gblstrUserID.ToString()];
                // A missing or empty table hides every desktop button.
                if (dt == null || dt.Rows.Count == 0)
                {
                    foreach (var control in this.Controls)
                    {
                        if (control is BrironexDesktopButton)
                        {
                            ((BrironexDesktopButton)(control)).Text = ((BrironexDesktopButton)(control)).Name;
                            ((BrironexDesktopButton)(control)).Visible = false;
                        }
                    }
                }
                else
                {
                    // Every button is reset first so a shorter list hides leftovers: five rows
                    // after eight leave buttons 6 to 8 hidden.
                    foreach (var control in this.Controls)
                    {
                        if (control is BrironexDesktopButton)
                        {
                            ((BrironexDesktopButton)(control)).Text = ((BrironexDesktopButton)(control)).Name;
                            ((BrironexDesktopButton)(control)).Visible = false;
                        }
                    }

                    for (int li = 0; li < dt.Rows.Count; li++)
                    {
                        foreach (var control in this.Controls)
                        {
                            // Row li fills the button named with li + 1, so row 0 goes to
                            // brironexDesktopButton1 and row 29 to brironexDesktopButton30. Rows
                            // past the thirtieth match no button and are ignored.
                            if (control is BrironexDesktopButton && ((BrironexDesktopButton)(control)).Name == "brironexDesktopButton" + GeneralClass.SwilConvert.ToString(li + 1))
                            {
                                ((BrironexDesktopButton)(control)).Text = dt.Rows[li]["RightDesc"].ToString();
                                ((BrironexDesktopButton)(control)).Visible = true;
                                // Button names are unique, so the search stops at the first match.
                                break;
                            }
                        }
                    }
                }
            }
        }

        private void btnSpreadSheet_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                frmSheet frmSheet = new frmSheet();
                frmSheet.Show();
                this.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Process.Start does not wait for the calculator, so the default cursor returns as
            // soon as it is launched.
            Process.Start("calc.exe");
            this.Cursor = Cursors.Default;
        }

        private void btnBackUp_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The wait cursor stays until RunBackupDb returns.
            GlobalConnection.RunBackupDb(true);
            this.Cursor = Cursors.Default;
        }

        private void btnTextEditor_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Dravevo.TextEditor.frmTextEditor obj = new Dravevo.TextEditor.frmTextEditor();
                obj.Show();
                this.Cursor = Cursors.Default;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
    }
}
