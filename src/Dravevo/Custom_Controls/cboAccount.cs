/*
 * A combo box that lists ledger accounts from a wsLedgerAccount service and resolves typed text to
 * an account when focus leaves. SetWS, called by every constructor, attaches the service and sets
 * Account as the display column and PKAccountID as the value column. SetDropDown picks which list
 * to load from AccFlag, IsBankAccounts and the Allow flags, keeps the DataSet in dsAccount and
 * hands its first table to dtList before GetddList. OnLeave later matches typed text against that
 * same dsAccount.
 */
using System;
using System.Text;

namespace Dravevo.Custom_Controls
{
   public  class cboAccount : BrironexComboBox
    {
       wsTrekkerWinServices.wsLedgerAccount objwsLedger;
       /// <summary>
       /// Each flag left false adds its group id to the exclusion string built in SetDropDown; they
       /// only matter on the general path (AccFlag not C, V or R, and IsBankAccounts false).
       /// </summary>
       public bool AllowCash = true,AllowBank=true,AllowBankOD=true,AllowSundryDebtors=true,AllowSundryCreditors=true;
       System.ComponentModel.IContainer components;
       string NAFKAccGrpID="";
       public bool IsBankAccounts;
       /// <summary>
       /// Starts as an empty DataSet with no tables, so OnLeave skips matching until SetDropDown
       /// has loaded a list.
       /// </summary>
       System.Data.DataSet dsAccount = new System.Data.DataSet();
       /// <summary>
       /// Selects the list in SetDropDown: 'C', 'V' and 'R' load customer, vendor and credit card
       /// type accounts; 'A' and any other value use the general list.
       /// </summary>
       public char AccFlag = 'A';
        public cboAccount()
            : base()
        {
            InitializeComponent();
            this.LimitToList = false;
            SetWS();
        }
        public cboAccount(char AcFlag)
            :base()
        {
            InitializeComponent();
            this.LimitToList = false;
            SetWS();
            AccFlag = AcFlag;
        }
        public cboAccount(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
            : base()
        {
            InitializeComponent();
            this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            this.LimitToList = false;
            this.SetWS();
        }
        public cboAccount(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop,object Tag)
            : base()
        {
            InitializeComponent();
            this.SetProperties(x, y, width, height, Name, TabIndex, TabStop,Tag);
            this.LimitToList = false;
            this.Tag = Tag;
            this.SetWS();
        }
        private void SetWS()
        {
            this.FormTag = 143;
            this.FormInfo = "Dravevo.Account.frmLedgerAccount";
            this.objwsLedger = new wsTrekkerWinServices.wsLedgerAccount();
            this.objwsBase = this.objwsLedger;
            this.UniqueColumn = this.objwsLedger.UniqueColumn;
            this.DisplayMem = "Account";
            this.ValueMem = "PKAccountID";
        }
        public void SetDefaultSetting(char AccountFlag)
        {
            this.AccFlag = AccountFlag;
            this.LimitToList = false;
        }
        public override void SetDropDown(string Prefix, int RecordCount)
        {
            // Text is saved here and written back at the end so the user's typing survives the
            // list being reloaded.
            string strTemp = this.Text;
            if (this.AccFlag == 'C')
            {
                // The C, V and R branches ignore Prefix and RecordCount and load the full list
                // each call.
                this.dsAccount = this.objwsLedger.wsCustomerAccountGetAll();
                this.dtList = this.dsAccount.Tables[0];
                this.GetddList();
            }
            else if (this.AccFlag == 'V')
            {
                this.dsAccount = this.objwsLedger.wsVendorAccountGetAll();
                this.dtList = this.dsAccount.Tables[0];
                this.GetddList();
            }
            else if (this.AccFlag == 'R')
            {
                this.dsAccount = this.objwsLedger.wsCrCardTypeAccountGetAll();
                this.dtList = this.dsAccount.Tables[0];
                this.GetddList();
            }
            else
            {
                if (IsBankAccounts)
                {
                    // The return value is not used; as in the other branch, the result is read
                    // from dsLedgerAccountList after the if.
                    this.objwsLedger.wsGetBankAccount("", true); 
                }
                else
                {
                    // Reset on each call so exclusions from an earlier call do not pile up. Each
                    // excluded id is padded to 12 characters and followed by a comma: a group id
                    // of 7 gives "7" plus 11 spaces and ",".
                    NAFKAccGrpID = "";
                    if (!AllowCash)
                        NAFKAccGrpID = NAFKAccGrpID + GeneralClass.SwilConvert.ToString(SystemClass.General.gblintCashGroup).PadRight(12, ' ') + ",";
                    if (!AllowBank)
                        NAFKAccGrpID = NAFKAccGrpID + GeneralClass.SwilConvert.ToString(SystemClass.General.gblintBankGroup).PadRight(12, ' ') + ",";
                    if (!AllowBankOD)
                        NAFKAccGrpID = NAFKAccGrpID + GeneralClass.SwilConvert.ToString(SystemClass.General.gblintBankGroup).PadRight(12, ' ') + ",";
                    if (!AllowSundryCreditors)
                        NAFKAccGrpID = NAFKAccGrpID + GeneralClass.SwilConvert.ToString(SystemClass.General.gblintSundryCreditors).PadRight(12, ' ') + ",";
                    if (!AllowSundryDebtors)
                        NAFKAccGrpID = NAFKAccGrpID + GeneralClass.SwilConvert.ToString(SystemClass.General.gblintSundryDebtors).PadRight(12, ' ') + ",";
                    this.objwsLedger.wsGetAccountList(Prefix, RecordCount,NAFKAccGrpID);
                }
            	this.dsAccount = this.objwsLedger.dsLedgerAccountList;
                this.dtList = this.dsAccount.Tables[0];
                this.GetddList();
            }
            this.Text = strTemp;
        }
        public override void SetDropDownByID(Int64 PKID)
        {
            // Loads only the given account and does not update dsAccount, so OnLeave keeps
            // matching against the list from the last SetDropDown.
            this.objwsLedger.wsGetAccountList(PKID);
            this.dtList = this.objwsLedger.dsLedgerAccountList.Tables[0];
            this.GetddList();
        }
        public string  currbal()
        {
            // Returns "0.00 Cr" when nothing is selected, when the selected value is -1, or when
            // no row matches; otherwise it returns the balance, a space and the AmountCrDr text
            // from the fetched row.
            if (this.SelectedIndex != -1 && this.SelectedValue.ToString() != "-1")
            {
                wsTrekkerWinServices.wsLedgerAccount objwsledger1;
                // A separate service instance is used, so this lookup leaves objwsLedger's loaded
                // lists untouched.
                objwsledger1 = new wsTrekkerWinServices.wsLedgerAccount();
                System.Data.DataSet dsLedger;    
                dsLedger = objwsledger1.wsGetSingleLedgerAcc(GeneralClass.SwilConvert.ToInt64(this.SelectedValue));
                System.Data.DataRow[] dr;
                dr = dsLedger.Tables[0].Select("PKID = '" + GeneralClass.SwilConvert.ToInt64(this.SelectedValue) + "'");
                if (dr.Length > 0)
                {
                    return GeneralClass.SwilConvert.ToDecimal(dr[0]["CurrBal"]) + " " + dr[0]["AmountCrDr"].ToString();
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
        protected override void OnLeave(EventArgs e)
        {
            string strText = this.Text;
            if (strText.Trim().Length > 0 && this.dsAccount != null && this.dsAccount.Tables.Count>0 && this.dsAccount.Tables[0].Columns.Count > 0)
            {
                System.Data.DataTable dtable = this.dsAccount.Tables[0];
                string SortBy = "";
                // Single quotes are doubled for the DataTable.Select expression, so O'Neil is
                // searched as 'O''Neil'. A row matches if its Account, Alias, Phone1 or Phone2
                // equals the text.
                System.Data.DataRow[] drow1 = dtable.Select("Account ='" + strText.Replace("'", "''") + "' OR Alias  ='" + strText.Replace("'", "''") + "' OR Phone1 ='" + strText.Replace("'", "''") + "' OR Phone2 ='" + strText.Replace("'", "''") + "'");
                // With several matches the search narrows by column priority Account, Alias,
                // Phone1, Phone2, and SortBy records the column that matched; two rows with Alias
                // ABC and none with Account ABC keep both rows with SortBy Alias.
                if (drow1.Length > 1)
                {
                    drow1 = dtable.Select("Account ='" + strText.Replace("'", "''") + "'");
                    if (drow1.Length > 0)
                    {
                        SortBy = "Account";
                    }
                    else
                    {
                        drow1 = dtable.Select("Alias  ='" + strText.Replace("'", "''") + "'");
                        if (drow1.Length > 0)
                        {
                            SortBy = "Alias";
                        }
                        else
                        {
                            drow1 = dtable.Select("Phone1 ='" + strText.Replace("'", "''") + "'");
                            if (drow1.Length > 0)
                            {
                                SortBy = "Phone1";
                            }
                            else
                            {
                                drow1 = dtable.Select("Phone2 ='" + strText.Replace("'", "''") + "'");
                                if (drow1.Length > 0)
                                {
                                    SortBy = "Phone2";
                                }
                            }
                        }
                    }
                }
                if (drow1.Length > 0)
                {
                    // When rows are still tied, the drop-down is sorted on the matching column,
                    // then the first tied row in table order is selected by its PKAccountID.
                    if (drow1.Length > 1 && SortBy.Trim().Length > 0)
                        this.Sort(SortBy, C1.Win.C1List.SortDirEnum.Ascending);
                    this.SelectedValue = GeneralClass.SwilConvert.ToInt64(drow1[0]["PKAccountID"]);
                }
                else
                {
                    // No match: focus goes back with the text selected, and unless the text is
                    // --New-- the ValidAc warning is shown and the text is cleared.
                    this.Focus();
                    this.SelectAll();
                    if (strText != "--New--")
                    {
                        SystemClass.GlobalError.Show("ValidAc", "Warning", System.Windows.Forms.MessageBoxButtons.OK);
                        this.Text = "";
                    }
                }
            }
            base.OnLeave(e);
        }

       #region "Code generated by the Designer"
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
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cboAccount));
           ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
           // 
           // _dropDownList
           // 
           this._dropDownList.RowDivider.Color = global::System.Drawing.Color.DarkGray;
           this._dropDownList.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
           // 
           // _btn
           // 
           this.PropBag = resources.GetString("$this.PropBag");
           ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

       }
       #endregion

    }
}
