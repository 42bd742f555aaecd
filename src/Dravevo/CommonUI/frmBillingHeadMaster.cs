/*
 * Runs a billing head master screen on a shared base form. Construction adds a tax-code dropdown
 * and binds the base form's service object, list dataset, edit dataset and unique column to one
 * billing head service instance. On load, the base load runs first, then lookup dropdowns are
 * attached to grid columns. After a lookup column is edited, the handler reads the row selected in
 * the matching dropdown and writes its stored code or key into the current typed billing head row.
 */
using System;
using System.Windows.Forms;
using VelveMex.DataSets;
using System.Data;
using VelveMex;
using GeneralClass;
using SystemClass;

namespace Dravevo.CommonUI
{
    public partial class frmBillingHeadMaster : Dravevo.Base.frmBaseFormView
    {
        public frmBillingHeadMaster()
        {
            InitializeComponent();
            // This overwrites the "217" tag that InitializeComponent has just set, so the tag must
            // be assigned after that call.
            Tag = SystemClass.General.Master.BillingHead;
            CreateControls();
        }
        public frmBillingHeadMaster(Object Tag)
        {
            InitializeComponent();
            // The caller's tag replaces the designer's value. This constructor also sets FormInfo,
            // which the parameterless one does not.
            this.Tag = Tag;
            FormInfo = "Dravevo.CommonUI.BillingHeadMaster";
            CreateControls();
        }

        public override void CreateControls()
        {
            // ddTaxCode is declared with the designer fields but only created here. It must be in
            // gbBase before SetFormLoad attaches it to the grid. Child index 0 puts it at the
            // front of the z-order, so it draws over the grid.
            ddTaxCode = new Custom_Controls.ddTaxCode();
            ddTaxCode.LimitToList = true;
            ddTaxCode.ValueTranslate = true;
            gbBase.Controls.Add(ddTaxCode);
            gbBase.Controls.SetChildIndex(ddTaxCode, 0);


            objwsBase = new wsTrekkerWinServices.wsBillingHeadMaster();
            // Each chained assignment reads the service property once, so the base field and the
            // typed field hold the same dataset reference.
            dsBaseList = dsBillingHeadList = ((wsTrekkerWinServices.wsBillingHeadMaster)objwsBase).dsBillingHeadList;
            dsBase = dsBillingHead = ((wsTrekkerWinServices.wsBillingHeadMaster)objwsBase).dsBillingHead;
            UniqueColumn = ((wsTrekkerWinServices.wsMaster)(wsTrekkerWinServices.wsBillingHeadMaster)objwsBase).UniqueColumn;
        }

        #region method
        public override void SetFormLoad()
        {

            base.SetFormLoad();

            SetDropDown();
            
        } // SetFormLoad

        private void SetDropDown()
        {
            FillAccountDropDown();
            FillTaxCalcMethodDropDown();
            FillTaxCodeDropDown();
            FillAddLessDropDown();
            FillRateAppliedOnDropDown();
        }

        private void FillTaxCodeDropDown()
        {
            dgName.SetDropDown(ddTaxCode, "TaxCode");
            ddTaxCode.SetDropDown();
            ddTaxCode.ColumnCaptionHeight = -1;
        }

        private void FillAccountDropDown()
        {
            dgName.SetDropDown(ddAccount, "Account");
            ddAccount.SetDropDown();
            ddAccount.ColumnCaptionHeight = -1;
        }

        private void FillTaxCalcMethodDropDown()
        {
            dgName.SetDropDown(ddTaxCalcMethod, "TaxCalcMethodDesc");

            ddTaxCalcMethod.SetDropDown();
        }

        private void FillAddLessDropDown()
        {

            dgName.SetDropDown(ddAddLess, "AddLess");

            BrironexDataSet ds = new BrironexDataSet();
            BrironexDataTable dt = new BrironexDataTable();

            dt.TableName = "Add_Less";

            dt.Columns.Add("AddLess");
            dt.Columns.Add("AddLessType");

            DataRow Dr = dt.NewRow();

            Dr = dt.NewRow();
            Dr["AddLess"] = "Add";
            Dr["AddLessType"] = "A";
            dt.Rows.Add(Dr);

            Dr = dt.NewRow();
            Dr["AddLess"] = "Less";
            Dr["AddLessType"] = "L";
            dt.Rows.Add(Dr);

            ds.Tables.Add(dt);

            // The grid shows "Add" or "Less", while the hidden type column holds "A" or "L". The
            // edit handler reads that hidden column by the dropdown's selected row.
            ddAddLess.DataSource = ds.Tables[0];
            ddAddLess.ColumnCaptionHeight = -1;
            ddAddLess.DisplayColumns["AddLessType"].Visible = false;
            ddAddLess.DisplayMember = "AddLess";
            ddAddLess.ValueMember = "AddLessType";
            ddAddLess.ValueTranslate = true;
            ddAddLess.Height = 10;
            ddAddLess.Width = 70;

        }

