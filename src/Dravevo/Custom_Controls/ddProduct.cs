/*
 * Builds a product drop-down on a C1 TrueDBGrid drop-down from the shared product DataSet held in
 * SystemClass.General.gbldsProduct. Each time the list opens, SetDropDown reads a LastUpdate stamp
 * from the database and compares it with the one stored on the shared set. It reloads through
 * wsProductList when the stamps differ, when the shared set is null, or on the first load. It then
 * narrows a private copy by stock location, discontinue date, category and virtual flag, puts a
 * ProdID -1 row on top and rebinds. The p-prefixed fields keep the last filter inputs so a repeat
 * open with the same inputs skips rebinding.
 */
using System;
using GeneralClass;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using System.Data.SqlClient;
using C1.Win.C1Sizer;
using SystemClass;
using wsTrekkerWinServices;
using VelveMex;


namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Summary description for ddProduct.
    /// </summary>
    public class ddProduct: ZenroLor.BrironexDropDown
    {
        /// <summary>
        /// Category filter; it is applied only when gblboolProdCatgWiseProdList is set and this
        /// value is nonzero.
        /// </summary>
        public  long FKProdCatgID = 0;
        /// <summary>
        /// Passed to wsStockLocGetID; that location's IsAllProduct flag decides whether products
        /// are filtered by location.
        /// </summary>
        public  long SerLocationID = 0;
        /// <summary>
        /// Products with Status 'D' and a DiscDate on or before this date are dropped from the
        /// list.
        /// </summary>
        public  DateTime TrnDate;
        /// <summary>
        /// Values used by the last filtering pass; SetDropDown compares them with the public fields
        /// to decide whether to filter again.
        /// </summary>
        long pFKProdCatgID = 0;
        long pLocationID = 0;
        /// <summary>
        /// Starts as default(DateTime), so the first pass with any other TrnDate counts as a date
        /// change.
        /// </summary>
        DateTime pTrnDate;
        /// <summary>
        /// Takes effect only when gblboolVirtualItem is also set.
        /// </summary>
        public bool ExcludeVirtualProd = false;
        
        /// <summary>
        /// SetDropDown calls wsGetAllProductForList and then reads gbldsProduct straight away.
        /// </summary>
        private wsProductList objwsProductList = new wsProductList();
        /// <summary>
        /// Forces a reload on the first SetDropDown even when the database and in-memory stamps
        /// match.
        /// </summary>
        private bool FirstTime = true;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Function  : To create an object of the dreived class.
        /// </summary>
        public ddProduct()
        {
            InitializeComponent();

            this.FirstTime = true;
            this.Name = "ddProduct" ;
            this.Size = new Size (408,117);
            // The control starts hidden at 408x117; SetDropDownSetting later widens it to 450
            // after binding.
            this.Visible = false;
        }


        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint (pe);
        }

        private void ddProduct_DropDownOpen(object sender, EventArgs e)
        {
            // The list is rebuilt on every open, so changes made to the filter fields since the
            // last open take effect here.
            this.SetDropDown();
            if (SystemClass.General.gblboolUseColForProdCatg)
            {
                // Turns per-row colouring in ddProduct_FetchRowStyle on or off according to the
                // global category-colour setting.
                this.FetchRowStyles = true;
            }
            else
            {
                this.FetchRowStyles = false;
            }
        }


        /// <summary>
        /// Function  : Open the master state for particular ProdID.
        /// </summary>
        public override void OpenMasterForm()
        {
            // Reads the current column's value at the current row. A leading "~" is stripped
            // before conversion, so "~125" and "125" both give 125.
            string stActiveCol = Convert.ToString(this.Columns[ this.Col ].CellValue( this.Row ));
            long nUID = 0;
            if (stActiveCol.StartsWith("~"))
            {
                nUID = SwilConvert.ToInt64(stActiveCol.Substring(1));
            }
            else
            {
                nUID = SwilConvert.ToInt64(stActiveCol);
            }
            // A positive ID opens that product in the master form. The -1 value belongs to the row
            // SetDropDown inserts on top, and it opens a blank form for a new product.
            if (nUID > 0)
            {
                Inventory.ProductMaster frmMast = new Dravevo.Inventory.ProductMaster((int)SystemClass.General.Master.Product, nUID);
                frmMast.ShowDialog();
            }
            else if (nUID == -1)
            {
                Inventory.ProductMaster frmMast = new Dravevo.Inventory.ProductMaster();
                frmMast.CloseForm = true;
                frmMast.ShowDialog();
                // Rebinds so a product just saved in the form can be found. The shared table is
                // checked first, before the row is searched in the bound table.
                SetDropDown();
                DataRow[] drN = SystemClass.General.gbldsProduct.Tables[0].Select("ProdID = '" + frmMast.nUID + "'");
                if (drN.Length > 0)
                {
                    // The index is taken from the bound, filtered table, whose rows and order may
                    // differ from the shared product table.
                    DataTable dtBound = ((DataSet)this.DataSource).Tables[0];
                    DataRow[] drB = dtBound.Select("ProdID = '" + frmMast.nUID + "'");
                    if (drB.Length > 0)
                        this.Row = dtBound.Rows.IndexOf(drB[0]);
                }
            }
        }

        /// <summary>
        /// Function  : Sets the dropdown. The data is from tblstock_mas, tblprodcatg_mas.
        /// </summary>
        public override void SetDropDown()
        {
            SetDropDown(false);
        }

        /// <summary>
        /// IsAll only chooses the caption of the ProdID -1 row: "--New--" when false, "--All
        /// Products--" when true.
        /// </summary>
        public void SetDropDown(bool IsAll)
        {
            this.Cursor = Cursors.WaitCursor;
            System.Data.DataSet dsTemp = new System.Data.DataSet();
            this.AllowColMove = true;
            this.AllowColSelect = true;

            // The base setup runs before the product data is bound.
            base.SetDropDown();
            Int64 ProdMasterDSLastUpdateInDB = 0;
            Int64 ProdMasterDSLastUpdateInDS = 0;
            bool boolDataChanged = false;
            if (SystemClass.General.gbldsProduct != null)
            {
                string[] stParaName = { "TableName", "PropertyName" };
                object[] stParaValue = { "tblProd_Mas", "LastUpdate" };
                
                // The database stamp for tblProd_Mas comes from the uspGetExtendedProperty
                // procedure. The in-memory stamp is stored in the shared DataSet's
                // ExtendedProperties.
                ProdMasterDSLastUpdateInDB = GeneralClass.SwilConvert.ToInt64(SystemClass.GlobalConnection.GetScallerValue("uspGetExtendedProperty", stParaName, stParaValue));
                ProdMasterDSLastUpdateInDS = GeneralClass.SwilConvert.ToInt64(SystemClass.General.gbldsProduct.ExtendedProperties["LastUpdate"]);
            }
            if (SystemClass.General.gbldsProduct == null || ProdMasterDSLastUpdateInDB!=ProdMasterDSLastUpdateInDS || this.FirstTime)
            {
                this.FirstTime = false;
                objwsProductList.wsGetAllProductForList();
                // Filtering works on a copy so rows removed below never leave the shared product
                // set.
                dsTemp = SystemClass.General.gbldsProduct.Copy();
                boolDataChanged = true;
            }

            if (SystemClass.General.gbldsProduct.Tables.Count > 0 )
            {
                // Location and category filtering runs when either value differs from the last
                // pass, or when the list was reloaded or the transaction date changed. Otherwise
                // dsTemp may still be empty here, and later steps fall back to a fresh copy.
                if (pLocationID != this.SerLocationID || FKProdCatgID != pFKProdCatgID || boolDataChanged || pTrnDate.Date != this.TrnDate.Date)
                {
                    pLocationID = this.SerLocationID;
                    pFKProdCatgID = FKProdCatgID;
                    wsTrekkerWinServices.wsStockLocation objSlocation = new wsStockLocation();
                    DataSet dsTemp1 = objSlocation.wsStockLocGetID(this.SerLocationID);
                    // When the location lookup returns no row, the location is treated as one that
                    // stocks all products.
                    bool boolIsAllProd = true;
                    if (dsTemp1 != null && dsTemp1.Tables.Count > 0 && dsTemp1.Tables[0].Rows.Count > 0)
                        boolIsAllProd = SwilConvert.ToBoolean(dsTemp1.Tables[0].Rows[0]["IsAllProduct"]);
                    if (boolIsAllProd)
                    {
                        if (dsTemp == null || dsTemp.Tables.Count == 0)
                        {
                            dsTemp = SystemClass.General.gbldsProduct.Copy();
                        }
                        boolDataChanged = true;
                    }
                    else
                    {
                        // The location ID is padded to 12 characters and matched anywhere inside
                        // FKLocationID. For example, ID 7 gives the filter FKLocationID Like '%7'
                        // followed by eleven spaces and '%'. Matching rows are sorted by Product.
                        string stLoc = SerLocationID.ToString().PadRight(12, ' ');
                        string stFilter = "FKLocationID Like '%" + stLoc + "%'";
                        DataRow[] drSels = SystemClass.General.gbldsProduct.Tables[0].Select(stFilter,"Product");
                        // Clone copies only the schema, so the table starts empty and takes only
                        // the matched rows.
                        dsTemp = SystemClass.General.gbldsProduct.Clone();

                        foreach (DataRow dr1 in drSels)
                        {
                            dsTemp.Tables[0].Rows.Add(dr1.ItemArray);
                        }
                        boolDataChanged = true;
                    }
                }


                // Runs after location filtering so that discontinued rows are removed from
                // whichever set that step left.
                if (pTrnDate.Date != this.TrnDate.Date || boolDataChanged)
                {
                    if (dsTemp == null || dsTemp.Tables.Count == 0)
                    {
                        dsTemp = SystemClass.General.gbldsProduct.Copy();
                    }

                    pTrnDate = this.TrnDate;
                    //hide product if Product Discontinue date is Less than Transaction date.
                    if (dsTemp.Tables.Count > 0 && dsTemp.Tables[0].Rows.Count > 0)
                    {
                        // Uses the first of the date's standard string formats in the filter. A
                        // null Status counts as 'C', so those rows are kept.
                        string stDiscon = "(IsNull(Status,'C')='D' And DiscDate <= '" + TrnDate.GetDateTimeFormats()[0] + "')";
                        DataRow[] drDis = dsTemp.Tables[0].Select(stDiscon);;
                        foreach (DataRow dRow1 in drDis)
                        {
                            dsTemp.Tables[0].Rows.Remove(dRow1);
                        }
                        boolDataChanged = true;
                    }
                }

                //To Check Weather Activation of Produuct Category Wise Product list or not
                if(SystemClass.General.gblboolProdCatgWiseProdList && this.FKProdCatgID != 0)
                {
                    // dsTemp2 holds a snapshot to select from, while dsTemp is cleared and
                    // refilled with only the rows that pass the category and date test.
                    DataSet dsTemp2;
                    if (dsTemp == null || dsTemp.Tables.Count == 0)
                    {
                        dsTemp2 = SystemClass.General.gbldsProduct.Copy();
                        dsTemp = SystemClass.General.gbldsProduct.Clone();
                    }
                    else
                    {
                        dsTemp2 = dsTemp.Copy();
                    }

                    if (dsTemp2.Tables.Count > 0 && dsTemp2.Tables[0].Rows.Count > 0)
                    {
                        DataRow[] drProd = dsTemp2.Tables[0].Select("FKProdCatgID = " + FKProdCatgID + "And ISNull(DiscDate,'TrnDate.GetDateTimeFormats()[0]')>='" + TrnDate.GetDateTimeFormats()[0] + "'");
                        dsTemp.Tables[0].Rows.Clear();
                        // Commits the cleared state so the table holds only the rows added next.
                        dsTemp.AcceptChanges();

                        foreach (DataRow dr2 in drProd)
                        {
                            dsTemp.Tables[0].Rows.Add(dr2.ItemArray);
                        }
                        boolDataChanged = true;
                    }
                }


                if (SystemClass.General.gblboolVirtualItem && this.ExcludeVirtualProd)
                {
                    if (dsTemp == null || dsTemp.Tables.Count == 0)
                    {
                        dsTemp = SystemClass.General.gbldsProduct.Copy();
                    }
                    if (dsTemp.Tables.Count > 0 && dsTemp.Tables[0].Rows.Count > 0)
                    {
                        // A null IsVirtual counts as 0, so only rows flagged 1 are removed.
                        DataRow[] drDis = dsTemp.Tables[0].Select("IsNull(IsVirtual,0) = 1");
                        foreach (DataRow dRow1 in drDis)
                        {
                            dsTemp.Tables[0].Rows.Remove(dRow1);
                        }
                        boolDataChanged = true;
                    }
                }
            }

            // Rebinding happens only when some step above produced a new list. Otherwise the grid
            // keeps its current binding and position.
            if (boolDataChanged)
            {
                // The -1 row is added at index 0 unless the first row already has ProdID -1, so a
                // reused list never gets a second one.
                if (dsTemp.Tables[0].Rows.Count == 0 || (dsTemp.Tables[0].Rows.Count > 0 && SwilConvert.ToInt64(dsTemp.Tables[0].Rows[0]["ProdID"]) != -1))
                {
                    DataRow dr = dsTemp.Tables[0].NewRow();
                    dr["ProdID"] = -1;
                    if (IsAll == false)
                        dr["Product"] = "--New--";
                    else
                        dr["Product"] = "--All Products--";
                    dsTemp.Tables[0].Rows.InsertAt(dr, 0);
                    dsTemp.Tables[0].AcceptChanges();
                }
                // Binding must come before SetDropDownSetting, which refers to columns that exist
                // only once the data is bound.
                this.SetDataBinding(dsTemp, dsTemp.Tables[0].TableName.ToString());
                SetDropDownSetting();
            }

            this.Cursor = Cursors.Default;
            
        }

        private void ddProduct_SelChange(object sender, CancelEventArgs e)
        {
            this.SetRow();
        }

        private void ddProduct_DropDownClose(object sender, EventArgs e)
        {
            this.SetRow();
        }


        /// <summary>
        /// Handles both SelChange and DropDownClose, and assumes DataSource is a DataSet.
        /// </summary>
        private void SetRow()
        {
            System.Data.DataSet dsTemp12 = (DataSet)this.DataSource;
            DataTable dt = dsTemp12.Tables[0];
            // Reselects the row whose ValueMember equals the text after "~", when one matches.
            if (dt.Rows.Count > 0 && this.Columns[this.ValueMember].Value.ToString().StartsWith("~"))
            {
                // Single quotes in the value are doubled so they stay literal inside the Select
                // filter.
                DataRow[] drN = dt.Select(this.ValueMember + " = '" + ((C1DataColumn)this.Columns[this.ValueMember]).Value.ToString().Substring(1).Replace("'", "''") + "'");
                if (drN.Length > 0)
                    this.Row = dt.Rows.IndexOf(drN[0]);
            }
        }


        /// <summary>
        /// ProdCatgColor is read as an ARGB integer; 0 leaves the default back colour. For example,
        /// -65536 (0xFFFF0000) gives opaque red. Row indexes beyond the bound table are skipped.
        /// </summary>
        private void ddProduct_FetchRowStyle(object sender, FetchRowStyleEventArgs e)
        {
            if (this.DataSource != null && ((DataSet)this.DataSource).Tables.Count > 0 && ((DataSet)this.DataSource).Tables[0].Columns.Contains("ProdCatgColor"))
            {
                if (((DataSet)this.DataSource).Tables[0].Rows.Count > e.Row)
                {
                    if (SwilConvert.ToInt32(((DataSet)this.DataSource).Tables[0].Rows[e.Row]["ProdCatgColor"]) != 0)
                        e.CellStyle.BackColor = Color.FromArgb(SwilConvert.ToInt32(((DataSet)this.DataSource).Tables[0].Rows[e.Row]["ProdCatgColor"]));
                }
            }
        }

        protected override void OnFilter(C1.Win.C1TrueDBGrid.FilterEventArgs e)
        {
            base.OnFilter(e);
        }

        protected override void OnFilterChange(EventArgs e)
        {
            base.OnFilterChange(e);
        }

        /// <summary>
        /// Runs only when columns exist. ValueTranslate makes a ProdID value show as its Product
        /// text. The helper columns used by the filters and by row colouring are hidden.
        /// </summary>
        private void SetDropDownSetting()
        {
            if (this.Columns.Count > 0)
            {
                this.DisplayMember = "Product";
                this.ValueMember = "ProdID";
                this.ValueTranslate = true;
                this.Width = 450;

                this.DisplayColumns["Product"].Width = 350;
                this.DisplayColumns["M.R.P."].Width = 80;

                UIGeneral.SetColumnSequence(this);
                this.ColumnHeaders = true;
                this.HeadingStyle.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
                this.DisplayColumns["ProdID"].Visible = false;
                this.DisplayColumns["ProdCatgColor"].Visible = false;
                this.DisplayColumns["FKProdCatgID"].Visible = false;
                this.DisplayColumns["DiscDate"].Visible = false;
                this.DisplayColumns["Status"].Visible = false;
                this.DisplayColumns["IsVirtual"].Visible = false;
                this.DisplayColumns["SalesTaxType"].Visible = false;
                this.DisplayColumns["PurchaseTaxType"].Visible = false;
            }
        }

        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if(components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddProduct));
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // CaptionStyle
            // 
            this.CaptionStyle = style1;
            // 
            // EvenRowStyle
            // 
            this.EvenRowStyle = style2;
            // 
            // FooterStyle
            // 
            this.FooterStyle = style3;
            // 
            // HeadingStyle
            // 
            this.HeadingStyle = style4;
            // 
            // HighLightRowStyle
            // 
            this.HighLightRowStyle = style5;
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            // 
            // OddRowStyle
            // 
            this.OddRowStyle = style6;
            // 
            // RecordSelectorStyle
            // 
            this.RecordSelectorStyle = style7;
            // 
            // RowDivider
            // 
            this.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            // 
            // Style
            // 
            this.Style = style8;
            this.ValueTranslate = true;
            this.SelChange += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.ddProduct_SelChange);
            this.FetchRowStyle += new C1.Win.C1TrueDBGrid.FetchRowStyleEventHandler(this.ddProduct_FetchRowStyle);
            this.DropDownClose += new System.EventHandler(this.ddProduct_DropDownClose);
            this.DropDownOpen += new System.EventHandler(this.ddProduct_DropDownOpen);
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
