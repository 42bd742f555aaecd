/*
 * Product attribute drop-down backed by wsProdAttributeServices. SetddProperties creates the
 * service and wires its ProdAttribute_Mas table. SetData then loads the attributes for the
 * category in AttrCatg, using the service created in SetddProperties, so SetddProperties must run
 * first.
 */
using System;
using System.Text;
using ZenroLor;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    public class ddProdAttribute:SwilDropDown
    {
        private wsTrekkerWinServices.wsProdAttributeServices objwsProdAttributeServices;

        /// <summary>
        /// Category passed to wsProdAttrGetAll; set it before SetData to change which attributes
        /// load.
        /// </summary>
        public string AttrCatg = ""; 

        public ddProdAttribute()
        {
            InitializeComponent();
            this.Name = "ddProdAttribute";
            this.Size = new System.Drawing.Size(124, 118);
        }
        public override void SetddProperties()
        {
            this.Tag = 124;
            this.FormInfo = "Dravevo.Inventory.ProdAttributeMaster";
            objwsProdAttributeServices = new wsTrekkerWinServices.wsProdAttributeServices();
            this.objwsBase = objwsProdAttributeServices;
            this.dtList = objwsProdAttributeServices.dsProdAttributeList.ProdAttribute_Mas;

            this.UniqueColumn = objwsProdAttributeServices.UniqueColumn;
            this.DisplayMem = UniqueColumn;
            // Display and value are both the unique column, so the selected value is that column's
            // content rather than a row ID.
            this.ValueMem = UniqueColumn;
        }
        public override void SetData()
        {
                // Throws NullReferenceException if SetddProperties has not yet created the
                // service.
                objwsProdAttributeServices.wsProdAttrGetAll(AttrCatg);
        }
        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddProdAttribute));
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ddProdAttribute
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
        #endregion

        #endregion

    }
}
