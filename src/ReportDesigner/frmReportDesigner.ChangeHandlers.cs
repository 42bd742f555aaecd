/*
 * Handles the report designer form's events: choosing a stored format, picking a report from the
 * list, and editing fonts, colors, zoom and field placement through ribbon controls. A stored
 * layout is fetched from objGenralService by transaction alias and format name, written as XML to
 * a temp folder and reopened with OpenFile. Selecting a report then brings the ribbon state (zoom
 * buttons, orientation, move and paste commands) into line with it. The ribbon style handlers
 * apply edits to ReportDesigner.SelectedFields or the selected section and refresh the designer
 * and property grid. When selectFlag is 1 they apply the change but leave saveUpdate untouched;
 * otherwise they set saveUpdate to true, marking the layout as changed.
 */
namespace ReportDesigner
{
    using C1.C1Report;
    using C1.Win.C1Command;
    using C1.Win.C1List;
    using C1.Win.C1Report;
    using C1.Win.C1Ribbon;
    using C1.Win.C1ReportDesigner;
    using GeneralClass;
    using ZenroLor;
    using VelveMex;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Windows.Forms.VisualStyles;
    using System.Xml;
    using wsTrekkerWinServices;
    using ErrorClass;

    public partial class frmReportDesigner : C1RibbonForm
    {
        private void cboFormat_ValueChange(object sender, EventArgs e)
        {
            // Loads the chosen format first; only after that is the barcode view set to 200% zoom.
            this.cboFormatValueChange(GeneralClass.SwilConvert.ToInt64(this.cboFormat.SelectedValue));
            if (this.IsBarcode)
            {
                // Barcode layouts are forced to the WIN type. A zoom factor of 2 and a slider
                // value of 200 keep the ribbon slider in line with the designer zoom.
                this.rbnWINchecked();
                this.ReportDesigner.ZoomFactor = 2f;
                this.rbntrbZoom.Value = 200;
            }
        }

        /// <summary>
        /// Loads the selected format's layout from the service into the designer, but only when
        /// DiscardChangesOK allows the current layout to be dropped. If it does not, the combo box
        /// goes back to the previous TranName selection.
        /// </summary>
        private void cboFormatValueChange(long FormatID)
        {
            // Moves focus to the status bar before the layout is replaced.
            this.statusBar.Focus();
            // The layout text is written to a file under BRIRONEXTemp and opened from there, so
            // the folder must exist first.
            if (!Directory.Exists(SystemClass.General.gblstrExecutableDir + @"\SWILTemp"))
            {
                Directory.CreateDirectory(SystemClass.General.gblstrExecutableDir + @"\SWILTemp");
            }
            // Everything below replaces the open layout, so it runs only when DiscardChangesOK
            // returns true.
            if (this.DiscardChangesOK())
            {
                string layoutXml = null;
                if (this.IsBarcode)
                {
                    // A barcode load clears the width and height boxes. They are filled again from
                    // the report's layout when a report is selected in lstReports.
                    this.rtxtHeight.Text = "0";
                    this.rtxtWidth.Text = "0";
                    // An empty format name would give no row to read below, so the load stops here
                    // with a prompt.
                    if (this.cboFormat.Text == "")
                    {
                        MessageBox.Show("Please select the format");
                        return;
                    }
                    string s = this.cboFormat.Text;
                    // Barcode formats are always looked up under the fixed alias "PRBC". Rows[0]
                    // assumes the service returned at least one matching row.
                    DataSet barcodeFormat = this.objGenralService.wsGetFormatFileByTranAlias("PRBC", s);
                    layoutXml = barcodeFormat.Tables[0].Rows[0]["Format"].ToString();
                    this.type = "WIN";
                    this.rchkWIN.Checked = true;
                }
                else
                {
                    string reportFormat = this.cboFormat.Text;
                    // Other reports take their alias from the combo box's "Alias" column, paired
                    // with the displayed format name.
                    DataSet format = this.objGenralService.wsGetFormatFileByTranAlias(GeneralClass.SwilConvert.ToString(this.cboFormat.Columns["Alias"].Value), reportFormat);
                    layoutXml = format.Tables[0].Rows[0]["Format"].ToString();
                }
                this.TranName = this.cboFormat.SelectedItem;
                this.FormatID = FormatID;
                // DoNew runs before the file is opened, so the designer starts from an empty
                // state.
                this.DoNew();
                // The file name comes from the selected item, so loading the same format again
                // writes over the same temp file.
                string path = SystemClass.General.gblstrExecutableDir + @"\SWILTemp\" + this.cboFormat.SelectedItem + ".xml";
                // Written as UTF-8, so every character of the layout is kept in the temporary
                // file.
                File.WriteAllText(path, layoutXml, Encoding.UTF8);
                this.OpenFile(path);
                // The flags mark the layout as loaded from the database and unmodified. saveUpdate
                // is false until an edit sets it.
                this.IsDBFormat = true;
                saveUpdate = false;
                this.openFlag = 1;
            }
            else
            {
                this.cboFormat.SelectedItem = this.TranName;
                FormatID = this.FormatID;
            }
        }

