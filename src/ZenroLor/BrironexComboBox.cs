using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using GeneralClass;

namespace ZenroLor
{
    /// <summary>
    /// List combo of the data screens. ValueChange is raised when the chosen value differs from
    /// the last one reported; project subclasses fill the list through the SetDropDown hooks.
    /// </summary>
    [System.ComponentModel.DefaultEvent("ValueChange")]
    public partial class BrironexComboBox : C1.Win.C1List.C1Combo
    {
        /// <summary>
        /// OldValue and strOldValue hold the last value reported through ValueChange; an unchanged
        /// value raises nothing.
        /// </summary>
        public long OldValue = 0;
        public long pValue = 0;
        public string strOldValue = "";
        /// <summary>
        /// Lets AfterLeave fire once per leave; selection commit, drop-down close, text input and
        /// ValueChange clear it again.
        /// </summary>
        public bool IsCalled = false;
        public bool IsMendatory = false;
        /// <summary>
        /// Page size for drop-down loads; SetPrefixText grows RecordCount by this amount.
        /// </summary>
        private int Count = 15;
        /// <summary>
        /// Picks numeric or string comparison of values; SetData clears it for a string value
        /// column.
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
        public new event MyEventHandleDropDownClosed DropDownClosed;
        public delegate void MyEventHandlerSelectedValueChanged(object sender, EventArgs e);
        public event MyEventHandlerSelectedValueChanged SelectionChangeCommit;
        public delegate void MyEventHandlerSelectedAfterLeave(object sender, EventArgs e);
        public event MyEventHandlerSelectedAfterLeave AfterLeave;
        /// <summary>
        /// Unlike the other events, handlers return a bool: false stops the key's own handling.
        /// </summary>
        public delegate bool MyEventHandlerBeforeKeyUp(object sender, EventArgs e);
        public event MyEventHandlerBeforeKeyUp BeforeKeyUp;
        public delegate void MyEventHandlerBeforeDropDown(object sender, CancelEventArgs e);
        public event MyEventHandlerBeforeDropDown BeforeDropDown;

        private bool varIsAlias = false;
        public bool IsAlias
        {
            get { return varIsAlias; }
            set { varIsAlias = value; }
        }

        private System.ComponentModel.IContainer components = null;

        public BrironexComboBox()
        {
            InitializeComponent();
            SetBaseProperties();
        }

        public BrironexComboBox(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            SetBaseProperties();
        }

        public BrironexComboBox(int x, int y, int width, int height, string Name, int TabIndex)
        {
            InitializeComponent();
            SetProperties(x, y, width, height, Name, TabIndex, true);
            SetBaseProperties();
        }

        public BrironexComboBox(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetBaseProperties();
        }

        public BrironexComboBox(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop, object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetBaseProperties();
        }

        public void SetProperties(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            this.Location = new System.Drawing.Point(x, y);
            this.Size = new System.Drawing.Size(width, height);
            this.Name = Name;
            this.TabIndex = TabIndex;
            this.TabStop = TabStop;
        }

        public void SetBaseProperties()
        {
            this.AutoCompletion = true;
            this.LimitToList = true;
            this.CheckTextValidation = true;
        }

        /// <summary>
        /// dtList, when set, is used as the source instead of dtData, but the string-column test
        /// always reads dtData's columns.
        /// </summary>
        public void SetData(System.Data.DataTable dtData, string ValueMember, string DisplayMember)
        {
            if (dtList != null)
            {
                this.DataSource = dtList;
            }
            else
            {
                this.DataSource = dtData;
            }
            this.ValueMember = ValueMember;
            this.DisplayMember = DisplayMember;
            // Starts with nothing selected, so the first real pick counts as a change.
            this.SelectedIndex = -1;
            if (dtData.Columns.Contains(ValueMember) && dtData.Columns[ValueMember].DataType == typeof(string))
            {
                SelectedValueIsInt = false;
            }
            AfterSetDropDown();
        }

        protected void AfterSetDropDown()
        {
        }

