using System;
using System.Collections;
using ZenroLor;
using TextImageRelation = C1.Win.C1Ribbon.TextImageRelation;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon group "rgbProduct" of the product reports: toggle buttons that choose how the rows
    /// are grouped (category, marketing company, brand, product, strength, product name), as the
    /// product group of frmReportGroups has them. ToggleButtonList holds the chosen fields in
    /// press order, and the group's caption names them.
    /// </summary>
    public class rgbProduct : BrironexRibbonGroup
    {
        /// <summary>
        /// Report type of the screen ("S" sales, "P" purchase, "" other).
        /// </summary>
        public string ReportTypeFlag = "";
        /// <summary>
        /// Field names of the pressed buttons, in press order.
        /// </summary>
        public ArrayList ToggleButtonList = new ArrayList();

        public BrironexRibbonToggleButton rtgbProdCategory;
        public BrironexRibbonToggleButton rtgbMktg;
        public BrironexRibbonToggleButton rtgbBrand;
        public BrironexRibbonToggleButton rtgbProduct;
        public BrironexRibbonToggleButton rtgbStrength;
        public BrironexRibbonToggleButton rtgbProductGp1;

        public rgbProduct(string ReportTypeFlag)
            : base("rgbProduct", "")
        {
            this.ReportTypeFlag = ReportTypeFlag;
            this.rtgbProdCategory = new BrironexRibbonToggleButton("rtgbProdCategory", "Category", "Ctrl+Alt+C", "Category(<i><u>Ctrl+Alt+C</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_C_16_, Dravevo.Properties.Resources.Ctrl_Alt_C_16_);
            this.rtgbMktg = new BrironexRibbonToggleButton("rtgbMktg", "MktgCo", "Ctrl+Alt+M", "MarketingCo(<i><u>Ctrl+Alt+M</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_M_16_, Dravevo.Properties.Resources.Ctrl_Alt_M_16_);
            this.rtgbBrand = new BrironexRibbonToggleButton("rtgbBrand", "Brand", "Ctrl+Alt+B", "Brand(<i><u>Ctrl+Alt+B</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_B_16_, Dravevo.Properties.Resources.Ctrl_Alt_B_16_);
            this.rtgbProduct = new BrironexRibbonToggleButton("rtgbProduct", "'Product'", "Ctrl+Alt+P", "'Product'(<i><u>Ctrl+Alt+P</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_P_16_, Dravevo.Properties.Resources.Ctrl_Alt_P_16_);
            this.rtgbStrength = new BrironexRibbonToggleButton("rtgbStrength", "Strength", "Ctrl+Alt+S", "Strength(<i><u>Ctrl+Alt+S</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_S_16_, Dravevo.Properties.Resources.Ctrl_Alt_S_16_);
            this.rtgbProductGp1 = new BrironexRibbonToggleButton("rtgbProductGp1", "Product", "Ctrl+Alt+O", "Product(<i><u>Ctrl+Alt+O</u></i>)", TextImageRelation.ImageAboveText, Dravevo.Properties.Resources.Ctrl_Alt_O_16_, Dravevo.Properties.Resources.Ctrl_Alt_O_16_);

            this.Items.Add(this.rtgbProdCategory);
            this.Items.Add(this.rtgbMktg);
            this.Items.Add(this.rtgbBrand);
            this.Items.Add(this.rtgbProduct);
            this.Items.Add(this.rtgbStrength);
            this.Items.Add(this.rtgbProductGp1);

            this.rtgbProdCategory.PressedChanged += delegate { PressChanged(rtgbProdCategory, "Category"); };
            this.rtgbMktg.PressedChanged += delegate { PressChanged(rtgbMktg, "MarketingCo"); };
            this.rtgbBrand.PressedChanged += delegate { PressChanged(rtgbBrand, "Brand"); };
            this.rtgbProduct.PressedChanged += delegate { PressChanged(rtgbProduct, "Product"); };
            this.rtgbStrength.PressedChanged += delegate { PressChanged(rtgbStrength, "Strength"); };
            // "NameToDisplay" is kept in the list and shown as "Product", apart from "'Product'".
            this.rtgbProductGp1.PressedChanged += delegate { PressChanged(rtgbProductGp1, "NameToDisplay"); };
        }

        /// <summary>
        /// Keeps ToggleButtonList in step with a button and renames the group after the chosen
        /// fields: "Category/'Product'/Product" for Category, 'Product' and Product pressed in
        /// that order; "" when none is pressed.
        /// </summary>
        private void PressChanged(BrironexRibbonToggleButton Button, string Field)
        {
            if (Button.Pressed)
            {
                ToggleButtonList.Add(Field);
            }
            else
            {
                ToggleButtonList.Remove(Field);
            }
            string Caption = string.Empty;
            foreach (object Item in ToggleButtonList)
            {
                Caption = Caption + (Caption == string.Empty ? "" : "/") + Item;
            }
            this.Text = Caption.Replace("Product", "'Product'").Replace("NameToDisplay", "Product").Replace("'Product' Category", "Product Category");
        }
    }
}