        private void lstReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The designer is cleared first, so if nothing is selected it is left showing no
            // report.
            this.ReportDesigner.Report = null;
            // The cut, copy and delete commands are enabled even when the selection is empty.
            this.cCutReport.Enabled = true;
            this.cCopyReport.Enabled = true;
            this.cDeleteReport.Enabled = true;
            if (this.lstReports.SelectedItem != null)
            {
                this.ReportDesigner.Report = ((ReportHolder)this.lstReports.SelectedItem).Report;
                if (this.IsBarcode)
                {
                    // For barcode layouts the size boxes show the layout width and the Detail
                    // section height of the selected report.
                    this.rtxtWidth.Text = GeneralClass.SwilConvert.ToString(((ReportHolder)this.lstReports.SelectedItem).Report.Layout.Width);
                    this.rtxtHeight.Text = GeneralClass.SwilConvert.ToString(((ReportHolder)this.lstReports.SelectedItem).Report.Sections[SectionTypeEnum.Detail].Height);
                }
                int index = 0;
                subreportName.Items.Clear();
                // Rebuilds subreportName with every report except the one being shown, so a report
                // cannot be offered as its own subreport. Each entry is wrapped in a new
                // ReportHolder around the same report.
                while (index < this.lstReports.Items.Count)
                {
                    if (this.ReportDesigner.Report.ReportName != this.lstReports.Items[index].ToString())
                    {
                        subreportName.Items.Add(new ReportHolder(((ReportHolder)this.lstReports.Items[index]).Report));
                    }
                    index++;
                }
                try
                {
                    this.lstField.Items.Clear();
                    this.Cursor = Cursors.WaitCursor;
                    this.rbnmnuBarcode.Enabled = true;
                    this.rbnmnuCheckbox.Enabled = true;
                    this.rbnmnuRtf.Enabled = true;
                    this.rbnmnuDatafield.Enabled = true;
                    this.rbnlblReport.Text = "Report:" + this.ReportDesigner.Report.ReportName;
                    this.rbnlblReady.Text = "Ready";
                    // Each recognised ZoomFactor sets the slider and presses its zoom button; any
                    // other value leaves both alone. For example, a factor of 1 gives a slider
                    // value of 100 and presses the 100% button.
                    if (this.ReportDesigner.ZoomFactor == 0.1f)
                    {
                        this.rbntrbZoom.Value = 10;
                        this.ZoomUpdate(false);
                        this.rbntbtnZoom10.Pressed = true;
                    }
                    if (this.ReportDesigner.ZoomFactor == 0.2f)
                    {
                        this.rbntrbZoom.Value = 0x19;
                        this.ZoomUpdate(false);
                        this.rbntbtnZoom25.Pressed = true;
                    }
                    if (this.ReportDesigner.ZoomFactor == 0.4f)
                    {
                        this.rbntrbZoom.Value = 50;
                        this.ZoomUpdate(false);
                        this.rbntbtnZoom50.Pressed = true;
                    }
                    if (this.ReportDesigner.ZoomFactor == 0.6f)
                    {
                        this.rbntrbZoom.Value = 0x4b;
                        this.ZoomUpdate(false);
                        this.rbntbtnZoom75.Pressed = true;
                    }
                    if (this.ReportDesigner.ZoomFactor == 1f)
                    {
                        this.rbntrbZoom.Value = 100;
                        this.ZoomUpdate(false);
                        this.rbntbtnZoom100.Pressed = true;
                    }
                    if (this.ReportDesigner.ZoomFactor == 1.2f)
                    {
                        this.rbntrbZoom.Value = 0x7d;
                        this.ZoomUpdate(false);
                        this.rbntbtnZoom125.Pressed = true;
                    }
                    if (this.ReportDesigner.ZoomFactor == 1.5f)
                    {
                        this.rbntrbZoom.Value = 150;
                        this.ZoomUpdate(false);
                        this.rbntbtnZoom150.Pressed = true;
                    }
                    if (this.ReportDesigner.ZoomFactor == 2f)
                    {
                        this.rbntrbZoom.Value = 200;
                        this.ZoomUpdate(false);
                        this.rbntbtnZoom200.Pressed = true;
                    }
                    if (this.ReportDesigner.ZoomFactor == 3.5f)
                    {
                        this.rbntrbZoom.Value = 500;
                        this.ZoomUpdate(false);
                        this.rbntbtnZoom500.Pressed = true;
                    }
                    // Only Landscape presses the landscape button; every other orientation is
                    // shown as portrait.
                    if (this.ReportDesigner.Report.Layout.Orientation == OrientationEnum.Landscape)
                    {
                        this.rbntbtnLandscape.Pressed = true;
                    }
                    else
                    {
                        this.rbntbtnPortrait.Pressed = true;
                    }
                    this.FillList();
                    // Move down is allowed only when the item is not last, and move up only when
                    // it is not first. With three reports and index 2 selected, down is disabled
                    // and up is enabled.
                    if ((this.lstReports.SelectedIndex >= 0) && (this.lstReports.SelectedIndex < (this.lstReports.Items.Count - 1)))
                    {
                        this.cMoveReportDown.Enabled = true;
                    }
                    else
                    {
                        this.cMoveReportDown.Enabled = false;
                    }
                    if (this.lstReports.SelectedIndex > 0)
                    {
                        this.cMoveReportUp.Enabled = true;
                    }
                    else
                    {
                        this.cMoveReportUp.Enabled = false;
                    }
                    // Paste is enabled when the clipboard holds report data. This handler never
                    // disables it.
                    if (this.GetReportDataPresent(Clipboard.GetDataObject()))
                    {
                        this.cPasteReport.Enabled = true;
                    }
                }
                finally
                {
                    // The finally block restores the default cursor even if filling the field list
                    // throws.
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private void listBox1_DragDrop(object sender, DragEventArgs e)
        {
        }

        private void listBox1_DragOver(object sender, DragEventArgs e)
        {
            // Any drag over the list is accepted as a move.
            e.Effect = DragDropEffects.Move;
        }

        private void listBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.listBox1.SelectedItem != null)
            {
                // Starts a drag carrying the selected item. ReportDesigner_DragDrop accepts it
                // only if the dropped string is still one of listBox1's items.
                this.listBox1.DoDragDrop(this.listBox1.SelectedItem, DragDropEffects.Move);
            }
        }

