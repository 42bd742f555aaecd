/*
 * Colours grid cells and rows from rule text stored on the dynamic form's master and detail rows,
 * and fills or lays out the form's generated controls. Row painting starts in the two
 * FetchRowStyle handlers. They pass the rule text to SetColorOfRow, which keeps only the part
 * after "Row". GetExpInArray splits that part into colour, column, operator and value, and
 * SetRowColorCondition tests each rule against the painted row; SetColor then either applies the
 * colour or first tests a stored second condition. The cell path does the same for one cell, but
 * only when the painted column is the rule's target, while the fill helpers load data only for new
 * records and SetCommonPartToCtrl places controls in tblControls, tracking column and height
 * through shared fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using ZenroLor;
using VelveMex;
using System.Windows.Forms;
using GeneralClass;
using C1.Win.C1Report;
using Dravevo.Utilities;
using wsTrekkerWinServices;
using VelveMex.DataSets;
using Dravevo.Custom_Controls;
using System.Management;


namespace Dravevo.User_Controls
{
    public partial class ucDynamicControls : Custom_Controls.BrironexUserControl
    {
        #region Grid Events

        /// <summary>
        /// Discription : Add this Methold in Dynamic  Form and Set Cell Color Visibal Gived Condition
        /// </summary>

        private static void SetCellColorCondition(BrironexTrueDbGridNew dgGrid, DataSet dsgrid, C1.Win.C1TrueDBGrid.FetchCellStyleEventArgs e, string[,] ColorExp, int n, int p)
        {
            // Tests one parsed rule against the cell being painted. In row n, columns p, p+1, p+2
            // and p+3 hold the compared column, the operator, the value and the name of the column
            // to colour. Nothing happens unless the painted display column's data field equals
            // that last name, so a rule colours only its target column even when it tests another
            // one. The column's type name picks the comparison, and a column of any type not
            // listed below, such as Boolean or Double, is never coloured here.
            string dtDataType = dsgrid.Tables[0].Columns[ColorExp[n, p]].DataType.FullName.ToString();
            if (dgGrid.Splits[0].DisplayColumns[e.Col].DataColumn.DataField == SwilConvert.ToString(ColorExp[n, p + 3].Trim()))
            {
                // Operators are matched exactly after trimming, so text such as "like" or "<>"
                // falls to the default and leaves the cell unchanged.
                switch (ColorExp[n, p + 1].Trim())
                {
                    #region Cases
                    case "=":
                        {

                            if (dtDataType == "System.String" || dtDataType == "System.DateTime")
                            {
                                // String and DateTime values are compared as the text SwilConvert
                                // gives, which must equal the rule's value text exactly, case
                                // included.
                                if (SwilConvert.ToString(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]) == ColorExp[n, p + 2])
                                {
                                    SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                                }
                            }
                            else if (dtDataType == "System.Int16" || dtDataType == "System.Int" || dtDataType == "System.Int32" || dtDataType == "System.Decimal" || dtDataType == "System.Int64")
                            {
                                // Int16, Int32, Int64 and Decimal columns share this path: both
                                // sides are converted to decimal before comparing.
                                if (SwilConvert.ToDecimal(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]) == SwilConvert.ToDecimal(ColorExp[n, p + 2]))
                                {
                                    SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                                }
                            }
                        }

                        break;
                    case "!=":
                        {
                            if (dtDataType == "System.String" || dtDataType == "System.DateTime")
                            {
                                if (SwilConvert.ToString(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]) != ColorExp[n, p + 2])
                                {
                                    SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                                }
                            }

                            else if (dtDataType == "System.Int16" || dtDataType == "System.Int" || dtDataType == "System.Int32" || dtDataType == "System.Decimal" || dtDataType == "System.Int64")
                            {
                                if (SwilConvert.ToDecimal(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]) != SwilConvert.ToDecimal(ColorExp[n, p + 2]))
                                {
                                    SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                                }

                            }
                        }
                        break;
                    // The ordered operators test only the numeric types, so on text or date
                    // columns they never colour the cell.
                    case "<=":
                        {

                            if (dtDataType == "System.Int16" || dtDataType == "System.Int" || dtDataType == "System.Int32" || dtDataType == "System.Decimal" || dtDataType == "System.Int64")
                            {
                                if (SwilConvert.ToDecimal(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]) <= SwilConvert.ToDecimal(ColorExp[n, p + 2]))
                                {
                                    SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                                }
                            }
                        }
                        break;
                    case ">=":
                        {

                            if (dtDataType == "System.Int16" || dtDataType == "System.Int" || dtDataType == "System.Int32" || dtDataType == "System.Decimal" || dtDataType == "System.Int64")
                            {
                                if (SwilConvert.ToDecimal(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]) >= SwilConvert.ToDecimal(ColorExp[n, p + 2]))
                                {
                                    SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                                }

                            }
                        }
                        break;
                    case ">":
                        {

                            if (dtDataType == "System.Int16" || dtDataType == "System.Int" || dtDataType == "System.Int32" || dtDataType == "System.Decimal" || dtDataType == "System.Int64")
                            {

                                if (SwilConvert.ToDecimal(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]) > SwilConvert.ToDecimal(ColorExp[n, p + 2]))
                                {
                                    SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                                }
                            }
                        }
                        break;
                    case "<":
                        {
                            if (dtDataType == "System.Int16" || dtDataType == "System.Int" || dtDataType == "System.Int32" || dtDataType == "System.Decimal" || dtDataType == "System.Int64")
                            {
                                if (SwilConvert.ToDecimal(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]) < SwilConvert.ToDecimal(ColorExp[n, p + 2]))
                                {
                                    SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                                }
                            }
                        }
                        break;
                    case "Like":
                        {
                            // Every '%' is removed, not only the outer ones, and both sides are
                            // upper-cased so matching ignores case; for "%abc%" strIn is "ABC",
                            // and a cell holding "xAbCy" matches through Contains.
                            string strIn = ColorExp[n, p + 2].Replace("%", "").ToUpper().Trim();
                            // Both ends marked means a contains test; a leading '%' alone means
                            // a suffix test and a trailing one a prefix test, as in SQL's Like;
                            // no '%' means equality.
                            if (ColorExp[n, p + 2].StartsWith("%") && ColorExp[n, p + 2].EndsWith("%"))
                            {
                                if (SwilConvert.ToString(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]).ToUpper().Contains(strIn))
                                {
                                    SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                                }
                            }
                            else if (ColorExp[n, p + 2].StartsWith("%"))
                            {
                                if (SwilConvert.ToString(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]).ToUpper().EndsWith(strIn))
                                {
                                    SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                                }
                            }
                            else if (ColorExp[n, p + 2].EndsWith("%"))
                            {
                                if (SwilConvert.ToString(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]).ToUpper().StartsWith(strIn))
                                {
                                    SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                                }
                            }

                            else { if (SwilConvert.ToString(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]).ToUpper() == strIn) { SetColor(dgGrid, dsgrid, e, ColorExp, n, p); } }

                            break;
                        }

                    default:
                        break;
                    #endregion
                }
            }

        }

        /// <summary>
        /// Sets the painted cell's back colour from column 0 of rule n. The text goes through
        /// ColorConverter, so a name such as "Red" or a "#RRGGBB" value works, while text it cannot
        /// read throws during painting. Unlike the row overload, this one never checks a second
        /// condition.
        /// </summary>
        private static void SetColor(BrironexTrueDbGridNew dgGrid, DataSet dsgrid, C1.Win.C1TrueDBGrid.FetchCellStyleEventArgs e, string[,] ColorExp, int n, int p)
        {
            ColorConverter cc = new ColorConverter();
            e.CellStyle.BackColor = (Color)cc.ConvertFromString(ColorExp[n, 0]);
        }

        /// <summary>
        /// Paints rows of any grid wired to this handler with the same rule text, the GridColorExp
        /// of the first form master row.
        /// </summary>
        private void gvParentgrid_FetchRowStyle(object sender, C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs e)
        {
            BrironexTrueDbGridNew dgGrid = (BrironexTrueDbGridNew)sender;
            // The grid's data source must be a DataSet; any other bound type makes this cast
            // throw.
            System.Data.DataSet dsgrid = (DataSet)dgGrid.DataSource;
            // As for a detail grid, rows are coloured only by an expression with a Row part; with
            // none (an empty one too) SetColorOfRow would throw on every row painted.
            if (dsFormDetails.DynamicFrmTrn[0].GridColorExp.ToUpper().Contains("ROW"))
            {
                SetColorOfRow(dsFormDetails.DynamicFrmTrn[0].GridColorExp, dgGrid, dsgrid, e);
            }
        }

        /// <summary>
        /// Paints rows of a detail grid with the rule text of the detail row whose AttrSeqNumber
        /// equals the grid's TabIndex. SetCommonPartToCtrl copies AttrSeqNumber into TabIndex, and
        /// that is what lets this lookup find the grid's own row.
        /// </summary>
        private void c1grid_FetchRowStyle(object sender, C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs e)
        {
            DataSet ds = new DataSet();
            ds = (DataSet)((BrironexTrueDbGridNew)sender).DataSource;
            // The filter is built from the number, e.g. "AttrSeqNumber=7" for a grid whose
            // TabIndex is 7.
            drDynamicFrmDtl[] rowDrDetail = dsFormDetails.DynamicFrmDtl.GetSelectedRows("AttrSeqNumber=" + ((BrironexTrueDbGridNew)sender).TabIndex);
            // With no matching detail row the painted row keeps its default style, and when
            // several rows match only the first is used.
            if (rowDrDetail.Length > 0)
            {
                SetColorOfRow(rowDrDetail[0].GridColorExp, (BrironexTrueDbGridNew)sender, ds, e);
            }
        }

        /// <summary>
        /// Reduces the rule text to its row section and applies each parsed rule to the painted
        /// row. Rules are applied in order and each match overwrites the back colour, so when two
        /// rules match, the later one wins.
        /// </summary>
        private void SetColorOfRow(string Expression, BrironexTrueDbGridNew dgGrid, System.Data.DataSet dsgrid, C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs e)
        {
            if (Expression.Contains("Cell"))
            {
                // Everything from the first "Cell" onward is dropped, so the row section must come
                // before any cell section; "Row...Cell..." keeps only "Row...".
                Expression = Expression.Remove(Expression.IndexOf("Cell"));
            }

            // Keeps only what follows the first "Row": the found index plus the word's three
            // letters.
            Expression = Expression.Substring(Expression.IndexOf("Row") + 3);
            // Grids without a table, and rows whose index is not below the first table's row
            // count, are left unpainted.
            if (dsgrid != null && dsgrid.Tables.Count > 0 && dsgrid.Tables[0].Rows.Count > e.Row)
            {
                string[,] ColorExp;
                int i;
                // ColorExp comes back filled, and i holds the number of rules found.
                Expression = GetExpInArray(Expression, out ColorExp, out i);
                for (int n = 0; n < i; n++)
                {
                    // A rule whose first column is not in the table is skipped, because looking it
                    // up below would fail.
                    if (dsgrid.Tables[0].Columns.Contains(ColorExp[n, 2]))
                    {
                        SetRowColorCondition(dgGrid, dsgrid, e, ColorExp, n, 2);
                    }
                }
            }
        }

        /// <summary>
        /// Discription : parse expression to get color,conditions,Values and cell name.
        /// </summary>   
        private static string GetExpInArray(string Expression, out string[,] ColorExp, out int i)
        {
            // Splits the row section into rules. Row i of the 5-by-8 ColorExp gets the colour in
            // column 0 and the whole condition in column 1, with column, operator and value in
            // columns 2 to 4, and a condition joined by And or Or also fills columns 5 to 7. Five
            // rules fit; a sixth would index past the array and throw. Each pass consumes text up
            // to the next "!" or the last ":", and the loop runs until nothing is left.
            string strColor = "", strCondition = "";
            ColorExp = new string[5, 8];
            i = 0;
            while (Expression.Length > 0)         // loop for expressions' List'
            {
                // The length, the ":" index minus 2, equals the text strictly between "!" and ":"
                // only when "!" sits at index 1. For "x!Red:..." "!" is at 1 and ":" at 5, so the
                // length is 3 and the colour is "Red".
                strColor = strColor = Expression.Substring(Expression.IndexOf("!") + 1, (Expression.IndexOf(":") - 2)); //store color       

                // The remainder now starts at the ":" after the colour, so the condition below is
                // measured from index 0.
                Expression = Expression.Substring(Expression.IndexOf(":")); //get string after ":"            

                if (Expression.Contains("!")) //if expression having more than one expression.
                {
                    // When another "!" follows, the condition starts just after ":" and its length
                    // is the "!" index minus 2, which leaves out the one character just before
                    // "!".
                    strCondition = Expression.Substring(Expression.IndexOf(":") + 1, (Expression.IndexOf("!") - 2));
                    // The next pass starts at that "!", so it reads its colour with "!" at index
                    // 0, one position before the case worked above.
                    Expression = Expression.Substring(Expression.IndexOf("!"));
                }
                else                        //if expression having only one expression
                {
                    // When no further rule follows, the condition is the text between the first
                    // and last ":", so the last rule must end with ":". For ":&Qty&@>@10:" the
                    // last ":" is at 11, so Substring(1, 10) gives "&Qty&@>@10".
                    strCondition = Expression.Substring(Expression.IndexOf(":") + 1, Expression.LastIndexOf(":") - 1); //storing conditions
                    // Whatever follows that last ":" becomes the next pass's input.
                    Expression = Expression.Substring(Expression.LastIndexOf(":") + 1);
                }
                ColorExp[i, 0] = strColor;
                ColorExp[i, 1] = strCondition;


                string[] DrArray = new string[2];
                if (strCondition.ToUpper().Contains("AND"))
                {
                    // The test upper-cases the condition, but the split searches for "And" with
                    // exactly that casing, and the "- 1" drops the single space before it. For
                    // "&Qty&@>@10 And &Rate&@<@5", "And" is at 11, giving "&Qty&@>@10" and, after
                    // trimming, "&Rate&@<@5".
                    DrArray[0] = strCondition.Substring(0, strCondition.IndexOf("And") - 1).Trim();
                    DrArray[1] = strCondition.Substring(strCondition.IndexOf("And") + ("And").Length).Trim();
                    SetSubExpr(ColorExp, i, DrArray);
                }
                else if (strCondition.ToUpper().Contains("OR"))
                {
                    // Or is reached only when no "AND" is present. The split skips "Or" and the
                    // one character after it, then trims both halves.
                    DrArray[0] = strCondition.Substring(0, strCondition.IndexOf("Or") - 1).Trim();
                    DrArray[1] = strCondition.Substring(strCondition.IndexOf("Or") + 3).Trim();
                    SetSubExpr(ColorExp, i, DrArray);
                }
                else
                {
                    // A single condition fills columns 2 to 4. For "&Qty&@>@10" they get "Qty",
                    // ">" and "10": the text between the ampersands, the operator between the "@"
                    // signs and the value after the last "@". The ampersand length is the last "&"
                    // index minus 1, which fits only when the condition starts with "&".
                    ColorExp[i, 2] = strCondition.Substring(strCondition.IndexOf("&") + 1, strCondition.LastIndexOf("&") - 1); //Store Condition cell Name.
                    ColorExp[i, 3] = strCondition.Substring(strCondition.IndexOf("@") + 1, strCondition.LastIndexOf("@") - strCondition.IndexOf("@") - 1);//stor Condition value.= , > , <, => ,<=, != , Like                             
                    ColorExp[i, 4] = strCondition.Substring(strCondition.LastIndexOf("@") + 1); //store cell name on which you want to apply color.
                }
                i = i + 1;
            }
            // Returns the remainder, which is always empty once the loop has ended.
            return Expression;
        }

        /// <summary>
        /// Writes the two halves of a joined condition into row i. m starts at 1 and is
        /// pre-incremented, so the first half lands in columns 2, 3 and 4 and the second in 5, 6
        /// and 7, the last column of the array. Each half is cut like a single condition, so each
        /// must begin with "&amp;".
        /// </summary>
        private static void SetSubExpr(string[,] ColorExp, int i, string[] DataRowArray)
        {
            int m = 1;
            for (int j = 0; j < DataRowArray.Length; j++)
            {
                ColorExp[i, ++m] = DataRowArray[j].Substring(DataRowArray[j].IndexOf("&") + 1,
                                                             DataRowArray[j].LastIndexOf("&") - 1);
                ColorExp[i, ++m] = DataRowArray[j].Substring(DataRowArray[j].IndexOf("@") + 1,
                                                             DataRowArray[j].LastIndexOf("@") - DataRowArray[j].IndexOf("@") - 1);
                ColorExp[i, ++m] = DataRowArray[j].Substring(DataRowArray[j].LastIndexOf("@") + 1);
            }
        }

        /// <summary>
        /// Row-level form of the cell test, without the target-column check. Columns p to p+2 of
        /// rule n hold the column, operator and value; p is 2 for the first condition and 5 for the
        /// second.
        /// </summary>
        private static void SetRowColorCondition(BrironexTrueDbGridNew dgGrid, System.Data.DataSet dsgrid, C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs e, string[,] ColorExp, int n, int p)
        {
            // With p at 5 the column name was not checked beforehand, so it must name a column of
            // the first table or this lookup fails.
            string dtDataType = dsgrid.Tables[0].Columns[ColorExp[n, p]].DataType.FullName.ToString();
            switch (ColorExp[n, p + 1].Trim())
            {
                #region Cases
                case "=":
                    {
                        if (dtDataType == "System.String" || dtDataType=="System.DateTime")
                        {
                            if (SwilConvert.ToString(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]) == ColorExp[n, p + 2])
                            {
                                SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                            }

                        }
                        else if (dtDataType == "System.Int16" || dtDataType == "System.Int" || dtDataType == "System.Int32" || dtDataType == "System.Decimal" || dtDataType == "System.Int64")
                        {
                            if (SwilConvert.ToDecimal(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]) == SwilConvert.ToDecimal(ColorExp[n, p + 2]))
                            {
                                SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                            }
                        }
                        else if (dtDataType == "System.Boolean")
                        {
                            // Unlike the cell test, "=" also handles Boolean columns: both sides
                            // go through SwilConvert.ToBoolean, so the rule's value text must
                            // convert to the stored flag.
                            if (SwilConvert.ToBoolean(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]) == SwilConvert.ToBoolean(ColorExp[n, p + 2]))
                            {
                                SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                            }
                        }

                    }

                    break;
                case "!=":
                    {
                        if (dtDataType == "System.String" || dtDataType == "System.DateTime")
                        {
                            if (SwilConvert.ToString(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]) != ColorExp[n, p + 2])
                            {
                                SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                            }
                        }

                        else if (dtDataType == "System.Int16" || dtDataType == "System.Int" || dtDataType == "System.Int32" || dtDataType == "System.Decimal" || dtDataType == "System.Int64")
                        {
                            if (SwilConvert.ToDecimal(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]) != SwilConvert.ToDecimal(ColorExp[n, p + 2]))
                            {
                                SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                            }

                        }
                    }
                    break;
                case "<=":
                    {
                        if (dtDataType == "System.Int16" || dtDataType == "System.Int" || dtDataType == "System.Int32" || dtDataType == "System.Decimal" || dtDataType == "System.Int64")
                        {
                            if (SwilConvert.ToDecimal(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]) <= SwilConvert.ToDecimal(ColorExp[n, p + 2]))
                            {
                                SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                            }
                        }
                    }
                    break;
                case ">=":
                    {

                        if (dtDataType == "System.Int16" || dtDataType == "System.Int" || dtDataType == "System.Int32" || dtDataType == "System.Decimal" || dtDataType == "System.Int64")
                        {
                            if (SwilConvert.ToDecimal(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]) >= SwilConvert.ToDecimal(ColorExp[n, p + 2]))
                            {
                                SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                            }

                        }
                    }
                    break;
                case ">":
                    {

                        if (dtDataType == "System.Int16" || dtDataType == "System.Int" || dtDataType == "System.Int32" || dtDataType == "System.Decimal" || dtDataType == "System.Int64")
                        {

                            if (SwilConvert.ToDecimal(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]) > SwilConvert.ToDecimal(ColorExp[n, p + 2]))
                            {
                                SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                            }
                        }
                    }
                    break;
                case "<":
                    {
                        if (dtDataType == "System.Int16" || dtDataType == "System.Int" || dtDataType == "System.Int32" || dtDataType == "System.Decimal" || dtDataType == "System.Int64")
                        {
                            if (SwilConvert.ToDecimal(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]) < SwilConvert.ToDecimal(ColorExp[n, p + 2]))
                            {
                                SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                            }
                        }
                    }
                    break;
                case "Like":
                    {
                        // As in the cell test, all '%' are removed and matching ignores case; for
                        // "Ab%" strIn is "AB", so a row holding "abcd" matches through StartsWith.
                        string strIn = ColorExp[n, p + 2].Replace("%", "").ToUpper().Trim();
                        if (ColorExp[n, p + 2].StartsWith("%") && ColorExp[n, p + 2].EndsWith("%"))
                        {
                            if (SwilConvert.ToString(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]).ToUpper().Contains(strIn))
                            {
                                SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                            }
                        }
                        else if (ColorExp[n, p + 2].StartsWith("%"))
                        {
                            if (SwilConvert.ToString(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]).ToUpper().EndsWith(strIn))
                            {
                                SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                            }
                        }
                        else if (ColorExp[n, p + 2].EndsWith("%"))
                        {
                            if (SwilConvert.ToString(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]).ToUpper().StartsWith(strIn))
                            {
                                SetColor(dgGrid, dsgrid, e, ColorExp, n, p);
                            }
                        }

                        else { if (SwilConvert.ToString(((DataRowView)dgGrid[e.Row]).Row[ColorExp[n, p]]).ToUpper() == strIn) { SetColor(dgGrid, dsgrid, e, ColorExp, n, p); } }

                        break;
                    }

                // An unknown operator leaves the row's style untouched.
                default:
                    break;
                #endregion
            }
        }
        /// <summary>
        /// When p is 2 and column 5 holds text, this call colours nothing and tests the second
        /// condition instead; only that test's own SetColor call, made with p 5, sets the colour. A
        /// joined rule therefore colours the row only when both halves pass, and the recursion
        /// stops at that second level because p is no longer 2.
        /// </summary>
        private static void SetColor(BrironexTrueDbGridNew dgGrid, DataSet dsgrid, C1.Win.C1TrueDBGrid.FetchRowStyleEventArgs e, string[,] ColorExp, int n, int p)
        {
            if (p == 2 && SwilConvert.ToString(ColorExp[n, p + 3]) != string.Empty)

                SetRowColorCondition(dgGrid, dsgrid, e, ColorExp, n, 5);
            else
            {
                ColorConverter cc = new ColorConverter();
                // The colour text comes from column 0 of the rule, read through ColorConverter as
                // in the cell overload.
                e.CellStyle.BackColor = (Color)cc.ConvertFromString(ColorExp[n, 0]);
            }
        }

        /// <summary>
        /// Treats each elapsed interval as a click on the value-change handler, passing the timer
        /// as sender and an empty EventArgs.
        /// </summary>
        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            CtrlValueChange_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Before the list opens, sets SingleUniqueID on the first Transaction row of the main
        /// dataset, then rebuilds the drop-down from that dataset and nUID. The cast requires
        /// objwsBase.dsMain to be a dsPurchase.
        /// </summary>
        private void cboUniqueID_BeforeDropDown(object sender, CancelEventArgs e)
        {
            dsPurchase ds = (dsPurchase)objwsBase.dsMain;
            ds.Transaction[0].SingleUniqueID = true;
            ((Custom_Controls.cboUniqueID)sender).SetDropDown(ds, 0, nUID);
        }

        /// <summary>
        /// Loads a grid only for a new record, where ValSeq is empty or "0"; any other ValSeq
        /// leaves the grid as it is.
        /// </summary>
        private void AddDataToGrid(drDynamicFrmDtl drDetail, BrironexTrueDbGridNew dgGrid, string ValSeq)
        {
            DataSet dsCtrl = null;
            if (ValSeq == "" || ValSeq == "0") // this if condition is for add data to grid when val seq=0 i.e for new record.
            {
                // ControlVal is passed as the query's AttrValue parameter.
                dsCtrl = GetDataByQuery(drDetail, dsCtrl, new string[] { "AttrValue" }, new object[] { ControlVal });
                if (dsCtrl != null && dsCtrl.Tables.Count > 0)
                {
                    DataTable dt = dsCtrl.Tables[0];
                    // SrNo and ModeForm are added to the query result before SetDatatoGrid builds
                    // the columns and binds.
                    AddColumnToGridTable(dt);
                    SetDatatoGrid(dgGrid, dsCtrl, dsCtrl.Tables[0].TableName);
                }
                else if (drDetail.ServiceName != string.Empty && drDetail.TableName != string.Empty && dsMain != null)
                {
                    AddColumnToGridTable(dsMain.Tables[drDetail.TableName]);
                    SetDatatoGrid(dgGrid, dsMain, drDetail.TableName);                    
                }
            }
        }

        /// <summary>
        /// Adds the SrNo and ModeForm columns a grid table needs, each only when missing, so
        /// calling it again on the same table changes nothing.
        /// </summary>
        private void AddColumnToGridTable(DataTable dt)
        {
            if (!dt.Columns.Contains("SrNo"))
            {
                // Rows added to the table after this get their SrNo from the auto-increment, which
                // starts at 1 and steps by 1.
                dt.Columns.Add("SrNo", typeof(int));
                dt.Columns["SrNo"].AutoIncrement = true;
                dt.Columns["SrNo"].AutoIncrementSeed = 1;
                dt.Columns["SrNo"].AutoIncrementStep = 1;

                // When getIDValue is not blank, rows already present whose SrNo reads as 0 are
                // numbered in order. With three such rows they get 1, 2 and 3, and SrNo becomes
                // "4", one past the last number given.
                if (getIDValue.Trim() != "")
                {
                    int id = 1;
                    foreach (DataRow var in dt.Rows)
                    {
                        if (SwilConvert.ToInt64(var["SrNo"]) == 0)
                        {
                            var["SrNo"] = id;
                            id = id + 1;
                        }
                    }
                    SrNo = id.ToString();
                }
            }
            if (!dt.Columns.Contains("ModeForm"))
            {
                dt.Columns.Add("ModeForm", typeof(int));
                // Rows added later default to ModeForm 0, while rows already present are set to 1
                // when getIDValue is not blank, which tells the two apart.
                dt.Columns["ModeForm"].DefaultValue = 0;
                if (getIDValue.Trim() != "")
                {
                    foreach (DataRow var in dt.Rows)
                    {
                        var["ModeForm"] = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the grid's columns for the named table first, then binds to that table and shows
        /// the grid. A null or table-less dataset leaves the grid untouched.
        /// </summary>
        public void SetDatatoGrid(BrironexTrueDbGridNew dgGrid, DataSet dsCtrl, string TableName)
        {
            if (dsCtrl != null && dsCtrl.Tables.Count > 0)
            {
                GenerateColumns(dgGrid, dsCtrl, TableName);
                dgGrid.SetDataBinding(dsCtrl, TableName, true);
                dgGrid.Visible = true;
            }
        }

        /// <summary>
        /// Procedure : AddDataToTextBox()
        /// Purpose          : this procedure fills the text box with the result of its fill query for a new record.
        /// </summary>
        private void AddDataToTextBox(DataRow drDetail, string ValSeq, BrironexTextBox txtControl)
        {
            string QueryToExecute = "";
            // The detail row's FillCmbQuery is completed by AddExtraParams with getIDValue and
            // getIDText; an empty result means there is no query, and the box is left alone.
            QueryToExecute = AddExtraParams(SwilConvert.ToString(drDetail["FillCmbQuery"]), true, getIDValue, getIDText);
            if (QueryToExecute.ToString() != "")
            {
                string[] Params = new string[] { };
                object[] value = new object[] { };

                // The query runs with no parameters and only for a new record, and the single
                // value it returns is shown as text.
                if (ValSeq == "" || ValSeq == "0") // this if condition is for add data to TextBox when val seq=0 i.e for new record.
                {
                    object strVal = (SwilConvert.ToString(wsObjfrm.ExecuteClientQueryReturnObject(QueryToExecute, Params, value)));
                    txtControl.Text = strVal.ToString();

                }
            }
        }

        /// <summary>
        /// Fills a combo box from one of two sources. For the "ServiceName" column it uses
        /// GetAllClasses on wsTrekkerWinServices, showing ItemText and storing ItemValue, whatever
        /// ValSeq is. Any other column runs the detail row's query for a new record only, with the
        /// detail's AttrDataTxtField and AttrDataValField. With no dataset or no table the combo
        /// keeps its items.
        /// </summary>
        private void AddDataToSwilComboBox(string column, DataRow drDetail, Dravevo.Custom_Controls.BrironexComboBox ComboCtrl, string ValSeq)
        {
            DataSet dsCtrl = null;
            string DataTextField = "";
            string DataValField = "";
            if (column == "ServiceName")
            {
                dsCtrl = GetAllClasses("wsTrekkerWinServices");
                DataTextField = "ItemText";
                DataValField = "ItemValue";
            }
            else if (ValSeq == "" || ValSeq == "0") // this if condition is for add data to cbo when val seq=0 i.e for new record.
            {
                dsCtrl = GetDataByQuery(drDetail, dsCtrl);
                DataTextField = drDetail["AttrDataTxtField"].ToString();
                DataValField = drDetail["AttrDataValField"].ToString();
            }
            if (dsCtrl != null && dsCtrl.Tables.Count > 0)
            {
                ComboCtrl.SetData(dsCtrl.Tables[0], DataValField, DataTextField);
            }
        }
        #endregion

        #region GeneralProcedures
        /// <summary>
        /// Procedure : SetCommonPartToCtrl()
        /// Purpose          : this procedure sets common acpects of control like enabled or disabled,tabindex,visibility etc
        /// </summary>
        private void SetCommonPartToCtrl(ref int tcCount, string ControlType, string SeqVal, bool CheckDisable, int ControlWidth, int ControlHeight, bool IsVisible, Control objControl, drDynamicFrmDtl drDetail)
        {
            // Places one generated control in tblControls after applying the settings every
            // control type shares. tcCount is the column in use and is passed by reference because
            // full-row controls change it for the caller. A null control is ignored.
            if (objControl != null)
            {
                drDynamicFrmTrn FormMaster = dsFormDetails.DynamicFrmTrn[0];
                SetFontAndColor(objControl, drDetail, FormMaster);
                long ConnectFormID = drDetail.ConnectFormID;
                // The name joins the control's type name and SeqVal, e.g. "BrironexTextBox12" for
                // a BrironexTextBox with SeqVal "12".
                objControl.Name = objControl.GetType().Name + SeqVal; //(from)
                objControl.Enabled = !(CheckDisable);
                // c1grid_FetchRowStyle relies on this copy of AttrSeqNumber to find a grid's
                // detail row.
                objControl.TabIndex = (int)drDetail.AttrSeqNumber;

                // The first enabled control passed here is kept; it has the lowest tab index only
                // when controls arrive in AttrSeqNumber order.
                if (FirstEditableControl == null && objControl.Enabled == true) // save first i.e minimum tabindex control in variable to set focus on.
                {
                    FirstEditableControl = objControl;
                }
                // A width or height of 0 keeps the control's current size.
                if (ControlWidth.ToString() != null && ControlWidth != 0) { objControl.Width = ControlWidth; }
                if (ControlHeight.ToString() != null && ControlHeight != 0) { objControl.Height = ControlHeight; }
                objControl.Visible = (IsVisible);

                bool IsButtonAssociated = false;
                // A connected form, meaning ConnectFormID above 0, adds a button, but only for a
                // visible control.
                if (ConnectFormID > 0 && objControl.Visible)
                {
                    if (ControlType == "Grid")
                    {
                        // The btnAddDetail field is replaced for every connected grid, so it
                        // refers to the last one created.
                        btnAddDetail = new BrironexButton(); 
                        btnAddDetail.Click += btnAddDetail_Click;
                        btnAddDetail.ButtonFormID = ConnectFormID;
                        btnAddDetail.SeqVal = SeqVal;
                        btnAddDetail.ControlType = ControlType;
                        btnAddDetail.Text = "Add Detail";
                        btnAddDetail.AutoSize = true;
                        btnAddDetail.Height = 20;
                        // The button goes one row down and RowCount then grows by two more, so the
                        // grid is added two rows below it; with RowCount 4 the button lands in row
                        // 5 and the grid in row 7.
                        tblControls.Controls.Add(btnAddDetail, tcCount, ++tblControls.RowCount);
                        tblControls.RowCount = tblControls.RowCount + 2;
                        ((BrironexTrueDbGridNew)objControl).AllowDelete = true;
                    }
                    else
                    {
                        BrironexButton btnViewDetail = new BrironexButton();
                        btnViewDetail.Click += btnOnClick;
                        btnViewDetail.ButtonFormID = ConnectFormID;
                        btnViewDetail.SeqVal = SeqVal;
                        btnViewDetail.ControlType = ControlType;
                        btnViewDetail.Width = 15;
                        btnViewDetail.Height = 20;
                        btnViewDetail.Text = "..";
                        btnViewDetail.Visible = IsVisible;
                        btnViewDetail.ForeColor = System.Drawing.Color.Red;
                        SetFontAndColor(btnViewDetail, drDetail, dsFormDetails.DynamicFrmTrn[0]);
                        // The control and its ".." button are wrapped together, and objControl now
                        // refers to the wrapper, so placement, spans and height below apply to the
                        // pair. IsButtonAssociated then keeps the wrapper from being anchored.
                        ucAddMultipleControls UCCtrl = new ucAddMultipleControls(objControl, btnViewDetail);
                        objControl = UCCtrl;
                        IsButtonAssociated = true;
                    }
                }

                tblControls.Controls.Add(objControl, tcCount, tblControls.RowCount);

                // this if is for making control span that suppose to be span over two column and its deafult is one.
                if (((drDetail.Table.Rows.IndexOf(drDetail) + 1) % 2 == 1) && dsFormDetails.DynamicFrmTrn[0].IsParallel)
                {
                    // Spanning applies only to the last detail row, and only when it sits at an
                    // odd position on a parallel form. A width over 200 and under 400 spans two
                    // columns fewer than the table has, and one over 400 spans one fewer, while
                    // exactly 400, or 200 and below, keeps a single column. With five detail rows,
                    // a 300-wide fifth control in a four-column table spans two columns.
                    if (drDetail.Table.Rows.Count == drDetail.Table.Rows.IndexOf(drDetail) + 1 && (objControl.Width > 200 && objControl.Width < 400))
                    {
                        tblControls.SetColumnSpan(objControl, tblControls.ColumnCount - 2);
                    }
                    else if (drDetail.Table.Rows.Count == drDetail.Table.Rows.IndexOf(drDetail) + 1 && objControl.Width > 400)
                    {
                        tblControls.SetColumnSpan(objControl, tblControls.ColumnCount - 1);
                    }
                }
                if (ControlType == "Label" || ControlType == "Blank Space" || ControlType == "Line" || ControlType == "Grid")//if controltype is label then setSpan to tcCount 
                {                    
                    // Labels, blank spaces, lines and grids take the whole row, leave tcCount at
                    // ColumnCount for the caller and add their own height.
                    tblControls.SetColumnSpan(objControl, tblControls.ColumnCount);
                    tcCount = tblControls.ColumnCount;
                    TotalOccupiedHeight = TotalOccupiedHeight + objControl.Height + SpaceBetweenControl;
                    if (IsButtonAssociated == false)
                    {
                        objControl.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                    }
                    if (objControl.Width == 0)
                    {
                        // A zero-width full-row control gets this user control's width less 275.
                        objControl.Width = this.Width - 275;
                    }
                    if (ControlType == "Grid")
                    {
                        ((BrironexTrueDbGridNew)objControl).DoubleClick += new EventHandler(ucDynamicControls_DoubleClick);
                    }
                    else
                    {
                        // Full-row controls other than grids leave the tab order, while grids keep
                        // it and get the double-click handler.
                        objControl.TabStop = false;
                    }                    
                }
                // Height grows only for controls in column 1, so controls beside it in later
                // columns of the same row add nothing.
                if (tcCount == 1) // for first column increse only height
                {
                    TotalOccupiedHeight = TotalOccupiedHeight + objControl.Height + SpaceBetweenControl;
                }
            }
        }
        
        #endregion
    }
}
