/*
 * A department drop-down built on SwilDropDown. The constructor sets up its grid look, then
 * SetddProperties supplies the base class with a department web-service object, that object's
 * Dept_Mas table and its unique column.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using ZenroLor;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    public class ddDepartment : SwilDropDown
    {
        /// <summary>
        /// Kept so SetddProperties can read dsDeptList and UniqueColumn from it; the same instance
        /// is also stored in objwsBase. Each SetddProperties call replaces it with a new service
        /// object.
        /// </summary>
        wsTrekkerWinServices.wsDeptMaster objwsDepartment;

        #region Base Functions
        public ddDepartment()
        {
            InitializeComponent();
            // Set after InitializeComponent, so this name and size replace any values set while
            // the resource property bag is loaded.
            this.Name = "ddDepartment";

            this.Size = new System.Drawing.Size(124, 118);
        }
        #endregion

        #region Abstract functions overridden
        /// <summary>
        /// This gives the base class the department service, its Dept_Mas list table and its unique
        /// column. That one column is both displayed and stored, so the shown text is also the
        /// selected value.
        /// </summary>
        public override void SetddProperties()
        {
            this.Tag = 162;
            FormInfo = "Dravevo.Inventory.DeptMaster";
            objwsDepartment = new wsTrekkerWinServices.wsDeptMaster();
            objwsBase = objwsDepartment;
            dtList = objwsDepartment.dsDeptList.Dept_Mas;
            UniqueColumn = objwsDepartment.UniqueColumn;
            DisplayMem = UniqueColumn;
            ValueMem = UniqueColumn;
        }
        #endregion


        #region Component Designer Code
        System.ComponentModel.Container components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Styles and the property bag are applied between BeginInit and EndInit, so the grid takes
        /// them in as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddDepartment));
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
