/*
 * Routes keyboard shortcuts, form closing and the report designer control's events into the
 * ribbon, the property grid and the unsaved-changes state. The saveUpdate flag ties these
 * together: field creation and value changes set it, and the closing handler asks whether to save
 * only while it is true. Field creation reads values that are set before the user draws
 * (IsBarcode, fName, filds, newFieldKind, btnName, pictureFileName, scriptTxt). It saves undo
 * state, names the new field, adds it to the drawn section, calls FillList and selects the field.
 * Selection changes take the values the selected fields share and show them on the ribbon toggles,
 * pickers and font boxes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing; 
using System.Drawing.Design;
using C1.Win.C1Ribbon;
using C1.C1Report;
using System.Drawing.Drawing2D;
using C1.Win.C1ReportDesigner;
using ErrorClass;
using System.Drawing.Printing;

namespace ReportDesigner
{
    public partial class frmReportDesigner : C1RibbonForm
    {
        #region --Invoke: Methods --

        /// <summary>
        /// KeyCode and Modifiers are ORed into one Keys value, so each case matches one exact
        /// combination. For example, Ctrl+Shift+N gives Control|Shift|N, which is a different value
        /// from Control|N, so only the new-report case runs. Most shortcuts act only when their
        /// ribbon or menu item is Enabled, and they set Handled only when they act.
        /// </summary>
        private void frmReportDesigner_KeyDown(object sender, KeyEventArgs e)
        {
            //Invoke: KeyBoard Shotcuts
            switch (e.KeyCode | e.Modifiers)
            {
                case Keys.Control | Keys.Shift | Keys.N: if (cNewReport.Enabled) { DoNewReport("New Report"); e.Handled = true; } break;
                case Keys.Control | Keys.N: if (rbnbtnNew.Enabled) { DoNew(); e.Handled = true; } break;
                case Keys.Control | Keys.O: if (rbnbtnOpen.Enabled) { rbnbtnOpen_Click(sender, e); e.Handled = true; } break;
                case Keys.Control | Keys.S: if (rbnbtnSave.Enabled) { DoSave(); e.Handled = true; } break;
                case Keys.Control | Keys.Z: if (rbnbtnUndo.Enabled) { rbnbtnUndo_Click(sender, e); e.Handled = true; } break;
                case Keys.Control | Keys.Y: if (rbnbtnRedo.Enabled) { rbnbtnRedo_Click(sender, e); e.Handled = true; } break;
                case Keys.Control | Keys.U: if (rbntbtnUnderline.Enabled) { if (rbntbtnUnderline.Pressed) { rbntbtnUnderline.Pressed = false; } else { rbntbtnUnderline.Pressed = true; } rbntbtnUnderline_Click(sender, e); e.Handled = true; } break;
                case Keys.Shift | Keys.Delete:
                // Shift+Delete falls through to this case. Fields are cut only while the designer
                // surface has focus; otherwise the whole report is cut if that menu item is
                // enabled.
                case Keys.Control | Keys.X: if (ReportDesigner.Focused && rbnbtnCut.Enabled) { DoCutFields(); e.Handled = true; } else if (cCutReport.Enabled) { DoCutReport(); e.Handled = true; } break;
                case Keys.Control | Keys.Insert:
                // Ctrl+Insert falls through to this case. The focus test decides between copying
                // fields and copying the report, in the same way as cut.
                case Keys.Control | Keys.C: if (ReportDesigner.Focused && rbnbtnCopy.Enabled) { DoCopyFields(); e.Handled = true; } else if (cCopyReport.Enabled) { DoCopyReport(); e.Handled = true; } break;
                case Keys.Shift | Keys.Insert:
                // Shift+Insert falls through here. While the designer has focus, fields are pasted
                // whatever the paste button's state.
                case Keys.Control | Keys.V: if (ReportDesigner.Focused) { DoPasteFields(); e.Handled = true; } else if (cPasteReport.Enabled) { DoPasteReport(); e.Handled = true; } break;
                // When the designer is not focused, the report selected in lstReports is deleted,
                // but only if no fields are selected. The selected item is cast to ReportHolder to
                // get its report.
                case Keys.Delete: if (ReportDesigner.Focused && rbnbtnDel.Enabled) { DoDeleteFields(); e.Handled = true; } else if (cDeleteReport.Enabled && ReportDesigner.SelectedFields == null) { DeleteReport(((ReportHolder)lstReports.SelectedItem).Report, false); e.Handled = true; } break;
                case Keys.F5: if (rbnbtnPreview.Enabled) { rbnbtnPreview_Click(sender, e); e.Handled = true; } break;
                case Keys.Control | Keys.B: if (rbntbtnBold.Enabled) { if (rbntbtnBold.Pressed) { rbntbtnBold.Pressed = false; } else { rbntbtnBold.Pressed = true; } rbntbtnBold_Click(sender, e); e.Handled = true; } break;
                case Keys.Control | Keys.I: if (rbntbtnItalic.Enabled) { if (rbntbtnItalic.Pressed) { rbntbtnItalic.Pressed = false; } else { rbntbtnItalic.Pressed = true; } rbntbtnItalic_Click(sender, e); e.Handled = true; } break;
                case Keys.Control | Keys.G: if (rbntbtnShowgrid.Enabled) { rbntbtnShowgrid_Click(sender, e); e.Handled = true; } break;
                case Keys.F4: if (rbnbtnPropertygrid.Enabled) { rbnbtnPropertygrid_Click(sender, e); e.Handled = true; } break;
                case Keys.Alt | Keys.S: if (rbnbtnSave != null && rbnbtnSave.Enabled) { rbnbtnSave_Click(sender, e); e.Handled = true; } break;
                // Alt+N runs NewFormat with no enabled check, so it always marks the key as
                // handled.
                case Keys.Alt | Keys.N: NewFormat(); e.Handled = true; break;
                case Keys.Alt | Keys.D: if (rbtnDelete != null && rbtnDelete.Enabled) { DeleteData(); e.Handled = true; } break;
                // Closing here raises FormClosing, so the save prompt still applies. Handled is
                // not set for this key.
                case Keys.Alt | Keys.X: this.Close(); break;
            }
        }
        
        /// <summary>
        /// Prompts only when saveUpdate shows unsaved changes. Yes saves and lets the form close,
        /// and No clears the flag and closes. Any other result, such as Cancel or dismissing the
        /// dialog, sets e.Cancel so the form stays open.
        /// </summary>
        private void frmReportDesigner_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (saveUpdate == true)
            {
                switch (Ask("Would you like to save the changes you made to this report?", MessageBoxButtons.YesNoCancel))
                {
                    case DialogResult.No: saveUpdate = false; break;
                    case DialogResult.Yes: DoSave(); break;
                    default: e.Cancel = true; break;
                }
            }
        }

        /// <summary>
        /// Handles a field drawn on a section. The content of the new field depends on the
        /// IsBarcode, fName, filds and newFieldKind values that are set before the drawing starts.
        /// </summary>
        private void ReportDesigner_CreateField(object sender, C1.Win.C1ReportDesigner.CreateFieldEventArgs e)
        {
            // The IsBarcode path adds at most one field, and only while fName holds a value. The
            // else path handles the bound-field kinds and the fixed kinds chosen by newFieldKind.
            if (IsBarcode == true)
            {
                saveUpdate = true;
                //Get Cordinates as on mouse position
                bool FirstTimeFlag = true; //firstTimeFlag is for only once creating. after creating for first time no need
                int x = 0, y = 0, w = 0, h = 0;
                if (fName != null)
                {
                    // Undo state is saved before the field is added, so an undo returns the report
                    // to its state without the new field.
                    ReportDesigner.CreateFieldInfo = "FieldInfo";
                    ReportDesigner.UndoStack.SaveState();
                    FieldCollection fields = ReportDesigner.Report.Fields;
                    int count1 = 0;
                    // The name is built from a count of every field in the report whose name
                    // starts with "Field", plus one. For example, Field1, Field2 and FieldTotal
                    // give a count of 3, so the new field is named "Field4".
                    foreach (Field fld in fields)
                    {
                        if (fld.Name.StartsWith("Field")) count1++;
                    }
                    count1 = count1 + 1;
                    string name = string.Format("Field{0}", count1);
                    string text = name;
                    //Assign rectangle to x,y,w,h only once
                    if (FirstTimeFlag == false)
                    {
                        x = x + w;
                    }
                    else
                    {
                        // FirstTimeFlag was just set to true, so the field always takes the
                        // rectangle the user drew.
                        x = e.FieldBounds.X;
                        y = e.FieldBounds.Y;
                        w = e.FieldBounds.Width;
                        h = e.FieldBounds.Height;
                    }
                    FirstTimeFlag = false;

                    Field field = e.Section.Fields.Add(name, text, x, y, w, h);
                    Rectangle rect = new Rectangle(0, 0, 1000, (int)field.Height);

                    // "EmptyLabel" gives fixed text. Any other value except "Barcode" becomes an
                    // expression (Calculated = true) that is evaluated when the report renders.
                    // "Barcode" keeps the generated name as its text and renders it as Code128.
                    if (fName == "EmptyLabel")
                    {
                        field.Text = fName;//you can only label a text but not assign database field if u need to assign db field 
                        field.Calculated = false;
                    }
                    else if (fName != "Barcode")
                    {
                        field.Text = fName;//you can only label a text but not assign database field if u need to assign db field 
                        field.Calculated = true;
                    }
                    else if (fName == "Barcode")
                    {
                        field.BarCode = BarCodeEnum.Code128;
                    }
                    // FillList runs after the add, so lists built from the report include the new
                    // field before it is selected.
                    FillList();
                    //Select ,so that its properties comes up in property 
                    ReportDesigner.SelectedFields = new Field[] { field };
                }
                // fName is cleared after every drawing, so the next drawn field needs a new fName.
                // With fName null, this path adds nothing.
                fName = null;
            }
            else
            {
                bool FirstTimeFlag = true; //firstTimeFlag is for only once creating. after creating for first time no need
                //Get Cordinates as on mouse position
                int x = 0, y = 0, w = 0, h = 0;
                #region--- Creating DataField ------

                // All three checks must pass to create bound fields: filds is non-null, it is
                // non-empty, and the kind is one of the four listed. Otherwise control goes on to
                // the single-field region below.
                if (filds != null)
                    if (filds.Length > 0)
                        if (newFieldKind == "datafield" || newFieldKind == "checkbox" || newFieldKind == "barcode" || newFieldKind == "rtf")
                        {
                            // One field is made for each non-null entry. FirstTimeFlag is declared
                            // outside the loop, so the first field takes the drawn bounds and each
                            // later field moves right by one width. For example, X=100 and W=50
                            // with three entries give X positions 100, 150 and 200, all with the
                            // same Y, W and H. Null entries are skipped and do not move the
                            // position.
                            foreach (string field in filds)
                            {
                                if (field != null)
                                {
                                    btnName = field;
                                    ReportDesigner.CreateFieldInfo = "FieldInfo";
                                    // Undo state is saved once for each field, so each field added
                                    // by the loop is a separate undo step.
                                    ReportDesigner.UndoStack.SaveState();
                                    FieldCollection fields = ReportDesigner.Report.Fields;
                                    int count = 0;
                                    foreach (Field fld in fields)
                                    {
                                        if (fld.Name.StartsWith("Field")) count++;
                                    }
                                    count = count + 1;
                                    string name = string.Format("Field{0}", count);
                                    string text = name;
                                    //Assign rectangle to x,y,w,h only once
                                    if (FirstTimeFlag == false)
                                    {
                                        x = x + w;
                                    }
                                    else
                                    {
                                        x = e.FieldBounds.X;
                                        y = e.FieldBounds.Y;
                                        w = e.FieldBounds.Width;
                                        h = e.FieldBounds.Height;
                                    }
                                    FirstTimeFlag = false;
                                    Field field1 = e.Section.Fields.Add(name, text, x, y, w, h);
                                    Rectangle rect = new Rectangle(0, 0, 1000, (int)field1.Height);

                                    // A "datafield" uses the entry as an expression. A "checkbox"
                                    // renders the entry as a check box. "barcode" and "rtf" keep
                                    // the generated name as text and change only how it renders.
                                    if (newFieldKind == "datafield")
                                    {
                                        field1.Text = btnName;
                                        field1.Calculated = true;
                                    }
                                    else if (newFieldKind == "checkbox")
                                    {
                                        field1.CheckBox = CheckBoxEnum.CheckBox;
                                        field1.Text = btnName;
                                    }
                                    else if (newFieldKind == "barcode")
                                    {
                                        field1.BarCode = BarCodeEnum.Code128;
                                    }
                                    else if (newFieldKind == "rtf")
                                    {
                                        field1.RTF = true;
                                    }
                                    FillList();
                                    //Select ,so that its properties comes up in property 
                                    ReportDesigner.SelectedFields = new Field[] { field1 };

                                    saveUpdate = true;

                                    field1 = null;
                                }
                            }
                            // The return keeps the single-field region from also adding a field
                            // after bound fields were made.
                            return;
                        }
                #endregion

                #region--- Creating Other Fields ------

                // Runs when no bound data field was created: a single field is added with the
                // drawn bounds, and its kind is chosen by newFieldKind.
                ReportDesigner.UndoStack.SaveState();
                // Naming follows the same count-plus-one rule as the other paths.
                FieldCollection fieldsColl = ReportDesigner.Report.Fields;
                int count2 = 0;
                foreach (Field fld in fieldsColl)
                {
                    if (fld.Name.StartsWith("Field")) count2++;
                }
                count2 = count2 + 1;
                string name2 = string.Format("Field{0}", count2);
                string text2 = name2;

                // This overload takes the drawn rectangle directly, because only one field is
                // created here.
                Field field2 = e.Section.Fields.Add(name2, text2, e.FieldBounds);
                Rectangle rect2 = new Rectangle(0, 0, 1000, (int)field2.Height);
                // "Unbound" shows the picture named by pictureFileName as a static field.
                if (newFieldKind == "Unbound")
                {
                    //for image
                    field2.Picture = pictureFileName;
                    field2.Calculated = false;
                }
                else if (newFieldKind == "subreport")
                {
                    // The shared report object is loaded with the report named btnName from
                    // fileName and attached as the subreport. Any earlier contents of that object
                    // are replaced.
                    report.Load(fileName, btnName);
                    field2.Calculated = false;
                    field2.Subreport = report;
                }
                else if (newFieldKind == "Date Printed")
                {
                    // "Printed" kinds are expressions evaluated at render time, so they show the
                    // moment of printing. "Created" kinds store the design-time clock as fixed
                    // text, so they never change after creation.
                    field2.Calculated = true;
                    field2.Text = "Format(Now,\"Medium Date\")";
                }
                else if (newFieldKind == "Date Created")
                {
                    field2.Calculated = false;
                    field2.Text = DateTime.Now.ToShortDateString();
                    field2.Format = "Date";
                }
                else if (newFieldKind == "Time Printed")
                {
                    field2.Calculated = true;
                    field2.Text = "Format(Now,\"Medium Time\")";
                }
                else if (newFieldKind == "Time Created")
                {
                    field2.Calculated = false;
                    field2.Text = DateTime.Now.ToShortTimeString();
                }
                else if (newFieldKind == "Report Name")
                {
                    // Report.ReportName, Page and Pages are report expressions, so the values come
                    // from the report engine when it renders.
                    field2.Calculated = true;
                    field2.Text = "Report.ReportName";
                }
                else if (newFieldKind == "Page No")
                {
                    field2.Calculated = true;
                    field2.Text = "Page";
                }
                else if (newFieldKind == "Page Count")
                {
                    field2.Calculated = true;
                    field2.Text = "Pages";
                }
                else if (newFieldKind == "Page n of m")
                {
                    field2.Calculated = true;
                    // The expression joins literals with the page values; for example, page 3 of a
                    // 10-page report shows "Page 3 of 10".
                    field2.Text = "\"Page \" & [Page] & \" of \" & [Pages]";
                }
                else if (newFieldKind == "vbscrpteditor")
                {
                    field2.Calculated = true;
                    // The script text is set beforehand in scriptTxt and used as the field's
                    // expression.
                    field2.Text = scriptTxt;
                }
                else if (newFieldKind == "pagebreak")
                {
                    field2.Calculated = false;
                    // The page break is forced after this field. The text is a single space so
                    // that the field is not blank.
                    field2.ForcePageBreak = ForcePageBreakEnum.After;
                    field2.Text = " ";//bind empty text
                }
                else if (newFieldKind == "Line")
                {
                    field2.Calculated = true;
                    field2.Text = " ";//bind empty text
                    field2.BorderStyle = BorderStyleEnum.Solid;
                    // A field with a solid border and a backward slant draws as a diagonal line
                    // across its bounds. Without LineSlant, the same settings draw a box, as in
                    // "rect".
                    field2.LineSlant = LineSlantEnum.Backward;
                }
                else if (newFieldKind == "rect")
                {
                    field2.Calculated = true;
                    field2.Text = " ";//bind empty text
                    field2.BorderStyle = BorderStyleEnum.Solid;
                }
                else if (newFieldKind == "lable")
                {
                    // A label keeps its generated name as static text. Any newFieldKind not
                    // matched above also keeps that name as its text.
                    field2.Text = name2;
                }
                FillList();
                //Select ,so that its properties comes up in property 
                ReportDesigner.SelectedFields = new Field[] { field2 };
                // Marks the report as changed, so closing the form asks whether to save.
                saveUpdate = true;
                field2 = null;
                #endregion
            }
        }
        private void ReportDesigner_SelectionChanged(object sender, EventArgs e)
        {
            object[] list = ReportDesigner.SelectedFields;
            // A non-empty field selection updates the ribbon and grid from the fields. Otherwise
            // the section, then the report, then nothing is shown.
            if (list.Length > 0)
            {
                #region-- If Selected: Object Is Fields --
                UpdateBtn(true);
                UpdateGrp(false);
                // Only a single selection updates cboReportfields and subReportNm. subReportNm is
                // "(none)" when the field has no subreport.
                if (list.Length == 1)
                {
                    subReportFalg = 1;
                    C1.C1Report.Field f = (C1.C1Report.Field)list[0];
                    cboReportfields.SelectedItem = f.Name;
                    if (f.Subreport != null)
                    {
                        subReportNm = f.Subreport.ReportName;
                    }
                    else
                    {
                        subReportNm = "(none)";
                    }
                    subReportFalg = 1;
                }
                //Declare: Binding Nullable Single Field Properties
                C1.C1Report.Field[] fields = ReportDesigner.SelectedFields;
                // The shared values start from the first field. In the loop below, each value
                // becomes null as soon as any other field differs from it.
                string fontName = fields[0].Font.Name;
                float? fontSize = fields[0].Font.Size;
                bool? isBold = fields[0].Font.Bold;
                bool? isItalic = fields[0].Font.Italic;
                bool? underline = fields[0].Font.Underline;
                Color? textColor = fields[0].ForeColor;
                Color? bgColor = fields[0].BackColor;
                FieldAlignEnum? alignText = fields[0].Align;

                //Binding Nullable Single Field Properties
                for (int i = 1; i < fields.Length; i++)
                {
                    if (fontName != fields[i].Font.Name)
                        fontName = null;

                    float? fs = fontSize;
                    float f = fields[i].Font.Size;
                    // Once a value is null it stays null, because the null test comes first. For
                    // example, two Arial fields of sizes 10 and 12 leave fontName as "Arial" and
                    // fontSize null, so the size box later shows an empty string.
                    if (fs == null || ((float)fs).Equals(f) == false)
                        fontSize = null;

                    bool? b = isBold, b2 = fields[i].Font.Bold;
                    if (b == null || ((bool)b).Equals(b2) == false)
                        isBold = null;
                    b = isItalic; b2 = fields[i].Font.Italic;
                    if (b == null || ((bool)b).Equals(b2) == false)
                        isItalic = null;
                    b = underline; b2 = fields[i].Font.Underline;
                    if (b == null || ((bool)b).Equals(b2) == false)
                        underline = null;

                    Color? c = textColor, c2 = fields[i].ForeColor;
                    if (c == null || ((Color)c).Equals(c2) == false)
                        textColor = null;
                    c = bgColor; c2 = fields[i].BackColor;
                    if (c == null || ((Color)c).Equals(c2) == false)
                        bgColor = null;

                    FieldAlignEnum? a = alignText, a2 = fields[i].Align;
                    if (a == null || ((FieldAlignEnum)a).Equals(a2) == false)
                        alignText = null;
                }

                #region-- On Toolbar: Paste, Undo, Redo Button Active Or Not --

                // Paste, undo and redo follow the designer's clipboard and undo stack each time
                // the selection changes.
                if (ReportDesigner.ClipboardHandler.CanPaste) rbnbtnPaste.Enabled = true; else rbnbtnPaste.Enabled = false;
                if (ReportDesigner.UndoStack.CanUndo) rbnbtnUndo.Enabled = true; else rbnbtnUndo.Enabled = false;
                if (ReportDesigner.UndoStack.CanRedo) rbnbtnRedo.Enabled = true; else rbnbtnRedo.Enabled = false;

                #endregion

                if (list.Length > 1) UpdateGrp(true); //Invoke: If Selected Multiple Report Field Selected

                NewReportDesigner = ReportDesigner;
                propertyGrid.SelectedObjects = FieldWrapper.Create(list);

                //When User select normal after bold it retains bold pressed so make it down
                rbntbtnBold.Pressed = (isBold == true);
                rbntbtnItalic.Pressed = (isItalic == true);
                rbntbtnUnderline.Pressed = (underline == true);

                #region --Invoke: Ribbon Button Active --

                foreach (Field f in list)
                {
                    // The lock toggle follows the designer's Locked value, not any one field. The
                    // loop writes the same result once for each selected field.
                    if (ReportDesigner.Locked == true)//boolean
                    {
                        rbntbtnLockfields.Pressed = true;
                    }
                    else
                    {
                        rbntbtnLockfields.Pressed = false;
                    }
                }

                #endregion

                #region --Invoke: Binding Nullable Multiple Field Properties --

                // The colour pickers are disabled when the selected fields have different colours.
                // They then show Color.Empty.
                rbncpText.Enabled = (textColor != null);
                rbncpFill.Enabled = (bgColor != null);

                selectFlag = 1; //purpose of flag is to change the value of stack only once
                rbncpText.Color = (textColor == null) ? Color.Empty : (Color)textColor;
                rbncpFill.Color = (bgColor == null) ? Color.Empty : (Color)bgColor;
                // The font box is set to null when the fonts differ.
                rbncbofont.Text = fontName;
                // ToString on a null fontSize gives an empty string, which blanks the size box.
                rbncboSize.Text = fontSize.ToString();
                selectFlag = 0;

                // Each alignment button covers its column for top, middle and bottom. For example,
                // CenterTop presses the center button. A mixed selection (null) presses none of
                // them.
                rbntbtnAlignTextjustify.Pressed = (alignText == FieldAlignEnum.GeneralBottom || alignText == FieldAlignEnum.GeneralMiddle || alignText == FieldAlignEnum.GeneralTop);
                rbntbtnAlignTextcenter.Pressed = (alignText == FieldAlignEnum.CenterBottom || alignText == FieldAlignEnum.CenterMiddle || alignText == FieldAlignEnum.CenterTop);
                rbntbtnAlignTextright.Pressed = (alignText == FieldAlignEnum.RightBottom || alignText == FieldAlignEnum.RightMiddle || alignText == FieldAlignEnum.RightTop);
                rbntbtnAlignTextleft.Pressed = (alignText == FieldAlignEnum.LeftBottom || alignText == FieldAlignEnum.LeftMiddle || alignText == FieldAlignEnum.LeftTop);

                #endregion

                #endregion
            }
            else
            {
                #region-- If Selected: Object Is Section Or Report --

                if (ReportDesigner.SelectedSection != null)
                {
                    // With no fields selected, a selected section goes into the property grid. The
                    // field buttons and group are turned off with false.
                    propertyGrid.SelectedObject = ReportDesigner.SelectedSection;
                    UpdateBtn(false);
                    UpdateGrp(false);
                    cboReportfields.SelectedItem = ReportDesigner.SelectedSection.Name;
                }
                else if (ReportDesigner.Report != null)
                {
                    propertyGrid.SelectedObject = ReportDesigner.Report;
                    cboReportfields.SelectedItem = ReportDesigner.Report.ReportName;
                    UpdateBtn(false);
                    UpdateGrp(false);
                }
                else
                {
                    // With no section and no report, the property grid is cleared.
                    propertyGrid.SelectedObject = null;
                    UpdateBtn(false);
                    UpdateGrp(false);
                }
                #endregion
            }
        }
        /// <summary>
        /// Any value edit in the designer marks the report as unsaved. The grid is then refreshed
        /// so it shows the new values.
        /// </summary>
        private void ReportDesigner_ValuesChanged(object sender, EventArgs e)
        {
            saveUpdate = true; //Invoke: Notify Save Before Exit
            propertyGrid.Refresh();	//Invoke: Refresh PropertyGrid
        }
        #endregion
    }
}
