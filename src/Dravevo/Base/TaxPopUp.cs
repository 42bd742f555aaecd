/*
 * Edits the tax links of one stock location in a popup, working directly on the parent
 * frmStockLocation's dsStockLocationList. The constructor takes the row index and parent form and
 * reads the location's PKID. On Load, a ucLocTax control is built over the same dataset, service
 * object and key, then docked into gbBase. Save asks the service to validate the dataset, marks
 * the untouched link rows and commits every pending change with AcceptChanges. Cancel rolls back
 * only the TaxLoc_Lnk table.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using wsTrekkerWinServices;
using VelveMex.DataSets;

using C1.Win.C1TrueDBGrid;
using C1.Win.C1Ribbon;
using System.ComponentModel;
using ZenroLor;
using Dravevo.Inventory;
using Dravevo.User_Controls;

namespace Dravevo.Base
{
    public class TaxPopUp : frmPopupBase
    {

        #region Components
        private System.ComponentModel.IContainer components;
        #endregion Components

        /// <summary>
        /// The marks btnSave_Click compares and sets on the tax link rows (an int ModeForm column),
        /// as BillingHeadPopUp marks its link rows with SystemClass.General.FormMode: Create a row
        /// added here, Update a row changed here, None a row that takes no part.
        /// </summary>
        private static class FormMode
        {
            public const int Create = (int)SystemClass.General.FormMode.Add;
            public const int Update = (int)SystemClass.General.FormMode.Edit;
            public const int None = (int)SystemClass.General.FormMode.None;
        }

        #region Declaration
        public dsStockLocation dsStockLocationList;
        private int RowNo;
        /// <summary>
        /// Key of the edited location row; it is passed to ucLocTax and written into FKLocationID
        /// of link rows on save.
        /// </summary>
        private long PKID;
        #endregion Declaration

        #region objects declaration
        public dsMessage dsMessages;
        private wsStockLocation wsobjStLoc;
        private frmStockLocation ParentTran;
        private ucLocTax ucLocTax;
        #endregion Objects Declaration

        #region Dispose Method
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose Method

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            C1.Win.C1TrueDBGrid.Style style37 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style38 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style39 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style40 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style41 = new C1.Win.C1TrueDBGrid.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaxPopUp));
            C1.Win.C1TrueDBGrid.Style style42 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style43 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style44 = new C1.Win.C1TrueDBGrid.Style();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbBase
            // 
            this.gbBase.Location = new System.Drawing.Point(12, 3);
            this.gbBase.Size = new System.Drawing.Size(644, 271);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(546, 286);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(475, 286);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReturnBack
            // 
            this.btnReturnBack.Location = new System.Drawing.Point(395, 332);
            // 
            // TaxPopUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(669, 340);
            this.Name = "TaxPopUp";
            this.Text = "Tax Details";
            this.Load += new System.EventHandler(this.TaxPopUp_Load);
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public TaxPopUp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The parameterless constructor only lays out the form; this one supplies the dataset and
        /// service that Load and Save use. For example, RowNo 2 takes PKID from Loc_Mas[2].
        /// </summary>
        public TaxPopUp(int RowNo,frmStockLocation ParentTran)
        {
            InitializeComponent();
            this.ParentTran = ParentTran;
            this.dsStockLocationList = ParentTran.dsStockLocationList;
            this.wsobjStLoc = (wsStockLocation)ParentTran.objwsBase;
            this.RowNo = RowNo;

            this.PKID = dsStockLocationList.Loc_Mas[RowNo].PKID;
        }

        private void SetFromLoad()
        {
            CreateControls();

            // ucLocTax's SetFormLoad runs only after the control exists and its ParentTran points
            // at this popup.
            ucLocTax.ParentTran = this;
            ucLocTax.SetFormLoad();

        }

        private void TaxPopUp_Load(object sender, EventArgs e)
        {
            this.SetFromLoad();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ValidData())
            {
                foreach (DataRow dr in dsStockLocationList.TaxLoc_Lnk.Rows)
                {
                    // Rows marked Create or Update keep their marks and values. Every other row
                    // gets None in both marks, has pFKTaxID and pFKDefaultTaxID copied from the
                    // current FKTaxID and FKDefaultTaxID, and is tied to this location's PKID.
                    if ((((drLocTax_Lnk)dr).ModeForm == FormMode.Create) || (((drLocTax_Lnk)dr).ModeForm == FormMode.Update))
                        continue;


                    ((drLocTax_Lnk)dr).ModeForm = FormMode.None;

                    ((drLocTax_Lnk)dr).PrevModeForm = FormMode.None;

                    ((drLocTax_Lnk)dr).pFKTaxID=((drLocTax_Lnk)dr).FKTaxID;
                    ((drLocTax_Lnk)dr).pFKDefaultTaxID = ((drLocTax_Lnk)dr).FKDefaultTaxID;
                    ((drLocTax_Lnk)dr).FKLocationID = PKID;

                }

                // AcceptChanges covers the whole dataset, not just TaxLoc_Lnk, so after it the
                // Cancel button's RejectChanges can no longer undo these edits.
                dsStockLocationList.AcceptChanges();

                this.Close();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Undoes link-table edits made since the last AcceptChanges; other tables of the
            // shared dataset keep their changes.
            dsStockLocationList.TaxLoc_Lnk.RejectChanges();
            this.Close();
        }

        private bool ValidData()
        {
            bool flag = true;

            // A fresh message set is made on each call, so only this run's messages count. Any
            // single message blocks the save and is listed in a frmDetailGridmsg under the text
            // stored for the SaveNtAllow key.
            dsMessages = new dsMessage();

            wsobjStLoc.wsValidLocTax(dsMessages, this.dsStockLocationList);

            if (dsMessages.Messages.Count > 0)
            {
                flag = false;

                frmDetailGridmsg Msg = new frmDetailGridmsg();
                Msg.Show(dsMessages.Messages, SystemClass.GlobalError.GetMessage("SaveNtAllow"), frmDetailGridmsg.BrironexMessageBoxButtons.OK);
            }
            return flag;
        }

        private void CreateControls()
        {
            this.ucLocTax = new Dravevo.User_Controls.ucLocTax(5,5,this.dsStockLocationList,this.ParentTran,this.wsobjStLoc,this.PKID);
            ucLocTax.Dock = DockStyle.Fill;

            this.gbBase.Controls.Add(ucLocTax);
        }
    }
}
