/*
 * Lets a ribbon hold a labelled combo box, forwarding combo operations to the hosted
 * ComboBoxRibbon's second child cast as BrironexComboBox. The constructors hook a layout handler
 * that sizes the host from the label and combo widths. The parameterised constructor then calls
 * SetProperties, which creates the combo control first when only the label is present. Most
 * members re-cast Controls[1] on every call and keep no copy, so they read and write the live
 * combo. Label and LabelWidth touch only the label, and IsSave is the only value stored here.
 */
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using C1.Win.C1Ribbon;
using C1.Win.C1List;

namespace ZenroLor
{
    /// <summary>
    /// Ribbon host wrapping a ComboBoxRibbon whose second child control is the BrironexComboBox.
    /// </summary>
    public partial class BrironexComboBoxHost : C1.Win.C1Ribbon.RibbonControlHost
    {
        /// <summary>
        /// Exposed through IsSave; nothing in this class reads it.
        /// </summary>
        private bool varIsSave = true;

        #region "Constructor"

        /// <summary>
        /// Does not call SetProperties, so callers must make sure Controls[1] holds the combo
        /// before using the combo-backed members.
        /// </summary>
        public BrironexComboBoxHost()
            : base(new ComboBoxRibbon())
        {
            // Runs after the base constructor has assigned the hosted control, which is what makes
            // this.Control usable when the Layout handler is attached.
            InitializeComponent();
        }

        public BrironexComboBoxHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
            : base(new ComboBoxRibbon())
        {
            InitializeComponent();
            // Runs after the handler is attached, so any layout raised by the width and visibility
            // changes below resizes the host.
            SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
        }
        
        /// <summary>
        /// Creates the combo control when the host holds only its label, so Controls[1] exists
        /// before widths are set.
        /// </summary>
        public void SetProperties(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            // A count of 1 means the hosted control holds only its label. With two or more
            // children creation is skipped, so calling SetProperties again does not add another
            // combo.
            if (this.Control.Controls.Count == 1)
            {
                ((ComboBoxRibbon)(this.Control)).CreateComboControl();
            }
            this.Name = Name;
            this.Label = Label;
            this.LabelWidth = LabelWidth;
            // Casts Controls[1] to BrironexComboBox, so this line fails if the combo control was
            // not created above.
            this.ComboBoxWidth = ComboBoxWidth;
            this.Visible = Visible;
            // Applies to the ribbon host item, not to the label or the combo inside it.
            this.BackColor = Color.Transparent;
        }
        #endregion

        private void InitializeComponent()
        {
            this.Control.Layout += new LayoutEventHandler(BrironexComboBoxHost_Layout);
        }

