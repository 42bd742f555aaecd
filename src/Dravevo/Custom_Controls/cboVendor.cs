/*
 * A vendor picker built on cboParty. It loads vendor rows from a wsVendorServices object, accepts
 * free text, and matches that text to a vendor when focus leaves. Every constructor calls SetWS,
 * which ties the service's party table to the inherited list. SetDropDown and SetDropDownByID
 * refill that list by prefix or by id and hide the Party and Customer columns. currbal turns a
 * signed balance into a Cr or Dr string. Address builds multi-line text from the selected row's
 * columns.
 */
using System;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using C1.Win.C1TrueDBGrid;

using ZenroLor;
using wsTrekkerWinServices;
using GeneralClass;
using SystemClass;
using VelveMex;
using VelveMex.DataSets;

namespace Dravevo.Custom_Controls
{
    public class cboVendor : cboParty
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private BrironexToolTip ttVendor;
        private wsVendorServices objVendorServices;

        #endregion

        #region Standard

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cboVendor));
            this.ttVendor = new ZenroLor.BrironexToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this._dropDownList.Images.Add(((System.Drawing.Image)(resources.GetObject("_dropDownList.Images"))));
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #region Construtors

        public cboVendor()
        {
            InitializeComponent();

            // Typed text does not have to match a list entry while editing; OnLeave does the
            // matching.
            LimitToList = false;
            SetWS();
        }

        public cboVendor(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();

            SetProperties(x, y, width, height, Name, TabIndex, TabStop);

            LimitToList = false;
            SetWS();
        }

        public cboVendor(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop, object Tag)
        {
            InitializeComponent();

            SetProperties(x, y, width, height, Name, TabIndex, TabStop, Tag);

            LimitToList = false;
            SetWS();
        }
        #endregion

        #region ForCombo

        private void SetWS()
        {
            FormTag = 204;
            FormInfo = "Dravevo.Inventory.frmVendorMaster";

            objVendorServices = new wsVendorServices();
            objwsBase = objVendorServices;
            dtList = objVendorServices.dsPartyList.Transaction;

            UniqueColumn = objVendorServices.UniqueColumn;
            // Rows are shown by the Vendor column but stored by PKID, which OnLeave sets and
            // currbal reads back as a long.
            DisplayMem = "Vendor";
            ValueMem = "PKID";
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            // Reset to false on every paint, so any other value given to LimitToList lasts only
            // until the next repaint.
            LimitToList = false;
        }

        /// <summary>
        /// Asks the service for the selected vendor's balance. Zero or positive is Cr and negative
        /// is Dr, and the sign is dropped from the number: -250.5 gives 250.5 followed by Dr. With
        /// no selection, or a value of -1, the result is the fixed text 0.00 Cr and the service is
        /// not called.
        /// </summary>
        public override string currbal()
        {
            if (SelectedIndex != -1)
            {
                if (SelectedValue.ToString() != "-1")
                {
                    decimal netbal = 0;

                    netbal = objVendorServices.wsGetVendorCurrBal(SwilConvert.ToInt64(SelectedValue));

                    if (netbal >= 0)
                        return SwilConvert.ToString(Math.Abs(netbal)) + " Cr";
                    else
                        return SwilConvert.ToString(Math.Abs(netbal)) + " Dr";
                }
                else
                {
                    return "0.00 Cr";
                }
            }
            else
            {
                return "0.00 Cr";
            }
        }

        /// <summary>
        /// Uses the same sign rule, but reads CurrentBal from the first Balance row of the given
        /// dataset instead of calling the service, so that table needs at least one row.
        /// </summary>
        public override string currbal(dsParty dsParty)
        {
            decimal netbal = dsParty.Balance[0].CurrentBal;

            if (netbal >= 0)
                return SwilConvert.ToString(Math.Abs(netbal)) + " Cr";
            else
                return SwilConvert.ToString(Math.Abs(netbal)) + " Dr";
        }

        public override void SetDropDown(string Prefix, int RecordCount)
        {
            // When a posting account is set (FKAccountID above 0), vendors are fetched for that
            // account; otherwise they are fetched by DocType. Both fetches take the typed prefix,
            // TrnDate and the row limit.
            if (IsForPostingAc && FKAccountID > 0)
            {
                objVendorServices.wsGetVendorListByPostingAc(Prefix, TrnDate, RecordCount, FKAccountID);
            }
            else
            {
                objVendorServices.wsGetVendorList(Prefix, TrnDate, RecordCount, DocType);
            }

            dtList = objVendorServices.dsPartyList.Tables[0];

            GetddList();

            // Phone1, Phone2, Party and Customer are looked up by name, so the fetched table has
            // to contain them.
            this.Columns["Phone1"].Caption = "Phone";
            this.Columns["Phone2"].Caption = "Mobile";

            this.Splits[0].DisplayColumns["Party"].Visible = false;
            this.Splits[0].DisplayColumns["Customer"].Visible = false;

            // The selection is cleared after the reload, then restored from OldValue when that
            // holds a positive id.
            SelectedIndex = -1;

            if (OldValue > 0)
                this.SelectedValue = OldValue;
        }

        /// <summary>
        /// Loads the list for a single vendor id, with the same captions and hidden columns as
        /// SetDropDown, but leaves the current selection as it is.
        /// </summary>
        public override void SetDropDownByID(long PKID)
        {
            objVendorServices.wsGetVendorList(PKID);
            
            dtList = objVendorServices.dsPartyList.Tables[0];

            GetddList();

            this.Columns["Phone1"].Caption = "Phone";
            this.Columns["Phone2"].Caption = "Mobile";

            this.Splits[0].DisplayColumns["Party"].Visible = false;
            this.Splits[0].DisplayColumns["Customer"].Visible = false;
        }

        protected override void OnLeave(EventArgs e)
        {
            string strPartyName = this.Text;
            DataRow[] dr = null;
            string strField = "";
            
            // Blank text is not checked, so the box can be left empty.
            if (strPartyName.Trim().Length != 0)
            {
                if (dtList != null && dtList.Rows.Count > 0 && dtList.Columns.Count > 0)
                {
                    // Matches the typed text against name, alias and both phone columns in one
                    // filter. Each quote is doubled, so a name containing an apostrophe stays a
                    // valid literal in the filter.
                    dr = dtList.Select("Vendor ='" + strPartyName.Replace("'", "''") + "' OR Alias  ='" + strPartyName.Replace("'", "''") + "' OR Phone1 ='" + strPartyName.Replace("'", "''") + "' OR Phone2 ='" + strPartyName.Replace("'", "''") + "'");

                    // Several hits are narrowed field by field in the order Vendor, Alias, Phone1,
                    // Phone2, stopping at the first field that has any hit; strField records that
                    // field. For example, text equal to one vendor's name and another vendor's
                    // alias keeps only the name match.
                    if (dr.Length > 1)
                    {
                        dr = dtList.Select("Vendor ='" + strPartyName.Replace("'", "''") + "'");

                        if (dr.Length > 0)
                        {
                            strField = "Vendor";
                        }
                        else
                        {
                            dr = dtList.Select("Alias  ='" + strPartyName.Replace("'", "''") + "'");

                            if (dr.Length > 0)
                            {
                                strField = "Alias";
                            }
                            else
                            {
                                dr = dtList.Select("Phone1 ='" + strPartyName.Replace("'", "''") + "'");

                                if (dr.Length > 0)
                                {
                                    strField = "Phone1";
                                }
                                else
                                {
                                    dr = dtList.Select("Phone2 ='" + strPartyName.Replace("'", "''") + "'");

                                    if (dr.Length > 0)
                                    {
                                        strField = "Phone2";
                                    }
                                }
                            }
                        }
                    }
                }

      
                // A single hit is used directly. With several hits, the list is sorted by the
                // matched field, then the first row's PKID is selected.
                if (dr != null && dr.Length > 0)
                {

                    if (dr.Length > 1 && strField.Trim().Length > 0)
                    {
                        Sort(strField, C1.Win.C1List.SortDirEnum.Ascending);
                    }


                    SelectedValue = SwilConvert.ToInt64(dr[0]["PKID"]);
                }
                else
                {
                    // With no match, focus returns to the box with the text selected so it can be
                    // retyped. The text --New-- skips the warning and is not cleared.
                    this.Focus();
                    this.SelectAll();

                    if (strPartyName != "--New--")
                    {
                        GlobalError.Show("ValVend", "Warning", MessageBoxButtons.OK);


                        SelectedValue = DBNull.Value;
                        this.Text = "";
                    }
                }
            }

            base.OnLeave(e);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Built from the current row's column values in this order: address, then station unless
        /// it reads Not Define, then pincode when above zero, then phone and mobile on their own
        /// lines when not blank, then each non-empty licence number from LicDtl. The result is
        /// empty when nothing is selected or the id is not positive.
        /// </summary>
        public override string Address(dsParty dsParty)
        {
            string strAddress = string.Empty;

            if (SelectedIndex != -1 && SwilConvert.ToInt64(SelectedValue) > 0)
            {
                strAddress = Columns["Address"].Value.ToString();

                if (Columns["Station"].Value.ToString() != "Not Define")
                    strAddress += @" " + Columns["Station"].Value.ToString();

                if (SwilConvert.ToInt32(Columns["Pincode"].Value) > 0)
                    strAddress += @" " + Columns["Pincode"].Value.ToString();

                if (Columns["Phone1"].Value.ToString().Trim().Length > 0)
                    strAddress += "\r\n" + @"PhoneNo- " + Columns["Phone1"].Value.ToString();

                if (Columns["Phone2"].Value.ToString().Trim().Length > 0)
                    strAddress += "\r\n" + @"MobileNo- " + Columns["Phone2"].Value.ToString();
                
                foreach (drLicDtl dr in dsParty.LicDtl)
                {
                    if (dr.LicNo != string.Empty)
                    {
                        strAddress += "\r\n" + dr.LicNo;
                    }
                }
            }

            return strAddress;
        }

        /// <summary>
        /// Gives the same text as the overload that takes a dataset, but without licence numbers.
        /// </summary>
        public override string Address()
        {
            string strAddress = string.Empty;

            if (SelectedIndex != -1 && SwilConvert.ToInt64(SelectedValue) > 0)
            {
                strAddress = Columns["Address"].Value.ToString();

                if (Columns["Station"].Value.ToString() != "Not Define")
                    strAddress += @" " + Columns["Station"].Value.ToString();

                if (SwilConvert.ToInt32(Columns["Pincode"].Value) > 0)
                    strAddress += @" " + Columns["Pincode"].Value.ToString();

                if (Columns["Phone1"].Value.ToString().Trim().Length > 0)
                    strAddress += "\r\n" + @"PhoneNo- " + Columns["Phone1"].Value.ToString();

                if (Columns["Phone2"].Value.ToString().Trim().Length > 0)
                    strAddress += "\r\n" + @"MobileNo- " + Columns["Phone2"].Value.ToString();
            }

            return strAddress;
        }
        #endregion
    }
}
