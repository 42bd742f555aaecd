/*
 * Edits the billing-head links of one transaction-series row in a popup. The popup shares the
 * parent form's dataset and web service object. The constructor reads the selected row's PKID and
 * TranType. Load asks the service for links only when the link table is empty, then binds the
 * grid, hides the key and mode columns and attaches the billing-head dropdown. Choosing a head
 * that another live row already uses is refused, and a delete only marks the row with ModeForm
 * Delete. Save normalizes the mode columns and accepts changes; Cancel rolls back the link table.
 */
using System;
using GeneralClass;
using VelveMex.DataSets;

namespace Dravevo.Base
{
    public class BillingHeadPopUp : frmPopupBase
    {
        public dsTransactionSeries dsTranSeriesList;//Global DataSet
        Inventory.TransactionSeriesMaster ParentTran;// Parent Obj
        wsTrekkerWinServices.wsTransactionSeries objwsTranSeries;//Webservice Obj

        int RowNo;//Grid Row
        /// <summary>
        /// Primary key of the chosen series row. It is passed to the service when loading links and
        /// written to each kept link as FKSeriesID on save.
        /// </summary>
        long PKID;

        string TransactionType = "";
        private ZenroLor.BrironexTrueDbGridNew dgBilling;
        private Custom_Controls.ddBillingHead ddBilling;
        private System.ComponentModel.IContainer components;

        public BillingHeadPopUp()
        {
            InitializeComponent();
        }

        public BillingHeadPopUp(int RowNo, Inventory.TransactionSeriesMaster ParentTran)
        {
            InitializeComponent();
            this.ParentTran = ParentTran;//Parent Obj
            this.RowNo = RowNo;//Grid Row
            // This is the parent's own dataset reference, so any edit made here is visible to the
            // parent form.
            this.dsTranSeriesList = ParentTran.dsTranSeriesList;
            this.objwsTranSeries = (wsTrekkerWinServices.wsTransactionSeries)ParentTran.objwsBase;
            // RowNo must be a valid index into Series_Mas, or the indexer throws before any
            // control exists.
            this.PKID = dsTranSeriesList.Series_Mas[RowNo].PKID;
            this.TransactionType = SwilConvert.ToString(dsTranSeriesList.Series_Mas[RowNo].TranType);
            CreateControls();
        }
        void CreateControls()
        {
            this.SuspendLayout();

            dgBilling = new ZenroLor.BrironexTrueDbGridNew();
            dgBilling.AllowAddNew = true;
            dgBilling.AllowDelete = true;
            dgBilling.AllowFilter = false;
            dgBilling.AllowSort = false;
            dgBilling.Location = new System.Drawing.Point(3, 16);
            dgBilling.Name = "dgBilling";
            dgBilling.TabIndex = 0;
            dgBilling.Text = "Billing Head";
            dgBilling.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
            dgBilling.WrapCellPointer = true;
            dgBilling.Dock = System.Windows.Forms.DockStyle.Fill;
            dgBilling.RefField = "BillingHead";
            dgBilling.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(dgBilling_BeforeColumnUpdate);

            ddBilling = new Custom_Controls.ddBillingHead();
            ddBilling.LimitToList = true;
            ddBilling.Location = new System.Drawing.Point(43, 82);
            ddBilling.MinimumSize = new System.Drawing.Size(0, 100);
            ddBilling.Name = "ddBilling";
            ddBilling.Size = new System.Drawing.Size(300, 200);
            ddBilling.Visible = false;

            gbBase.Controls.Add(this.ddBilling);
            gbBase.Controls.Add(this.dgBilling);

            this.ResumeLayout(false);
        }

