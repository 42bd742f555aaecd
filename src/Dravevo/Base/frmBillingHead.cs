/*
 * Lets the user maintain the add/less billing-head rows of an invoice dataset supplied by the
 * caller. The constructor stores the dataset, the transaction type and the transaction service. It
 * then builds a grid bound to BillingHeadDtl, with a billing-head dropdown in its BillingHead
 * column. Choosing a head copies the master row's account, tax and rate settings into the detail
 * row and derives its amount, while typing an amount re-signs the totals. After each column update
 * the caller's objwsTran recalculates. Row-leave, before-edit and duplicate-check handlers guard
 * what can be entered, and because the dataset is the caller's own object, every edit lands
 * directly in it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dravevo.Custom_Controls;
using C1.Win.C1Ribbon;
using C1.Win.C1TrueDBGrid;

namespace Dravevo.Base
{
    public class frmBillingHead : BrironexForm
    {
        #region Initialize Variables
        /// <summary>
        /// The same object as the dataset passed to the constructor, cast to the purchase dataset
        /// type, so the grid edits the caller's data in place.
        /// </summary>
        VelveMex.DataSets.dsPurchase dsInvoice;
        /// <summary>
        /// Transaction type code. 'R' switches the percentage bases to the cash, cheque and card
        /// amounts and skips the per-row adjustment call after updates.
        /// </summary>
        char TranType;
        /// <summary>
        /// Used only to fetch the party's points when the redemption head is chosen.
        /// </summary>
        wsTrekkerWinServices.wsSalesInvoice objwsSalesInvoice = new wsTrekkerWinServices.wsSalesInvoice();
        #endregion

        #region Control Declaration
        private System.ComponentModel.Container components = null;
        private ZenroLor.BrironexGroupBox gbMain;
        public ZenroLor.BrironexTrueDbGridNew dgBillingHead;
        Dravevo.Custom_Controls.ddBillingHead ddBillingHead;
        private ZenroLor.BrironexButton btnOk;
        /// <summary>
        /// Transaction service received from the caller; totals are recalculated through it after
        /// each column update and when a delete is requested.
        /// </summary>
        private wsTrekkerWinServices.wsTran objwsTran;
        #endregion

        #region Default Constructor
        /// <summary>
        /// The cast throws InvalidCastException if dsInvoice is not a dsPurchase.
        /// InitializeComponent must run before CreateControls, which adds the grid and dropdown to
        /// gbMain and would fail on a null group box.
        /// </summary>
        internal frmBillingHead(VelveMex.BrironexDataSet dsInvoice, char TranType, wsTrekkerWinServices.wsTran objwsTran)
        {
            InitializeComponent();
            this.dsInvoice = (VelveMex.DataSets.dsPurchase)dsInvoice;
            this.TranType = TranType;
            this.objwsTran = objwsTran;
            CreateControls();
        }
        #endregion

        #region CreateControls
        /// <summary>
        /// Create dynamic controls
        /// </summary>
        private void CreateControls()
        {
            // Layout is suspended while both controls are configured and added, then resumed at
            // the end without forcing a layout pass.
            SuspendLayout();

            dgBillingHead = new ZenroLor.BrironexTrueDbGridNew();
            dgBillingHead.AllowAddNew = true;
            dgBillingHead.AllowDelete = true;
            dgBillingHead.AllowFilter = false;
            dgBillingHead.AllowSort = false;
            dgBillingHead.Location = new System.Drawing.Point(3, 16);
            dgBillingHead.Name = "dgBillingHead";
            dgBillingHead.TabIndex = 0;
            dgBillingHead.Text = "Billing Head";
            dgBillingHead.VisualStyle = C1.Win.C1TrueDBGrid.VisualStyle.Office2007Black;
            dgBillingHead.WrapCellPointer = true;
            dgBillingHead.Dock = System.Windows.Forms.DockStyle.Fill;
            dgBillingHead.RefField = "BillingHead";

            dgBillingHead.RowColumnChange += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnRowColChange(dgBillingHead_RowColumnChange);
            dgBillingHead.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgBillingHead_BeforeColumnEdit);
            dgBillingHead.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgBillingHead_AfterColumnUpdate);
            dgBillingHead.CheckRefrence += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnCheckRefrence(dgBillingHead_CheckRefrence);
            dgBillingHead.BeforeDelete+= new CancelEventHandler(dgBillingHead_BeforeDelete);

            ddBillingHead = new Dravevo.Custom_Controls.ddBillingHead();
            ddBillingHead.LimitToList = true;
            ddBillingHead.Location = new System.Drawing.Point(43, 82);
            ddBillingHead.MinimumSize = new System.Drawing.Size(0, 100);
            ddBillingHead.Name = "ddBillingHead";
            ddBillingHead.Size = new System.Drawing.Size(200, 150);
            // Hidden on the form itself; the load handler attaches it to the BillingHead column.
            ddBillingHead.Visible = false;
            ddBillingHead.TransactionType = TranType.ToString();

            this.gbMain.Controls.Add(ddBillingHead);
            this.gbMain.Controls.Add(dgBillingHead);
            ResumeLayout(false);
        }
        #endregion
     
        #region Events

        #region Form Load Event
        /// <summary>
        /// Form load event
        /// </summary>
        private void frmBillingHead_Load(object sender, EventArgs e)
        {
            ((System.Data.DataTable)dsInvoice.BillingHeadDtl).AcceptChanges();
            // This runs after the existing rows were accepted as Unchanged. The saved layout is
            // applied before binding, and PerRate is locked so the rate copied from the master
            // cannot be typed over.
            UIGeneral.LoadLayout(dgBillingHead, Name);
            dgBillingHead.Splits[0].DisplayColumns["PerRate"].Locked = true;
            // The handlers below index BillingHeadDtl directly with the grid's Row, so they assume
            // grid rows and table rows line up; sorting and filtering are turned off in
            // CreateControls.
            dgBillingHead.SetDataBinding(dsInvoice, ((System.Data.DataTable)dsInvoice.BillingHeadDtl).TableName, true);
            dgBillingHead.Columns["BillingHead"].DropDown = ddBillingHead;
            ddBillingHead.SetDropDown();
            UIGeneral.SetLangCaptions(this);
            UIGeneral.SetPopUpColor(dgBillingHead, this);
        }
        #endregion

        #region btnOk_Event
        /// <summary>
        /// button click event
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            ((System.Data.DataTable)dsInvoice.BillingHeadDtl).AcceptChanges();
            // The rows were accepted just before closing, so the caller gets the table with every
            // row Unchanged and rows marked Deleted removed.
            Close();
        }
        #endregion

        #region dgBillingHead_RowColumnChange
        /// <summary>
        /// Event fires when prev row col is changed
        /// </summary>
        private void dgBillingHead_RowColumnChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            // Checks only forward moves (LastRow above the new row), and only a row that has an
            // account, a ModeForm other than 2, no percentage rate and an amount of zero or less.
            // For example, leaving such a row with Amount 0 shows AmtVal and puts the cursor back
            // on it. Moving upward is not checked.
            if (e.LastRow < dgBillingHead.Row && dsInvoice.BillingHeadDtl[e.LastRow].FKAccountID != 0 
                && dsInvoice.BillingHeadDtl[e.LastRow].ModeForm != 2
                && dsInvoice.BillingHeadDtl[e.LastRow].Amount <= (decimal)0.0 && dsInvoice.BillingHeadDtl[e.LastRow].PerRate == 0)
            {
                SystemClass.GlobalError.Show("AmtVal");
                dgBillingHead.Row = e.LastRow;
            }
        }
        #endregion

        #region dgBillingHead_BeforeColumnEdit
        /// <summary>
        /// Event fires before data is updated in the row
        /// </summary>
        private void dgBillingHead_BeforeColumnEdit(object sender, BeforeColEditEventArgs e)
        {
            try
            {
                // An index with no table row behind it throws, and the catch below then cancels
                // the edit and logs the error.
                VelveMex.DataSets.drBillingHead dr = dsInvoice.BillingHeadDtl[dgBillingHead.Row];
                // ModeForm 2 rows are read-only. Amount is closed when PerRate is above zero,
                // since the update handler derives it from the rate.
                if (dr.ModeForm == 2 || (dr.PerRate > 0 && e.Column.DataColumn.DataField == "Amount"))
                {
                    e.Cancel = true;
                }
                else if(e.Column.DataColumn.DataField == "Amount" || e.Column.DataColumn.DataField == "Remarks")
                {
                    // Amount and Remarks stay closed until a chosen head has supplied an account.
                    if (dr.FKAccountID == 0)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                e.Cancel = true;
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "dgBillingHead_OnBeforeColEdit");
            }
        }
        #endregion

        #region dgBillingHead_AfterColumnUpdate
        /// <summary>
        /// Event fires after data is updated in the row
        /// </summary>
        private void dgBillingHead_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // Pushes the pending cell edit into the data row before the row is read below.
            dgBillingHead.UpdateData();
            int tmpTotPoints;
            VelveMex.DataSets.drBillingHead dr = dsInvoice.BillingHeadDtl[dgBillingHead.Row];
            // Only a non-empty BillingHead value triggers the copy; a cleared head goes straight
            // to the recalculation at the end.
            if (e.Column.DataColumn.DataField == "BillingHead" && e.Column.DataColumn.Value.ToString() != "")
            {
                // The chosen master row is found through the dropdown's current Row, so that row
                // must still point at the picked entry. A PKID of 0 leaves the detail row
                // untouched.
                VelveMex.DataSets.drBillingHeadMas drMas = ((VelveMex.DataSets.dsBillingHead)ddBillingHead.DataSource).BillingHead_Mas[ddBillingHead.Row];
                if (drMas.PKID != 0)
                {
                    dr.FKBillingHeadID = drMas.PKID;
                    dr.FKAccountID = drMas.FKAccountID;
                    dr.Account = drMas.Account;
                    dr.Remarks =drMas.BillingHead;
                    dr.TaxCalcMethodDesc = drMas.TaxCalcMethodDesc;
                    dr.TaxCalcMethod = drMas.TaxCalcMethod;
                    dr.FKTaxID = drMas.FKTaxID;
                    dr.TaxCode = drMas.TaxCode;
                    dr.FKSPPostAccID = drMas.FKSPPostAccID;
                    dr.FKTPostAccID = drMas.FKTPostAccID;
                    dr.FKSCPostAccID = drMas.FKSCPostAccID;
                    dr.FKAdSCPostAccID = drMas.FKAdSCPostAccID;
                    dr.TaxDesc = drMas.TaxDesc;
                    dr.AddLess = drMas.AddLess;
                    dr.AddLessDesc = drMas.AddLessDesc;
                    dr.PerRate = drMas.PerRate;
                    dr.RoundOff = drMas.RoundOff;
                    dr.PerRateOn = drMas.PerRateOn;
                    dr.PerRateOnDesc = drMas.PerRateOnDesc;
                    // Amounts are zeroed before being derived. This also makes the current row add
                    // 0 to the FinalAmt sum taken in the remaining-balance branch.
                    dr.Amount = 0;
                    dr.GrossAmt = 0;
                    dr.TotalAftDisc = 0;
                    dr.FinalAmt = 0;
                    if (dr.FKBillingHeadID == SystemClass.General.gblstrBillingHeadRedemption)
                    {
                        // The rate is PerRate when PerRateOn is 'R' and PerRate is non-zero,
                        // otherwise 1. For example, 200 points at 0.5 give 100. Only GrossAmt is
                        // negated for an 'L' head.
                        decimal dblRateConv = dr.PerRate != 0 && dr.PerRateOn == 'R' ? dr.PerRate : 1;
                        tmpTotPoints = objwsSalesInvoice.wsGetCustPoints(dsInvoice.Transaction[0].FKPartyID);
                        decimal dblAmount = tmpTotPoints * dblRateConv;
                        dr.Amount = dblAmount;
                        dr.GrossAmt = dr.AddLess == "L" ? dblAmount * -1 : dblAmount;
                        dr.TotalAftDisc = dblAmount;
                        dr.FinalAmt = dblAmount;

                        // The transaction records the fetched points as negative redeemed points,
                        // e.g. 200 becomes -200.
                        dsInvoice.Transaction[0].RedumpPoints = -1 * tmpTotPoints;
                    }
                    else if (dr.PerRate > 0)
                    {
                        // RoundOff selects whole units, otherwise two decimals. Both use midpoint
                        // rounding away from zero.
                        int roundTo = dr.RoundOff ? 0 : 2;
                        if (dr.PerRateOn == 'R')
                        {
                            // 'R' treats PerRate as a flat amount.
                            dr.Amount = dr.PerRate;
                        }
                        else if (dr.PerRateOn == 'I')
                        {
                            // 'I' takes a percentage of the invoice base. For type 'R' that base
                            // is the cash, cheque and card amounts; otherwise it is the active
                            // detail TotalAftDisc plus returns of the price-difference type. For
                            // example, a base of 1234.50 at 5% gives 61.725, stored as 61.73, or
                            // as 62 with RoundOff.
                            decimal tmpNetAmt = 0;
                            if (TranType == 'R')
                            {
                                tmpNetAmt = dsInvoice.Transaction[0].CashAmt + dsInvoice.Transaction[0].ChequeAmt + dsInvoice.Transaction[0].CreditCardAmt;
                            }
                            else
                            {
                                tmpNetAmt = GeneralClass.SwilConvert.ToDecimal(dsInvoice.Detail.ComputeSum("TotalAftDisc", "ModeForm <> 2"));
                                tmpNetAmt += GeneralClass.SwilConvert.ToDecimal(dsInvoice.Return.ComputeSum("TotalAftDisc", "ReturnTypeID = " + SystemClass.General.gblstrPriceDiffID + " And ModeForm <> 2"));
                            }
                            dr.Amount = Math.Round(tmpNetAmt * dr.PerRate / 100, roundTo, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            // Any other PerRateOn takes a percentage of what remains after the
                            // other active percentage heads. For example, TotalAmt 1000, another
                            // head with FinalAmt 100 and PerRate 10 here give (1000 - 100) x 10 /
                            // 100 = 90. FinalAmt is signed, so an 'L' head's negative value raises
                            // the base.
                            decimal tmpNetAmt = 0;
                            decimal dblBillAmt = dsInvoice.BillingHeadDtl.ComputeSum("FinalAmt", "ModeForm <> 2 And PerRate>0 ");
                            if (TranType == 'R')
                            {
                                tmpNetAmt = dsInvoice.Transaction[0].CashAmt + dsInvoice.Transaction[0].ChequeAmt + dsInvoice.Transaction[0].CreditCardAmt - dblBillAmt;
                            }
                            else
                            {
                                tmpNetAmt = dsInvoice.Transaction[0].TotalAmt - dblBillAmt;
                            }
                            dr.Amount = Math.Round(tmpNetAmt * dr.PerRate / 100, roundTo, MidpointRounding.AwayFromZero);
                        }

                        // All three totals take the signed amount, so an 'L' head stores 90 as
                        // -90.
                        dr.TotalAftDisc = dr.FinalAmt = dr.GrossAmt = dr.AddLess == "L" ? dr.Amount * -1 : dr.Amount;
                    }
                }
            }
            else if (e.Column.DataColumn.DataField == "Amount")
            {
                // A typed amount is re-signed the same way into all three totals.
                dr.TotalAftDisc = dr.FinalAmt = dr.GrossAmt = dr.AddLess == "L" ? dr.Amount * -1 : dr.Amount;
                if (dr.FKBillingHeadID == SystemClass.General.gblstrBillingHeadRedemption)
                {
                    // For the redemption head the typed value becomes negative redeemed points.
                    // The int cast truncates, so 12.7 records -12.
                    dsInvoice.Transaction[0].RedumpPoints = -1 * (int)GeneralClass.SwilConvert.ToDecimal(e.Column.DataColumn.Value);
                }
            }
            // The per-row adjustment runs only when TranType is not 'R'; the grid totals are
            // refreshed on every update.
            if (TranType != 'R') objwsTran.wsCalculateExpressionAdj(dr);
            objwsTran.wsSetTotalForGrid();
        }
        #endregion

        #region BillingHead_CheckRefrence
        /// <summary>
        /// To check billing head is exist
        /// </summary>
        /// <returns>True if exist else false</returns>
        private bool dgBillingHead_CheckRefrence()
        {
            // Returns true, after showing the Exist message, when the head being chosen already
            // sits on a row whose ModeForm is not 2. An id of 0 is never flagged.
            long tmpIntPKID = 0;
            //Based on KeyPress Is Valid Checking
            bool IsKeyPress = (System.Environment.StackTrace.Contains("_KeyUp")) ? true : false;
            // A key-up handler on the call stack decides the source. Typing reads the head id
            // already stored in the grid row, while a mouse pick reads the dropdown's current
            // master row.
            if (IsKeyPress)
            {
                tmpIntPKID = dsInvoice.BillingHeadDtl[dgBillingHead.Row].FKBillingHeadID;
            }
            else
            {//Based on Click checking
                // The count check skips a dropdown Row at or past the end of the list, leaving the
                // id at 0.
                if (((VelveMex.DataSets.dsBillingHead)ddBillingHead.DataSource).BillingHead_Mas.Count > ddBillingHead.Row)
                    tmpIntPKID = ((VelveMex.DataSets.dsBillingHead)ddBillingHead.DataSource).BillingHead_Mas[ddBillingHead.Row].PKID;
            }
            if (tmpIntPKID > 0)
            {
                VelveMex.DataSets.drBillingHead[] drTran = dsInvoice.BillingHeadDtl.GetSelectedRows("ModeForm <> 2 And FKBillingHeadID=" + tmpIntPKID);
                if (drTran.Length > 0)
                {
                    // The form caption is cut to at most 30 characters; Math.Min keeps Substring
                    // from throwing on a shorter caption.
                    SystemClass.GlobalError.Show("Exist", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                    return true;
                }
            }
            return false;
        }
        #endregion

        private void dgBillingHead_BeforeDelete(object sender, CancelEventArgs e)
        {
            // Totals are refreshed when a delete is requested; this handler never cancels the
            // delete.
            objwsTran.wsSetTotalForGrid();
        }
        
        #endregion

        #region Destructor
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBillingHead));
            this.gbMain = new ZenroLor.BrironexGroupBox(this.components);
            this.btnOk = new ZenroLor.BrironexButton(this.components);
            this.SuspendLayout();
            // 
            // gbMain
            // 
            this.gbMain.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(524, 279);
            this.gbMain.TabIndex = 0;
            this.gbMain.TabStop = false;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(443, 284);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(69, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "Ba&ck";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmBillingHead
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(524, 308);
            this.ControlBox = false;
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.gbMain);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmBillingHead";
            this.Text = "Add/Less (Billing Head)";
            this.Load += new System.EventHandler(this.frmBillingHead_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
