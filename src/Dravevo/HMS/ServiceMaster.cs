/*
 * Defines a grid-based master form that keeps service records in product datasets. CreateControls
 * binds the form to a product web-service object and its list and single-record datasets, creates
 * two dropdowns and wires three grid events. SetFormLoad then fills the unit list and attaches
 * both dropdowns to grid columns. ReadData sets column captions on the list table before the base
 * read, and FillDataTable loads remarks for the first product row. During editing, three columns
 * are blocked from direct entry, and AfterColumnUpdate copies global defaults or the chosen
 * dropdown row's values into the current record.
 */
using System.Data;

namespace Dravevo.HMS
{
    public partial class ServiceMaster : Dravevo.Base.frmBaseFormView
    {
        /// <summary>
        /// The same dataset instances are assigned to dsBase and dsBaseList in CreateControls, so
        /// changes made through either name reach the same data.
        /// </summary>
        private VelveMex.DataSets.dsProductMaster dsService;
        private VelveMex.DataSets.dsProductMaster dsServiceList;
        /// <summary>
        /// Replaced by a new DataSet on every FillUnit call, not cleared and refilled.
        /// </summary>
        private DataSet dsUnit;
        private Custom_Controls.ddProductCategory ddServCatg;
        private ZenroLor.BrironexDropDown ddUnit;

        /// <summary>
        /// Both constructors set FormInfo and then call CreateControls, so the service object and
        /// datasets exist before any load or read runs.
        /// </summary>
        public ServiceMaster()
        {
            InitializeComponent();
            FormInfo = "Dravevo.HMS.frmServiceMaster";
            CreateControls();
        }

