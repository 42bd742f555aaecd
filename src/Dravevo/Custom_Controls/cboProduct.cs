/*
 * Provides a product picker combo that can fill its drop-down list in three ways: active
 * non-virtual products, non-virtual products minus one excluded ID, or a product list filtered by
 * the typed prefix. SetWS runs from every constructor and creates the service proxies that
 * SetDropDown and GetSelectedProduct later use. When the user presses Enter or leaves the control,
 * the typed text is checked as a product or barcode. A match selects the product; a miss shows an
 * error and clears the text. After each list load, the stock columns take their captions from the
 * global unit names.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using GeneralClass;
using SystemClass;
using VelveMex.DataSets;

namespace Dravevo.Custom_Controls
{
    public partial class cboProduct : BrironexComboBox
    {
        /// <summary>
        /// All four service proxies are created in SetWS. The general service returns the two
        /// filtered lists, the product master also becomes objwsBase, the product service looks up
        /// barcodes, and the product list service feeds the default list and the by-ID list.
        /// </summary>
        wsTrekkerWinServices.wsGeneralService objwsGeneral;
        wsTrekkerWinServices.wsProductMaster objwsProduct;
        wsTrekkerWinServices.wsProductService objwsProductService;
        wsTrekkerWinServices.wsProductList objwsProductList;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// SetDropDown reads these switches. OnlyActualProduct is tested before PromotionProduct,
        /// so when both are true only the actual-product filter applies. ExcludeProduct is read
        /// only in the promotion filter. TrnDate (DBNull until set) and OnlyUniqueIDProducts are
        /// read only by the default product-list call.
        /// </summary>
        public bool OnlyActualProduct = false;
        public bool PromotionProduct = false;
        public bool OnlyUniqueIDProducts = false;
        public long ExcludeProduct = 0;
        public object TrnDate = DBNull.Value;
        
        public cboProduct()
        {
            InitializeComponent();
            SetWS();
        }

        /// <summary>
        /// Does what the default constructor does, and also sets OnlyUniqueIDProducts, which the
        /// default branch of SetDropDown passes to the product list service.
        /// </summary>
        public cboProduct(bool UniqueIDProds)
        {
            InitializeComponent();
            SetWS();
            OnlyUniqueIDProducts = UniqueIDProds;
        }

        /// <summary>
        /// Construct Combo With Given Value
        /// </summary>
        public cboProduct(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();

            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            LimitToList = false;
            SetWS();
        }

        /// <summary>
        /// Set-up shared by every constructor. The value column is always PKProdID, and the display
        /// column is whatever UniqueColumn the product master service reports.
        /// </summary>
        private void SetWS()
        {
            FormTag = 127;
            FormInfo = "Dravevo.Inventory.ProductMaster";
            objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
            objwsProduct = new wsTrekkerWinServices.wsProductMaster();
            objwsBase = objwsProduct;
            UniqueColumn = objwsProduct.UniqueColumn;
            DisplayMem = UniqueColumn;
            ValueMem = "PKProdID";
            objwsProductService = new wsTrekkerWinServices.wsProductService();
            objwsProductList = new wsTrekkerWinServices.wsProductList();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        public override void SetDropDown(string Prefix, int RecordCount)
        {
            // Only the first matching branch fills dtList. Each branch just replaces dtList, and
            // base.GetddList below builds the drop-down from it.
            if (OnlyActualProduct)
            {
                if (General.gblboolIsAliasInProdList)
                {
                    // Keeps rows whose IsVirtual is 0 or null (IsNull maps null to 0) and whose
                    // Status is 'C'. When the global alias setting is on, the call carries an
                    // extra "Alias" argument.
                    DataSet dsdd = objwsGeneral.wsGetList("tblProd_Mas", "PKProdID", "NameToDisplay", "Status", "IsNull(IsVirtual,0) = 0 And Status='C'", "Alias",true);
                    dtList = dsdd.Tables[0];
                }
                else
                {
                    DataSet dsdd = objwsGeneral.wsGetList("tblProd_Mas", "PKProdID", "NameToDisplay", "Status", "IsNull(IsVirtual,0) = 0 And Status='C'", true);
                    dtList = dsdd.Tables[0];
                }
            }
            else if (PromotionProduct)
            {
                if (General.gblboolIsAliasInProdList)
                {
                    // ExcludeProduct is appended to the filter text. For example, ExcludeProduct
                    // 15 gives "IsNull(IsVirtual,0) = 0 And PKProdID != 15".
                    DataSet dsdd = objwsGeneral.wsGetList("tblProd_Mas", "PKProdID", "NameToDisplay", "PKProdID", "IsNull(IsVirtual,0) = 0 And PKProdID != " + ExcludeProduct, "Alias", true);
                    dtList = dsdd.Tables[0];
                }
                else
                {
                    DataSet dsdd = objwsGeneral.wsGetList("tblProd_Mas", "PKProdID", "NameToDisplay", "PKProdID", "IsNull(IsVirtual,0) = 0 And PKProdID != " + ExcludeProduct, true);
                    dtList = dsdd.Tables[0];
                }
            }
            else
            {
                // Default list. The typed Prefix, TrnDate, RecordCount and OnlyUniqueIDProducts
                // are passed through; the zeros, false and empty string are passed as they stand.
                VelveMex.DataSets.dsListProduct dsprod = objwsProductList.wsGetProdList(Prefix, 0, 0, TrnDate, false, 0, RecordCount, "", OnlyUniqueIDProducts);
                dtList = dsprod.Tables[0];
            }
            base.GetddList();

            // Only StockInUnit1 is tested, but all four stock columns are then captioned, so a
            // list that has StockInUnit1 must also have the other three. An empty global unit name
            // falls back to the default: with gblstrUnit1 "" the captions become "Unit1" and
            // "Product Stock In Unit1".
            if (dtList.Columns.Contains("StockInUnit1"))
            {
                this.Columns["StockInUnit1"].Caption = General.gblstrUnit1 == "" ? "Unit1" : General.gblstrUnit1;
                this.Columns["StockInUnit2"].Caption = General.gblstrUnit2 == "" ? "Unit2" : General.gblstrUnit2;
                this.Columns["ProdStockInUnit1"].Caption = "Product Stock In " + (General.gblstrUnit1 == "" ? "Unit1" : General.gblstrUnit1);
                this.Columns["ProdStockInUnit2"].Caption = "Product Stock In " + (General.gblstrUnit2 == "" ? "Unit2" : General.gblstrUnit2);
            }
        }

        /// <summary>
        /// Loads a list holding only the product with this ID. The barcode path of
        /// GetSelectedProduct calls this before it sets SelectedValue.
        /// </summary>
        public override void SetDropDownByID(Int64 PKID)
        {
            VelveMex.DataSets.dsListProduct dsprod = objwsProductList.wsGetProdList(PKID);
            dtList = dsprod.Tables[0];
            
            base.GetddList();

            if (dtList.Columns.Contains("StockInUnit1"))
            {
                this.Columns["StockInUnit1"].Caption = General.gblstrUnit1 == "" ? "Unit1" : General.gblstrUnit1;
                this.Columns["StockInUnit2"].Caption = General.gblstrUnit2 == "" ? "Unit2" : General.gblstrUnit2;
                this.Columns["ProdStockInUnit1"].Caption = "Product Stock In " + (General.gblstrUnit1 == "" ? "Unit1" : General.gblstrUnit1);
                this.Columns["ProdStockInUnit2"].Caption = "Product Stock In " + (General.gblstrUnit2 == "" ? "Unit2" : General.gblstrUnit2);
            }
        }

        /// <summary>
        /// Validation runs on Leave and on Enter KeyUp, both wired in InitializeComponent. Pressing
        /// Enter and then leaving the control therefore validates the same text twice.
        /// </summary>
        private void ComboProduct_Leave(object sender, EventArgs e)
        {
            GetSelectedProduct();
        }

        /// <summary>
        /// If User Pressed Enter Try To Validate The Product
        /// </summary>
        void ComboProduct_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GetSelectedProduct();
            }
        }

        /// <summary>
        /// Validate The Typed Text And Select The Matching Product
        /// </summary>
        private void GetSelectedProduct()
        {
            // Empty text is never validated, so clearing the box leaves it empty without an error.
            if (this.Text != "")
            {
                long BarcodeProdID = 0;
                // ValidateProduct receives the current SelectedValue as a string plus the typed
                // text. It returns a product ID and can also fill BarcodeProdID through the ref
                // parameter.
                long SelectedProdID = UIGeneral.ValidateProduct(SwilConvert.ToInt64(SelectedValue).ToString(), this.Text, ref BarcodeProdID);

                // Zero from both results means no match. The message shows at most the first 30
                // characters of the text, so 45 typed characters show as 30. The text is then
                // cleared.
                if (SelectedProdID == 0 && BarcodeProdID == 0)
                {
                    SystemClass.GlobalError.Show("ValProd", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), MessageBoxButtons.OK);
                    this.Text = "";
                }
                else
                {
                    // A barcode hit takes precedence over SelectedProdID.
                    if (BarcodeProdID != 0)
                    {
                        dsProduct ds = new dsProduct();
                        objwsProductService.wsGetProductByBarcode(ds, SwilConvert.ToString(BarcodeProdID), 0, 0, 0, true, DateTime.Today);
                        // If the barcode lookup returns no product, the typed text and the current
                        // selection are left as they are.
                        if (ds.Product.Count > 0)
                        {
                            this.Text = SwilConvert.ToString(ds.Product[0].NameToDisplay);
                            // The list is reloaded with just this product before SelectedValue is
                            // assigned.
                            SetDropDownByID(ds.Product[0].PKID);
                            SelectedValue = SwilConvert.ToInt64(ds.Product[0].PKID);
                        }
                    }
                    else
                    {
                        this.SelectedValue = SelectedProdID;
                        // The name is read after SelectedValue is set, so it comes from the newly
                        // selected row.
                        this.Text = SwilConvert.ToString(Columns["NameToDisplay"].Value);
                    }
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cboProduct));
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this._dropDownList.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this._dropDownList.PropBag = resources.GetString("_dropDownList.PropBag");
            this.LimitToList = false;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ComboProduct_KeyUp);
            this.Leave += new System.EventHandler(this.ComboProduct_Leave);
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
