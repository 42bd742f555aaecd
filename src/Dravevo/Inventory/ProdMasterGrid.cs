/*
 * Shows the product list in the grid dgName and edits it, with rows loaded through a
 * wsProductMaster service. When a filter cell changes, dgName_FilterChange turns the Description
 * and CurrQty filter text into a condition string and passes it to dgName_AutoCompleteFilter,
 * which asks the service for matching rows. When IsFromGenericSearch is true (it is public and
 * starts false), the form works as a picker. It adds a Description column, sets the starting
 * filters when shown, adds "CurrQty > 0" by default, and on double-click stores the chosen PKID in
 * DescProdID and closes. The display name of the current row is cached as the user moves between
 * rows, and FillDataTable reads it to decide whether to rebuild the print name.
 */
using System;
using System.Globalization;
using System.Text;
using Dravevo.Base;
using Dravevo.User_Controls;
using System.Windows.Forms;
using VelveMex.DataSets;
using wsTrekkerWinServices;
using System.ComponentModel;

using System.Data;
using C1.Win.C1TrueDBGrid;
using Dravevo.Custom_Controls;
using ZenroLor;
using GeneralClass;


namespace Dravevo.Inventory
{
    public class ProdMasterGrid : frmBaseFormView
    {
        /// <summary>
        /// The service exposes two datasets of the same type: dsProductList holds the grid rows and
        /// dsProduct holds the single record. Both are also stored in the base fields dsBaseList
        /// and dsBase.
        /// </summary>
        private wsProductMaster objwsProductMaster;
        private dsProductMaster dsProductList;
        private dsProductMaster dsProduct;
        /// <summary>
        /// Set to the chosen row's PKID when a row is double-clicked in generic search mode. It
        /// keeps its earlier value, 0 at first, if no valid row was picked.
        /// </summary>
        public long DescProdID;
        /// <summary>
        /// Holds the Description filter text. dgName_FilterChange reads and empties it while
        /// splitting it into terms, and ProdMasterGrid_Shown writes it back into the filter cell.
        /// </summary>
        public string Description;
        public bool IsFromGenericSearch = false;
        /// <summary>
        /// The ways the product list is opened from elsewhere; the value is the form id (Tag) it
        /// opens with, so the user's rights on the product master apply.
        /// </summary>
        public enum torForm
        {
            GenericSearch = 127
        }
        private ddProductCategory ddProdCatg;
        private ddMktMfgGroup ddMktGroup;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The NameToDisplay of the row the grid last moved to. FillDataTable compares it with the
        /// record's NameToPrint.
        /// </summary>
        private string NameToDisplay = "";

        /// <summary>
        /// 127 is torForm.GenericSearch, so this constructor opens the form as the generic-search
        /// picker.
        /// </summary>
        public ProdMasterGrid()
        {
          
            InitializeComponent();
            this.Tag = 127;
            CreateControls();
            FormInfo = "Dravevo.Inventory.ProductMaster";


        }
        public ProdMasterGrid(object Tag)
        {

            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
            FormInfo = "Dravevo.Inventory.ProductMaster";


        }
        
        public override void CreateControls()
        {
         
            objwsBase = objwsProductMaster = new wsProductMaster();
            dsBaseList = dsProductList = objwsProductMaster.dsProductList;
            dsBase = dsProduct = objwsProductMaster.dsProduct;
            this.UniqueColumn = objwsProductMaster.UniqueColumn;

            // Grid events: double-click picks a row, filter and autocomplete changes reload data,
            // a row change caches the display name, and a cell button click fills the alias.
            dgName.DoubleClick += new EventHandler(dgName_DoubleClick);

            dgName.FilterChange += new EventHandler(dgName_FilterChange);
            dgName.AutoCompleteFilter += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerAutoCompleteFilter(dgName_AutoCompleteFilter);
            dgName.RowColumnChange+=new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnRowColChange(dgName_RowColumnChange);
            dgName.ButtonClick+=new ColEventHandler(dgName_ButtonClick);
           
            dgName.IsAutoComplete = true;
            dgName.IsFilter = false;


           
                this.ddMktGroup = new Dravevo.Custom_Controls.ddMktMfgGroup();
                this.ddProdCatg = new Dravevo.Custom_Controls.ddProductCategory();
           

            // The two dropdowns are hosted on the form. SetFormLoad attaches them to the Category
            // and GroupName columns.
            this.Controls.Add(this.ddMktGroup);
            this.Controls.Add(this.ddProdCatg);

            
        }