        private void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // Any property change redraws the designer and the report list, because a rename or a
            // visual property may affect both.
            this.ReportDesigner.Refresh();
            this.lstReports.Refresh();
            if (e.ChangedItem.PropertyDescriptor.Name == "ReportName")
            {
                C1.C1Report.C1Report report = ((ReportHolder)this.lstReports.SelectedItem).Report;
                // EnsureUniqueName may change the new name. In that case the grid is invalidated
                // so it shows the name actually kept.
                if (this.EnsureUniqueName(report))
                {
                    this.propertyGrid.Invalidate();
                }
                this.lstReports.BeginUpdate();
                ((ReportHolder)this.lstReports.SelectedItem).Report.ReportName = report.ReportName;
                int selectedIndex = this.lstReports.SelectedIndex;
                // Removing the holder and inserting a new one at the same index makes the list
                // read the item text again. The selection is then restored to that index.
                this.lstReports.Items.RemoveAt(selectedIndex);
                this.lstReports.Items.Insert(selectedIndex, new ReportHolder(report));
                this.lstReports.SelectedIndex = selectedIndex;
                this.lstReports.Refresh();
                this.lstReports.EndUpdate();
            }
            Field[] selectedFields = this.ReportDesigner.SelectedFields;
            // With several fields selected, the font name and size of the last field win. Style
            // buttons are only pressed here, never released.
            foreach (Field field in selectedFields)
            {
                this.rbncbofont.Text = field.Font.Name;
                this.rbncboSize.Text = field.Font.Size.ToString();
                if (field.Font.Bold)
                {
                    this.rbntbtnBold.Pressed = true;
                }
                if (field.Font.Italic)
                {
                    this.rbntbtnItalic.Pressed = true;
                }
                if (field.Font.Underline)
                {
                    this.rbntbtnUnderline.Pressed = true;
                }
            }
            // Align values fall into four groups: justify, center, right, and everything else as
            // left. Exactly one align button ends up pressed, set by the last selected field.
            foreach (Field field2 in selectedFields)
            {
                if ((field2.Align == FieldAlignEnum.JustBottom) || ((field2.Align == FieldAlignEnum.JustMiddle) || (field2.Align == FieldAlignEnum.JustTop)))
                {
                    this.rbntbtnAlignTextjustify.Pressed = true;
                    this.rbntbtnAlignTextcenter.Pressed = false;
                    this.rbntbtnAlignTextright.Pressed = false;
                    this.rbntbtnAlignTextleft.Pressed = false;
                }
                else if ((field2.Align == FieldAlignEnum.CenterBottom) || ((field2.Align == FieldAlignEnum.CenterMiddle) || (field2.Align == FieldAlignEnum.CenterTop)))
                {
                    this.rbntbtnAlignTextcenter.Pressed = true;
                    this.rbntbtnAlignTextleft.Pressed = false;
                    this.rbntbtnAlignTextright.Pressed = false;
                    this.rbntbtnAlignTextjustify.Pressed = false;
                }
                else if ((field2.Align == FieldAlignEnum.RightBottom) || ((field2.Align == FieldAlignEnum.RightMiddle) || (field2.Align == FieldAlignEnum.RightTop)))
                {
                    this.rbntbtnAlignTextright.Pressed = true;
                    this.rbntbtnAlignTextcenter.Pressed = false;
                    this.rbntbtnAlignTextleft.Pressed = false;
                    this.rbntbtnAlignTextjustify.Pressed = false;
                }
                else
                {
                    this.rbntbtnAlignTextleft.Pressed = true;
                    this.rbntbtnAlignTextcenter.Pressed = false;
                    this.rbntbtnAlignTextright.Pressed = false;
                    this.rbntbtnAlignTextjustify.Pressed = false;
                }
            }
            // Any change made through the property grid marks the layout as changed.
            saveUpdate = true;
        }