        private void FillRateAppliedOnDropDown()
        {

            dgName.SetDropDown(ddRateAppliedOn, "PerRateOnDesc");

            BrironexDataSet ds = new BrironexDataSet();
            BrironexDataTable dt = new BrironexDataTable();

            dt.TableName = "PerRateOnDesc";

            dt.Columns.Add("RateAppliedOn");
            dt.Columns.Add("RateAppliedOnType");

            DataRow Dr = dt.NewRow();

            Dr = dt.NewRow();
            Dr["RateAppliedOn"] = "% On Net Value";
            Dr["RateAppliedOnType"] = "N";
            dt.Rows.Add(Dr);

            Dr = dt.NewRow();
            Dr["RateAppliedOn"] = "% On Item Value";
            Dr["RateAppliedOnType"] = "I";
            dt.Rows.Add(Dr);

            Dr = dt.NewRow();
            // The third row's text is the home currency name, read from the global setting each
            // time the dropdown is filled. Its code is "R".
            Dr["RateAppliedOn"] = SystemClass.General.gblstrHomeCurrencyName;
            Dr["RateAppliedOnType"] ="R";
            dt.Rows.Add(Dr);


            ds.Tables.Add(dt);

            ddRateAppliedOn.DataSource = ds.Tables[0];
            ddRateAppliedOn.ColumnCaptionHeight = -1;
            ddRateAppliedOn.DisplayColumns["RateAppliedOnType"].Visible = false;
            ddRateAppliedOn.DisplayMember = "RateAppliedOn";
            ddRateAppliedOn.ValueMember = "RateAppliedOnType";
            ddRateAppliedOn.ValueTranslate = true;
            ddRateAppliedOn.Height = 10;
            ddRateAppliedOn.Width = 70;

        }

        #endregion method

        #region grid events

        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            
            // The grid indexer at the current row yields a DataRowView. Its Row is the typed
            // billing head row, so assignments below change the bound data directly.
            drBillingHeadMas Dr = (drBillingHeadMas)((DataRowView)((C1.Win.C1TrueDBGrid.C1TrueDBGrid)dgName)[dgName.Row]).Row;

            if (e.Column.DataColumn.DataField == "Account")
            {
                // The Account and TaxCode dropdowns expose a DataSet, while the AddLess,
                // RateAppliedOn and tax method dropdowns expose a DataTable. Each cast must match
                // its source. Both the account text and its key come from the same selected row.
                Dr.Account = SwilConvert.ToString(((DataSet)ddAccount.DataSource).Tables[0].Rows[ddAccount.Row]["Account"]);
                Dr.FKAccountID = SwilConvert.ToInt64(((DataSet)ddAccount.DataSource).Tables[0].Rows[ddAccount.Row]["PKAccountID"]);
            }
            else if (e.Column.DataColumn.DataField == "TaxCalcMethodDesc")
            {
                // An empty cell leaves TaxCalcMethod at its previous value.
                if (SwilConvert.ToString(e.Column.DataColumn.Value) != "")
                {
                    Dr.TaxCalcMethod = SwilConvert.ToChar(((DataTable)ddTaxCalcMethod.DataSource).Rows[ddTaxCalcMethod.Row]["TaxMethodType"]);
                }

            }
            else if (e.Column.DataColumn.DataField == "TaxCode")
            {
                ddTaxCode.SetDropDown();

                // The check uses the grid column's value, not the dropdown, to tell a cleared cell
                // from a chosen tax code.
                if (SwilConvert.ToString(dgName.Columns["TaxCode"].Value) != "")
                {
                    Dr.FKTaxID = SwilConvert.ToInt64(((DataSet)ddTaxCode.DataSource).Tables[0].Rows[ddTaxCode.Row]["PKTaxID"]);
                }
                else
                {
                    // Clearing the tax code cell resets the key to 0, so no old tax reference
                    // stays on the row.
                    Dr.FKTaxID = 0;
                }

            }
            else if (e.Column.DataColumn.DataField == "AddLess")
            {
                Dr.AddLess = SwilConvert.ToString(((DataTable)ddAddLess.DataSource).Rows[ddAddLess.Row]["AddLessType"]);
            }
            else if (e.Column.DataColumn.DataField == "PerRateOnDesc")
            {
                // For example, choosing "% On Item Value" selects dropdown row 1, so PerRateOn
                // becomes 'I'. Choosing the currency row gives 'R'.
                Dr.PerRateOn = SwilConvert.ToChar(((DataTable)ddRateAppliedOn.DataSource).Rows[ddRateAppliedOn.Row]["RateAppliedOnType"]);
            }
        }

        #endregion grid events
    }
}