        void dgName_RowColumnChange(object sender, RowColChangeEventArgs e)
        {
            // Runs only when the row has really changed and the row index is within the list
            // table's row count. It then caches that row's display name.
            if (e.LastRow != dgName.Row && dsBaseList.Tables[0].Rows.Count >= dgName.Row) 
            {
                NameToDisplay = (((drProduct)((DataRowView)dgName[dgName.Row]).Row)).NameToDisplay;
            }
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();

            // The ContainsColumn check keeps a second Description column from being added if
            // SetFormLoad runs again.
            if (IsFromGenericSearch && !dgName.ContainsColumn("Description")) 
            {
                C1.Win.C1TrueDBGrid.C1DataColumn dcDesc = new C1.Win.C1TrueDBGrid.C1DataColumn("Description", "Description", typeof(System.String));
                dgName.Columns.Add(dcDesc);
            
            }
            IsAllowEdit = false;   

            // Each dropdown is attached only if its column is in the grid layout.
            if (dgName.ContainsColumn("Category"))
            {
                dgName.SetDropDown(ddProdCatg, "Category");
            }
            if (dgName.ContainsColumn("GroupName"))
            {
                dgName.SetDropDown(ddMktGroup, "GroupName");
            }
            // The AliasButton column shows as a button with no caption that is always visible. Its
            // clicks are handled in dgName_ButtonClick.
            if (dgName.ContainsColumn("AliasButton"))
            {
                dgName.Columns["AliasButton"].Caption = "";
                dgName.Splits[0].DisplayColumns["AliasButton"].ButtonText = true;
                dgName.Splits[0].DisplayColumns["AliasButton"].ButtonAlways = true;
                
               
            }
            // After a cell edit, dgName_AfterColumnUpdate keeps the foreign keys and NameToDisplay
            // in step with the edited cells.
            dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgName_AfterColumnUpdate);
               
            


        }

        /// <summary>
        /// In generic search mode a double-click always closes the form, but DescProdID is set only
        /// when the grid row index is valid.
        /// </summary>
        void dgName_DoubleClick(object sender, EventArgs e)
        {
            if (IsFromGenericSearch)
            {
                if (dgName.Row >= 0 && dgName.RowCount > dgName.Row)
                {
                    drProduct dr = (drProduct)((DataRowView)dgName[dgName.Row]).Row;

                    int RowNo = dsProductList.Product.Rows.IndexOf(((DataRowView)dgName[dgName.Row]).Row);

                    if (dgName.RowCount > RowNo)
                    {
                        this.DescProdID = dr.PKID;
                    }
                }
                
                this.Close();
            }
        }

