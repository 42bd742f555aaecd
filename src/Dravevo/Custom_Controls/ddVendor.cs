/*
 * A grid drop-down of vendors fed by wsVendorServices. SetddProperties ties the service's party
 * table to the list and uses the Vendor column for both display and value, so the stored value is
 * the vendor name. SetData fetches vendors for the current prefix and TrnDate into a private
 * table. Each call raises the requested row count by Count unless ResetRecordCount is set.
 * SetDropDown hides the Party and Customer columns.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using C1.Win.C1TrueDBGrid;

using ZenroLor;
using wsTrekkerWinServices;
using GeneralClass;
using SystemClass;
using VelveMex;

namespace Dravevo.Custom_Controls
{
    public class ddVendor : SwilDropDown
    {
        #region Fields

        private IContainer components;
        private wsVendorServices objVendorServices;
        private DataTable dtVendor = new DataTable();

        #endregion

        #region Properties

        /// <summary>
        /// Passed to each vendor fetch; it stays DBNull until a caller assigns a date.
        /// </summary>
        public object TrnDate = DBNull.Value;

        #endregion

        #region Standard

        public ddVendor()
        {
            InitializeComponent();

            this.Name = "ddVendor";
            this.Size = new System.Drawing.Size(200, 118);
          
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddVendor));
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

        #region User Defined

        public ddVendor(int width, int height, string Name, bool IsVisible):base()
        {
            InitializeComponent();
          
            SetProperties(width, height, Name, IsVisible);

        }

        public override void SetddProperties()
        {
            this.Tag = 204;
            FormInfo = "Dravevo.Inventory.frmVendorMaster";

            objVendorServices = new wsTrekkerWinServices.wsVendorServices();
            objwsBase = objVendorServices;
            dtList = objVendorServices.dsPartyList.Transaction;

            UniqueColumn = objVendorServices.UniqueColumn;
            DisplayMem = "Vendor";
            ValueMem = "Vendor";
        }

        public override void SetData()
        {
            // For example, with Count 50, a reset asks for 50 rows, and two further calls without
            // a reset ask for 100 and then 150.
            if (ResetRecordCount)
                RecordCount = Count;
            else
                RecordCount += Count;

            objVendorServices.wsGetVendorList(Prefix, TrnDate, RecordCount, 'B');

            dtVendor = objVendorServices.dsPartyList.Tables[0];
        }

        public override void SetDropDown()
        {
            base.SetDropDown();

            this.DisplayColumns["Party"].Visible = false;
            this.DisplayColumns["Customer"].Visible = false;
        }
        #endregion

    }
}