        private void rbncbofont_TextChanged(object sender, EventArgs e)
        {
            // The typed text is applied only if it exactly matches the name of an installed font
            // family (case-sensitive), so partial typing in the combo box changes nothing.
            string name = this.rbncbofont.Text;
            Field[] selectedFields = this.ReportDesigner.SelectedFields;
            if (this.selectFlag == 1)
            {
                using (InstalledFontCollection fonts = new InstalledFontCollection())
                {
                    foreach (FontFamily family in fonts.Families)
                    {
                        if (family.Name == name)
                        {
                            // One undo state is saved before all selected fields change, so a
                            // single undo reverts the whole font change.
                            this.ReportDesigner.UndoStack.SaveState();
                            foreach (Field field in selectedFields)
                            {
                                field.Font.Name = name;
                            }
                            this.ReportDesigner.Refresh();
                            this.propertyGrid.Refresh();
                            // The method returns as soon as a match is applied, so later families
                            // are not scanned.
                            return;
                        }
                    }
                }
            }
            else
            {
                // Same lookup as above, but this branch disposes the collection in a finally block
                // and marks the layout as changed.
                InstalledFontCollection fonts1 = new InstalledFontCollection();
                try
                {
                    foreach (FontFamily family2 in fonts1.Families)
                    {
                        if (family2.Name == name)
                        {
                            this.ReportDesigner.UndoStack.SaveState();
                            foreach (Field field2 in selectedFields)
                            {
                                field2.Font.Name = name;
                            }
                            this.ReportDesigner.Refresh();
                            this.propertyGrid.Refresh();
                            saveUpdate = true;
                            return;
                        }
                    }
                }
                finally
                {
                    if (fonts1 != null)
                    {
                        fonts1.Dispose();
                    }
                }
                // This line runs only when no installed family matched. saveUpdate is still set,
                // even though no field changed.
                saveUpdate = true;
            }
        }