        /// <summary>
        /// Reports the selected value through ValueChange when it differs from the last one
        /// reported. A value written as "~42" carries an id and is replaced by 42 first.
        /// </summary>
        private void RaiseValueChange(object sender, EventArgs e)
        {
            if (ValueChange == null || this.SelectedIndex < 0 || this.SelectedValue == null)
                return;
            if (SwilConvert.ToString(SelectedValue) != "" && SwilConvert.ToString(SelectedValue).Substring(0, 1) == "~")
            {
                long id = SwilConvert.ToInt64(SwilConvert.ToString(SelectedValue).Substring(1));
                SelectedValue = id;
            }
            if (SelectedValueIsInt)
            {
                if (OldValue != SwilConvert.ToInt64(SelectedValue))
                {
                    // Stored before the handler runs and read again after it, so a handler that
                    // changes SelectedValue leaves its own value as the baseline.
                    OldValue = SwilConvert.ToInt64(SelectedValue);
                    ValueChange(sender, e);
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

        private bool ParentClosing()
        {
            Form frm = this.FindForm();
            return frm == null || frm.Disposing || frm.IsDisposed;
        }

        private void BrironexComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (ParentClosing())
                return;
            IsCalled = false;
            RaiseValueChange(sender, e);
        }

        /// <summary>
        /// Order on leave: SelectionChangeCommit, then ValueChange if the value changed, then
        /// AfterLeave.
        /// </summary>
        private void BrironexComboBox_Leave(object sender, EventArgs e)
        {
            if (ParentClosing())
                return;

            if (SelectionChangeCommit != null)
                SelectionChangeCommit(sender, e);

            RaiseValueChange(sender, e);

            if (AfterLeave != null)
            {
                if (!IsCalled)
                {
                    IsCalled = true;
                    AfterLeave(sender, e);
                }
            }
        }

        /// <summary>
        /// BeforeDropDown is raised before the list opens, so a handler can fill it first.
        /// </summary>
        private void BrironexComboBox_BeforeOpen(object sender, CancelEventArgs e)
        {
            if (BeforeDropDown != null)
                BeforeDropDown(this, e);
        }

        /// <summary>
        /// On close, commit listeners run first, then IsCalled is cleared so the next leave raises
        /// AfterLeave again.
        /// </summary>
        private void BrironexComboBox_Close(object sender, EventArgs e)
        {
            if (ParentClosing())
                return;
            LastRow = this.SelectedIndex;
            if (SelectionChangeCommit != null)
                SelectionChangeCommit(sender, e);

            IsCalled = false;
            if (DropDownClosed != null)
                DropDownClosed(sender, e);
        }

        /// <summary>
        /// Escape closes the form only while the list is shut; with the list open the key is left
        /// for the list.
        /// </summary>
        private void BrironexComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && !this.DroppedDown)
            {
                e.Handled = true;
                Form frm = this.FindForm();
                if (frm != null)
                    frm.Close();
            }
        }

        /// <summary>
        /// Enter moves to the next tab stop unless a BeforeKeyUp handler answers false; a key that types (a letter, digit,
        /// space or Backspace) fetches the rows starting with the text typed, with FilterOnKeyPress.
        /// </summary>
        private void BrironexComboBox_KeyUp(object sender, KeyEventArgs e)
        {
            if (BeforeKeyUp != null && !BeforeKeyUp(sender, e))
                return;
            if (e.KeyCode == Keys.Enter && !this.DroppedDown)
            {
                Form frm = this.FindForm();
                if (frm != null)
                    frm.SelectNextControl(this, true, true, true, true);
            }
            else if (FilterOnKeyPress && !e.Control && !e.Alt && (e.KeyCode == Keys.Back || e.KeyCode == Keys.Space || e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.Z || e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))
                SetPrefixText(DBNull.Value, ResetRecordCount);
        }

        private void BrironexComboBox_TextChanged(object sender, EventArgs e)
        {
            IsCalled = false;
        }

        public void AddItemArray(string[] Items)
        {
            foreach (string Item in Items)
            {
                this.AddItem(Item);
            }
        }

        public virtual void OpenMasterForm()
        {
        }