        /// <summary>
        /// On every layout, sizes the host to label width plus combo width plus 5, at a fixed
        /// height of 21.
        /// </summary>
        private void BrironexComboBoxHost_Layout(object sender, LayoutEventArgs e)
        {
            // Guards the handler against a host whose Control reference is null.
            if (this.Control!=null)
            {
                // With a label of 60 and a combo of 120, the host is 185 wide and the combo starts
                // at x 64.
                this.Control.Size = new Size(((ComboBoxRibbon)(this.Control)).lblComboLabel.Width + ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).Width + 5, 21);
                ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).Location = new Point( ((ComboBoxRibbon)(this.Control)).lblComboLabel.Width + 4, 0);
                ((ComboBoxRibbon)(this.Control)).lblComboLabel.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            }
        }

        /// <summary>
        /// These calls and the properties below cast Controls[1], so they need the combo control to
        /// exist.
        /// </summary>
        public void SetDropDown()
        {
            ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).SetDropDown();
        }

        /// <summary>
        /// The overloads only forward their arguments to the combo's SetDropDown methods and add no
        /// logic of their own.
        /// </summary>
        public void SetDropDown(string Prefix,int RecordCount)
        {
            ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).SetDropDown(Prefix, RecordCount);
        }

        public void SetDropDown(string Prefix)
        {
            ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).SetDropDown(Prefix);
        }

        /// <summary>
        /// Forwards the key unchanged to the combo's SetDropDownByID.
        /// </summary>
        public void SetDropDownByID(long PKID)
        {
            ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).SetDropDownByID(PKID);
        }

        /// <summary>
        /// Plain storage for varIsSave; nothing here changes it except this setter.
        /// </summary>
        public bool IsSave
        {
            get { return varIsSave; }
            set { varIsSave = value; }
        }
        #region "Properties"

        /// <summary>
        /// Label and LabelWidth act on the label inside the hosted control.
        /// </summary>
        public string Label
        {
            // Reads the label text directly, so it reflects changes made through the
            // ComboBoxRibbon as well.
            get { return ((ComboBoxRibbon)(this.Control)).lblComboLabel.Text; }
            set { ((ComboBoxRibbon)(this.Control)).lblComboLabel.Text = value; }
        }

        public int LabelWidth
        {
            // Changing the width changes where the next layout pass places the combo, at label
            // width plus 4.
            get { return ((ComboBoxRibbon)(this.Control)).lblComboLabel.Width; }
            set { ((ComboBoxRibbon)(this.Control)).lblComboLabel.Width = value; }
        }

        public int ComboBoxWidth
        {
            // Reads the live combo width, so together with LabelWidth it determines the host width
            // computed on layout.
            get { return ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).Width; }
            set { ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).Width = value; }
        }

        public int TabIndex
        {
            // Targets the hosted ComboBoxRibbon, not the combo inside it.
            get { return ((ComboBoxRibbon)(this.Control)).TabIndex; }
            set { ((ComboBoxRibbon)(this.Control)).TabIndex = value; }
        }

        /// <summary>
        /// Values the combo rejects are ignored, so the selection stays as it was.
        /// </summary>
        public object SelectedValue
        {
            get
            {
                // Returns the combo's SelectedValue as it stands.
                return ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).SelectedValue;
            }
            set 
            {
                // The empty catch swallows every exception from this assignment, including a
                // failed cast of Controls[1], not only rejected values.
                try
                {
                    ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).SelectedValue = value;
                }
                catch
                {
                }            
            }
        }

        public string SelectedItem
        {
            get
            {
                // Maps to the combo's Text, so it returns and sets the displayed string rather
                // than a list item object.
                return ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).Text;
            }
            set
            {
                ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).Text = value;
            }
        }

        public int SelectedIndex
        {
            get
            {
                // Passes the index straight through, with no range check or exception handling
                // here, unlike SelectedValue.
                return ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).SelectedIndex;
            }
            set
            {
                ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).SelectedIndex = value;
            }
        }

        /// <summary>
        /// Read-only, but returns the combo's own collection, so changes made through it alter the
        /// combo's columns.
        /// </summary>
        public C1.Win.C1List.C1DataColumnCollection Columns
        {
            get { return ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).Columns; }
        }

        /// <summary>
        /// Passes straight through to the combo's LimitToList.
        /// </summary>
        public bool LimitToList
        {
            get { return ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).LimitToList; }
            set { ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).LimitToList = value; }
        }

        /// <summary>
        /// Passes straight through to the combo's CheckTextValidation.
        /// </summary>
        public bool CheckTextValidation
        {
            get { return ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).CheckTextValidation; }
            set { ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).CheckTextValidation = value; }
        }

        /// <summary>
        /// Sets the combo's DataSource directly, with no rebinding or refresh done here.
        /// </summary>
        public object Datasource
        {
            get { return ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).DataSource; }
            set { ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).DataSource = value; }
        }

        /// <summary>
        /// Uses the hosted ComboBox property instead of Controls[1] like the other members.
        /// </summary>
        public string DisplayMember
        {
            get { return ((ComboBoxRibbon)(this.Control)).ComboBox.DisplayMember; }
            set { ((ComboBoxRibbon)(this.Control)).ComboBox.DisplayMember = value; }
        }

        public string ValueMember
        {
            // Unlike DisplayMember, this goes through Controls[1], so it needs the combo created
            // and castable to BrironexComboBox.
            get { return ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).ValueMember; }
            set { ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).ValueMember = value; }
        }
        
        public C1.Win.C1List.SplitCollection Splits
        {
            // Read-only view of the combo's Splits collection.
            get { return ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).Splits; }
        }

        public bool ColumnHeaders
        {
            get { return ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).ColumnHeaders; }
            // Passes straight through to the combo's ColumnHeaders.
            set { ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).ColumnHeaders = value; }
        }        
        
        /// <summary>
        /// ClearItems and AddItem act on the combo's own item list, not on Datasource.
        /// </summary>
        public void ClearItems()
        {
            ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).ClearItems();
        }

        public void AddItem(string Item)
        {
            ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).AddItem(Item);
        }

        public bool ExtendRightColumn
        {
            // Declares the setter before the getter, which has no effect on behaviour; both read
            // and write the live combo.
            set { ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).ExtendRightColumn = value; }
            get { return ((BrironexComboBox)((ComboBoxRibbon)(this.Control)).Controls[1]).ExtendRightColumn; }
        }
        #endregion

   }    
}
