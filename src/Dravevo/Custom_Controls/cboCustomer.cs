/*
 * A customer picker that gets its rows from a customer web service and lets the user type free
 * text, which is matched to a customer when the control loses focus. Every constructor calls
 * SetWS, which wires the service into the inherited members (objwsBase, dtList, UniqueColumn and
 * the display and value column names). SetDropDown and SetDropDownByID refill dtList from the
 * service's dsPartyList and rebuild the columns through the base GetddList. OnLeave searches
 * dtList for the typed text and sets SelectedValue to a customer PKID, or clears the entry when
 * validation is on. Address and currbal build printable strings for the selected row, either
 * through extra service calls or from a supplied dsParty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using ZenroLor;
using C1.Win.C1List;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Text;
using System.Resources;
using System.Web.Services;
using System.ComponentModel.Design;
using GeneralClass;
using SystemClass;

using VelveMex;
using wsTrekkerWinServices;

using VelveMex.DataSets;

namespace Dravevo.Custom_Controls
{
    public partial class cboCustomer : Dravevo.Custom_Controls.cboParty
    {

        public delegate void MyEventHandlerOnCustomerChange(object sender, EventArgs e);



        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexToolTip ttCustomer;
        /// <summary>
        /// This is the single service instance behind every query in this class; SetWS also assigns
        /// it to objwsBase, so base-class code talks to the same object.
        /// </summary>
        private wsCustomerService objWsCustomer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cboCustomer));
            this.ttCustomer = new ZenroLor.BrironexToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // _dropDownList
            // 
            this._dropDownList.ColumnHeaders = true;
            this._dropDownList.ExtendRightColumn = true;
            this._dropDownList.Images.Add(((System.Drawing.Image)(resources.GetObject("_dropDownList.Images"))));
            this._dropDownList.PropBag = resources.GetString("_dropDownList.PropBag");
            // 
            // cboCustomer
            // 
            this.ColumnHeaders = true;
            this.ExtendRightColumn = true;
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.MouseEnter += new System.EventHandler(this.cboCustomer_MouseEnter);
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        public cboCustomer()
        {
            InitializeComponent();

            // Free typing must be allowed; otherwise OnLeave would never see text that is a name,
            // alias or phone number rather than a list entry.
            LimitToList = false;
            SetWS();

        }

        public cboCustomer(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();

            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            LimitToList = false;
            SetWS();
        }

        public cboCustomer(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop, object Tag)
        {
            InitializeComponent();

            SetProperties(x, y, width, height, Name, TabIndex, TabStop, Tag);
            LimitToList = false;
            SetWS();
        }

        private void SetWS()
        {
            // Ties the control to customer master data. The list shows the "Customer" column and
            // returns "PKID" as the value, and OnLeave depends on both columns.
            FormTag = 205;
            FormInfo = "Dravevo.Sale.frmCustomerMaster";

            objWsCustomer = new wsCustomerService();
            objwsBase = objWsCustomer;

            dtList = objWsCustomer.dsPartyList.Transaction;
            UniqueColumn = objWsCustomer.UniqueColumn;

            DisplayMem = "Customer";
            ValueMem = "PKID";
        }




        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // Reset on every paint, so free-text entry stays on even if other code turns
            // LimitToList back on.
            LimitToList = false;
        }

        public override void SetDropDown(string Prefix, int RecordCount)
        {
            // A customer list limited to a posting account is used only when that mode is on and
            // an account id is set; otherwise the general list is filtered by prefix, date and
            // DocType.
            if (IsForPostingAc && FKAccountID > 0)
            {
                objWsCustomer.wsGetCustomerListByPostingAc(Prefix, TrnDate, RecordCount, false, FKAccountID);
            }
            else
            {
                objWsCustomer.wsGetCustomerList(Prefix, TrnDate, RecordCount, true, DocType);
            }

            dtList = objWsCustomer.dsPartyList.Tables[0];
            // An empty result leaves the combo columns untouched, but dtList now points to the
            // empty table, so OnLeave will find no match.
            if (dtList.Rows.Count > 0)
            {

                base.GetddList();

                Columns["Phone1"].Caption = "Phone";
                Columns["Phone2"].Caption = "Mobile";

                Splits[0].DisplayColumns["Party"].Visible = false;
                Splits[0].DisplayColumns["Vendor"].Visible = false;

                // The selection is cleared and then restored to OldValue only when OldValue is
                // positive, so a previous customer stays selected after the rows are reloaded.
                SelectedIndex = -1;
                if (OldValue > 0)
                {
                    SelectedValue = OldValue;

                }
            }

        }

        public override void SetDropDownByID(long PKID)
        {
            // Loads the rows for one customer id. Unlike SetDropDown, this path rebuilds the
            // columns even when no row comes back and does not change the selection.
            objWsCustomer.wsGetCustomerList(PKID);

            dtList = objWsCustomer.dsPartyList.Tables[0];

            base.GetddList();

            Columns["Phone1"].Caption = "Phone";
            Columns["Phone2"].Caption = "Mobile";

            Splits[0].DisplayColumns["Party"].Visible = false;
            Splits[0].DisplayColumns["Vendor"].Visible = false;
        }

        private void cboCustomer_MouseEnter(object sender, System.EventArgs e)
        {
            // An Info back color together with empty text is taken as a required field left blank;
            // a balloon tip then shows for 1000 ms, offset 15 pixels from the control.
            if (BackColor == System.Drawing.SystemColors.Info && Text.Trim().Length == 0)
            {
                ttCustomer.IsBalloon = true;
                ttCustomer.Show("Empty Customer Name", this, 15, 15, 1000);
            }
        }

        // get address and licno for print
        public override string Address()
        {
            // Returns an empty string unless a row is selected and its value is a positive id. The
            // licence lookup is a service call made before the text is built.
            string strAddress = "";
            if (SelectedIndex != -1)
            {
                if (SwilConvert.ToInt64(SelectedValue) > 0)
                {
                    DataTable objLDt = objWsCustomer.wsGetLicDtl(SwilConvert.ToInt64(SelectedValue)).Tables["LicDetail"];

                    // Address and station are always joined. Pincode is added only when it parses
                    // above zero, and each phone only when not blank. For example, "12 Main Rd",
                    // "Pune", 0 and Phone1 "555" give "12 Main Rd Pune" followed by a line
                    // "PhoneNo- 555".
                    strAddress = Columns["Address"].Value + " " + Columns["Station"].Value;
                    if (SwilConvert.ToInt32(Columns["Pincode"].Value) > 0)
                    {
                        strAddress = strAddress + " " + Columns["Pincode"].Value;
                    }

                    if (Columns["Phone1"].Value.ToString().Trim().Length > 0)
                    {
                        strAddress = strAddress + "\r\nPhoneNo- " + Columns["Phone1"].Value;
                    }
                    if (Columns["Phone2"].Value.ToString().Trim().Length > 0)
                    {
                        strAddress = strAddress + "\r\nMobileNo- " + Columns["Phone2"].Value;
                    }
                    if (objLDt != null && objLDt.Rows.Count > 0)
                    {
                        foreach (DataRow rtnRow in objLDt.Rows)
                        {
                            // Each non-blank licence number goes on its own line after the phone
                            // lines.
                            if (rtnRow["No"].ToString().Trim().Length > 0)
                            {
                                strAddress = strAddress + "\r\n" + rtnRow["No"].ToString();
                            }
                        }
                    }
                }
            }
            return strAddress;
        }
        // get current balance of selected customer
        public override string currbal()
        {
            // With no selection, or a selected value of "-1", the result is "0.00 Dr" and no
            // service call is made.
            if (SelectedIndex != -1)
            {
                if (SelectedValue.ToString() != "-1")
                {
                    decimal rtnBal = 0.0m;
                    rtnBal = objWsCustomer.wsGetCostomerCurrBal(SwilConvert.ToInt64(SelectedValue));
                    // The sign picks the suffix and only the absolute value is printed: -150 gives
                    // "150 Cr", 200 gives "200 Dr", and zero counts as Dr.
                    if (rtnBal < 0)
                    {
                        return SwilConvert.ToString(Math.Abs(rtnBal)) + " Cr";
                    }
                    else
                    {
                        return SwilConvert.ToString(Math.Abs(rtnBal)) + " Dr";
                    }

                }
                else
                {
                    return "0.00 Dr";
                }
            }
            else
            {
                return "0.00 Dr";
            }
        }

        public override string currbal(dsParty dsParty)
        {
            decimal rtnBal = 0.0m;
            // Only the first Balance row is read; with no rows the balance is taken as zero and
            // labelled Dr.
            if (dsParty.Balance.Count > 0)
            {
                rtnBal = dsParty.Balance[0].CurrentBal;
            }
            if (rtnBal < 0)
            {
                return SwilConvert.ToString(Math.Abs(rtnBal)) + " Cr";
            }
            else
            {
                return SwilConvert.ToString(Math.Abs(rtnBal)) + " Dr";
            }
        }

        /// <summary>
        /// Same layout as Address(), but it makes no service call: a station of "Not Define" is
        /// left out, and licence numbers come from the LicDtl rows of the supplied dsParty.
        /// </summary>
        public override string Address(dsParty dsParty)
        {
            string rtnAdd = "";
            if (SelectedIndex != -1)
            {
                if (SwilConvert.ToInt64(SelectedValue) > 0)
                {
                    rtnAdd = Columns["Address"].Value.ToString();

                    if (Columns["Station"].Value.ToString() != "Not Define")
                    {
                        rtnAdd = rtnAdd + " " + Columns["Station"].Value;
                    }

                    if (SwilConvert.ToInt32(Columns["Pincode"].Value) > 0)
                    {
                        rtnAdd = rtnAdd + " " + Columns["Pincode"].Value;
                    }

                    if (Columns["Phone1"].Value.ToString().Trim().Length != 0)
                    {
                        rtnAdd = rtnAdd + "\r\nPhoneNo- " + Columns["Phone1"].Value;
                    }
                    if (Columns["Phone2"].Value.ToString().Trim().Length != 0)
                    {
                        rtnAdd = rtnAdd + "\r\nMobileNo- " + Columns["Phone2"].Value;
                    }

                    foreach (drLicDtl rw in dsParty.LicDtl)
                    {
                        if (rw.LicNo != string.Empty)
                        {
                            rtnAdd = rtnAdd + "\r\n" + rw.LicNo;
                        }
                    }
                }
            }
            return rtnAdd;
        }

        protected override void OnLeave(System.EventArgs e)
        {
            // Resolves typed text to a customer when focus leaves. The combined filter searches
            // Customer, Alias, Phone1 and Phone2 at once; single quotes are doubled so a name such
            // as O'Neil stays a valid DataTable.Select literal.
            string AddressStr = Text;
            DataRow[] Dr = null;
            String SortColumn = "";
            if (AddressStr.Trim().Length != 0)
            {

                if (dtList != null)
                {
                    if (dtList.Rows.Count > 0)
                    {
                        if (dtList.Columns.Count > 0)
                        {
                            Dr = dtList.Select("Customer ='" + AddressStr.Replace("'", "''") + "' OR Alias  ='" + AddressStr.Replace("'", "''") + "' OR Phone1 ='" + AddressStr.Replace("'", "''") + "' OR Phone2 ='" + AddressStr.Replace("'", "''") + "'");

                            // More than one hit narrows the search column by column in the order
                            // Customer, Alias, Phone1, Phone2. The first column with any hit
                            // supplies the rows, and its name is kept for sorting. A single hit
                            // keeps SortColumn empty.
                            if (Dr.Length > 1)
                            {
                                Dr = dtList.Select("Customer ='" + AddressStr.Replace("'", "''") + "'");
                                if (Dr.Length > 0)
                                {
                                    SortColumn = "Customer";
                                }
                                else
                                {
                                    Dr = dtList.Select("Alias  ='" + AddressStr.Replace("'", "''") + "'");
                                    if (Dr.Length > 0)
                                    {
                                        SortColumn = "Alias";
                                    }
                                    else
                                    {
                                        Dr = dtList.Select("Phone1 ='" + AddressStr.Replace("'", "''") + "'");
                                        if (Dr.Length > 0)
                                        {
                                            SortColumn = "Phone1";
                                        }
                                        else
                                        {
                                            Dr = dtList.Select("Phone2 ='" + AddressStr.Replace("'", "''") + "'");
                                            if (Dr.Length > 0)
                                            {
                                                SortColumn = "Phone2";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


                // When rows were found, the first one's PKID becomes the value. The combo is
                // sorted by the matched column only when several rows share the text.
                if (Dr != null && Dr.Length > 0)
                {
                    if (Dr.Length > 1)
                    {
                        if (SortColumn.Trim().Length > 0)
                        {
                            Sort(SortColumn, C1.Win.C1List.SortDirEnum.Ascending);
                        }
                    }
                    SelectedValue = GeneralClass.SwilConvert.ToInt64(Dr[0]["PKID"]);
                }
                else
                {
                    // With no match, the user is kept in the field only when CheckTextValidation
                    // is on. The text is selected, and unless it is the "--New--" entry a warning
                    // is shown and the value and text are cleared.
                    if (CheckTextValidation)
                    {
                        Focus();
                        SelectAll();
                        if (AddressStr != "--New--")
                        {
                            SystemClass.GlobalError.Show("NtValCust", "Warning", MessageBoxButtons.OK);
                            SelectedValue = DBNull.Value;
                            Text = "";
                        }
                    }
                }
            }
            // The base handler always runs, whether the text was resolved, cleared or left as is.
            base.OnLeave(e);
        }
    }
}
