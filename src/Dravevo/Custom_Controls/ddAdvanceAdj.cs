/*
 * Defines several grid drop-down lists built on SwilDropDown, plus one combo-box host. Each list
 * fills itself in one of four ways: a small fixed table built in code (ddType, ddPromoApplyOn,
 * ddCheckBox), a web-service lookup (ddTransactionSeries, ddLocality, ddGuestUser, ddBrand), a
 * dataset the caller binds (ddAdvanceAdj), or the UIGeneral.FillDropDown helper (ddLot). The
 * service-backed lists create their service object and key columns in SetddProperties. ddLocality
 * and ddBrand also grow a RecordCount window in SetData. The fixed lists turn on ValueTranslate,
 * so a bound cell shows a caption but stores a code.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services;
using System.Web.Services.Protocols;
using GeneralClass;
using C1.Win.C1TrueDBGrid;
using VelveMex;
using VelveMex.DataSets;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Fixed cost-type list: InDirectCost=0, Add=1, Less=2. The cell stores Type and shows TypeDef.
    /// </summary>
    public class ddType : SwilDropDown
    {
        /// <summary>
        /// Created by InitializeComponent. Each Dispose override in this file releases it only when
        /// it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Replaced by a new dataset on every AddItems call. It holds exactly one table, which
        /// SetDropDown reads as Tables[0].
        /// </summary>
        BrironexDataSet dsType;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call. On a finalizer pass, only the
            // base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates the container. This list sets no designer styles or PropBag, unlike
        /// ddLocality and ddTransactionSeries.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public ddType()
        {
            InitializeComponent();
            this.Name = "ddType";
            this.Size = new System.Drawing.Size(124, 118);
        }

        /// <summary>
        /// Builds the table "Type" with one row per cost type. The order the rows are added is the
        /// order they appear in the list.
        /// </summary>
        private void AddItems()
        {
            dsType = new BrironexDataSet();

            BrironexDataTable dtType = new BrironexDataTable();

            dtType.TableName = "Type";

            // Columns added without a type are string columns, so Type holds "0", "1" and "2", not
            // integers.
            dtType.Columns.Add("TypeDef");
            dtType.Columns.Add("Type");

            DataRow dr;

            dr = dtType.NewRow();

            dr = dtType.NewRow();
            dr["TypeDef"] = "InDirectCost";
            dr["Type"] = 0;

            dtType.Rows.Add(dr);

            dr = dtType.NewRow();
            dr["TypeDef"] = "Add";
            dr["Type"] = 1;

            dtType.Rows.Add(dr);

            dr = dtType.NewRow();
            dr["TypeDef"] = "Less";
            dr["Type"] = 2;

            dtType.Rows.Add(dr);

            // The table goes into the dataset last, after all three rows are in place.
            dsType.Tables.Add(dtType);
        }

        /// <summary>
        /// AddItems builds a new dataset on every call, so the list is rebuilt each time
        /// SetDropDown runs.
        /// </summary>
        public override void SetDropDown()
        {
            AddItems();

            // Binds straight to the one table AddItems just created. Earlier rows are dropped with
            // the old dataset.
            DataSource = dsType.Tables[0];

            ColumnCaptionHeight = -1;

            // Runs after DataSource is set, because only then does DisplayColumns contain a "Type"
            // column to hide.
            DisplayColumns["Type"].Visible = false;

            DisplayMember = "TypeDef";

            ValueMember = "Type";

            // ValueTranslate makes a bound cell show TypeDef while the stored value stays Type.
            ValueTranslate = true;

            FillOnKeyPress = false;
        }
    }

    /// <summary>
    /// Transaction-name list from the general web service. Needs SetddProperties, then SetDropDown.
    /// </summary>
    public class ddTransactionSeries : SwilDropDown
    {
        /// <summary>
        /// Null until SetddProperties runs.
        /// </summary>
        wsTrekkerWinServices.wsGeneralService objwsGeneral;

        DataSet dsTransactions;

        private System.ComponentModel.IContainer components;

        public ddTransactionSeries()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used when the list is placed on a designer surface that owns a component container.
        /// </summary>
        public ddTransactionSeries(System.ComponentModel.IContainer container)
        {
            // Adding to the container ties disposal to it.
            container.Add(this);
            InitializeComponent();
        }

        public override void SetddProperties()
        {

            // The base setup runs first, and the service object is created after it.
            base.SetddProperties();

            objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        }



        public override void SetDropDown()
        {
            // The base setup runs first, so the data binding below is applied after anything it
            // does.
            base.SetDropDown();

            // objwsGeneral is created in SetddProperties, so that must run before this or the call
            // fails on null.
            dsTransactions = objwsGeneral.wsGetTransactions();

            // Only the first table of the returned dataset is shown.
            DataSource = dsTransactions.Tables[0];

            DisplayMember = "TranName";

            ValueMember = "TranName";

            // Every column except TranName is hidden, and TranName serves as both the display
            // value and the stored value.
            for (int i = 0; i < this.DisplayColumns.Count; i++)
            {

                // Compares each grid column's bound field name, not its caption, so a renamed
                // caption does not change which column stays visible.
                if (this.DisplayColumns[i].DataColumn.DataField.ToString() != "TranName")
                {
                    DisplayColumns[i].Visible = false;
                }

            }

            // Sizes the one visible column to its contents.
            DisplayColumns["TranName"].AutoSize();
        }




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

        /// <summary>
        /// The row divider and the layout stored in the PropBag resource are applied between
        /// BeginInit and EndInit, so the grid loads them as one batch.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddTransactionSeries));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ddTransactionSeries
            // 
            this.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }




    }

    /// <summary>
    /// Lists advance entries from dsInvoice.AdvanceAdjList. dsInvoice must be assigned before
    /// SetDropDown, which binds to it directly.
    /// </summary>
    public class ddAdvanceAdj : SwilDropDown
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Supplied by the owning screen. SetDropDown dereferences it with no null check.
        /// </summary>
        public dsPurchase dsInvoice;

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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        public ddAdvanceAdj()
        {
            InitializeComponent();
            // The control name differs from the class name, so any lookup by name must use
            // "ddAdvAdj".
            this.Name = "ddAdvAdj";
            this.Size = new System.Drawing.Size(512, 150);
            // Starts hidden, as ddCheckBox does.
            this.Visible = false;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        public override void SetDropDown()
        {
            // Binds to the invoice dataset through the AdvanceAdjList table name, so the list
            // shows whatever rows that table holds at the time.
            this.SetDataBinding(dsInvoice, dsInvoice.AdvanceAdjList.TableName, false);

            this.DisplayMember = "EntryNo";
            this.ValueMember = "EntryNo";

            // These two id columns are required to exist in AdvanceAdjList, and are hidden.
            this.DisplayColumns["PKID"].Visible = false;
            this.DisplayColumns["FKSeriesID"].Visible = false;

            // EntryDate takes the application-wide date format held in SystemClass.General.
            this.Columns["EntryDate"].NumberFormat = SystemClass.General.gblstrDateFormat;

            FillOnKeyPress = false;
        }
    }

    /// <summary>
    /// Locality list tied to the LocalityMaster right and screen. Display and value both use the
    /// service's UniqueColumn.
    /// </summary>
    public class ddLocality : SwilDropDown
    {
        /// <summary>
        /// The same instance is also stored in objwsBase. SetData checks objwsBase but calls
        /// through this field.
        /// </summary>
        wsTrekkerWinServices.wsLocality objwsLocality;

        /// <summary>
        /// Set by the caller before SetData. Only values above 0 narrow the query.
        /// </summary>
        public long FKAreaID = 0;
        private System.ComponentModel.IContainer components;

        public ddLocality()
        {
            InitializeComponent();
            this.Name = "ddLocality";
            this.Size = new System.Drawing.Size(124, 118);
        }

        public override void SetddProperties()
        {
            // Tag holds the Locality value of the Master enum as an int.
            Tag = (int)SystemClass.General.Master.Locality;

            // Full type name of the master screen tied to this list.
            FormInfo = "Dravevo.CommonUI.LocalityMaster";

            objwsLocality = new wsTrekkerWinServices.wsLocality();

            objwsBase = objwsLocality;

            // dtList points at the service's own table. SetData ignores the service calls' return
            // values, so the list sees results only through this table.
            dtList = objwsLocality.dsLocalityList.Locality_Mas;

            // Taken from the service, so the list's key column follows whatever the service
            // reports.
            UniqueColumn = objwsLocality.UniqueColumn;

            DisplayMem = UniqueColumn;
            ValueMem = UniqueColumn;
        }

        public override void SetData()
        {
            // Paging: a reset starts over at Count rows, and otherwise the window grows by Count.
            // Example: with Count 50, calls give 50, 100, 150 until ResetRecordCount is set.
            if (ResetRecordCount)
            {
                RecordCount = Count;
            }
            else
            {
                RecordCount = RecordCount + Count;
            }

            // objwsBase is null until SetddProperties runs. In that case no service call is made,
            // but RecordCount above has already changed.
            if (objwsBase != null)
            {
                // A positive FKAreaID limits localities to that area, and 0 lists them all.
                if (FKAreaID > 0)
                {
                    // The requested row count is the grown RecordCount, not Count. With Count 50,
                    // the second call asks for 100 rows.
                    objwsLocality.wsGetLocalityData(Prefix, RecordCount, FKAreaID);
                }
                else
                {
                    objwsLocality.wsGetData(Prefix, RecordCount);
                }
            }

        }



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

        private void InitializeComponent()
        {
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddLocality));
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ddLocality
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
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }

    /// <summary>
    /// Guest-user list tied to the GuestUserMaster right and screen. Display and value both use the
    /// service's UniqueColumn.
    /// </summary>
    public class ddGuestUser : SwilDropDown
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Assigned in SetddProperties and shared with objwsBase. This class has no SetData
        /// override, so any paging comes from the base class.
        /// </summary>
        wsTrekkerWinServices.wsGuestUser objwsGuestUser;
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

        private void InitializeComponent()
        {
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddGuestUser));
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ddGuestUser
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
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        public ddGuestUser()
        {
            InitializeComponent();
            this.Name = "ddGuestUser";
            this.Size = new System.Drawing.Size(124, 118);
        }

        public override void SetddProperties()
        {
            // Tag holds the GuestUser value of the Master enum as an int.
            Tag = (int)SystemClass.General.Master.GuestUser;

            FormInfo = "Dravevo.Payroll.GuestUserMaster";

            objwsGuestUser = new wsTrekkerWinServices.wsGuestUser();

            objwsBase = objwsGuestUser;

            // The list reads the service's GuestUser_Mas table directly, as ddLocality reads
            // Locality_Mas.
            dtList = objwsGuestUser.dsGuestUserList.GuestUser_Mas;

            UniqueColumn = objwsGuestUser.UniqueColumn;

            DisplayMem = UniqueColumn;
            ValueMem = UniqueColumn;
        }
    }

    /// <summary>
    /// Promotion target list: Product, Marketing Group or Invoice Value.
    /// </summary>
    public class ddPromoApplyOn : SwilDropDown
    {

        /// <summary>
        /// Rebuilt by AddItems on every SetDropDown, as in ddType.
        /// </summary>
        BrironexDataSet dsPromoApplyOn;




        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public ddPromoApplyOn()
        {
            InitializeComponent();
            this.Name = "ddPromoApplyOn";
            this.Size = new System.Drawing.Size(124, 118);
        }

        private void AddItems()
        {
            dsPromoApplyOn = new BrironexDataSet();

            BrironexDataTable dtStyle = new BrironexDataTable();

            dtStyle.TableName = "PromoApplyOn";

            dtStyle.Columns.Add("PromoApplyOnDef");
            // Both columns are added untyped, so they are string columns.
            dtStyle.Columns.Add("PromoApplyOn");

            DataRow dr;

            dr = dtStyle.NewRow();

            dr = dtStyle.NewRow();
            dr["PromoApplyOnDef"] = "Product";
            // Stored in an untyped column, the chars become the strings "P", "M" and "I".
            dr["PromoApplyOn"] = 'P';

            dtStyle.Rows.Add(dr);

            dr = dtStyle.NewRow();
            dr["PromoApplyOnDef"] = "Marketing Group";
            dr["PromoApplyOn"] = 'M';

            dtStyle.Rows.Add(dr);

            dr = dtStyle.NewRow();
            dr["PromoApplyOnDef"] = "Invoice Value";
            dr["PromoApplyOn"] = 'I';

            dtStyle.Rows.Add(dr);

            dsPromoApplyOn.Tables.Add(dtStyle);
        }

        public override void SetDropDown()
        {
            AddItems();

            DataSource = dsPromoApplyOn.Tables[0];

            ColumnCaptionHeight = -1;

            // The code column is hidden, so only the captions are visible.
            DisplayColumns["PromoApplyOn"].Visible = false;

            DisplayMember = "PromoApplyOnDef";

            // A bound cell therefore stores "P", "M" or "I", and ValueTranslate shows the matching
            // caption.
            ValueMember = "PromoApplyOn";

            ValueTranslate = true;

            FillOnKeyPress = false;
        }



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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }


    }

    public class ddLot : SwilDropDown
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Set by the caller before SetDropDown.
        /// </summary>
        public long FKProdID = 0;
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public ddLot()
        {
            InitializeComponent();
            this.Name = "ddLot";
            this.Size = new System.Drawing.Size(124, 118);
        }

        /// <summary>
        /// Both branches read tblProdLot_Dtl through UIGeneral.FillDropDown with PKLotID. With
        /// FKProdID 12, the condition passed is "FKPRodID=12".
        /// </summary>
        public override void SetDropDown()
        {
            // A positive FKProdID limits lots to that product, and 0 lists every lot.
            if (FKProdID > 0)
                UIGeneral.FillDropDown(this, "tblProdLot_Dtl", "PKLotID", "PKLotID", "PKLotID", "FKPRodID=" + FKProdID);
            else
                UIGeneral.FillDropDown(this, "tblProdLot_Dtl", "PKLotID");
        }


    }

    public class ddCheckBox : SwilDropDown
    {

        private System.ComponentModel.IContainer components;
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// Shows how a cell is drawn: none, check box, cross box or radio button.
        /// </summary>
        public ddCheckBox()
        {
            InitializeComponent();
            this.Name = "ddCheckBox";
            this.Size = new System.Drawing.Size(124, 118);
            // Starts hidden, as ddAdvanceAdj does.
            Visible = false;
            // The list is rebuilt each time the drop-down opens.
            DropDownOpen+=new EventHandler(ddCheckBox_DropDownOpen);
        }

        public override void SetDropDown()
        {

            // A new table is made on every call, including each drop-down open, so the previous
            // DataSource is replaced rather than appended to.
            BrironexDataTable dtCheckBox = new BrironexDataTable();

            dtCheckBox.TableName = "dtCheckBox";

            // Unlike the other fixed lists, ValueMember is typed int, so stored values are 0 to 3,
            // not strings.
            dtCheckBox.Columns.Add("ValueMember", typeof(int));
            dtCheckBox.Columns.Add("DisplayMember", typeof(string));

            DataRow dr;

            dr = dtCheckBox.NewRow();
            dr["DisplayMember"] = "NoCheckBox";
            dr["ValueMember"] = 0;

            dtCheckBox.Rows.Add(dr);

            dr = dtCheckBox.NewRow();
            dr["DisplayMember"] = "CheckBox";
            dr["ValueMember"] = 1;

            dtCheckBox.Rows.Add(dr);
            dr = dtCheckBox.NewRow();
            dr["DisplayMember"] = "CrossBox";
            dr["ValueMember"] = 2;

            dtCheckBox.Rows.Add(dr);

            dr = dtCheckBox.NewRow();
            dr["DisplayMember"] = "RadioButton";
            dr["ValueMember"] = 3;

            dtCheckBox.Rows.Add(dr);


            // Bound to the table itself, not a dataset, so no Tables[0] lookup is needed.
            DataSource = dtCheckBox;
           

            DisplayMember = "DisplayMember";

            ValueMember = "ValueMember";
            ValueTranslate = true;

            // ExtendRightColumn stretches the last visible column, the caption, to the right edge
            // of the grid.
            ExtendRightColumn = true;
            DisplayColumns["ValueMember"].Visible = false;
            // With headers off and only one visible column, the list shows just the four captions.
            ColumnHeaders = false;
        }

        /// <summary>
        /// Left empty, so no master screen opens from this list.
        /// </summary>
        public override void OpenMasterForm()
        {

        }

        /// <summary>
        /// Wired in the constructor. It rebuilds the table each time the list opens.
        /// </summary>
        private void ddCheckBox_DropDownOpen(object sender, EventArgs e)
        {
            SetDropDown();
        }

    }

    public class ddBrand : SwilDropDown
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Created in SetddProperties. SetData calls it without a null check, so SetddProperties
        /// must run first.
        /// </summary>
        wsTrekkerWinServices.wsProduct objwsProduct;

        /// <summary>
        /// Passed to the brand query unchanged, including 0.
        /// </summary>
        public long FKProdCatgID = 0;
        public ddBrand()
        {
            InitializeComponent();
            this.Name = "ddBrand";
            this.Size = new System.Drawing.Size(124, 118);
        }

        public override void SetddProperties()
        {
            objwsProduct = new wsTrekkerWinServices.wsProduct();

            // Fixed to "Brand" here, rather than read from the service as ddLocality and
            // ddGuestUser do.
            UniqueColumn = "Brand";

            DisplayMem = UniqueColumn;
            ValueMem = UniqueColumn;
            // Brands come from products, so there is no "new" entry.
            IsNewRequired = false;
        }

        public override void SetData()
        {
            if (ResetRecordCount)
            {
                // Same paging as ddLocality. With Count 20, successive calls request 20, then 40,
                // then 60 rows.
                RecordCount = Count;
            }
            else
            {
                RecordCount = RecordCount + Count;
            }

            // Each call replaces dtList with the first table returned. FKProdCatgID is passed as
            // is, including 0.
            dtList = objwsProduct.wsGetAllBrand("Brand", Prefix, RecordCount, this.FKProdCatgID).Tables[0];
        }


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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }


    /// <summary>
    /// Ribbon combo host whose inner combo holds a cboNewEmployee.
    /// </summary>
    public class cboEmployeeHost : ZenroLor.BrironexComboBoxHost
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The cast requires the host's Control to be a ZenroLor.ComboBoxRibbon, or it throws. The
        /// cboNewEmployee is added before SetProperties applies the name, label, widths and
        /// visibility.
        /// </summary>
        public cboEmployeeHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            ((ZenroLor.ComboBoxRibbon)this.Control).Controls.Add(new cboNewEmployee());
            SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The constructor never calls InitializeComponent, so components stays null here and
            // only the base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            // 
            // cboEmployeeHost
            // 
        }
    }

}
