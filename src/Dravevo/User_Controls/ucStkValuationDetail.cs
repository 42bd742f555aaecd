/*
 * Shows a stock valuation as two stacked grids: a summary grid bound to the dataset's Return
 * table, with one row per product, and a detail grid of Detail rows filtered to the product
 * selected in the summary. Moving to another summary row refilters the detail grid through the
 * Detail table's DefaultView, and footer totals are recomputed after every refilter or edit. In
 * the detail grid only the rate, quantity and rate-unit columns can be edited. Each edit
 * recomputes the line value, writes the product's summed quantity and value back into its summary
 * row, and refreshes the footers. The grids and unit drop-down are created by CreateControls, and
 * SetFormLoad and SetData expect them to exist.
 */
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using ZenroLor;
using VelveMex.DataSets;
using System;
using System.Data;
using System.Drawing;
using Dravevo.Custom_Controls;
using static SystemClass.General;
using static SystemClass.GlobalError;

namespace Dravevo.User_Controls
{
    public partial class ucStkValuationDetail : ucDetail
    {
        /// <summary>
        /// Builds only the designer layout. The grids and the unit drop-down are created in
        /// CreateControls, which this constructor does not call.
        /// </summary>
        public ucStkValuationDetail()
        {
            InitializeComponent();


        }

        /// <summary>
        /// Stores the position, transaction type, alias, tag and dataset through SetProperties,
        /// keeps dtDetail as the table that the button and edit handlers index by grid row, and
        /// then builds the grids.
        /// </summary>
        public ucStkValuationDetail(int x, int y, char TranType,
            string TranAlias, object Tag, dsPurchase dsInvoice,
            dtDetail dtDetail,dtDetail dtRtnDetail)
        {
            InitializeComponent();
            SetProperties(x, y, TranType, TranAlias, Tag, dsInvoice, false);
            this.dtDetail = dtDetail;
            CreateControls();
        }

        /// <summary>
        /// Creates the unit drop-down and both grids at run time and wires their events. Size,
        /// position and data binding are set later in SetFormLoad.
        /// </summary>
        public override void CreateControls()
        {
            this.SuspendLayout();
            ddUnit = new cboUnit();
            ddUnit.DropDownOpen += ddUnit_DropDownOpen;
            dgStkSummary = new ZenroLor.BrironexTrueDbGridNew();
            this.dgStkSummary.Name = "dgStkSummary";
            // A change of row in the summary grid is what refilters the detail grid to another
            // product.
            this.dgStkSummary.RowColChange += dgStkSummary_RowColumnChange;

            this.dgInvDtl = new ZenroLor.BrironexTrueDbGridNew();

            this.dgInvDtl.Name = "dgInvDtl";
            this.dgInvDtl.AfterColumnUpdate += this.dgInvDtl_AfterColumnUpdate;
            this.dgInvDtl.ButtonClick += this.dgInvDtl_ButtonClick;
            this.dgInvDtl.BeforeColumnEdit += this.dgInvDtl_BeforeColumnEdit;
            this.Controls.Add(this.dgStkSummary);
            this.Controls.Add(this.dgInvDtl);
            this.Controls.Add(this.ddUnit);
            this.ResumeLayout();
            this.PerformLayout();

        }
        /// <summary>
        /// Binds the detail grid to the table named by dtDetail and the summary grid to the Return
        /// table. Both grids are 1010 by 195 pixels, with the summary at (0,0) and the detail grid
        /// directly below it at y=195, so they stack without overlapping.
        /// </summary>
        public override void SetFormLoad()
        {
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            UIGeneral.LoadLayout(this.dgInvDtl, "");
            UIGeneral.LoadLayout(this.dgStkSummary, "");

            this.dgInvDtl.SetBinding(this.dsInvoice, this.dtDetail.TableName, true);
            this.dgStkSummary.SetDataBinding(this.dsInvoice, this.dsInvoice.Return.TableName, true);

            this.dgInvDtl.Size = new Size(1010, 195);
            this.dgStkSummary.Size = new Size(1010, 195);

            this.dgStkSummary.Location = new Point(0, 0);
            this.dgInvDtl.Location = new Point(0, 195);
            this.dgInvDtl.MarqueeStyle = MarqueeEnum.HighlightCell;


            // Turns off the extra grid features and layout saving on both grids and barcode
            // printing on the detail grid. Adding and deleting rows is turned off on both grids,
            // so rows come only from the dataset.
            this.dgInvDtl.IsExtraFeature = false;
            this.dgInvDtl.IsSaveLayout = false;
            this.dgStkSummary.IsExtraFeature = false;
            this.dgStkSummary.IsSaveLayout = false; 
            this.dgInvDtl.IsPrintBarcode = false;
            this.dgStkSummary.AllowDelete = false;
            this.dgInvDtl.AllowDelete = false;
            this.dgStkSummary.AllowAddNew = false;
            this.dgInvDtl.AllowAddNew = false;
        }

