/*
 * Lets the user pick up to four grouping levels for parties (customer or vendor) and up to four
 * for products. The choices come back as comma-terminated strings in GroupByParty and
 * GroupByProduct. Load chooses the item lists from RptName and RptType and copies them into two
 * DataTables, where each row carries a flag meaning "already chosen". Opening a combo's list
 * rebuilds it: a refresh method flags the items the other combos hold, then a fill method offers
 * the rest under its level rules. OK turns the combo text into the two strings, and Cancel empties
 * them.
 */
namespace Dravevo.Reports
{
    using BrironexComboBox = Dravevo.Custom_Controls.BrironexComboBox;
    using C1.Win.C1List;
    using Custom_Controls;
    using BrironexForm = Dravevo.Custom_Controls.BrironexForm;
    using GeneralClass;
    using ZenroLor;
    using VelveMex;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Dravevo;

    public class frmGroupLevels : BrironexForm
    {
        /// <summary>
        /// These output fields are read by the caller after the dialog closes. Each stays "" unless
        /// OK is pressed with at least Level 1 of that side filled.
        /// </summary>
        public string GroupByParty = "";
        public string GroupByProduct = "";
        /// <summary>
        /// 'C' gives Customer wording. Any other value gives Vendor, including the '\0' left by the
        /// parameterless and string constructors.
        /// </summary>
        private char PartyType;
        /// <summary>
        /// Only 'W', 'C' and 'Q' are tested, in Load, where they select the shorter product list.
        /// </summary>
        private char RptType;
        /// <summary>
        /// Load compares this with fixed report titles using ordinary case-sensitive string
        /// equality. A title that differs in case or spacing gets the general layout.
        /// </summary>
        private string RptName;
        /// <summary>
        /// These are the source lists for the two tables. Load copies them row by row, so an item's
        /// array index becomes its row index.
        /// </summary>
        private string[] arrGroupByParty;
        private string[] arrGroupByProduct;
        private IContainer components;
        private BrironexButton btnCancel;
        private BrironexButton btnOK;
        private BrironexButton btnRefresh;
        private BrironexComboBox cboGrpCustByLevel1;
        private BrironexComboBox cboGrpCustByLevel2;
        private BrironexComboBox cboGrpCustByLevel3;
        private BrironexComboBox cboGrpCustByLevel4;
        /// <summary>
        /// The product combos are public and the party combos are private, so outside code can
        /// reach only the product side directly.
        /// </summary>
        public BrironexComboBox cboGrpProdByLevel1;
        public BrironexComboBox cboGrpProdByLevel2;
        public BrironexComboBox cboGrpProdByLevel3;
        public BrironexComboBox cboGrpProdByLevel4;
        /// <summary>
        /// The tables are created empty here. Load adds their Item and ItemSelectedLevel columns
        /// and then their rows.
        /// </summary>
        private DataTable dtGroupByParty = new DataTable();
        private DataTable dtGroupByProduct = new DataTable();
        private BrironexLabel lblGroupCustomer;
        private BrironexLabel lblGroupProduct;
        private BrironexLabel lblLevel1;
        private BrironexLabel lblLevel2;
        private BrironexLabel lblLevel3;
        private BrironexLabel lblLevel4;

        /// <summary>
        /// With this constructor RptName is null and RptType is '\0'. Load therefore takes the
        /// general branch: the five party items ending in Vendor, and the ten-item product list.
        /// </summary>
        public frmGroupLevels()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The three values are read only later, by Load and the list methods, so storing them
        /// before InitializeComponent does not affect the controls it builds.
        /// </summary>
        public frmGroupLevels(char PartyType, string RptName, char RptType)
        {
            this.PartyType = PartyType;
            this.RptName = RptName;
            this.RptType = RptType;
            this.InitializeComponent();
        }

        /// <summary>
        /// Here GetProductLevelGroup runs before Load. In Load, RptName then matches one of the
        /// product-only reports, or it falls through to the W/C/Q checks.
        /// </summary>
        public frmGroupLevels(string Report)
        {
            // InitializeComponent must run before GetProductLevelGroup, because that method sets
            // properties on the labels, combos and buttons created here.
            this.InitializeComponent();
            this.RptName = Report;
            this.GetProductLevelGroup();
        }

        /// <summary>
        /// Cancel clears both result strings, so a caller that reads them after the dialog closes
        /// gets no grouping.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.GroupByParty = "";
            this.GroupByProduct = "";
            base.Close();
        }

