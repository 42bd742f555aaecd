/*
 * Designation drop-down whose SetddProperties binds it to a wsDesignation service and its
 * Designation_Mas table, using the service's unique column for both display and value.
 * InitializeComponent applies grid styles and a property bag loaded from the class resources.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    public class ddDesignation : SwilDropDown 
    {
        private System.ComponentModel.IContainer components;
        private wsDesignation objwsDesignation;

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
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddDesignation));
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _DropDown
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

        public ddDesignation()
        {
            InitializeComponent();
            this.Name = "ddDesignation";
            this.Size = new System.Drawing.Size(175, 118);
        }
        /// <summary>
        /// Tag 167 and FormInfo name the designation master form, and objwsBase and the list table
        /// come from the same service instance.
        /// </summary>
        public override void SetddProperties()
        {
            this.Tag = 167;
            this.FormInfo = "Dravevo.Payroll.DesignationMaster";
            objwsDesignation = new wsTrekkerWinServices.wsDesignation ();
            objwsBase = objwsDesignation;
            dtList = objwsDesignation.dsDesignationList.Designation_Mas;
            UniqueColumn = objwsDesignation.UniqueColumn;
            DisplayMem = UniqueColumn;
            ValueMem = UniqueColumn;
        }
    }
}
