/*
 * Dialog that lets the user turn sixteen Sales/Purchase detail report options on or off and keeps
 * those choices on the server between sessions. The constructor builds the layout in code, then
 * creates the web-service client that both persistence methods use. Showing the form runs
 * RestoreParameters, which reads the saved name/value rows back into the checkboxes. Ok runs
 * SaveParameters, which writes every checkbox under the group name "Sales/Purchase Detail
 * Parameters", then closes the form. Cancel closes without writing, so edits made since loading
 * are lost.
 */
using GeneralClass;
using ZenroLor;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dravevo;
using Dravevo.Custom_Controls;
using BrironexForm = Dravevo.Custom_Controls.BrironexForm;
using wsTrekkerWinServices;

namespace Dravevo.Reports
{
    public class SalePurDetailParameter : BrironexForm
    {
        /// <summary>
        /// Container created in CreateControls and handed to the group boxes and buttons; it stays
        /// null until CreateControls runs, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Web-service client shared by SaveParameters and RestoreParameters; it must exist before
        /// the Load event fires.
        /// </summary>
        private wsTrekkerWinServices.wsGeneralService objwsGeneral;
        private BrironexGroupBox gbControls;
        private BrironexGroupBox gbSalePur;
        private BrironexButton btnOk;
        private BrironexButton btnCancel;
        private BrironexCheckBox chkPrintNonPrintSalInv;
        private BrironexCheckBox chkDailyRcptPay;
        private BrironexCheckBox chkCashPaymentVouch;
        /// <summary>
        /// Shown as "Cash Payment &gt;=Rs." and stored under the parameter name
        /// "CashPaymentGrtthen", not under a name that matches the field.
        /// </summary>
        private BrironexCheckBox chkUserWiseAmt;
        private BrironexCheckBox chkStatWiseSales;
        private BrironexCheckBox chkEMTranDetail;
        private BrironexCheckBox chkHoldBatchInfo;
        private BrironexCheckBox chkDiffScheme;
        private BrironexCheckBox chkOtherAdj;
        private BrironexCheckBox chkExcessDisc;
        private BrironexCheckBox chkShotItemDtl;
        private BrironexCheckBox chkCompWiseSale;
        private BrironexCheckBox chkRateDiff;
        private BrironexCheckBox chkShortageSurplus;
        private BrironexCheckBox chkSalesPerSales;
        private BrironexCheckBox chkWrongCalinPur;
        private BrironexCheckBox chkPurBillWthotBillAmt;
        private BrironexCheckBox chkPurPendingChallan;
        private BrironexCheckBox chkDuePurInvoice;

        protected override void Dispose(bool disposing)
        {
            // components is only assigned in CreateControls, so the null check covers a form whose
            // construction failed before that point.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets only the form's size and scaling; every child control is built in CreateControls
        /// instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 200);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "SalePurDetailParameter";
            this.Text = "SalePurDetailParameter";
        }

