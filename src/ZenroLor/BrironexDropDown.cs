using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using C1.Win.C1TrueDBGrid;

namespace ZenroLor
{
    /// <summary>
    /// Grid-style lookup list. Project-specific subclasses supply columns, data and the master form
    /// through the virtual hooks below.
    /// </summary>
    public class BrironexDropDown : C1.Win.C1TrueDBGrid.C1TrueDBDropdown
    {
        public delegate void MyEventHandlerBeforeDropDownOpen(
                      Object sender, EventArgs e);

        public event MyEventHandlerBeforeDropDownOpen BeforeDropDownOpen;

        bool IsLimitToList = true;
        /// <summary>
        /// Set from the grid Bookmark each time the list closes, so it holds the row that was
        /// current when the list was last closed.
        /// </summary>
        public int LastRow = 0;
        bool IsDroppedDown = false;
        public string ListSP;
        /// <summary>
        /// Stays empty when the parameterless constructor is used, and becomes "%%" only through
        /// SetProperties.
        /// </summary>
        public string Prefix = "";
        public bool ResetRecordCount = true;
        public string FormInfo = "";
        public string IDColumn = "PKID";
        public string NewValue = "";
        public bool FillOnKeyPress = true;
        public bool OpenMasterOnNew = true;
        public bool IsNewRequired = true;

        
        /// <summary>
        /// Required for designer support
        /// </summary>
        public BrironexDropDown()
        {
            InitializeComponent();
            SetBaseProperties();
        }

        /// <summary>
        /// SetBaseProperties runs after SetProperties, so its MinimumSize of (0,100) applies on top
        /// of the caller's size.
        /// </summary>
        public BrironexDropDown(int width, int height, string Name, bool IsVisible)
        {
            InitializeComponent();
            SetProperties(width, height, Name, IsVisible);
            SetBaseProperties();
        }

        private void SetBaseProperties()
        {
            this.MinimumSize = new Size(0, 100);
            this.VScrollBar.Style = ScrollBarStyleEnum.Automatic;
            this.VisualStyle = VisualStyle.System;
        }

        public void SetProperties(int width, int height, string Name, bool IsVisible)
        {
            this.Name = Name;
            this.Size = new Size(width, height);
            this.Visible = IsVisible;
            Prefix = "%%";
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        public bool LimitToList
        {
            get
            {
                return IsLimitToList;
            }
            set
            {
                IsLimitToList = value;
            }
        }

        /// <summary>
        /// Read-only. Only the DropDownOpen and DropDownClose handlers change it.
        /// </summary>
        public bool DroppedDown
        {
            get
            {
                return IsDroppedDown;
            }

        }

        /// <summary>
        /// Method used to communicate with BEClass or other class to open master form.
        /// Child class must implement these methods after copying file.
        /// </summary>
        public virtual void OpenMasterForm()
        {

        }

        /// <summary>
        /// Method used to set default settings of dropdown of particular project. Method 
        /// MUST be implemented by child class and must lease all general settings common for all 
        /// dropdowns irrespective of project.
        /// </summary>
        public virtual void SetDefaultSettings()
        {

        }

        /// <summary>
        /// Method used to set columns of dropdown control. Method 
        /// MUST be implemented by child class and must lease all setting specific to each column
        /// in DropDown.
        /// </summary>
        public virtual void SetDropDown()
        {

        }

        /// <summary>
        /// Method used to set data of dropdown. Method 
        /// MUST be implemented by child class.
        /// </summary>
        public virtual void SetData()
        {
        }

        private void BrironexDropDown_DropDownClose(object sender, EventArgs e)
        {
            LastRow = this.Bookmark;
            IsDroppedDown = false;
        }

        /// <summary>
        /// BeforeDropDownOpen is raised before the resize, so a handler can reload the rows and
        /// RowCount reflects them. The height is 55 pixels per row, so 3 rows give 165. The new
        /// minimum of 50 and maximum of 200 are set after that height and replace the designer
        /// minimum of 100.
        /// </summary>
        private void BrironexDropDown_DropDownOpen(object sender, EventArgs e)
        {
            if (BeforeDropDownOpen != null)
                BeforeDropDownOpen(sender, e);
            try
            {
                this.Size =
                   new System.Drawing.Size(this.Size.Width, this.RowCount * 55);
                this.MinimumSize =
                    new System.Drawing.Size(this.Size.Width, 50);
                this.MaximumSize =
                    new System.Drawing.Size(this.Size.Width, 200);
                this.ExtendRightColumn = true;
            }
            catch { }
            // Set even when the resize throws, because any exception from it is swallowed.
            IsDroppedDown = true;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrironexDropDown));
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // BrironexDropDown
            // 
            this.CaptionStyle = style1;
            this.EvenRowStyle = style2;
            this.FooterStyle = style3;
            this.HeadingStyle = style4;
            this.HighLightRowStyle = style5;
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.OddRowStyle = style6;
            this.RecordSelectorStyle = style7;
            this.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.Style = style8;
            this.ValueTranslate = true;
            this.DropDownOpen += new System.EventHandler(this.BrironexDropDown_DropDownOpen);
            this.DropDownClose += new System.EventHandler(this.BrironexDropDown_DropDownClose);
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
