/*
 * A drop-down of promotion kinds whose entries depend on what the promotion applies to, when it
 * runs, and the global discount switches. AddItems rebuilds the dataset from PromotionApplyOn,
 * PromotionDuring and the trade, scheme and lot discount flags, and SetDropDown binds the result.
 * Both columns hold the same text, so the stored value is the visible label.
 */
using System.Data;

using System.Drawing;
using System.Windows.Forms;

using VelveMex;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    public class ddPromotion : BrironexDropDown
    {
        #region "Member Variables"
        /// <summary>
        /// Set both fields before SetDropDown, because AddItems reads them on each call. Only 'P',
        /// 'M' and 'I' for PromotionApplyOn, and 'S' for PromotionDuring, add entries of their own.
        /// </summary>
        public char PromotionApplyOn = 'P';
        public char PromotionDuring = 'S';

        BrironexDataSet dsPromotion = new BrironexDataSet();
        #endregion
        #region "Windows Forms Designer generated code"

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Designer
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
        #region "Constructor"

        public ddPromotion()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            this.Name = "ddPromoApplyOn";
            this.Size = new System.Drawing.Size(124, 118);
        }
        #endregion
        private void AddItems()
        {
            // A new dataset is made on each call, so Tables[0] in SetDropDown is always the table
            // just built and rows never pile up.
            dsPromotion = new BrironexDataSet();

            BrironexDataTable dtPromo = new BrironexDataTable();
            dtPromo.TableName = "Promotion";
            dtPromo.Columns.Add("PromotionDef");
            dtPromo.Columns.Add("Promotion");
            DataRow dr = dtPromo.NewRow();

            // Trade Discount (%) comes first when the trade discount switch is on, and Free
            // Product follows for every PromotionApplyOn value.
            if (SystemClass.General.gblboolTradeDisc)
            {
                dr = dtPromo.NewRow();
                dr["PromotionDef"] = "Trade Discount (%)";
                dr["Promotion"] = "Trade Discount (%)";
                dtPromo.Rows.Add(dr);
            }
            dr = dtPromo.NewRow();
            dr["PromotionDef"] = "Free Product";
            dr["Promotion"] = "Free Product";
            dtPromo.Rows.Add(dr);
            // Worked case: 'P' with the trade and scheme switches on yields Trade Discount (%),
            // Free Product, Free Qty., Scheme Discount (Rs./Unit) and Scheme Discount (%).
            if (PromotionApplyOn == 'P')
            {
                dr = dtPromo.NewRow();
                dr["PromotionDef"] = "Free Qty.";
                dr["Promotion"] = "Free Qty.";
                dtPromo.Rows.Add(dr);
                if (SystemClass.General.gblboolSchemeDisc)
                {
                    dr = dtPromo.NewRow();
                    dr["PromotionDef"] = "Scheme Discount (Rs./Unit)";
                    dr["Promotion"] = "Scheme Discount (Rs./Unit)";
                    dtPromo.Rows.Add(dr);
                    dr = dtPromo.NewRow();
                    dr["PromotionDef"] = "Scheme Discount (%)";
                    dr["Promotion"] = "Scheme Discount (%)";
                    dtPromo.Rows.Add(dr);
                }
            }
            else if (PromotionApplyOn == 'M')
            {
                // For 'M', Free Points appears only while PromotionDuring is 'S'; for example, 'M'
                // during 'S' with the lot and trade switches off gives Free Product and Free
                // Points.
                if (PromotionDuring == 'S')
                {
                    dr = dtPromo.NewRow();
                    dr["PromotionDef"] = "Free Points";
                    dr["Promotion"] = "Free Points";
                    dtPromo.Rows.Add(dr);
                }
                if (SystemClass.General.gblboolLotDisc)
                {
                    dr = dtPromo.NewRow();
                    dr["PromotionDef"] = "Lot Discount (%)";
                    dr["Promotion"] = "Lot Discount (%)";
                    dtPromo.Rows.Add(dr);
                    dr = dtPromo.NewRow();
                    dr["PromotionDef"] = "Lot Discount";
                    dr["Promotion"] = "Lot Discount";
                    dtPromo.Rows.Add(dr);
                }
            }
            else if (PromotionApplyOn == 'I')
            {
                // For 'I', Free Points again depends on 'S', and Billing Head is added after it in
                // every case.
                if (PromotionDuring == 'S')
                {
                    dr = dtPromo.NewRow();
                    dr["PromotionDef"] = "Free Points";
                    dr["Promotion"] = "Free Points";
                    dtPromo.Rows.Add(dr);
                }
                dr = dtPromo.NewRow();
                dr["PromotionDef"] = "Billing Head";
                dr["Promotion"] = "Billing Head";
                dtPromo.Rows.Add(dr);
            }
            // Any other PromotionApplyOn value leaves just Free Product plus the optional trade
            // entry.
            dsPromotion.Tables.Add(dtPromo);
        }
        public override void SetDropDown()
        {
            AddItems();
            this.DataSource = dsPromotion.Tables[0];
            // The caption height is set to -1, the Promotion value column is hidden,
            // ValueTranslate is turned on and FillOnKeyPress is turned off.
            this.ColumnCaptionHeight = -1;
            this.DisplayColumns["Promotion"].Visible = false;
            this.DisplayMember = "PromotionDef";
            this.ValueMember = "Promotion";
            ValueTranslate = true;
            FillOnKeyPress = false;
        }
    }
}