        private void rbncboSize_DropDown(object sender, EventArgs e)
        {
            // The list is rebuilt on every drop-down: 8 to 12, then even sizes from 14 to 28, then
            // 36, 48 and 72.
            this.rbncboSize.Items.Clear();
            for (int index = 8; index < 13; index++)
            {
                this.rbncboSize.Items.Add(index.ToString());
            }
            for (int i = 14; i < 0x1d; i += 2)
            {
                this.rbncboSize.Items.Add(i.ToString());
            }
            this.rbncboSize.Items.Add(36.ToString());
            this.rbncboSize.Items.Add(0x30.ToString());
            this.rbncboSize.Items.Add(0x48.ToString());
        }

        private void rbncboSize_TextChanged(object sender, EventArgs e)
        {
            if (this.selectFlag == 1)
            {
                Field[] selectedFields = this.ReportDesigner.SelectedFields;
                // Empty text is ignored, so clearing the combo box leaves the sizes unchanged. No
                // undo state is saved for size changes.
                if (this.rbncboSize.Text != string.Empty)
                {
                    foreach (Field field in selectedFields)
                    {
                        // Each selected field gets the parsed size, and the designer and grid are
                        // refreshed once per field.
                        field.Font.Size = (float)GeneralClass.SwilConvert.ToDouble(this.rbncboSize.Text);
                        this.ReportDesigner.Refresh();
                        this.propertyGrid.Refresh();
                    }
                }
            }
            else
            {
                Field[] fieldArray2 = this.ReportDesigner.SelectedFields;
                if (this.rbncboSize.Text != string.Empty)
                {
                    foreach (Field field2 in fieldArray2)
                    {
                        field2.Font.Size = (float)GeneralClass.SwilConvert.ToDouble(this.rbncboSize.Text);
                        this.ReportDesigner.Refresh();
                        this.propertyGrid.Refresh();
                    }
                    saveUpdate = true;
                }
            }
        }

        private void rbncpFill_SelectedColorChanged(object sender, EventArgs e)
        {
            if (this.selectFlag == 1)
            {
                Field[] selectedFields = this.ReportDesigner.SelectedFields;
                // Fields take the colour only when a section and at least one field are selected;
                // Color.Empty is skipped for fields. Otherwise the selected section's background
                // is set, and no undo state is saved for that case.
                if ((this.ReportDesigner.SelectedSection != null) && (selectedFields.Length > 0))
                {
                    if (this.rbncpFill.Color != Color.Empty)
                    {
                        this.ReportDesigner.UndoStack.SaveState();
                        foreach (Field field in selectedFields)
                        {
                            field.BackColor = this.rbncpFill.Color;
                        }
                    }
                }
                else
                {
                    Section selectedSection = this.ReportDesigner.SelectedSection;
                    if (selectedSection != null)
                    {
                        selectedSection.BackColor = this.rbncpFill.Color;
                    }
                }
                this.ReportDesigner.Refresh();
                this.propertyGrid.Refresh();
            }
            else
            {
                Field[] fieldArray2 = this.ReportDesigner.SelectedFields;
                if ((this.ReportDesigner.SelectedSection != null) && (fieldArray2.Length > 0))
                {
                    if (this.rbncpFill.Color != Color.Empty)
                    {
                        this.ReportDesigner.UndoStack.SaveState();
                        foreach (Field field2 in fieldArray2)
                        {
                            field2.BackColor = this.rbncpFill.Color;
                        }
                    }
                }
                else
                {
                    Section section2 = this.ReportDesigner.SelectedSection;
                    if (section2 != null)
                    {
                        section2.BackColor = this.rbncpFill.Color;
                    }
                }
                this.ReportDesigner.Refresh();
                this.propertyGrid.Refresh();
                saveUpdate = true;
            }
        }

