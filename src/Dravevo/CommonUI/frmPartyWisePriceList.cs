/*
 * Shows a price-list grid for the party picked in a combo box, on top of the shared master form.
 * SetFormLoad wires the form: it makes dsParty the base data set, hands the grid inside
 * ucPriceList to the base as MainGrid, binds the party combo to the current record and hooks keys
 * and new-row events. Each new grid row is stamped with the chosen party, refer-by and user ids.
 * Print and preview first commit and save the data, export sends a trimmed copy of the PriceList
 * table to Excel, and grid layouts are loaded and saved per form name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using C1.Win.C1TrueDBGrid;
using C1.Win.C1List;

using VelveMex.DataSets;
using Dravevo.Base;
using ZenroLor;

namespace Dravevo.CommonUI
{
    public class frmPartyWisePriceList : Dravevo.Base.frmBaseFormView
    {
        #region Public variables Declaration

        /// <summary>
        /// Printer flags start from the global settings and are replaced for this form by
        /// BasePrintOption.
        /// </summary>
        bool IsDotMatrix = SystemClass.General.gblboolDotMatrixPrinter;
        bool IsThermal = SystemClass.General.gblboolThermalPrinter;

        /// <summary>
        /// Starts at 0 and only changes when the print options dialog returns a value.
        /// </summary>
        short PageLength;
        short NoOfCopies = 1;

        string FormName;
        /// <summary>
        /// Used only to save the chosen print options.
        /// </summary>
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();

        /// <summary>
        /// Its PriceList table holds the rows shown in the grid; SetFormLoad also makes it dsBase.
        /// </summary>
        protected dsCustVend dsParty;
        /// <summary>
        /// Picks which saved grid layout SetGridLayout loads.
        /// </summary>
        protected char PartyFlag;

        protected Dravevo.User_Controls.ucPriceList ucPriceList;
        protected ZenroLor.BrironexLabel lblParty;
        protected Dravevo.Custom_Controls.cboParty cboParty;
        protected Dravevo.Custom_Controls.cboReferBy cboReferBy;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor 
        /// </summary>
        public frmPartyWisePriceList()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        #region Set Form Load

        public override void SetFormLoad()
        {
            base.SetFormLoad();

            // Assigned after base.SetFormLoad and before the binding below, so bsBase and the
            // combo binding work on dsParty.
            dsBase = dsParty;
            this.ucPriceList.SetFormLoad();

            // Lets the base form's grid features act on the price grid inside the user control.
            this.MainGrid = this.ucPriceList.dgPriceList;

            SetRibbonControls();

            //Base Event
            this.KeyDown += new KeyEventHandler(frmPartyWisePriceList_KeyDown);

            //Datamember assignments 
            cboParty.DataBindings.Add("SelectedValue", this.bsBase, "PKID", false, DataSourceUpdateMode.OnPropertyChanged, "");

            //Base Event
            this.ucPriceList.dgPriceList.OnAddNewRow += new BrironexTrueDbGridNew.MyEventHandlerOnAddNew(dgPriceList_OnAddNewRow);

            // The party combo gets focus first, since new rows need a party id.
            FirstControlToFocused = cboParty;
        }

        #endregion

        /// <summary>
        /// Filling is left entirely to the user control.
        /// </summary>
        public override void FillDataInControls()
        {
            ucPriceList.FillDataInControls();
        }
        #region Print And Printpreview
        /// <summary>
        /// 
        /// </summary>
        public override void BasePrint()
        {
            // The button stays disabled while printing, so a second click can't start another
            // print.
            rbtnPrint.Enabled = false;

            SetPrintPreview("Print");
            rbtnPrint.Enabled = true;
        }

        /// <summary>
        /// Show the print preview of report
        /// </summary>
        public override void BasePreview()
        {
            rbtnPreview.Enabled = false;

            SetPrintPreview("Preview");
            rbtnPreview.Enabled = true;
        }

        /// <summary>
        /// 
        /// </summary>
        public override void BasePrintOption()
        {
            // The dialog opens with this form's current settings, and what it returns replaces
            // them.
            frmPrintoptions ofrmRptSetting = new frmPrintoptions(this.IsDotMatrix, this.PageLength, this.NoOfCopies, this.IsThermal);
            IsDotMatrix = ofrmRptSetting.ShowOption();
            PageLength = ofrmRptSetting.PageLength;
            NoOfCopies = ofrmRptSetting.NoOfCopies;
            IsThermal = ofrmRptSetting.IsThermal;
            //To save printing option
            string[] strParameters = { "UseDotMatrix", "PageLength", "NoOfCopies", "IsThermal" };
            // Each value sits at the same index as its name in strParameters.
            string[] strValues = { IsDotMatrix.ToString(), PageLength.ToString(), NoOfCopies.ToString(), GeneralClass.SwilConvert.ToString(IsThermal) };
            objwsGeneral.wsSetRptParameter(strParameters, strValues, "", false);
        }

        #endregion

        #region Base Layout

        /// <summary>
        /// Set layout from databse
        /// </summary>
        public override void SetGridLayout()
        {
            // Layout is only loaded when the price grid exists.
            if (this.ucPriceList.dgPriceList != null)
            {
                SetGridLayout(this.ucPriceList.dgPriceList);
            }
        }

        /// <summary>
        /// Set layout from databse
        /// </summary>
        public override void SetGridLayout(BrironexTrueDbGridNew dg)
        {
            // The layout name depends on PartyFlag, so a flag of 'C' loads "ucPriceList_C".
            FormName = "ucPriceList_" + PartyFlag.ToString();
            UIGeneral.SetGridLayout(dg, this, FormName, true);
        }

        /// <summary>
        /// Save Layout
        /// </summary>
        public override void BaseSaveLayout()
        {
            SaveLayout(this.Controls);
        }

        /// <summary>
        /// Save the current width of grids columns
        /// </summary>
        /// <param name="conCollection">this.Controls</param>
        public override void SaveLayout(Control.ControlCollection conCollection)
        {
            // Column widths and form position are saved first, then the price grid's layout under
            // the fixed name "ucPriceList_V", then a confirmation message is shown.
            SaveGridColProperties(conCollection);
            SetFormPosition();
            if (this.ucPriceList.dgPriceList != null)
            {
                UIGeneral.SaveLayout(this.ucPriceList.dgPriceList, this.ucPriceList.dgPriceList.Name, "ucPriceList_V");
            }

            SwilMessageBox MsgBox = new SwilMessageBox();
            MsgBox.Show(SystemClass.GlobalError.GetMessage("LaySave"), "Save Layout", true);
        }

        #endregion

        #region Optional Menu And Report Click Events

        /// <summary>
        /// The first option button exports the price grid to Excel.
        /// </summary>
        public override void BaseOptions1Click()
        {
            ExportToExcel(this.ucPriceList.dgPriceList);
        }

        #endregion

        #region OnKeyDown: Base FOrm Functionality
        /// <summary>
        /// Control Over keys either form level or Grid Level
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmPartyWisePriceList_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+G loads the layout, Alt+L saves it, Ctrl+Alt+B prints, Alt+V previews and Alt+O
            // opens print options; Ctrl+0 to Ctrl+4 run the option buttons.
            if (e.Shift == false && e.Control == false && e.Alt == true && e.KeyCode == Keys.G)
            {
                //To load layout
                SetGridLayout();
            }
            else if (e.Shift == false && e.Control == false && e.Alt == true && e.KeyCode == Keys.L)
            {
                //To Save layout            
                BaseSaveLayout();
            }
            else if (e.Shift == false && e.Control == true && e.Alt == true && e.KeyCode == Keys.B)
            {
                //To Set Print            
                BasePrint();
            }
            else if (e.Shift == false && e.Control == false && e.Alt == true && e.KeyCode == Keys.V)
            {
                //To Set preview            
                BasePreview();
            }
            else if (e.Shift == false && e.Control == false && e.Alt == true && e.KeyCode == Keys.O)
            {
                //To Show Print Option            
                BasePrintOption();
            }
            else if (e.Shift == false && e.Control == true && e.Alt == false && e.KeyCode == Keys.D0)
            {
                // Ctrl+0 exports to Excel directly instead of passing a button tag.
                BaseOptions1Click();
            }
            else if (e.Shift == false && e.Control == true && e.Alt == false && e.KeyCode == Keys.D1)
            {
                // Ctrl+1 to Ctrl+4 pass the tags of option buttons 2 to 5 to BaseOptionsClick.
                BaseOptionsClick(GeneralClass.SwilConvert.ToString(rbtnOption2.Tag));
            }
            else if (e.Shift == false && e.Control == true && e.Alt == false && e.KeyCode == Keys.D2)
            {
                BaseOptionsClick(GeneralClass.SwilConvert.ToString(rbtnOption3.Tag));
            }
            else if (e.Shift == false && e.Control == true && e.Alt == false && e.KeyCode == Keys.D3)
            {
                BaseOptionsClick(GeneralClass.SwilConvert.ToString(rbtnOption4.Tag));
            }
            else if (e.Shift == false && e.Control == true && e.Alt == false && e.KeyCode == Keys.D4)
            {
                BaseOptionsClick(GeneralClass.SwilConvert.ToString(rbtnOption5.Tag));
            }
        }

        #endregion

        #region Grid Events
        /// <summary>
        /// The new row is found in dsParty.PriceList by the grid's current row index, and each id
        /// is set only when its combo holds a value above zero.
        /// </summary>
        private void dgPriceList_OnAddNewRow(object sender, EventArgs e)
        {
            //Set Refer By in bands                             
            if (GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue) > 0)
            {
                dsParty.PriceList[ucPriceList.dgPriceList.Row].FKPartyID = GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue);
                dsParty.PriceList[ucPriceList.dgPriceList.Row].FKUserID = SystemClass.General.gblstrUserID;
            }

            // cboReferBy may be null; then the refer-by id is left unset.
            if (cboReferBy != null && GeneralClass.SwilConvert.ToInt64(cboReferBy.SelectedValue) > 0)
            {
                dsParty.PriceList[ucPriceList.dgPriceList.Row].FKReferByID = GeneralClass.SwilConvert.ToInt64(cboReferBy.SelectedValue);
                dsParty.PriceList[ucPriceList.dgPriceList.Row].FKUserID = SystemClass.General.gblstrUserID;
            }
        }
        #endregion
        #endregion

        #region Functions

        /// <summary>
        /// Exports only when the grid has rows; otherwise a no-data message appears, titled with at
        /// most the first 30 characters of the form text (a 40-character title gives its first 30).
        /// </summary>
        private void ExportToExcel(BrironexTrueDbGridNew dgDtl)
        {
            bool blnRslt = false;

            if (dgDtl.RowCount > 0)
            {
                DataTable dtDelete = new DataTable();

                //Copy table to delete columns for export
                dsParty.EnforceConstraints = false;
                // The copy carries over the primary key, so without clearing it here, setting
                // every PKPriceListID to 0 below would break uniqueness. The source table gets its
                // primary key back once copied; EnforceConstraints stays false, as dsCustVend sets it.
                DataColumn[] PriceListKey = dsParty.PriceList.PrimaryKey;
                dsParty.PriceList.PrimaryKey = null;
                // A line added in the grid has no id yet, and the key left its column refusing
                // nulls, which the copy checks.
                dsParty.PriceList.PKPriceListIDColumn.AllowDBNull = true;
                dtDelete.PrimaryKey = null;
                // The copy is exported, so removing columns and zeroing ids below leaves the
                // grid's own table unchanged.
                dtDelete = dsParty.PriceList.Copy();
                dsParty.PriceList.PrimaryKey = PriceListKey;
                // These columns are internal ids, state flags and audit data, so they are left out
                // of the export.
                dtDelete.Columns.Remove("FKUserID");
                dtDelete.Columns.Remove("Party");
                dtDelete.Columns.Remove("FKPartyID");
                dtDelete.Columns.Remove("ModeForm");
                dtDelete.Columns.Remove("PrevModeForm");
                dtDelete.Columns.Remove("FKReferByID");
                dtDelete.Columns.Remove("DATE_MODIFIED");
                dtDelete.Columns.Remove("IsBatchApplied");
                dtDelete.Columns.Remove("IsColorApplied");

                // Every exported row gets PKPriceListID 0, so the file carries no database ids.
                foreach (DataRow dr in dtDelete.Rows)
                {
                    dr["PKPriceListID"] = 0;
                }

                // ExportToExcel returns false on failure, which shows an error message.
                blnRslt = Dravevo.Base.ExportData.ExportToExcel(dtDelete);
                if (!blnRslt)
                    SystemClass.GlobalError.Show("ProdExp", "Export Failed", MessageBoxButtons.OK);
            }
            else
                SystemClass.GlobalError.Show("NoDataExp", this.Text.Substring(0, System.Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
        }

        /// <summary>
        /// Preview print
        /// </summary>
        private void SetPrintPreview(string btnName)
        {
            // With no rows, a message naming the action is shown and nothing is saved or printed.
            if (dsParty.PriceList.Rows.Count <= 0)
            {
                SystemClass.GlobalError.Show("NoData", btnName, btnName + " Data");
                return;
            }

            bool blnRslt = true;

            //(* C1 Bug Resolution *)
            ucPriceList.dgPriceList.UpdateData();
            // Printing only happens once SaveData succeeds, so the printout matches what is
            // stored.
            blnRslt = SaveData();
            if (blnRslt)
            {
                try
                {
                    // Only the exact string "Preview" previews; any other value prints.
                    if (btnName == "Preview")
                    {
                        Dravevo.Base.PrintData.PrintPreview(this.ucPriceList.dgPriceList, this.Text, this.Text, true);
                    }
                    else
                    {
                        Dravevo.Base.PrintData.Print(this.ucPriceList.dgPriceList, this.Text, this.Text, true);
                    }


                }
                catch (Exception ex)
                {
                    // For example, a failed preview reports under "FrmPreviewInput".
                    SystemClass.GlobalError.ErrorHandling("NtConReqField", ex, true, ex.Message, "Frm" + btnName + "Input");
                }
            }
        }

        /// <summary>
        /// Hides layout and delete buttons and shows the view and options tabs and the print
        /// button.
        /// </summary>
        private void SetRibbonControls()
        {
            rbtnSetRibbonLayout.Visible = false;
            rbtnDelete.Visible = false;
            rtabView.Visible = true;
            rtabOptions.Visible = true;
            rbtnPrint.Visible = true;
        }

        /// <summary>
        ///To Export Excel
        /// </summary>
        public override void ExportToExcel()
        {
            // Exports only when the price grid exists.
            if (ucPriceList.dgPriceList != null)
            {
                ExportToExcel(ucPriceList.dgPriceList);
            }
        }

        #endregion

        #region Dispose
        /// <summary>
        /// 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "frmPartyWisePriceList";
        }

        #endregion
    }
}