        private void BillingHeadPopUp_Load(object sender, EventArgs e)
        {
            ddBilling.TransactionType = TransactionType;
            ddBilling.SetDropDown();

            // The service is called only when the link table has no rows. Rows already in the
            // shared table, such as those kept by an earlier save, are shown as they are.
            if (dsTranSeriesList.SeriesBH_Lnk.Rows.Count <= 0)
            {
                objwsTranSeries.wsGetBillingLoc(PKID);
            }
            dgBilling.SetDataBinding(dsTranSeriesList, "SeriesBH_Lnk", false);

            dgBilling.Splits[0].DisplayColumns["FKSeriesID"].Visible = false;
            dgBilling.Splits[0].DisplayColumns["pFKBillingHeadID"].Visible = false;
            dgBilling.Splits[0].DisplayColumns["FKBillingHeadID"].Visible = false;
            dgBilling.Splits[0].DisplayColumns["Modeform"].Visible = false;
            dgBilling.Splits[0].DisplayColumns["PrevModeForm"].Visible = false;

            dgBilling.Splits[0].DisplayColumns["FKBillingHeadID"].DropDownList = true;
            dgBilling.Splits[0].DisplayColumns["FKBillingHeadID"].AutoDropDown = true;
            dgBilling.Splits[0].DisplayColumns["FKBillingHeadID"].AutoComplete = true;

            // The visible BillingHead column gets the dropdown, and ValueTranslate shows the
            // dropdown's text for the stored value.
            dgBilling.Columns["BillingHead"].DropDown = ddBilling;
            ddBilling.ValueTranslate = true;
            dgBilling.Columns["BillingHead"].Caption = "Billing Head";

            this.Location = new System.Drawing.Point(560, 350);
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any row whose FKBillingHeadID converts to 0 is first marked Delete. Each row that is
            // neither Delete nor None is reset to Noaction and stamped with the series key and a
            // copy of its head ID. For example, a row with head 0 and an Add mode becomes Delete
            // and is then skipped by the second test.
            foreach (System.Data.DataRow dr in dsTranSeriesList.SeriesBH_Lnk.Rows)
            {
                if (SwilConvert.ToInt64(dr["FKBillingHeadID"]) == 0)
                {
                    dr["ModeForm"] = (int)SystemClass.General.FormMode.Delete;
                }

                if (SwilConvert.ToInt32(dr["ModeForm"]) != (int)SystemClass.General.FormMode.Delete && SwilConvert.ToInt32(dr["ModeForm"]) != (int)SystemClass.General.FormMode.None)
                {
                    dr["ModeForm"] = (int)SystemClass.General.FormMode.Noaction;
                    dr["PrevModeForm"] = (int)SystemClass.General.FormMode.Noaction;
                    dr["FKSeriesID"] = PKID;
                    dr["pFKBillingHeadID"] = dr["FKBillingHeadID"];
                }
            }

            // AcceptChanges runs on the whole dataset, not just the link table, so every table's
            // row states become Unchanged. Only the ModeForm values set above still mark what
            // happened to each link.
            dsTranSeriesList.AcceptChanges();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only the link table is rolled back, to its state at the last AcceptChanges, which is
            // the last save from this popup if one happened.
            dsTranSeriesList.SeriesBH_Lnk.RejectChanges();
            Close();
        }

        private void dgBilling_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "BillingHead")
            {
                // The filter finds links whose FKBillingHeadID equals the value in the BillingHead
                // column and whose ModeForm is not Delete. For example, a value of 7 matches any
                // live row that already holds head 7.
                System.Data.DataRow[] dr = dsTranSeriesList.SeriesBH_Lnk.Select("FKBillingHeadID = '" + SwilConvert.ToString(dgBilling.Columns["BillingHead"].Value) + "' And ModeForm <> " + (int)SystemClass.General.FormMode.Delete + "");
                if (dr.Length > 0)
                {
                    e.Cancel = true;
                    SystemClass.GlobalError.Show("AlreadyExist", "This Billing Head", "Billing Head Details");
                }

                // With no duplicate, the dropdown's current row, in the first table of its
                // DataSet, supplies the PKID and name that are copied into the grid's current link
                // row.
                if (dr.Length == 0)
                {
                    dsTranSeriesList.SeriesBH_Lnk[dgBilling.Row].FKBillingHeadID = SwilConvert.ToInt64(((System.Data.DataSet)ddBilling.DataSource).Tables[0].Rows[ddBilling.Row]["PKID"]);
                    dsTranSeriesList.SeriesBH_Lnk[dgBilling.Row].BillingHead = SwilConvert.ToString(((System.Data.DataSet)ddBilling.DataSource).Tables[0].Rows[ddBilling.Row]["BillingHead"]);
                }
            }
        }

        /// <summary>
        /// Replaces a physical delete with a soft one: the removal is cancelled and the row's
        /// ModeForm is set to Delete, so save and the duplicate filter treat it as removed.
        /// </summary>
        private void dgBilling_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            if (e != null)
            {
                e.Cancel = true;
            }
            dgBilling.Columns["ModeForm"].Value = (int)SystemClass.General.FormMode.Delete;
        }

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
            this.SuspendLayout();
            this.gbBase.Size = new System.Drawing.Size(367, 223);
            this.btnCancel.Location = new System.Drawing.Point(289, 235);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnSave.Location = new System.Drawing.Point(214, 235);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(381, 283);
            this.Name = "BillingHeadPopUp";
            this.Text = "Billing Head ";
            this.Load += new System.EventHandler(this.BillingHeadPopUp_Load);
            this.ResumeLayout(false);
        }
    }
}