        /// <summary>
        /// In View mode this rebinds and filters through SetData, which also applies column
        /// settings and totals. In any other mode only the footers are recomputed, using whatever
        /// filter is already set. In both cases the detail grid's row index is then reset to -1,
        /// its footer text is refreshed and the filters on both grids are cleared.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            if (nMode == FormMode.View)
            {
                SetData();
            }
            else
            {
                SetGridTotals();
            }
            dgInvDtl.RowIndex = -1;
            dgInvDtl.SetFooterText();
            dgInvDtl.ClearFilter();
            dgStkSummary.ClearFilter();
        }

        /// <summary>
        /// Fills the unit list for the product on the current detail row, read from its FKProdID
        /// cell, so the choices follow that product each time the list opens.
        /// </summary>
        private void ddUnit_DropDownOpen(object sender, EventArgs e)
        {
            ddUnit.SetDropDown(GeneralClass.SwilConvert.ToInt64(this.dgInvDtl.Columns["FKProdID"].CellValue(this.dgInvDtl.Row).ToString().Trim()), this.dgInvDtl);

        }

        /// <summary>
        /// Refills the unit list when the button of the rate-unit column is clicked. The count
        /// check skips the lookup when the grid row lies past the end of dtDetail, which avoids an
        /// index error. Any other exception is reported through ErrorHandling.
        /// </summary>
        private void dgInvDtl_ButtonClick(object sender, ColEventArgs e)
        {

            try
            {
                if (this.dtDetail.Count > this.dgInvDtl.Row)
                {
                    if (e.Column.DataColumn.DataField == "ValuationRateUnitDesc")
                    {
                        ddUnit.SetDropDown(this.dtDetail[this.dgInvDtl.Row].FKProdID, this.dgInvDtl);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandling("Exception", ex, true, ex.Message, "dgInvDtl_ButtonClick");
            }
        }
        /// <summary>
        /// Moves the bookmark to the current row before the edit starts. Indexing dtDetail by the
        /// grid row throws when no such row exists, and the catch then cancels the edit, so edits
        /// go ahead only on rows that exist in dtDetail. For the rate-unit column the unit list is
        /// also refilled.
        /// </summary>
        private void dgInvDtl_BeforeColumnEdit(object sender, BeforeColEditEventArgs e)
        {

            try
            {
                this.dgInvDtl.Bookmark = dgInvDtl.Row;
                var nRow = this.dtDetail[this.dgInvDtl.Row];
                if (e.Column.DataColumn.DataField == "ValuationRateUnitDesc")
                {
                    ddUnit.SetDropDown(this.dtDetail[this.dgInvDtl.Row].FKProdID, this.dgInvDtl);
                }
            }
            catch
            {
                e.Cancel = true;
            }


        }
        /// <summary>
        /// Refilters only when the current row has really changed and the row just left had a
        /// product id. A move between columns of the same row does nothing. The id is read from the
        /// newly current row: for example, moving onto a row whose FKProdID is 40 filters the
        /// detail grid to product 40, and the footers are then recomputed.
        /// </summary>
        private void dgStkSummary_RowColumnChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            Int64 nProdID = 0;
            if (this.dgStkSummary.RowCount > 0)
            {
                if (e.LastRow != this.dgStkSummary.Row
                    && this.dgStkSummary.Columns["FKProdID"].CellText(e.LastRow) != "")
                {
                    nProdID = GeneralClass.SwilConvert.ToInt64(this.dgStkSummary.Columns["FKProdID"].CellValue(this.dgStkSummary.Row).ToString().Trim());
                    SetDataToDetailGrid(nProdID);
                    SetGridTotals();
                }
            }

        }
        /// <summary>
        /// Sets a filter on the Detail table's shared DefaultView; for example, id 40 gives
        /// "FKProdID=40". Setting DataSource to null and then back to the view makes the grid
        /// rebind and show the new filter. The filter stays on the DefaultView, so the detail sums
        /// in SetGridTotals, which read that view, cover only this product.
        /// </summary>
        private void SetDataToDetailGrid(Int64 nProdID)
        {
            this.dsInvoice.Detail.DefaultView.RowFilter = "FKProdID=" + nProdID;

            this.dgInvDtl.DataSource = null;
            this.dgInvDtl.DataSource = this.dsInvoice.Detail.DefaultView;
            this.dgInvDtl.Update();
        }
        /// <summary>
        /// Summary footers sum the whole Return table. The detail footers for valuation quantity
        /// and value sum only the rows visible through the Detail DefaultView, which ToTable copies
        /// out so that Compute sees just the filtered rows. Quantities are rounded to two decimals
        /// away from zero, so 12.345 becomes 12.35, and values go through SwilConvert.Round.
        /// </summary>
        private void SetGridTotals()
        {
            //value
            this.dgStkSummary.Columns["ValuationValue"].FooterText =
                GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.Round(GeneralClass.SwilConvert.ToDecimal(this.dsInvoice.Return.ComputeSum("ValuationValue", ""))));

            //qty
            this.dgInvDtl.Columns["ValuationQty"].FooterText =
               GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(this.dsInvoice.Detail.DefaultView.ToTable("0").Compute("Sum([ValuationQty])", "")), 2, MidpointRounding.AwayFromZero));

            //value
            this.dgInvDtl.Columns["ValuationValue"].FooterText =
                GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.Round(GeneralClass.SwilConvert.ToDecimal(this.dsInvoice.Detail.DefaultView.ToTable("0").Compute("Sum([ValuationValue])", ""))));

            
            //value
            this.dgStkSummary.Columns["ActualValue"].FooterText =
                GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.Round(GeneralClass.SwilConvert.ToDecimal(this.dsInvoice.Return.ComputeSum("ActualValue", ""))));

            //qty
            this.dgInvDtl.Columns["ActualQty"].FooterText =
               GeneralClass.SwilConvert.ToString(Math.Round(GeneralClass.SwilConvert.ToDecimal(this.dsInvoice.Return.DefaultView.ToTable("0").Compute("Sum([ActualQty])", "")), 2, MidpointRounding.AwayFromZero));

            //value
            this.dgInvDtl.Columns["ActualValue"].FooterText =
                GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.Round(GeneralClass.SwilConvert.ToDecimal(this.dsInvoice.Return.DefaultView.ToTable("0").Compute("Sum([ActualValue])", ""))));


            // Only dgStkSummary gets SetFooterText here; ReadData calls it for dgInvDtl.
            this.dgStkSummary.SetFooterText();
        }

        /// <summary>
        /// Runs after each detail cell edit. When the rate unit changes, the first column of the
        /// chosen drop-down row becomes the stored ValuationRateUnit code. The line value is then
        /// recalculated as qty × ProdConv1 × rate when the unit is '2', and as qty × rate
        /// otherwise. For example, qty 3, ProdConv1 10 and rate 2.5 give 75 with unit '2' and 7.5
        /// with any other unit.
        /// </summary>
        private void dgInvDtl_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            try
            {
                Int64 nProdID = 0;
                if (e.Column.DataColumn.DataField == "ValuationRateUnitDesc")
                {
                    this.dgInvDtl.Columns["ValuationRateUnit"].Value = GeneralClass.SwilConvert.ToChar(ddUnit.Columns[0].Value);
                }
                this.dgInvDtl.Columns["ValuationValue"].Value =
                    GeneralClass.SwilConvert.ToChar(this.dgInvDtl.Columns["ValuationRateUnit"].Value) == '2' ?
              GeneralClass.SwilConvert.ToDecimal(this.dgInvDtl.Columns["ValuationQty"].Value) *
                    GeneralClass.SwilConvert.ToInt64(this.dgInvDtl.Columns["ProdConv1"].Value) *
                    GeneralClass.SwilConvert.ToDecimal(this.dgInvDtl.Columns["ValuationRate"].Value) :
                    GeneralClass.SwilConvert.ToDecimal(this.dgInvDtl.Columns["ValuationQty"].Value) *
                    GeneralClass.SwilConvert.ToDecimal(this.dgInvDtl.Columns["ValuationRate"].Value);

                // Rolls the edit up into the summary. The first Return row for the edited product
                // receives that product's summed valuation quantity and value from the Detail
                // table, and UpdateData passes the change to the summary grid. If no Return row
                // matches, the summary stays as it was, but the footers are still recomputed.
                nProdID = GeneralClass.SwilConvert.ToInt64(this.dgInvDtl.Columns["FKProdID"].CellValue(this.dgInvDtl.Row).ToString().Trim());
                drDetail[] ndrReturns =this.dsInvoice.Return.GetSelectedRows("FKProdID=" + nProdID);
                if (ndrReturns.Length > 0)
                {
                    ndrReturns[0].ValuationQty = this.dsInvoice.Detail.ComputeSum("ValuationQty", "FKProdID=" + nProdID);
                    ndrReturns[0].ValuationValue = this.dsInvoice.Detail.ComputeSum("ValuationValue", "FKProdID=" + nProdID);
                    this.dgStkSummary.UpdateData();
                }

                SetGridTotals();
            }
            catch (Exception ex)
            {
                ErrorHandling("Exception", ex, true, ex.Message, "frmStockValuation_dgInvDtl_AfterColumnUpdate");
            }

        }

        /// <summary>
        /// Rebinds the summary grid to Return and filters the detail grid to the product on summary
        /// row 0. SetColumnProperties runs only after the detail grid has been rebound to the
        /// filtered view, because it addresses that grid's columns by name.
        /// </summary>
        public void SetData()
        {
            Int64 nProdID = 0;
            this.dgStkSummary.SetDataBinding(this.dsInvoice, this.dsInvoice.Return.TableName, true);
            nProdID = GeneralClass.SwilConvert.ToInt64(this.dgStkSummary.Columns["FKProdID"].CellValue(0).ToString().Trim());
            SetDataToDetailGrid(nProdID);
            SetColumnProperties();
            SetGridTotals();
        }
        /// <summary>
        /// Attaches the unit drop-down to the rate-unit column, hides the id, rate and conversion
        /// columns, and sets captions and number formats. It then locks every detail column except
        /// ValuationRate, ValuationQty and ValuationRateUnitDesc, which are the only ones left
        /// editable and focusable.
        /// </summary>
        private void SetColumnProperties()
        {
            this.dgInvDtl.SetDropDown(this.ddUnit, "ValuationRateUnitDesc");
            this.dgInvDtl.Splits[0].DisplayColumns["FKProdID"].Visible = false;
            this.dgInvDtl.Splits[0].DisplayColumns["FKLocationID"].Visible = false;
            this.dgInvDtl.Splits[0].DisplayColumns["SaleRate"].Visible = false;
            this.dgInvDtl.Splits[0].DisplayColumns["TradeRate"].Visible = false;
            this.dgInvDtl.Splits[0].DisplayColumns["DistributionRate"].Visible = false;
            this.dgInvDtl.Splits[0].DisplayColumns["PurchaseRate"].Visible = false;
            this.dgInvDtl.Splits[0].DisplayColumns["MRP"].Visible = false;
            this.dgInvDtl.Splits[0].DisplayColumns["CostRate"].Visible = false;
            this.dgInvDtl.Splits[0].DisplayColumns["ProdConv1"].Visible = false;
            this.dgInvDtl.Splits[0].DisplayColumns["ValuationRateUnit"].Visible = false;
            this.dgInvDtl.Splits[0].DisplayColumns["ActualRateUnit"].Visible = false;

            this.dgStkSummary.Splits[0].DisplayColumns["FKProdID"].Visible = false;
            this.dgStkSummary.Splits[0].DisplayColumns["Brand"].Visible = false;
            this.dgStkSummary.Splits[0].DisplayColumns["Product"].Visible = false;
            this.dgStkSummary.Splits[0].DisplayColumns["Alias"].Visible = false;
            this.dgStkSummary.Splits[0].DisplayColumns["Strength"].Visible = false;
            this.dgStkSummary.Splits[0].DisplayColumns["Category"].Visible = false;
            this.dgStkSummary.Splits[0].DisplayColumns["MarketingCo"].Visible = false;
            this.dgStkSummary.Splits[0].DisplayColumns["Unit2"].Visible = false;


            this.dgStkSummary.Columns["ActualUnit"].Caption = "Actual Unit";
            this.dgStkSummary.Columns["ValuationUnit"].Caption = "Valuation Unit";
            this.dgInvDtl.Columns["ValuationRateUnitDesc"].Caption = "Rate Unit";
            this.dgInvDtl.Columns["ActualRateUnitDesc"].Caption = "Actual Rate Unit";
            this.dgStkSummary.Columns["ValuationQty"].Caption = "Valuation Qty";
            this.dgStkSummary.Columns["ValuationQty"].NumberFormat = SystemClass.General.gblstrNumberFormat;
            this.dgStkSummary.Columns["ValuationValue"].Caption = "Valuation Value";
            this.dgStkSummary.Columns["ActualQty"].Caption = "Actual Qty";
            this.dgStkSummary.Columns["ActualQty"].NumberFormat = SystemClass.General.gblstrNumberFormat;

            this.dgStkSummary.Columns["ActualValue"].Caption = "Actual Value";
            this.dgInvDtl.Columns["ValuationRate"].Caption = "Valuation Rate";
            this.dgInvDtl.Columns["ValuationQty"].Caption = "Valuation Qty";
            this.dgInvDtl.Columns["ValuationQty"].NumberFormat = SystemClass.General.gblstrNumberFormat;

            this.dgInvDtl.Columns["ValuationValue"].Caption = "Valuation Value";
            this.dgInvDtl.Columns["ActualRate"].Caption = "Actual Rate";
            this.dgInvDtl.Columns["ActualQty"].Caption = "Actual Qty";
            this.dgInvDtl.Columns["ActualQty"].NumberFormat = SystemClass.General.gblstrNumberFormat;

            this.dgInvDtl.Columns["ActualValue"].Caption = "Actual Value";
            this.dgInvDtl.Splits[0].ColumnCaptionHeight = 38;

            for (int i = 0; i < this.dgInvDtl.Columns.Count; i++)
            {
                if (this.dgInvDtl.Columns[i].DataField == "ValuationRate" ||
                    this.dgInvDtl.Columns[i].DataField == "ValuationQty" ||
                    this.dgInvDtl.Columns[i].DataField == "ValuationRateUnitDesc")
                {
                    this.dgInvDtl.Splits[0].DisplayColumns[this.dgInvDtl.Columns[i].DataField.ToString()].Locked = false;
                    this.dgInvDtl.Splits[0].DisplayColumns[this.dgInvDtl.Columns[i].DataField.ToString()].AllowFocus = true;
                }
                else
                {
                    this.dgInvDtl.Splits[0].DisplayColumns[this.dgInvDtl.Columns[i].DataField.ToString()].Locked = true;
                    this.dgInvDtl.Splits[0].DisplayColumns[this.dgInvDtl.Columns[i].DataField.ToString()].AllowFocus = false;
                }
            }
            // The Basisof value of the first Transaction row decides which Actual columns are
            // shown. With 'A' every Actual column is hidden on both grids. With 'W', 'L' or 'F'
            // they are shown and the summary's unit columns are hidden, and 'L' or 'F' also hide
            // the detail rate-unit column. Any other value changes nothing here.
            if (this.dsInvoice.Transaction[0].Basisof == 'A')
            {
                this.dgInvDtl.Splits[0].DisplayColumns["ActualRate"].Visible = false;
                this.dgInvDtl.Splits[0].DisplayColumns["ActualQty"].Visible = false;
                this.dgInvDtl.Splits[0].DisplayColumns["ActualValue"].Visible = false;
                this.dgInvDtl.Splits[0].DisplayColumns["ActualRateUnitDesc"].Visible = false;
                this.dgStkSummary.Splits[0].DisplayColumns["ActualValue"].Visible = false;
                this.dgStkSummary.Splits[0].DisplayColumns["ActualQty"].Visible = false;
                this.dgStkSummary.Splits[0].DisplayColumns["ActualUnit"].Visible = false;
            }
            else if (this.dsInvoice.Transaction[0].Basisof == 'W')
            {
                this.dgInvDtl.Splits[0].DisplayColumns["ActualRate"].Visible = true;
                this.dgInvDtl.Splits[0].DisplayColumns["ActualQty"].Visible = true;
                this.dgInvDtl.Splits[0].DisplayColumns["ActualValue"].Visible = true;
                this.dgInvDtl.Splits[0].DisplayColumns["ActualRateUnitDesc"].Visible = true;
                this.dgStkSummary.Splits[0].DisplayColumns["ActualValue"].Visible = true;
                this.dgStkSummary.Splits[0].DisplayColumns["ActualQty"].Visible = true;
                this.dgStkSummary.Splits[0].DisplayColumns["ActualUnit"].Visible = false;
                this.dgStkSummary.Splits[0].DisplayColumns["ValuationUnit"].Visible = false;
            }
            else if (this.dsInvoice.Transaction[0].Basisof == 'L' || this.dsInvoice.Transaction[0].Basisof == 'F')
            {
                this.dgInvDtl.Splits[0].DisplayColumns["ActualRate"].Visible = true;
                this.dgInvDtl.Splits[0].DisplayColumns["ActualQty"].Visible = true;
                this.dgInvDtl.Splits[0].DisplayColumns["ActualValue"].Visible = true;
                this.dgInvDtl.Splits[0].DisplayColumns["ActualRateUnitDesc"].Visible = true;
                this.dgStkSummary.Splits[0].DisplayColumns["ActualValue"].Visible = true;
                this.dgStkSummary.Splits[0].DisplayColumns["ActualQty"].Visible = true;
                this.dgStkSummary.Splits[0].DisplayColumns["ActualUnit"].Visible = false;
                this.dgStkSummary.Splits[0].DisplayColumns["ValuationUnit"].Visible = false;

                this.dgInvDtl.Splits[0].DisplayColumns["ValuationRateUnitDesc"].Visible = false;
            }
        }
    }
}
