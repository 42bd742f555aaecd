using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo
{
    public static partial class UIGeneral
    {
        /// <summary>
        /// The caption of a text in the user's language: the caption table (General.gbldsCaptions,
        /// loaded at login) keeps each CaptionName with its EnglishName and AlternateName;
        /// language 0 reads EnglishName and any other language AlternateName. A text with no row,
        /// or with an empty caption, stays as it is.
        /// </summary>
        public static string GetLangCaptions(string Caption)
        {
            if (SystemClass.General.gbldsCaptions == null || SystemClass.General.gbldsCaptions.Tables.Count == 0)
            {
                return Caption;
            }
            DataRow[] drCap = SystemClass.General.gbldsCaptions.Tables[0].Select("CaptionName = '" + SwilConvert.ToString(Caption).Replace("'", "''") + "'");
            if (drCap.Length == 0)
            {
                return Caption;
            }
            string strCaption = SwilConvert.ToString(drCap[0][SystemClass.General.gblstrLang == 0 ? "EnglishName" : "AlternateName"]);
            return strCaption == "" ? Caption : strCaption;
        }

        /// <summary>
        /// Puts the captions of a form in the user's language: the text of every label, button,
        /// check box, group box and tab page on it, through GetLangCaptions.
        /// </summary>
        public static void SetLangCaptions(Control ctlParent)
        {
            foreach (Control ctl in ctlParent.Controls)
            {
                if (ctl is Label || ctl is ButtonBase || ctl is GroupBox || ctl is TabPage)
                {
                    ctl.Text = GetLangCaptions(ctl.Text);
                }
                SetLangCaptions(ctl);
            }
        }

        /// <summary>
        /// Loads the grid layout saved for the grid on the form (SaveLayout, SaveGridLayout): the
        /// layout row of the form and grid names, with the user's role. An empty form name stands
        /// for the grid's own form. With no saved layout the grid stays as it is.
        /// </summary>
        public static void LoadLayout(C1TrueDBGrid dgDtl, string FormName)
        {
            wsGeneralService objService = new wsGeneralService();
            if (FormName == "")
            {
                FormName = dgDtl.FindForm().Name;
            }
            DataSet dsLayout = objService.wsGetGridLayouts(FormName, dgDtl.Name);
            if (dsLayout != null && dsLayout.Tables.Count > 0 && dsLayout.Tables[0].Rows.Count > 0 && SwilConvert.ToString(dsLayout.Tables[0].Rows[0]["GridXMLFile"]) != "")
            {
                string strFile = System.IO.Path.GetTempFileName();
                System.IO.File.WriteAllText(strFile, SwilConvert.ToString(dsLayout.Tables[0].Rows[0]["GridXMLFile"]));
                dgDtl.LoadLayout(strFile);
                System.IO.File.Delete(strFile);
            }
        }
            /// <summary>
        /// Set Grid Layout: the user ticks which columns of the grid are shown, and the layout is
        /// then saved for the form (SaveGridLayout, the layout LoadLayout and SetColumnSequence
        /// read back).
        /// </summary>
        public static void SetGridLayout(ZenroLor.BrironexTrueDbGridNew dgDtl, Form frmOwner, string FormName)
        {
            SetGridLayout(dgDtl, frmOwner, FormName, false);
        }

        /// <summary>
        /// As above; SetAsDefault saves the layout as the default of the form and grid.
        /// </summary>
        public static void SetGridLayout(ZenroLor.BrironexTrueDbGridNew dgDtl, Form frmOwner, string FormName, bool SetAsDefault)
        {
            using (Form frmLayout = new Form())
            {
                CheckedListBox lstColumns = new CheckedListBox();
                lstColumns.Dock = DockStyle.Fill;
                lstColumns.CheckOnClick = true;
                for (int iCol = 0; iCol < dgDtl.Splits[0].DisplayColumns.Count; iCol++)
                {
                    C1DisplayColumn dc = dgDtl.Splits[0].DisplayColumns[iCol];
                    lstColumns.Items.Add(dc.DataColumn.Caption, dc.Visible);
                }
                Button btnOk = new Button();
                btnOk.Text = "OK";
                btnOk.Dock = DockStyle.Bottom;
                btnOk.DialogResult = DialogResult.OK;
                frmLayout.Text = "Set Grid Layout";
                frmLayout.StartPosition = FormStartPosition.CenterParent;
                frmLayout.ClientSize = new System.Drawing.Size(260, 320);
                frmLayout.Controls.Add(lstColumns);
                frmLayout.Controls.Add(btnOk);
                frmLayout.AcceptButton = btnOk;
                if (frmLayout.ShowDialog(frmOwner) == DialogResult.OK)
                {
                    for (int iCol = 0; iCol < lstColumns.Items.Count; iCol++)
                    {
                        dgDtl.Splits[0].DisplayColumns[iCol].Visible = lstColumns.GetItemChecked(iCol);
                    }
                    SaveGridLayout(dgDtl, FormName, SetAsDefault);
                }
            }
        }
    }
}