        /// <summary>
        /// Unlike SetSelectedValueOnValueChange, the numeric branch raises ValueChange even when
        /// the value is unchanged; the string branch only on a change.
        /// </summary>
        public void SetSelectedValue(object Value)
        {
            this.SelectedValue = Value;
            if (ValueChange != null && this.SelectedValue != null)
            {
                EventArgs e = new EventArgs();
                if (SelectedValueIsInt)
                {
                    OldValue = SwilConvert.ToInt64(SelectedValue);
                    ValueChange(this, e);
                    OldValue = SwilConvert.ToInt64(SelectedValue);
                    pValue = SwilConvert.ToInt64(SelectedValue);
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
        }

        /// <summary>
        /// Same as SetSelectedValue, except the numeric branch raises ValueChange only when the
        /// value differs from OldValue.
        /// </summary>
        public void SetSelectedValueOnValueChange(object Value)
        {
            this.SelectedValue = Value;
            if (ValueChange != null && this.SelectedValue != null)
            {
                EventArgs e = new EventArgs();
                if (SelectedValueIsInt)
                {
                    if (OldValue != SwilConvert.ToInt64(SelectedValue))
                    {
                        OldValue = SwilConvert.ToInt64(SelectedValue);
                        ValueChange(this, e);
                        OldValue = SwilConvert.ToInt64(SelectedValue);
                        pValue = SwilConvert.ToInt64(SelectedValue);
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
        }

        public virtual void SetDropDown()
        {
        }

        public virtual void SetDropDown(string Prefix, int RecordCount)
        {
        }

        /// <summary>
        /// Uses the default page size of 15 rows. A combo that fills its list in its own SetDropDown(), not in the prefix
        /// form (cboRegion: its zone's regions), is filled through that, so its list is read anew (a master's new record).
        /// </summary>
        public virtual void SetDropDown(string Prefix)
        {
            if (GetType().GetMethod("SetDropDown", Type.EmptyTypes).DeclaringType.IsSubclassOf(GetType().GetMethod("SetDropDown", new[] { typeof(string), typeof(int) }).DeclaringType))
                SetDropDown();
            else
                SetDropDown(Prefix, Count);
        }

        public virtual void SetDropDownByID(long PKID)
        {
        }

        /// <summary>
        /// Builds a search pattern from the prefix plus the typed key, ending in "%", and reloads
        /// the list. KeyData must be DBNull or a boxed Keys value.
        /// </summary>
        public void SetPrefixText(object KeyData, bool ResetRecordCount)
        {
            string CurText = Text;
            string Suffix;
            // The text typed (before the caret; the rest is what completion filled in, selected) is the prefix.
            int StartStr = SelectionStart, Filled = SelectionLength;
            if (Text != string.Empty && StartStr > 0)
            {
                pPrefix = Suffix = CurText.Substring(0, StartStr);
            }
            // A reset starts the prefix empty; otherwise it continues from pPrefix.
            else if (ResetRecordCount)
            {
                pPrefix = Suffix = "";
            }
            else
            {
                Suffix = pPrefix;
            }

            // Backspace and DBNull add no character.
            if (KeyData != DBNull.Value && (Keys)KeyData != Keys.Back)
            {
                if ((int)(Keys)KeyData >= (int)Keys.NumPad0 && (int)(Keys)KeyData <= (int)Keys.NumPad9)
                {
                    // NumPad0 to NumPad9 are 96 to 105; minus 48 gives '0' to '9'.
                    Suffix = Suffix + (char)((int)(Keys)KeyData - 48);
                }
                else
                {
                    Suffix = Suffix + (char)(int)(Keys)KeyData;
                }
            }
            Suffix = Suffix + "%";

            // Without a reset each call asks for one more page: 15, 30, 45 rows.
            if (!ResetRecordCount) RecordCount = RecordCount + Count;
            else RecordCount = Count;
            SetDropDown(Suffix, RecordCount);
            // Puts back the text captured on entry after the list has been reloaded, and the caret after what was typed (what
            // completion filled in still selected, so the next key types over it).
            Text = CurText;
            Select(StartStr, Filled);
        }

        /// <summary>
        /// Rebinds to dtList with DisplayMem and ValueMem; does nothing while dtList is null. With
        /// IsNewRequired the list starts with a "--New--" row of value -1 (its ValueChange opens the master),
        /// put in once, as SwilDropDown.GetddList does, where the shown column holds text (not a number: cboIPDNo's EntryNo).
        /// </summary>
        public void GetddList()
        {
            if (dtList != null)
            {
                if (IsNewRequired && dtList.Columns[DisplayMem].DataType == typeof(string) && dtList.Select(DisplayMem + "='--New--'").Length == 0)
                {
                    DataRow drNew = dtList.NewRow();
                    drNew[ValueMem] = -1;
                    drNew[DisplayMem] = "--New--";
                    dtList.Rows.InsertAt(drNew, 0);
                    dtList.AcceptChanges();
                }
                this.DataSource = dtList;
                this.DisplayMember = DisplayMem;
                this.ValueMember = ValueMem;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SelectionChangeCommitted += new System.EventHandler(this.BrironexComboBox_SelectionChangeCommitted);
            this.Leave += new System.EventHandler(this.BrironexComboBox_Leave);
            this.BeforeOpen += new System.ComponentModel.CancelEventHandler(this.BrironexComboBox_BeforeOpen);
            this.Close += new C1.Win.C1List.CloseEventHandler(this.BrironexComboBox_Close);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BrironexComboBox_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BrironexComboBox_KeyUp);
            this.TextChanged += new System.EventHandler(this.BrironexComboBox_TextChanged);
        }
    }
}