        /// <summary>
        /// The stored Tag is later converted with ToInt64 and passed twice to wsGetRemark in
        /// FillDataTable.
        /// </summary>
        public ServiceMaster(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            FormInfo = "Dravevo.HMS.frmServiceMaster";
            CreateControls();
        }
        /// <summary>
        /// This Method creates the controls
        /// </summary>
        public override void CreateControls()
        {
            // Must be assigned first, because the next three lines cast it to read its datasets
            // and UniqueColumn.
            this.objwsBase = new wsTrekkerWinServices.wsProductMaster();
            // A chained assignment: dsBaseList and dsServiceList end up pointing to the same
            // product list dataset.
            this.dsBaseList = dsServiceList = ((wsTrekkerWinServices.wsProductMaster)objwsBase).dsProductList;
            this.dsBase = dsService = ((wsTrekkerWinServices.wsProductMaster)objwsBase).dsProduct;
            UniqueColumn = objwsBase.UniqueColumn;
            // The dropdowns are created and added to gbBase here, but they get data and grid
            // bindings only in SetFormLoad.
            ddServCatg = new Custom_Controls.ddProductCategory();
            ddUnit = new ZenroLor.BrironexDropDown();
            gbBase.Controls.Add(ddServCatg);
            gbBase.Controls.Add(ddUnit);
            // These three handlers hold all of the form's column-level edit logic.
            dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgName_AfterColumnUpdate);
            dgName.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgName_BeforeColumnEdit);
            dgName.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(dgName_ButtonClick);
        }

        /// <summary>
        /// FillUnit runs before ddUnit is attached, so the unit dropdown already has its rows and
        /// display settings when the grid binds it.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            FillUnit();
            ddServCatg.SetDropDown();
            // Binds the Category and MRPSaleRateUnitDesc columns to the two dropdowns.
            // AfterColumnUpdate reads the selected dropdown row for these same two fields.
            dgName.SetDropDown(ddServCatg, "Category");
            dgName.SetDropDown(ddUnit, "MRPSaleRateUnitDesc");
        }
        /// <summary>
        /// Method to Read the data from database tables to dataset
        /// </summary>
        public override void ReadData()
        {
            // for Caption
            dsServiceList.Product.NameToPrintColumn.Caption = "NameToPrint/L";
            // Every caption except NameToPrint gets the suffix "/N"; NameToPrint gets "/L". All
            // captions are set before base.ReadData runs.
            dsServiceList.Product.BrandColumn.Caption = "Brand/N";
            dsServiceList.Product.StrengthColumn.Caption = "Strength/N";
            dsServiceList.Product.ProdConv1Column.Caption = "ProdConv1/N";
            dsServiceList.Product.Unit1Column.Caption = "Unit1/N";
            dsServiceList.Product.Unit2Column.Caption = "Unit2/N";
            dsServiceList.Product.SellLooseColumn.Caption = "SellLoose/N";
            dsServiceList.Product.ProdConv2Column.Caption = "ProdConv2/N";
            dsServiceList.Product.Unit3Column.Caption = "Unit3/N";
            dsServiceList.Product.CaseLotColumn.Caption = "CaseLot/N";
            dsServiceList.Product.IsExpiryAppliedColumn.Caption = "IsExpiryApplied/N";
            dsServiceList.Product.IsMfgDateAppliedColumn.Caption = "IsMfgDateApplied/N";
            dsServiceList.Product.IsUniqueIDAppliedColumn.Caption = "IsUniqueIDApplied/N";
            dsServiceList.Product.IsColorAppliedColumn.Caption = "IsColorApplied/N";
            dsServiceList.Product.IsBatchAppliedColumn.Caption = "IsBatchApplied/N";
            dsServiceList.Product.MfgGroupNameColumn.Caption = "MfgGroupName/N";
            dsServiceList.Product.MfgGroupAliasColumn.Caption = "MfgGroupAlias/N";
            dsServiceList.Product.GroupNameColumn.Caption = "GroupName/N";
            dsServiceList.Product.GroupAliasColumn.Caption = "GroupAlias/N";
            dsServiceList.Product.ShelfIDColumn.Caption = "ShelfID/N";
            dsServiceList.Product.MinStockColumn.Caption = "MinStock/N";
            dsServiceList.Product.MaxStockColumn.Caption = "MaxStock/N";
            dsServiceList.Product.PurchaseRateColumn.Caption = "PurchaseRate/N";
            dsServiceList.Product.CostRateColumn.Caption = "CostRate/N";
            dsServiceList.Product.SuggestedRateColumn.Caption = "SuggestedRate/N";
            dsServiceList.Product.MRPColumn.Caption = "MRP/N";
            dsServiceList.Product.AddLTColumn.Caption = "AddLT/N";
            dsServiceList.Product.BarcodeColumn.Caption = "Barcode/N";
            dsServiceList.Product.WeightColumn.Caption = "Weight/N";
            dsServiceList.Product.HeightColumn.Caption = "Height/N";
            dsServiceList.Product.WidthColumn.Caption = "Width/N";
            dsServiceList.Product.LengthColumn.Caption = "Length/N";
            dsServiceList.Product.IsBarCodeAppliedColumn.Caption = "IsBarCodeApplied/N";
            dsServiceList.Product.WeightUnitColumn.Caption = "WeightUnit/N";
            dsServiceList.Product.HeightUnitColumn.Caption = "HeightUnit/N";
            dsServiceList.Product.StatusColumn.Caption = "Status/N";
            dsServiceList.Product.DiscDateColumn.Caption = "DiscDate/N";
            dsServiceList.Product.CurrQtyColumn.Caption = "CurrQty/N";
            dsServiceList.Product.CurrQtyUnit1Column.Caption = "CurrQtyUnit1/N";
            dsServiceList.Product.CurrQtyUnit2Column.Caption = "CurrQtyUnit2/N";
            dsServiceList.Product.MRPSaleRateUnitColumn.Caption = "MRPSaleRateUnit/N";
            dsServiceList.Product.PurchaseRateUnitColumn.Caption = "PurchaseRateUnit/N";
            dsServiceList.Product.PurchaseRateUnitDescColumn.Caption = "PurchaseRateUnitDesc/N";
            dsServiceList.Product.TradeRateColumn.Caption = "TradeRate/N";
            dsServiceList.Product.DistributionRateColumn.Caption = "DistributionRate/N";
            dsServiceList.Product.IsVirtualColumn.Caption = "IsVirtual/N";
            dsServiceList.Product.IncreaseSaleRateByColumn.Caption = "IncreaseSaleRateBy/N";
            dsServiceList.Product.ProdCatgColorColumn.Caption = "ProdCatgColor/N";
            dsServiceList.Product.CategoryGroupColumn.Caption = "CategoryGroup/N";
            dsServiceList.Product.KeepStockColumn.Caption = "KeepStock/N";
            dsServiceList.Product.MaxDiscountColumn.Caption = "MaxDiscount/N";
            dsServiceList.Product.BestBeforeColumn.Caption = "BestBefore/N";
            dsServiceList.Product.BestBeforeUnitColumn.Caption = "BestBeforeUnit/N";
            dsServiceList.Product.SKUDefinitionColumn.Caption = "SKUDefinition/N";
            dsServiceList.Product.CatgSKUColumn.Caption = "CatgSKU/N";
            dsServiceList.Product.AliasButtonColumn.Caption = "AliasButton/N";

            base.ReadData();
        }

        // To fill the Datatable
        public override void FillDataTable()
        {
            // To Fill the Table
            base.FillDataTable();
            // Uses the PKID of the first row in dsService.Product. If that table is empty after
            // the base fill, index 0 throws.
            Remarks = objwsBase.wsGetRemark(GeneralClass.SwilConvert.ToInt64(this.Tag), dsService.Product[0].PKID, GeneralClass.SwilConvert.ToInt64(this.Tag));

        }

        private void dgName_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // Acts only when the grid's current row index is below the list's row count. If
            // dgName.Row equals Count, as on a position past the last row, nothing happens.
            if (dsServiceList.Product.Rows.Count > dgName.Row)
            {
                VelveMex.DataSets.drProduct dr = (VelveMex.DataSets.drProduct)((DataRowView)dgName[dgName.Row]).Row;
                // The button on the unit column rebuilds the unit list, so any change to the
                // global unit names since load shows up in the dropdown.
                if (e.Column.DataColumn.DataField == "MRPSaleRateUnitDesc")
                {
                    FillUnit();
                }
            }
        }

        /// <summary>
        /// Each check runs on its own and cancels editing for SalesTax, PurchaseTax or Product.
        /// Those values are instead written by AfterColumnUpdate from the category or NameToDisplay
        /// entries.
        /// </summary>
        void dgName_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "SalesTax")
            {
                e.Cancel = true;
            }
            if (e.Column.DataColumn.DataField == "PurchaseTax")
            {
                e.Cancel = true;
            }
            if (e.Column.DataColumn.DataField == "Product")
            {
                e.Cancel = true;
            }
        }

        void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // The record behind the grid's current row, which receives every value set below.
            VelveMex.DataSets.drProduct dr = (VelveMex.DataSets.drProduct)((DataRowView)dgName[dgName.Row]).Row;
            if (e.Column.DataColumn.DataField == "NameToDisplay")
            {
                // Entering a display name copies it into Product, sets the three unit names from
                // the global settings and sets FKMktGroupID to 1.
                dr.Product = GeneralClass.SwilConvert.ToString(dgName.Columns["NameToDisplay"].Value);
                dr.Unit1 = SystemClass.General.gblstrUnit1;
                dr.Unit2 = SystemClass.General.gblstrUnit2;
                dr.Unit3 = SystemClass.General.gblstrUnit3;
                dr.FKMktGroupID = 1;
            }
            else if (e.Column.DataColumn.DataField == "Category")
            {
                //To Fill the rate from dropdown list
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["Category"].Value) != "")
                {
                    // Reads table 0 of the category dropdown's DataSet at its selected row. For
                    // example, choosing the third category (Row 2) copies that row's PKID, both
                    // tax IDs and both tax codes into the record. Nothing is copied when the
                    // Category cell is empty.
                    dr.FKProdCatgID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddServCatg.DataSource).Tables[0].Rows[ddServCatg.Row]["PKID"]);
                    dr.FKSaleTaxID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddServCatg.DataSource).Tables[0].Rows[ddServCatg.Row]["FKSaleTaxID"]);
                    dr.FKPurchaseTaxID = GeneralClass.SwilConvert.ToInt64(((DataSet)ddServCatg.DataSource).Tables[0].Rows[ddServCatg.Row]["FKPurchaseTaxID"]);
                    dr.SalesTax = GeneralClass.SwilConvert.ToString(((DataSet)ddServCatg.DataSource).Tables[0].Rows[ddServCatg.Row]["STaxCode"]);
                    dr.PurchaseTax = GeneralClass.SwilConvert.ToString(((DataSet)ddServCatg.DataSource).Tables[0].Rows[ddServCatg.Row]["PTaxCode"]);
                }
            }
            else if (e.Column.DataColumn.DataField == "MRPSaleRateUnitDesc")
            {
                //To Fill the rate from dropdown list
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["MRPSaleRateUnitDesc"].Value) != "")
                {
                    // The unit dropdown's source is the DataTable built by FillUnit, whose Unit
                    // codes are "1", "2" or "3". For example, choosing the entry with code "3"
                    // stores '3' as MRPSaleRateUnit along with that entry's description.
                    dr.MRPSaleRateUnit = GeneralClass.SwilConvert.ToChar(((DataTable)ddUnit.DataSource).Rows[ddUnit.Row]["Unit"]);
                    dr.MRPSaleRateUnitDesc = GeneralClass.SwilConvert.ToString(((DataTable)ddUnit.DataSource).Rows[ddUnit.Row]["UnitDesc"]);
                }
            }
        }


        /// <summary>
        /// Builds the unit choices from the global unit names. Unit1 is always added, and Unit2 and
        /// Unit3 are added only when they are not empty. For example, with Unit1 "Box", Unit2 ""
        /// and Unit3 "Strip", the rows are ("1","Box") and ("3","Strip"). Each code keeps its unit
        /// number rather than its row position.
        /// </summary>
        void FillUnit()
        {
            dsUnit = new DataSet();
            DataTable dt = new DataTable();
            dt.TableName = "Unit";
            dt.Columns.Add("Unit");
            dt.Columns.Add("UnitDesc");
            DataRow dr = dt.NewRow();
            dr["Unit"] = "1";
            dr["UnitDesc"] = SystemClass.General.gblstrUnit1;
            dt.Rows.Add(dr);
            if ((SystemClass.General.gblstrUnit2) != "")
            {
                dr = dt.NewRow();
                dr["Unit"] = "2";
                dr["UnitDesc"] = SystemClass.General.gblstrUnit2;
                dt.Rows.Add(dr);
            }
            if ((SystemClass.General.gblstrUnit3) != "")
            {
                dr = dt.NewRow();
                dr["Unit"] = "3";
                dr["UnitDesc"] = SystemClass.General.gblstrUnit3;
                dt.Rows.Add(dr);
            }

            dsUnit.Tables.Add(dt);
            // The Unit code column is hidden. The dropdown shows UnitDesc and uses Unit as its
            // value member.
            ddUnit.DataSource = dsUnit.Tables[0];
            ddUnit.ColumnCaptionHeight = -1;
            ddUnit.DisplayColumns["Unit"].Visible = false;
            ddUnit.DisplayMember = "UnitDesc";
            ddUnit.ValueMember = "Unit";
            ddUnit.ValueTranslate = true;
            ddUnit.FillOnKeyPress = false;

        }

    }
}
