/*
 * Provides a grid drop-down that lists earlier purchase or sales entries to adjust against.
 * SetddProperties sizes the grid and creates the wsGeneralService, so it must run before any load.
 * The five-argument SetDropDown stores the series, vendor, posting flag and alias in fields, then
 * calls the parameterless SetDropDown. That method chooses the service call by alias, binds the
 * first returned table and makes sure a TranName column exists. Later parameterless calls reuse
 * the stored keys, so a refresh repeats the last query.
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

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Lists earlier purchase or sales entries to adjust against, keyed and shown by EntryNo.
    /// </summary>
    public class ddInvNoPur : SwilDropDown
    {
        #region Fields

        private IContainer components;
        private wsGeneralService objwsGeneral;
        private DataSet dsInvDtl;
        /// <summary>
        /// These lookup keys come from the last five-argument SetDropDown call and are passed
        /// unchanged to the service.
        /// </summary>
        private long nUID;
        private long FKSeriesID;
        private long intVendorID;
        private bool PostInAc;
        private string TranAlias;

        #endregion

        #region User Defined

        public ddInvNoPur()
            : base()
        {
            InitializeComponent();
        }

        public ddInvNoPur(string Name)
            : base()
        {
            InitializeComponent();
        }

        public override void SetddProperties()
        {
            base.SetddProperties();

            // The 315 by 121 size is applied here, so it takes effect only once SetddProperties is
            // called.
            this.Size = new System.Drawing.Size(315, 121);
            objwsGeneral = new wsGeneralService();
          
        }

        /// <summary>
        /// Stores the lookup keys and reloads. TranAlias must be set through this overload first,
        /// because the parameterless SetDropDown reads it.
        /// </summary>
        public void SetDropDown(long nUID, long FKSeriesID, long intVendorID, bool PostInAc, string TranAlias)
        {
            this.nUID = nUID;
            this.FKSeriesID = FKSeriesID;
            this.intVendorID = intVendorID;
            this.PostInAc = PostInAc;
            this.TranAlias = TranAlias;
            SetDropDown();
        }

        public override void SetDropDown()
        {
            // Aliases starting with an upper-case "P" take the purchase call. Every other alias,
            // including one starting with lower-case "p", takes the sales call.
            if (TranAlias.StartsWith("P"))
            {
                dsInvDtl = objwsGeneral.wsPurchaseAdjGet(nUID, FKSeriesID, intVendorID, PostInAc, TranAlias);
            }
            else
            {
                dsInvDtl = objwsGeneral.wsSalesAdjGet(nUID, FKSeriesID, intVendorID, PostInAc, TranAlias);
            }

            // When no tables come back, the earlier binding and formats stay as they were.
            if (dsInvDtl.Tables.Count > 0)
            {
                SetDataBinding(dsInvDtl, dsInvDtl.Tables[0].TableName, true);
                DisplayMember = "EntryNo";
                ValueMember = "EntryNo";
                this.ValueTranslate = true;
                // The returned table must contain EntryDate, because this lookup sits outside the
                // try that handles a missing column.
                this.Columns["EntryDate"].NumberFormat = SystemClass.General.gblstrDateFormat;

                this.FillOnKeyPress = false;
            }

            // The column indexer throws when TranName is absent. The catch adds it as a visible
            // "Transaction" column and binds again so it fills.
            try
            {
                C1DataColumn colTranName = this.Columns["TranName"];
            }
            catch
            {
                C1DataColumn colTranName = new C1DataColumn("Transaction", "TranName", typeof(string));
                this.Columns.Add(colTranName);
                this.DisplayColumns["TranName"].Visible = true;
                // The rebind is guarded because this block also runs when the service returned no
                // tables.
                if (dsInvDtl.Tables.Count > 0)
                {
                    SetDataBinding(dsInvDtl, dsInvDtl.Tables[0].TableName, true);
                }
            }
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
        /// Assigns eight new Style objects to the grid's style slots, then loads the designer
        /// property bag between BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddInvNoPur));
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.CaptionStyle = style1;
            this.EvenRowStyle = style2;
            this.FooterStyle = style3;
            this.HeadingStyle = style4;
            this.HighLightRowStyle = style5;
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
