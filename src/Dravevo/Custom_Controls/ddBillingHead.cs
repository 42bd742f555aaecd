/*
 * Builds a billing-head drop-down from data fetched through a web service object, keeping only
 * rows that apply to the current TransactionType or to no type at all. SetDropDown does the fetch,
 * filtering, column setup and binding in one pass, so TransactionType has to be assigned before it
 * is called. The BillingHead column is shown, and PKID is the value reported for a choice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using ZenroLor;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    public class ddBillingHead : BrironexDropDown
    {
        wsTrekkerWinServices.wsBillingHeadMaster objwsBillingHead = new wsTrekkerWinServices.wsBillingHeadMaster();
        
        #region Base Functions
        public ddBillingHead()
        {
            InitializeComponent();
            this.Name = "ddAccountAdj";

            this.Size = new System.Drawing.Size(518, 116);

            this.FillOnKeyPress = false;

        }

        /// <summary>
        /// Matched against the AppliedOn column; left empty, only rows whose AppliedOn is empty or
        /// null pass the filter.
        /// </summary>
        public string TransactionType = "";

        public override void SetDropDown()
        {
            objwsBillingHead.wsGetData();
            objwsBillingHead.dsBillingHeadList.Copy();

            // If the service returns no tables, nothing is bound and the drop-down keeps its
            // earlier state.
            if (objwsBillingHead.dsBillingHeadList.Tables.Count > 0)
            {                
                System.Data.DataSet tmpDs = new System.Data.DataSet();
                // Clone copies the schema only, so the filtered rows can be added into an empty
                // table of the same shape.
                System.Data.DataTable tmpDt = objwsBillingHead.dsBillingHeadList.Tables[0].Clone();
                // Single quotes are doubled, so a value such as O'Neil becomes O''Neil and stays
                // one literal inside the Select expression.
                string transactionTypeFilter = (TransactionType ?? "").Replace("'", "''");
                System.Data.DataRow [] drOrder= objwsBillingHead.dsBillingHeadList.Tables[0].Select("AppliedOn = '" + transactionTypeFilter + "'  or AppliedOn = '' Or AppliedOn is Null");
                int i;
                for (i = 0; i < drOrder.Length; i++)
                {
                    tmpDt.Rows.Add(drOrder[i].ItemArray);
                }
                tmpDs.Tables.Add(tmpDt);
                C1.Win.C1TrueDBGrid.C1DataColumn col = new C1.Win.C1TrueDBGrid.C1DataColumn("ValID", "ValID", typeof(string));
                this.Columns.Add(col);
                col = new C1.Win.C1TrueDBGrid.C1DataColumn("PKID", "PKID", typeof(Int64));
                this.Columns.Add(col);
                col = new C1.Win.C1TrueDBGrid.C1DataColumn("Rate(%)", "PerRate", typeof(string));
                // Inserted just before the current last column rather than appended; the RoundOff
                // insert below does the same.
                this.Columns.Insert(this.Columns.Count- 1, col);
                col = new C1.Win.C1TrueDBGrid.C1DataColumn("RoundOff", "RoundOff", typeof(bool));
                this.Columns.Insert(this.Columns.Count - 1, col);
                this.DisplayColumns["PerRate"].Visible = true;
                this.DisplayColumns["RoundOff"].Visible = true;
                this.DisplayColumns["PKID"].Visible = false;
                this.SetDataBinding(tmpDs, tmpDs.Tables[0].TableName, true);
                this.DisplayMember = "BillingHead";
                this.ValueMember = "PKID";
                this.ValueTranslate = true;

                // Height is 40 pixels per row, so 3 rows give 120; the minimum and maximum set
                // next keep it between 50 and 200.
                this.Size = new System.Drawing.Size(this.Size.Width, tmpDt.Rows.Count * 40);
                this.MinimumSize = new System.Drawing.Size(0, 50);
                this.MaximumSize = new System.Drawing.Size(this.Size.Width, 200);
                UIGeneral.SetColumnSequence(this);
            }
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

        private void InitializeComponent()
        {
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddBillingHead));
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
