/*
 * Builds a drop-down grid of ledger accounts fetched through a ledger-account service object.
 * SetddProperties creates that service and points display and value at its unique column. SetData
 * uses the service, so it needs SetddProperties to have run first. SetData picks one of three
 * queries: bank accounts only, accounts filtered by AccountSelectionBy and FKID, or all accounts
 * minus the excluded groups. It then takes the service's AccountMas table as dtList. Callers set
 * the public flags and fields before data is loaded.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1List;
using ZenroLor;
using VelveMex;
using VelveMex.DataSets;
using GeneralClass;


namespace Dravevo.Custom_Controls
{
    public class ddAccounts : SwilDropDown
    {
        private System.ComponentModel.IContainer components;
        wsTrekkerWinServices.wsLedgerAccount objwsLedger;

        /// <summary>
        /// When true, SetData ignores the prefix, the running record count and every filter, and
        /// requests bank accounts only.
        /// </summary>
        public bool IsBankAccounts = false;
        /// <summary>
        /// FKID matters only together with a non-empty AccountSelectionBy. A value of zero or less
        /// falls through to the group-exclusion query.
        /// </summary>
        public long FKID=0;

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

            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // RowDivider
            // 
            this.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            // 
            // ddAccounts
            // 
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #region  Properties

        /// <summary>
        /// Each of these flags, when false, adds its group id to the exclusion list built in
        /// SetData. With all flags true, an empty list is sent.
        /// </summary>
        public bool AllowCash = true;
        public bool AllowBank = true;
        public bool AllowBankOD = true;
        public bool AllowSundryDebtors = true;
        public bool AllowSundryCreditors = true;
        public string AccountSelectionBy = "";

        /// <summary>
        /// Holds the comma-terminated list of excluded group ids, each padded to 12 characters. It
        /// is rebuilt on every group-exclusion query, but the AccountSelectionBy query sends
        /// whatever value it last held.
        /// </summary>
        string NAFKAccGrpID = "";

      #endregion

        #region Constructor...

        public ddAccounts()
        {
            InitializeComponent();
           
        }

        public ddAccounts(bool IsBankAccounts)
        {
            InitializeComponent();
            this.IsBankAccounts = IsBankAccounts;
        }


        public ddAccounts(int width, int height, string Name, bool IsVisible)
        {
            InitializeComponent();
            SetProperties(width, height, Name, IsVisible);
        }

        #endregion
        #region overridden functions

        public override void SetddProperties()
        {
          
            this.Name = "ddAccounts";
            this.Size = new System.Drawing.Size(200, 200);
            this.Tag = 143;
            this.FormInfo = "Dravevo.Account.frmLedgerAccount";
            objwsLedger = new wsTrekkerWinServices.wsLedgerAccount();
            objwsBase = objwsLedger;
            UniqueColumn = objwsLedger.UniqueColumn;
            DisplayMem = UniqueColumn;
            ValueMem = UniqueColumn;
        }


        /// <summary>
        /// RecordCount either restarts at Count or grows by Count, and that running total is passed
        /// to the list queries. For example, with Count at 50, successive non-reset calls send 50,
        /// 100 and 150.
        /// </summary>
        public override void SetData()
        {
            if (this.ResetRecordCount)
            {
                this.RecordCount = this.Count;
            }
            else
            {
                this.RecordCount += this.Count;
            }

            if (this.IsBankAccounts)
            {
                objwsLedger.wsGetBankAccount("",true);
            }
            else if (AccountSelectionBy != "" && FKID > 0)
            {
                objwsLedger.wsGetAccountList(this.Prefix, this.RecordCount, NAFKAccGrpID, AccountSelectionBy, FKID);
            }
            else
            {
                // NAFKAccGrpID is cleared first, so only the groups excluded by the current flags
                // are sent.
                NAFKAccGrpID = "";
                if (!AllowCash)
                {
                    // For example, a group id of 5 becomes "5" followed by 11 spaces and then a
                    // comma.
                    NAFKAccGrpID += SwilConvert.ToString(SystemClass.General.gblintCashGroup).PadRight(12, ' ') + ",";
                }
                if (!AllowBank)
                {
                    NAFKAccGrpID += SwilConvert.ToString(SystemClass.General.gblintBankGroup).PadRight(12, ' ') + ",";
                }
                if (!AllowBankOD)
                {
                    NAFKAccGrpID += SwilConvert.ToString(SystemClass.General.gblintBankGroup).PadRight(12, ' ') + ",";
                }
               
                if (!AllowSundryCreditors)
                {
                    NAFKAccGrpID += SwilConvert.ToString(SystemClass.General.gblintSundryCreditors).PadRight(12, ' ') + ",";
                }
                if (!AllowSundryDebtors)
                {
                    NAFKAccGrpID += SwilConvert.ToString(SystemClass.General.gblintSundryDebtors).PadRight(12, ' ') + ",";
                }

                objwsLedger.wsGetAccountList(this.Prefix, this.RecordCount, NAFKAccGrpID);
            }
            // The table is read back after every branch, so dtList always holds the result of the
            // query just run.
            this.dtList = objwsLedger.dsLedgerAccountList.AccountMas;
        }
      #endregion
    }
}
