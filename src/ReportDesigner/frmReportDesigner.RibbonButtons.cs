/*
 * Ribbon and form event handlers for the report designer, each acting on the ReportDesigner
 * control, its current Report and that report's Layout. Field-placing buttons record a kind in
 * newFieldKind, with btnName or pictureFileName where needed, and arm CreateFieldInfo, so that the
 * next placement on the design surface builds that field. Editing buttons change the selected
 * fields, layout or grid and mostly set saveUpdate, the change flag that rbnbtnMenu_Click clears
 * after loading a stored format. Zoom buttons keep ZoomFactor and the zoom track bar in step. The
 * Load handler builds the barcode variable list and applies the saved "Print Barcode" parameters,
 * or starts a new report when recent files exist.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.C1Report;
using C1.Win.C1ReportDesigner;
using C1.Win.C1Ribbon;

namespace ReportDesigner
{
    public partial class frmReportDesigner : C1.Win.C1Ribbon.C1RibbonForm
    {
        private void rbntbtnDecrease_Click(object sender, EventArgs e)
        {
            // The undo state is saved once, before any field changes, so the whole batch is undone
            // as one step.
            this.ReportDesigner.UndoStack.SaveState();
            C1.C1Report.Field[] fields = this.ReportDesigner.SelectedFields;
            foreach (Field field in fields)
            {
                // Each selected field shrinks by one point, so a 10-point field becomes 9.
                field.Font.Size--;
                // The size box is rewritten only when it already shows a value, so a blank box
                // stays blank; with several fields it ends up showing the last field's new size.
                if (rbncboSize.Text != string.Empty)
                {
                    rbncboSize.Text = field.Font.Size.ToString();
                }
                this.ReportDesigner.Refresh();
                this.propertyGrid.Refresh();
            }
            saveUpdate = true;
        }

        private void rbnbtnPropertygrid_Click(object sender, EventArgs e)
        {
            this.DockingTabPageProperties.Show();
        }

        private void rbnbtnFieldlist_Click(object sender, EventArgs e)
        {
            this.DockingTabPageField.Show();
        }

        private void rbnbtnSortngroup_Click(object sender, EventArgs e)
        {
            // With no report loaded, nothing happens and no dialog opens.
            if (this.ReportDesigner.Report != null)
            {
                using (frmGroupEditor frm = new frmGroupEditor())
                {
                    // The report list is refilled and the change flag set only when the group
                    // editor returns OK, so a cancelled edit leaves both as they were.
                    if (frm.ShowDialog(this.ReportDesigner.Report) == DialogResult.OK)
                    {
                        FillList();
                        saveUpdate = true;
                    }
                }
            }
        }

        private void rbnbtnReportinfo_Click(object sender, EventArgs e)
        {
            if (this.ReportDesigner.Report != null)
            {
                // The info dialog gets both the designer and the property grid, so it can change
                // report properties and show them in the grid.
                using (frmReportInfo frm = new frmReportInfo(this.ReportDesigner, this.propertyGrid))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        FillList();
                        saveUpdate = true;
                    }
                }
            }
        }

        private void rbnbtnLine_Click(object sender, EventArgs e)
        {
            // Field-creating buttons share one pattern. They set newFieldKind to the kind of field to add
            // and arm CreateFieldInfo, and the next placement on the design surface reads newFieldKind to
            // decide what to build.
            newFieldKind = "Line";
            this.ReportDesigner.CreateFieldInfo = "FieldInfo";
        }

        private void rbnbtnGradient_Click(object sender, EventArgs e)
        {

        }

        private void rbnbtnArrow_Click(object sender, EventArgs e)
        {
            // Only the form's cursor changes; newFieldKind and CreateFieldInfo stay as they were.
            this.Cursor = Cursors.Arrow;
        }

        private void rbnbtnUnbound_Click(object sender, EventArgs e)
        {
            opendlg = new OpenFileDialog();
            opendlg.Title = "Import Report Definition";
            opendlg.FileName = "*.bmp;*.dib;*.ico;*.cur;*.gif;*.jpg;*.wmf;*.emf;*.png";
            opendlg.Filter = "All Images Files|*.bmp;*.dib";
            // A cancelled dialog arms no picture field.
            if (opendlg.ShowDialog() != DialogResult.OK) return;
            pictureFileName = opendlg.FileName;
            newFieldKind = "Unbound";
            this.ReportDesigner.CreateFieldInfo = "FieldInfo";
            saveUpdate = true;
        }

        private void rbnbtnChart_Click(object sender, EventArgs e)
        {

        }

        private void rbnbtnTimeprinted_Click(object sender, EventArgs e)
        {
            // Unlike most field buttons, this one also sets saveUpdate when it is clicked, before
            // any field exists.
            newFieldKind = "Time Printed";
            this.ReportDesigner.CreateFieldInfo = "FieldInfo";
            saveUpdate = true;
        }

        private void rbnbtnDateprinted_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.CreateFieldInfo = "FieldInfo";
            newFieldKind = "Date Printed";
        }

        private void rbnbtnReportname_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.CreateFieldInfo = "FieldInfo";
            newFieldKind = "Report Name";
        }

        private void rbnbtnPagenofm_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.CreateFieldInfo = "FieldInfo";
            newFieldKind = "Page n of m";
        }

        private void rbnbtnPagecount_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.CreateFieldInfo = "FieldInfo";
            newFieldKind = "Page Count";
        }

        private void rbnbtnPagenumber_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.CreateFieldInfo = "FieldInfo";
            newFieldKind = "Page No";
        }

        private void rbnbtnTimecreated_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.CreateFieldInfo = "FieldInfo";
            newFieldKind = "Time Created";
        }

        private void rbnbtnDatecreated_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.CreateFieldInfo = "FieldInfo";
            newFieldKind = "Date Created";
        }

        private void rbnbtnCalculated_Click(object sender, EventArgs e)
        {
            // The editor's dialog result is ignored, and saveUpdate is not set here.
            new frmVbScriptEditor(this.ReportDesigner).ShowDialog();
        }

        private void rbnbtnRectangle_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.CreateFieldInfo = "FieldInfo";
            // The strings stored in newFieldKind are matched by the code that creates fields, so
            // they must stay spelled exactly as they are.
            newFieldKind = "rect";
        }

        private void rbnbtnLabel_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.CreateFieldInfo = "FieldInfo";
            newFieldKind = "lable";
        }

        private void rbndatafieldMainmnubtn_Click(object sender, EventArgs e)
        {
            // A new dataset is built on every click, and SetDataSet receives it before a table is
            // picked from it.
            dsPurchase = new VelveMex.DataSets.dsPurchase();
            SetDataSet(dsPurchase);
            btnName = ((RibbonButton)sender).Name;
            // The clicked button's Name chooses the table. A name that matches no case leaves the
            // Recordset as it was, so the field list below comes from the earlier source.
            switch (btnName)
            {
                case "Transaction":
                    this.ReportDesigner.Report.DataSource.Recordset = dsPurchase.Transaction;
                    break;
                case "Detail":
                    this.ReportDesigner.Report.DataSource.Recordset = dsPurchase.Detail;
                    break;
                case "BillingHead":
                    this.ReportDesigner.Report.DataSource.Recordset = dsPurchase.BillingHeadDtl;
                    break;
                case "ReturnDtl":
                    this.ReportDesigner.Report.DataSource.Recordset = dsPurchase.Return;
                    break;
                case "VoucherDtl":
                    this.ReportDesigner.Report.DataSource.Recordset = dsPurchase.VoucherDtl;
                    break;
                case "AdjustmentHdr":
                    this.ReportDesigner.Report.DataSource.Recordset = dsPurchase.AdjustmentsHdr;
                    break;
                case "AdvanceAdj":
                    this.ReportDesigner.Report.DataSource.Recordset = dsPurchase.AdvanceAdj;
                    break;
                case "TaxDtl":
                    this.ReportDesigner.Report.DataSource.Recordset = dsPurchase.TaxDetail;
                    break;
                case "PointsLedger":
                    // This table is looked up by name in the Tables collection rather than through
                    // a typed member.
                    this.ReportDesigner.Report.DataSource.Recordset = dsPurchase.Tables["PointsLedger"];
                    break;
            }
            // The field list is read from whichever recordset is now bound.
            fieldNames = this.ReportDesigner.Report.DataSource.GetDBFieldList(true);
            // With no fields, no dialog opens. parentT hands the form to the dialog so the dialog
            // can work with it.
            if (fieldNames.Length > 0)
            {
                new frmDataFields(fieldNames) { parentT = this }.ShowDialog();
            }
        }

        private void rbnsubreportmnubtn_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.CreateFieldInfo = "FieldInfo";
            newFieldKind = "subreport";
            // The button's Name is kept in btnName for when the subreport field is placed.
            btnName = ((RibbonButton)sender).Name;
        }

        private void rbnbtnPagebreak_Click(object sender, EventArgs e)
        {
            newFieldKind = "pagebreak";
            this.ReportDesigner.CreateFieldInfo = "FieldInfo";
        }


        private void rbntbtnZoom500_Click(object sender, EventArgs e)
        {
            // ZoomFactor is the percentage divided by 100, while the track bar holds the
            // percentage itself; here 500 gives 5. Both are set before ZoomUpdate(false), and the
            // button is marked pressed last.
            this.ReportDesigner.ZoomFactor = 5f;
            rbntrbZoom.Value = 500;
            ZoomUpdate(false);
            rbntbtnZoom500.Pressed = true;
        }

        private void rbntbtnZoom200_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.ZoomFactor = 2f;
            rbntrbZoom.Value = 200;
            ZoomUpdate(false);
            rbntbtnZoom200.Pressed = true;
        }

        private void rbntbtnZoom150_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.ZoomFactor = 1.5f;
            rbntrbZoom.Value = 150;
            ZoomUpdate(false);
            rbntbtnZoom150.Pressed = true;
        }

        private void rbntbtnZoom125_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.ZoomFactor = 1.25f;
            rbntrbZoom.Value = 125;
            ZoomUpdate(false);
            rbntbtnZoom125.Pressed = true;
        }

        private void rbntbtnZoom100_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.ZoomFactor = 1;
            rbntrbZoom.Value = 100;
            ZoomUpdate(false);
            rbntbtnZoom100.Pressed = true;
        }

        private void rbntbtnZoom75_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.ZoomFactor = 0.75f;
            rbntrbZoom.Value = 75;
            ZoomUpdate(false);
            rbntbtnZoom75.Pressed = true;
        }

        private void rbntbtnZoom50_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.ZoomFactor = 0.5f;
            rbntrbZoom.Value = 50;
            ZoomUpdate(false);
            rbntbtnZoom50.Pressed = true;
        }

        private void rbntbtnZoom25_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.ZoomFactor = 0.25f;
            rbntrbZoom.Value = 25;
            ZoomUpdate(false);
            rbntbtnZoom25.Pressed = true;
        }

        private void rbntbtnZoom10_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.ZoomFactor = 0.1f;
            rbntrbZoom.Value = 10;
            ZoomUpdate(false);
            rbntbtnZoom10.Pressed = true;
        }

        private void rbnbtnAlignleft_Click(object sender, EventArgs e)
        {
            // Every alignment, ordering, spacing and sizing button follows this pattern: it passes
            // one AlignOperationEnum value to AlignSelectedFields, which acts on the current
            // selection, and then sets saveUpdate.
            this.ReportDesigner.AlignSelectedFields(AlignOperationEnum.LeftAlign);
            saveUpdate = true;
        }

        private void rbnbtnAlignright_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.AlignSelectedFields(AlignOperationEnum.RightAlign);
            saveUpdate = true;
        }

        private void rbnbtnAligncenter_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.AlignSelectedFields(AlignOperationEnum.CenterAlign);
            saveUpdate = true;
        }

        private void rbnbtnAligntop_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.AlignSelectedFields(AlignOperationEnum.TopAlign);
            saveUpdate = true;
        }

        private void rbnbtnAlignbottom_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.AlignSelectedFields(AlignOperationEnum.BottomAlign);
            saveUpdate = true;
        }

        private void rbnbtnAlignmiddle_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.AlignSelectedFields(AlignOperationEnum.MiddleAlign);
            saveUpdate = true;
        }

        private void rbnbtnBringtofront_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.AlignSelectedFields(AlignOperationEnum.BringToFront);
            saveUpdate = true;
        }

        private void rbnbtnSendtoback_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.AlignSelectedFields(AlignOperationEnum.SendToBack);
            saveUpdate = true;
        }

        private void rbnbtnAligntoGrid_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.AlignSelectedFields(AlignOperationEnum.ToGrid);
            saveUpdate = true;
        }

        private void rbnbtnHeighttotallest_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.AlignSelectedFields(AlignOperationEnum.HeightToTallest);
            saveUpdate = true;
        }

        private void rbnbtnHeighttoshortest_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.AlignSelectedFields(AlignOperationEnum.HeightToShortest);
            saveUpdate = true;
        }

        private void rbnbtnWidthtowidest_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.AlignSelectedFields(AlignOperationEnum.WidthToWidest);
            saveUpdate = true;
        }

        private void rbnbtnWidthtoNarrowest_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.AlignSelectedFields(AlignOperationEnum.WidthToNarrowest);
            saveUpdate = true;
        }

        private void rbnbtnTablerow_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.AlignSelectedFields(AlignOperationEnum.TableRow);
            saveUpdate = true;
        }

        private void rbnbtnEqualHorizontalSpacing_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.AlignSelectedFields(AlignOperationEnum.EqualHorizontalSpacing);
            saveUpdate = true;
        }

        private void rbnbtnIncreaseHorizontalSpacing_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.AlignSelectedFields(AlignOperationEnum.IncreaseHorizontalSpacing);
            saveUpdate = true;
        }

        private void rbnbtnDecreaseHorizontalSpacing_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.AlignSelectedFields(AlignOperationEnum.DecreaseHorizontalSpacing);
            saveUpdate = true;
        }

        private void rbnbtnEqualVerticalSpacing_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.AlignSelectedFields(AlignOperationEnum.EqualVerticalSpacing);
            saveUpdate = true;
        }

        private void rbnbtnIncreaseVerticalSpacing_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.AlignSelectedFields(AlignOperationEnum.IncreaseVerticalSpacing);
            saveUpdate = true;
        }

        private void rbnbtnDecreaseVerticalSpacing_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.AlignSelectedFields(AlignOperationEnum.DecreaseVerticalSpacing);
            saveUpdate = true;
        }

        private void rbnbtnSizetoGrid_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.AlignSelectedFields(AlignOperationEnum.SizeToGrid);
            saveUpdate = true;
        }

        private void rbntbtnLockfields_Click(object sender, EventArgs e)
        {
            // Locked follows the toggle's pressed state after the click, and Pressed is written
            // back with the same value.
            if (!this.rbntbtnLockfields.Pressed)
            {
                ReportDesigner.Locked = false;
                rbntbtnLockfields.Pressed = false;
            }
            else
            {
                ReportDesigner.Locked = true;
                rbntbtnLockfields.Pressed = true;
            }
        }

        private void rbntbtnSnaptogrid_Click(object sender, EventArgs e)
        {
            // This handler sets grid visibility from its own pressed state and moves the show-grid
            // toggle with it: when snap is pressed the grid is hidden and show-grid is released,
            // and the reverse when it is not.
            if (rbntbtnSnaptogrid.Pressed)
            {
                this.ReportDesigner.Grid.Visible = false;
                rbntbtnShowgrid.Pressed = false;
            }
            else
            {
                this.ReportDesigner.Grid.Visible = true;
                rbntbtnShowgrid.Pressed = true;
            }
        }

        private void rbntbtnShowgrid_Click(object sender, EventArgs e)
        {
            // Grid visibility follows this toggle, and the snap toggle is set to the opposite
            // state.
            if (rbntbtnShowgrid.Pressed)
            {
                this.ReportDesigner.Grid.Visible = true;
                rbntbtnSnaptogrid.Pressed = false;
            }
            else
            {
                this.ReportDesigner.Grid.Visible = false;
                rbntbtnSnaptogrid.Pressed = true;
            }
        }

        private void rbnbtnPagesetup_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.PageSetupDialog pageSetupDialog1 = new PageSetupDialog();
            

            // The dialog edits the report's print document, so the page settings it shows and
            // returns come from that document.
            pageSetupDialog1.Document = this.ReportDesigner.Report.Document;

            // Allow the user to choose the page settings 
            // the EDIT | PAGE SETUP dialog box.
            System.Windows.Forms.DialogResult result = pageSetupDialog1.ShowDialog();

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                C1.C1Report.Layout lo = this.ReportDesigner.Report.Layout;
                // On OK, the layout is first updated from the print document, and paper size and
                // orientation are then set from the dialog's PageSettings.
                lo.UpdateFromPrintDoc();
                lo.PaperSize = pageSetupDialog1.PageSettings.PaperSize.Kind;
                lo.Orientation = pageSetupDialog1.PageSettings.Landscape ? OrientationEnum.Landscape : OrientationEnum.Portrait;
                saveUpdate = true;
            }
            // The refresh and the orientation toggles run even when the dialog is cancelled, so
            // the two buttons always match the layout's current orientation.
            this.ReportDesigner.Refresh();
            if (this.ReportDesigner.Report.Layout.Orientation == OrientationEnum.Landscape)
            {
                rbntbtnLandscape.Pressed = true;
                rbntbtnPortrait.Pressed = false;
            }
            else
            {
                rbntbtnPortrait.Pressed = true;
                rbntbtnLandscape.Pressed = false;
            }
        }
        private void rbntbtnPortrait_Click(object sender, EventArgs e)
        {
            // Only the other orientation button is released here; the clicked button's own pressed
            // state is left to the ribbon.
            this.ReportDesigner.Report.Layout.Orientation = OrientationEnum.Portrait;
            this.ReportDesigner.Refresh();
            rbntbtnLandscape.Pressed = false;
            saveUpdate = true;
        }

        private void rbntbtnLandscape_Click(object sender, EventArgs e)
        {
            this.ReportDesigner.Report.Layout.Orientation = OrientationEnum.Landscape;
            this.ReportDesigner.Refresh();
            rbntbtnPortrait.Pressed = false;
            saveUpdate = true;
        }

        private void rbnbtnStyles_Click(object sender, EventArgs e)
        {
            using (frmReportStyle frm = new frmReportStyle(this))
            {
                frm.Designer = this.ReportDesigner;
                DialogResult res = frm.ShowDialog();
                if (res == DialogResult.OK)
                {
                    saveUpdate = true;
                }
            }
        }

        private void rbnbtnApplystyle_Click(object sender, EventArgs e)
        {
            Field[] flds = this.ReportDesigner.SelectedFields;
            // With no selection, the handler returns before saving undo state, so no undo entry is
            // added.
            if (flds == null || flds.Length <= 0) return;
            this.ReportDesigner.UndoStack.SaveState();
            // The last field in SelectedFields is the template. With fields A, B and C selected, A
            // and B take C's font, colours, alignment, border, line and margin settings, and C
            // stays as it is.
            Field fld = flds[flds.Length - 1];
            foreach (Field field in flds)
            {
                if (field != fld)
                {
                    field.Font = fld.Font;
                    field.ForeColor = fld.ForeColor;
                    field.BackColor = fld.BackColor;
                    field.Align = fld.Align;
                    field.PictureAlign = fld.PictureAlign;
                    field.BorderColor = fld.BorderColor;
                    field.BorderStyle = fld.BorderStyle;
                    field.LineWidth = fld.LineWidth;
                    field.LineSpacing = fld.LineSpacing;
                    field.MarginLeft = fld.MarginLeft;
                    field.MarginTop = fld.MarginTop;
                    field.MarginRight = fld.MarginRight;
                    field.MarginBottom = fld.MarginBottom;
                }
            }
            saveUpdate = true;
            this.ReportDesigner.Refresh();
        }

        private void ReportDesigner_DoubleClick(object sender, EventArgs e)
        {
            OpenSubreport();
        }

        private void lstReports_DoubleClick(object sender, EventArgs e)
        {
            // A preview starts only when a report is selected in the list.
            if (lstReports.SelectedItem != null)
                rbnbtnPreview_Click(sender, e);
        }

        
        private void rbnbtnMenu_Click(object sender, EventArgs e)
        {
            // The clicked button carries the stored format: Text is its name and the temp file
            // name, Tag is its ID unboxed as long, and Name holds the definition text that is
            // written to the file.
            string tranName1 = ((C1.Win.C1Ribbon.RibbonButton)sender).Text;
            TranName = ((C1.Win.C1Ribbon.RibbonButton)sender).Text;
            // The cast to long throws an InvalidCastException if Tag does not hold a boxed long.
            FormatID = (long)((RibbonButton)sender).Tag;
            string xmlPath = ((RibbonButton)sender).Name;

            // The temp folder under the executable directory is created on first use.
            if (!Directory.Exists(SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp")) Directory.CreateDirectory(SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp");
            string fileName = SystemClass.General.gblstrExecutableDir + "\\BRIRONEXTemp\\" + tranName1 + ".xml";

            // Nothing is loaded when the user does not agree to drop pending changes.
            if (DiscardChangesOK())
            {
                // DoNew runs before the file is written and opened, so the definition loads into a
                // fresh designer.
                DoNew();
                // Written as UTF-8, so every character of the definition is kept.
                File.WriteAllText(fileName, xmlPath, Encoding.UTF8);
                OpenFile(fileName);
                // The report is marked as coming from a stored format, and saveUpdate is cleared
                // so the freshly loaded definition does not count as a change; openFlag records
                // that a format is open.
                IsDBFormat = true;
                saveUpdate = false;
                openFlag = 1;
            }
        }

        private void rbnbtnBackPicture_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (dlg.ShowDialog() != DialogResult.OK) return;
            // The picture is loaded straight from the chosen file. This does not set saveUpdate.
            this.ReportDesigner.Report.Layout.Picture = Image.FromFile(dlg.FileName);
        }

        private void frmReportDesigner_Load(object sender, EventArgs e)
        {
            // Update(false) and InitRecentFiles run first; the non-barcode branch at the end
            // depends on recentFiles being filled here.
            Update(false);

            InitRecentFiles();
            if (IsBarcode)
            {
                // In barcode mode, each column name of the attribute table becomes an entry in
                // listBox1 and a row in the single "Variables" column of dtAttributes.
                dtAttributes.Columns.Add("Variables");
                DataTable dt = GetAttributeDataTable();
                DataRow dr;
                foreach (DataColumn dc in dt.Columns)
                {
                    listBox1.Items.Add(dc.ColumnName);
                    dr = dtAttributes.NewRow();
                    dr["Variables"] = dc.ColumnName;
                    dtAttributes.Rows.Add(dr);
                }
                bool isDOSchecked = false;
                // The saved "Print Barcode" parameters are read row by row; if a parameter name
                // appears twice, the later row wins.
                DataSet dsRpt = objGenralService.GetRptParameter("Print Barcode");
                if (dsRpt.Tables[0].Rows.Count > 0)
                {
                    for (int rpt = 0; rpt < dsRpt.Tables[0].Rows.Count; rpt++)
                    {
                        switch (GeneralClass.SwilConvert.ToString(dsRpt.Tables[0].Rows[rpt]["ParameterName"]))
                        {
                            case "UseDotMatrix":
                                isDOSchecked = GeneralClass.SwilConvert.ToBoolean(dsRpt.Tables[0].Rows[rpt]["ParameterValue"]);
                                break;
                            case "FormatFileName":
                                TranName = GeneralClass.SwilConvert.ToString(dsRpt.Tables[0].Rows[rpt]["ParameterValue"]);
                                // Single quotes are doubled for the Select filter, so a name A'B
                                // becomes the filter FormatName='A''B'; a null name is matched as
                                // an empty string.
                                DataRow[] drFormat = this.cboFormat.dtList.Select("FormatName='" + (TranName ?? string.Empty).Replace("'", "''") + "'");
                                // The format is applied only when its name is found in the combo's
                                // list, and then FormatID and cboFormatValueChange both take that
                                // row's PKFormatID.
                                if (drFormat.Length > 0)
                                {
                                    this.cboFormat.Text = TranName;
                                    FormatID = GeneralClass.SwilConvert.ToInt64(drFormat[0]["PKFormatID"]);
                                    cboFormatValueChange(GeneralClass.SwilConvert.ToInt64(drFormat[0]["PKFormatID"]));
                                }
                                break;
                        }
                    }
                }
                
                // When the dot-matrix parameter is true, the DOS box is checked and WIN unchecked,
                // and the DOS handler is called directly with rchkDOS as sender.
                if (isDOSchecked)
                {
                    this.rchkDOS.Checked = true;
                    this.rchkWIN.Checked = false;
                    rchkDOS_Click(rchkDOS, e);
                }
            }
            // Outside barcode mode, a new report is started only when at least one recent file is
            // recorded; a failure in DoNew shows a warning and does not stop the form from
            // loading.
            if (!IsBarcode && recentFiles != null && recentFiles.Count > 0)
            {
                try
                {
                    DoNew();
                }
                catch
                {
                    Warning(
                        string.Format("Unable to load"));
                }
            }
        }
    }
}
