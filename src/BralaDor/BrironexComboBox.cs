/*
 * A C1ComboBox bound to DataTable views that remembers the last value it announced and raises
 * ValueChange only when the selection differs from it. SetData picks integer or string comparison
 * from the value column's type. Commit, leave and close handlers raise SelectionChangeCommit,
 * ValueChange and AfterLeave in a fixed order, and the IsCalled flag keeps AfterLeave to one call
 * until a commit, close or text input clears it. SetPrefixText builds a pattern ending in % and a
 * growing record count and passes both to the virtual SetDropDown, which derived combos fill in to
 * load their items.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Input;
using GeneralClass;
using System.Data;
using C1.WPF;

namespace BralaDor
{
    [System.ComponentModel.DefaultEvent("AfterLeave")]
    public class BrironexComboBox : C1.WPF.C1ComboBox
    {
        /// <summary>
        /// Last value announced through ValueChange in integer mode; strOldValue plays the same
        /// role in string mode, and pValue is set to the same number after each integer
        /// announcement.
        /// </summary>
        public long OldValue = 0;
        public long pValue = 0;
        public string strOldValue = "";
        /// <summary>
        /// Guard for AfterLeave: set true when AfterLeave fires and cleared by selection commits,
        /// dropdown close, text input and after ValueChange in the leave and string setter paths.
        /// </summary>
        public bool IsCalled = false;
        public bool IsMendatory = false;
        /// <summary>
        /// Page size: SetDropDown(string) passes it as the record count, and SetPrefixText resets
        /// RecordCount to it or grows RecordCount by it.
        /// </summary>
        private int Count = 15;
        /// <summary>
        /// Chooses integer or string comparison for change detection; SetData only ever sets it to
        /// false, when the value column holds strings.
        /// </summary>
        public bool SelectedValueIsInt = true;
        public string Prefix = "";
        public bool ResetRecordCount = true;
        private int RecordCount;
        private string pPrefix;
        public string ListSP;
        public System.Data.DataTable dtList;
        public string UniqueColumn;
        public int LastRow = 0;
        public string DisplayMem = "";
        public string ValueMem = "";
        public bool IsNewRequired = true;
        public bool FilterOnKeyPress = true;

        public delegate void MyEventHandlerOnValueChange(object sender, EventArgs e);
        public event MyEventHandlerOnValueChange ValueChange;
        public delegate void MyEventHandleDropDownClosed(object sender, EventArgs e);
        public event MyEventHandleDropDownClosed DropDownClosed;
        public delegate void MyEventHandlerSelectedValueChanged(object sender, EventArgs e);
        public event MyEventHandlerSelectedValueChanged SelectionChangeCommit;
        public delegate void MyEventHandlerSelectedAfterLeave(object sender, EventArgs e);
        public event MyEventHandlerSelectedAfterLeave AfterLeave;
        public delegate bool MyEventHandlerBeforeKeyUp(object sender, EventArgs e);
        public event MyEventHandlerBeforeKeyUp BeforeKeyUp;
        private bool varIsAlias = false;
        public bool IsAlias
        {
            get { return varIsAlias; }
            set { varIsAlias = value; }
        }
        private bool varIsFormattingEnabled = true;
        public bool FormattingEnabled
        {
            get { return varIsFormattingEnabled; }
            set { varIsFormattingEnabled = value; }
        }
        static BrironexComboBox()
        {
            // Points the default style key at C1ComboBox so this subclass picks up the base
            // control's template instead of looking for a style keyed to its own type.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BrironexComboBox), new FrameworkPropertyMetadata(typeof(C1.WPF.C1ComboBox)));


        }

        private bool varCheckTextValidation = true;
        public bool CheckTextValidation
        {
            get { return varCheckTextValidation; }
            set { varCheckTextValidation = value; }
        }


        private bool IsKeyPress = false;
        public BrironexComboBox()
        {

            SetBaseProperties();

        }

        public BrironexComboBox(System.Windows.Thickness Margin, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            SetProperties(Margin, width, height, Name, TabIndex, TabStop);

            SetBaseProperties();
        }
        public BrironexComboBox(System.Windows.Thickness Margin, int width, int height, string Name, int TabIndex, bool TabStop, object Tag)
        {
            this.Tag = Tag;
            SetProperties(Margin, width, height, Name, TabIndex, TabStop);

            SetBaseProperties();
        }
        private object varParent;
        /// <summary>
        /// Hides FrameworkElement.Parent: an explicitly assigned owner, such as a Windows Forms
        /// Form, wins, otherwise the WPF parent is returned. The disposing checks and the Escape
        /// handler read this value.
        /// </summary>
        public object Parent
        {
            get { return varParent ?? base.Parent; }
            set { varParent = value; }
        }

        public bool LimitToList
        {
            get { return base.LimitToList; }
            set { base.LimitToList = value; }
        }



        public void SetProperties(System.Windows.Thickness Margin, int width, int height, string Name, int TabIndex, bool TabStop)
        {

            this.FontFamily = new FontFamily("Microsoft Sans Serif");
            this.FontSize = 9.75;
            this.Margin = Margin;

            this.Name = Name;
            this.Width = width;
            this.Height = height;
            this.TabIndex = TabIndex;
            this.IsTabStop = TabStop;



        }
        public void SetData(System.Data.DataTable dtData, string ValueMember, string DisplayMember)
        {
            // An assigned dtList takes priority as the item source, while the string-column check
            // below still reads dtData's columns.
            if (dtList != null)
            {
                this.ItemsSource = dtList.DefaultView;
            }
            else
            {
                this.ItemsSource = dtData.DefaultView;
            }
            this.DisplayMemberPath = DisplayMember;
            this.SelectedValuePath = ValueMember;
            // Clears any selection so a newly bound list starts with nothing chosen.
            this.SelectedIndex = -1;
            if (dtData.Columns.Contains(ValueMember) && dtData.Columns[ValueMember].DataType == typeof(string))
            {
                SelectedValueIsInt = false;
            }
            AfterSetDropDown();
        }
        public void SetBaseProperties()
        {
            this.AutoComplete = true;
            this.IsTextSearchEnabled = true;


        }
        private void BrironexComboBox_SelectionCommitted(object sender, C1.WPF.PropertyChangedEventArgs<object> e)
        {
            // Uses 'is', so a disposing Form of a derived type also stops this handler, unlike the
            // exact-type check on leave.
            if (Parent == null || (Parent is System.Windows.Forms.Form && ((System.Windows.Forms.Form)Parent).Disposing))
                return;
            IsCalled = false;
            if (ValueChange != null)
            {
                if (SelectedIndex > -1)
                {
                    if (SelectedValue != null)
                    {
                        // A value that starts with a tilde is rewritten to the number after it
                        // before comparison, so "~42" becomes 42.
                        if (SwilConvert.ToString(SelectedValue) != "" && SwilConvert.ToString(SelectedValue).Substring(0, 1) == "~")
                        {
                            long id = SwilConvert.ToInt64(SwilConvert.ToString(SelectedValue).Substring(1));
                            SelectedValue = id;
                        }
                        if (SelectedValueIsInt)
                        {
                            if (OldValue != SwilConvert.ToInt64(SelectedValue))
                            {
                                // OldValue is updated before the handlers run so they already see
                                // the new value as current, and it is read again afterwards
                                // because a handler may have changed SelectedValue.
                                OldValue = SwilConvert.ToInt64(SelectedValue);
                                ValueChange(sender, e);
                                OldValue = SwilConvert.ToInt64(SelectedValue);
                                pValue = SwilConvert.ToInt64(SelectedValue);
                            }
                        }
                        else
                        {
                            if (strOldValue != SwilConvert.ToString(SelectedValue))
                            {
                                strOldValue = SwilConvert.ToString(SelectedValue);
                                ValueChange(sender, e);
                                strOldValue = SwilConvert.ToString(SelectedValue);
                            }
                        }
                    }
                }
            }
        }
        public void BrironexComboBox_Enter(object sender, RoutedEventArgs e)
        {
            try
            {
                if (SelectedValueIsInt == true)
                {
                    // Records the value on entry as the baseline for change detection; a value
                    // Convert cannot turn into a long throws, is swallowed, and leaves the
                    // previous baseline.
                    OldValue = SelectedValue == null ? 0 : Convert.ToInt64(SelectedValue);
                    pValue = SelectedValue == null ? 0 : Convert.ToInt64(SelectedValue);
                }
                else
                {
                    strOldValue = SelectedValue == null ? "" : SwilConvert.ToString(SelectedValue);
                }
            }
            catch (Exception ex)
            {

            }


        }

        /// <summary>
        /// Order on leave: SelectionChangeCommit, then ValueChange if the value changed, then
        /// AfterLeave. The parent is cast only when its type is exactly Form.
        /// </summary>
        private void BrironexComboBox_Leave(object sender, RoutedEventArgs e)
        {
            if (Parent == null || (Parent != null && Parent.GetType() == typeof(System.Windows.Forms.Form) && ((System.Windows.Forms.Form)Parent).Disposing))
                return;

            if (SelectionChangeCommit != null)
                SelectionChangeCommit(sender, e);

            if (ValueChange != null)
            {
                if (base.SelectedIndex > -1)
                {

                    if (SelectedValue != null)
                    {
                        if (SwilConvert.ToString(SelectedValue) != "" && SwilConvert.ToString(SelectedValue).Substring(0, 1) == "~")
                        {
                            long id = SwilConvert.ToInt64(SwilConvert.ToString(SelectedValue).Substring(1));
                            SelectedValue = id;
                        }

                    }
                    // Unlike the commit handler, this comparison also runs when SelectedValue is
                    // null.
                    if (SelectedValueIsInt)
                    {
                        if (OldValue != SwilConvert.ToInt64(SelectedValue))
                        {
                            OldValue = SwilConvert.ToInt64(SelectedValue);
                            ValueChange(sender, e);
                            // Clearing the guard after ValueChange lets AfterLeave run below even
                            // if it had already fired earlier.
                            IsCalled = false;
                            OldValue = SwilConvert.ToInt64(SelectedValue);
                            pValue = SwilConvert.ToInt64(SelectedValue);
                        }
                    }
                    else
                    {
                        if (strOldValue != SwilConvert.ToString(SelectedValue))
                        {
                            strOldValue = SwilConvert.ToString(SelectedValue);
                            ValueChange(sender, e);
                            IsCalled = false;
                            strOldValue = SwilConvert.ToString(SelectedValue);
                        }
                    }
                }
            }




            if (AfterLeave != null)
            {
                if (!IsCalled)
                {
                    IsCalled = true;
                    AfterLeave(sender, e);
                }
            }
        }
        private void BrironexComboBox_BeforeOpen(object sender, RoutedEventArgs e)
        {
        }
        private void BrironexComboBox_Close(object sender, EventArgs e)
        {
            if (Parent == null || (Parent is System.Windows.Forms.Form && ((System.Windows.Forms.Form)Parent).Disposing))
                return;

            if (SelectionChangeCommit != null)
                SelectionChangeCommit(sender, e);


            // The selection is committed first, then the AfterLeave guard is cleared before
            // DropDownClosed handlers run.
            IsCalled = false;
            if (DropDownClosed != null)
                DropDownClosed(sender, e);
        }
        public void AddItemArray(string[] Items)
        {
        }
        private void BrironexComboBox_KeyUp(object sender, KeyEventArgs e)
        {
        }
        public virtual void OpenMasterForm()
        {

        }

        private void BrironexComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            IsKeyPress = false;
            // Escape closes the owner only while the dropdown is closed; with the list open the
            // key is not handled here. Marking it handled stops further routing.
            if (e.Key == Key.Escape & !IsDropDownOpen)
            {
                e.Handled = true;
                try
                {
                    // If Parent is not a Windows Forms Form the cast throws InvalidCastException,
                    // which the empty catch absorbs, so Escape then does nothing more.
                    System.Windows.Forms.Form pParentForm = (System.Windows.Forms.Form)Parent;
                    if (pParentForm != null)
                        pParentForm.Close();
                }
                catch
                {

                }
            }
            else if (e.Key == Key.LeftAlt || e.Key == Key.LeftCtrl)
            {
                IsKeyPress = true;
                return;
            }
        }
        private void BrironexComboBox_TextChanged(object sender, TextCompositionEventArgs e)
        {
            IsCalled = false;
        }
        protected void AfterSetDropDown()
        {
        }
        private void BrironexComboBox_MouseDown(object sender, MouseButtonEventArgs e)
        {


            IsKeyPress = false;
        }
        /// <summary>
        /// In integer mode ValueChange fires on every call, even for the value already selected,
        /// because no comparison with OldValue is made; string mode fires only when the value
        /// differs.
        /// </summary>
        public void SetSelectedValue(object Value)
        {
            this.SelectedValue = Value;
            EventArgs e;
            if (ValueChange != null && this.SelectedValue != null)
            {
                e = new EventArgs();
                if (SelectedValueIsInt)
                {
                    OldValue = Convert.ToInt64(SelectedValue);
                    ValueChange(this, e);
                    OldValue = Convert.ToInt64(SelectedValue);
                    pValue = Convert.ToInt64(SelectedValue);
                }
                else
                {
                    if (strOldValue != SwilConvert.ToString(SelectedValue))
                    {
                        strOldValue = SwilConvert.ToString(SelectedValue);
                        ValueChange(this, e);
                        IsCalled = false;
                        strOldValue = SwilConvert.ToString(SelectedValue);
                    }
                }
            }

            // Fallback when the assignment left no readable selected item: the value is looked up
            // in a table copy of the current view. ItemsSource must be a DataView here or the cast
            // throws.
            if (SwilConvert.ToString(this.SelectedItem) == "" && this.ItemsSource != null && SwilConvert.ToString(this.SelectedValuePath) != "" && SwilConvert.ToString(this.DisplayMemberPath) != "")
            {
                string strValusePath = this.SelectedValuePath;
                string strDisplayMemberPath = this.DisplayMemberPath;
                System.Data.DataTable dtTmp = ((System.Data.DataView)this.ItemsSource).ToTable();
                System.Data.DataRow[] dr = null;

                if (SelectedValueIsInt)
                {
                    if (SwilConvert.ToString(this.SelectedValue) != "")
                    {
                        // Integer keys go in unquoted, so value path ID and value 42 give the
                        // filter ID=42.
                        dr = dtTmp.Select(strValusePath + "=" + this.SelectedValue);
                    }
                }
                else
                    dr = dtTmp.Select(strValusePath + "='" + SwilConvert.ToString(this.SelectedValue).Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    // The first matching row supplies the displayed text and the value as stored
                    // in the table.
                    this.SelectedItem = SwilConvert.ToString(dr[0][strDisplayMemberPath]);
                    this.SelectedValue = dr[0][strValusePath];
                }
            }
        }
        /// <summary>
        /// Differs from SetSelectedValue only in that integer mode also compares with OldValue, so
        /// repeating the current value raises no ValueChange.
        /// </summary>
        public void SetSelectedValueOnValueChange(object Value)
        {
            this.SelectedValue = Value;
            EventArgs e;
            if (ValueChange != null && this.SelectedValue != null)
            {
                e = new EventArgs();
                if (SelectedValueIsInt)
                {
                    if (OldValue != SwilConvert.ToInt64(SelectedValue))
                    {
                        OldValue = Convert.ToInt64(SelectedValue);
                        ValueChange(this, e);
                        OldValue = Convert.ToInt64(SelectedValue);
                        pValue = Convert.ToInt64(SelectedValue);
                    }
                }
                else
                {
                    if (strOldValue != SwilConvert.ToString(SelectedValue))
                    {
                        strOldValue = SwilConvert.ToString(SelectedValue);
                        ValueChange(this, e);
                        IsCalled = false;
                        strOldValue = SwilConvert.ToString(SelectedValue);
                    }
                }
            }

            if (SwilConvert.ToString(this.SelectedItem) == "" && this.ItemsSource != null && SwilConvert.ToString(this.SelectedValuePath) != "" && SwilConvert.ToString(this.DisplayMemberPath) != "")
            {
                string strValusePath = this.SelectedValuePath;
                string strDisplayMemberPath = this.DisplayMemberPath;
                System.Data.DataTable dtTmp = ((System.Data.DataView)this.ItemsSource).ToTable();
                System.Data.DataRow[] dr = null;
                if (SelectedValueIsInt)
                {
                    if (SwilConvert.ToString(this.SelectedValue) != "")
                    {
                        dr = dtTmp.Select(strValusePath + "=" + this.SelectedValue);
                    }
                }
                else
                    dr = dtTmp.Select(strValusePath + "='" + SwilConvert.ToString(this.SelectedValue).Replace("'", "''") + "'");
                if (dr != null && dr.Length > 0)
                {
                    this.SelectedItem = SwilConvert.ToString(dr[0][strDisplayMemberPath]);
                    this.SelectedValue = dr[0][strValusePath];
                }
            }
        }
        public virtual void SetDropDown()
        {

        }
        public virtual void SetDropDown(string Prefix, int RecordCount)
        {
        }
        /// <summary>
        /// Uses the default page size held in Count.
        /// </summary>
        public virtual void SetDropDown(string Prefix)
        {
            SetDropDown(Prefix, Count);
        }
        public virtual void SetDropDownByID(long PKID)
        {

        }
        /// <summary>
        /// Builds a search pattern from the remembered prefix, the pressed key and a trailing %,
        /// resets or grows the record count, and hands both to the virtual SetDropDown. The
        /// parameter ResetRecordCount is read here, not the public field of the same name.
        /// </summary>
        public void SetPrefixText(object KeyData, bool ResetRecordCount)
        {
            string CurText = Text;
            string Suffix;
            int StartStr = 0;
            if (Text != string.Empty && StartStr > 0)
            {
                pPrefix = Suffix = CurText.Substring(0, StartStr);
            }
            else
            {
                // A reset starts the pattern empty; otherwise it continues from pPrefix.
                if (ResetRecordCount)
                {
                    pPrefix = Suffix = "";
                }
                else
                {
                    Suffix = pPrefix;
                }
            }

            // KeyData must be DBNull or a boxed Windows Forms Keys value; Back adds no character.
            if (KeyData != DBNull.Value && (System.Windows.Forms.Keys)KeyData != System.Windows.Forms.Keys.Back)
            {

                if ((int)(System.Windows.Forms.Keys)KeyData >= (int)System.Windows.Forms.Keys.NumPad0 && (int)(System.Windows.Forms.Keys)KeyData <= (int)System.Windows.Forms.Keys.NumPad9)
                {

                    // Numpad key codes sit 48 above the digit characters: NumPad5 is 101, and 101
                    // - 48 = 53, the character '5'.
                    Suffix = Suffix + (char)((int)(System.Windows.Forms.Keys)KeyData - 48);
                }
                else
                {
                    // Other key codes are used as characters directly, so Keys.A (65) adds 'A';
                    // after a reset, key A gives the pattern "A%".
                    Suffix = Suffix + (char)(int)(System.Windows.Forms.Keys)KeyData;
                }

            }
            Suffix = Suffix + "%";

            // With Count at 15, a reset gives 15 and each further call without a reset adds 15,
            // giving 30, then 45.
            if (!ResetRecordCount) RecordCount = RecordCount + Count;
            else RecordCount = Count;
            SetDropDown(Suffix, RecordCount);
            // Puts back the text captured before SetDropDown ran.
            Text = CurText;

        }
        public void GetddList()
        {
            // Does nothing when dtList is null; otherwise binds it with the DisplayMem and
            // ValueMem column names.
            if (dtList != null)
            {
                this.ItemsSource = dtList.DefaultView;
                this.DisplayMemberPath = DisplayMem;
                this.SelectedValuePath = ValueMem;
            }
        }

        /// <summary>
        /// With LimitToList set, keeps focus in the combo when its inner text box would lose focus
        /// to an element outside the combo while holding text but no selected item.
        /// </summary>
        private void BrironexComboBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (LimitToList)
            {
                if (!e.Handled)
                {
                    TextBox old = e.OldFocus as TextBox;
                    ComboBox cb = sender as ComboBox;
                    if (old != null && cb != null)
                    {
                        DependencyObject ancestor = cb.FindCommonVisualAncestor(e.NewFocus as DependencyObject);
                        // A common ancestor other than the combo itself means the new focus target
                        // lies outside it.
                        if (ancestor != cb)
                        {
                            bool pass = !string.IsNullOrEmpty(old.Text) && (cb.SelectedIndex < 0);
                            if (pass)
                            {
                                // Handling PreviewLostKeyboardFocus cancels the focus change in
                                // WPF, so the user stays in the combo.
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
        }




    }
}