        public SalePurDetailParameter()
        {
            // Order matters here: the service client must be created before CreateControls
            // registers the Load handler, because that handler calls the service through
            // RestoreParameters.
            InitializeComponent();
            objwsGeneral = new wsGeneralService();
            CreateControls();
        }
        private void CreateControls()
        {
            this.components = new System.ComponentModel.Container();
            // The outer group box spans the client area and holds the option group box and the two
            // buttons.
            this.gbControls = new ZenroLor.BrironexGroupBox(components, 7, 0, 697, 192, "", "gbControls", 0, false);
            //Sales/Purchase

            this.gbSalePur = new ZenroLor.BrironexGroupBox(components, 6, 7, 684, 152, "", "gbSalePur", 1, false);

            // The buttons sit at y 162, just below the option group box, which starts at y 7 and
            // is 152 high and so ends at y 159.
            this.btnOk = new ZenroLor.BrironexButton(components, 547, 162, 71, 24, 1, false, "Ok", "btnOk");
            this.btnCancel = new ZenroLor.BrironexButton(components, 621, 162, 71, 24, 2, false, "Cancel", "btnCancel");
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            // Checkboxes form four columns at x 11, 140, 291 and 475, with rows at y 20, 47, 74
            // and 101, 27 pixels apart; a new option has to fit this grid and also be added to
            // both persistence methods.
            this.chkRateDiff = new ZenroLor.BrironexCheckBox(11,20, 101, 17, "chkRateDiff", "Rate Difference", 0, false);
            this.chkExcessDisc = new ZenroLor.BrironexCheckBox(140, 47, 105, 17, "chkExcessDisc", "Excess Discount", 1, false);
            this.chkOtherAdj = new ZenroLor.BrironexCheckBox(11, 47, 107, 17, "chkOtherAdj", "Other Adjustment", 2, false);
            this.chkStatWiseSales = new ZenroLor.BrironexCheckBox(11, 74, 115, 17, "chkStatWiseSales", "Station Wise Sales", 4, false);
            this.chkSalesPerSales = new ZenroLor.BrironexCheckBox(140, 74,147, 17, "chkSalesPerSales", "Sales Person Wise Sales", 5, false);
            this.chkShortageSurplus = new ZenroLor.BrironexCheckBox(11, 101, 109, 17, "chkShortageSurplus", "Shortage/Surplus", 6, false);
            this.chkShotItemDtl = new ZenroLor.BrironexCheckBox(140, 101, 109, 17, "chkShotItemDtl", "Short Item Details", 7, false);
            this.chkHoldBatchInfo = new ZenroLor.BrironexCheckBox(140, 20, 100, 17, "chkHoldBatchInfo", "Hold Batch Info", 8, false);
            this.chkWrongCalinPur = new ZenroLor.BrironexCheckBox(291, 20, 154, 17, "chkWrongCalinPur", "Wrong Calcutation In Purchase", 9, false);
            this.chkPurBillWthotBillAmt = new ZenroLor.BrironexCheckBox(291, 47, 154, 17, "chkPurBillWthotBillAmt", "Purchase Bill Without Amount", 10, false);
            this.chkPurPendingChallan = new ZenroLor.BrironexCheckBox(291, 74, 151, 17, "chkPurPendingChallan", "Pending Purchase Challan", 11, false);
            this.chkDuePurInvoice = new ZenroLor.BrironexCheckBox(291, 101, 151, 17, "chkDuePurInvoice", "Due Purchase Invoice", 12, false);

            this.chkDailyRcptPay = new ZenroLor.BrironexCheckBox(475, 20, 142, 17, "chkDailyRcptPay", "Daily Collection/Payment", 13, false);
            this.chkUserWiseAmt = new ZenroLor.BrironexCheckBox(475, 47, 114, 17, "chkUserWiseAmt", "Cash Payment >=Rs.", 15, false);
            this.chkEMTranDetail = new ZenroLor.BrironexCheckBox(475, 74, 149, 17, "chkEMTranDetail", "Edit/Modified Tran Details", 16, false);
            // Labelled "Printed Sale/Purchase" and stored under "PrintNonPrintSPValue".
            this.chkPrintNonPrintSalInv = new ZenroLor.BrironexCheckBox(475, 101, 187, 17, "chkPrintNonPrintSalInv", "Printed Sale/Purchase", 18, false);

            this.Controls.Add(this.gbControls);
            this.gbControls.Controls.Add(this.btnCancel);
            this.gbControls.Controls.Add(this.btnOk);
            this.gbControls.Controls.Add(this.gbSalePur);

            this.gbSalePur.Controls.Add(this.chkShortageSurplus);
            this.gbSalePur.Controls.Add(this.chkSalesPerSales);
            this.gbSalePur.Controls.Add(this.chkStatWiseSales);
            this.gbSalePur.Controls.Add(this.chkHoldBatchInfo);
            this.gbSalePur.Controls.Add(this.chkOtherAdj);
            this.gbSalePur.Controls.Add(this.chkShotItemDtl);
            this.gbSalePur.Controls.Add(this.chkRateDiff);
            this.gbSalePur.Controls.Add(this.chkExcessDisc);
            this.gbSalePur.Controls.Add(this.chkPrintNonPrintSalInv);
            this.gbSalePur.Controls.Add(this.chkDailyRcptPay);
            this.gbSalePur.Controls.Add(this.chkUserWiseAmt);
            this.gbSalePur.Controls.Add(this.chkEMTranDetail);
            this.gbSalePur.Controls.Add(this.chkWrongCalinPur);
            this.gbSalePur.Controls.Add(this.chkPurBillWthotBillAmt);
            this.gbSalePur.Controls.Add(this.chkPurPendingChallan);
            this.gbSalePur.Controls.Add(this.chkDuePurInvoice);

            // Registered last, so restoring runs on the first show, after every checkbox exists.
            this.Load += new System.EventHandler(this.SalePurDetailParameter_Load);
        }

