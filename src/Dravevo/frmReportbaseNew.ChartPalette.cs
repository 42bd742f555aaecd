/*
 * Builds a pie chart from the rows of dtGraph and handles the form's ribbon options: colour
 * palettes, OLAP total and zero display, saving, opening and deleting stored view definitions, and
 * number formats for grid columns. Each palette click handler calls a virtual method of the same
 * name. That method presses its button, writes the palette either to chtBase or, when IsAnalysis
 * is true, to olapRpt, and then calls SetOtherButtons to release the other items in tsbPalette.
 * The row and column total buttons use the same press-then-release pattern with tsbTotalRows and
 * tsbTotalCols, so each group acts as a single-choice set. Saved views are stored under RptName
 * followed by the name the user types or picks, and save, open and remove all build the key the
 * same way.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using GeneralClass;
using SystemClass;
using C1.Win.C1Chart;
using System.ComponentModel;
namespace Dravevo
{
    public partial class frmReportbaseNew : Dravevo.Base.frmBaseC1Form
    {
        #region Chart Methods


        /// <summary>
        /// Rebuilds the series and labels of chart group 0 from dtGraph. Each row becomes one
        /// series holding a single point, that is one slice sized by its YAxisColumn value. The
        /// labels are rebuilt afterwards in the same row order, and label i is attached to series
        /// i, so both loops must walk dtGraph in the same order.
        /// </summary>
        private void SetPieChart()
        {

            C1.Win.C1Chart.ChartDataSeriesCollection seriesList = chtBase.ChartGroups[0].ChartData.SeriesList;
            // Clearing first stops slices from an earlier call from staying on the chart; with
            // zero rows the chart ends up with no series at all.
            seriesList.Clear();

            int rowCount;

            //Series for pie chart..
            ChartDataSeries slice;
            for (rowCount = 0; rowCount < dtGraph.Rows.Count; rowCount++)
            {

                slice = seriesList.AddNewSeries();

                // A pie slice needs only one value, so each series holds exactly one point, at
                // index 0.
                slice.PointData.Length = 1;

                // The cell object is assigned directly, with no conversion in this code; a row
                // with X "North" and Y 120 gives a slice of value 120.
                slice.Y[0] = dtGraph.Rows[rowCount][YAxisColumn];

                // For that same row the series label reads "(North,120)" and its tooltip reads
                // "(North)".
                slice.Label = "(" + dtGraph.Rows[rowCount][XAxisColumn] + "," + dtGraph.Rows[rowCount][YAxisColumn] + ")";
                slice.TooltipText = "(" + dtGraph.Rows[rowCount][XAxisColumn] + ")";

            }

            // The shared default label style is set once, before the per-slice labels are created
            // in the loop below.
            Style sty1 = chtBase.ChartLabels.DefaultLabelStyle;
            sty1.Font = new Font("Tahoma", 7, FontStyle.Regular);
            sty1.BackColor = SystemColors.Info;
            sty1.Border.BorderStyle = BorderStyleEnum.Solid;
            // Old labels are removed so the label count matches the new series count; otherwise
            // labels from a previous, longer data set would remain.
            chtBase.ChartLabels.LabelsCollection.Clear();

            for (int index1 = 0; index1 < dtGraph.Rows.Count; index1++)
            {
                // One label is added per row, with the same text and tooltip as that row's series
                // label.
                C1.Win.C1Chart.Label sliceLabel = chtBase.ChartLabels.LabelsCollection.AddNewLabel();
                sliceLabel.Text = "(" + dtGraph.Rows[index1][XAxisColumn] + "," + dtGraph.Rows[index1][YAxisColumn] + ")";
                // East placement, an offset of 40 and a connecting line draw each label beside its
                // slice and joined to it.
                sliceLabel.Compass = LabelCompassEnum.East;
                sliceLabel.Offset = 40;
                sliceLabel.Connected = true;
                sliceLabel.Visible = true;
                sliceLabel.TooltipText = "(" + dtGraph.Rows[index1][XAxisColumn] + ")";
                // DataIndex attachment ties the label to one data point, identified by the group,
                // series and point indices set below.
                sliceLabel.AttachMethod = AttachMethodEnum.DataIndex;
                sliceLabel.Style.Rotation = RotationEnum.Rotate270;
                AttachMethodData amd = sliceLabel.AttachMethodData;
                sliceLabel.Style.Autowrap = false;
                amd.GroupIndex = 0;
                // The series index equals the row index because the first loop added exactly one
                // series per row in row order; point 0 is the only point in each series.
                amd.SeriesIndex = index1;
                amd.PointIndex = 0;


            }


        }
        #endregion

        #region Palette
        /// <summary>
        /// The handler only forwards to the method. Because Standerd is virtual, a derived form can
        /// override what this palette choice does while the button wiring stays here.
        /// </summary>
        private void btnStanderd_Click(object sender, EventArgs e)
        {
            Standerd();
        }
        /// <summary>
        /// The button is pressed before SetOtherButtons runs, because that helper only releases the
        /// other items and never presses the chosen one.
        /// </summary>
        internal virtual void Standerd()
        {
            btnStanderd.Pressed = true;

            // Only one target receives the palette: chtBase in chart mode, or olapRpt when
            // IsAnalysis is true. The other target keeps its previous palette.
            if (!IsAnalysis)
            {
                chtBase.ColorGeneration = C1.Win.C1Chart.ColorGeneration.Standard;
            }
            else
            {
                olapRpt.Palette = C1.Win.C1Chart.ColorGeneration.Standard;
            }

            SetOtherButtons(btnStanderd, tsbPalette);
        }
        /// <summary>
        /// Each remaining handler and method pair repeats the Standerd sequence with its own button
        /// and ColorGeneration value. Within each method, the button pressed and the palette
        /// written must correspond, so the pressed button shows the palette that is active.
        /// </summary>
        private void btnOffice_Click(object sender, EventArgs e)
        {
            Office();
        }
        internal virtual void Office()
        {
            btnOffice.Pressed = true;
            if (!IsAnalysis)
            {
                chtBase.ColorGeneration = C1.Win.C1Chart.ColorGeneration.Office;
            }
            else
            {
                olapRpt.Palette = C1.Win.C1Chart.ColorGeneration.Office;
            }
            SetOtherButtons(btnOffice, tsbPalette);


        }
        private void btnGrayScale_Click(object sender, EventArgs e)
        {
            GrayScale();
        }
        /// <summary>
        /// The GrayScale palette follows the same steps. The choice stays in place until another
        /// palette button is clicked.
        /// </summary>
        internal virtual void GrayScale()
        {
            btnGrayScale.Pressed = true;
            if (!IsAnalysis)
            {
                chtBase.ColorGeneration = C1.Win.C1Chart.ColorGeneration.GrayScale;
            }
            else
            {
                olapRpt.Palette = C1.Win.C1Chart.ColorGeneration.GrayScale;
            }
            SetOtherButtons(btnGrayScale, tsbPalette);


        }
        private void btnApex_Click(object sender, EventArgs e)
        {
            Apex();
        }
        internal virtual void Apex()
        {
            btnApex.Pressed = true;
            if (!IsAnalysis)
            {
                chtBase.ColorGeneration = C1.Win.C1Chart.ColorGeneration.Apex;
            }
            else
            {
                olapRpt.Palette = C1.Win.C1Chart.ColorGeneration.Apex;
            }
            SetOtherButtons(btnApex, tsbPalette);


        }
        private void btnAspect_Click(object sender, EventArgs e)
        {
            Aspect();
        }
        internal virtual void Aspect()
        {
            btnAspect.Pressed = true;
            if (!IsAnalysis)
            {
                chtBase.ColorGeneration = C1.Win.C1Chart.ColorGeneration.Aspect;
            }
            else
            {
                olapRpt.Palette = C1.Win.C1Chart.ColorGeneration.Aspect;
            }
            SetOtherButtons(btnAspect, tsbPalette);


        }
        private void btnCivic_Click(object sender, EventArgs e)
        {
            Civic();
        }
        internal virtual void Civic()
        {
            btnCivic.Pressed = true;
            if (!IsAnalysis)
            {
                chtBase.ColorGeneration = C1.Win.C1Chart.ColorGeneration.Civic;
            }
            else
            {
                olapRpt.Palette = C1.Win.C1Chart.ColorGeneration.Civic;
            }
            SetOtherButtons(btnCivic, tsbPalette);


        }
        private void btnConcourse_Click(object sender, EventArgs e)
        {
            Concourse();
        }
        internal virtual void Concourse()
        {
            btnConcourse.Pressed = true;
            if (!IsAnalysis)
            {
                chtBase.ColorGeneration = C1.Win.C1Chart.ColorGeneration.Concourse;
            }
            else
            {
                olapRpt.Palette = C1.Win.C1Chart.ColorGeneration.Concourse;
            }
            SetOtherButtons(btnConcourse, tsbPalette);


        }
        private void btnEquity_Click(object sender, EventArgs e)
        {
            Equity();
        }
        internal virtual void Equity()
        {
            btnEquity.Pressed = true;
            if (!IsAnalysis)
            {
                chtBase.ColorGeneration = C1.Win.C1Chart.ColorGeneration.Equity;
            }
            else
            {
                olapRpt.Palette = C1.Win.C1Chart.ColorGeneration.Equity;
            }
            SetOtherButtons(btnEquity, tsbPalette);


        }
        private void btnFlow_Click(object sender, EventArgs e)
        {
            Flow();
        }
        /// <summary>
        /// As with the other palette methods, the button pressed here is also the one passed to
        /// SetOtherButtons, so the group shows this choice alone.
        /// </summary>
        internal virtual void Flow()
        {
            btnFlow.Pressed = true;
            if (!IsAnalysis)
            {
                chtBase.ColorGeneration = C1.Win.C1Chart.ColorGeneration.Flow;
            }
            else
            {
                olapRpt.Palette = C1.Win.C1Chart.ColorGeneration.Flow;
            }
            SetOtherButtons(btnFlow, tsbPalette);


        }
        private void btnFoundry_Click(object sender, EventArgs e)
        {
            Foundry();
        }
        internal virtual void Foundry()
        {
            btnFoundry.Pressed = true;
            if (!IsAnalysis)
            {
                chtBase.ColorGeneration = C1.Win.C1Chart.ColorGeneration.Foundry;
            }
            else
            {
                olapRpt.Palette = C1.Win.C1Chart.ColorGeneration.Foundry;
            }
            SetOtherButtons(btnFoundry, tsbPalette);


        }
        private void btnMedian_Click(object sender, EventArgs e)
        {
            Median();
        }
        internal virtual void Median()
        {
            btnMedian.Pressed = true;
            if (!IsAnalysis)
            {
                chtBase.ColorGeneration = C1.Win.C1Chart.ColorGeneration.Median;
            }
            else
            {
                olapRpt.Palette = C1.Win.C1Chart.ColorGeneration.Median;
            }
            SetOtherButtons(btnMedian, tsbPalette);


        }
        private void btnMetro_Click(object sender, EventArgs e)
        {
            Metro();
        }
        internal virtual void Metro()
        {
            btnMetro.Pressed = true;
            if (!IsAnalysis)
            {
                chtBase.ColorGeneration = C1.Win.C1Chart.ColorGeneration.Metro;
            }
            else
            {
                olapRpt.Palette = C1.Win.C1Chart.ColorGeneration.Metro;
            }
            SetOtherButtons(btnMetro, tsbPalette);


        }
        private void btnModule_Click(object sender, EventArgs e)
        {
            Module();
        }
        internal virtual void Module()
        {
            btnModule.Pressed = true;
            if (!IsAnalysis)
            {
                chtBase.ColorGeneration = C1.Win.C1Chart.ColorGeneration.Module;
            }
            else
            {
                olapRpt.Palette = C1.Win.C1Chart.ColorGeneration.Module;
            }
            SetOtherButtons(btnModule, tsbPalette);


        }
        private void btnOpulent_Click(object sender, EventArgs e)
        {
            Opulent();
        }
        internal virtual void Opulent()
        {
            btnOpulent.Pressed = true;
            if (!IsAnalysis)
            {
                chtBase.ColorGeneration = C1.Win.C1Chart.ColorGeneration.Opulent;
            }
            else
            {
                olapRpt.Palette = C1.Win.C1Chart.ColorGeneration.Opulent;
            }
            SetOtherButtons(btnOpulent, tsbPalette);


        }
        private void btnOriel_Click(object sender, EventArgs e)
        {
            Oriel();
        }
        internal virtual void Oriel()
        {
            btnOriel.Pressed = true;
            if (!IsAnalysis)
            {
                chtBase.ColorGeneration = C1.Win.C1Chart.ColorGeneration.Oriel;
            }
            else
            {
                olapRpt.Palette = C1.Win.C1Chart.ColorGeneration.Oriel;
            }
            SetOtherButtons(btnOriel, tsbPalette);


        }
        private void btnOrigin_Click(object sender, EventArgs e)
        {
            Origin();
        }
        internal virtual void Origin()
        {
            btnOrigin.Pressed = true;
            if (!IsAnalysis)
            {
                chtBase.ColorGeneration = C1.Win.C1Chart.ColorGeneration.Origin;
            }
            else
            {
                olapRpt.Palette = C1.Win.C1Chart.ColorGeneration.Origin;
            }
            SetOtherButtons(btnOrigin, tsbPalette);


        }
        private void btnPaper_Click(object sender, EventArgs e)
        {
            Paper();
        }
        internal virtual void Paper()
        {
            btnPaper.Pressed = true;
            if (!IsAnalysis)
            {
                chtBase.ColorGeneration = C1.Win.C1Chart.ColorGeneration.Paper;
            }
            else
            {
                olapRpt.Palette = C1.Win.C1Chart.ColorGeneration.Paper;
            }
            SetOtherButtons(btnPaper, tsbPalette);


        }
        private void btnSolstice_Click(object sender, EventArgs e)
        {
            Solstice();
        }
        internal virtual void Solstice()
        {
            btnSolstice.Pressed = true;
            if (!IsAnalysis)
            {
                chtBase.ColorGeneration = C1.Win.C1Chart.ColorGeneration.Solstice;
            }
            else
            {
                olapRpt.Palette = C1.Win.C1Chart.ColorGeneration.Solstice;
            }
            SetOtherButtons(btnSolstice, tsbPalette);


        }
        private void btnTechnic_Click(object sender, EventArgs e)
        {
            Technic();
        }
        internal virtual void Technic()
        {
            btnTechnic.Pressed = true;
            if (!IsAnalysis)
            {
                chtBase.ColorGeneration = C1.Win.C1Chart.ColorGeneration.Technic;
            }
            else
            {
                olapRpt.Palette = C1.Win.C1Chart.ColorGeneration.Technic;
            }
            SetOtherButtons(btnTechnic, tsbPalette);


        }
        private void btnTrek_Click(object sender, EventArgs e)
        {
            Trek();
        }
        internal virtual void Trek()
        {
            btnTrek.Pressed = true;
            if (!IsAnalysis)
            {
                chtBase.ColorGeneration = C1.Win.C1Chart.ColorGeneration.Trek;
            }
            else
            {
                olapRpt.Palette = C1.Win.C1Chart.ColorGeneration.Trek;
            }
            SetOtherButtons(btnTrek, tsbPalette);


        }
        private void btnUrban_Click(object sender, EventArgs e)
        {
            Urban();
        }
        internal virtual void Urban()
        {
            btnUrban.Pressed = true;
            if (!IsAnalysis)
            {
                chtBase.ColorGeneration = C1.Win.C1Chart.ColorGeneration.Urban;
            }
            else
            {
                olapRpt.Palette = C1.Win.C1Chart.ColorGeneration.Urban;
            }
            SetOtherButtons(btnUrban, tsbPalette);


        }
        private void btnVerve_Click(object sender, EventArgs e)
        {
            Verve();
        }
        internal virtual void Verve()
        {
            btnVerve.Pressed = true;
            if (!IsAnalysis)
            {
                // ColorGeneration resolves to the C1Chart enum through the using directive, which
                // is the same type the other palette methods name in full.
                chtBase.ColorGeneration = ColorGeneration.Verve;
            }
            else
            {
                olapRpt.Palette = ColorGeneration.Verve;
            }
            SetOtherButtons(btnVerve, tsbPalette);


        }
        /// <summary>
        /// Turns a group of toggle buttons into a single-choice set by releasing every item except
        /// btnPressed. Callers must set Pressed = true on the chosen button themselves. An empty
        /// group does nothing.
        /// </summary>
        protected void SetOtherButtons(ZenroLor.BrironexRibbonToggleButton btnPressed, C1.Win.C1Ribbon.RibbonSplitButton btnGroup)
        {
            // Every item in btnGroup must be a BrironexRibbonToggleButton. The foreach cast throws
            // InvalidCastException on any other item type.
            foreach (ZenroLor.BrironexRibbonToggleButton item in btnGroup.Items)
            {
                // The comparison is by reference, so the chosen button is matched by identity and
                // not by its text.
                if (item != btnPressed)
                {
                    ((C1.Win.C1Ribbon.RibbonToggleButton)item).Pressed = false;
                }
            }
        }
        #endregion




        /// <summary>
        /// Copies the button's current Pressed state into ShowZeros. Because this is an on/off
        /// toggle with no group, no other buttons are released.
        /// </summary>
        private void btnShowZeros_Click(object sender, EventArgs e)
        {
            olapRpt.OlapEngine.ShowZeros = btnShowZeros.Pressed;
        }

        /// <summary>
        /// Row total buttons repeat the palette pattern within tsbTotalRows: press this button, set
        /// ShowTotalsRows, then release the others. One of grand totals, subtotals or none stays
        /// selected.
        /// </summary>
        private void btnRowGrandTotals_Click(object sender, EventArgs e)
        {
            btnRowGrandTotals.Pressed = true;
            olapRpt.OlapEngine.ShowTotalsRows = C1.Olap.ShowTotals.GrandTotals;
            SetOtherButtons(btnRowGrandTotals, tsbTotalRows);
        }

        /// <summary>
        /// Same sequence as the grand totals handler, but it selects subtotals for rows.
        /// </summary>
        private void btnRowSubtotals_Click(object sender, EventArgs e)
        {
            btnRowSubtotals.Pressed = true;
            olapRpt.OlapEngine.ShowTotalsRows = C1.Olap.ShowTotals.Subtotals;
            SetOtherButtons(btnRowSubtotals, tsbTotalRows);
        }

        private void btnRowNoTotals_Click(object sender, EventArgs e)
        {
            btnRowNoTotals.Pressed = true;
            olapRpt.OlapEngine.ShowTotalsRows = C1.Olap.ShowTotals.None;
            SetOtherButtons(btnRowNoTotals, tsbTotalRows);
        }

        /// <summary>
        /// Column total buttons repeat the same pattern within tsbTotalCols and set
        /// ShowTotalsColumns instead of the row setting.
        /// </summary>
        private void btnColGrandTotals_Click(object sender, EventArgs e)
        {
            btnColGrandTotals.Pressed = true;
            olapRpt.OlapEngine.ShowTotalsColumns = C1.Olap.ShowTotals.GrandTotals;
            SetOtherButtons(btnColGrandTotals, tsbTotalCols);
        }

        private void btnColSubtotals_Click(object sender, EventArgs e)
        {
            btnColSubtotals.Pressed = true;
            olapRpt.OlapEngine.ShowTotalsColumns = C1.Olap.ShowTotals.Subtotals;
            SetOtherButtons(btnColSubtotals, tsbTotalCols);
        }

        /// <summary>
        /// Selecting None hides the column totals, and SetOtherButtons releases the grand totals
        /// and subtotals buttons.
        /// </summary>
        private void btnColNoTotals_Click(object sender, EventArgs e)
        {
            btnColNoTotals.Pressed = true;
            olapRpt.OlapEngine.ShowTotalsColumns = C1.Olap.ShowTotals.None;
            SetOtherButtons(btnColNoTotals, tsbTotalCols);
        }

        /// <summary>
        /// Fetches the saved definitions for RptName each time the drop-down is about to open, so
        /// views saved or removed since the last opening are listed. The result must contain at
        /// least one table that has ParameterName and ParameterValue columns, and both are hidden
        /// so only the remaining columns show.
        /// </summary>
        private void cboOpen_BeforeDropDown(object sender, CancelEventArgs e)
        {
            DataSet ds = objwsGeneral.GetRptDef(RptName);
            cboOpen.Datasource = ds.Tables[0];
            cboOpen.Splits[0].DisplayColumns["ParameterName"].Visible = false;
            cboOpen.Splits[0].DisplayColumns["ParameterValue"].Visible = false;
            cboOpen.ExtendRightColumn = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The current OLAP view is stored as one parameter named ReportDef. With RptName
            // "Sales" and a typed name "Q1", the storage key is "SalesQ1"; btnOpen_Click and
            // btnRemove_Click build the same key from the chosen item.
            string rptDefinition = olapRpt.ViewDefinition;
            string[] rptName = { "ReportDef" };
            string[] rpt = { rptDefinition };
            objwsGeneral.wsSetRptParameter(rptName, rpt, RptName + txtSave.TextBox.Text, false);
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            // A stored view is applied only when the OLAP raw data grid has a data source.
            // Otherwise a NoDataFound message is shown and nothing is loaded.
            if (olapRpt.RawDataGrid.DataSource != null)
            {
                // cboOpen.SelectedItem must be non-null here, because ToString is called on it to
                // build the key.
                DataSet ds = objwsGeneral.GetRptParameter(RptName + cboOpen.SelectedItem.ToString(), 0);
                // An empty result, with no tables or no rows, is skipped without any message.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // Only the ReportDef row is used. If several rows match, the first one wins,
                    // and an empty value is not applied.
                    DataRow[] ar = ds.Tables[0].Select("ParameterName ='ReportDef'");
                    if (ar.Length > 0 && GeneralClass.SwilConvert.ToString(ar[0]["ParameterValue"]) != string.Empty)
                    {
                        // Assigning a definition that cannot be applied throws. The exception is
                        // passed to GlobalError.ErrorHandling under the InvalidRepDef key instead
                        // of escaping the click handler.
                        try
                        {
                            olapRpt.ViewDefinition = GeneralClass.SwilConvert.ToString(ar[0]["ParameterValue"]);
                        }
                        catch (Exception ex)
                        {
                            SystemClass.GlobalError.ErrorHandling("InvalidRepDef", ex, true, ex.Message, "frmReportBaseNew_OpenAnalysis", true);
                        }
                    }
                }
            }
            else
            {
                SystemClass.GlobalError.Show("NoDataFound", RptName, MessageBoxButtons.OK);
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Deletes by the same RptName-plus-name key used when saving, passing the current user
            // ID along with it.
            objwsGeneral.wsDeleteRptParameter(RptName + cboOpen.SelectedItem.ToString(), SystemClass.General.gblstrUserID);
        }
        #region Set Grid CellStyle

        /// <summary>
        /// Applies each DataTable column's data type, a flat light-gray border and, for Decimal
        /// columns, a number format to the matching grid column. The grid column index is the
        /// DataTable column index plus one, so grid column 0 is left untouched; for example, the
        /// third DataTable column styles grid column 3. The grid therefore needs at least
        /// dt.Columns.Count + 1 columns.
        /// </summary>
        public void DrawGridLines(System.Data.DataTable dt, string DataMember, ZenroLor.BrironexFlexGrid fdgGrid)
        {
            // BeginUpdate and EndUpdate bracket the loop so the grid repaints once, after all
            // columns are styled.
            fdgGrid.BeginUpdate();
            int FldgridCol = 0;
            foreach (DataColumn dc in dt.Columns)
            {
                FldgridCol = FldgridCol + 1;
                fdgGrid.Cols[FldgridCol].DataType = dc.DataType;
                fdgGrid.Cols[FldgridCol].Style.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Flat;
                fdgGrid.Cols[FldgridCol].Style.Border.Color = Color.LightGray;
                // Integer columns pass this check but receive no format below; only Decimal
                // columns are formatted.
                if (dc.DataType == typeof(System.Decimal) || dc.DataType == typeof(int) ||
                 dc.DataType == typeof(System.Int32) || dc.DataType == typeof(System.Int64))
                {

                    if (dc.DataType == typeof(System.Decimal))
                    {
                        // Names containing Qty or Quantity, or Stock without Rate or Value, take
                        // the global number format. For example, "StockQty" and "OpeningStock"
                        // match, while "StockValue" does not. The check is case-sensitive, so
                        // "qty" would not match.
                        if (dc.ColumnName.Contains("Qty") || dc.ColumnName.Contains("Quantity") || (dc.ColumnName.Contains("Stock") && !dc.ColumnName.Contains("Rate") && !dc.ColumnName.Contains("Value")))
                        {
                            fdgGrid.Cols[FldgridCol].Format = General.gblstrNumberFormat;
                        }
                        else if (General.gblintAmountRoundOfFactor == 2)
                        {
                            // Other amount columns get as many decimal places as
                            // gblintAmountRoundOfFactor: a factor of 2, 3 or 4 gives "0.00",
                            // "0.000" or "0.0000".
                            fdgGrid.Cols[FldgridCol].Format = "0.00";
                        }
                        else if (General.gblintAmountRoundOfFactor == 3)
                        {
                            fdgGrid.Cols[FldgridCol].Format = "0.000";
                        }
                        else if (General.gblintAmountRoundOfFactor == 4)
                        {
                            fdgGrid.Cols[FldgridCol].Format = "0.0000";
                        }
                        else
                        {
                            // Any other factor, such as 0 or 5, falls back to two decimal places.
                            fdgGrid.Cols[FldgridCol].Format = "0.00";
                        }
                    }
                }
            }
            fdgGrid.EndUpdate();
        }
        #endregion
    }
}
