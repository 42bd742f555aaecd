/*
 * Loads lookup lists from a web service and binds them to list controls, and supports word
 * completion in a rich text box. Each Fill method creates a new wsGeneralService, calls one of its
 * wsGetList or blank-row variants, takes the first table of the returned DataSet and binds it to a
 * drop-down, combo box or grid combo column. The methods then set display and value members and
 * adjust column visibility and width. The word helpers work as a pair: GetLastWord finds the
 * partial word at the end of the text, and ReplaceCurrentWord uses it to complete that word from
 * the list box's text. Nothing is kept between calls.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

namespace Dravevo
{
    public static partial class UIGeneral
    {
        /// <summary>
        /// Runs a query with parallel parameter and value arrays and binds the first result table
        /// through SetData, passing the value member before the display member. If the DataSet has
        /// no tables the combo is left untouched. A null DataSet or a service failure raises an
        /// exception that is caught and shown as a message box, so callers never see it.
        /// </summary>
        public static void FillDropDown(string Query,string[] ParamArray, object[] ValueArray,ZenroLor.BrironexComboBox objCombos, string DisplayMemberName, string ValueMemberName, string DefaltValue, string DefaultText)
        {
            try
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();
                DataSet ds = objws.wsGetList(Query, ParamArray, ValueArray);

                // Only this overload checks the table count; the others index Tables[0] directly
                // and rely on the catch block when no table comes back.
                if (ds.Tables.Count > 0)
                {
                    objCombos.SetData(ds.Tables[0], ValueMemberName, DisplayMemberName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Binds by column position rather than by the names passed in: column 1 becomes the
        /// display member and column 0 the value member. For a result with columns (Id, Name), Name
        /// is shown and Id is hidden. A result with fewer than two columns throws at the
        /// DisplayMember line and is reported by the message box.
        /// </summary>
        public static void FillDropDown(ZenroLor.BrironexDropDown objCombos, string TableName, string ValueMemberName, string DisplayMemberName)
        {
            try
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();
                DataTable dt = objws.wsGetList(TableName, ValueMemberName, DisplayMemberName, false).Tables[0];

                objCombos.DataSource = dt;
                objCombos.DisplayMember = dt.Columns[1].ToString();
                objCombos.ValueMember = dt.Columns[0].ToString();
                // Column styling is applied only when the drop-down has built display columns for
                // the bound table, so binding can still succeed with no styling.
                if (objCombos.DisplayColumns.Count > 0)
                {
                    objCombos.DisplayColumns[0].Visible = false;
                    
                        objCombos.DisplayColumns[1].Width = 220;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Binds only the data source and leaves display and value members at the control's
        /// defaults, so the control decides which column is shown.
        /// </summary>
        public static void FillDropDown(ZenroLor.BrironexDropDown objCombos, string TableName, string DisplayMemberName)
        {
            try
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();
                DataTable dt = objws.wsGetList(TableName, DisplayMemberName).Tables[0];
                objCombos.DataSource = dt;
            }
            catch (Exception ex)
            {
                string str = ex.Message;
                MessageBox.Show(str);
            }
        }

        /// <summary>
        /// The result is expected to have at least three columns. Column 0 is the value, column 1
        /// is shown, and column 2 is hidden along with column 0. With only two columns, the
        /// DisplayColumns[2] access throws after the data source and members are already set, so
        /// the control stays bound but partly styled, and a message box appears.
        /// </summary>
        public static void FillDropDown(ZenroLor.BrironexDropDown objCombos, string TableName, string ValueMemberName, string DisplayMemberName, string filterColName, string filterExp)
        {
            try
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();
                DataTable dt = objws.wsGetList(TableName, ValueMemberName, DisplayMemberName, filterColName, filterExp).Tables[0];

                objCombos.DataSource = dt;
                objCombos.DisplayMember = dt.Columns[1].ToString();
                objCombos.ValueMember = dt.Columns[0].ToString();
                if (objCombos.DisplayColumns.Count > 0)
                {
                    objCombos.DisplayColumns[0].Visible = false;
                    objCombos.DisplayColumns[2].Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same layout as the filtered overload, with an extra alias forwarded to the service.
        /// There is no DisplayColumns.Count guard here, so hiding columns 0 and 2 assumes the
        /// control has built at least three display columns.
        /// </summary>
        public static void FillDropDown(ZenroLor.BrironexDropDown objCombos, string TableName, string ValueMemberName, string DisplayMemberName, string filterColName, string filterExp, string AliasMemberName)
        {
            try
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();
                DataTable dt = objws.wsGetList(TableName, ValueMemberName, DisplayMemberName, filterColName, filterExp, AliasMemberName).Tables[0];

                objCombos.DataSource = dt;
                objCombos.DisplayMember = dt.Columns[1].ToString();
                objCombos.ValueMember = dt.Columns[0].ToString();

                objCombos.DisplayColumns[0].Visible = false;
                objCombos.DisplayColumns[2].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// IsNewNeed is passed straight to the service and only changes what the service returns.
        /// Column 0 is hidden without a count guard, and the display column is fixed at 220 wide.
        /// </summary>
        public static void FillDropDown(ZenroLor.BrironexDropDown objCombos, string TableName, string ValueMemberName, string DisplayMemberName,bool IsNewNeed)
        {
            try
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();
                DataTable dt = objws.wsGetList(TableName, ValueMemberName, DisplayMemberName, IsNewNeed).Tables[0];

                objCombos.DataSource = dt;
                objCombos.DisplayMember = dt.Columns[1].ToString();
                objCombos.ValueMember = dt.Columns[0].ToString();
                objCombos.DisplayColumns[0].Visible = false;
                
                    objCombos.DisplayColumns[1].Width = 220;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The only drop-down overload that binds by the caller's column names instead of by
        /// position. The query is sent to the service as given. A name missing from the result
        /// fails at the DisplayColumns lookup and is reported by the message box.
        /// </summary>
        public static void FillDropDown(string Query,ZenroLor.BrironexDropDown objCombos, string ValueMemberName, string DisplayMemberName)
        {
            try
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();
                DataTable dt = objws.wsGetList(Query).Tables[0];

                objCombos.DataSource = dt;
                objCombos.DisplayMember = DisplayMemberName;
                objCombos.ValueMember = ValueMemberName;
                objCombos.DisplayColumns[ValueMemberName].Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Combo box counterpart of the positional drop-down binding. After binding, column 0 (the
        /// value) is hidden and column 1 is sized for display within the first split.
        /// </summary>
        public static void FillCombo(ZenroLor.BrironexComboBox objCombos, string TableName, string ValueMemberName, string DisplayMemberName)
        {
            try
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();
                DataTable dt = objws.wsGetList(TableName, ValueMemberName, DisplayMemberName).Tables[0];
                objCombos.DataSource = dt;
                objCombos.DisplayMember = dt.Columns[1].ToString();
                objCombos.ValueMember = dt.Columns[0].ToString();
                // Setting the index to -1 clears the selection that binding would otherwise make,
                // so the combo starts empty until the user picks a row.
                objCombos.SelectedIndex = -1;
                objCombos.Splits[0].DisplayColumns[0].Visible = false;
                // AutoSize fits the column to its content, and the MinWidth line below then makes
                // sure it is never narrower than the control. A combo 150 wide whose longest item
                // fits in 90 still shows a 150-wide column.
                objCombos.Splits[0].DisplayColumns[1].AutoSize();
                // Removes the divider line drawn to the right of the visible column.
                objCombos.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
                objCombos.Splits[0].DisplayColumns[1].MinWidth = objCombos.Width;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same binding and styling as the four-argument FillCombo; IsNewNeed only changes the
        /// service call.
        /// </summary>
        public static void FillCombo(ZenroLor.BrironexComboBox objCombos, string tableName, string valueMemberName, string displayMemberName, bool IsNewNeed)
        {
            try
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();
                DataTable dt = objws.wsGetList(tableName, valueMemberName, displayMemberName, IsNewNeed).Tables[0];
                objCombos.DataSource = dt;
                objCombos.DisplayMember = dt.Columns[1].ToString();
                objCombos.ValueMember = dt.Columns[0].ToString();
                objCombos.SelectedIndex = -1;
                objCombos.Splits[0].DisplayColumns[0].Visible = false;
                objCombos.Splits[0].DisplayColumns[1].AutoSize();
                objCombos.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
                objCombos.Splits[0].DisplayColumns[1].MinWidth = objCombos.Width;
        }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same as the IsNewNeed overload with an alias also forwarded to the service; the alias
        /// does not change which columns are used for display and value.
        /// </summary>
        public static void FillCombo(ZenroLor.BrironexComboBox objCombos, string tableName, string valueMemberName, string displayMemberName, bool IsNewNeed, string Alias)
        {
            try
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();
                DataTable dt = objws.wsGetList(tableName, valueMemberName, displayMemberName, IsNewNeed, Alias).Tables[0];
                objCombos.DataSource = dt;
                objCombos.DisplayMember = dt.Columns[1].ToString();
                objCombos.ValueMember = dt.Columns[0].ToString();
                objCombos.SelectedIndex = -1;
                objCombos.Splits[0].DisplayColumns[0].Visible = false;
                objCombos.Splits[0].DisplayColumns[1].AutoSize();
                objCombos.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
                objCombos.Splits[0].DisplayColumns[1].MinWidth = objCombos.Width;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Uses the service's blank-row variant, with IsBlank forwarded. The display and value
        /// columns are still taken from positions 1 and 0, and the selection is cleared so no row,
        /// blank or otherwise, is preselected.
        /// </summary>
        public static void FillComboWithBlank(ZenroLor.BrironexComboBox objCombos, string tableName, string valueMemberName, string displayMemberName, bool IsBlank)
        {
            try
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();
                DataTable dt = objws.wsGetListWithBlank(tableName, valueMemberName, displayMemberName, IsBlank).Tables[0];
                objCombos.DataSource = dt;
                objCombos.DisplayMember = dt.Columns[1].ToString();
                objCombos.ValueMember = dt.Columns[0].ToString();
                objCombos.SelectedIndex = -1;
                objCombos.Splits[0].DisplayColumns[0].Visible = false;
                objCombos.Splits[0].DisplayColumns[1].AutoSize();
                objCombos.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
                objCombos.Splits[0].DisplayColumns[1].MinWidth = objCombos.Width;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Blank-row variant with an alias forwarded; the binding and column styling match the
        /// other two-column combo overloads.
        /// </summary>
        public static void FillComboWithBlank(ZenroLor.BrironexComboBox objCombos, string tableName, string valueMemberName, string displayMemberName, bool IsBlank, string Alias)
        {
            try
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();
                DataTable dt = objws.wsGetListWithBlank(tableName, valueMemberName, displayMemberName, IsBlank, Alias).Tables[0];
                objCombos.DataSource = dt;
                objCombos.DisplayMember = dt.Columns[1].ToString();
                objCombos.ValueMember = dt.Columns[0].ToString();
                objCombos.SelectedIndex = -1;
                objCombos.Splits[0].DisplayColumns[0].Visible = false;
                objCombos.Splits[0].DisplayColumns[1].AutoSize();
                objCombos.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
                objCombos.Splits[0].DisplayColumns[1].MinWidth = objCombos.Width;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Alias-only variant of the two-column combo binding; everything after the service call
        /// matches the four-argument FillCombo.
        /// </summary>
        public static void FillCombo(ZenroLor.BrironexComboBox objCombos, string tableName, string valueMemberName, string displayMemberName, string Alias)
        {
            try
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();
                DataTable dt = objws.wsGetList(tableName, valueMemberName, displayMemberName, Alias).Tables[0];
                objCombos.DataSource = dt;
                objCombos.DisplayMember = dt.Columns[1].ToString();
                objCombos.ValueMember = dt.Columns[0].ToString();
                objCombos.SelectedIndex = -1;
                objCombos.Splits[0].DisplayColumns[0].Visible = false;
                objCombos.Splits[0].DisplayColumns[1].AutoSize();
                objCombos.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
                objCombos.Splits[0].DisplayColumns[1].MinWidth = objCombos.Width;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Single-column binding: column 0 serves as both display and value member, so the selected
        /// value equals the shown text. Nothing is hidden, and that one column is auto-sized and
        /// widened to at least the control's width.
        /// </summary>
        public static void FillCombo(ZenroLor.BrironexComboBox objCombos, string TableName, string DisplayMemberName)
        {
            try
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();
                DataTable dt = objws.wsGetList(TableName, DisplayMemberName).Tables[0];
                objCombos.DataSource = dt;
                objCombos.DisplayMember = dt.Columns[0].ToString();
                objCombos.ValueMember = dt.Columns[0].ToString();
                objCombos.SelectedIndex = -1;
                objCombos.Splits[0].DisplayColumns[0].AutoSize();
                objCombos.Splits[0].DisplayColumns[0].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
                objCombos.Splits[0].DisplayColumns[0].MinWidth = objCombos.Width;
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Three-column layout: the service returns value, display and a third column, and both
        /// column 0 and column 2 are hidden. A two-column result throws at the DisplayColumns[2]
        /// line after binding has already happened.
        /// </summary>
        public static void FillCombo(ZenroLor.BrironexComboBox objCombos, string tableName, string valueMemberName, string displayMemberName, string filterColName, string filterExp)
        {
            try
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();
                DataTable dt = objws.wsGetList(tableName, valueMemberName, displayMemberName, filterColName, filterExp).Tables[0];
                objCombos.DataSource = dt;
                objCombos.DisplayMember = dt.Columns[1].ToString();
                objCombos.ValueMember = dt.Columns[0].ToString();
                objCombos.SelectedIndex = -1;
                objCombos.Splits[0].DisplayColumns[0].Visible = false;
                objCombos.Splits[0].DisplayColumns[2].Visible = false;
                objCombos.Splits[0].DisplayColumns[1].AutoSize();
                objCombos.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
                objCombos.Splits[0].DisplayColumns[1].MinWidth = objCombos.Width;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        
        /// <summary>
        /// Filtered three-column binding with IsNewNeed forwarded; the styling matches the plain
        /// filtered overload.
        /// </summary>
        public static void FillCombo(ZenroLor.BrironexComboBox objCombos, string tableName, string valueMemberName, string displayMemberName, string filterColName, string filterExp,bool IsNewNeed)
        {
            try
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();
                DataTable dt = objws.wsGetList(tableName, valueMemberName, displayMemberName, filterColName, filterExp,IsNewNeed).Tables[0];
                objCombos.DataSource = dt;
                objCombos.DisplayMember = dt.Columns[1].ToString();
                objCombos.ValueMember = dt.Columns[0].ToString();
                objCombos.SelectedIndex = -1;
                objCombos.Splits[0].DisplayColumns[0].Visible = false;
                objCombos.Splits[0].DisplayColumns[2].Visible = false;
                objCombos.Splits[0].DisplayColumns[1].AutoSize();
                objCombos.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
                objCombos.Splits[0].DisplayColumns[1].MinWidth = objCombos.Width;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Filtered, aliased three-column binding with IsNewNeed. The order of the service
        /// arguments (filter column, filter expression, alias, flag) must match the service method
        /// signature.
        /// </summary>
        public static void FillCombo(ZenroLor.BrironexComboBox objCombos, string TableName, string ValueMemberName, string DisplayMemberName, string filterColName, string filterExp, string AliasMemberName, bool IsNewNeed)
        {
            try
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();
                DataTable dt = objws.wsGetList(TableName, ValueMemberName, DisplayMemberName, filterColName, filterExp, AliasMemberName, IsNewNeed).Tables[0];
                objCombos.DataSource = dt;
                objCombos.DisplayMember = dt.Columns[1].ToString();
                objCombos.ValueMember = dt.Columns[0].ToString();
                objCombos.SelectedIndex = -1;
                objCombos.Splits[0].DisplayColumns[0].Visible = false;
                objCombos.Splits[0].DisplayColumns[2].Visible = false;
                objCombos.Splits[0].DisplayColumns[1].AutoSize();
                objCombos.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
                objCombos.Splits[0].DisplayColumns[1].MinWidth = objCombos.Width;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Calls wsGetListWihBlank, whose name differs from the wsGetListWithBlank used above, so
        /// the two are separate service methods. The result is treated as three columns, with 0 and
        /// 2 hidden.
        /// </summary>
        public static void FillComboWithBlank(ZenroLor.BrironexComboBox objCombos, string TableName, string ValueMemberName, string DisplayMemberName, string filterColName, string filterExp, string AliasMemberName)
        {
            try
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();
                DataTable dt = objws.wsGetListWihBlank(TableName, ValueMemberName, DisplayMemberName, filterColName, filterExp, AliasMemberName).Tables[0];
                objCombos.DataSource = dt;
                objCombos.DisplayMember = dt.Columns[1].ToString();
                objCombos.ValueMember = dt.Columns[0].ToString();
                objCombos.SelectedIndex = -1;
                objCombos.Splits[0].DisplayColumns[0].Visible = false;
                objCombos.Splits[0].DisplayColumns[2].Visible = false;
                objCombos.Splits[0].DisplayColumns[1].AutoSize();
                objCombos.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
                objCombos.Splits[0].DisplayColumns[1].MinWidth = objCombos.Width;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Binds a standard grid combo column. It passes false as the fourth service argument, the
        /// same call the positional drop-down overload makes, and sets members by position. No
        /// column styling applies to this control type.
        /// </summary>
        public static void FillCombo(DataGridViewComboBoxColumn objCombos, string TableName, string ValueMemberName, string DisplayMemberName)
        {
            try
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();
                DataTable dt = objws.wsGetList(TableName, ValueMemberName, DisplayMemberName ,false).Tables[0];
                objCombos.DataSource = dt;
                objCombos.DisplayMember = dt.Columns[1].ToString();
                objCombos.ValueMember = dt.Columns[0].ToString();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Three-column filtered binding that also forwards IsOrderBy to the service. Unlike every
        /// other Fill method, its catch block is empty: a failure anywhere leaves the combo in
        /// whatever state it reached, with no message shown.
        /// </summary>
        public static void FillCombo(ZenroLor.BrironexComboBox objCombos, string tableName, string valueMemberName, string displayMemberName, string filterColName, string filterExp, bool IsNewNeed, bool IsOrderBy)
        {
            try
            {
                wsTrekkerWinServices.wsGeneralService objws = new wsTrekkerWinServices.wsGeneralService();
                DataTable dt = objws.wsGetList(tableName, valueMemberName, displayMemberName, filterColName, filterExp, IsNewNeed, IsOrderBy).Tables[0];
                objCombos.DataSource = dt;
                objCombos.DisplayMember = dt.Columns[1].ToString();
                objCombos.ValueMember = dt.Columns[0].ToString();
                objCombos.SelectedIndex = -1;
                objCombos.Splits[0].DisplayColumns[0].Visible = false;
                objCombos.Splits[0].DisplayColumns[2].Visible = false;
                objCombos.Splits[0].DisplayColumns[1].AutoSize();
                objCombos.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
                objCombos.Splits[0].DisplayColumns[1].MinWidth = objCombos.Width;
            }
            catch
            {
                
            }
        }



        /// <summary>
        /// Appends Word to the list unless it is null, empty or whitespace, or an equal entry
        /// already exists in the Word column. The table must have a column named Word, or Select
        /// throws, and nothing here catches that.
        /// </summary>
        public static void AddWordIfNotExist(DataTable dtWordList, string Word)
        {
            if (Word != null)
            {
                // Single quotes are doubled so the word can sit inside the quoted filter literal.
                // For example, O'Neil becomes the filter Word='O''Neil'.
                DataRow[] dr = dtWordList.Select("Word='" + Word.ToString().Replace("'", "''") + "'");

                // The duplicate check uses the word as given, while the blank check trims it. A
                // word with surrounding spaces is therefore stored with those spaces and is not
                // matched against its trimmed form.
                if (dr.Length == 0 && Word.Trim().Length != 0)
                {
                    DataRow r = dtWordList.NewRow();
                    r["Word"] = Word;
                    // Rows.Add receives the string as its single value, so the new table row takes
                    // Word as its first column value.
                    dtWordList.Rows.Add(Word);
                }
            }
        }

        /// <summary>
        /// Returns the word fragment just before the end of the text, or an empty string when the
        /// end follows a space, the line is empty, or the text has no lines. It works out which
        /// line holds the end of the text and how many characters of that line come before the end,
        /// then splits on spaces.
        /// </summary>
        public static string GetLastWord(ZenroLor.BrironexRichTextBox RichTextBox)
        {
            string lastWord = "";


            // The end of the text is used rather than the caret, so the result is always the
            // trailing word wherever the user is editing.
            int charIndex = RichTextBox.TextLength;
            int lastline = RichTextBox.GetLineFromCharIndex(charIndex);
            // Moving the end position's X to 0 gives the point at the left edge of the same line.
            // GetCharIndexFromPosition then returns that line's first character index, and
            // subtracting it gives lineindex, the column of the text end within the line.
            Point LastPos = RichTextBox.GetPositionFromCharIndex(charIndex);
            LastPos.X = 0;
            int lineindex = charIndex - RichTextBox.GetCharIndexFromPosition(LastPos);

            // The normal path runs when lastline is a valid index into Lines; otherwise the else
            // branch below falls back to the final entry of Lines.
            if (RichTextBox.Lines.Length > lastline)
            {
                string str = RichTextBox.Lines[lastline].ToString();
                if (lineindex > 0 && str != "")
                {
                    // Worked case: for the line "select fro" with lineindex 10, posSpace is 6.
                    // Since 10 is not less than 6, the result is the text after position 6, "fro".
                    int posSpace = str.LastIndexOf(" ");
                    // This branch runs when the end column lies before the line's last space. The
                    // text from lineindex onward is inspected: if it begins with a space, the word
                    // is the part of the line up to lineindex after its last space; otherwise the
                    // result is empty.
                    if (lineindex < posSpace)
                    {
                        string s = str.Substring(lineindex);
                        if (s.StartsWith(" "))
                        {
                            string sp = str.Substring(0, lineindex);
                            int ip = sp.LastIndexOf(" ");
                            if (ip < 0)
                            {
                                lastWord = sp;
                            }
                            else
                            {
                                lastWord = sp.Substring(ip + 1);
                            }
                        }
                        else
                        {
                            lastWord = "";
                        }
                    }
                    else if (posSpace > 0)
                    {
                        lastWord = str.Substring(posSpace + 1);
                    }
                    else
                    {
                        lastWord = str;
                    }
                }

            }
            else
            {
                // With an empty Lines array the index becomes -1 and throws; the empty catch
                // absorbs that and the method returns an empty string.
                try
                {
                    string str = RichTextBox.Lines[RichTextBox.Lines.Length - 1].ToString();


                    if (lineindex > 0 && str != "")
                    {
                        int posSpace = str.LastIndexOf(" ");
                        if (posSpace > 0)
                        {
                            lastWord = str.Substring(posSpace + 1);
                        }
                        else
                        {
                            lastWord = str;
                        }
                    }
                }
                catch
                {
                }
            }
            
            return lastWord;
        }

        /// <summary>
        /// Completes the trailing word with the item chosen in the list box. It hides the list,
        /// moves the caret to the end of the text and appends the rest of the list text plus a
        /// space.
        /// </summary>
        public static void ReplaceCurrentWord(ZenroLor.BrironexRichTextBox RichTextBox, ZenroLor.BrironexListBox ListBox)
        {
            int lastline = RichTextBox.GetLineFromCharIndex(RichTextBox.TextLength);
            try
            {
                string str = RichTextBox.Lines[lastline].ToString();  

            }
            catch
            {
                try
                {
                    string str = RichTextBox.Lines[RichTextBox.Lines.Length - 1].ToString();  
                }
                catch
                {
                }
            }

            // Completion is by length, not by matching: the first strLastWord.Length characters of
            // the list text are dropped whatever they contain. With the trailing word "sel" and
            // the list text "select", "ect " is appended. A list text shorter than the word makes
            // Substring throw, and this method does not catch that.
            string strLastWord = UIGeneral.GetLastWord(RichTextBox);
            string strListText = ListBox.Text;
            string strTextToAdd = strListText.Substring(strLastWord.Length)+" ";
            ListBox.Visible = false;
            // An empty selection at the end is set before appending, so the new text lands after
            // the trailing word rather than at the user's caret.
            RichTextBox.Select(RichTextBox.Text.Length, 0);
            RichTextBox.AppendText(strTextToAdd);
            
        }


    }
}
