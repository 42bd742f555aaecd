/*
 * Hosts a labelled C1 list combo inside a C1 ribbon, reaching it through the hosted
 * ComboBoxRibbon's ComboBox and lblComboLabel members; almost every property and method here just
 * forwards to that inner combo or label. The constructors hand a new ComboBoxRibbon to the base
 * and hook its Layout event. SetProperties then creates the combo when needed, routes its
 * BeforeOpen to BeforeDropDown, applies name, label and widths, and resets the combo's defaults.
 * Data comes either from SetData with a DataTable or from AddItemArray with strings, and every
 * layout pass sets the label and combo side by side.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using C1.Win.C1List;
using C1.Win.C1Input;
using C1.Win.C1Ribbon;
using System.Drawing.Printing;

namespace ZenroLor
{
    [Serializable]
    public class BrironexComboBoxHostOld : C1.Win.C1Ribbon.RibbonControlHost
    {
        #region Declaration
        /// <summary>
        /// Same shape as CancelEventHandler, so subscribers get the CancelEventArgs that the inner
        /// combo raised before opening.
        /// </summary>
        public delegate void MyEventHandlerBeforeDropDown(object sender, CancelEventArgs e);
        public event MyEventHandlerBeforeDropDown BeforeDropDown;
        #endregion

        #region Public Members
        public bool IsSave
        {
            get { return varIsSave; }
            set { varIsSave = value; }
        }
        /// <summary>
        /// Defaults to true; this class only stores the flag for its callers.
        /// </summary>
        private bool varIsSave = true;
        #endregion

        #region Constructor
        /// <summary>
        /// Leaves SetProperties to the caller, so the inner combo is not created or wired to
        /// BeforeDropDown until that call.
        /// </summary>
        public BrironexComboBoxHostOld()
            : base(new ComboBoxRibbon())
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the control, then runs the same setup that SetProperties gives later callers.
        /// </summary>
        public BrironexComboBoxHostOld(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
            : base(new ComboBoxRibbon())
        {
            InitializeComponent();
            SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
        }
        #endregion

        #region Methods for Intializing
        public void SetProperties(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            // The combo is created only while the hosted control has exactly one child control.
            // Removing the BeforeOpen handler before adding it keeps a single subscription when
            // SetProperties runs more than once, for example from the constructor and again from a
            // caller.
            if (((ComboBoxRibbon)Control).Controls.Count == 1)
            {
                ((ComboBoxRibbon)Control).CreateComboControl();
            }
            ((ComboBoxRibbon)Control).ComboBox.BeforeOpen -= new CancelEventHandler(BrironexComboBox_BeforeOpen);
            ((ComboBoxRibbon)Control).ComboBox.BeforeOpen += new CancelEventHandler(BrironexComboBox_BeforeOpen);
            // Name and Visible go to the ribbon item, while Label and the two widths go to the
            // inner label and combo, and those widths drive the Layout handler.
            this.Name = Name;
            this.Label = Label;
            this.LabelWidth = LabelWidth;
            this.ComboBoxWidth = ComboBoxWidth;
            this.Visible = Visible;
            // Runs last, so each call also clears any data source, display member and selection
            // that were set before it.
            SetBaseProperties();
        }

        /// <summary>
        /// Brings the inner combo back to a fixed starting state: auto completion and auto
        /// drop-down on, typing limited to the list, no column headers, no data source and nothing
        /// selected.
        /// </summary>
        private void SetBaseProperties()
        {
            AutoCompletion = true;
            AutoDropDown = true;
            AutoSelect = false;
            BackColor = Color.Transparent;
            ColumnHeaders = false;
            // The source is cleared before the selection is reset, so SelectedIndex -1 and
            // SelectedValue null act on an empty list.
            Datasource = null;
            DisplayMember = "";
            DropdownPosition = DropdownPositionEnum.AutomaticPositioning;
            ExtendRightColumn = true;
            LimitToList = true;
            // OldValue is a long on the inner combo and starts from zero.
            OldValue = 0;
            SelectedIndex = -1;
            SelectedItem = "";
            SelectedValue = null;
            SuperBack = true;
        }
        #endregion

        #region Properties
        public Object Datasource
        {
            get
            {
                return ((ComboBoxRibbon)Control).ComboBox.DataSource;
            }
            set
            {
                ((ComboBoxRibbon)Control).ComboBox.DataSource = value;
            }
        }

        public int SelectedIndex
        {
            get
            {
                return ((ComboBoxRibbon)Control).ComboBox.SelectedIndex;
            }
            set
            {
                ((ComboBoxRibbon)Control).ComboBox.SelectedIndex = value;
            }
        }

        public Object SelectedValue
        {
            get
            {
                return ((ComboBoxRibbon)Control).ComboBox.SelectedValue;
            }
            set
            {
                // Any exception the inner combo throws while taking the value is swallowed, so
                // callers never see a failed assignment.
                try
                {
                    ((ComboBoxRibbon)Control).ComboBox.SelectedValue = value;
                }
                catch { }
            }
        }

        public string DisplayMember
        {
            get
            {
                return ((ComboBoxRibbon)Control).ComboBox.DisplayMember;
            }
            set
            {
                ((ComboBoxRibbon)Control).ComboBox.DisplayMember = value;
            }
        }

        public string ValueMember
        {
            get
            {
                return ((ComboBoxRibbon)Control).ComboBox.ValueMember;
            }
            set
            {
                ((ComboBoxRibbon)Control).ComboBox.ValueMember = value;
            }
        }

        /// <summary>
        /// Called at the end of SetData to set ExtendRightColumn again after the columns have been
        /// resized.
        /// </summary>
        protected void AfterSetDropDown()
        {
            ExtendRightColumn = true;
        }
        #endregion

        #region Additional properties & Methods exposed by Combobox
        public SplitCollection Splits
        {
            get
            {
                return ((ComboBoxRibbon)Control).ComboBox.Splits;
            }
        }

        public bool ColumnHeaders
        {
            get
            {
                return ((ComboBoxRibbon)Control).ComboBox.ColumnHeaders;
            }
            set
            {
                ((ComboBoxRibbon)Control).ComboBox.ColumnHeaders = value;
            }
        }

        public C1.Win.C1List.Style HeadingStyle
        {
            get
            {
                return ((ComboBoxRibbon)Control).ComboBox.HeadingStyle;
            }
            set
            {
                ((ComboBoxRibbon)Control).ComboBox.HeadingStyle = value;
            }
        }

        public virtual void OpenMasterForm()
        {
        }

        public C1DataColumnCollection Columns
        {
            get
            {
                return ((ComboBoxRibbon)Control).ComboBox.Columns;
            }
        }

        public int DropDownWidth
        {
            get
            {
                // The inner combo is cast to ComboBoxContainer to reach DropDownWidth; if it is
                // not one, the cast throws InvalidCastException. DropdownPosition below uses the
                // same cast.
                return ((ComboBoxContainer)((ComboBoxRibbon)Control).ComboBox).DropDownWidth;
            }
            set
            {
                ((ComboBoxContainer)((ComboBoxRibbon)Control).ComboBox).DropDownWidth = value;
            }
        }

        public DropdownPositionEnum DropdownPosition
        {
            get
            {
                return ((ComboBoxContainer)((ComboBoxRibbon)Control).ComboBox).DropdownPosition;
            }
            set
            {
                ((ComboBoxContainer)((ComboBoxRibbon)Control).ComboBox).DropdownPosition = value;
            }
        }

        public long OldValue
        {
            get
            {
                return ((ComboBoxRibbon)Control).ComboBox.OldValue;
            }
            set
            {
                ((ComboBoxRibbon)Control).ComboBox.OldValue = value;
            }
        }

        public bool LimitToList
        {
            get
            {
                return ((ComboBoxRibbon)Control).ComboBox.LimitToList;
            }
            set
            {
                ((ComboBoxRibbon)Control).ComboBox.LimitToList = value;
            }
        }

        public void Sort(string ColumnName, SortDirEnum dir)
        {
            ((ComboBoxRibbon)Control).ComboBox.Sort(ColumnName, dir);
        }

        public bool CheckTextValidation
        {
            get
            {
                return ((ComboBoxRibbon)Control).ComboBox.CheckTextValidation;
            }
            set
            {
                ((ComboBoxRibbon)Control).ComboBox.CheckTextValidation = value;
            }
        }

        public Form FindForm()
        {
            return ((ComboBoxRibbon)Control).ComboBox.FindForm();
        }

        public void SelectAll()
        {
            ((ComboBoxRibbon)Control).ComboBox.SelectAll();
        }

        public void ClearItems()
        {
            ((ComboBoxRibbon)Control).ComboBox.ClearItems();
        }

        public void AddItem(string Item)
        {
            ((ComboBoxRibbon)Control).ComboBox.AddItem(Item);
        }

        /// <summary>
        /// Reads and writes the combo's Text, not a list item, so with LimitToList off the value
        /// may match no entry.
        /// </summary>
        public string SelectedItem
        {
            get
            {
                return ((ComboBoxRibbon)Control).ComboBox.Text;
            }
            set
            {
                ((ComboBoxRibbon)Control).ComboBox.Text = value;
            }
        }

        public bool AutoSelect
        {
            get
            {
                return ((ComboBoxRibbon)Control).ComboBox.AutoSelect;
            }
            set
            {
                ((ComboBoxRibbon)Control).ComboBox.AutoSelect = value;
            }
        }

        //Added to make array of strings as datasource
        public void AddItemArray(string[] Items)
        {
            ((ComboBoxRibbon)Control).ComboBox.DataMode = DataModeEnum.AddItem;
            // DataMode is switched to AddItem first, so the clear and the adds work on the combo's
            // own item list and not on a bound source.
            ClearItems();
            // Each element goes through ToString. An empty array just leaves the list cleared, and
            // a null array or null element throws NullReferenceException.
            for (int i = 0; i < Items.Length; i++)
                AddItem(Items.GetValue(i).ToString());
            // AutoSelect is turned on only here; SetBaseProperties turns it off.
            AutoSelect = true;
            // The column count is checked because an empty or unpopulated list can have no display
            // column to size.
            if (Splits[0].DisplayColumns.Count > 0)
            {
                Splits[0].DisplayColumns[0].AutoSize();
                Splits[0].DisplayColumns[0].ColumnDivider.Style = LineStyleEnum.None;
            }
        }
        protected virtual void OnBeforeOpen(System.ComponentModel.CancelEventArgs e)
        {
        }
        #endregion

        #region Exposed Methods on Form

        public bool AutoCompletion
        {
            get
            {
                return ((ComboBoxRibbon)Control).ComboBox.AutoCompletion;
            }
            set
            {
                ((ComboBoxRibbon)Control).ComboBox.AutoCompletion = value;
            }
        }

        public bool AutoDropDown
        {
            get
            {
                return ((ComboBoxRibbon)Control).ComboBox.AutoDropDown;
            }
            set
            {
                ((ComboBoxRibbon)Control).ComboBox.AutoDropDown = value;
            }
        }

        public bool SuperBack
        {
            get
            {
                return ((ComboBoxRibbon)Control).ComboBox.SuperBack;
            }
            set
            {
                ((ComboBoxRibbon)Control).ComboBox.SuperBack = value;
            }
        }

        public bool ExtendRightColumn
        {
            get
            {
                return ((ComboBoxRibbon)Control).ComboBox.ExtendRightColumn;
            }
            set
            {
                ((ComboBoxRibbon)Control).ComboBox.ExtendRightColumn = value;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Raises BeforeDropDown with the host as sender and passes on the same args object, so a
        /// handler that sets e.Cancel changes the args the inner combo raised.
        /// </summary>
        private void BrironexComboBox_BeforeOpen(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (BeforeDropDown != null)
            {
                BeforeDropDown(this, e);
            }
        }
        #endregion

        #region SetControlsProperties
        /// <summary>
        /// Returns ListCount
        /// </summary>
        public int ListCount
        {
            get { return ((ComboBoxRibbon)Control).ComboBox.ListCount; }
        }
        /// <summary>
        ///   Contains reference to the label property of combobox
        /// </summary>
        public string Label
        {
            // Stored on the inner label, so the Layout handler reads it back when it sizes the
            // control.
            get { return ((ComboBoxRibbon)Control).lblComboLabel.Text; }
            set { ((ComboBoxRibbon)Control).lblComboLabel.Text = value; }
        }
        /// <summary>
        ///   Width of the label being displayed
        /// </summary>
        public int LabelWidth
        {
            get { return ((ComboBoxRibbon)Control).lblComboLabel.Width; }
            set { ((ComboBoxRibbon)Control).lblComboLabel.Width = value; }
        }
        /// <summary>
        ///   Width of the combobox being displayed
        /// </summary>
        public int ComboBoxWidth
        {
            // Changing this width moves nothing until the next layout pass recomputes the hosted
            // control's size.
            get { return ((ComboBoxRibbon)Control).ComboBox.Width; }
            set { ((ComboBoxRibbon)Control).ComboBox.Width = value; }
        }

        /// <summary>
        /// Forwarded to the hosted ComboBoxRibbon, not to the inner combo.
        /// </summary>
        public int TabIndex
        {
            get { return ((ComboBoxRibbon)Control).TabIndex; }
            set { ((ComboBoxRibbon)Control).TabIndex = value; }
        }
        #endregion

        #region Component Designer generated code

        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Control.Layout += new LayoutEventHandler(BrironexComboBoxHost_Layout);
        }


        /// <summary>
        /// Fixes the geometry on each layout pass: width is label + combo + 5, height is 21, and
        /// the combo starts 4 pixels after the label. For example, label 60 and combo 120 give a
        /// 185×21 control with the combo at x = 64.
        /// </summary>
        private void BrironexComboBoxHost_Layout(object sender, LayoutEventArgs e)
        {
            if (Control != null)
            {
                // The label font is rebuilt as 8-point regular on every layout pass, which
                // overrides any font set elsewhere.
                Control.Size = new Size(((ComboBoxRibbon)Control).lblComboLabel.Width + ((ComboBoxRibbon)Control).ComboBox.Width + 5, 21);
                ((ComboBoxRibbon)Control).ComboBox.Location = new Point(((ComboBoxRibbon)Control).lblComboLabel.Width + 4, 0);
                ((ComboBoxRibbon)Control).lblComboLabel.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            }
        }


        /// <summary>
        /// Sets combobox's datasource property and 
        /// also sets the valuemember and displaymember ie what data 
        /// should be displayed in dropdown list when combo is expanded
        /// </summary>
        public void SetData(DataTable dtData, string ValueMember, string DisplayMember)
        {
            ((ComboBoxRibbon)Control).ComboBox.DataSource = dtData;
            // DisplayMember is set before ValueMember, and both are set after the DataSource so
            // they resolve against the new table's columns.
            this.DisplayMember = DisplayMember;
            this.ValueMember = ValueMember;
            // Leaves the freshly bound list with nothing selected.
            SelectedIndex = -1;
            // The table must give at least two display columns, or the index throws. Column 0 is
            // hidden and column 1 is the one shown in the drop-down.
            this.Splits[0].DisplayColumns[0].Visible = false;
            this.Splits[0].DisplayColumns[1].AutoSize();
            this.Splits[0].DisplayColumns[1].ColumnDivider.Style = LineStyleEnum.None;
            // Column 1 is kept at least as wide as the ribbon host, so the list never looks
            // narrower than the control.
            this.Splits[0].DisplayColumns[1].MinWidth = base.Width;
            AfterSetDropDown();

        }
        #endregion
    }
}