        /// <summary>
        /// OK builds both result strings from the current combo text before closing.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Both strings are rebuilt from the current text, so pressing OK right after Refresh
            // returns two empty strings.
            this.SetPartyGroupColumn();
            this.SetProductGroupColumn();
            base.Close();
        }

        /// <summary>
        /// Refresh clears only the displayed text. The selection flags are rebuilt the next time a
        /// list opens.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Only Text is cleared. The items already loaded into each list stay until the next
            // open rebuilds that list.
            this.cboGrpCustByLevel1.Text = "";
            this.cboGrpCustByLevel2.Text = "";
            this.cboGrpCustByLevel3.Text = "";
            this.cboGrpCustByLevel4.Text = "";
            this.cboGrpProdByLevel1.Text = "";
            this.cboGrpProdByLevel2.Text = "";
            this.cboGrpProdByLevel3.Text = "";
            this.cboGrpProdByLevel4.Text = "";
        }

        private void cboGrpCustByLevel1_Open(object sender, EventArgs e)
        {
            // Level 1 refills on every open and checks no other level.
            this.SetCustGroupByDropDown(this.cboGrpCustByLevel1);
        }

        /// <summary>
        /// Level 2 fills only when Level 1 has text. Otherwise the list keeps whatever it last
        /// held.
        /// </summary>
        private void cboGrpCustByLevel2_Open(object sender, EventArgs e)
        {
            if (this.cboGrpCustByLevel1.Text != "")
            {
                this.SetCustGroupByDropDown(this.cboGrpCustByLevel2);
            }
        }

        private void cboGrpCustByLevel3_Open(object sender, EventArgs e)
        {
            if ((this.cboGrpCustByLevel1.Text != "") && (this.cboGrpCustByLevel2.Text != ""))
            {
                this.SetCustGroupByDropDown(this.cboGrpCustByLevel3);
            }
        }

        private void cboGrpCustByLevel4_Open(object sender, EventArgs e)
        {
            if (((this.cboGrpCustByLevel1.Text != "") && (this.cboGrpCustByLevel2.Text != "")) && (this.cboGrpCustByLevel3.Text != ""))
            {
                this.SetCustGroupByDropDown(this.cboGrpCustByLevel4);
            }
        }

        private void cboGrpProdByLevel1_Open(object sender, EventArgs e)
        {
            this.SetProdGroupByDropDown(this.cboGrpProdByLevel1);
        }

        /// <summary>
        /// The product levels follow the same rule: a level fills only when every earlier level has
        /// text.
        /// </summary>
        private void cboGrpProdByLevel2_Open(object sender, EventArgs e)
        {
            if (this.cboGrpProdByLevel1.Text != "")
            {
                this.SetProdGroupByDropDown(this.cboGrpProdByLevel2);
            }
        }

        private void cboGrpProdByLevel3_Open(object sender, EventArgs e)
        {
            if ((this.cboGrpProdByLevel1.Text != "") && (this.cboGrpProdByLevel2.Text != ""))
            {
                this.SetProdGroupByDropDown(this.cboGrpProdByLevel3);
            }
        }

        private void cboGrpProdByLevel4_Open(object sender, EventArgs e)
        {
            if (((this.cboGrpProdByLevel1.Text != "") && (this.cboGrpProdByLevel2.Text != "")) && (this.cboGrpProdByLevel3.Text != ""))
            {
                this.SetProdGroupByDropDown(this.cboGrpProdByLevel4);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose call, not from a finalizer. The
            // base form then disposes its own controls.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void frmGroupLevels_Load(object sender, EventArgs e)
        {
            // str must equal the word SetCustGroupByDropDown derives from PartyType. That method
            // matches a combo's SelectedItem against it to recognise the party level.
            string str = "";
            if (this.PartyType == 'C')
            {
                this.lblGroupCustomer.Text = "Customer Selection";
                str = "Customer";
            }
            else
            {
                this.lblGroupCustomer.Text = "Vendor Selection";
                str = "Vendor";
            }
            // For this report the customer/vendor and product columns trade places: each label and
            // combo swaps its X with its counterpart, and Y is left unchanged.
            if (this.RptName == "Customer Product Wise Sales Report")
            {
                // With the designer positions, the labels swap X 0x117 (279) and 0x73 (115), and
                // each combo pair swaps X 0xfe (254) and 0x4f (79). This puts the party column on
                // the left while each row stays beside its Level label.
                int x = this.lblGroupCustomer.Location.X;
                this.lblGroupCustomer.Location = new Point(this.lblGroupProduct.Location.X, this.lblGroupCustomer.Location.Y);
                this.lblGroupProduct.Location = new Point(x, this.lblGroupProduct.Location.Y);
                int num2 = this.cboGrpCustByLevel1.Location.X;
                this.cboGrpCustByLevel1.Location = new Point(this.cboGrpProdByLevel1.Location.X, this.cboGrpCustByLevel1.Location.Y);
                this.cboGrpProdByLevel1.Location = new Point(num2, this.cboGrpProdByLevel1.Location.Y);
                int num3 = this.cboGrpCustByLevel2.Location.X;
                this.cboGrpCustByLevel2.Location = new Point(this.cboGrpProdByLevel2.Location.X, this.cboGrpCustByLevel2.Location.Y);
                this.cboGrpProdByLevel2.Location = new Point(num3, this.cboGrpProdByLevel2.Location.Y);
                int num4 = this.cboGrpCustByLevel3.Location.X;
                this.cboGrpCustByLevel3.Location = new Point(this.cboGrpProdByLevel3.Location.X, this.cboGrpCustByLevel3.Location.Y);
                this.cboGrpProdByLevel3.Location = new Point(num4, this.cboGrpProdByLevel3.Location.Y);
                int num5 = this.cboGrpCustByLevel4.Location.X;
                this.cboGrpCustByLevel4.Location = new Point(this.cboGrpProdByLevel4.Location.X, this.cboGrpCustByLevel4.Location.Y);
                this.cboGrpProdByLevel4.Location = new Point(num5, this.cboGrpProdByLevel4.Location.Y);
            }
            // These stock-style reports group by product only. GetProductLevelGroup hides the
            // party combos and replaces the product list, and the party list is left empty, so
            // dtGroupByParty gets no rows.
            if ((((this.RptName == "Stock Detail") || (this.RptName == "Stock Valuation")) || ((this.RptName == "Fast Moving Items") || (this.RptName == "Adjustment Report"))) || (((this.RptName == "Variation Sales") || (this.RptName == "Goods Expiry")) || ((this.RptName == "Margin Report") || (this.RptName == "Sales And Stock Statement"))))
            {
                this.GetProductLevelGroup();
                this.arrGroupByParty = new string[0];
            }
            else if (((this.RptType != 'W') && (this.RptType != 'C')) && (this.RptType != 'Q'))
            {
                // The party array runs from the broadest level to the narrowest, ending with the
                // party itself. SetCustGroupByDropDown uses each item's index in this array as its
                // value and relies on this order.
                this.arrGroupByParty = new string[] { "Region", "Area", "Station", "Locality", str };
                // "'Product'" with its quotes and plain "Product" are two separate items.
                // SetProductGroupColumn turns the quoted one into "Product" and the plain one into
                // "NameToDisplay".
                this.arrGroupByProduct = new string[] { "Tax Category", "Marketing Co.", "Manufacturing Co.", "Product Category", "Brand", "'Product'", "Size/Strength", "Product", "Batch/Color", "MRP/Lot" };
            }
            else
            {
                // This branch drops Tax Category and the detail items Size/Strength, Batch/Color
                // and MRP/Lot, and puts 'Product' last. The detail-only loop in
                // SetProdGroupByDropDown would therefore find no item to offer.
                this.arrGroupByParty = new string[] { "Region", "Area", "Station", "Locality", str };
                this.arrGroupByProduct = new string[] { "Marketing Co.", "Manufacturing Co.", "Product Category", "Brand", "Product", "'Product'" };
            }
            // ItemSelectedLevel is a flag: 1 means a combo already holds the item, 0 means it is
            // free. The refresh methods rewrite it from scratch every time a list opens.
            this.dtGroupByParty.Columns.Add("Item", typeof(string));
            this.dtGroupByParty.Columns.Add("ItemSelectedLevel", typeof(int));
            // Because of DefaultValue, each new row starts with 0, so the loops below need not set
            // the flag and it is never DBNull.
            this.dtGroupByParty.Columns["ItemSelectedLevel"].DefaultValue = 0;
            for (int i = 0; i < this.arrGroupByParty.Length; i++)
            {
                DataRow row = this.dtGroupByParty.NewRow();
                // Rows are added in array order, so a row's index equals its array index.
                // SetCustGroupByDropDown compares these indices to keep the levels in order.
                row["Item"] = this.arrGroupByParty[i].ToString();
                this.dtGroupByParty.Rows.Add(row);
            }
            // The product table is built the same way, even when the party array is empty.
            this.dtGroupByProduct.Columns.Add("Item", typeof(string));
            this.dtGroupByProduct.Columns.Add("ItemSelectedLevel", typeof(int));
            this.dtGroupByProduct.Columns["ItemSelectedLevel"].DefaultValue = 0;
            for (int j = 0; j < this.arrGroupByProduct.Length; j++)
            {
                DataRow row2 = this.dtGroupByProduct.NewRow();
                row2["Item"] = this.arrGroupByProduct[j].ToString();
                this.dtGroupByProduct.Rows.Add(row2);
            }
        }

        /// <summary>
        /// Sets up the product-only layout. It hides the party label and combos, replaces the
        /// product list, moves the buttons to Y 0x9a and shrinks the form to 300 x 0xdd.
        /// </summary>
        private void GetProductLevelGroup()
        {
            // This four-item list has no 'Product' and no detail items, so neither the quote
            // rewrite nor the detail-only rule in the product methods finds a match. Every step
            // assigns a fixed value, so running this from the string constructor and again from
            // Load leaves the same state.
            this.arrGroupByProduct = new string[] { "Prod. Catg", "Marketing Co.", "Brand", "Shelf No." };
            this.lblGroupCustomer.Visible = false;
            // Each product control is given its current location again, so the product label and
            // combos stay at their designer X values of 0x73 and 0x4f.
            this.lblGroupProduct.Location = new Point(this.lblGroupProduct.Location.X, this.lblGroupProduct.Location.Y);
            this.cboGrpCustByLevel1.Visible = false;
            this.cboGrpProdByLevel1.Location = new Point(this.cboGrpProdByLevel1.Location.X, this.cboGrpProdByLevel1.Location.Y);
            this.cboGrpCustByLevel2.Visible = false;
            this.cboGrpProdByLevel2.Location = new Point(this.cboGrpProdByLevel2.Location.X, this.cboGrpProdByLevel2.Location.Y);
            this.cboGrpCustByLevel3.Visible = false;
            this.cboGrpProdByLevel3.Location = new Point(this.cboGrpProdByLevel3.Location.X, this.cboGrpProdByLevel3.Location.Y);
            this.cboGrpCustByLevel4.Visible = false;
            this.cboGrpProdByLevel4.Location = new Point(this.cboGrpProdByLevel4.Location.X, this.cboGrpProdByLevel4.Location.Y);
            // Each button is 0x4b (75) wide. At X 20, 100 and 180 they leave 5-pixel gaps: 20 + 75
            // = 95 and 100 + 75 = 175.
            this.btnOK.Location = new Point(20, 0x9a);
            this.btnCancel.Location = new Point(100, 0x9a);
            this.btnRefresh.Location = new Point(180, 0x9a);
            // This sets the outer size to 300 x 221, narrower than the designer client area of
            // 0x1a5 x 0xb7 (421 x 183). The product combos end at 79 + 165 = 244, so they still
            // fit.
            base.Size = new Size(300, 0xdd);
        }

        /// <summary>
        /// In the designer layout the product combos sit at X 0x4f and the party combos at X 0xfe,
        /// in rows at Y 30, 0x3d, 0x5b and 0x76, with the buttons at Y 0x9a. TabIndex alternates
        /// product levels (0, 2, 4, 6) with party levels (1, 3, 5, 7), then OK, Cancel and Refresh.
        /// Every combo uses ';' as AddItemSeparator, which the party item format depends on, and
        /// each Open event goes to its own level's handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmGroupLevels));
            this.lblGroupCustomer = new BrironexLabel(this.components);
            this.lblGroupProduct = new BrironexLabel(this.components);
            this.lblLevel1 = new BrironexLabel(this.components);
            this.lblLevel2 = new BrironexLabel(this.components);
            this.lblLevel3 = new BrironexLabel(this.components);
            this.lblLevel4 = new BrironexLabel(this.components);
            this.cboGrpCustByLevel1 = new BrironexComboBox(this.components);
            this.cboGrpCustByLevel2 = new BrironexComboBox(this.components);
            this.cboGrpCustByLevel3 = new BrironexComboBox(this.components);
            this.cboGrpCustByLevel4 = new BrironexComboBox(this.components);
            this.cboGrpProdByLevel4 = new BrironexComboBox(this.components);
            this.cboGrpProdByLevel3 = new BrironexComboBox(this.components);
            this.cboGrpProdByLevel2 = new BrironexComboBox(this.components);
            this.cboGrpProdByLevel1 = new BrironexComboBox(this.components);
            this.btnOK = new BrironexButton(this.components);
            this.btnCancel = new BrironexButton(this.components);
            this.btnRefresh = new BrironexButton(this.components);
            ((ISupportInitialize) this.cboGrpCustByLevel1).BeginInit();
            ((ISupportInitialize) this.cboGrpCustByLevel2).BeginInit();
            ((ISupportInitialize) this.cboGrpCustByLevel3).BeginInit();
            ((ISupportInitialize) this.cboGrpCustByLevel4).BeginInit();
            ((ISupportInitialize) this.cboGrpProdByLevel4).BeginInit();
            ((ISupportInitialize) this.cboGrpProdByLevel3).BeginInit();
            ((ISupportInitialize) this.cboGrpProdByLevel2).BeginInit();
            ((ISupportInitialize) this.cboGrpProdByLevel1).BeginInit();
            base.SuspendLayout();
            this.lblGroupCustomer.AutoSize = true;
            this.lblGroupCustomer.Location = new Point(0x117, 7);
            this.lblGroupCustomer.Name = "lblGroupCustomer";
            this.lblGroupCustomer.Size = new Size(0x62, 13);
            this.lblGroupCustomer.TabIndex = 12;
            this.lblGroupCustomer.Text = "Customer Selection";
            this.lblGroupProduct.AutoSize = true;
            this.lblGroupProduct.Location = new Point(0x73, 7);
            this.lblGroupProduct.Name = "lblGroupProduct";
            this.lblGroupProduct.Size = new Size(0x5b, 13);
            this.lblGroupProduct.TabIndex = 11;
            this.lblGroupProduct.Text = "Product Selection";
            this.lblLevel1.AutoSize = true;
            this.lblLevel1.Location = new Point(14, 0x22);
            this.lblLevel1.Name = "lblLevel1";
            this.lblLevel1.Size = new Size(0x2a, 13);
            this.lblLevel1.TabIndex = 13;
            this.lblLevel1.Text = "Level 1";
            this.lblLevel2.AutoSize = true;
            this.lblLevel2.Location = new Point(14, 0x41);
            this.lblLevel2.Name = "lblLevel2";
            this.lblLevel2.Size = new Size(0x2a, 13);
            this.lblLevel2.TabIndex = 14;
            this.lblLevel2.Text = "Level 2";
            this.lblLevel3.AutoSize = true;
            this.lblLevel3.Location = new Point(14, 0x60);
            this.lblLevel3.Name = "lblLevel3";
            this.lblLevel3.Size = new Size(0x2a, 13);
            this.lblLevel3.TabIndex = 15;
            this.lblLevel3.Text = "Level 3";
            this.lblLevel4.AutoSize = true;
            this.lblLevel4.Location = new Point(14, 0x7b);
            this.lblLevel4.Name = "lblLevel4";
            this.lblLevel4.Size = new Size(0x2a, 13);
            this.lblLevel4.TabIndex = 0x10;
            this.lblLevel4.Text = "Level 4";
            this.cboGrpCustByLevel1.AddItemSeparator = ';';
            this.cboGrpCustByLevel1.AutoCompletion = true;
            this.cboGrpCustByLevel1.AutoDropDown = true;
            this.cboGrpCustByLevel1.Caption = "";
            this.cboGrpCustByLevel1.CaptionHeight = 0x11;
            this.cboGrpCustByLevel1.CharacterCasing = CharacterCasing.Normal;
            this.cboGrpCustByLevel1.CheckTextValidation = true;
            this.cboGrpCustByLevel1.ColumnCaptionHeight = 0x11;
            this.cboGrpCustByLevel1.ColumnFooterHeight = 0x11;
            this.cboGrpCustByLevel1.ColumnHeaders = false;
            this.cboGrpCustByLevel1.ContentHeight = 15;
            this.cboGrpCustByLevel1.DeadAreaBackColor = Color.Empty;
            this.cboGrpCustByLevel1.DropDownStyle = ComboStyleEnum.DropdownCombo;
            this.cboGrpCustByLevel1.EditorBackColor = SystemColors.Window;
            this.cboGrpCustByLevel1.EditorFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboGrpCustByLevel1.EditorForeColor = SystemColors.WindowText;
            this.cboGrpCustByLevel1.EditorHeight = 15;
            this.cboGrpCustByLevel1.FormattingEnabled = true;
            this.cboGrpCustByLevel1.Images.Add((Image) resources.GetObject("cboGrpCustByLevel1.Images"));
            this.cboGrpCustByLevel1.IsAlias = false;
            this.cboGrpCustByLevel1.ItemHeight = 15;
            this.cboGrpCustByLevel1.LimitToList = true;
            this.cboGrpCustByLevel1.Location = new Point(0xfe, 30);
            this.cboGrpCustByLevel1.MatchEntryTimeout = 0x7d0L;
            this.cboGrpCustByLevel1.MaxDropDownItems = 5;
            this.cboGrpCustByLevel1.MaxLength = 0x7fff;
            this.cboGrpCustByLevel1.MouseCursor = Cursors.Default;
            this.cboGrpCustByLevel1.Name = "cboGrpCustByLevel1";
            this.cboGrpCustByLevel1.RowDivider.Color = Color.DarkGray;
            this.cboGrpCustByLevel1.RowDivider.Style = LineStyleEnum.None;
            this.cboGrpCustByLevel1.RowSubDividerColor = Color.DarkGray;
            this.cboGrpCustByLevel1.SelectedItem = "";
            this.cboGrpCustByLevel1.Size = new Size(0xa5, 0x15);
            this.cboGrpCustByLevel1.SuperBack = true;
            this.cboGrpCustByLevel1.TabIndex = 1;
            this.cboGrpCustByLevel1.Open += new OpenEventHandler(this.cboGrpCustByLevel1_Open);
            this.cboGrpCustByLevel1.PropBag = resources.GetString("cboGrpCustByLevel1.PropBag");
            this.cboGrpCustByLevel2.AddItemSeparator = ';';
            this.cboGrpCustByLevel2.AutoCompletion = true;
            this.cboGrpCustByLevel2.AutoDropDown = true;
            this.cboGrpCustByLevel2.Caption = "";
            this.cboGrpCustByLevel2.CaptionHeight = 0x11;
            this.cboGrpCustByLevel2.CharacterCasing = CharacterCasing.Normal;
            this.cboGrpCustByLevel2.CheckTextValidation = true;
            this.cboGrpCustByLevel2.ColumnCaptionHeight = 0x11;
            this.cboGrpCustByLevel2.ColumnFooterHeight = 0x11;
            this.cboGrpCustByLevel2.ColumnHeaders = false;
            this.cboGrpCustByLevel2.ContentHeight = 15;
            this.cboGrpCustByLevel2.DeadAreaBackColor = Color.Empty;
            this.cboGrpCustByLevel2.DropDownStyle = ComboStyleEnum.DropdownCombo;
            this.cboGrpCustByLevel2.EditorBackColor = SystemColors.Window;
            this.cboGrpCustByLevel2.EditorFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboGrpCustByLevel2.EditorForeColor = SystemColors.WindowText;
            this.cboGrpCustByLevel2.EditorHeight = 15;
            this.cboGrpCustByLevel2.FormattingEnabled = true;
            this.cboGrpCustByLevel2.Images.Add((Image) resources.GetObject("cboGrpCustByLevel2.Images"));
            this.cboGrpCustByLevel2.IsAlias = false;
            this.cboGrpCustByLevel2.ItemHeight = 15;
            this.cboGrpCustByLevel2.LimitToList = true;
            this.cboGrpCustByLevel2.Location = new Point(0xfe, 0x3d);
            this.cboGrpCustByLevel2.MatchEntryTimeout = 0x7d0L;
            this.cboGrpCustByLevel2.MaxDropDownItems = 5;
            this.cboGrpCustByLevel2.MaxLength = 0x7fff;
            this.cboGrpCustByLevel2.MouseCursor = Cursors.Default;
            this.cboGrpCustByLevel2.Name = "cboGrpCustByLevel2";
            this.cboGrpCustByLevel2.RowDivider.Color = Color.DarkGray;
            this.cboGrpCustByLevel2.RowDivider.Style = LineStyleEnum.None;
            this.cboGrpCustByLevel2.RowSubDividerColor = Color.DarkGray;
            this.cboGrpCustByLevel2.SelectedItem = "";
            this.cboGrpCustByLevel2.Size = new Size(0xa5, 0x15);
            this.cboGrpCustByLevel2.SuperBack = true;
            this.cboGrpCustByLevel2.TabIndex = 3;
            this.cboGrpCustByLevel2.Open += new OpenEventHandler(this.cboGrpCustByLevel2_Open);
            this.cboGrpCustByLevel2.PropBag = resources.GetString("cboGrpCustByLevel2.PropBag");
            this.cboGrpCustByLevel3.AddItemSeparator = ';';
            this.cboGrpCustByLevel3.AutoCompletion = true;
            this.cboGrpCustByLevel3.AutoDropDown = true;
            this.cboGrpCustByLevel3.Caption = "";
            this.cboGrpCustByLevel3.CaptionHeight = 0x11;
            this.cboGrpCustByLevel3.CharacterCasing = CharacterCasing.Normal;
            this.cboGrpCustByLevel3.CheckTextValidation = true;
            this.cboGrpCustByLevel3.ColumnCaptionHeight = 0x11;
            this.cboGrpCustByLevel3.ColumnFooterHeight = 0x11;
            this.cboGrpCustByLevel3.ColumnHeaders = false;
            this.cboGrpCustByLevel3.ContentHeight = 15;
            this.cboGrpCustByLevel3.DeadAreaBackColor = Color.Empty;
            this.cboGrpCustByLevel3.DropDownStyle = ComboStyleEnum.DropdownCombo;
            this.cboGrpCustByLevel3.EditorBackColor = SystemColors.Window;
            this.cboGrpCustByLevel3.EditorFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboGrpCustByLevel3.EditorForeColor = SystemColors.WindowText;
            this.cboGrpCustByLevel3.EditorHeight = 15;
            this.cboGrpCustByLevel3.FormattingEnabled = true;
            this.cboGrpCustByLevel3.Images.Add((Image) resources.GetObject("cboGrpCustByLevel3.Images"));
            this.cboGrpCustByLevel3.IsAlias = false;
            this.cboGrpCustByLevel3.ItemHeight = 15;
            this.cboGrpCustByLevel3.LimitToList = true;
            this.cboGrpCustByLevel3.Location = new Point(0xfe, 0x5b);
            this.cboGrpCustByLevel3.MatchEntryTimeout = 0x7d0L;
            this.cboGrpCustByLevel3.MaxDropDownItems = 5;
            this.cboGrpCustByLevel3.MaxLength = 0x7fff;
            this.cboGrpCustByLevel3.MouseCursor = Cursors.Default;
            this.cboGrpCustByLevel3.Name = "cboGrpCustByLevel3";
            this.cboGrpCustByLevel3.RowDivider.Color = Color.DarkGray;
            this.cboGrpCustByLevel3.RowDivider.Style = LineStyleEnum.None;
            this.cboGrpCustByLevel3.RowSubDividerColor = Color.DarkGray;
            this.cboGrpCustByLevel3.SelectedItem = "";
            this.cboGrpCustByLevel3.Size = new Size(0xa5, 0x15);
            this.cboGrpCustByLevel3.SuperBack = true;
            this.cboGrpCustByLevel3.TabIndex = 5;
            this.cboGrpCustByLevel3.Open += new OpenEventHandler(this.cboGrpCustByLevel3_Open);
            this.cboGrpCustByLevel3.PropBag = resources.GetString("cboGrpCustByLevel3.PropBag");
            this.cboGrpCustByLevel4.AddItemSeparator = ';';
            this.cboGrpCustByLevel4.AutoCompletion = true;
            this.cboGrpCustByLevel4.AutoDropDown = true;
            this.cboGrpCustByLevel4.Caption = "";
            this.cboGrpCustByLevel4.CaptionHeight = 0x11;
            this.cboGrpCustByLevel4.CharacterCasing = CharacterCasing.Normal;
            this.cboGrpCustByLevel4.CheckTextValidation = true;
            this.cboGrpCustByLevel4.ColumnCaptionHeight = 0x11;
            this.cboGrpCustByLevel4.ColumnFooterHeight = 0x11;
            this.cboGrpCustByLevel4.ColumnHeaders = false;
            this.cboGrpCustByLevel4.ContentHeight = 15;
            this.cboGrpCustByLevel4.DeadAreaBackColor = Color.Empty;
            this.cboGrpCustByLevel4.DropDownStyle = ComboStyleEnum.DropdownCombo;
            this.cboGrpCustByLevel4.EditorBackColor = SystemColors.Window;
            this.cboGrpCustByLevel4.EditorFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboGrpCustByLevel4.EditorForeColor = SystemColors.WindowText;
            this.cboGrpCustByLevel4.EditorHeight = 15;
            this.cboGrpCustByLevel4.FormattingEnabled = true;
            this.cboGrpCustByLevel4.Images.Add((Image) resources.GetObject("cboGrpCustByLevel4.Images"));
            this.cboGrpCustByLevel4.IsAlias = false;
            this.cboGrpCustByLevel4.ItemHeight = 15;
            this.cboGrpCustByLevel4.LimitToList = true;
            this.cboGrpCustByLevel4.Location = new Point(0xfe, 0x76);
            this.cboGrpCustByLevel4.MatchEntryTimeout = 0x7d0L;
            this.cboGrpCustByLevel4.MaxDropDownItems = 5;
            this.cboGrpCustByLevel4.MaxLength = 0x7fff;
            this.cboGrpCustByLevel4.MouseCursor = Cursors.Default;
            this.cboGrpCustByLevel4.Name = "cboGrpCustByLevel4";
            this.cboGrpCustByLevel4.RowDivider.Color = Color.DarkGray;
            this.cboGrpCustByLevel4.RowDivider.Style = LineStyleEnum.None;
            this.cboGrpCustByLevel4.RowSubDividerColor = Color.DarkGray;
            this.cboGrpCustByLevel4.SelectedItem = "";
            this.cboGrpCustByLevel4.Size = new Size(0xa5, 0x15);
            this.cboGrpCustByLevel4.SuperBack = true;
            this.cboGrpCustByLevel4.TabIndex = 7;
            this.cboGrpCustByLevel4.Open += new OpenEventHandler(this.cboGrpCustByLevel4_Open);
            this.cboGrpCustByLevel4.PropBag = resources.GetString("cboGrpCustByLevel4.PropBag");
            this.cboGrpProdByLevel4.AddItemSeparator = ';';
            this.cboGrpProdByLevel4.AutoCompletion = true;
            this.cboGrpProdByLevel4.AutoDropDown = true;
            this.cboGrpProdByLevel4.Caption = "";
            this.cboGrpProdByLevel4.CaptionHeight = 0x11;
            this.cboGrpProdByLevel4.CharacterCasing = CharacterCasing.Normal;
            this.cboGrpProdByLevel4.CheckTextValidation = true;
            this.cboGrpProdByLevel4.ColumnCaptionHeight = 0x11;
            this.cboGrpProdByLevel4.ColumnFooterHeight = 0x11;
            this.cboGrpProdByLevel4.ColumnHeaders = false;
            this.cboGrpProdByLevel4.ContentHeight = 15;
            this.cboGrpProdByLevel4.DeadAreaBackColor = Color.Empty;
            this.cboGrpProdByLevel4.DropDownStyle = ComboStyleEnum.DropdownCombo;
            this.cboGrpProdByLevel4.EditorBackColor = SystemColors.Window;
            this.cboGrpProdByLevel4.EditorFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboGrpProdByLevel4.EditorForeColor = SystemColors.WindowText;
            this.cboGrpProdByLevel4.EditorHeight = 15;
            this.cboGrpProdByLevel4.FormattingEnabled = true;
            this.cboGrpProdByLevel4.Images.Add((Image) resources.GetObject("cboGrpProdByLevel4.Images"));
            this.cboGrpProdByLevel4.IsAlias = false;
            this.cboGrpProdByLevel4.ItemHeight = 15;
            this.cboGrpProdByLevel4.LimitToList = true;
            this.cboGrpProdByLevel4.Location = new Point(0x4f, 0x76);
            this.cboGrpProdByLevel4.MatchEntryTimeout = 0x7d0L;
            this.cboGrpProdByLevel4.MaxDropDownItems = 5;
            this.cboGrpProdByLevel4.MaxLength = 0x7fff;
            this.cboGrpProdByLevel4.MouseCursor = Cursors.Default;
            this.cboGrpProdByLevel4.Name = "cboGrpProdByLevel4";
            this.cboGrpProdByLevel4.RowDivider.Color = Color.DarkGray;
            this.cboGrpProdByLevel4.RowDivider.Style = LineStyleEnum.None;
            this.cboGrpProdByLevel4.RowSubDividerColor = Color.DarkGray;
            this.cboGrpProdByLevel4.SelectedItem = "";
            this.cboGrpProdByLevel4.Size = new Size(0xa5, 0x15);
            this.cboGrpProdByLevel4.SuperBack = true;
            this.cboGrpProdByLevel4.TabIndex = 6;
            this.cboGrpProdByLevel4.Open += new OpenEventHandler(this.cboGrpProdByLevel4_Open);
            this.cboGrpProdByLevel4.PropBag = resources.GetString("cboGrpProdByLevel4.PropBag");
            this.cboGrpProdByLevel3.AddItemSeparator = ';';
            this.cboGrpProdByLevel3.AutoCompletion = true;
            this.cboGrpProdByLevel3.AutoDropDown = true;
            this.cboGrpProdByLevel3.Caption = "";
            this.cboGrpProdByLevel3.CaptionHeight = 0x11;
            this.cboGrpProdByLevel3.CharacterCasing = CharacterCasing.Normal;
            this.cboGrpProdByLevel3.CheckTextValidation = true;
            this.cboGrpProdByLevel3.ColumnCaptionHeight = 0x11;
            this.cboGrpProdByLevel3.ColumnFooterHeight = 0x11;
            this.cboGrpProdByLevel3.ColumnHeaders = false;
            this.cboGrpProdByLevel3.ContentHeight = 15;
            this.cboGrpProdByLevel3.DeadAreaBackColor = Color.Empty;
            this.cboGrpProdByLevel3.DropDownStyle = ComboStyleEnum.DropdownCombo;
            this.cboGrpProdByLevel3.EditorBackColor = SystemColors.Window;
            this.cboGrpProdByLevel3.EditorFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboGrpProdByLevel3.EditorForeColor = SystemColors.WindowText;
            this.cboGrpProdByLevel3.EditorHeight = 15;
            this.cboGrpProdByLevel3.FormattingEnabled = true;
            this.cboGrpProdByLevel3.Images.Add((Image) resources.GetObject("cboGrpProdByLevel3.Images"));
            this.cboGrpProdByLevel3.IsAlias = false;
            this.cboGrpProdByLevel3.ItemHeight = 15;
            this.cboGrpProdByLevel3.LimitToList = true;
            this.cboGrpProdByLevel3.Location = new Point(0x4f, 0x5b);
            this.cboGrpProdByLevel3.MatchEntryTimeout = 0x7d0L;
            this.cboGrpProdByLevel3.MaxDropDownItems = 5;
            this.cboGrpProdByLevel3.MaxLength = 0x7fff;
            this.cboGrpProdByLevel3.MouseCursor = Cursors.Default;
            this.cboGrpProdByLevel3.Name = "cboGrpProdByLevel3";
            this.cboGrpProdByLevel3.RowDivider.Color = Color.DarkGray;
            this.cboGrpProdByLevel3.RowDivider.Style = LineStyleEnum.None;
            this.cboGrpProdByLevel3.RowSubDividerColor = Color.DarkGray;
            this.cboGrpProdByLevel3.SelectedItem = "";
            this.cboGrpProdByLevel3.Size = new Size(0xa5, 0x15);
            this.cboGrpProdByLevel3.SuperBack = true;
            this.cboGrpProdByLevel3.TabIndex = 4;
            this.cboGrpProdByLevel3.Open += new OpenEventHandler(this.cboGrpProdByLevel3_Open);
            this.cboGrpProdByLevel3.PropBag = resources.GetString("cboGrpProdByLevel3.PropBag");
            this.cboGrpProdByLevel2.AddItemSeparator = ';';
            this.cboGrpProdByLevel2.AutoCompletion = true;
            this.cboGrpProdByLevel2.AutoDropDown = true;
            this.cboGrpProdByLevel2.Caption = "";
            this.cboGrpProdByLevel2.CaptionHeight = 0x11;
            this.cboGrpProdByLevel2.CharacterCasing = CharacterCasing.Normal;
            this.cboGrpProdByLevel2.CheckTextValidation = true;
            this.cboGrpProdByLevel2.ColumnCaptionHeight = 0x11;
            this.cboGrpProdByLevel2.ColumnFooterHeight = 0x11;
            this.cboGrpProdByLevel2.ColumnHeaders = false;
            this.cboGrpProdByLevel2.ContentHeight = 15;
            this.cboGrpProdByLevel2.DeadAreaBackColor = Color.Empty;
            this.cboGrpProdByLevel2.DropDownStyle = ComboStyleEnum.DropdownCombo;
            this.cboGrpProdByLevel2.EditorBackColor = SystemColors.Window;
            this.cboGrpProdByLevel2.EditorFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboGrpProdByLevel2.EditorForeColor = SystemColors.WindowText;
            this.cboGrpProdByLevel2.EditorHeight = 15;
            this.cboGrpProdByLevel2.FormattingEnabled = true;
            this.cboGrpProdByLevel2.Images.Add((Image) resources.GetObject("cboGrpProdByLevel2.Images"));
            this.cboGrpProdByLevel2.IsAlias = false;
            this.cboGrpProdByLevel2.ItemHeight = 15;
            this.cboGrpProdByLevel2.LimitToList = true;
            this.cboGrpProdByLevel2.Location = new Point(0x4f, 0x3d);
            this.cboGrpProdByLevel2.MatchEntryTimeout = 0x7d0L;
            this.cboGrpProdByLevel2.MaxDropDownItems = 5;
            this.cboGrpProdByLevel2.MaxLength = 0x7fff;
            this.cboGrpProdByLevel2.MouseCursor = Cursors.Default;
            this.cboGrpProdByLevel2.Name = "cboGrpProdByLevel2";
            this.cboGrpProdByLevel2.RowDivider.Color = Color.DarkGray;
            this.cboGrpProdByLevel2.RowDivider.Style = LineStyleEnum.None;
            this.cboGrpProdByLevel2.RowSubDividerColor = Color.DarkGray;
            this.cboGrpProdByLevel2.SelectedItem = "";
            this.cboGrpProdByLevel2.Size = new Size(0xa5, 0x15);
            this.cboGrpProdByLevel2.SuperBack = true;
            this.cboGrpProdByLevel2.TabIndex = 2;
            this.cboGrpProdByLevel2.Open += new OpenEventHandler(this.cboGrpProdByLevel2_Open);
            this.cboGrpProdByLevel2.PropBag = resources.GetString("cboGrpProdByLevel2.PropBag");
            this.cboGrpProdByLevel1.AddItemSeparator = ';';
            this.cboGrpProdByLevel1.AutoCompletion = true;
            this.cboGrpProdByLevel1.AutoDropDown = true;
            this.cboGrpProdByLevel1.Caption = "";
            this.cboGrpProdByLevel1.CaptionHeight = 0x11;
            this.cboGrpProdByLevel1.CharacterCasing = CharacterCasing.Normal;
            this.cboGrpProdByLevel1.CheckTextValidation = true;
            this.cboGrpProdByLevel1.ColumnCaptionHeight = 0x11;
            this.cboGrpProdByLevel1.ColumnFooterHeight = 0x11;
            this.cboGrpProdByLevel1.ColumnHeaders = false;
            this.cboGrpProdByLevel1.ContentHeight = 15;
            this.cboGrpProdByLevel1.DeadAreaBackColor = Color.Empty;
            this.cboGrpProdByLevel1.DropDownStyle = ComboStyleEnum.DropdownCombo;
            this.cboGrpProdByLevel1.EditorBackColor = SystemColors.Window;
            this.cboGrpProdByLevel1.EditorFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboGrpProdByLevel1.EditorForeColor = SystemColors.WindowText;
            this.cboGrpProdByLevel1.EditorHeight = 15;
            this.cboGrpProdByLevel1.FormattingEnabled = true;
            this.cboGrpProdByLevel1.Images.Add((Image) resources.GetObject("cboGrpProdByLevel1.Images"));
            this.cboGrpProdByLevel1.IsAlias = false;
            this.cboGrpProdByLevel1.ItemHeight = 15;
            this.cboGrpProdByLevel1.LimitToList = true;
            this.cboGrpProdByLevel1.Location = new Point(0x4f, 30);
            this.cboGrpProdByLevel1.MatchEntryTimeout = 0x7d0L;
            this.cboGrpProdByLevel1.MaxDropDownItems = 5;
            this.cboGrpProdByLevel1.MaxLength = 0x7fff;
            this.cboGrpProdByLevel1.MouseCursor = Cursors.Default;
            this.cboGrpProdByLevel1.Name = "cboGrpProdByLevel1";
            this.cboGrpProdByLevel1.RowDivider.Color = Color.DarkGray;
            this.cboGrpProdByLevel1.RowDivider.Style = LineStyleEnum.None;
            this.cboGrpProdByLevel1.RowSubDividerColor = Color.DarkGray;
            this.cboGrpProdByLevel1.SelectedItem = "";
            this.cboGrpProdByLevel1.Size = new Size(0xa5, 0x15);
            this.cboGrpProdByLevel1.SuperBack = true;
            this.cboGrpProdByLevel1.TabIndex = 0;
            this.cboGrpProdByLevel1.Open += new OpenEventHandler(this.cboGrpProdByLevel1_Open);
            this.cboGrpProdByLevel1.PropBag = resources.GetString("cboGrpProdByLevel1.PropBag");
            this.btnOK.Location = new Point(0x5f, 0x9a);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x17);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new Point(0xb2, 0x9a);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x4b, 0x17);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnRefresh.Location = new Point(0x106, 0x9a);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(0x4b, 0x17);
            this.btnRefresh.TabIndex = 10;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x1a5, 0xb7);
            base.Controls.Add(this.btnRefresh);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOK);
            base.Controls.Add(this.cboGrpProdByLevel4);
            base.Controls.Add(this.cboGrpProdByLevel3);
            base.Controls.Add(this.cboGrpProdByLevel2);
            base.Controls.Add(this.cboGrpProdByLevel1);
            base.Controls.Add(this.cboGrpCustByLevel4);
            base.Controls.Add(this.cboGrpCustByLevel3);
            base.Controls.Add(this.cboGrpCustByLevel2);
            base.Controls.Add(this.cboGrpCustByLevel1);
            base.Controls.Add(this.lblLevel4);
            base.Controls.Add(this.lblLevel3);
            base.Controls.Add(this.lblLevel2);
            base.Controls.Add(this.lblLevel1);
            base.Controls.Add(this.lblGroupProduct);
            base.Controls.Add(this.lblGroupCustomer);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "frmGroupLevels";
            this.Text = "Report Grouping Option";
            base.Load += new EventHandler(this.frmGroupLevels_Load);
            ((ISupportInitialize) this.cboGrpCustByLevel1).EndInit();
            ((ISupportInitialize) this.cboGrpCustByLevel2).EndInit();
            ((ISupportInitialize) this.cboGrpCustByLevel3).EndInit();
            ((ISupportInitialize) this.cboGrpCustByLevel4).EndInit();
            ((ISupportInitialize) this.cboGrpProdByLevel4).EndInit();
            ((ISupportInitialize) this.cboGrpProdByLevel3).EndInit();
            ((ISupportInitialize) this.cboGrpProdByLevel2).EndInit();
            ((ISupportInitialize) this.cboGrpProdByLevel1).EndInit();
            base.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Marks every party item that any of the four party combos currently shows, so that an
        /// opening list can leave those items out. For example, Level1 = Region and Level2 = Area
        /// give the filter "Item = 'Region' OR Item = 'Area'".
        /// </summary>
        private void RefreshPartyTable()
        {
            // The flags are cleared first so that an item the user has since removed from a combo
            // becomes available again.
            for (int i = 0; i < this.dtGroupByParty.Rows.Count; i++)
            {
                this.dtGroupByParty.Rows[i]["ItemSelectedLevel"] = 0;
            }
            string filterExpression = "";
            if (this.cboGrpCustByLevel1.Text.ToString() != "")
            {
                // No party item contains a quote mark, so each one can sit inside single quotes as
                // it is.
                filterExpression = "Item = '" + this.cboGrpCustByLevel1.Text.ToString() + "'";
            }
            if (this.cboGrpCustByLevel2.Text.ToString() != "")
            {
                // Later levels append OR terms and empty levels are skipped. For example, Level1
                // empty and Level2 = Area gives just "Item = 'Area'".
                filterExpression = (filterExpression != "") ? (filterExpression + " OR Item = '" + this.cboGrpCustByLevel2.Text.ToString() + "'") : ("Item = '" + this.cboGrpCustByLevel2.Text.ToString() + "'");
            }
            if (this.cboGrpCustByLevel3.Text.ToString() != "")
            {
                filterExpression = (filterExpression != "") ? (filterExpression + " OR Item = '" + this.cboGrpCustByLevel3.Text.ToString() + "'") : ("Item = '" + this.cboGrpCustByLevel3.Text.ToString() + "'");
            }
            if (this.cboGrpCustByLevel4.Text.ToString() != "")
            {
                filterExpression = (filterExpression != "") ? (filterExpression + " OR Item = '" + this.cboGrpCustByLevel4.Text.ToString() + "'") : ("Item = '" + this.cboGrpCustByLevel4.Text.ToString() + "'");
            }
            // When all four combos are empty the filter stays blank, Select is not called, and
            // every item remains free.
            if (filterExpression != "")
            {
                // If two combos hold the same text, the repeated term still matches one row, which
                // is flagged once. The fill methods then skip flagged rows through their != 1
                // tests.
                foreach (DataRow row in this.dtGroupByParty.Select(filterExpression))
                {
                    row["ItemSelectedLevel"] = 1;
                }
            }
        }

        /// <summary>
        /// This is the product version of RefreshPartyTable, but it builds an IN list instead, e.g.
        /// "Item In ( 'Brand' , 'Product')".
        /// </summary>
        private void RefreshProductTable()
        {
            for (int i = 0; i < this.dtGroupByProduct.Rows.Count; i++)
            {
                this.dtGroupByProduct.Rows[i]["ItemSelectedLevel"] = 0;
            }
            string filterExpression = "";
            if (this.cboGrpProdByLevel1.Text.ToString() != "")
            {
                filterExpression = "Item In ( '" + this.cboGrpProdByLevel1.Text.ToString() + "'";
            }
            if (this.cboGrpProdByLevel2.Text.ToString() != "")
            {
                // The first non-empty level opens the IN list. An empty Level 1 with Level 2 =
                // Brand gives "Item In ('Brand')" once the closing parenthesis is added.
                filterExpression = (filterExpression != "") ? (filterExpression + " , '" + this.cboGrpProdByLevel2.Text.ToString() + "'") : ("Item In ('" + this.cboGrpProdByLevel2.Text.ToString() + "'");
            }
            if (this.cboGrpProdByLevel3.Text.ToString() != "")
            {
                filterExpression = (filterExpression != "") ? (filterExpression + " , '" + this.cboGrpProdByLevel3.Text.ToString() + "'") : ("Item In ( '" + this.cboGrpProdByLevel3.Text.ToString() + "'");
            }
            if (this.cboGrpProdByLevel4.Text.ToString() != "")
            {
                filterExpression = (filterExpression != "") ? (filterExpression + " , '" + this.cboGrpProdByLevel4.Text.ToString() + "'") : ("Item In ( '" + this.cboGrpProdByLevel4.Text.ToString() + "'");
            }
            if (filterExpression != "")
            {
                // The closing parenthesis is added only once, after the last non-empty level has
                // been appended.
                filterExpression = filterExpression + ")";
                // A DataTable expression needs an embedded quote doubled. The item 'Product' ends
                // up as ''Product'' inside its own quotes, so it is rewritten to '''Product''' so
                // that it matches the literal text 'Product'. The Contains check keeps an
                // already-tripled form from being widened again.
                if (!filterExpression.Contains("'''Product'''"))
                {
                    filterExpression = filterExpression.Replace("''Product''", "'''Product'''");
                }
                // Trace: Level1 'Product' and Level2 Brand give "Item In ( ''Product'' ,
                // 'Brand')", which is rewritten to "Item In ( '''Product''' , 'Brand')". Only the
                // quoted row and Brand are flagged, and the plain Product row stays free.
                foreach (DataRow row in this.dtGroupByProduct.Select(filterExpression))
                {
                    row["ItemSelectedLevel"] = 1;
                }
            }
        }

        /// <summary>
        /// Fills one party combo with items that are neither already chosen nor coarser than the
        /// levels above it. Which branch runs depends on the digit in the combo's Name, so the
        /// combo names must keep their level numbers.
        /// </summary>
        private void SetCustGroupByDropDown(BrironexComboBox cboGroupBy)
        {
            string str = "";
            if (this.PartyType == 'C')
            {
                str = "Customer";
            }
            else
            {
                str = "Vendor";
            }
            // The list is rebuilt on every open, so the current text is cleared first. The user
            // therefore re-picks this level each time its list opens.
            cboGroupBy.ClearItems();
            cboGroupBy.DataMode = DataModeEnum.AddItem;
            cboGroupBy.Text = "";
            // Text was cleared just above, so this combo's own earlier choice is not flagged and
            // appears in its list again. The other three combos' choices are left out.
            this.RefreshPartyTable();
            int num = 0;
            if (cboGroupBy.Name.Contains("1"))
            {
                // Level 1 offers each unflagged item in table order, with no ordering rule.
                for (num = 0; num < this.dtGroupByParty.Rows.Count; num++)
                {
                    if (SwilConvert.ToInt16(this.dtGroupByParty.Rows[num]["ItemSelectedLevel"]) != 1)
                    {
                        // Each item is added as "index;name", split on AddItemSeparator ';'.
                        // Column 0 holds the index and becomes the ValueMember; column 1 holds the
                        // name.
                        cboGroupBy.AddItem(num.ToString() + ";" + this.dtGroupByParty.Rows[num]["Item"].ToString());
                    }
                }
            }
            else if (cboGroupBy.Name.Contains("2"))
            {
                // Level 2 checks only Level 1. SelectedValue comes from the hidden index column,
                // for example "1" for Area.
                for (num = 0; num < this.dtGroupByParty.Rows.Count; num++)
                {
                    if (SwilConvert.ToInt16(this.dtGroupByParty.Rows[num]["ItemSelectedLevel"]) != 1)
                    {
                        // Only items after the level-1 choice are offered. For example, Level1 =
                        // Area (1) leaves Station, Locality and the party name. If Level1 is the
                        // party itself (index 4), every unchosen item is offered, which lets
                        // broader levels follow it.
                        if ((num > SwilConvert.ToInt64(this.cboGrpCustByLevel1.SelectedValue)) || (SwilConvert.ToString(this.cboGrpCustByLevel1.SelectedItem) == str))
                        {
                            cboGroupBy.AddItem(num.ToString() + ";" + this.dtGroupByParty.Rows[num]["Item"].ToString());
                        }
                    }
                }
            }
            else if (cboGroupBy.Name.Contains("3"))
            {
                // Example: Level1 = Region (0) and Level2 = Station (2) leave Locality (3) and the
                // party name (4) for Level 3, because an index must exceed both.
                for (num = 0; num < this.dtGroupByParty.Rows.Count; num++)
                {
                    if (SwilConvert.ToInt16(this.dtGroupByParty.Rows[num]["ItemSelectedLevel"]) != 1)
                    {
                        // The same rule is applied against both levels above.
                        if (((num > SwilConvert.ToInt64(this.cboGrpCustByLevel1.SelectedValue)) || (SwilConvert.ToString(this.cboGrpCustByLevel1.SelectedItem) == str)) && ((num > SwilConvert.ToInt64(this.cboGrpCustByLevel2.SelectedValue)) || (SwilConvert.ToString(this.cboGrpCustByLevel2.SelectedItem) == str)))
                        {
                            cboGroupBy.AddItem(num.ToString() + ";" + this.dtGroupByParty.Rows[num]["Item"].ToString());
                        }
                    }
                }
            }
            else if (cboGroupBy.Name.Contains("4"))
            {
                // Example: Level1 = the party (4), Level2 = Region (0), Level3 = Area (1). The
                // party test passes for Level1, the party row itself is flagged, and indices above
                // 0 and 1 leave Station (2) and Locality (3).
                for (num = 0; num < this.dtGroupByParty.Rows.Count; num++)
                {
                    if (SwilConvert.ToInt16(this.dtGroupByParty.Rows[num]["ItemSelectedLevel"]) != 1)
                    {
                        if (((num > SwilConvert.ToInt64(this.cboGrpCustByLevel1.SelectedValue)) || (SwilConvert.ToString(this.cboGrpCustByLevel1.SelectedItem) == str)) && ((num > SwilConvert.ToInt64(this.cboGrpCustByLevel2.SelectedValue)) || (SwilConvert.ToString(this.cboGrpCustByLevel2.SelectedItem) == str)))
                        {
                            // The same rule is applied again for level 3.
                            if ((num > SwilConvert.ToInt64(this.cboGrpCustByLevel3.SelectedValue)) || (SwilConvert.ToString(this.cboGrpCustByLevel3.SelectedItem) == str))
                            {
                                cboGroupBy.AddItem(num.ToString() + ";" + this.dtGroupByParty.Rows[num]["Item"].ToString());
                            }
                        }
                    }
                }
            }
            // The column setup runs only when at least one item was added. A list with every item
            // excluded has no columns to index.
            if (cboGroupBy.Columns.Count > 0)
            {
                cboGroupBy.DisplayMember = cboGroupBy.Splits[0].DisplayColumns[1].Name;
                cboGroupBy.ValueMember = cboGroupBy.Splits[0].DisplayColumns[0].Name;
                cboGroupBy.Splits[0].DisplayColumns[0].Visible = false;
                cboGroupBy.Splits[0].DisplayColumns[1].Visible = true;
                cboGroupBy.Splits[0].DisplayColumns[1].AutoSize();
                cboGroupBy.Splits[0].DisplayColumns[0].ColumnDivider.Style = LineStyleEnum.None;
                cboGroupBy.Splits[0].DisplayColumns[1].ColumnDivider.Style = LineStyleEnum.None;
                cboGroupBy.AutoSelect = true;
                cboGroupBy.Splits[0].DisplayColumns[0].ColumnDivider.Style = LineStyleEnum.None;
                cboGroupBy.Splits[0].DisplayColumns[0].AutoSize();
            }
        }

        /// <summary>
        /// Fills one product combo with the unchosen items. Once any earlier level holds
        /// Size/Strength, Batch/Color or MRP/Lot, the later levels offer only those three items.
        /// </summary>
        private void SetProdGroupByDropDown(BrironexComboBox cboGroupBy)
        {
            // As with the party lists, Text is cleared before RefreshProductTable, so this combo's
            // own earlier choice is not flagged and is offered again.
            cboGroupBy.ClearItems();
            cboGroupBy.DataMode = DataModeEnum.AddItem;
            cboGroupBy.Text = "";
            this.RefreshProductTable();
            if (cboGroupBy.Name.Contains("1"))
            {
                // Level 1 offers each unflagged product item in table order.
                for (int j = 0; j < this.dtGroupByProduct.Rows.Count; j++)
                {
                    if (SwilConvert.ToInt16(this.dtGroupByProduct.Rows[j]["ItemSelectedLevel"]) != 1)
                    {
                        // Product items are added without an index column, so each combo's value
                        // and its display text are the same string.
                        cboGroupBy.AddItem(this.dtGroupByProduct.Rows[j]["Item"].ToString());
                    }
                }
            }
            else if (cboGroupBy.Name.Contains("2"))
            {
                // SelectedItem is compared with == against string literals. This counts as a match
                // only when the object is the same interned string, unless the declared type
                // overloads ==.
                if (((this.cboGrpProdByLevel1.SelectedItem == "Size/Strength") || (this.cboGrpProdByLevel1.SelectedItem == "Batch/Color")) || (this.cboGrpProdByLevel1.SelectedItem == "MRP/Lot"))
                {
                    // Example, when this test passes: Level1 = Batch/Color flags that row, so
                    // Level 2 offers Size/Strength and then MRP/Lot, in table order.
                    for (int m = 0; m < this.dtGroupByProduct.Rows.Count; m++)
                    {
                        if (SwilConvert.ToInt16(this.dtGroupByProduct.Rows[m]["ItemSelectedLevel"]) != 1)
                        {
                            if (((SwilConvert.ToString(this.dtGroupByProduct.Rows[m]["Item"]) == "MRP/Lot") || (SwilConvert.ToString(this.dtGroupByProduct.Rows[m]["Item"]) == "Size/Strength")) || (SwilConvert.ToString(this.dtGroupByProduct.Rows[m]["Item"]) == "Batch/Color"))
                            {
                                cboGroupBy.AddItem(this.dtGroupByProduct.Rows[m]["Item"].ToString());
                            }
                        }
                    }
                }
                else
                {
                    // With no detail item above, every unflagged item is offered, detail items
                    // included.
                    for (int n = 0; n < this.dtGroupByProduct.Rows.Count; n++)
                    {
                        if (SwilConvert.ToInt16(this.dtGroupByProduct.Rows[n]["ItemSelectedLevel"]) != 1)
                        {
                            cboGroupBy.AddItem(this.dtGroupByProduct.Rows[n]["Item"].ToString());
                        }
                    }
                }
            }
            else if (cboGroupBy.Name.Contains("3"))
            {
                // Levels 1 and 2 are checked here. A detail item at either level restricts level 3
                // to the detail items.
                if (((((this.cboGrpProdByLevel1.SelectedItem == "Size/Strength") || (this.cboGrpProdByLevel1.SelectedItem == "Batch/Color")) || ((this.cboGrpProdByLevel1.SelectedItem == "MRP/Lot") || (this.cboGrpProdByLevel2.SelectedItem == "Size/Strength"))) || (this.cboGrpProdByLevel2.SelectedItem == "Batch/Color")) || (this.cboGrpProdByLevel2.SelectedItem == "MRP/Lot"))
                {
                    for (int num3 = 0; num3 < this.dtGroupByProduct.Rows.Count; num3++)
                    {
                        if (SwilConvert.ToInt16(this.dtGroupByProduct.Rows[num3]["ItemSelectedLevel"]) != 1)
                        {
                            if (((SwilConvert.ToString(this.dtGroupByProduct.Rows[num3]["Item"]) == "MRP/Lot") || (SwilConvert.ToString(this.dtGroupByProduct.Rows[num3]["Item"]) == "Size/Strength")) || (SwilConvert.ToString(this.dtGroupByProduct.Rows[num3]["Item"]) == "Batch/Color"))
                            {
                                cboGroupBy.AddItem(this.dtGroupByProduct.Rows[num3]["Item"].ToString());
                            }
                        }
                    }
                }
                else
                {
                    for (int num4 = 0; num4 < this.dtGroupByProduct.Rows.Count; num4++)
                    {
                        if (SwilConvert.ToInt16(this.dtGroupByProduct.Rows[num4]["ItemSelectedLevel"]) != 1)
                        {
                            cboGroupBy.AddItem(this.dtGroupByProduct.Rows[num4]["Item"].ToString());
                        }
                    }
                }
            }
            else if (cboGroupBy.Name.Contains("4"))
            {
                // Levels 1 to 3 are checked here in the same way.
                if ((((this.cboGrpProdByLevel1.SelectedItem == "Size/Strength") || (this.cboGrpProdByLevel1.SelectedItem == "Batch/Color")) || ((this.cboGrpProdByLevel1.SelectedItem == "MRP/Lot") || (this.cboGrpProdByLevel2.SelectedItem == "Size/Strength"))) || (((this.cboGrpProdByLevel2.SelectedItem == "Batch/Color") || (this.cboGrpProdByLevel2.SelectedItem == "MRP/Lot")) || ((this.cboGrpProdByLevel3.SelectedItem == "Size/Strength") || (this.cboGrpProdByLevel3.SelectedItem == "Batch/Color") || (this.cboGrpProdByLevel3.SelectedItem == "MRP/Lot"))))
                {
                    for (int num5 = 0; num5 < this.dtGroupByProduct.Rows.Count; num5++)
                    {
                        if (SwilConvert.ToInt16(this.dtGroupByProduct.Rows[num5]["ItemSelectedLevel"]) != 1)
                        {
                            if (((SwilConvert.ToString(this.dtGroupByProduct.Rows[num5]["Item"]) == "MRP/Lot") || (SwilConvert.ToString(this.dtGroupByProduct.Rows[num5]["Item"]) == "Size/Strength")) || (SwilConvert.ToString(this.dtGroupByProduct.Rows[num5]["Item"]) == "Batch/Color"))
                            {
                                cboGroupBy.AddItem(this.dtGroupByProduct.Rows[num5]["Item"].ToString());
                            }
                        }
                    }
                }
                else
                {
                    for (int num6 = 0; num6 < this.dtGroupByProduct.Rows.Count; num6++)
                    {
                        if (SwilConvert.ToInt16(this.dtGroupByProduct.Rows[num6]["ItemSelectedLevel"]) != 1)
                        {
                            cboGroupBy.AddItem(this.dtGroupByProduct.Rows[num6]["Item"].ToString());
                        }
                    }
                }
            }
            // AutoSelect is set even when no item was added.
            cboGroupBy.AutoSelect = true;
            // Product items form a single column, so column 0 is the one shown, and no
            // DisplayMember or ValueMember is assigned here.
            if (cboGroupBy.Columns.Count > 0)
            {
                cboGroupBy.Splits[0].DisplayColumns[0].ColumnDivider.Style = LineStyleEnum.None;
                cboGroupBy.Splits[0].DisplayColumns[0].AutoSize();
            }
            // Indexing Splits[0] here is not guarded by the Columns.Count check used above.
            cboGroupBy.Splits[0].HScrollBar.Style = ScrollBarStyleEnum.None;
        }

        /// <summary>
        /// Builds a comma-terminated list from the party levels, stopping at the first empty one.
        /// For example, Region, Area, (empty), Locality gives "Region,Area," and ignores Level 4.
        /// If Level 1 is empty, the result is "".
        /// </summary>
        private void SetPartyGroupColumn()
        {
            // The field is reset first so that a repeated OK does not append to an earlier result.
            this.GroupByParty = "";
            if (SwilConvert.ToString(this.cboGrpCustByLevel1.Text) != "")
            {
                this.GroupByParty = this.cboGrpCustByLevel1.Text + ",";
            }
            else
            {
                return;
            }
            if (SwilConvert.ToString(this.cboGrpCustByLevel2.Text) != "")
            {
                // Party text is copied as shown, so item names from Load, such as Region or
                // Customer, go straight into the list.
                this.GroupByParty = this.GroupByParty + this.cboGrpCustByLevel2.Text + ",";
            }
            else
            {
                return;
            }
            if (SwilConvert.ToString(this.cboGrpCustByLevel3.Text) != "")
            {
                this.GroupByParty = this.GroupByParty + this.cboGrpCustByLevel3.Text + ",";
            }
            else
            {
                return;
            }
            if (SwilConvert.ToString(this.cboGrpCustByLevel4.Text) != "")
            {
                this.GroupByParty = this.GroupByParty + this.cboGrpCustByLevel4.Text + ",";
            }
        }

        /// <summary>
        /// Builds the product column list in the same way, renaming two items. For example, Brand,
        /// Product, 'Product' gives "Brand,NameToDisplay,Product,".
        /// </summary>
        private void SetProductGroupColumn()
        {
            // The field is reset first, as in SetPartyGroupColumn.
            this.GroupByProduct = "";
            if (SwilConvert.ToString(this.cboGrpProdByLevel1.Text) != "")
            {
                // The quoted item is matched with its quote marks included, so "'Product'" and
                // "Product" are told apart here.
                if (SwilConvert.ToString(this.cboGrpProdByLevel1.Text) == "'Product'")
                {
                    // Level 1 assigns the value instead of appending it, which starts the string.
                    this.GroupByProduct = "Product,";
                }
                else if (SwilConvert.ToString(this.cboGrpProdByLevel1.Text) == "Product")
                {
                    this.GroupByProduct = "NameToDisplay,";
                }
                else
                {
                    this.GroupByProduct = this.cboGrpProdByLevel1.Text + ",";
                }
            }
            else
            {
                return;
            }
            // As on the party side, building stops at the first empty level. For example, Brand,
            // (empty), Product gives "Brand,".
            if (SwilConvert.ToString(this.cboGrpProdByLevel2.Text) != "")
            {
                if (SwilConvert.ToString(this.cboGrpProdByLevel2.Text) == "'Product'")
                {
                    this.GroupByProduct = this.GroupByProduct + "Product,";
                }
                else if (SwilConvert.ToString(this.cboGrpProdByLevel2.Text) == "Product")
                {
                    this.GroupByProduct = this.GroupByProduct + "NameToDisplay,";
                }
                else
                {
                    this.GroupByProduct = this.GroupByProduct + this.cboGrpProdByLevel2.Text + ",";
                }
            }
            else
            {
                return;
            }
            if (SwilConvert.ToString(this.cboGrpProdByLevel3.Text) != "")
            {
                if (SwilConvert.ToString(this.cboGrpProdByLevel3.Text) == "'Product'")
                {
                    this.GroupByProduct = this.GroupByProduct + "Product,";
                }
                else if (SwilConvert.ToString(this.cboGrpProdByLevel3.Text) == "Product")
                {
                    this.GroupByProduct = this.GroupByProduct + "NameToDisplay,";
                }
                else
                {
                    this.GroupByProduct = this.GroupByProduct + this.cboGrpProdByLevel3.Text + ",";
                }
            }
            else
            {
                return;
            }
            if (SwilConvert.ToString(this.cboGrpProdByLevel4.Text) != "")
            {
                if (SwilConvert.ToString(this.cboGrpProdByLevel4.Text) == "'Product'")
                {
                    this.GroupByProduct = this.GroupByProduct + "Product,";
                }
                else if (SwilConvert.ToString(this.cboGrpProdByLevel4.Text) == "Product")
                {
                    this.GroupByProduct = this.GroupByProduct + "NameToDisplay,";
                }
                else
                {
                    // Any other item, such as Tax Category or Size/Strength, passes through
                    // unchanged, with its spaces and slashes.
                    this.GroupByProduct = this.GroupByProduct + this.cboGrpProdByLevel4.Text + ",";
                }
            }
        }
    }
}