        private void SalePurDetailParameter_Load(object sender, EventArgs e)
        {
            // Saved values overwrite the checkboxes' initial state each time the form loads.
            RestoreParameters();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnOk_Click(object sender, EventArgs e)
        {

            // Saving happens before Close, so the stored values match what the user saw when
            // pressing Ok.
            SaveParameters();
            this.Close();
        }

        public void SaveParameters()
        {
            // Names and values are matched by position, so both arrays must keep the same order.
            // For example, index 0 pairs "RateDiff" with chkRateDiff, and index 13 pairs
            // "CashPaymentGrtthen" with chkUserWiseAmt.
            string[] ParameterName = new string[] { "RateDiff", "ExcessDisc", "OtherAdj", "StatWiseSales", "SalesPerWiseSales", "ShortSurplus", "ShortItemDtl", "HoldBatchInfo",
                                                    "WrongCalinPur","PurBillWthotBillAmt","PendingPurchaseChallan","DuePurchaseInvoice","DailyRcptPay","CashPaymentGrtthen",
                                                    "EditModifyTranDtl","PrintNonPrintSPValue"};

            // Built as a string array and passed as object[]; each entry is the SwilConvert text
            // of one checkbox state, which RestoreParameters reads back with
            // SwilConvert.ToBoolean.
            object[] ParameterValue = new string[] {SwilConvert.ToString(chkRateDiff.Checked), SwilConvert.ToString(chkExcessDisc.Checked), SwilConvert.ToString(chkOtherAdj.Checked),
                                                    SwilConvert.ToString(chkStatWiseSales.Checked),SwilConvert.ToString(chkSalesPerSales.Checked),SwilConvert.ToString(chkShortageSurplus.Checked),
                                                    SwilConvert.ToString(chkShotItemDtl.Checked),SwilConvert.ToString(chkHoldBatchInfo.Checked),
                                                    SwilConvert.ToString(chkWrongCalinPur.Checked),SwilConvert.ToString(chkPurBillWthotBillAmt.Checked),
                                                    SwilConvert.ToString(chkPurPendingChallan.Checked),SwilConvert.ToString(chkDuePurInvoice.Checked),SwilConvert.ToString(chkDailyRcptPay.Checked),
                                                    SwilConvert.ToString(chkUserWiseAmt.Checked),SwilConvert.ToString(chkEMTranDetail.Checked),SwilConvert.ToString(chkPrintNonPrintSalInv.Checked)};
            // Every option is sent on every save, checked or not, under one group name that
            // RestoreParameters must query with the exact same text.
            objwsGeneral.wsSetRptParameter(ParameterName, ParameterValue, "Sales/Purchase Detail Parameters", false);

        }

        public void RestoreParameters()
        {
            DataSet dsVendor = new DataSet();
            // The freshly created DataSet is replaced by the one the service returns; only its
            // first table is read, with columns ParameterName and ParameterValue.
            dsVendor = objwsGeneral.GetRptParameter("Sales/Purchase Detail Parameters");
            // When no rows are stored, every checkbox keeps the state it was created with.
            if (dsVendor.Tables[0].Rows.Count > 0)
            {

                // Each row is matched by exact, case-sensitive name; rows with unknown names are
                // ignored, and if a name appears twice, the later row wins.
                for (int i = 0; i < dsVendor.Tables[0].Rows.Count; i++)//Sales/Purchase
                {

                    if (dsVendor.Tables[0].Rows[i]["ParameterName"].ToString() == "RateDiff")
                    {
                        chkRateDiff.Checked = SwilConvert.ToBoolean(dsVendor.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    else if (dsVendor.Tables[0].Rows[i]["ParameterName"].ToString() == "ExcessDisc")
                    {
                        chkExcessDisc.Checked = SwilConvert.ToBoolean(dsVendor.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    else if (dsVendor.Tables[0].Rows[i]["ParameterName"].ToString() == "OtherAdj")
                    {
                        chkOtherAdj.Checked = SwilConvert.ToBoolean(dsVendor.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    else if (dsVendor.Tables[0].Rows[i]["ParameterName"].ToString() == "StatWiseSales")
                    {
                        chkStatWiseSales.Checked = SwilConvert.ToBoolean(dsVendor.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    else if (dsVendor.Tables[0].Rows[i]["ParameterName"].ToString() == "SalesPerWiseSales")
                    {
                        chkSalesPerSales.Checked = SwilConvert.ToBoolean(dsVendor.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    else if (dsVendor.Tables[0].Rows[i]["ParameterName"].ToString() == "ShortSurplus")
                    {
                        chkShortageSurplus.Checked = SwilConvert.ToBoolean(dsVendor.Tables[0].Rows[i]["ParameterValue"]);
                    }

                    else if (dsVendor.Tables[0].Rows[i]["ParameterName"].ToString() == "ShortItemDtl")
                    {
                        chkShotItemDtl.Checked = SwilConvert.ToBoolean(dsVendor.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    else if (dsVendor.Tables[0].Rows[i]["ParameterName"].ToString() == "HoldBatchInfo")
                    {
                        chkHoldBatchInfo.Checked = SwilConvert.ToBoolean(dsVendor.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    else if (dsVendor.Tables[0].Rows[i]["ParameterName"].ToString() == "WrongCalinPur")
                    {
                        chkWrongCalinPur.Checked = SwilConvert.ToBoolean(dsVendor.Tables[0].Rows[i]["ParameterValue"]);
                    }

                    else if (dsVendor.Tables[0].Rows[i]["ParameterName"].ToString() == "PurBillWthotBillAmt")
                    {
                        chkPurBillWthotBillAmt.Checked = SwilConvert.ToBoolean(dsVendor.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    else if (dsVendor.Tables[0].Rows[i]["ParameterName"].ToString() == "PendingPurchaseChallan")
                    {
                        chkPurPendingChallan.Checked = SwilConvert.ToBoolean(dsVendor.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    else if (dsVendor.Tables[0].Rows[i]["ParameterName"].ToString() == "DuePurchaseInvoice")
                    {
                        chkDuePurInvoice.Checked = SwilConvert.ToBoolean(dsVendor.Tables[0].Rows[i]["ParameterValue"]);
                    }

                    // This chain starts a new if rather than continuing the else-if chain, so a
                    // row is tested against these names too; because all names differ, a row still
                    // sets at most one checkbox.
                    if (dsVendor.Tables[0].Rows[i]["ParameterName"].ToString() == "DailyRcptPay")
                    {
                        chkDailyRcptPay.Checked = SwilConvert.ToBoolean(dsVendor.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    else if (dsVendor.Tables[0].Rows[i]["ParameterName"].ToString() == "CashPaymentGrtthen")
                    {
                        chkUserWiseAmt.Checked = SwilConvert.ToBoolean(dsVendor.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    else if (dsVendor.Tables[0].Rows[i]["ParameterName"].ToString() == "EditModifyTranDtl")
                    {
                        chkEMTranDetail.Checked = SwilConvert.ToBoolean(dsVendor.Tables[0].Rows[i]["ParameterValue"]);
                    }
                    else if (dsVendor.Tables[0].Rows[i]["ParameterName"].ToString() == "PrintNonPrintSPValue")
                    {
                        chkPrintNonPrintSalInv.Checked = SwilConvert.ToBoolean(dsVendor.Tables[0].Rows[i]["ParameterValue"]);
                    }
                }
            }
        }


    }
}
