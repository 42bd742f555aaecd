/*
 * Declares the product master form as a partial class built on frmBaseFormView. It holds fields
 * for the product editing controls (names, brand, rates, units, taxes, stock limits, dimensions,
 * status, attribute, location, lot, unique ID and photo grids), four web service proxies and a few
 * working values. Each constructor runs InitializeComponent, sets Tag (and, in one overload, the
 * inherited nUID or the caption), then calls CreateControls. InitializeComponent here sizes the
 * form and hooks the key handlers, and Dispose releases the components container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using ZenroLor;

namespace Dravevo.Inventory {

    public partial class ProductMaster : Dravevo.Base.frmBaseFormView {

        /// <summary>
        /// Created at the start of InitializeComponent and disposed in Dispose, so anything
        /// registered with it lives as long as the form.
        /// </summary>
        private IContainer components;

        private BrironexLabel lblCatgGroupName;

        private BrironexLabel lblCatgGroup;

        private BrironexButton btnPrintBarcode;

        private BrironexLabel lblLastModifiedByDisplay;

        private BrironexLabel lblProdLastModifiedBy;

        private BrironexLabel lblProdLastModifiedDt;

        private BrironexLabel lblModifiedDate;

        private BrironexLabel lblNameDisplay;

        private BrironexLabel lblName;

        /// <summary>
        /// Public, unlike most controls here, so code outside this class can reach the tab control
        /// directly.
        /// </summary>
        public BrironexTabControl tabProduct;

        private TabPage tcpProduct;

        private Dravevo.Custom_Controls.ddStockLoc ddLoc;

        private BrironexCheckBox chkPrintBarcode;

        private BrironexLinkLabel lnkGenerateAlias;

        private BrironexTrueDbGridNew dgLocation;

        private Dravevo.Custom_Controls.ddProdAttribute ddAttribute;

        private Dravevo.Custom_Controls.ddProdAttrCatg ddAttributeCatg;

        private BrironexGroupBox gbTax;

        private BrironexLabel lblTax1;

        private BrironexLabel lblTax2;

        private BrironexLabel lblTax1Display;

        private BrironexLabel lblTax2Display;

        private BrironexGroupBox gbRateUnit;

        private BrironexLabel brironexLabel9;

        private BrironexLabel brironexLabel8;

        private BrironexComboBox cboProdMRPSaleRtUnit;

        private BrironexLabel brironexLabel10;

        private BrironexComboBox cboProdPurRtUnit;

        private BrironexLabel brironexLabel11;

        private BrironexLabel lblProdMktGroup;

        private BrironexLabel lblProductNameEnter;

        private BrironexLabel lblNameToPrint;

        private BrironexLinkLabel lnkGenerateBarcode;

        private BrironexGroupBox gbProdStatus;

        private BrironexDateTimePicker dtpDiscDate;

        private BrironexRadioButton optDisContd;

        private BrironexRadioButton optProdContd;

        private BrironexGroupBox brironexGroupBox1;

        private BrironexTextBox txtUnit3;

        private BrironexTextBox txtUnit2;

        private BrironexTextBox txtUnit1;

        private BrironexLabel brironexLabel1;

        private BrironexLabel lblProdUnit2Display;

        private BrironexLabel lblProdUnit;

        private BrironexCheckBox chkSellLoose;

        private BrironexLabel lblContain1;

        private BrironexTextBox txtProdConv1;

        private BrironexTextBox txtProdConv2;

        private BrironexLabel brironexLabel4;

        private BrironexLabel brironexLabel5;

        private BrironexGroupBox gpProdOther;

        private BrironexTextBox txtDistributionRate;

        private BrironexLabel lblDistributionRate;

        private BrironexTextBox txtTradeRate;

        private BrironexLabel lblTradeRate;

        private BrironexTextBox txtProdMRP;

        private BrironexLabel lblProdMRP;

        private BrironexTextBox txtProdSaleRt;

        private BrironexLabel lblProdSaleRt;

        private BrironexTextBox txtProdPurRt;

        private BrironexLabel lblProdPurchaseRt;

        private BrironexLabel lblProdMfgGroup;

        private BrironexTextBox txtProdShelfNo;

        private BrironexTextBox txtProdMaxStock;

        private BrironexLabel lblShelfNo;

        private BrironexTextBox txtProdMinStock;

        private BrironexTextBox txtProdBarcode;

        private BrironexLabel lblProdMaxStock;

        private BrironexTextBox txtProdCaseLot;

        private BrironexLabel lblProdMinStock;

        private BrironexLabel lblProdBarcode;

        private BrironexLabel lblProdCaseLot;

        private BrironexTextBox txtProdAlias;

        private BrironexTextBox txtProdStrength;

        private BrironexLabel lblProdAlias;

        private BrironexLabel lblStrength;

        private BrironexTextBox txtProdName;

        private BrironexLabel lblBrandName;

        private BrironexLabel lblCategory;

        private BrironexTextBox txtProdBrand;

        private Dravevo.Custom_Controls.cboVendor cboProdMfgGroup;

        private BrironexLabel lblSymbol2;

        private BrironexLabel brironexLabel3;

        private BrironexLabel brironexLabel7;

        private BrironexGroupBox gbApplicable;

        private BrironexCheckBox chkKeepStock;

        private BrironexCheckBox ChkIsVirtual;

        private BrironexCheckBox chkProdBatch;

        private BrironexCheckBox chkProdColor;

        private BrironexCheckBox chkProdMfgDate;

        private BrironexCheckBox chkProdExpiry;

        private BrironexCheckBox chkProdUniqueID;

        private BrironexTextBox txtIncreaseSaleRt;

        private BrironexLabel lblIncreaseSalRate;

        private BrironexLabel lblByRs;

        private BrironexTextBox txtNameToPrint;

        private BrironexGroupBox gbProdDimension;

        private BrironexComboBox cboHeightUnit;

        private BrironexComboBox cboWeightUnit;

        private BrironexTextBox txtProdLength;

        private BrironexLabel lblProdWidth;

        private BrironexLabel lblProdLength;

        private BrironexLabel lblProdHeight;

        private BrironexTextBox txtProdWidth;

        private BrironexLabel lblProdWeight;

        private BrironexTextBox txtProdHeight;

        private BrironexTextBox txtProdWeight;

        private BrironexTrueDbGridNew dgProdAttribute;

        private OpenFileDialog dlgImage;

        private BrironexGroupBox brironexGroupBox2;

        private BrironexListBox lstWordList;

        private BrironexRichTextBox txtProdDesc;

        private TabPage tcpLotWiseDetail;

        private Dravevo.Custom_Controls.ddColor ddColor;

        private BrironexLabel lblUniqueIDForGrid;

        private BrironexButton btnAutoGenerateUniqueID;

        private BrironexTrueDbGridNew dgUniqueID;

        private Dravevo.Custom_Controls.ddStockLoc ddLocation;

        private BrironexTrueDbGridNew dgLoc;

        private Dravevo.Custom_Controls.ddVendor ddManufacture;

        /// <summary>
        /// Public like tabProduct, so the lot grid can be read or changed from outside the form.
        /// </summary>
        public BrironexTrueDbGridNew dgLot;

        private TabPage tcpPhoto;

        private BrironexButton btnRemoveImage;

        private BrironexGroupBox grpScanner;

        private BrironexButton btnGetImage;

        private BrironexButton btnPath;

        private PictureBox pctProduct;

        private BrironexTextBox txtPath;

        private Dravevo.Custom_Controls.cboProductCategory cboCategory;

        private Dravevo.Custom_Controls.cboMarketing cboProdMktGroup;

        private BrironexDateTimePicker dtpExpMfgDate;

        private Dravevo.Custom_Controls.cboProduct cboProduct;

        private BrironexLabel lblBestBefore;

        private BrironexNumericUpDown nudBestBefore;

        private Dravevo.Custom_Controls.cboDays cboBestBeforeUnit;

        /// <summary>
        /// A typed dataset from VelveMex.DataSets; no constructor in this file assigns it.
        /// </summary>
        private VelveMex.DataSets.dsProductMaster dsProduct;

        private string Word;

        private string imageFileName;

        /// <summary>
        /// PrevMktId, PrevMfg, PrevCatg, SalesTaxID and TopLocation have no initializer, so each
        /// starts at 0 on a new form.
        /// </summary>
        private long PrevMktId;

        private long PrevMfg;

        private long PrevCatg;

        private long SalesTaxID;

        private long TopLocation;

        /// <summary>
        /// Not created in InitializeComponent, so it stays null until something assigns it.
        /// </summary>
        private BackgroundWorker bgWorker;

        /// <summary>
        /// The five autocomplete collections also start null; none is built in this file's
        /// constructors.
        /// </summary>
        private AutoCompleteStringCollection objBrand;

        private AutoCompleteStringCollection objUnit;

        private AutoCompleteStringCollection objProduct;

        private AutoCompleteStringCollection objStrength;

        private AutoCompleteStringCollection objShelfID;

        private BrironexCheckBox chkAllowDecimalQty;

        private BrironexButton btnSKUDefinition;

        /// <summary>
        /// Public, so the purchase and sale tax code dropdowns can be reached by code outside this
        /// class.
        /// </summary>
        public Dravevo.Custom_Controls.ddTaxCode ddPTaxCode;

        public Dravevo.Custom_Controls.ddTaxCode ddSTaxCode;

        /// <summary>
        /// These four proxies are field initializers, so every ProductMaster instance builds its
        /// own set before any constructor body runs, whichever overload is used.
        /// </summary>
        private wsTrekkerWinServices.wsProductMaster objwsProductMaster = new wsTrekkerWinServices.wsProductMaster();

        private wsTrekkerWinServices.wsProdCategoryServices objWsProdCatg = new wsTrekkerWinServices.wsProdCategoryServices();

        private wsTrekkerWinServices.wsTaxMaster objwsTax = new wsTrekkerWinServices.wsTaxMaster();

        private wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();

        /// <summary>
        /// These three strings start as empty strings rather than null.
        /// </summary>
        private string printName = "";

        private string NameToDisplay = "";

        private string PrevBrand = "";

        /// <summary>
        /// Starts at zero as a decimal value, via the m suffix.
        /// </summary>
        private decimal OpQty = 0.0m;

        /// <summary>
        /// The references CheckReference reports for the product; empty means none, so it can be deleted.
        /// </summary>
        private string prodReferences = "";

        /// <summary>
        /// Parameterless entry point: Tag becomes the ProductMaster member of
        /// SystemClass.General.Master converted with SwilConvert.ToInt64, and nUID keeps whatever
        /// the base form gives it. Tag is set before CreateControls, so its value is already in
        /// place when that call runs.
        /// </summary>
        public ProductMaster() {
            this.InitializeComponent();
            this.Tag = SwilConvert.ToInt64(SystemClass.General.Master.ProductMaster);
            this.CreateControls();
        }

        /// <summary>
        /// Takes the tag from the caller and stores nUID in the inherited member before
        /// CreateControls runs, so both values are set by then.
        /// </summary>
        public ProductMaster(object Tag, long nUID) {
            this.InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            this.CreateControls();
        }

        /// <summary>
        /// Keeps the caller's tag but sets the caption to the fixed text Opening Stock Entry; the
        /// Text argument plays no part in the caption. The caption is set after
        /// InitializeComponent, which would otherwise leave it as ProductMaster.
        /// </summary>
        public ProductMaster(object Tag, string Text) {
            this.InitializeComponent();
            this.Tag = Tag;
            this.Text = "Opening Stock Entry";
            this.CreateControls();
        }

        /// <summary>
        /// Disposes the components container only when called with disposing true and after
        /// InitializeComponent has created it; base.Dispose runs in every case.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs first in every constructor. Layout is suspended while the form is set to a 950 by
        /// 650 client area, and with AutoScaleMode None the 9 by 16 AutoScaleDimensions cause no
        /// automatic scaling. ResumeLayout(false) followed by PerformLayout applies the layout once
        /// at the end. KeyDown and KeyUp are routed to ProductMaster_KeyDown and
        /// ProductMaster_KeyUp.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(9F, 16F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(950, 650);
            this.Name = "ProductMaster";
            this.Text = "ProductMaster";
            this.KeyDown += new KeyEventHandler(this.ProductMaster_KeyDown);
            this.KeyUp += new KeyEventHandler(this.ProductMaster_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
