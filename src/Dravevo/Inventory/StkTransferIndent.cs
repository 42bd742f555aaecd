/*
 * A stock-transfer indent form built on frmBaseTransaction. Each constructor runs
 * InitializeComponent, sets Tag and calls CreateControls, which binds the indent service's dataset
 * to the base form and lays out header, detail and footer controls that share it. SetFormLoad adds
 * an Auto Generate ribbon button and hides ribbon buttons this form does not use. Auto Generate
 * opens the reorder report dialog and passes the selection to the purchase-order service. It then
 * writes the chosen quantities and remarks into matching detail rows and recalculates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1FlexGrid;
using Dravevo.CommonUI;
using Dravevo.User_Controls;
using Dravevo.Reports;
using ZenroLor;
using VelveMex.DataSets;
using GeneralClass;
using SystemClass;
using VelveMex;

namespace Dravevo.Inventory
{
    public class StkTransferIndent : Dravevo.Base.frmBaseTransaction
    {
        /// <summary>
        /// The indent service supplies the dataset and serves as objwsBase; the purchase-order
        /// service is used only by SetAutoGenerate.
        /// </summary>
        wsTrekkerWinServices.wsStkTransferIndent objwsStkTransfer = new wsTrekkerWinServices.wsStkTransferIndent();
        wsTrekkerWinServices.wsPurchaseOrder objWsPurOrder = new wsTrekkerWinServices.wsPurchaseOrder();
        
        private System.ComponentModel.IContainer components;
        private VelveMex.DataSets.dsPurchase dsPurchase;
        private ZenroLor.BrironexRibbonButton rbtnAutoGenerate;
        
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
            ((ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // IssueIndent
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1010, 650);
            this.Name = "IssueIndent";
            this.Text = "Issue Indent";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        public StkTransferIndent()
        {
            InitializeComponent();
            // The parameterless constructor defaults Tag to LocalTransferIssue; the other
            // constructors take it from the caller.
            Tag =SystemClass.General.Transactions.LocalTransferIssue;
            CreateControls();
        }

        public StkTransferIndent(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }


        public StkTransferIndent(object Tag, long ProductID)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            SearchProductID = ProductID;
        }

        public override void CreateControls()
        {
            // TranType and TranAlias are passed to the header, footer and detail controls built
            // below, so they must be set first.
            TranAlias = "LTRI";
            TranType = 'S';
            StockFlag = 'N';
            PostInAc = false;
            IsMandatoryRefNo = false;

            // dsBase and dsPurchase refer to the same dataset, so edits made through the user
            // controls and through SetAutoGenerate land in the same tables.
            dsBase = dsPurchase = objwsStkTransfer.dsInvoice;
            objwsBase = objwsStkTransfer;

            SuspendLayout();
            bsBase = new BrironexBindingSource();
            bsBase.DataSource = dsPurchase.Transaction;

            ucHeader = new User_Controls.ucHeader(3, 10, TranType, TranAlias, Tag, dsPurchase, 'I');
            ucFooter = new User_Controls.ucFooter(3, 10, TranType, TranAlias, Tag, dsPurchase, true);
            ucDetail = new User_Controls.ucDetail(3, 10, TranType, TranAlias, Tag, dsPurchase);

            gbHeader.Controls.Add(ucHeader);
            gbFooter.Controls.Add(ucFooter);
            gbDetail.Controls.Add(ucDetail);

            gbHeader.Height = 45;
            gbDetail.Height = 394;
            gbFooter.Height = 45;

            // The groups stack vertically: the header sits at y=5 with height 45, the detail at
            // y=47 with height 394, and the footer at y=440.
            gbHeader.Location = new Point(3, 5);
            gbDetail.Location = new Point(3, 47);
            gbFooter.Location = new Point(3, 440);

            ResumeLayout(false);
            PerformLayout();
        }

        public override void SetFormLoad()
        {
            rbtnAutoGenerate = new ZenroLor.BrironexRibbonButton();
            // 
            // rbtnAutoGenerate
            // 
            rbtnAutoGenerate.Name = "rbtnAutoGenerate";
            rbtnAutoGenerate.Text = "Auto Generate";
            rbtnAutoGenerate.ToolTip = "Generates Order";
            rbtnAutoGenerate.Click += new EventHandler(rbtnAutoGenerate_Click);
            // The button is created and added to the details group each time SetFormLoad runs.
            rgbDetails.Items.Add(rbtnAutoGenerate);

            // These point into controls built by CreateControls, so SetFormLoad depends on
            // CreateControls having run first.
            MainGrid = ucDetail.dgInvDtl;
            FirstControlToFocused = ucHeader.cboToLoc;
            SaveBeforePrint = true;
            ShowProductDetail = false;
            // Lot values in the detail grid may be typed freely rather than limited to the lot
            // list.
            ucDetail.ddLot.LimitToList = false;
            rbtnBrowsePartyWise.Visible = false;
            rbtnPrintBarcode.Visible = false;
            rbtnShippingDetails.Visible = false;
            rbtnPaymentDetails.Visible = false;
            rbtnBillingHead.Visible = false;
            rbtnbAdjustReturn.Visible = false;
            rbtnClearOrder.Visible = false;
            rbtnClearChallan.Visible = false;
            rbtnPaymentDetails.Visible = false;
            rbtnTaxDetails.Visible = false;
            rbtnApplyPromotion.Visible = false;
            rbtnPromotionDetails.Visible = false;
        }

        private void rbtnAutoGenerate_Click(object sender, EventArgs e)
        {
            SetAutoGenerate(dsPurchase, ucDetail, ref Remarks, TranType);
        }

        public void SetAutoGenerate(VelveMex.DataSets.dsPurchase dsPurchase, User_Controls.ucDetail ucDetail, ref string Remarks, char TranType)
        {
            try
            {
                DataSet dsList;
                long CurrentVendorID = 0;
                string CurrentVendorName = "";
                char Generated = 'L';  //L-Last Vendor, S-Selected Vendor, B-Best Vendor

                Reports.frmReorderReport oFrm = new Reports.frmReorderReport(406, true, false);
                oFrm.ShowDialog();
                // Nothing changes unless the dialog sets IsUpdateToOrder.
                if (oFrm.IsUpdateToOrder)
                {
                    dsList = oFrm.dsReport;
                    VelveMex.DataSets.drDetail[] drDtl;

                    // dsList2 starts as an empty copy of the report's structure. If it holds rows
                    // after the service call, they are shown in a message grid and the quantity
                    // update below runs.
                    DataSet dsList2 = dsList.Clone();
                    if (dsList != null && dsList.Tables.Count > 0)
                    {
                        // A selected vendor counts only when its id converts to more than zero.
                        // Otherwise best vendor is checked, and if neither applies Generated stays
                        // 'L'.
                        if (oFrm.roptSelectedVendor.Checked == true && SwilConvert.ToInt64(oFrm.cboVendor.SelectedValue) > 0)
                        {
                            Generated = 'S';
                            CurrentVendorID = SwilConvert.ToInt64(oFrm.cboVendor.SelectedValue);
                            CurrentVendorName = SwilConvert.ToString(oFrm.cboVendor.SelectedItem);

                        }
                        else if (oFrm.roptBestVendor.Checked == true)
                        {
                            Generated = 'B';
                        }

                        objWsPurOrder.wsSetAutoGenerate(dsPurchase, dsList, dsList2, oFrm.rchkRoundToPacked.Checked, false, Generated, CurrentVendorID, CurrentVendorName, "PORD",false);

                        if (dsList2.Tables.Count > 0 && dsList2.Tables[0].Rows.Count > 0)
                        {
                            frmDetailGridmsg frmDGMsg = new frmDetailGridmsg(dsList2, SystemClass.GlobalError.GetMessage("ProdToUpdEx"), false,false);
                            frmDGMsg.ShowDialog();
                            foreach (DataRow dr in dsList.Tables[0].Rows)
                            {
                                if (SwilConvert.ToBoolean(dr["Select"]) == true)
                                {
                                    // Only the first detail row for the product whose ModeForm is
                                    // not 2 is updated.
                                    drDtl = dsPurchase.Detail.GetSelectedRows("FKProdID = " + SwilConvert.ToInt64(dr["FKProdID"]) + " And ModeForm <> 2");
                                    if (drDtl.Length > 0)
                                    {
                                        if (SwilConvert.ToDecimal(dr["Qty"]) > 0)
                                        {
                                            // With round-to-packed ticked, the quantity is rounded
                                            // up, so 4.2 becomes 5; zero or negative quantities
                                            // are written as 0.
                                            drDtl[0]["Qty"] = oFrm.rchkRoundToPacked.Checked == false ? SwilConvert.ToDecimal(dr["Qty"]) : Math.Ceiling(SwilConvert.ToDecimal(dr["Qty"]));
                                        }
                                        else
                                        {
                                            drDtl[0]["Qty"] = 0d;
                                        }
                                        drDtl[0]["Remarks"] = oFrm.HeaderText;

                                    }
                                }
                            }
                        }
                        // Recalculation runs whenever the report had tables, even when dsList2
                        // came back empty.
                        objwsGeneral.wsCalculateExpression(dsPurchase, "Detail", TranType);
                        dsList.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through GlobalError rather than passed on to the click
                // handler.
                GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmOrderBook_SetAutoGenerate");
            }

        }

        public override void BaseShortCutKeys()
        {
            // The window's x is the form's left edge plus its width minus 340, placing the
            // 330-wide window near the form's right edge. Show opens it modeless, and Owner ties
            // it to this form.
            CommonUI.frmShortcutKeys objShortKey = new Dravevo.CommonUI.frmShortcutKeys(this.Location.X + this.Size.Width - 340, 80, 330, 500, 'T', 'I', SwilConvert.ToString(Tag));
            objShortKey.Owner = this;
            objShortKey.Show();
        }
    }
}