        /// <summary>
        /// Splits the Description filter into terms at spaces. Example: "para tab" gives spacePos
        /// 4, term "para" and remainder "tab"; "tab" has no space, so it becomes the last term. If
        /// the remainder starts with a space, the split point is taken from a "+" instead. Without
        /// a "+", the whole remainder, leading space included, becomes one term.
        /// </summary>
        void dgName_FilterChange(object sender, EventArgs e)
        {

            string Condition = "";
            if (dgName.ContainsColumn("Description"))
            {
                Description = SwilConvert.ToString(this.dgName.Columns["Description"].FilterText).Trim();

            }
            int spacePos = 0;
            int FilterCount = 0;

             // Holds up to 50 terms.
             string[] Filters = new string[50];

            // Description stays null if the grid has no Description column and nothing else has
            // set it, and then no terms are made.
            if (Description != null) 
            {
                while (Description.Length > 0)
                {


                    spacePos = Description.IndexOf(" ");

                    if (spacePos == 0)
                    {
                        spacePos = Description.IndexOf("+");
                    }
                    if (spacePos > 0)
                    {
                        Filters[FilterCount] = Description.Substring(0, spacePos);
                        Description = Description.Substring(spacePos + 1);
                        FilterCount++;

                    }
                    else
                    {
                        Filters[FilterCount] = Description;
                        Description = "";
                        FilterCount++;
                    }
                }
               
            }


            // The first term opens " And ( ... Like" and later terms add "Or ... Like". Example: "
            // And ( Description Like '%para%' Or Description Like '%tab%') ". Single quotes are
            // doubled so they stay inside the string literal.
            for (int i = 0; i < FilterCount; i++)
            {
                if (i == 0)
                {
                    Condition = Condition + " And ( Description Like '%" + Filters[i].Replace("'", "''") + "%'";
                    
                }
                else
                {
                    Condition = Condition + " Or Description Like '%" + Filters[i].Replace("'", "''") + "%'";
                }
            }
            // No request is sent at all when there are no Description terms, whatever the CurrQty
            // filter holds.
            if (Condition.Trim() != "")
            {
                Condition += ") ";
                // The quantity filter counts only when it is longer than 2 characters and starts
                // with <, > or =. The operator is the leading run of those characters. Example: ">
                // 0.00" gives operator ">" and value 0.00, and adds " And CurrQty > 0.00". If
                // parsing fails, no quantity clause is added.
                string Qty =this.dgName.Columns["CurrQty"].FilterText.Trim();
                if (Qty.Length > 2 )
                {
                    if (Qty.Substring(0, 1) == "<" || Qty.Substring(0, 2) == "<=" || Qty.Substring(0, 1) == ">" || Qty.Substring(0, 2) == ">=" || Qty.Substring(0, 1) == "=")
                    {
                        string QtyOperator = Qty.Substring(0, Qty.Length - Qty.TrimStart('<', '>', '=').Length);
                        decimal QtyValue;
                        if (decimal.TryParse(Qty.Substring(QtyOperator.Length), NumberStyles.Float, CultureInfo.InvariantCulture, out QtyValue))
                        {
                            Condition = Condition + " And CurrQty " + QtyOperator + " " + QtyValue.ToString(CultureInfo.InvariantCulture);
                        }
                    }
               
                }
                else if (IsFromGenericSearch)
                {
                   Condition+= " And CurrQty > 0";
                }
                dgName_AutoCompleteFilter(sender, e, Condition, 0);


            }
                   
            

        }

         /// <summary>
         /// Passes the built condition and the record count straight on to the service's wsGetData.
         /// </summary>
         private void dgName_AutoCompleteFilter(object sender, EventArgs e, string FilterText, int RecordCount)
        {
            objwsBase.wsGetData(FilterText, RecordCount);
         
        }


        /// <summary>
        /// For the two dropdown columns, the foreign key is copied from the PKID of the dropdown's
        /// current row. Editing any of the naming columns makes the service rebuild NameToDisplay
        /// from all of the row's naming fields.
        /// </summary>
        void dgName_AfterColumnUpdate(ColEventArgs e)
        {
            drProduct dr = (drProduct)((DataRowView)dgName[dgName.Row]).Row;

            if (e.Column.DataColumn.DataField == "GroupName")   
            {
                dr.FKMktGroupID = SwilConvert.ToInt64(((DataSet)ddMktGroup.DataSource).Tables[0].Rows[ddMktGroup.Row]["PKID"]);
                
               
            }
            if (e.Column.DataColumn.DataField == "Category")
            {
                dr.FKProdCatgID = SwilConvert.ToInt64(((DataSet)ddProdCatg.DataSource).Tables[0].Rows[ddProdCatg.Row]["PKID"]);
                
               
            }
            if (e.Column.DataColumn.DataField == "Product" || e.Column.DataColumn.DataField == "Brand" || e.Column.DataColumn.DataField == "Strength" || e.Column.DataColumn.DataField == "ProdConv1" || e.Column.DataColumn.DataField == "ProdConv2" || e.Column.DataColumn.DataField == "Unit1" || e.Column.DataColumn.DataField == "Unit2" || e.Column.DataColumn.DataField == "Unit3")
            {
                dr.NameToDisplay = objwsProductMaster.wsGetNameToDisplay(dr.Product, dr.Brand
                                                                        , dr.Strength, dr.ProdConv1, dr.ProdConv2
                                                                        , dr.Unit1, dr.Unit2, dr.Unit3);

            }

        }

