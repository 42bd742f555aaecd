/*
 * Lets a user edit the report layouts stored in a print format: the format's XML is read into one
 * DataSet, and its Section, Field, DataSource and Layout tables are edited in four grids. Picking
 * a format loads its XML from a web service and fills the report combo; the Edit button then adds
 * row/column helper columns, filters every table to the chosen report, and binds the grids. The
 * IsSave flag links Edit to Save, and Save writes the whole DataSet back as XML with the root
 * renamed. Row height and character width convert between row/column positions and layout sizes in
 * both directions.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using SystemClass;
using Dravevo.CommonUI;
using ZenroLor;
using Dravevo.Utilities;
using Dravevo.Custom_Controls;
using wsTrekkerWinServices;
using System.IO;

namespace Dravevo.Reports
{
    public partial class frmRptDesigner : ZenroLor.BrironexC1Form
    {
		#region Variable Declarations
        /// <summary>
        /// Message box instance kept for the form; the layout-saving handlers below create their
        /// own local instance instead.
        /// </summary>
        private SwilMessageBox objBrironexMsgBox = new SwilMessageBox();
        /// <summary>
        /// One DataSet holds every table of the loaded format; each grid binds to one of its
        /// tables, and clearing or reloading it changes all four grids at once.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Size of one text row in the units of Top and Height. It is used in both directions: Row
        /// No. 3 becomes Top (3-1)*240 = 480, and Top 480 becomes row floor(480/240)+1 = 3.
        /// </summary>
        private int RowHeight = 240;
        /// <summary>
        /// Width of one character in the units of Left and Width. Column No. 5 becomes Left 600,
        /// and Width 1250 becomes ceil(1250/120) = 11 characters.
        /// </summary>
        private int CharWidth = 120;
        /// <summary>
        /// Set only by a successful Edit and cleared whenever the format, the report or the data is
        /// reset, so Save writes only data that Edit has prepared.
        /// </summary>
        private bool IsSave;
        /// <summary>
        /// Empty report skeleton. When read at load it gives the DataSet its tables (Report,
        /// Layout, Section, Field and so on) and columns, so the grids can bind and receive
        /// drop-downs before any real format is chosen.
        /// </summary>
        private string DefFormat = "<Reports>" +
      "  <Report>" +
      "    <Name></Name> " +
      "    <ReportInfo>" +
      "      <Author></Author>" +
      "      <Title></Title>" +
      "      <Subject></Subject>" +
      "      <Keywords></Keywords>" +
      "      <Creator></Creator>" +
      "    </ReportInfo>" +
      "    <DataSource>" +
      "      <ConnectionString></ConnectionString>" +
      "      <RecordSource></RecordSource>" +
      "      <Filter></Filter>" +
      "      <MaxRecords></MaxRecords>" +
      "      <CommandTimeOut></CommandTimeOut>" +
      "    </DataSource>" +
      "    <Layout>" +
      "      <Width></Width>" +
      "      <MarginLeft></MarginLeft>" +
      "      <MarginTop></MarginTop>" +
      "      <MarginRight></MarginRight>" +
      "      <MarginBottom></MarginBottom>" +
      "      <Orientation></Orientation>" +
      "      <ColumnLayout></ColumnLayout>" +
      "      <PaperSize></PaperSize>" +
      "      <CustomWidth></CustomWidth>" +
      "      <CustomHeight></CustomHeight>" +
      "      <PageHeader></PageHeader>" +
      "      <PageFooter></PageFooter>" +
      "      <PictureAlign></PictureAlign>" +
      "      <PictureScale></PictureScale>" +
      "      <PictureShow></PictureShow>" +
      "      <LabelSpacingX></LabelSpacingX>" +
      "      <LabelSpacingY></LabelSpacingY>" +
      "    </Layout>" +
      "    <Font>" +
      "      <Bold></Bold>" +
      "      <Italic></Italic>" +
      "      <Underline></Underline>" +
      "      <Strikethrough></Strikethrough>" +
      "      <Name></Name>" +
      "      <Size></Size>" +
      "    </Font>" +
      "    <OnOpen>  </OnOpen>" +
      "    <OnClose></OnClose>" +
      "    <OnNoData></OnNoData>" +
      "    <OnPage></OnPage>" +
      "    <OnError></OnError>" +
      "    <MaxPages></MaxPages>" +
      "    <DoEvents></DoEvents>" +
      "    <Tag></Tag>" +
      "    <GrowShrinkMode></GrowShrinkMode>" +
      "    <IgnoreScriptErrors></IgnoreScriptErrors>" +
      "    <ExposeScriptObjects></ExposeScriptObjects>" +
      "    <RecordsPerPage></RecordsPerPage>" +
      "   <Groups><Group><Name></Name><GroupBy></GroupBy></Group></Groups>" +
      "    <Sections>" + "<Section>" +
      "          <Name></Name>" +
      "          <Type></Type>" +
      "          <Height></Height>" +
      "          <KeepTogether></KeepTogether>" +
      "          <ForcePageBreak></ForcePageBreak>" +
      "          <Visible></Visible>" +
      "          <CanGrow></CanGrow>" +
      "          <CanShrink></CanShrink>" +
      "          <BackColor></BackColor>" +
      "          <Repeat></Repeat>" +
      "          <OnFormat></OnFormat>" +
      "          <OnPrint></OnPrint>" +
      "          <Tag></Tag>" + "</Section>" +
      "    </Sections>" +
      "    <Fields>" +
      " <Field>" +
      "          <Name></Name>" +
      "          <Section></Section>" +
      "          <Text></Text>" +
      "          <Calculated></Calculated>" +
      "          <Format></Format>" +
      "          <BarCode></BarCode>" +
      "          <CheckBox></CheckBox>" +
      "          <RTF></RTF> " + "<Subreport>  </Subreport>" +
      "<Top></Top>" +
      "          <Left></Left>" +
      "          <Width></Width>" +
      "          <Height></Height>" +
      "          <Align></Align>" +
      "          <BackColor></BackColor>" +
      "          <BackStyle></BackStyle>" +
      "          <ForeColor></ForeColor>" +
      "<LineSlant></LineSlant>" +
      " <BorderStyle></BorderStyle>" +
      "          <LineWidth></LineWidth>" +
      "          <BorderColor></BorderColor>" +
      "          <Visible></Visible>" +
      "          <HideDuplicates></HideDuplicates>" +
      "          <RunningSum></RunningSum>" +
      "          <ForcePageBreak></ForcePageBreak>" +
      "          <WordWrap></WordWrap>" +
      "          <CanGrow></CanGrow>" +
      "          <CanShrink></CanShrink>" +
      "          <Anchor></Anchor>" +
      "          <TextDirection></TextDirection>" +
      "          <Font>" +
      "            <Bold></Bold>" +
      "            <Italic></Italic>" +
      "            <Underline></Underline>" +
      "            <Strikethrough></Strikethrough>" +
      "            <Name></Name>" +
      "            <Size></Size>" +
      "          </Font>" +
      "          <Tag></Tag>" +
      "          <LinkTarget></LinkTarget>" +
      "          <KeepTogether></KeepTogether>" + "</Field>" +
      "    </Fields>" + "</Report></Reports>";
        #endregion
        #region Constructors and Destructor
        /// <summary>
        /// The designer controls must exist before CreateControls adds the drop-down editors next
        /// to them.
        /// </summary>
        public frmRptDesigner()
        {
            InitializeComponent();
            // The drop-downs only get created and parented here; SetDropDown attaches them to grid
            // columns during Load.
            this.CreateControls();
        }
        /// <summary>
        /// Creates one instance of each drop-down editor and parents it to the form so that grid
        /// columns can use it as their cell editor.
        /// </summary>
        public void CreateControls()
		{
            ddTrueFalse = new Custom_Controls.ddTrueFalse();
            this.Controls.Add(ddTrueFalse);
            ddLayout = new Custom_Controls.ddLayout();
            this.Controls.Add(ddLayout);
            ddOrientation = new Custom_Controls.ddOrientation();
            this.Controls.Add(ddOrientation);
            ddAlignment = new Custom_Controls.ddAlignment();
            this.Controls.Add(ddAlignment);
            ddBarcodeType = new Custom_Controls.ddBarcodeType();
            this.Controls.Add(ddBarcodeType);
            ddShowPages = new Custom_Controls.ddShowPages();
            this.Controls.Add(ddShowPages);
            ddPageBreak = new Custom_Controls.ddPageBreak();
            this.Controls.Add(ddPageBreak);
            ddPictureScale = new Custom_Controls.ddPictureScale();
            this.Controls.Add(ddPictureScale);
            ddPictureAlignment = new Custom_Controls.ddPictureAlignment();
            this.Controls.Add(ddPictureAlignment);
            ddPictureShowAt = new Custom_Controls.ddPictureShowAt();
            this.Controls.Add(ddPictureShowAt);
            ddPaperSize = new Custom_Controls.ddPaperSize();
            this.Controls.Add(ddPaperSize);
            ddCheckBox = new Custom_Controls.ddCheckBox();
            this.Controls.Add(ddCheckBox);
            ddColumnFormat = new Custom_Controls.ddColumnFormat();
            this.Controls.Add(ddColumnFormat);
        }
        private Dravevo.Custom_Controls.ddTrueFalse ddTrueFalse;
        private Dravevo.Custom_Controls.ddLayout ddLayout;
        private Dravevo.Custom_Controls.ddOrientation ddOrientation;
        private Dravevo.Custom_Controls.ddAlignment ddAlignment;
        private Dravevo.Custom_Controls.ddBarcodeType ddBarcodeType;
        private Dravevo.Custom_Controls.ddShowPages ddShowPages;
        private Dravevo.Custom_Controls.ddPageBreak ddPageBreak;
        private Dravevo.Custom_Controls.ddPictureScale ddPictureScale;
        private Dravevo.Custom_Controls.ddPictureAlignment ddPictureAlignment;
        private Dravevo.Custom_Controls.ddPictureShowAt ddPictureShowAt;
        private Dravevo.Custom_Controls.ddPaperSize ddPaperSize;
        private Dravevo.Custom_Controls.ddCheckBox ddCheckBox;
        private Dravevo.Custom_Controls.ddColumnFormat ddColumnFormat;

        #endregion
		
		#region Events

		/// <summary>
		/// Prepares the empty editor. The skeleton XML gives the DataSet its schema, saved column
		/// layouts are restored, the grids bind to the empty tables, and adding or deleting rows is
		/// switched off for every grid except Fields.
		/// </summary>
		private void frmRptDesigner_Load(object sender, EventArgs e)
		{
            objreport = new frmReportbaseNew();
            StringReader strrdr = new StringReader(DefFormat);
            // Reading the template creates the tables and columns; the later per-format reads fill
            // rows into this schema.
            ds.ReadXml(strrdr);
            // Lists formats from the format master table, leaving out the rows whose Alias is
            // 'Rept'.
            UIGeneral.FillCombo(cboPrintFormatFileName,"tblFormat_Mas","PKFormatID","FormatName","Alias","Alias<>'Rept'",false);
            UIGeneral.LoadLayout(fdgSections,this.Name);
            UIGeneral.LoadLayout(fdgDatasource, this.Name);
            UIGeneral.LoadLayout(fdgProperties, this.Name);
            UIGeneral.LoadLayout(fdgFields, this.Name);
            // Binding must come after the layout restore and before SetDropDown, because
            // SetDropDown checks for columns that only exist once a grid is bound.
            fdgSections.SetDataBinding(ds, "Section", true);
            fdgFields.SetDataBinding(ds, "Field", true);
            fdgDatasource.SetDataBinding(ds, "DataSource", true);
            fdgProperties.SetDataBinding(ds, "Layout", true);
            fdgSections.AllowAddNew = false;
            fdgDatasource.AllowAddNew = false;
            fdgProperties.AllowAddNew = false;
            fdgSections.AllowDelete = false;
            fdgDatasource.AllowDelete = false;
            fdgProperties.AllowDelete = false;
            fdgSections.AllowUpdate = true;
            fdgProperties.AllowUpdate = true;
            fdgDatasource.AllowUpdate = true;
            // Row/column mode is the starting mode; it decides which columns BeforeColumnEdit
            // locks and whether Savedata converts rows back to heights.
            optRowColumn.Checked = true;
            string strWriteReport;
            if (optRowColumn.Checked)
                strWriteReport = "Row/Column";
            else
                strWriteReport = "Height/Width";

            // The report helper's name records the edit mode that was in effect at load.
            objreport.ReportName = "Report Designer" + strWriteReport;
            SetDropDown();
		}
        /// <summary>
        /// A new format invalidates everything loaded, so the data is cleared and the grids are
        /// unbound before the report list is rebuilt for a selected format with a positive id.
        /// </summary>
        private void cboPrintFormatFileName_ValueChange(object sender, EventArgs e)
        {
            ds.Clear();
            fdgSections.DataSource = null;
            fdgFields.DataSource = null;
            fdgProperties.DataSource = null;
            fdgDatasource.DataSource = null;
            // A non-positive value, which includes an empty selection, leaves the report combo as
            // it was and the DataSet empty.
            if (SwilConvert.ToInt64(cboPrintFormatFileName.SelectedValue) > 0)
            {
                SetReportCombo();
            }
            // After a format change Edit must be pressed again before Save has any effect.
            IsSave = false;
        }
        /// <summary>
        /// Handles a report name typed into the combo that does not match any loaded report. After
        /// the user confirms, a new report with default sections is added, the whole format is
        /// saved at once, the list is rebuilt and the new report is selected.
        /// </summary>
        private void cboReport_DropDownClosed(object sender, EventArgs e)
        {
            // Single quotes are doubled so that a name containing an apostrophe still forms a
            // valid DataTable.Select expression.
            if (cboReport.Text != "" && ds.Tables["Report"].Select("Name='" + cboReport.Text.Replace("'", "''") + "'").Length == 0)
            {
                if (GlobalError.Show("AddFile", "Add Report Query", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The id must be read before Savedata and SetReportCombo run, because the
                    // reload clears and refills the DataSet.
                    int ReportId = AddNewReport();
                    Savedata();
                    SetReportCombo();
                    cboReport.SelectedValue = ReportId;
                    // The grids are left unbound, so the user must press Edit to work on the new
                    // report.
                    fdgSections.DataSource = null;
                    fdgFields.DataSource = null;
                    fdgProperties.DataSource = null;
                    fdgDatasource.DataSource = null;
                }
            }
        }
        /// <summary>
        /// Unbinds the grids when the report selection changes, so rows of the previous report
        /// cannot be edited until Edit rebinds them to the new one.
        /// </summary>
        private void cboReport_ValueChange(object sender, EventArgs e)
        {
            fdgSections.DataSource = null;
            fdgFields.DataSource = null;
            fdgProperties.DataSource = null;
            fdgDatasource.DataSource = null;
            IsSave = false;
        }
        /// <summary>
        /// Whenever the section cursor moves, restricts the Field view to the fields whose
        /// Fields_id equals the selected report value and whose Section equals the current
        /// section's Type. This keeps the Fields grid in step with the Sections grid.
        /// </summary>
        private void fdgSections_RowColumnChange(object sender, RowColChangeEventArgs e)
        {
            if (fdgSections.ContainsColumn("Type") && fdgSections.Row >= 0)
            {
                ds.Tables["Field"].DefaultView.RowFilter = "Fields_id = "
                    + SwilConvert.ToInt64(cboReport.SelectedValue) + " And Section = '" + fdgSections[fdgSections.Row,"Type"] + "'";
                // The filtered copy is used only to count matching rows.
                DataTable tmpFilterData = ds.Tables["Field"].DefaultView.ToTable();

                // A section with no fields gets one blank field row so the Fields grid shows a row
                // to edit.
                if (tmpFilterData.Rows.Count <= 0)
                {
                    DataRow dr = ds.Tables["Field"].NewRow();
                    dr["Fields_id"] = SwilConvert.ToInt64(cboReport.SelectedValue);
                    dr["Section"] = fdgSections[fdgSections.Row, "Type"];
                    // Rows.Add with ItemArray adds a new row holding the same values; dr itself
                    // stays detached.
                    ds.Tables["Field"].Rows.Add(dr.ItemArray);
                    // The filter is set again after the new row is added.
                    ds.Tables["Field"].DefaultView.RowFilter = "Fields_id = "
                        + SwilConvert.ToInt64(cboReport.SelectedValue) + " And Section = '" + fdgSections[fdgSections.Row, "Type"] + "'";
                }
            }
        }
        /// <summary>
        /// Stamps the current field row with the selected report value and the current section's
        /// Type, so that rows edited in the grid still match the filter set by the Sections grid.
        /// </summary>
        private void fdgFields_RowColumnChange(object sender, RowColChangeEventArgs e)
        {
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables["Fields"].Rows.Count > fdgFields.Row)
                {
                    DataRow dr = ds.Tables["Field"].Rows[fdgFields.Row];
                    dr["Fields_id"] = SwilConvert.ToInt64(cboReport.SelectedValue);
                    dr["Section"] = fdgSections[fdgSections.Row, "Type"];
                }
            }
        }
        /// <summary>
        /// In row/column mode, recomputes the layout value that belongs to the edited helper
        /// column. DataTable column lookup ignores case, so "TOP" reaches the Top column.
        /// </summary>
        private void fdgFields_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // Commits the cell edit to the bound row so that the value read back below is the new
            // one.
            fdgFields.UpdateData();
            DataRow dr = ds.Tables["Field"].Rows[fdgFields.Row];
            if (e.Column.DataColumn.DataField == "Row No.")
            {
                // Rows count from 1, so row 1 maps to Top 0 and row 4 to (4-1)*240 = 720.
                dr["TOP"] = (SwilConvert.ToDecimal(dr["Row No."]) - 1) * RowHeight;
            }
            else if (e.Column.DataColumn.DataField == "No Of Characters")
            {
                // Example: 15 characters give Width 15*120 = 1800.
                dr["Width"] = SwilConvert.ToDecimal(dr["No Of Characters"]) * CharWidth;
            }
            else if (e.Column.DataColumn.DataField == "Column No.")
            {
                // Unlike rows there is no minus one, so column 2 gives Left 240.
                dr["Left"] = SwilConvert.ToDecimal(dr["Column No."]) * CharWidth;
            }
        }
		#endregion
		
		#region Functions
        /// <summary>
        /// Reloads the selected format from the web service by its name, refills the DataSet, and
        /// rebuilds the report combo with one item per Report row. Any failure along the way, such
        /// as no format row or bad XML, ends in the "FileNt" message.
        /// </summary>
        private void SetReportCombo()
        {
            try
            {
                // Turning off LimitToList lets a typed name that is not in the list stay in the
                // combo, which is what allows DropDownClosed to offer adding a new report.
                cboReport.LimitToList = false;
                ds.Clear();
                string tranAlias = cboPrintFormatFileName.Text;
                wsTrekkerWinServices.wsGeneralService obj = new wsGeneralService();
                DataSet dsFormat = obj.wsGetFormatFileByTranAlias("", tranAlias);
                // Only the first row of the result is used. The <Reports> root is swapped for
                // <NewDataSet> before reading; Savedata swaps the written root back.
                StringReader strrdr = new StringReader(dsFormat.Tables[0].Rows[0]["Format"].ToString().Replace("<Reports>", "<NewDataSet>").Replace("</Reports>", "</NewDataSet>"));
                ds.ReadXml(strrdr);
                // AddItem mode with ';' as the item separator makes each "id;name" string fill two
                // combo columns.
                cboReport.ClearItems();
                cboReport.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                cboReport.Text = "";
                for (int i = 0; i < ds.Tables["Report"].Rows.Count; i++)
                {
                    cboReport.AddItem(SwilConvert.ToInt64(ds.Tables["Report"].Rows[i]["Report_id"]) + ";" + ds.Tables["Report"].Rows[i]["Name"].ToString());
                }

                // Column 0 carries the Report_id value and is hidden, and column 1 shows the name,
                // so SelectedValue returns the id.
                cboReport.DisplayMember = cboReport.Splits[0].DisplayColumns[1].Name;
                cboReport.ValueMember = cboReport.Splits[0].DisplayColumns[0].Name;
                cboReport.Splits[0].DisplayColumns[0].Visible = false;
                cboReport.Splits[0].DisplayColumns[1].Visible = true;
                cboReport.Splits[0].DisplayColumns[1].AutoSize();
                cboReport.Splits[0].DisplayColumns[0].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
                cboReport.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
                cboReport.Splits[0].DisplayColumns[0].AutoSize();
            }
            catch
            {
                GlobalError.Show("FileNt");
            }
        }
        /// <summary>
        /// Locks whichever set of position columns the current mode does not use: row/column mode
        /// blocks direct edits of Left, Top and Width, and height/width mode blocks the helper
        /// columns.
        /// </summary>
        private void fdgFields_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            if (optRowColumn.Checked)
            {
                if (e.Column.DataColumn.DataField == "Left" || e.Column.DataColumn.DataField == "Top" || e.Column.DataColumn.DataField == "Width")
                    e.Cancel = true;
            }
            else
            {
                if (e.Column.DataColumn.DataField == "Row No." || e.Column.DataColumn.DataField == "Column No." || e.Column.DataColumn.DataField == "No Of Characters")
                    e.Cancel = true;
            }
        }
        /// <summary>
        /// Turns the row counts back into layout units before saving. A section with NoofRows 3
        /// gets Height 3*240 = 720, and every field that has an empty Subreport gets exactly one
        /// row of height.
        /// </summary>
        private void SetDatasetToSave()
        {
            foreach (DataRow sdr in ds.Tables["Section"].Rows)
            {
                // The column was added as NoOfRows; the lookup works because DataTable column
                // names are matched without regard to case.
                sdr["Height"] = SwilConvert.ToInt64(SwilConvert.ToDecimal(sdr["NoofRows"]) * RowHeight);
            }
            foreach (DataRow fdr in ds.Tables["Field"].Rows)
            {
                if (fdr["Subreport"].ToString() == "")
                    fdr["Height"] = RowHeight;
            }
        }
        /// <summary>
        /// Attaches the drop-down editors to the grid columns that exist in the current schema.
        /// Each ContainsColumn check skips columns the bound table lacks, so this must run after
        /// the grids are bound.
        /// </summary>
        private void SetDropDown()
        {
            if (fdgFields.ContainsColumn("Visible"))
            {
                fdgFields.SetDropDown(ddTrueFalse, "Visible");
            }
            if (fdgFields.ContainsColumn("Calculated"))
            {
                fdgFields.SetDropDown(ddTrueFalse, "Calculated");
            }
            if (fdgFields.ContainsColumn("WordWrap"))
            {
                fdgFields.SetDropDown(ddTrueFalse, "WordWrap");
            }
            if (fdgFields.ContainsColumn("Cangrow"))
            {
                fdgFields.SetDropDown(ddTrueFalse, "Cangrow");
            }
            if (fdgFields.ContainsColumn("KeepTogether"))
            {
                fdgFields.SetDropDown(ddTrueFalse, "KeepTogether");
            }
            if (fdgFields.ContainsColumn("Format"))
            {
                fdgFields.SetDropDown(ddColumnFormat, "Format");
            }
            if (fdgFields.ContainsColumn("Canshrink"))
            {
                fdgFields.SetDropDown(ddTrueFalse, "Canshrink");
            }
            if (fdgSections.ContainsColumn("CanGrow"))
            {
                fdgSections.SetDropDown(ddTrueFalse, "CanGrow");
            }
            if (fdgSections.ContainsColumn("Canshrink"))
            {
                fdgSections.SetDropDown(ddTrueFalse, "Canshrink");
            }
            if (fdgSections.ContainsColumn("Visible"))
            {
                fdgSections.SetDropDown(ddTrueFalse, "Visible");
            }
            if (fdgSections.ContainsColumn("KeepTogether"))
            {
                fdgSections.SetDropDown(ddTrueFalse, "KeepTogether");
            }
            if (fdgSections.ContainsColumn("ForcePageBreak"))
            {
                fdgSections.SetDropDown(ddPageBreak, "ForcePageBreak");
            }
            if (fdgSections.ContainsColumn("Repeat"))
            {
                fdgSections.SetDropDown(ddTrueFalse, "Repeat");
            }
            if (fdgSections.ContainsColumn("Visible"))
            {
                fdgSections.SetDropDown(ddTrueFalse, "Visible");
            }
            if (fdgFields.ContainsColumn("Align"))
            {
                fdgFields.SetDropDown(ddAlignment, "Align");
            }
            if (fdgFields.ContainsColumn("Barcode"))
            {
                fdgFields.SetDropDown(ddBarcodeType, "Barcode");
            }
            if (fdgProperties.ContainsColumn("Orientation"))
            {
                fdgProperties.SetDropDown(ddOrientation, "Orientation");
            }
            if (fdgProperties.ContainsColumn("ColumnLayout"))
            {
                fdgProperties.SetDropDown(ddLayout, "ColumnLayout");
            }
            if (fdgProperties.ContainsColumn("PageFooter"))
            {
                fdgProperties.SetDropDown(ddShowPages, "PageFooter");
            }
            if (fdgProperties.ContainsColumn("PageHeader"))
            {
                fdgProperties.SetDropDown(ddShowPages, "PageHeader");
            }
            if (fdgFields.ContainsColumn("PictureAlign"))
            {
                fdgFields.SetDropDown(ddPictureAlignment, "PictureAlign");
            }
            if (fdgProperties.ContainsColumn("PictureScale"))
            {
                fdgProperties.SetDropDown(ddPictureScale, "PictureScale");
            }
            if (fdgProperties.ContainsColumn("PictureShow"))
            {
                fdgProperties.SetDropDown(ddPictureShowAt, "PictureShow");
            }
        }
        /// <summary>
        /// Writes the whole DataSet, with every report in the format and not only the one being
        /// edited, back to the service as one XML document under the selected format id.
        /// </summary>
        private void Savedata()
        {
            // Moves focus from the grids to the form before the data is written.
            this.Focus();
           
            // The conversion from row counts to heights applies only in row/column mode; in
            // height/width mode the heights are saved as edited.
            if (optRowColumn.Checked)
            {
                SetDatasetToSave();
            }
            StringWriter strwrt = new StringWriter();
            ds.WriteXml(strwrt);
            // Restores the stored root name that SetReportCombo replaced before reading.
            String xml = strwrt.ToString().Replace("<NewDataSet>", "<Reports>").Replace("</NewDataSet>", "</Reports>");
            
            wsExportImpFormat obj = new wsExportImpFormat();
            obj.wsUpdateFormat(xml, SwilConvert.ToInt64(cboPrintFormatFileName.SelectedValue));

        }
        /// <summary>
        /// Appends a report named after the combo text, together with the child rows it needs:
        /// report info with the current user as author, a DataSource, a Layout, a Sections parent
        /// with five standard sections, and a Fields parent. It returns the new report's id.
        /// </summary>
        private int AddNewReport()
        {
            DataRow dr = ds.Tables["Report"].NewRow();
            dr["Name"] = cboReport.Text;
            if (dr.Table.Columns.Contains("Version"))
            {
                // When a Version column exists, the value is copied from the first report, so at
                // least one Report row must already exist.
                dr["Version"] = ds.Tables["Report"].Rows[0]["Version"];
            }
            ds.Tables["Report"].Rows.Add(dr);

            DataRow drInfo = ds.Tables["ReportInfo"].NewRow();
            drInfo["Author"] = General.gblstrUserName;
            // Report_Id is read from dr after dr has been added, so it holds the key the table
            // assigned to the new row.
            drInfo["Report_Id"] = dr["Report_Id"];
            ds.Tables["ReportInfo"].Rows.Add(drInfo);

            DataRow drdatasource = ds.Tables["DataSource"].NewRow();
            drdatasource["Report_Id"] = dr["Report_Id"];
            ds.Tables["DataSource"].Rows.Add(drdatasource);

            DataRow drLayout = ds.Tables["Layout"].NewRow();
            drLayout["Report_Id"] = dr["Report_Id"];
            ds.Tables["Layout"].Rows.Add(drLayout);

            DataRow drgroup = ds.Tables["Sections"].NewRow();
            drgroup["Report_Id"] = dr["Report_Id"];
            ds.Tables["Sections"].Rows.Add(drgroup);
            // Each section's Type is its index here: Detail 0, Header 1, Footer 2, PageHeader 3,
            // PageFooter 4. The Fields grid filters on this value.
            String[] Sections = { "Detail", "Header", "Footer", "PageHeader", "PageFooter" };
            for (int i = 0; i <= Sections.Length - 1; i++)
            {
                DataRow drS = ds.Tables["Section"].NewRow();
                drS["Name"] = Sections[i];
                drS["Type"] = i;
                drS["Sections_Id"] = dr["Report_Id"];
                ds.Tables["Section"].Rows.Add(drS);
            }
            DataRow drFields = ds.Tables["Fields"].NewRow();
            drFields["Report_Id"] = dr["Report_Id"];
            // The new Fields row's id is the row count before the add; with two existing rows it
            // becomes 2.
            drFields["Fields_Id"] = ds.Tables["Fields"].Rows.Count;
            ds.Tables["Fields"].Rows.Add(drFields);
            
            // The helper columns are created here as well, so the data has its edit shape even if
            // Edit has not been pressed; the DataSet is reloaded right after the save that follows
            // anyway.
            if (!ds.Tables["Section"].Columns.Contains("NoOfRows"))
            {
                ds.Tables["Section"].Columns.Add("NoOfRows", typeof(short));
                foreach (DataRow sdr in ds.Tables["Section"].Rows)
                    sdr["NoofRows"] = SwilConvert.ToInt64(Math.Ceiling(SwilConvert.ToDecimal(sdr["Height"]) / RowHeight));
            }
            if (!ds.Tables["Field"].Columns.Contains("Row No."))
            {
                ds.Tables["Field"].Columns.Add("Row No.", typeof(short));
                ds.Tables["Field"].Columns.Add("Column No.", typeof(int));
                ds.Tables["Field"].Columns.Add("No Of Characters", typeof(short));
            }
            // Places the three helper columns straight after Text so they show beside it in the
            // grid.
            ds.Tables["Field"].Columns["Row No."].SetOrdinal(ds.Tables["Field"].Columns["Text"].Ordinal + 1);
            ds.Tables["Field"].Columns["Column No."].SetOrdinal(ds.Tables["Field"].Columns["Text"].Ordinal + 2);
            ds.Tables["Field"].Columns["No Of Characters"].SetOrdinal(ds.Tables["Field"].Columns["Text"].Ordinal + 3);

            // The id is narrowed to a 16-bit value before it is returned to the caller as an int.
            return SwilConvert.ToInt16(dr["Report_Id"]);
        }
        /// <summary>
        /// Checks both combos before returning, so every empty one is shaded with the Info colour
        /// in a single pass; the MouseEnter handlers use that colour to decide when to show a hint.
        /// Any exception counts as invalid.
        /// </summary>
        public bool ValidData()
		{
            try
            {
                int intReturnvalue = 1;
                ttRptEditor.IsBalloon = true;
                if (cboPrintFormatFileName.Text == "")
                {
                    cboPrintFormatFileName.EditorBackColor = System.Drawing.SystemColors.Info;
                    intReturnvalue = 0;
                }
                else
                {
                    cboPrintFormatFileName.EditorBackColor = System.Drawing.SystemColors.Window;
                }
                // The report check uses SelectedValue rather than Text, so a typed name that is
                // not in the list does not count.
                if (cboReport.SelectedValue == null)
                {
                    cboReport.EditorBackColor = System.Drawing.SystemColors.Info;
                    intReturnvalue = 0;
                }
                else
                {
                    cboReport.EditorBackColor = System.Drawing.SystemColors.Window;
                }
                if (intReturnvalue == 0)
                    return false;
                else
                    return true;
            }
            catch
            {
                return false;
            }
		}
        #endregion

        /// <summary>
        /// Shows the hint only while ValidData has the combo marked as missing.
        /// </summary>
        private void cboPrintFormatFileName_MouseEnter(object sender, EventArgs e)
        {
            if (cboPrintFormatFileName.EditorBackColor == System.Drawing.SystemColors.Info)
            {
                ttRptEditor.Show("Select Format To Edit", cboPrintFormatFileName, 80, 7, 1000);
            }
        }
        /// <summary>
        /// Same colour test as the format combo, with the hint offset to match the report combo's
        /// position.
        /// </summary>
        private void cboReport_MouseEnter(object sender, EventArgs e)
        {
            if (cboReport.EditorBackColor == System.Drawing.SystemColors.Info)
            {
                ttRptEditor.Show("Select File To Edit", cboReport, 367, 7, 1000);
            }
        }
        #region Base Class Declaration

        /// <summary>
        /// Previews the selected format by handing its name to the print input form, once both
        /// combos pass validation.
        /// </summary>
        private void tsbPreview_Click(object sender, System.EventArgs e)
        {
            if (ValidData())
            {
                FrmPrintInput frmPrint = new FrmPrintInput(cboPrintFormatFileName.Text, 0, 0, true);
                frmPrint.Show();
            }
        }
        /// <summary>
        /// Discards all unsaved edits by clearing and unbinding, then reloads the current format
        /// from the service, the same steps as choosing a format.
        /// </summary>
        private void tsbCancel_Click(object sender, System.EventArgs e)
        {
            ds.Clear();
            fdgSections.DataSource = null;
            fdgFields.DataSource = null;
            fdgProperties.DataSource = null;
            fdgDatasource.DataSource = null;
            if (SwilConvert.ToInt64(cboPrintFormatFileName.SelectedValue) > 0)
            {
                SetReportCombo();
            }
            IsSave = false;
        }
        /// <summary>
        /// The base form's exit action closes this form.
        /// </summary>
        public override void BaseExit()
        {
            this.Close();
        }

        /// <summary>
        /// The base form's information action opens the help form.
        /// </summary>
        public override void BaseInformation()
        {
            frmHelp objHelp = new frmHelp();
            objHelp.Show();
        }
        /// <summary>
        /// Saves the column properties of the grids in this form's controls through the report
        /// helper created at load, then confirms with the "LaySave" message.
        /// </summary>
        private void tsbSetGridLayout_Click(object sender, System.EventArgs e)
        {
            objreport.SaveGridColProperties(this.Controls);
            SwilMessageBox objBrironexMsgBox = new SwilMessageBox();
            objBrironexMsgBox.Show(GlobalError.GetMessage("LaySave"), "Payment Counter", true);
        }

        #endregion

        /// <summary>
        /// Prepares the selected report for editing. It fills the Subreport choices, adds the
        /// row/column helper columns, derives their values from the stored positions, filters every
        /// table to the report, binds all four grids, and sets IsSave so that Save will work.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ValidData())
            {
                // With no tables loaded the grids stay unbound, but IsSave is still set once
                // validation passes.
                if (ds != null && ds.Tables.Count > 0)
                {
                    if (fdgFields.ContainsColumn("Subreport"))
                    {
                        C1.Win.C1TrueDBGrid.ValueItemCollection vc = new C1.Win.C1TrueDBGrid.ValueItemCollection();
                        // The Subreport list offers the names of every other report in the format,
                        // leaving out the one being edited.
                        DataRow[] drr = ds.Tables["Report"].Select("Report_Id <>" + cboReport.SelectedValue);
                        for (int i = 0; i < drr.Length; i++)
                        {
                            C1.Win.C1TrueDBGrid.ValueItem vi = new ValueItem();
                            vi.Value = drr[i]["Name"].ToString();
                            vc.Add(vi);
                        }

                        fdgFields.Columns["Subreport"].ValueItems.Values = vc;
                    }
                    // Each helper column is added only if missing, so pressing Edit again does not
                    // duplicate it.
                    if (!ds.Tables["Section"].Columns.Contains("NoOfRows"))
                    {
                        ds.Tables["Section"].Columns.Add("NoOfRows", typeof(short));
                    }
                    if (!ds.Tables["Field"].Columns.Contains("Row No."))
                    {
                        ds.Tables["Field"].Columns.Add("Row No.", typeof(short));
                        ds.Tables["Field"].Columns.Add("Column No.", typeof(int));
                        ds.Tables["Field"].Columns.Add("No Of Characters", typeof(short));
                    }
                    // Sets the column order that starts after Text: Row No., Column No. and No Of
                    // Characters, followed by the stored position columns.
                    ds.Tables["Field"].Columns["Row No."].SetOrdinal(ds.Tables["Field"].Columns["Text"].Ordinal + 1);
                    ds.Tables["Field"].Columns["Column No."].SetOrdinal(ds.Tables["Field"].Columns["Text"].Ordinal + 2);
                    ds.Tables["Field"].Columns["No Of Characters"].SetOrdinal(ds.Tables["Field"].Columns["Text"].Ordinal + 3);
                    ds.Tables["Field"].Columns["Top"].SetOrdinal(ds.Tables["Field"].Columns["Text"].Ordinal + 5);
                    ds.Tables["Field"].Columns["Left"].SetOrdinal(ds.Tables["Field"].Columns["Text"].Ordinal + 4);
                    ds.Tables["Field"].Columns["Width"].SetOrdinal(ds.Tables["Field"].Columns["Text"].Ordinal + 6);
                    ds.Tables["Field"].Columns["Height"].SetOrdinal(ds.Tables["Field"].Columns["Text"].Ordinal + 7);
                    foreach (DataRow dr in ds.Tables["Section"].Rows)
                    {
                        // Rounds up, so a section 250 units high shows 2 rows and is saved back as
                        // 480.
                        dr["NoofRows"] = SwilConvert.ToInt64(Math.Ceiling(SwilConvert.ToDecimal(dr["Height"]) / RowHeight));
                    }
                    foreach (DataRow dr in ds.Tables["Field"].Rows)
                    {
                        // Row numbering rounds down and starts at 1, so Top 0 to 239 is row 1 and
                        // Top 480 is row 3.
                        dr["Row No."] = SwilConvert.ToInt64(Math.Floor(SwilConvert.ToDecimal(dr["TOP"]) / RowHeight)) + 1;
                        if (SwilConvert.ToInt64(dr["TOP"]) > 0)
                            ds.Tables["Field"].Select("Isnull(Fields_id,0) = " + SwilConvert.ToInt64(dr["Fields_id"]) + " And Isnull(Top,'')='" + SwilConvert.ToString(dr["TOP"]) + "' And  Isnull(Section,'') = '" + SwilConvert.ToString(dr["Section"]) + "'", "Left");
                        else
                            ds.Tables["Field"].Select("Isnull(Fields_id,0) = " + SwilConvert.ToInt64(dr["Fields_id"]) + " And (Top Is Null Or Top='0') And Isnull(Section,'') = '" + SwilConvert.ToString(dr["Section"]) + "'", "Left");
                        // Column and width round up: Left 130 gives column 2 and Width 130 gives 2
                        // characters.
                        dr["Column No."] = SwilConvert.ToInt64(Math.Ceiling(SwilConvert.ToDecimal(dr["Left"]) / CharWidth));
                        dr["No Of Characters"] = SwilConvert.ToInt64(Math.Ceiling(SwilConvert.ToDecimal(dr["Width"]) / CharWidth));

                    }
                    Int64 intColumnNo;
                    foreach (DataRow dr in ds.Tables["Field"].Rows)
                    {
                        intColumnNo = SwilConvert.ToInt64(dr["Column No."]);
                        if (SwilConvert.ToInt64(dr["TOP"]) > 0)
                            ds.Tables["Field"].Select("Isnull(Fields_id,0) = " + SwilConvert.ToInt64(dr["Fields_id"]) + " And Isnull(Top,'')='" + SwilConvert.ToString(dr["TOP"]) + "' And  Isnull(Section,'') = '" + SwilConvert.ToString(dr["Section"]) + "' And Isnull([Column No.],0)=" + SwilConvert.ToInt32(intColumnNo));
                        else
                            ds.Tables["Field"].Select("Isnull(Fields_id,0) = " + SwilConvert.ToInt64(dr["Fields_id"]) + " And (Top Is Null  Or Top='0') And  Isnull(Section,'') = '" + SwilConvert.ToString(dr["Section"]) + "' And Isnull([Column No.],0)=" + SwilConvert.ToInt32(intColumnNo));
                    }
                    // The Fields grid lists fields in row order.
                    ds.Tables["Field"].DefaultView.Sort = "Row No.";
                    ds.Tables["Section"].DefaultView.RowFilter = "Isnull(Sections_id,0) = " + SwilConvert.ToInt64(cboReport.SelectedValue);
                    // The field filter uses the section row under the Sections grid cursor at this
                    // moment, which is read before the grids are rebound.
                    ds.Tables["Field"].DefaultView.RowFilter = "Isnull(Fields_id,0) = " + SwilConvert.ToInt64(cboReport.SelectedValue) + " And Isnull(Section,'') = '" + SwilConvert.ToString(fdgSections[fdgSections.Row, "Type"]) + "'";
                    ds.Tables["DataSource"].DefaultView.RowFilter = "Isnull(Report_id,0) = " 
                        + SwilConvert.ToInt64(cboReport.SelectedValue);
                    ds.Tables["Layout"].DefaultView.RowFilter = "Isnull(Report_id,0) = " + SwilConvert.ToInt64(cboReport.SelectedValue);
                    // Rows added in the Fields grid start with 0 for Fields_id and Section until
                    // RowColumnChange stamps the real values.
                    ds.Tables["Field"].Columns["Fields_id"].DefaultValue = 0;
                    ds.Tables["Field"].Columns["Section"].DefaultValue = 0;
                    // Rebinding after the filters are set makes each grid show only the selected
                    // report's rows.
                    fdgSections.SetDataBinding(ds, "Section", true);
                    fdgFields.SetDataBinding(ds, "Field", true);
                    fdgDatasource.SetDataBinding(ds, "DataSource", true);
                    fdgProperties.SetDataBinding(ds, "Layout", true);
                    fdgSections.Focus();
                   
                }
                // This unlocks Save; any later change of format, report or a cancel clears the
                // flag again.
                IsSave = true;
            }
        }
        /// <summary>
        /// Saves only after a successful Edit. The grids are then unbound and the report list
        /// emptied, so the next edit starts with a fresh load.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            fdgFields.Update();
            if (ValidData() && IsSave)
            {
                Savedata();
                fdgFields.DataSource = null;
                fdgSections.DataSource = null;
                fdgDatasource.DataSource = null;
                fdgProperties.DataSource = null;
                cboReport.ClearItems();
            }
        }

        /// <summary>
        /// Every time the list opens, the format is reloaded from the service, which clears and
        /// refills the DataSet before the list is shown.
        /// </summary>
        private void cboReport_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetReportCombo();
        }

        /// <summary>
        /// Applies the grid layout routine to whichever of the four grids currently has focus, and
        /// does nothing when none of them has focus.
        /// </summary>
        public override void SetGridLayout(BrironexTrueDbGridNew dg)
        {
            if (this.ActiveControl == this.fdgFields)
            {
                UIGeneral.SetGridLayout(fdgFields, this, this.Name);
            }
            else if (this.ActiveControl == this.fdgSections)
            {
                UIGeneral.SetGridLayout(fdgSections, this, this.Name);
            }
            else if (this.ActiveControl == this.fdgProperties)
            {
                UIGeneral.SetGridLayout(fdgProperties, this, this.Name);
            }
            else if (this.ActiveControl == this.fdgDatasource)
            {
                UIGeneral.SetGridLayout(fdgDatasource, this, this.Name);
            }
        }
        /// <summary>
        /// Saves the column properties of the grids among this form's controls and confirms with
        /// the "LaySave" message under a "Save Layout" caption.
        /// </summary>
        public override void SaveLayout(Control.ControlCollection conCollection)
        {
            UIGeneral.SaveGridColProperties(this.Controls);
            SwilMessageBox objBrironexMsgBox = new SwilMessageBox();
            objBrironexMsgBox.Show(GlobalError.GetMessage("LaySave"), "Save Layout", true);
        }
    }
}
