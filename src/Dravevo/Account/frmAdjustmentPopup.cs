/*
 * Shows a popup that edits adjustments for one voucher line through a ucReceiptDetail grid. The
 * grid is bound to the Detail table of the dsPurchase instance the caller passes in. SetFormLoad
 * runs on Load: it builds and docks the grid, hooks its footer event and creates the wsVouchers
 * object that ValidData depends on. Closing through Return Back runs ValidData; only a passing
 * result commits the Detail edits with AcceptChanges and closes the form. Footer totals cover only
 * the non-deleted Detail rows whose InvoiceSrNo matches the SrNo of VoucherDtl[RowNo].
 */
using System;
using System.Windows.Forms;
using Dravevo.Base;
using System.Data;
using VelveMex.DataSets;
using Dravevo.User_Controls;

namespace Dravevo.Account
{
    public partial class frmAdjustmentPopup : frmPopupBase
    {
        #region Form Specific Veriables

        ucReceiptDetail ucReceiptdtl;
        wsTrekkerWinServices.wsVouchers objwsVoucher;
        char TranType;
        string TranAlias;
        /// <summary>
        /// The parameterless constructor keeps this empty instance; the other constructor replaces
        /// it with the caller's dataset.
        /// </summary>
        dsPurchase dspurchase = new dsPurchase();
        /// <summary>
        /// This field hides the inherited Control.Tag, so this.Tag in this class reads this field,
        /// which is passed to both the grid control and wsVouchers.
        /// </summary>
        object Tag;
        /// <summary>
        /// Index into dspurchase.VoucherDtl; it selects the line whose balance is validated and
        /// whose SrNo filters the footer totals.
        /// </summary>
        int RowNo;

        #endregion

        #region Constructor and Loads

        public frmAdjustmentPopup()
        {
            InitializeComponent();
        }

        public frmAdjustmentPopup(char TranType, string TranAlias, object Tag, dsPurchase dsInvoice, int RowNo)
        {
            InitializeComponent();
            this.TranType = TranType;
            this.TranAlias = TranAlias;
            this.dspurchase = dsInvoice;
            this.Tag = Tag;
            this.RowNo = RowNo;
        }

        private void frmAdjestmentPopup_Load(object sender, System.EventArgs e)
        {
            SetFormLoad();
        }

        public void SetFormLoad()
        {

            btnCancel.Visible = false;
            btnSave.Visible = false;
            btnReturnBack.Visible = true;
            // Save and Cancel are hidden, so Return Back is the visible way out, and it goes
            // through validation instead of closing directly.
            btnReturnBack.Click += new EventHandler(btnSave_Click);
            ucReceiptdtl = new ucReceiptDetail(3, 10, TranType, TranAlias, Tag, dspurchase, dspurchase.Detail, RowNo);
            ucReceiptdtl.Dock = DockStyle.Fill;
            this.gbBase.Controls.Add(ucReceiptdtl);
            // The control is initialised after it has been added to gbBase.
            ucReceiptdtl.SetFormLoad();
            ucReceiptdtl.dgInvDtl.SetFooter += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerSetFooter(dgInvDtl_SetFooter);
            // ValidData calls objwsVoucher, so it needs SetFormLoad to have run first.
            objwsVoucher = new wsTrekkerWinServices.wsVouchers(this.Tag, this.TranAlias);
        }

        #endregion

        #region Form Specific Functions

        void btnSave_Click(object sender, EventArgs e)
        {
            // On failure the form stays open and the edited rows remain uncommitted.
            if (ValidData() == true)
            {
                (dspurchase.Detail as DataTable).AcceptChanges();
                this.Close();
            }
        }

        /// <summary>
        /// RejectChanges reverts Detail to its state at the last AcceptChanges, undoing edits made
        /// in the popup.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            (dspurchase.Detail as DataTable).RejectChanges();
            this.Close();
        }

