/*
 * A grid drop-down over the employee-user list from the user master web service. SetddProperties
 * wires the service in as objwsBase and takes its dsEmpUserList.Transaction table as the list. It
 * uses the service's UniqueColumn as both the shown text and the value, so picking an entry yields
 * the same field it displays.
 */
using System;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using ZenroLor;
using wsTrekkerWinServices;
using GeneralClass;

namespace Dravevo.Custom_Controls
{
    public class ddEmployeeUser : SwilDropDown
    {
        #region "Member Variables"
        wsUserMaster objwsUserMaster;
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

        /// <summary>
        /// Grid styles, divider lines, an image and the stored property bag are loaded from the
        /// resource file here.
        /// </summary>
        private void InitializeComponent()
        {
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddArea));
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
        #region "Constructor"

        public ddEmployeeUser()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            this.Name = "ddEmployeUser";
            this.Size = new System.Drawing.Size(124, 118);
        }

        #endregion
        /// <summary>
        /// Besides the data settings, this sets Tag to 164 and FormInfo to the payroll employee
        /// master path, and it creates a new service object on each call.
        /// </summary>
        public override void SetddProperties()
        {
            this.Tag = 164;
            FormInfo = "Dravevo.Payroll.EmployeeMaster";
            objwsUserMaster = new wsTrekkerWinServices.wsUserMaster();
            objwsBase = objwsUserMaster;
            dtList = objwsUserMaster.dsEmpUserList.Transaction;
            UniqueColumn = objwsUserMaster.UniqueColumn;
            DisplayMem = UniqueColumn;
            ValueMem = UniqueColumn;
        }
    }
}
