/*
 * A grid drop-down for qualifications. The constructor only applies the designer styles and sets
 * the size. SetddProperties wires a wsQualificationMaster service, takes its qualification table
 * as the list, and uses the service's unique column for both display and value. As a result, the
 * stored value is the shown text rather than an id.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1TrueDBGrid;

using wsTrekkerWinServices;

using ZenroLor;
using SystemClass;
using GeneralClass;

namespace Dravevo.Custom_Controls
{
    public class ddQualification : SwilDropDown
    {
        #region Fields

        private wsQualificationMaster objwsQualification;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Standard

        public ddQualification()
        {
            InitializeComponent();

            this.Name = "ddQualification";
            this.Size = new System.Drawing.Size(124, 118);
          
        }

        #endregion

        #region Designer

        public override void SetddProperties()
        {
            this.Tag = 163;
            FormInfo = "Dravevo.Inventory.QualificationMaster";

            objwsQualification = new wsQualificationMaster();
            objwsBase = objwsQualification;
            dtList = objwsQualification.dsQualificationList.Qualification_Mas;

            UniqueColumn = objwsQualification.UniqueColumn;
            DisplayMem = UniqueColumn;
            ValueMem = UniqueColumn;
        }

        #endregion

        #region Standard


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads the styles, the image and PropBag from this class's resources between BeginInit
        /// and EndInit, so the settings are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddQualification));
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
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
    }
}
