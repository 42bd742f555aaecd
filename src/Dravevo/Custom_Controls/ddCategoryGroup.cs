/*
 * Drop-down of category group levels, backed by the category group level service. The constructor
 * sets only the name and size. SetddProperties then points the list at the service, its
 * CatgGroup_Mas table and its unique column. It also sets Tag 333 and FormInfo to link the list to
 * the master form.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
    public class ddCategoryGroup :SwilDropDown
    {
        private System.ComponentModel.IContainer components;

        public ddCategoryGroup()
        {
            InitializeComponent();

            this.Name="ddCategoryGroup";
            this.Size=new System.Drawing.Size(124,118);
        }

        /// <summary>
        /// Wires the drop-down to the category group level service. Display and value both use the
        /// service's UniqueColumn, so the selected value is that column's text, not a numeric ID.
        /// </summary>
        public override void SetddProperties()
        {
            this.Tag = 333;
            this.FormInfo = "Dravevo.Inventory.CategoryGroupLevelMaster";
            this.objCategory = new wsTrekkerWinServices.wsCategoryGroupLevel();
            this.objwsBase = objCategory;
            this.dtList = objCategory.dsCategoryGroupLevelList.CatgGroup_Mas;
            UniqueColumn = this.objCategory.UniqueColumn;
            DisplayMem = UniqueColumn;
            ValueMem = UniqueColumn;
        }

        /// <summary>
        /// Created with the control, then replaced by a new instance each time SetddProperties
        /// runs.
        /// </summary>
        wsTrekkerWinServices.wsCategoryGroupLevel objCategory = new wsTrekkerWinServices.wsCategoryGroupLevel();

        protected override void Dispose( bool disposing )
        {
            // The null check matters because InitializeComponent here never assigns components.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// Assigns eight new grid styles and loads the image and PropBag from resources, all
        /// between BeginInit and EndInit with layout suspended.
        /// </summary>
        private void InitializeComponent()
        {
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dravevo.Custom_Controls.ddArea));
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ddCategoryGroup
            // 
            this.CaptionStyle = style1;
            this.EvenRowStyle = style2;
            this.FooterStyle = style3;
            this.HeadingStyle = style4;
            this.HighLightRowStyle = style5;
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.OddRowStyle = style6;
            this.RecordSelectorStyle = style7;
            this.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.Style = style8;
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
