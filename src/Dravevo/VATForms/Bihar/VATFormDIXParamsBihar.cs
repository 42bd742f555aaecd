/*
 * Collects print options for the Bihar Form D-IX report, in a sales or purchase mode chosen by the
 * constructor string, and passes them to other code through public static fields. On load it
 * fetches customers, vendors and tax types from web services and fills the two combo boxes with
 * defaults. It then overwrites the controls with the last saved values through RestoreParameters.
 * The Customer/Vendor, Vendor and Tax Types buttons open a multi-selection dialog and copy its
 * shared result tables into the static DataTables. OK copies the control values to the statics,
 * requires at least one checked party and one checked tax type, saves the settings and closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dravevo.VATForms.Bihar
{
    public partial class VATFormDIXParamsBihar : Dravevo.Custom_Controls.BrironexForm
    {
        /// <summary>
        /// Mode string. "Sales" selects customer lists, sales tax types and the sales parameter
        /// key; any other value, including null from the parameterless constructor, takes the
        /// vendor/purchase branch.
        /// </summary>
        String sType;
        /// <summary>
        /// Web service proxies created with each form instance. The customer, vendor and tax calls
        /// run in the Load handler, and the general service stores and reads the saved parameters.
        /// </summary>
        wsTrekkerWinServices.wsCustomerService objwsCustomer = new wsTrekkerWinServices.wsCustomerService();
        wsTrekkerWinServices.wsVendorServices objwsVendor = new wsTrekkerWinServices.wsVendorServices();
        wsTrekkerWinServices.wsTaxMaster objwsTaxTypes = new wsTrekkerWinServices.wsTaxMaster();
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        /// <summary>
        /// Source lists for the selection dialogs, replaced by the service results in the Load
        /// handler.
        /// </summary>
        DataSet dsCustomer = new DataSet();
        DataSet dsVendor = new DataSet();
        DataSet dsTaxTypes = new DataSet();

        /// <summary>
        /// These selections are static, so they outlive this form instance and can be read by other
        /// code. A later opening starts with the previous run's rows unless a selection dialog
        /// replaces them. btnOK_Click checks dtParty and dtTaxTypes for rows whose CheckIt column
        /// is True.
        /// </summary>
        public static DataTable dtTaxTypes = new DataTable();
        public static DataTable dtParty = new DataTable();
        public static DataTable dtVendor = new DataTable();
        public static DataTable dtVendorLic = new DataTable();
        public static DataTable dtPartyLic = new DataTable();


        /// <summary>
        /// Outputs of btnOK_Click. They are written before its validation, so an OK that is
        /// rejected still leaves them set to the dialog's current values.
        /// </summary>
        public static string BookNo;
        public static string SlNo;
        public static string Status;
        public static string StartSlNo;
        public static bool lPrintNetAmt;
        public static bool lCounterfoil;
        public static bool lOriginal;
        public static bool lDuplicate;
        public static bool lPrintVendorList;
        public static bool lPrintTaxableAmt;
        public static bool lPrintTaxAmt;
        public static bool lPrintSaleValue;
        public static string FilingDate;
        public static string PartyStatus;
        /// <summary>
        /// Number of detail copies: 1 to 3 from the matching combo text, and 0 for "DO NOT PRINT"
        /// or any other text.
        /// </summary>
        public static int DetailCopies;

        public VATFormDIXParamsBihar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the mode before InitializeComponent; the mode is read only later, in Load and in
        /// the button handlers.
        /// </summary>
        public VATFormDIXParamsBihar(String lType)
        {
            sType = lType;
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            BookNo = txtBookNo.Text;
            Status = txtStatus.Text;
            SlNo = txtSlNo.Text;
            StartSlNo = txtStartSlNo.Text;
            // Maps the combo text to a count; for example, "TWO COPIES" gives 2. The comparison is
            // exact, so restored text that differs in case or spacing falls through to 0.
            if (cmbPrintDetail.Text == "ONE COPY")
            {
                DetailCopies = 1;
            }
            else if (cmbPrintDetail.Text == "TWO COPIES")
            {
                DetailCopies = 2;
            }
            else if (cmbPrintDetail.Text == "THREE COPIES")
            {
                DetailCopies = 3;
            }
            else
            {
                DetailCopies = 0;
            }

            lPrintNetAmt = chkPrintNetAmt.Checked;
            lPrintTaxableAmt = chkPrintTaxableAmt.Checked;
            lPrintTaxAmt = chkPrintTaxAmt.Checked;
            lPrintSaleValue = chkPrintSaleValue.Checked;
            lCounterfoil = chkCounterfoil.Checked;
            lOriginal = chkOriginal.Checked;
            lDuplicate = chkDuplicate.Checked;
            lPrintVendorList = ChkPrintVendorList.Checked;
            // Converts the picker value and takes the seventh entry of the current culture's
            // DateTime format list, so the stored text follows the machine's culture.
            FilingDate = GeneralClass.SwilConvert.ToDateTime(dtpFilingDate.Value).GetDateTimeFormats()[6].ToString();
            PartyStatus = cmbPartyStatus.Text.Trim();

            string lType;
            // lType only names the missing selection in the error message.
            if (sType == "Sales")
            {
                lType = "Customer";
            }
            else
            {
                lType = "Vendor";
            }
            // Requires at least one party row with CheckIt True. An empty table and a table with
            // nothing checked give the same error, and the form stays open.
            if (dtParty.Rows.Count > 0)
            {
                if (dtParty.Select("CheckIt=True").Length == 0)
                {
                    SystemClass.GlobalError.Show("Select", lType, "");
                    return;
                }
            }
            else
            {
                SystemClass.GlobalError.Show("Select", lType, "");
                return;
            }
            // Applies the same rule to tax types, checked only after the party check passes.
            if (dtTaxTypes.Rows.Count > 0)
            {
                if (dtTaxTypes.Select("CheckIt=True").Length == 0)
                {
                    SystemClass.GlobalError.Show("TaxType");
                    return;
                }
            }
            else
            {
                SystemClass.GlobalError.Show("TaxType");
                return;
            }

            // Parameters are saved only after both checks pass, and then the form closes.
            SaveParameters();

            this.Close();
        }

        /// <summary>
        /// Stores the current control values under a key for each mode, so sales and purchase runs
        /// keep separate settings that RestoreParameters reads back.
        /// </summary>
        public void SaveParameters()
        {
            string lFormType;
            if (sType == "Sales")
            {
                lFormType = "VAT Form - DIX - Sales(Bihar)";
            }
            else
            {
                lFormType = "VAT Form - DIX - Purchase(Bihar)";
            }

            // The two arrays are matched by position, 16 names to 16 values. Adding a parameter
            // means adding to both arrays at the same index and handling its name in
            // RestoreParameters.
            string[] lstrParameterName = { "SlNo", "BookNo", "iSerialNo", "DetailCopy", "Status", "TinMode", "DateOfFiling", "lCounterfoil","lOriginal","lDuplicate"
                                        ,"lSkip","lSaleValue","lNetAmt","lTaxableAmt","lTaxAmt","lVendorList"};
            // Values are control texts and booleans converted to strings. DetailCopy holds the
            // combo's display text, not the copy count, and DateOfFiling holds the picker's Text
            // rather than the FilingDate string built in btnOK_Click.
            string[] lstrDefaultValue = {txtSlNo.Text ,txtBookNo.Text,txtStartSlNo.Text, cmbPrintDetail.Text,txtStatus.Text,cmbPartyStatus.Text, 
                                          dtpFilingDate.Text, 
                                          GeneralClass.SwilConvert.ToString(chkCounterfoil.Checked),
                                          GeneralClass.SwilConvert.ToString(chkOriginal.Checked),
                                          GeneralClass.SwilConvert.ToString(chkDuplicate.Checked),
                                          GeneralClass.SwilConvert.ToString(chkPageSkip.Checked), 
                                          GeneralClass.SwilConvert.ToString(chkPrintSaleValue.Checked), 
                                          GeneralClass.SwilConvert.ToString(chkPrintNetAmt.Checked), 
                                          GeneralClass.SwilConvert.ToString(chkPrintTaxableAmt.Checked), 
                                          GeneralClass.SwilConvert.ToString(chkPrintTaxAmt.Checked),
                                          GeneralClass.SwilConvert.ToString(ChkPrintVendorList.Checked)};

            objwsGeneral.wsSetRptParameter(lstrParameterName, lstrDefaultValue, lFormType, false);
        }

        /// <summary>
        /// Reads the saved rows for this mode and applies each one whose ParameterName matches a
        /// known name. Unknown names are ignored, and names that are absent leave the Load defaults
        /// in place. If a name appears twice, the later row wins.
        /// </summary>
        public void RestoreParameters()
        {
            string lFormType;
            if (sType == "Sales")
            {
                lFormType = "VAT Form - DIX - Sales(Bihar)";
            }
            else
            {
                lFormType = "VAT Form - DIX - Purchase(Bihar)";
            }

            DataSet ds = new DataSet();
            ds = objwsGeneral.GetRptParameter(lFormType);
            // Reads the first table of the result; when it has zero rows, no control changes.
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int lintRow = 0; lintRow < ds.Tables[0].Rows.Count; lintRow++)
                {
                    if (ds.Tables[0].Rows[lintRow]["ParameterName"].ToString() == "SlNo")
                    {
                        txtSlNo.Text = GeneralClass.SwilConvert.ToString(ds.Tables[0].Rows[lintRow]["ParameterValue"]);
                    }
                    if (ds.Tables[0].Rows[lintRow]["ParameterName"].ToString() == "BookNo")
                    {
                        txtBookNo.Text = GeneralClass.SwilConvert.ToString(ds.Tables[0].Rows[lintRow]["ParameterValue"]);
                    }
                    if (ds.Tables[0].Rows[lintRow]["ParameterName"].ToString() == "iSerialNo")
                    {
                        txtStartSlNo.Text = GeneralClass.SwilConvert.ToString(ds.Tables[0].Rows[lintRow]["ParameterValue"]);
                    }
                    if (ds.Tables[0].Rows[lintRow]["ParameterName"].ToString() == "DetailCopy")
                    {
                        cmbPrintDetail.Text = GeneralClass.SwilConvert.ToString(ds.Tables[0].Rows[lintRow]["ParameterValue"]);                        
                    }
                    if (ds.Tables[0].Rows[lintRow]["ParameterName"].ToString() == "Status")
                    {
                        txtStatus.Text = GeneralClass.SwilConvert.ToString(ds.Tables[0].Rows[lintRow]["ParameterValue"]);
                    }
                    if (ds.Tables[0].Rows[lintRow]["ParameterName"].ToString() == "TinMode")
                    {
                        cmbPartyStatus.Text = GeneralClass.SwilConvert.ToString(ds.Tables[0].Rows[lintRow]["ParameterValue"]);
                    }
                    if (ds.Tables[0].Rows[lintRow]["ParameterName"].ToString() == "DateOfFiling")
                    {
                        dtpFilingDate.Text = GeneralClass.SwilConvert.ToString(ds.Tables[0].Rows[lintRow]["ParameterValue"]);
                    }
                    if (ds.Tables[0].Rows[lintRow]["ParameterName"].ToString() == "lCounterfoil")
                    {
                        chkCounterfoil.Checked = GeneralClass.SwilConvert.ToBoolean(ds.Tables[0].Rows[lintRow]["ParameterValue"]);
                    }
                    if (ds.Tables[0].Rows[lintRow]["ParameterName"].ToString() == "lOriginal")
                    {
                        chkOriginal.Checked = GeneralClass.SwilConvert.ToBoolean(ds.Tables[0].Rows[lintRow]["ParameterValue"]);
                    }
                    if (ds.Tables[0].Rows[lintRow]["ParameterName"].ToString() == "lDuplicate")
                    {
                        chkDuplicate.Checked = GeneralClass.SwilConvert.ToBoolean(ds.Tables[0].Rows[lintRow]["ParameterValue"]);
                    }
                    if (ds.Tables[0].Rows[lintRow]["ParameterName"].ToString() == "lSkip")
                    {
                        chkPageSkip.Checked = GeneralClass.SwilConvert.ToBoolean(ds.Tables[0].Rows[lintRow]["ParameterValue"]);
                    }
                    if (ds.Tables[0].Rows[lintRow]["ParameterName"].ToString() == "lSaleValue")
                    {
                        chkPrintSaleValue.Checked = GeneralClass.SwilConvert.ToBoolean(ds.Tables[0].Rows[lintRow]["ParameterValue"]);
                    }
                    // Setting Checked here fires the CheckedChanged handlers, so row order
                    // matters. If lSaleValue True comes before lNetAmt True, this line unchecks
                    // Print Sale Value, leaving only Net Amount checked.
                    if (ds.Tables[0].Rows[lintRow]["ParameterName"].ToString() == "lNetAmt")
                    {
                        chkPrintNetAmt.Checked = GeneralClass.SwilConvert.ToBoolean(ds.Tables[0].Rows[lintRow]["ParameterValue"]);
                    }
                    if (ds.Tables[0].Rows[lintRow]["ParameterName"].ToString() == "lTaxableAmt")
                    {
                        chkPrintTaxableAmt.Checked = GeneralClass.SwilConvert.ToBoolean(ds.Tables[0].Rows[lintRow]["ParameterValue"]);
                    }
                    if (ds.Tables[0].Rows[lintRow]["ParameterName"].ToString() == "lTaxAmt")
                    {
                        chkPrintTaxAmt.Checked = GeneralClass.SwilConvert.ToBoolean(ds.Tables[0].Rows[lintRow]["ParameterValue"]);
                    }
                    // Restoring this value also enables or disables the Vendor button through
                    // ChkPrintVendorList_CheckedChanged.
                    if (ds.Tables[0].Rows[lintRow]["ParameterName"].ToString() == "lVendorList")
                    {
                        ChkPrintVendorList.Checked = GeneralClass.SwilConvert.ToBoolean(ds.Tables[0].Rows[lintRow]["ParameterValue"]);
                    }
                }
            }
        }

        private void btnancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows the vendor picker. The dialog returns its results through the static dsList, which
        /// is cleared first so an earlier dialog's tables are not read as this one's.
        /// </summary>
        private void btnVendorList_Click(object sender, EventArgs e)
        {
            frmMultiSelectionBase.dsList.Tables.Clear();

            string[,] strGridSetting = new string[,]{{"Vendor", "Name", "163"},
                                                     {"Station","Station","90"},
                                                    };
            frmMultiSelectionBase frmMultiSelection = new frmMultiSelectionBase(dsVendor, strGridSetting, "Vendor", 305, 312, new Point(490, 150));
            frmMultiSelection.ShowDialog();

            // Results are copied only when the first table is named Transaction and has rows. A
            // cancelled or empty selection keeps the previous dtVendor and dtVendorLic.
            if (frmMultiSelectionBase.dsList.Tables.Count > 0)
            {
                if (frmMultiSelectionBase.dsList.Tables[0].TableName == "Transaction")
                {
                    if (frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0)
                    {
                        dtVendor = frmMultiSelectionBase.dsList.Tables["Transaction"].Copy();
                        dtVendorLic = frmMultiSelectionBase.dsList.Tables["Detail"].Copy();
                    }
                }
            }
        }

        /// <summary>
        /// Tax type picker; the first result table, whatever its name, becomes dtTaxTypes when it
        /// has rows.
        /// </summary>
        private void btnTaxTypes_Click(object sender, EventArgs e)
        {
            frmMultiSelectionBase.dsList.Tables.Clear();

            string[,] strGridSetting = new string[,]{{"Description", "Description", "193"},
                                                     {"Code","Code","60"},                             
                                                    };
            frmMultiSelectionBase frmMultiSelection = new frmMultiSelectionBase(dsTaxTypes, strGridSetting, "Tax Type", 305, 312, new Point(490, 150));
            frmMultiSelection.ShowDialog();

            if (frmMultiSelectionBase.dsList.Tables.Count > 0)
            {
                if (frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0)
                {
                    dtTaxTypes = frmMultiSelectionBase.dsList.Tables[0].Copy();
                }
            }
        }

        /// <summary>
        /// Sales mode picks customers and takes licence rows from LicDetail; the other mode picks
        /// vendors and takes licence rows from Detail. In both branches the second table is read by
        /// position. dtParty is then taken from Transaction, only when the first table has rows.
        /// </summary>
        private void btnParty_Click(object sender, EventArgs e)
        {
            frmMultiSelectionBase.dsList.Tables.Clear();
            if (sType == "Sales")
            {
                string[,] strGridSetting = new string[,]{{"Customer", "Name", "163"},                                                         
                                                         {"Station","Station","90"},
                                                        };
                frmMultiSelectionBase frmMultiSelection = new frmMultiSelectionBase(dsCustomer, strGridSetting, "Customer", 305, 312, new Point(490, 150));
                frmMultiSelection.ShowDialog();

                if (frmMultiSelectionBase.dsList.Tables.Count > 0)
                {
                    if (frmMultiSelectionBase.dsList.Tables[1].Rows.Count > 0)
                    {
                        dtPartyLic = frmMultiSelectionBase.dsList.Tables["LicDetail"].Copy();
                    }
                }
            }
            else
            {
                string[,] strGridSetting = new string[,]{{"Vendor", "Name", "163"},                                                         
                                                         {"Station","Station","90"},
                                                        };
                frmMultiSelectionBase frmMultiSelection = new frmMultiSelectionBase(dsVendor, strGridSetting, "Vendor", 305, 312, new Point(490, 150));
                frmMultiSelection.ShowDialog();

                if (frmMultiSelectionBase.dsList.Tables.Count > 0)
                {
                    if (frmMultiSelectionBase.dsList.Tables[1].Rows.Count > 0)
                    {
                        dtPartyLic = frmMultiSelectionBase.dsList.Tables["Detail"].Copy();
                    }
                }
            }

            if (frmMultiSelectionBase.dsList.Tables.Count > 0)
            {
                if (frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0)
                {
                    dtParty = frmMultiSelectionBase.dsList.Tables["Transaction"].Copy();
                }
            }
        }

        /// <summary>
        /// Order matters here: lists and combo items are set up first and defaults chosen, then
        /// RestoreParameters replaces them with saved values, so saved settings win over these
        /// defaults. The filing date starts as today unless a saved DateOfFiling exists.
        /// </summary>
        private void VATFormDIXParamsBihar_Load(object sender, EventArgs e)
        {
            dtpFilingDate.Value = DateTime.Today;
            dsCustomer = objwsCustomer.wsGetAllCustomer();
            dsVendor = objwsVendor.wsGetAllVendor();
            if (sType == "Sales")
            {
                // The tax service receives the empty dataset and its result replaces it; "S" or
                // "P" picks sales or purchase tax types.
                dsTaxTypes = objwsTaxTypes.wsGetTax(dsTaxTypes, "S");
            }
            else
            {
                dsTaxTypes = objwsTaxTypes.wsGetTax(dsTaxTypes, "P");
            }

            dtpFilingDate.CustomFormat = SystemClass.General.gblstrDateFormat;            
            dtpFilingDate.CustomFormat = SystemClass.General.gblstrDateFormat;

            if (sType == "Sales")
            {
                lblPrintForParty.Text = "Print For Customer";
                btnParty.Text = "C&ustomer";
            }
            else
            {
                lblPrintForParty.Text = "Print For Vendor";
                btnParty.Text = "&Vendor";
            }

            this.Location = new Point(3, 150);

            // Combo items are added in Load, so each new form instance starts with exactly these
            // entries. Their texts must match those compared in btnOK_Click.
            cmbPartyStatus.AddItem("WITH TIN");
            cmbPartyStatus.AddItem("WITHOUT TIN");
            cmbPartyStatus.AddItem("ALL");

            cmbPrintDetail.AddItem("DO NOT PRINT");
            cmbPrintDetail.AddItem("ONE COPY");
            cmbPrintDetail.AddItem("TWO COPIES");
            cmbPrintDetail.AddItem("THREE COPIES");

            cmbPartyStatus.SelectedItem = "ALL";
            cmbPrintDetail.SelectedItem = "ONE COPY";

            RestoreParameters();
        }


        /// <summary>
        /// Keeps the Vendor button enabled only while the vendor list is set to print.
        /// </summary>
        private void ChkPrintVendorList_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkPrintVendorList.Checked)
            {
                btnVendorList.Enabled = true;
            }
            else
            {
                btnVendorList.Enabled = false;
            }

        }

        /// <summary>
        /// Net amount and sale value exclude each other: checking one clears the other, but
        /// clearing one does not check the other, so both may end up unchecked. The designer checks
        /// both boxes before wiring these handlers, so both start checked until one of them
        /// changes.
        /// </summary>
        private void chkPrintNetAmt_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPrintNetAmt.Checked)
            {
                chkPrintSaleValue.Checked = false;
            }
        }

        /// <summary>
        /// Mirrors chkPrintNetAmt_CheckedChanged. Setting Checked false here raises that handler,
        /// which does nothing because its box is then unchecked, so the two handlers do not loop.
        /// </summary>
        private void chkPrintSaleValue_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPrintSaleValue.Checked)
            {
                chkPrintNetAmt.Checked = false;
            }
        }
    }
}