        private void rbncpText_SelectedColorChanged(object sender, EventArgs e)
        {
            if (this.selectFlag == 1)
            {
                // Color.Empty is ignored, so choosing no colour leaves the text colours as they
                // were. Only this case skips the undo save.
                if (this.rbncpText.Color != Color.Empty)
                {
                    Field[] selectedFields = this.ReportDesigner.SelectedFields;
                    this.ReportDesigner.UndoStack.SaveState();
                    foreach (Field field in selectedFields)
                    {
                        field.ForeColor = this.rbncpText.Color;
                    }
                }
            }
            else
            {
                if (this.rbncpText.Color != Color.Empty)
                {
                    Field[] fieldArray2 = this.ReportDesigner.SelectedFields;
                    this.ReportDesigner.UndoStack.SaveState();
                    foreach (Field field2 in fieldArray2)
                    {
                        field2.ForeColor = this.rbncpText.Color;
                    }
                }
                saveUpdate = true;
            }
            this.ReportDesigner.Refresh();
            this.propertyGrid.Refresh();
        }

        private void CommandDock_ClientSizeChanged(object sender, EventArgs e)
        {
            // Re-lays out the form when the dock changes size, then redraws the parent if the form
            // is hosted in one.
            this.FormSizeUpdate();
            if (base.Parent != null)
            {
                base.Parent.Refresh();
            }
        }

        private void rbntrbZoom_ValueChanged(object sender, EventArgs e)
        {
            // The slider value is a percentage. For example, 150 shows "150%" and sets a zoom
            // factor of 1.5.
            this.rbnlblZoom.Text = this.rbntrbZoom.Value + "%";
            this.ReportDesigner.ZoomFactor = (float)(((double)this.rbntrbZoom.Value) / 100.0);
        }

        private void rbnmnuBarcode_DropDown(object sender, EventArgs e)
        {
            // The shared newFieldKind records which kind of field the table buttons will create when
            // clicked.
            newFieldKind = "barcode";
            // Items are cleared first. Each drop-down creates new buttons with their own Click
            // handlers, and without the clear they would pile up.
            this.rbnmnuBarcode.Items.Clear();
            this.CreateMenuButton(this.rbnmnuBarcode);
        }

        private void rbnmnuCheckbox_DropDown(object sender, EventArgs e)
        {
            newFieldKind = "checkbox";
            this.rbnmnuCheckbox.Items.Clear();
            this.CreateMenuButton(this.rbnmnuCheckbox);
        }

        private void rbnmnuDatafield_DropDown(object sender, EventArgs e)
        {
            newFieldKind = "datafield";
            this.rbnmnuDatafield.Items.Clear();
            this.CreateMenuButton(this.rbnmnuDatafield);
        }

        private void rbnmnuRtf_DropDown(object sender, EventArgs e)
        {
            newFieldKind = "rtf";
            this.rbnmnuRtf.Items.Clear();
            this.CreateMenuButton(this.rbnmnuRtf);
        }

        /// <summary>
        /// Adds one button for each of the nine tables in the fixed order, inserted at positions 0
        /// to 8.
        /// </summary>
        private void CreateMenuButton(RibbonMenu rbnMenu)
        {
            string[] tables = new string[] { "Transaction", "Detail", "BillingHead", "ReturnDtl", "VoucherDtl", "AdjustmentHdr", "AdvanceAdj", "TaxDtl", "PointsLedger" };
            int index = 0;
            foreach (string table in tables)
            {
                // Most labels use the first letter as the access key. AdjustmentHdr uses H and
                // TaxDtl uses x, so their keys stay distinct from AdvanceAdj and Transaction.
                if ((table != "AdjustmentHdr") && (table != "TaxDtl"))
                {
                    // rbndatafieldMainmnubtn is overwritten on each pass, so it ends up holding
                    // only the last button created.
                    this.rbndatafieldMainmnubtn = new RibbonButton("&" + table);
                }
                else if (table == "AdjustmentHdr")
                {
                    this.rbndatafieldMainmnubtn = new RibbonButton("Adjustment&Hdr");
                }
                else
                {
                    this.rbndatafieldMainmnubtn = new RibbonButton("Ta&xDtl");
                }
                // The table name is stored in Name, while the label text carries the access key
                // marker.
                this.rbndatafieldMainmnubtn.Name = table;
                rbnMenu.Items.Insert(index, this.rbndatafieldMainmnubtn);
                this.rbndatafieldMainmnubtn.Click += new EventHandler(this.rbndatafieldMainmnubtn_Click);
                index++;
            }
        }