        /// <summary>
        /// Fills an alias only for the AliasButton column and only while the row's alias is empty.
        /// If the service returns null, the row is left unchanged; otherwise UpdateData commits the
        /// new alias to the grid.
        /// </summary>
        void dgName_ButtonClick(object sender, ColEventArgs e)
        {
            
           
                if (dsProductList.Product.Rows.Count > dgName.Row)
                {
                    drProduct dr = (drProduct)((DataRowView)dgName[dgName.Row]).Row;

                    int RowNo = dsProductList.Product.Rows.IndexOf(((DataRowView)dgName[dgName.Row]).Row);
                    if (e.Column.DataColumn.DataField == "AliasButton")
                    {
                        if (dgName.RowCount - 1 >= RowNo && dr.Alias == "")
                        {
                            string newAlias = objwsBase.wsGetNewAlias();

                            if (newAlias != null)
                            {
                                dr.Alias = newAlias;
                                dgName.UpdateData();
                            }
                        }

                    }
                   

                }
            
            
 
        }

        /// <summary>
        /// In generic search mode this turns on the filter row, restores the Description filter,
        /// sets the stock filter "&gt; 0.00" and moves Description to the first visible column. The
        /// unique column is unfrozen while the columns are reordered and frozen again afterwards.
        /// </summary>
        private void ProdMasterGrid_Shown(object sender, EventArgs e)
        {
            if (IsFromGenericSearch)
            {
                dgName.Splits[0].DisplayColumns[UniqueColumn].Frozen = false;
                if (!dgName.FilterActive )
                {
                    dgName.FilterActive = true;
                    
                }
                
                if (dgName.ContainsColumn("Description"))
                {
                    dgName.Columns["Description"].FilterText = Description;
                }
                dgName.Columns["CurrQty"].FilterText = "> 0.00";

                if (this.dgName.ContainsColumn("Description"))
                {

               
                    C1DisplayColumn dc=dgName.Splits[0].DisplayColumns["Description"];
                    dgName.Splits[0].DisplayColumns.RemoveAt(dgName.Splits[0].DisplayColumns.IndexOf(dc));
                    dgName.Splits[0].DisplayColumns.Insert(0, dc);
 
                    
                    dc.Visible = true;
                }
                    dgName.Splits[0].DisplayColumns[UniqueColumn].Frozen = true;
                
                



            }
        }

        /// <summary>
        /// Printing, preview and Excel export first reload every row with an empty condition and
        /// count 0, so the output is not limited to the current filter.
        /// </summary>
        public override void BasePrint()
        {
            objwsBase.wsGetData("", 0);
            base.BasePrint();
        }
        public override void BasePreview()
        {
            objwsBase.wsGetData("", 0);
            base.BasePreview();
        }
        /// <summary>
        /// NameToPrint on the first dsProduct row is rebuilt only when it is empty or still equals
        /// the cached display name. A print name the user has changed, for example "X", is kept.
        /// </summary>
        public override void FillDataTable()
        {
            drProduct dr = dsProduct.Product[0];
            if(dr.NameToPrint=="" || dr.NameToPrint==this.NameToDisplay)
            dr.NameToPrint = objwsProductMaster.wsGetNameToPrint(dr.NameToDisplay,dr.Product, dr.Brand
                                   , dr.Strength, dr.ProdConv1, dr.ProdConv2
                                   , dr.Unit1, dr.Unit2, dr.Unit3);

            base.FillDataTable();
        }
        public override void BaseOptions1Click()
        {
            objwsBase.wsGetData("", 0);
            BaseExportToExcel(dgName);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProdMasterGrid));
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.AllowColSelect = false;
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75D;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(1010, 416);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // slBase
            // 
            this.slBase.ResizeFonts = false;
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Size = new System.Drawing.Size(1016, 437);
            this.slBase.SetAutoResize(this, true);
            // 
            // ProdMasterGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "ProdMasterGrid";
            this.Text = "ProductMaster";
            this.Shown += new System.EventHandler(this.ProdMasterGrid_Shown);
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    
}
