/*
 * Holds one part of a partial Windows Forms promotion form built on frmBaseFormView: the control
 * fields, one string of state, disposal, and two lookup tables. The control fields are only
 * declared here and are not created in this part. Each lookup table pairs a display label with a
 * short code, so code that fills the combo boxes can show column 0 and store column 1.
 */
using System.Windows.Forms;
using Dravevo.Base;
using ZenroLor;
using Dravevo;

namespace Dravevo.Sale
{
    public partial class frmPromotion : frmBaseFormView
    {
        #region Controls

        /// <summary>
        /// Container for designer-owned components; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexLabel lblApplyOnMandatory;
        private ZenroLor.BrironexLabel lblApplyOn;
        private ZenroLor.BrironexComboBox cboApplyOn;
        private ZenroLor.BrironexTrueDbGridNew dgApplyOn;
        private ZenroLor.BrironexTextBox txtQualyfingAmt;
        private ZenroLor.BrironexLabel lblQualyfingAmt;
        private ZenroLor.BrironexButton btnFilter;
        private ZenroLor.BrironexComboBox cboPromotion;
        private ZenroLor.BrironexLabel lblPromotion;
        private ZenroLor.BrironexGroupBox gbTimeRange;
        private ZenroLor.BrironexTimePicker dtpTimeFrom;
        private ZenroLor.BrironexLabel lblTimeFrom;
        private ZenroLor.BrironexTimePicker dtpTimeTo;
        private ZenroLor.BrironexLabel lblTimeTo;
        private ZenroLor.BrironexGroupBox gbDateRange;
        private ZenroLor.BrironexDateTimePicker dtpDateFrom;
        private ZenroLor.BrironexLabel lblDateFrom;
        private ZenroLor.BrironexDateTimePicker dtpDateTo;
        private ZenroLor.BrironexLabel lblDateTo;
        private ZenroLor.BrironexGroupBox gbFree;
        private ZenroLor.BrironexComboBox cboFreeUnit;
        private ZenroLor.BrironexLabel lblFreeUnit;
        private ZenroLor.BrironexTextBox txtFreeQty;
        private ZenroLor.BrironexLabel lblFreeQty;
        private ZenroLor.BrironexTextBox txtFreeValue;
        private ZenroLor.BrironexLabel lblFreeValue;
        private Dravevo.Custom_Controls.cboProduct cboFreeProduct;
        private ZenroLor.BrironexLabel lblFreeProduct;
        private ZenroLor.BrironexGroupBox gbQualyfing;
        private ZenroLor.BrironexComboBox cboQualyfingUnit;
        private ZenroLor.BrironexLabel lblQualyfingUnit;
        private ZenroLor.BrironexTextBox txtQualyfingQty;
        private ZenroLor.BrironexLabel lblQualyfingQty;
        private Dravevo.Custom_Controls.cboBillingHead cboBillingHead;
        private Dravevo.Custom_Controls.ddBrand ddBrand;
        private Dravevo.Custom_Controls.ddProductList ddProductList;
        private Dravevo.Custom_Controls.ddProductCategory ddProductCategory;
        private Dravevo.Custom_Controls.ddMktMfgGroup ddMktMfgGroup;
        private Dravevo.Custom_Controls.ddProductName ddProductName;
        private ZenroLor.BrironexLabel lblPromotionMandatory;
        private ZenroLor.BrironexTextBox txtPromotionName;
        private Dravevo.Custom_Controls.cboVendor cboVendor;
        private ZenroLor.BrironexLabel lblReferby;
        private ZenroLor.BrironexLabel lblName;
        private Dravevo.Custom_Controls.cboLocation cboLocation;
        private ZenroLor.BrironexLabel lblParty;
        private Dravevo.Custom_Controls.cboReferBy cboReferBy;
        private ZenroLor.BrironexLabel lblLocation;
        private Dravevo.Custom_Controls.cboCustomer cboCustomer;
        private Dravevo.Custom_Controls.cboBatch cboLot;
        private ZenroLor.BrironexLabel lblLot;
        private VelveMex.DataSets.dsPromotions dsPromotion;

        #endregion

        #region Variables

        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it need no null
        /// check before it is assigned.
        /// </summary>
        string PromotionDuring = "";

        #endregion

        #region Destructor

        /// <summary>
        /// Standard dispose pattern: disposing is true for an explicit Dispose call and false on
        /// the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both checks are needed: on the finalizer path other managed objects may already be
            // finalized, and components may never have been assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Runs whether or not components existed, so the base form always releases its own
            // window and resources.
            base.Dispose(disposing);
        }

        #endregion

        #region Arrays

        /// <summary>
        /// A 3x2 table where row i holds [label, code]; for example ApplyOn[1,0] is "Product Wise"
        /// and ApplyOn[1,1] is "IW". The code cannot be derived from the label, so a lookup must
        /// scan column 0 and return column 1 of the same row.
        /// </summary>
        string[,] ApplyOn = { 
                            { "Party Wise", "PW" },
                             { "Product Wise", "IW" },
                             { "Whole Sale", "WS" }
                            };

        /// <summary>
        /// A 5x2 table in the same [label, code] layout as ApplyOn, so GetLength(0) is 5. Row 0
        /// pairs a blank label with the code "ALL", and the later codes such as "QAFP" and "QQPD"
        /// match the same row's label.
        /// </summary>
        string[,] Promotion = { 
                                { "", "ALL" },
                                { "Qualifing Amount Free Product", "QAFP" },
                                { "Qualifing Qty. Free Product", "QQFP" },
                                { "Quilifing Amount Discount", "QAD" },
                                { "Qualifing Qty. Percent Discount", "QQPD" }                                                   
                              };

        #endregion
    }
}
