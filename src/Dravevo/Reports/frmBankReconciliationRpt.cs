/*
 * Report form that plugs a bank reconciliation report service into the shared report base. Both
 * constructors create the service and store it in objRpt. Loading turns the ribbon's Bank combo
 * into a bank-account picker and switches the grid to owner drawing, and each view of data groups
 * rows by "Transaction Type".
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using GeneralClass;
using Dravevo;
using Dravevo.Custom_Controls;

namespace Dravevo.Reports
{
    public class frmBankReconciliationRpt : frmReportbaseNew
    {
        #region "Declarations"
        wsTrekkerWinServices.Reports.wsBankReconciliationRpt objwsBankReconciliationRpt;
        public cboAccountHost cboBank;
        private System.ComponentModel.IContainer components;
        #endregion

        
        #region "CRUD"
        public frmBankReconciliationRpt()
            : base()
        {
            this.InitializeComponent();
            // One service instance is kept both in the typed field and in the base's objRpt.
            this.objRpt = objwsBankReconciliationRpt = new wsTrekkerWinServices.Reports.wsBankReconciliationRpt();
        }

        public frmBankReconciliationRpt(object Tag)
            : base()
        {
            InitializeComponent();
            this.objRpt = objwsBankReconciliationRpt = new wsTrekkerWinServices.Reports.wsBankReconciliationRpt();
            this.Tag = Tag;
        }
        #endregion
        
        
        #region "Methods"
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            fdgRpt.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;


            // Needs the selected ribbon tab to hold group "rgb1" with an item keyed "Bank"; the
            // cast throws if that item is not a cboAccountHost.
            cboBank = (cboAccountHost)rbnBase.SelectedTab.Groups["rgb1"].Items["Bank"];
            cboBank.IsBankAccounts = true;
            cboBank.SetDropDown();
        }

        public override void PostViewData()
        {
            base.PostViewData();
            // Runs after the base post-processing and replaces any earlier grouping with this
            // single column.
            this.GroupOn = new string[1] { "Transaction Type" };
        }
        #endregion

        #region "Designer"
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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Bank Reconciliation Report";
        }
        #endregion
    }
}
