/*
 * Customer drop-down for a grid column. SetddProperties binds it to a wsCustomerService, its party
 * list table and the Customer column for both display and value. SetData refetches that table
 * through one of two service queries, and SetDropDown hides the Party and Vendor columns.
 * IsForPostingAc, FKAccountID and DocType decide which query SetData uses.
 */
using System;
using C1.Win.C1TrueDBGrid;
using System.Windows.Forms;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    public class ddCustomer : SwilDropDown 
    {
        private System.ComponentModel.IContainer components;

        private wsCustomerService objWsCustomer;
        public bool IsForPostingAc = false;
        public long FKAccountID = 0;
        public char DocType;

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
            // _DropDown
            // 
            this.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }


        public object TrnDate = DBNull.Value;
        public ddCustomer()
        {
            InitializeComponent();
            this.Name = "ddCustomer";
            this.Size = new System.Drawing.Size(200, 118);
        }

        public override void SetddProperties()
        {
            this.Tag = 205;
            this.FormInfo = "Dravevo.Sale.frmCustomerMaster";
            this.objWsCustomer = new wsCustomerService();
            this.objwsBase = objWsCustomer;
            this.dtList = objWsCustomer.dsPartyList.Transaction;
            this.UniqueColumn = objWsCustomer.UniqueColumn;
            this.DisplayMem = "Customer";
            this.ValueMem = "Customer";
        }

        /// <summary>
        /// RecordCount grows by Count on each call unless ResetRecordCount is set. With Count 50, a
        /// reset call asks for 50 rows, and the next two calls ask for 100 and then 150.
        /// </summary>
        public override void SetData()
        {
            if (ResetRecordCount)
            {
                RecordCount = this.Count;
            }
            else
            {
                RecordCount += Count;
            }
            // The posting-account query is used only when the flag is on and a positive account ID
            // is present; otherwise the general list filtered by DocType is fetched.
            if (IsForPostingAc && FKAccountID > 0)
            {
                objWsCustomer.wsGetCustomerListByPostingAc(Prefix, null, RecordCount, false, FKAccountID);
            }
            else
            {
                objWsCustomer.wsGetCustomerList(Prefix, null, RecordCount, true, DocType);
            }
            // dtList is taken again from the service after the fetch, so the drop-down refers to
            // the service's current table.
            dtList = objWsCustomer.dsPartyList.Transaction;
        }

        public override void SetDropDown()
        {
            base.SetDropDown();
            base.DisplayColumns["Party"].Visible = false;
            base.DisplayColumns["Vendor"].Visible = false;
        }


    }
}