        private bool ValidData()
        {
            bool blnValid = true;
            dsMessage dmessage = new dsMessage();
            // In draft mode every check is skipped and the method returns true.
            if (dspurchase.Transaction[0].DraftMode == false)
            {
                System.Decimal decInvAmt = 0.00M;
                System.Decimal decPaid = 0.00M;
                System.Decimal decBalance = 0.00M;

                foreach (drDetail dr in (dspurchase.Detail as DataTable).Rows)
                {
                    // Rows marked as deleted take no part in the per-row check.
                    if (dr.ModeForm != (System.Byte)VelveMex.DataSets.DataRowMode.Delete)
                    {
                        decInvAmt = GeneralClass.SwilConvert.ToDecimal(dr.CreditAmt);
                        decPaid = dr.PayRcptAmt + dr.Rebate;
                        if (dspurchase.Transaction[0].pDraftMode == false)
                        {
                            // For example, CreditAmt 100, PayRcptAmt 120, Rebate 0 and pPayRcptAmt
                            // 30 give decPaid 90, which passes. With pDraftMode true, the 30 is
                            // not subtracted and 120 > 100 fails.
                            decPaid -= dr.pPayRcptAmt + dr.pRebate;
                        }

                        // Only rows linked to an invoice (nonzero FKInvoiceID) are checked, and
                        // every such row is checked, so several rows can raise the message.
                        if (dr.FKInvoiceID != 0 && decInvAmt < decPaid)
                            {
                                objwsVoucher.wsSetErrorMessage(dmessage, SystemClass.GlobalError.GetMessage("DueLessAdjAmt"), "Adjustment");
                                blnValid = false;
                            }
                    }
                }

                //Restrict Entry For Negative Balance
                decBalance = objwsVoucher.wsCalculateDetailBalance(dspurchase.Detail, dspurchase.VoucherDtl[RowNo]);
                // The balance comes from wsCalculateDetailBalance over all of Detail for the
                // selected voucher line.
                if (decBalance < 0)
                {
                    objwsVoucher.wsSetErrorMessage(dmessage, SystemClass.GlobalError.GetMessage("BalNtNeg"), "Adjustment");
                    blnValid = false;
                }

                //Restrict Advance for Sundry Crs And Sundry Debtors
                if (decBalance > 0.0M && dspurchase.VoucherDtl[RowNo].FKPartyID == 0)
                {
                    // A positive leftover balance on a line with no party is rejected when its
                    // account group is Sundry Creditors or Sundry Debtors.
                    if (dspurchase.VoucherDtl[RowNo].FKAccGrpID == SystemClass.General.gblintSundryCreditors || dspurchase.VoucherDtl[RowNo].FKAccGrpID == SystemClass.General.gblintSundryDebtors)
                    {
                        objwsVoucher.wsSetErrorMessage(dmessage, SystemClass.GlobalError.GetMessage("AdvAllowParty"), "Adjustment");
                        blnValid = false;
                    }
                }
                
                // The error list is shown only when messages exist; blnValid is returned either
                // way.
                if (dmessage.Messages.Count > 0)
                {
                    frmDetailGridmsg frmError = new frmDetailGridmsg();
                    frmError.Show(dmessage.Messages, SystemClass.GlobalError.GetMessage("SaveNtAllow"), frmDetailGridmsg.BrironexMessageBoxButtons.OK);
                }
            }
            return blnValid;
        }
        #endregion

        void dgInvDtl_SetFooter()
        {
            string _strRowFilter = "";
            // ModeForm is null-coalesced to 0, so rows with no mode count as not deleted.
            // InvoiceSrNo ties a row to the selected voucher line.
            _strRowFilter = @"Isnull(ModeForm,0) <>" + (System.Byte)VelveMex.DataSets.DataRowMode.Delete + " And InvoiceSrNo=" + dspurchase.VoucherDtl[RowNo].SrNo;

            // Each total is set only when the grid has that column, so absent columns are skipped.
            if (ucReceiptdtl.dgInvDtl.ContainsColumn("DueAmt"))
            {
                ucReceiptdtl.dgInvDtl.Splits[0].DisplayColumns["DueAmt"].FooterStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                // Compute sums the filtered rows, and the result is rounded away from zero to
                // gblintAmountRoundOfFactor decimals, e.g. 12.345 with a factor of 2 becomes
                // 12.35.
                ucReceiptdtl.dgInvDtl.Columns["DueAmt"].FooterText = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal((dspurchase.Detail as DataTable).Compute("Sum(DueAmt)", _strRowFilter)), SystemClass.General.gblintAmountRoundOfFactor, MidpointRounding.AwayFromZero));
            }

            if (ucReceiptdtl.dgInvDtl.ContainsColumn("NetAmt"))
            {
                ucReceiptdtl.dgInvDtl.Splits[0].DisplayColumns["NetAmt"].FooterStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                ucReceiptdtl.dgInvDtl.Columns["NetAmt"].FooterText = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal((dspurchase.Detail as DataTable).Compute("Sum(NetAmt)", _strRowFilter)), SystemClass.General.gblintAmountRoundOfFactor, MidpointRounding.AwayFromZero));
            }

            if (ucReceiptdtl.dgInvDtl.ContainsColumn("Rebate"))
            {
                ucReceiptdtl.dgInvDtl.Splits[0].DisplayColumns["Rebate"].FooterStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                ucReceiptdtl.dgInvDtl.Columns["Rebate"].FooterText = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal((dspurchase.Detail as DataTable).Compute("Sum(Rebate)", _strRowFilter)), SystemClass.General.gblintAmountRoundOfFactor, MidpointRounding.AwayFromZero));
            }

            if (ucReceiptdtl.dgInvDtl.ContainsColumn("Interest"))
            {
                ucReceiptdtl.dgInvDtl.Splits[0].DisplayColumns["Interest"].FooterStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                ucReceiptdtl.dgInvDtl.Columns["Interest"].FooterText = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal((dspurchase.Detail as DataTable).Compute("Sum(Interest)", _strRowFilter)), SystemClass.General.gblintAmountRoundOfFactor, MidpointRounding.AwayFromZero));
            }

            if (ucReceiptdtl.dgInvDtl.ContainsColumn("PayRcptAmt"))
            {
                ucReceiptdtl.dgInvDtl.Splits[0].DisplayColumns["PayRcptAmt"].FooterStyle.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                // The PayRcptAmt footer shows the sum of the AmountCrDr column, not of PayRcptAmt.
                ucReceiptdtl.dgInvDtl.Columns["PayRcptAmt"].FooterText = GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal((dspurchase.Detail as DataTable).Compute("Sum(AmountCrDr)", _strRowFilter)), SystemClass.General.gblintAmountRoundOfFactor, MidpointRounding.AwayFromZero));

            }

        }
    }
}