        private void rbnmnuSubreport_DropDown(object sender, EventArgs e)
        {
            // Lists every report except the current one as a subreport choice.
            this.rbnmnuSubreport.Items.Clear();
            int index = 0;
            int menuIndex = 0;
            while (index < this.lstReports.Items.Count)
            {
                if (this.ReportDesigner.Report.ReportName != this.lstReports.Items[index].ToString())
                {
                    this.rbnsubreportmnubtn = new RibbonButton(this.lstReports.Items[index].ToString());
                    this.rbnmnuSubreport.Items.Insert(menuIndex, this.rbnsubreportmnubtn);
                    // menuIndex counts only the inserted buttons, because the current report is
                    // skipped. With reports A, B and C and B current, A goes to position 0 and C
                    // to position 1.
                    menuIndex++;
                    this.rbnsubreportmnubtn.Click += new EventHandler(this.rbnsubreportmnubtn_Click);
                }
                index++;
            }
        }

        private void ribbonHeader_MinimizedChanged(object sender, EventArgs e)
        {
            this.FormSizeUpdate();
        }

        private void ribbonQuikAcssTollbar_PositionChanged(object sender, EventArgs e)
        {
            this.FormSizeUpdate();
        }

        private void cboReportfields_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sections are searched in order, and the first section or field whose name matches
            // wins. A section name match selects the whole section and clears the field selection.
            string strValue = this.cboReportfields.SelectedItem.ToString();
            foreach (Section current in this.ReportDesigner.Report.Sections)
            {
                if (current.Name == strValue)
                {
                    this.ReportDesigner.SelectedFields = null;
                    this.ReportDesigner.SelectedSection = current;
                    this.propertyGrid.Focus();
                    return;
                }
                foreach (Field field in current.Fields)
                {
                    if (field.Name == strValue)
                    {
                        this.ReportDesigner.SelectedSection = current;
                        this.ReportDesigner.SelectedFields = new Field[] { field };
                        return;
                    }
                }
            }
            // The report itself is shown only when no section or field matched, so a section or
            // field with the report's name takes precedence.
            if (this.ReportDesigner.Report.ReportName == strValue)
            {
                this.propertyGrid.SelectedObject = this.ReportDesigner.Report;
                this.ReportDesigner.SelectedSection = null;
                this.ReportDesigner.SelectedFields = null;
                this.propertyGrid.Focus();
            }
        }

        private void contextMenu_Popup(object sender, EventArgs e)
        {
            this.ReportDesigner.Focus();
            // The mouse position is converted to designer client coordinates so the hit test finds
            // the field under the pointer.
            Point client = this.ReportDesigner.PointToClient(Control.MousePosition);
            HitTestInfo info = this.ReportDesigner.HitTest(client.X, client.Y);
            Field field = info.Field;
            // A right-click on empty space clears the selection and disables every field command.
            // Paste follows CanPaste.
            if (field == null)
            {
                if (this.ReportDesigner.ClipboardHandler.CanPaste)
                {
                    this.cmPasteFields.Enabled = true;
                }
                else
                {
                    this.cmPasteFields.Enabled = false;
                }
                this.cmCutFields.Enabled = false;
                this.cmCopyFields.Enabled = false;
                this.cmDeleteFields.Enabled = false;
                this.cmLinkSubreport.Enabled = false;
                this.cmEditSubreport.Enabled = false;
                this.cmBringToFront.Enabled = false;
                this.cmSendToBack.Enabled = false;
                this.ReportDesigner.SelectedFields = null;
            }
            if (field != null)
            {
                bool isSelected = false;
                // A right-click on a field that is already part of a multi-selection keeps that
                // selection, so the commands act on all selected fields. Otherwise the selection
                // becomes just this field.
                foreach (Field selected in this.ReportDesigner.SelectedFields)
                {
                    if (selected == field)
                    {
                        isSelected = true;
                        break;
                    }
                }
                if (!isSelected)
                {
                    this.ReportDesigner.SelectedFields = new Field[] { field };
                }
                if (this.ReportDesigner.ClipboardHandler.CanPaste)
                {
                    this.cmPasteFields.Enabled = true;
                }
                else
                {
                    this.cmPasteFields.Enabled = false;
                }
                this.cmCutFields.Enabled = true;
                this.cmCopyFields.Enabled = true;
                this.cmDeleteFields.Enabled = true;
                this.cmLinkSubreport.Enabled = true;
                this.cmEditSubreport.Enabled = true;
                this.cmBringToFront.Enabled = true;
                this.cmSendToBack.Enabled = true;
            }
        }

        private void Splitbtn_DropDown(object sender, EventArgs e)
        {
            // The split button's Name is used as the transaction alias, and an empty format name
            // is passed to the lookup.
            string tranAlias = ((RibbonSplitButton)sender).Name;
            DataSet formats = this.objGenralService.wsGetFormatFileByTranAlias(tranAlias, "");
            ((RibbonSplitButton)sender).Items.Clear();
            // Adds one button per returned row, passing that row's Format text, FormatName and
            // PKFormatID to CreateButton.
            for (int i = 0; i < formats.Tables[0].Rows.Count; i++)
            {
                this.CreateButton((RibbonSplitButton)sender, GeneralClass.SwilConvert.ToString(formats.Tables[0].Rows[i]["Format"]), GeneralClass.SwilConvert.ToString(formats.Tables[0].Rows[i]["FormatName"]), formats.Tables[0].Rows[i]["PKFormatID"]);
            }
        }

        private void ReportDesigner_DragDrop(object sender, DragEventArgs e)
        {
            // A drop counts only if it carries a string that is one of listBox1's items. The item
            // becomes fName, and CreateFieldInfo is set.
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.StringFormat) && this.listBox1.Items.Contains(e.Data.GetData(System.Windows.Forms.DataFormats.StringFormat)))
            {
                this.fName = e.Data.GetData(System.Windows.Forms.DataFormats.StringFormat).ToString();
                this.ReportDesigner.CreateFieldInfo = "FieldInfo";
            }
        }

        private void ReportDesigner_DragOver(object sender, DragEventArgs e)
        {
            // Every drag over the designer is shown as a move; the drop handler decides what is
            // accepted.
            e.Effect = DragDropEffects.Move;
        }

        private bool IsValidDos(string xml)
        {
            string[] reportInfo = null;
            XmlDocument document = new XmlDocument();
            // LoadXml runs outside the try block, so a parse error in the text is not caught here.
            document.LoadXml(xml);
            try
            {
                new C1.C1Report.C1Report();
                // GetReportInfo lists the report names in the document. A match needs the type, a
                // space and the format text: type "WIN" with format "Invoice" must equal "WIN
                // Invoice". A match sets FormatType to "WIN Format".
                reportInfo = this.report.GetReportInfo(document);
                foreach (string str in reportInfo)
                {
                    if (str == (this.type + " " + this.cboFormat.Text))
                    {
                        this.FormatType = this.type + " Format";
                        break;
                    }
                }
            }
            catch
            {
            }
            // A null or empty report list means the layout holds no report at all, and the method
            // returns false.
            if ((reportInfo == null) || (reportInfo.Length == 0))
            {
                MessageBox.Show("File cannot be opened because there is no DOS or WIN format in the file.");
                return false;
            }
            // FormatType is not reset in this method, so this check depends on the value it had
            // before the call.
            if (this.FormatType == "")
            {
                MessageBox.Show(string.Format("File '{0}' cannot be opened because there is no '{1}' format report in file.", this.TranName + ".xml", this.type));
                return false;
            }
            return true;
        }
    }
}
