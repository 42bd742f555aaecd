/*
 * Loads the fields of one report layout held in dsTemp into the editable grid dgDOS and writes the
 * user's changes back into dsTemp. The text of each field is split into Prefix, Variables and
 * Sufix columns. GenerateGridForDOS must run first, because it rebuilds dsDOS and sets the shared
 * Fields_Id that DOSSave uses to find and add Field rows. Grid edits and deletions set
 * IsDosSaveUpdate, and DOSSave acts only while that flag is true. DOSSave rebuilds each field's
 * Text expression, assigns a position to new fields and sends the whole dsTemp as XML to a web
 * service. Deleting a row removes its Field row from dsTemp at once and moves the Top of every
 * later grid row to close the gap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using C1.C1Report;
using C1.Win.C1Report.Export;
using C1.Win.C1Report;
using C1.Win.C1Ribbon;
using C1.Win.C1ReportDesigner;
using C1.Win.C1ReportDesigner.Designers;
using GeneralClass;
using ErrorClass;
using ZenroLor;
using SystemClass;
using VelveMex;


namespace ReportDesigner
{
    #region ReportDesigner
    public partial class frmReportDesigner : C1RibbonForm
    {
        #region FormatHeight&&Width
        /// <summary>
        /// Fills the grid from the Report row whose Name equals type, a space and cboFormat.Text,
        /// and fills rtxtWidth and rtxtHeight from the same report. It may add missing Fields and
        /// Field tables, a missing Field_Id column and missing Field_Id values to dsTemp, so it
        /// changes the data that DOSSave later sends.
        /// </summary>
        private void GenerateGridForDOS()
        {
            // dsDOS is rebuilt on every call, so any grid edits not yet saved are lost.
            dsDOS = new DataSet();

            DataTable dt = new DataTable();
            // Only Name, Prefix, Variables and Sufix are shown in the grid. The ids and the four
            // position values ride along hidden, so DOSSave can match each row to its Field row
            // and copy the geometry back.
            dt.Columns.Add("Fields_Id", typeof(int));
            dt.Columns.Add("Name");
            dt.Columns.Add("Prefix");
            dt.Columns.Add("Variables");
            dt.Columns.Add("Sufix");
            dt.Columns.Add("Field_Id", typeof(int));
            dt.Columns.Add("Left", typeof(double));
            dt.Columns.Add("Height", typeof(double));
            dt.Columns.Add("Width", typeof(double));
            dt.Columns.Add("Top", typeof(double));
            dsDOS.Tables.Add(dt);
            // With no dsTemp the loop is skipped and an empty, sorted table is still bound to the
            // grid.
            if (dsTemp != null)
            {
                foreach (System.Data.DataRow drReport in dsTemp.Tables["Report"].Rows)
                {
                    // If several Report rows match, each one appends its fields, and Fields_Id is
                    // left at the value of the last match.
                    if ((SwilConvert.ToString(drReport["Name"]) == type + " " + cboFormat.Text))
                    {
                        int Report_Id = SwilConvert.ToInt32(drReport["Report_Id"]);
                        System.Data.DataRow[] drLayout = dsTemp.Tables["Layout"].Select("Report_Id=" + Report_Id);
                        if ((drLayout.Length > 0))
                        {
                            // A Layout table without a Width column gets one and rtxtWidth is left
                            // as it is. Only an existing column is read into the box.
                            if (!(dsTemp.Tables["Layout"].Columns.Contains("Width")))
                            {
                                dsTemp.Tables["Layout"].Columns.Add("Width");
                            }
                            else
                            {
                                rtxtWidth.Text = SwilConvert.ToString(drLayout[0]["Width"]);
                            }
                        }
                        // Sections rows are looked up by a Sections_Id equal to the Report_Id, and
                        // the Detail section found through them gives the height shown in
                        // rtxtHeight.
                        System.Data.DataRow[] drSections = dsTemp.Tables["Sections"].Select("Sections_Id=" + Report_Id);
                        System.Data.DataRow[] drSection = null;
                        if ((drSections.Length > 0))
                        {
                            drSection = dsTemp.Tables["Section"].Select("Name='Detail' and Sections_Id=" + SwilConvert.ToInt32(drSections[0]["Sections_Id"]));
                            if ((drSection.Length > 0))
                            {
                                rtxtHeight.Text = SwilConvert.ToString(drSection[0]["Height"]);
                            }
                        }
                        // When the layout has no Fields table, one is made with a row for every
                        // report whose Fields_Id equals its Report_Id. The lookup by Report_Id
                        // further down then always finds a row.
                        if (!(dsTemp.Tables.Contains("Fields")))
                        {
                            DataTable tmpFields = new DataTable("Fields");
                            tmpFields.Columns.Add("Fields_Id", typeof(int));
                            tmpFields.Columns.Add("Report_Id", typeof(int));
                            DataRow dr = null;
                            foreach (System.Data.DataRow _drReports in dsTemp.Tables["Report"].Rows)
                            {
                                dr = tmpFields.NewRow();
                                dr["Fields_Id"] = dr["Report_Id"] = _drReports["Report_Id"];
                                tmpFields.Rows.Add(dr);
                            }
                            dsTemp.Tables.Add(tmpFields);
                        }

                        // The Field table made here has untyped position columns, so Top holds
                        // strings. DOSSave's lookup with Top='…' compares against that text.
                        if (!(dsTemp.Tables.Contains("Field")))
                        {
                            DataTable tmpField = new DataTable("Field");
                            tmpField.Columns.Add("Name");
                            tmpField.Columns.Add("Section", typeof(int));
                            tmpField.Columns.Add("Text");
                            tmpField.Columns.Add("Calculated");
                            tmpField.Columns.Add("Barcode");
                            tmpField.Columns.Add("Left");
                            tmpField.Columns.Add("Top");
                            tmpField.Columns.Add("Width");
                            tmpField.Columns.Add("Height");
                            tmpField.Columns.Add("Fields_Id", typeof(int));
                            tmpField.Columns.Add("Field_Id", typeof(int));
                            dsTemp.Tables.Add(tmpField);
                        }

                        System.Data.DataRow[] drFields = dsTemp.Tables["Fields"].Select("Report_Id=" + Report_Id);
                        if ((drFields.Length > 0))
                        {
                            // Fields_Id is kept in a field of the form because DOSSave uses it to
                            // read and add Field rows of this report.
                            Fields_Id = SwilConvert.ToInt32(drFields[0]["Fields_Id"]);
                            // The Field table may come without a Field_Id column. It is added here
                            // so the null check below can read it for every row.
                            if (!(dsTemp.Tables["Field"].Columns.Contains("Field_Id")))
                            {
                                dsTemp.Tables["Field"].Columns.Add("Field_Id");
                            }

                            System.Data.DataRow[] drField = dsTemp.Tables["Field"].Select("Fields_Id=" + Fields_Id);
                            if ((drField.Length > 0))
                            {

                                foreach (System.Data.DataRow drEachField in drField)
                                {
                                    System.Data.DataRow dr = dt.NewRow();
                                    dr["Name"] = drEachField["Name"];
                                    dr["Left"] = SwilConvert.ToDouble(drEachField["Left"]);
                                    dr["Top"] = SwilConvert.ToDouble(drEachField["Top"]);
                                    dr["Width"] = SwilConvert.ToDouble(drEachField["Width"]);
                                    dr["Height"] = SwilConvert.ToDouble(drEachField["Height"]);
                                    dr["Fields_Id"] = drEachField["Fields_Id"];
                                    if (Convert.IsDBNull(drEachField["Field_Id"]))
                                    {
                                        // A field with no Field_Id gets its index in the Field
                                        // table and keeps it in dsTemp as well. For example, the
                                        // third Field row gets 2. DOSSave and GridRowDelete can
                                        // then find the row again by Fields_Id and Field_Id.
                                        dr["Field_Id"] = drEachField["Field_Id"] = dsTemp.Tables["Field"].Rows.IndexOf(drEachField);
                                    }
                                    else
                                    {
                                        dr["Field_Id"] = drEachField["Field_Id"];
                                    }
                                    // A Calculated value of "-1" marks Text as an expression of
                                    // quoted literals and variables joined by '+'. Any other value
                                    // is plain text.
                                    if (SwilConvert.ToString(drEachField["Calculated"]) == "-1")
                                    {
                                        if (drEachField["Text"].ToString().Contains("+") == true)
                                        {
                                            // The split is on every '+', including one inside
                                            // quoted text, so a '+' in a literal or in the
                                            // variable part changes the number of parts.
                                            string[] strText = drEachField["Text"].ToString().Split('+');
                                            // Two parts are read as a quoted prefix followed by a
                                            // variable part. This is the form DOSSave writes when
                                            // there is a prefix and a variable but no suffix.
                                            if (strText.Length > 0 & strText.Length == 2)
                                            {
                                                // One leading and one trailing QUOTESTR are removed
                                                // from each part, which strips the quotes DOSSave
                                                // puts around literals.
                                                if (strText[0].StartsWith(SystemClass.General.QUOTESTR))
                                                {
                                                    strText[0] = strText[0].Trim().Substring(1);
                                                }
                                                if (strText[1].StartsWith(SystemClass.General.QUOTESTR))
                                                {
                                                    strText[1] = strText[1].Trim().Substring(1);
                                                }
                                                if (strText[0].EndsWith(SystemClass.General.QUOTESTR))
                                                {
                                                    strText[0] = strText[0].Trim().Substring(0, strText[0].Length - 1);
                                                }
                                                if (strText[1].EndsWith(SystemClass.General.QUOTESTR))
                                                {
                                                    strText[1] = strText[1].Trim().Substring(0, strText[1].Length - 1);
                                                }

                                                // Each QUOTESTR is turned into gblcharSeprator, each
                                                // doubled separator becomes one, and the separators
                                                // become QUOTESTR again. A doubled QUOTESTR inside a
                                                // part therefore loads as a single one, which undoes
                                                // the doubling DOSSave applies.
                                                dr["Prefix"] = strText[0].Replace(SystemClass.General.QUOTESTR, Convert.ToString(SystemClass.General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator) + Convert.ToString(General.gblcharSeprator), Convert.ToString(General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), General.QUOTESTR);
                                                dr["Variables"] = strText[1].Replace(SystemClass.General.QUOTESTR, Convert.ToString(SystemClass.General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator) + Convert.ToString(General.gblcharSeprator), Convert.ToString(General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), General.QUOTESTR);
                                            }
                                            else if (strText.Length > 2 && strText.Length <= 3)
                                            {
                                                // Three parts are read as prefix, variable and
                                                // suffix. DOSSave always writes this form when a
                                                // suffix is present, using empty quoted parts where
                                                // the prefix or the variable is blank.
                                                if (strText[0].StartsWith(SystemClass.General.QUOTESTR))
                                                {
                                                    strText[0] = strText[0].Trim().Substring(1);
                                                }
                                                if (strText[1].StartsWith(SystemClass.General.QUOTESTR))
                                                {
                                                    strText[1] = strText[1].Trim().Substring(1);
                                                }
                                                if (strText[2].StartsWith(SystemClass.General.QUOTESTR))
                                                {
                                                    strText[2] = strText[2].Trim().Substring(1);
                                                }
                                                if (strText[0].EndsWith(SystemClass.General.QUOTESTR))
                                                {
                                                    strText[0] = strText[0].Trim().Substring(0, strText[0].Length - 1);
                                                }
                                                if (strText[1].EndsWith(SystemClass.General.QUOTESTR))
                                                {
                                                    strText[1] = strText[1].Trim().Substring(0, strText[1].Length - 1);
                                                }
                                                if (strText[2].EndsWith(SystemClass.General.QUOTESTR))
                                                {
                                                    strText[2] = strText[2].Trim().Substring(0, strText[2].Length - 1);
                                                }

                                                dr["Prefix"] = strText[0].Replace(SystemClass.General.QUOTESTR, Convert.ToString(SystemClass.General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator) + Convert.ToString(General.gblcharSeprator), Convert.ToString(General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), General.QUOTESTR);
                                                dr["Variables"] = strText[1].Replace(SystemClass.General.QUOTESTR, Convert.ToString(SystemClass.General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator) + Convert.ToString(General.gblcharSeprator), Convert.ToString(General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), General.QUOTESTR);
                                                dr["Sufix"] = strText[2].Replace(SystemClass.General.QUOTESTR, Convert.ToString(SystemClass.General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator) + Convert.ToString(General.gblcharSeprator), Convert.ToString(General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), General.QUOTESTR);
                                            }
                                            else
                                            {
                                                // Four or more parts are not split, and the whole
                                                // expression goes into Variables.
                                                dr["Variables"] = drEachField["Text"];
                                            }
                                        }
                                        else
                                        {
                                            // A calculated Text with no '+' is a bare variable
                                            // expression.
                                            dr["Variables"] = drEachField["Text"];
                                        }
                                    }
                                    else
                                    {
                                        // Plain text goes into Prefix. DOSSave writes it back as
                                        // plain text while only Prefix is filled.
                                        dr["Prefix"] = drEachField["Text"];
                                    }
                                    dt.Rows.Add(dr);

                                }
                            }
                        }

                    }
                }
            }

            // Sorting by the double Top column and copying the view with ToTable puts the rows
            // themselves in top-to-bottom order. The grid position then matches the row index that
            // dgDOS_OnAddNewRow uses.
            dsDOS.Tables[0].DefaultView.Sort = "Top";
            DataTable dtSort = dsDOS.Tables[0].DefaultView.ToTable();
            dsDOS.Tables.RemoveAt(0);
            dsDOS.Tables.Add(dtSort);
            dgDOS.SetDataBinding(dsDOS, dsDOS.Tables[0].TableName);


            // The hidden columns still take part in binding, so DOSSave and GridRowDelete can read
            // them from the rows. Name is locked because it identifies the field in dsTemp.
            dgDOS.Splits[0].DisplayColumns["Fields_Id"].Visible = false;
            dgDOS.Splits[0].DisplayColumns["Field_Id"].Visible = false;
            dgDOS.Splits[0].DisplayColumns["Top"].Visible = false;
            dgDOS.Splits[0].DisplayColumns["Width"].Visible = false;
            dgDOS.Splits[0].DisplayColumns["Height"].Visible = false;
            dgDOS.Splits[0].DisplayColumns["Left"].Visible = false;
            dgDOS.Splits[0].DisplayColumns["Name"].Locked = true;
            dgDOS.Splits[0].DisplayColumns["Name"].Width = 100;
            dgDOS.Splits[0].DisplayColumns["Prefix"].Width = 300;
            dgDOS.Splits[0].DisplayColumns["Variables"].Width = 300;
            dgDOS.Splits[0].DisplayColumns["Sufix"].Width = 300;

            // The drop-down is attached to Variables only. Prefix and Sufix are typed as free
            // text.
            dgDOS.SetDropDown(swilDropDown1, "Variables");

        }


        #endregion


        /// <summary>
        /// Writes the grid back into the Field rows of the current Fields_Id, then uploads the
        /// whole layout. It depends on GenerateGridForDOS having set dsDOS and Fields_Id for the
        /// same report.
        /// </summary>
        private void DOSSave()
        {
            // Without a prior edit or delete, nothing is written and no upload is made.
            if ((dsDOS != null) && IsDosSaveUpdate == true)
            {
                #region DOS Layout Save
                foreach (System.Data.DataRow dr in dsDOS.Tables[0].Rows)
                {
                    // Rows with a blank Name are skipped entirely. New rows normally get a name
                    // from dgDOS_OnAddNewRow.
                    if (SwilConvert.ToString(dr["Name"]) != "")
                    {

                        // The highest Top is computed again for every grid row, after earlier rows
                        // in this loop may have added Field rows. Each new field therefore lands
                        // below the one added just before it. Tops are converted to whole numbers
                        // here.
                        List<int> drInt = dsTemp.Tables["Field"].Select("Fields_Id=" + Fields_Id).AsEnumerable().Select(row => SwilConvert.ToInt32(row["Top"])).ToList();
                        drInt.Sort();
                        Int32 MaxTopCode = 0;
                        if (drInt.Count > 0) MaxTopCode = drInt.Max();
                        // The highest Field_Id is taken over the Field rows of every report, not
                        // just this one, so a new id is one more than any id in the table.
                        List<int> listField_Id = dsTemp.Tables["Field"].AsEnumerable().Select(row => SwilConvert.ToInt32(row["Field_Id"])).ToList();
                        listField_Id.Sort();
                        Int32 MaxField_Id = 0;
                        if (listField_Id.Count > 0) MaxField_Id = listField_Id.Max();

                        System.Data.DataRow[] drAvailable = null;
                        // A row with no Field_Id is never looked up and is always added as a new
                        // Field row.
                        if (!Convert.IsDBNull(dr["Field_Id"]))
                        {
                            drAvailable = dsTemp.Tables["Field"].Select("Field_Id=" + SwilConvert.ToInt32(dr["Field_Id"]) + " AND Fields_Id=" + Fields_Id);
                        }
                        System.Data.DataRow drinsert = null;
                        if ((drAvailable != null) && (drAvailable.Length > 0))
                        {
                            // An existing field only gets its geometry copied back, as strings.
                            // This includes Tops that GridRowDelete recalculated.
                            drinsert = drAvailable[0];
                            drinsert["Height"] = SwilConvert.ToString(dr["Height"]);
                            drinsert["Top"] = SwilConvert.ToString(dr["Top"]);
                            drinsert["Width"] = SwilConvert.ToString(dr["Width"]);
                            drinsert["Left"] = SwilConvert.ToString(dr["Left"]);
                        }
                        else
                            if (SwilConvert.ToString(dr["Name"]) != "")
                            {
                                // The new row is added to the table before its values are set, so
                                // the Select calls below already see it, with empty columns.
                                drinsert = dsTemp.Tables["Field"].NewRow();
                                dsTemp.Tables["Field"].Rows.Add(drinsert);
                                if ((dsTemp.Tables["Field"].Columns.Contains("Left")))
                                {
                                    drinsert["Left"] = dr["Left"] = 180;
                                }

                                int intTopAdd = 0;
                                // The new field goes 50 units below the field that has the highest
                                // Top. For example, with that field at Top 1200 and Height 270,
                                // the new Top is 1200 + 270 + 50 = 1520. If no row has exactly
                                // that Top text, the height counts as 0.
                                if (dsTemp.Tables["Field"].Select("Top='" + MaxTopCode + "' AND Fields_Id=" + Fields_Id).Length > 0)
                                {
                                    intTopAdd = SwilConvert.ToInt32(dsTemp.Tables["Field"].Select("Top='" + MaxTopCode + "' AND Fields_Id=" + Fields_Id)[0]["Height"]);
                                }
                                if ((dsTemp.Tables["Field"].Columns.Contains("Top")))
                                {
                                    drinsert["Top"] = dr["Top"] = (MaxTopCode) + intTopAdd + 50;
                                }
                                if ((dsTemp.Tables["Field"].Columns.Contains("Width")))
                                {
                                    // 300 * 31 gives a width of 9300 for every new field.
                                    drinsert["Width"] = dr["Width"] = 300 * 31;
                                }
                                if ((dsTemp.Tables["Field"].Columns.Contains("Height")))
                                {
                                    drinsert["Height"] = dr["Height"] = 270;
                                }

                                drinsert["Section"] = 0;

                                drinsert["Fields_Id"] = dr["Fields_Id"] = Fields_Id;
                                // Setting Field_Id in both the grid row and the Field row means a
                                // second save updates this row instead of adding another.
                                dr["Field_Id"] = drinsert["Field_Id"] = MaxField_Id + 1;
                            }
                        string strPrefix = "";
                        string strSuffix = "";
                        if ((drinsert != null))
                        {
                            // The seven branches below cover every mix of blank and filled Prefix,
                            // Variables and Sufix except all three blank, which leaves Text and
                            // Calculated as they were. Literals are wrapped in quotes, and each
                            // QUOTESTR inside them is doubled by way of gblcharSeprator. Any
                            // gblcharSeprator already in the text also comes out as two QUOTESTR.
                            if ((dr["Variables"].ToString().Trim() != "" && dr["Sufix"].ToString().Trim() != "" && dr["Prefix"].ToString().Trim() == ""))
                            {
                                strSuffix = "+" + "\"" + dr["Sufix"].ToString().Trim().Replace(SystemClass.General.QUOTESTR, Convert.ToString(SystemClass.General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), Convert.ToString(General.gblcharSeprator) + Convert.ToString(General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), General.QUOTESTR) + "\"";
                                // Variables and Sufix only: an empty quoted prefix is written
                                // first, so the loader splits Text into three parts.
                                drinsert["Text"] = "\"\" + " + dr["Variables"].ToString().Trim() + strSuffix;
                                drinsert["Calculated"] = "-1";
                            }
                            else if ((dr["Variables"].ToString().Trim() != "" && dr["Sufix"].ToString().Trim() == "" && dr["Prefix"].ToString().Trim() == ""))
                            {
                                // Prefix and Sufix are blank in this branch, so neither literal is
                                // built and Text is the trimmed Variables alone.
                                if ((dr["Prefix"].ToString().Trim() != ""))
                                {
                                    strPrefix = "\"" + dr["Prefix"].ToString().Trim().Replace(SystemClass.General.QUOTESTR, Convert.ToString(SystemClass.General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), Convert.ToString(General.gblcharSeprator) + Convert.ToString(General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), General.QUOTESTR) + "\"+";
                                }
                                if ((dr["Sufix"].ToString().Trim() != ""))
                                {
                                    strSuffix = "+" + "\"" + dr["Sufix"].ToString().Trim().Replace(SystemClass.General.QUOTESTR, Convert.ToString(SystemClass.General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), Convert.ToString(General.gblcharSeprator) + Convert.ToString(General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), General.QUOTESTR) + "\"";
                                }
                                drinsert["Text"] = strPrefix + dr["Variables"].ToString().Trim() + strSuffix;
                                drinsert["Calculated"] = "-1";
                            }
                            else if ((dr["Prefix"].ToString().Trim() != "" && dr["Sufix"].ToString().Trim() != "" && dr["Variables"].ToString().Trim() == ""))
                            {
                                strPrefix = "\"" + dr["Prefix"].ToString().Trim().Replace(SystemClass.General.QUOTESTR, Convert.ToString(SystemClass.General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), Convert.ToString(General.gblcharSeprator) + Convert.ToString(General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), General.QUOTESTR) + "\"+";
                                strSuffix = "+" + "\"" + dr["Sufix"].ToString().Trim().Replace(SystemClass.General.QUOTESTR, Convert.ToString(SystemClass.General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), Convert.ToString(General.gblcharSeprator) + Convert.ToString(General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), General.QUOTESTR) + "\"";
                                // With no variable, Text is the quoted prefix, an empty quoted
                                // variable and the quoted suffix, so the loader reads three parts.
                                drinsert["Text"] = strPrefix + "\"\"" + strSuffix;
                                drinsert["Calculated"] = "-1";
                            }
                            else if ((dr["Sufix"].ToString().Trim() != "" && dr["Prefix"].ToString().Trim() == "" && dr["Variables"].ToString().Trim() == ""))
                            {
                                // A Text made only of a suffix is stored with an empty quoted
                                // prefix and variable, so the loader reads three parts.
                                strSuffix = "+" + "\"" + dr["Sufix"].ToString().Trim().Replace(SystemClass.General.QUOTESTR, Convert.ToString(SystemClass.General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), Convert.ToString(General.gblcharSeprator) + Convert.ToString(General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), General.QUOTESTR) + "\"";
                                drinsert["Text"] = "\"\"+\"\"" + strSuffix;
                                drinsert["Calculated"] = "-1";
                            }
                            else if ((dr["Prefix"].ToString().Trim() != "" && dr["Sufix"].ToString().Trim() == "" && dr["Variables"].ToString().Trim() == ""))
                            {
                                // Prefix only: Text is stored unquoted and unescaped with an empty
                                // Calculated, so the loader puts it back into Prefix as it is.
                                drinsert["Text"] = dr["Prefix"].ToString().Trim();
                                drinsert["Calculated"] = "";
                            }
                            else if ((dr["Variables"].ToString().Trim() != "" && dr["Sufix"].ToString().Trim() == "" && dr["Prefix"].ToString().Trim() != ""))
                            {
                                if ((dr["Prefix"].ToString().Trim() != ""))
                                {
                                    strPrefix = "\"" + dr["Prefix"].ToString().Trim().Replace(SystemClass.General.QUOTESTR, Convert.ToString(SystemClass.General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), Convert.ToString(General.gblcharSeprator) + Convert.ToString(General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), General.QUOTESTR) + "\"+";
                                }
                                // Prefix and Variables: Text has two parts, the quoted prefix and
                                // the variable, matching the loader's two-part case.
                                drinsert["Text"] = strPrefix + dr["Variables"].ToString().Trim();
                                drinsert["Calculated"] = "-1";
                            }
                            else if ((dr["Variables"].ToString().Trim() != "" && dr["Sufix"].ToString().Trim() != "" && dr["Prefix"].ToString().Trim() != ""))
                            {
                                if ((dr["Prefix"].ToString().Trim() != ""))
                                {
                                    strPrefix = "\"" + dr["Prefix"].ToString().Trim().Replace(SystemClass.General.QUOTESTR, Convert.ToString(SystemClass.General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), Convert.ToString(General.gblcharSeprator) + Convert.ToString(General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), General.QUOTESTR) + "\"+";
                                }
                                if ((dr["Sufix"].ToString().Trim() != ""))
                                {
                                    strSuffix = "+" + "\"" + dr["Sufix"].ToString().Trim().Replace(SystemClass.General.QUOTESTR, Convert.ToString(SystemClass.General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), Convert.ToString(General.gblcharSeprator) + Convert.ToString(General.gblcharSeprator)).Replace(Convert.ToString(General.gblcharSeprator), General.QUOTESTR) + "\"";
                                }
                                // All three filled: Text is the quoted prefix, the variable and
                                // the quoted suffix joined by '+'.
                                drinsert["Text"] = strPrefix + dr["Variables"].ToString().Trim() + strSuffix;
                                drinsert["Calculated"] = "-1";
                            }

                            // Name is written for every matched or new row, even when no branch
                            // above changed Text.
                            drinsert["Name"] = SwilConvert.ToString(dr["Name"]);
                        }

                    }
                }
                #endregion

                wsTrekkerWinServices.wsExportImpFormat wsF = new wsTrekkerWinServices.wsExportImpFormat();

                // The whole dsTemp is sent, including the rows of other reports and any tables or
                // ids that GenerateGridForDOS added.
                wsF.wsUpdateFormat(dsTemp.GetXml(), "PRBC", FormatID, false);
                MessageBox.Show("DOS Format Saved");
                // The flag is cleared only after the upload and the message. If the call throws,
                // it stays set and a later save sends everything again.
                IsDosSaveUpdate = false;
            }
        }

        #region Events
        private void dgDOS_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            // The grid's own delete is always cancelled, so the confirmation and the removal from
            // dsTemp in GridRowDelete are the only way to delete a row.
            e.Cancel = true;
            GridRowDelete();
        }

        private void dgDOS_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            // Starting any cell edit marks the grid dirty, even if the value ends up unchanged.
            IsDosSaveUpdate = true;
        }

        private void dgDOS_OnAddNewRow(object sender, EventArgs e)
        {
            if (dsDOS != null)
            {
                // The search starts at the new row's index and counts up until no row has that
                // name. For example, on row 3 with Field3 and Field4 taken, the new row is named
                // Field5.
                int i = dgDOS.Row;
                while (dsDOS.Tables[0].Select("Name='Field" + i + "'").Length > 0)
                {
                    i++;
                }
                // The name is written to the table row at the grid's row index, which relies on
                // the table being in display order, as GenerateGridForDOS leaves it.
                dsDOS.Tables[0].Rows[dgDOS.Row]["Name"] = "Field" + i;
            }
        }

        private void dgDOS_RowColChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
        }

        private void dgDOS_BeforeColEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
        }
        #endregion Events

        private void GridRowDelete()
        {
            // The dirty flag is set before the confirmation, so even a refused delete makes the
            // next DOSSave upload.
            IsDosSaveUpdate = true;
            // The check skips the grid's add-new row, which has no table row yet.
            if ((dsDOS.Tables[0].Rows.Count > dgDOS.Row))
            {
                if ((DialogResult.Yes == GlobalError.Show("WntToDel", "Confirm Delete", MessageBoxButtons.YesNo)))
                {
                    // RowBookmark turns the display row into the bookmark, and the code uses that
                    // as the index into dsDOS.Tables[0].Rows.
                    int iRow = dgDOS.RowBookmark(dgDOS.Row);
                    // A row with neither id has never been stored in dsTemp, so it is only removed
                    // from the grid.
                    if ((Convert.IsDBNull(dsDOS.Tables[0].Rows[iRow]["Fields_Id"]) && Convert.IsDBNull(dsDOS.Tables[0].Rows[iRow]["Field_Id"])))
                    {
                        dgDOS.Delete(dgDOS.Row);
                        // AcceptChanges drops the deleted row from the Rows collection, so later
                        // indexes shift down by one. It also marks every other row of dsDOS as
                        // unchanged.
                        dsDOS.AcceptChanges();
                    }
                    else
                    {
                        DataRow[] drs = dsTemp.Tables["Field"].Select("Fields_Id=" + SwilConvert.ToInt32(dsDOS.Tables[0].Rows[iRow]["Fields_Id"]) + " And Field_Id=" + SwilConvert.ToInt32(dsDOS.Tables[0].Rows[iRow]["Field_Id"]));
                        // If no Field row matches the ids, nothing is deleted, not even the grid
                        // row.
                        if ((drs.Length > 0))
                        {
                            dgDOS.Delete(dgDOS.Row);
                            dsDOS.AcceptChanges();

                            dsTemp.Tables["Field"].Rows.Remove(drs[0]);
                            // From the deleted position on, each row is restacked under the row
                            // before it: Top is the earlier Top plus its Height plus 50, and the
                            // first row gets 50. For example, after a row at Top 50 with Height
                            // 270, the next Top is 370. These Tops reach dsTemp only when DOSSave
                            // runs.
                            for (int i = iRow; i < dsDOS.Tables[0].Rows.Count; i++)
                            {
                                if (i > 0)
                                {
                                    dsDOS.Tables[0].Rows[i]["Top"] = SwilConvert.ToDouble(dsDOS.Tables[0].Rows[i - 1]["Top"]) + SwilConvert.ToDouble(dsDOS.Tables[0].Rows[i - 1]["Height"]) + 50;
                                }
                                else
                                {
                                    dsDOS.Tables[0].Rows[i]["Top"] = 50;
                                }
                            }
                        }
                    }
                }
            }
        }

        private void rchkDOS_Click(object sender, System.EventArgs e)
        {
            // IsDos is set only for a new report. rbrnDOSchecked runs on every click.
            if (IsNewReport == true)
            {
                IsDos = true;
            }
            rbrnDOSchecked();
        }
    }
    #endregion
}
