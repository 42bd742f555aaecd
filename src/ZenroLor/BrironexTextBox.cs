/*
 * Text box with four input modes: plain text, integer, numeric with a set count of decimals, and
 * percentage. The mode is chosen through the IsInteger, IsNumeric and IsPercentage setters, which
 * switch each other off and reset the text, alignment and length limit. KeyPress1 filters typed
 * characters for the active mode. TextChanged1 refills an emptied box with zero and rounds numeric
 * text while the box is unfocused, and Leave1 rounds and checks the value when focus leaves.
 * Return moves focus forward, Escape closes a non-MDI form, and the first click after entering
 * selects all text. SetDataBinding binds Text to a DataTable column and makes decimal columns
 * numeric.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace ZenroLor
{
	/// <summary>
	/// Text box with integer, numeric and percentage input modes.
	/// </summary>
	public class BrironexTextBox : System.Windows.Forms.TextBox
	{

        /// <summary>
        /// Set on every Enter and cleared by the next mouse click, which then selects all text;
        /// later clicks deselect.
        /// </summary>
        public bool StartSelection = false;
        public string Expression = "";
		public BrironexTextBox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            this.Text = "";
            this.TextAlign = HorizontalAlignment.Left;
		}
        /// <summary>
        /// The overloads differ only in which of Enabled, ReadOnly and Tag they set before
        /// SetBaseProperties. Those that take no Decimals or TabStop use 2 decimals and a tab stop.
        /// </summary>
        public BrironexTextBox(int x, int y, int width, int height, string Name, int TabIndex, bool Enabled, bool IsNumeric, int Decimals, bool TabStop)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            this.Enabled = Enabled;
            SetBaseProperties(x, y, width, height, Name, TabIndex, IsNumeric, Decimals,TabStop);
		}
        public BrironexTextBox(int x, int y, int width, int height, string Name, int TabIndex, bool Enabled, bool IsNumeric, int Decimals, bool TabStop, object Tag)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            this.Enabled = Enabled;
            this.Tag = Tag;
            SetBaseProperties(x, y, width, height, Name, TabIndex, IsNumeric, Decimals,TabStop);
        }
        public BrironexTextBox(int x, int y, int width, int height, string Name, int TabIndex, bool IsNumeric, int Decimals, bool TabStop, bool ReadOnly)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            this.ReadOnly = ReadOnly;
            SetBaseProperties(x, y, width, height, Name, TabIndex, IsNumeric, Decimals,TabStop);
        }
        public BrironexTextBox(int x, int y, int width, int height, string Name, int TabIndex, bool IsNumeric, int Decimals, bool TabStop, bool ReadOnly, object Tag)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            this.ReadOnly = ReadOnly;
            this.Tag = Tag;
            SetBaseProperties(x, y, width, height, Name, TabIndex, IsNumeric, Decimals,TabStop);
        }
        public BrironexTextBox(int x, int y, int width, int height, string Name, int TabIndex)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            SetBaseProperties(x, y, width, height, Name, TabIndex, false, 2, true);
        }
        public BrironexTextBox(int x, int y, int width, int height, string Name, int TabIndex, bool Enabled, bool IsNumeric, int Decimals)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            this.Enabled = Enabled;
            SetBaseProperties(x, y, width, height, Name, TabIndex, IsNumeric, Decimals, true);
        }
        public BrironexTextBox(int x, int y, int width, int height, string Name, int TabIndex, bool IsNumeric)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            SetBaseProperties(x, y, width, height, Name, TabIndex, IsNumeric, 2,true);
        }
        public BrironexTextBox(int x, int y, int width, int height, string Name, int TabIndex, bool IsNumeric, object tag)
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            SetBaseProperties(x, y, width, height, Name, TabIndex, IsNumeric, 2, true);
            // SetBaseProperties does not read Tag, so setting it afterwards here gives the same
            // result as the overloads that set it first.
            this.Tag = tag;
 
        }

        public void SetBaseProperties(int x, int y, int width, int height, string Name, int TabIndex, bool IsNumeric, int Decimals, bool TabStop)
        {
            this.Location = new System.Drawing.Point(x, y);
            this.Size = new System.Drawing.Size(width, height);
            this.Name = Name;
            this.TabIndex = TabIndex;
            // DecimalPlace is set first, because IsNumeric reads it: with no decimals the box
            // falls back to integer mode.
            this.DecimalPlace = Decimals;
            this.IsNumeric = IsNumeric;
            this.TabStop = TabStop;

            // IsNumeric here is the parameter, not the property. With 0 decimals, where the
            // property ends false, the box still gets "0" and right alignment. With 2 decimals,
            // this "0" replaces the "0.00" that the property setter wrote.
            if (IsNumeric)
            {
                this.Text = "0";
                this.TextAlign = HorizontalAlignment.Right;
            }
            else
            {
                this.Text = "";
                this.TextAlign = HorizontalAlignment.Left;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Subscribers to KeyPress run first, and KeyPress1 then sets Handled to stop
            // characters the mode does not allow.
            base.OnKeyPress(e);

            KeyPress1(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            Leave1(e);
        }
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            Enter1(e);
            // This is set after Enter1 so the next MouseClick selects all text instead of clearing
            // the selection.
            this.StartSelection = true;
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            TextChanged1(e);
        }

        private bool varIsMandatory = false;
        private bool varIsNumeric = false;
        private bool varIsInterger = false;
        private bool varIsPercentage = false;
        private int varDecimalPlace = 2;
        /// <summary>
        /// Minus is allowed by default. The mode setters switch it off for integers and on for
        /// numeric and percentage boxes.
        /// </summary>
        private bool varIsNegative = true;
        public bool IsMandatory
        {
            get { return varIsMandatory; }
            set { varIsMandatory = value; }
        }
        public bool IsNegative
        {
            get { return varIsNegative; }
            set { varIsNegative = value; }
        }
		public bool IsInteger
		{
			get { return varIsInterger; }
			// The mode setters call one another. Turning integer on switches percentage and
			// numeric off, and those setters set Text to "" and the length limit to 32767 before
			// this setter's IsNegative and alignment lines run. TextChanged1 then refills the
			// emptied text with "0", because the integer flag is already set.
			set { varIsInterger = value;
                if (varIsInterger == true)
                {
                    this.Text = "0";
                    this.MaxLength = 12;
                    IsPercentage = false;
                    IsNumeric = false;
                    IsNegative = false;
                    this.TextAlign = HorizontalAlignment.Right;
                }
                else
                {
                    this.Text = "";
                    this.MaxLength = 32767;
                    this.TextAlign = HorizontalAlignment.Left;
                }
            }
		}
		public bool IsPercentage
		{
			get { return varIsPercentage; }
			set { varIsPercentage = value;
			    // Turning percentage on also empties the text through the IsInteger and IsNumeric
			    // setters. TextChanged1 refills it with zero at DecimalPlace decimals, for example
			    // "0.00", because the percentage flag is already set.
			    if (varIsPercentage == true)
			    {
			        this.Text = "0.00";
					this.MaxLength = 6;
					IsInteger = false;
					IsNumeric = false;
                    IsNegative = true;
					this.TextAlign = HorizontalAlignment.Right;
			    }
			    else
			    {
			        this.Text = "";
			        this.MaxLength = 32767;
			        this.TextAlign = HorizontalAlignment.Left;
			    }
			}
		}
        public bool IsNumeric
        {
            get { return varIsNumeric; }
            set { 
                varIsNumeric = value;
                if (varIsNumeric == true)
                {
                    // PadRight fills ".0" out to DecimalPlace + 1 characters, so 2 places give
                    // "0.00", 4 give "0.0000" and 0 gives "0".
                    this.Text = "0" + (DecimalPlace > 0 ? ".0".PadRight(DecimalPlace + 1, '0') : "");
                    this.MaxLength = 12;
					IsPercentage = false;
                    // With 0 decimals, the IsInteger setter turns IsNumeric back off, so the box
                    // ends in integer mode with IsNumeric false. IsNegative ends true, because the
                    // next assignment runs after the IsInteger setter has cleared it.
                    if (DecimalPlace == 0)
                    {
                        IsInteger = true;
                    }
                    else
                    {
                        IsInteger = false;
                    }
                    IsNegative = true;
                    this.TextAlign = HorizontalAlignment.Right;
                }
                else
                {
                    this.Text = "";
                    this.MaxLength = 32767;
                    this.TextAlign = HorizontalAlignment.Left;
                }
            }
        }
        /// <summary>
        /// The value is only stored. Changing it does not reformat the text until IsNumeric is set
        /// again, focus leaves, or the text changes.
        /// </summary>
        public int DecimalPlace
        {
            get { return varDecimalPlace; }
            set { varDecimalPlace = value; }
        }


        private void Enter1(EventArgs e)
        {
        }
        private void Leave1(EventArgs e)
		{
				// Text that does not parse as a decimal in the current culture throws in
				// Convert.ToDecimal, and the empty catch leaves that text unchanged.
				try
				{
					if (IsPercentage)
					{
						// Math.Round without a mode rounds half to even, so at 2 places 12.345
						// becomes 12.34, unlike the away-from-zero rounding of numeric boxes.
						this.Text = Convert.ToString(Math.Round(Convert.ToDecimal(this.Text), varDecimalPlace));
						if (Convert.ToDecimal(this.Text) > Convert.ToDecimal(100))
						{
							// The value over 100 is kept, and Focus puts the caret back in the box
							// so it can be corrected.
							System.Windows.Forms.MessageBox.Show("Cannot Be More Than 100", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
							this.Focus();
						}
					}
                    if (varIsNumeric)
                    {
                        // Rounds away from zero, as TextChanged1 does: 2.345 becomes 2.35.
                        this.Text = Math.Round(Convert.ToDecimal(this.Text), varDecimalPlace, MidpointRounding.AwayFromZero).ToString();
                    }
				}
				catch
				{
				}
		}

        private void KeyPress1(KeyPressEventArgs e)
		{
            if (IsInteger)
            {
                int KeyValue = (int)e.KeyChar;
                // Only the ASCII digits 48 to 57 and backspace (8) pass. Every other character,
                // including minus and the decimal point, is swallowed.
                if (KeyValue < 58 && KeyValue > 47 || KeyValue == 8)
                {

                }
                else
                {
                    e.Handled = true;
                }
            }
            else if (IsNumeric)
            {
                int KeyValue = (int)e.KeyChar;

                // Codes 45 to 57, without 47, cover '-', '.' and the digits; code 45 is rejected
                // outright when negatives are off.
                if (!IsNegative && KeyValue == 45)
                {
                    e.Handled = true;
                }
                else if ((KeyValue < 58 && KeyValue >= 45 || KeyValue == 8) && KeyValue != 47)
                {
                }
                else
                {
                    e.Handled = true;
                }

                // A typed minus is not inserted where it was typed. It is added once at the front
                // of the text with the caret placed after it, and a second minus is swallowed.
                // Only when all the text is selected does the minus pass through and replace the
                // text.
                if (KeyValue == 45 && IsNegative)
                {
                    if (this.SelectionLength != this.Text.Length)
                    {
                        string ActualText = this.Text.ToString();
                        if (ActualText.Contains("-"))
                        {
                            e.Handled = true;
                        }
                        else
                        {
                            e.Handled = true;
                            this.Text = "-" + ActualText;
                            this.SelectionStart = 1;
                        }
                    }
                }
                // A second decimal point is swallowed unless all the text is selected, in which
                // case the typed point replaces it.
                if (KeyValue == 46)
                {
                    string ActualText = this.Text.ToString();
                    if (ActualText.Contains("."))
                    {
                        if (this.SelectionLength != this.Text.Length)
                        {
                            e.Handled = true;
                        }
                    }

                }
            }
            else if (IsPercentage)
            {
                int KeyValue = (int)e.KeyChar;

                // Percentage boxes accept '+' (43), '-' (45), '.', the digits and backspace.
                // Unlike numeric mode, a second '.' is blocked even when all the text is selected.
                if ((KeyValue < 58 && KeyValue > 45 || KeyValue == 43 || KeyValue == 45 || KeyValue == 8) && KeyValue != 47)
                {

                }
                else
                {
                    e.Handled = true;
                }

				if (KeyValue == 46)
				{
					string ActualText = this.Text.ToString();
					if (ActualText.Contains("."))
					{
						e.Handled = true;
					}
				}
            }
		}
        private void TextChanged1(EventArgs e)
		{
				try
				{
                    
                    // An emptied mode box is refilled with "0" for integers, or with zero at
                    // DecimalPlace decimals otherwise, and the text is selected so the next
                    // keystroke replaces it. Setting Text re-enters this method, which then stops
                    // because the text is no longer empty.
                    if ((IsNumeric || IsInteger || IsPercentage) && this.Text.Trim().Length == 0)
                    {
                        if (IsInteger)
                        {
                            this.Text = "0";
                        }
                        else
                        {
                            this.Text = "0" + (DecimalPlace > 0 ? ".0".PadRight(DecimalPlace + 1, '0') : "");
                        }
                        this.SelectAll();
                    }
                    // Rounding waits until the box is unfocused, so text is not rewritten while it
                    // is being typed. For example, text set to 2.345 from code or a binding, with
                    // 2 decimals, shows 2.35.
                    if (!this.Focused && IsNumeric && DecimalPlace > 0 && this.Text.Contains("."))
                    {
                        this.Text = Math.Round(Convert.ToDecimal(this.Text), DecimalPlace, MidpointRounding.AwayFromZero).ToString();
                    }
				}
				catch
				{
				}
        }

        private void BrironexTextBox_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.StartSelection)
            {
                this.SelectAll();
                this.StartSelection = false;
            }
            else
            {
                this.DeselectAll();
            }
        }

        private void BrironexTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the containing form unless that form is an MDI container.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Form f = this.FindForm();
                if (f != null)
                {
                    if (!f.IsMdiContainer)
                    {
                        f.Close();
                    }
                }
            }
        }

        private void BrironexTextBox_ReadOnlyChanged(object sender, EventArgs e)
        {
            // The text is only greyed; turning ReadOnly off again leaves the grey fore color in
            // place.
            if (this.ReadOnly)
            {
                this.ForeColor = System.Drawing.SystemColors.ControlDark;
            }            
        }

        private void BrironexTextBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Return moves focus forward to the next tab stop, wrapping and entering nested
            // containers. Multiline boxes are excluded so Return can still add new lines.
            if (e.KeyCode == Keys.Return && !this.Multiline)
            {
                e.Handled = true;
                Form f = this.FindForm();
                if (f != null)
                    f.SelectNextControl(this, true, true, true, true);
            }
        }

        /// <summary>
        /// The source's DataSource must be a DataTable holding BindingColumn, or the cast or lookup
        /// below throws before the binding is added.
        /// </summary>
        public void SetDataBinding(System.Windows.Forms.BindingSource BindingSource, string BindingColumn)
        {
            // Only decimal columns switch the box to numeric. IsNumeric is set before DecimalPlace
            // here, so its zero text uses whatever DecimalPlace already held.
            if (((DataTable)BindingSource.DataSource).Columns[BindingColumn].DataType == typeof(decimal))
            {
                IsNumeric = true;
                DecimalPlace = 2;
            }
            // OnPropertyChanged writes every Text change back to the column as it is typed, with
            // formatting off.
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", BindingSource, BindingColumn, false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BrironexTextBox
            // 
            this.Size = new System.Drawing.Size(107, 20);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.BrironexTextBox_MouseClick);
            this.ReadOnlyChanged += new System.EventHandler(this.BrironexTextBox_ReadOnlyChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BrironexTextBox_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BrironexTextBox_KeyUp);
            this.ResumeLayout(false);
        }
        #endregion

	}
}
