/*
 * A user control that edits recipe lines in one grid bound to a caller-supplied table of a recipe
 * dataset, with drop-downs for product, batch, colour and unit. The grid name given at
 * construction switches behaviour: "dgProdInput" reads rows from RecipeDtl and marks new lines
 * 'I', and any other name reads from RecipeReturn and marks them 'O'. Each product lookup goes
 * through a web service that refills one shared product dataset, and the update, edit, unit
 * drop-down and batch handlers all read its first Product row. SetFormLoad must run before any
 * grid event, because it creates the service proxy and that product dataset.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using ZenroLor;
using GeneralClass;
using SystemClass;
using VelveMex;
using VelveMex.DataSets;
using wsTrekkerWinServices;
using C1.Win.C1TrueDBGrid;

//Defines namespace Dravevo
namespace Dravevo.User_Controls
{
    public class ucRecipe : Dravevo.Custom_Controls.BrironexUserControl
    {
        #region  Variables 

        /// <summary>
        /// Web service proxy used for every product lookup; it is created in SetFormLoad, not in
        /// either constructor.
        /// </summary>
        wsProductService objProduct;
        /// <summary>
        /// Shared product dataset refilled by each lookup, so its first row is the product of
        /// whichever recipe line was looked up most recently.
        /// </summary>
        dsProduct dsProduct;

        /// <summary>
        /// Supplied by the caller; the grid binds to its TableName table and typed rows are read
        /// from RecipeDtl or RecipeReturn by grid row index.
        /// </summary>
        dsRecipe dsRecipe;
        string TableName;
        /// <summary>
        /// "dgProdInput" and "dgProdOutput" are compared against this value throughout to pick
        /// tables, rate units, hidden columns and batch list rules.
        /// </summary>
        string GridName;

        #endregion Variables

        public BrironexTrueDbGridNew dgRecipe;
        private BrironexGroupBox gbRecipe;
        private Custom_Controls.ddProductList ddProduct;
        private Custom_Controls.ddBatch ddBatchNo;
        private Custom_Controls.ddColor ddColor;
        private Custom_Controls.cboUnit ddUnit;
        private System.ComponentModel.IContainer components;

        #region constructor

        //Summary:constructor
        public ucRecipe()
        {
            InitializeComponent();

            CreateControls();

        }//end constructor


        /// <summary>
        /// Location, size and the three fields are set before CreateControls, because it sizes the
        /// group box and grid from Width and Height and passes GridName to the grid.
        /// </summary>
        public ucRecipe(int x, int y, int width, int height, dsRecipe dsRecipe, string tablename, string GridName)
        {
            InitializeComponent();

            this.Location = new Point(x, y);

            this.Size = new Size(width, height);

            this.TableName = tablename;
            this.GridName = GridName;
            this.dsRecipe = dsRecipe;
            CreateControls();
        }

        #endregion Constructor

        #region Create Controls

        /*Summary:Create User Defined Controls.*/
        public override void CreateControls()
        {
            // The group box and grid are 50 pixels narrower than the control; SetFormLoad later
            // docks the grid to fill the box.
            gbRecipe = new BrironexGroupBox(components, 0, 0, this.Width - 50, this.Height, "", "gbRecipe", 2, true);
            //Create Grid
            dgRecipe = new BrironexTrueDbGridNew(2, 0, Width - 50, Height, GridName, "", 1, true);
            ////Attach all columns event
            dgRecipe.BeforeColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(dgRecipe_BeforeColumnUpdate);
            dgRecipe.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgRecipe_AfterColumnUpdate);

            dgRecipe.BeforeColumnEdit += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgRecipe_BeforeColumnEdit);

            dgRecipe.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(dgRecipe_ButtonClick);

            //attach events
            dgRecipe.RowColumnChange += new BrironexTrueDbGridNew.MyEventHandlerOnRowColChange(dgRecipe_RowColumnChange);

            ddProduct = new Custom_Controls.ddProductList();
            ddBatchNo = new Custom_Controls.ddBatch();

            ddColor = new Custom_Controls.ddColor();
            ddColor.DropDownOpen += new EventHandler(ddColor_DropDownOpen);

            ddUnit = new Custom_Controls.cboUnit();
            ddUnit.DropDownOpen += new EventHandler(ddUnit_DropDownOpen);
            ddBatchNo.DropDownOpen += new EventHandler(ddBatchNo_DropDownOpen);
            //Add in form.
            this.Controls.Add(this.gbRecipe);

            gbRecipe.Controls.Add(this.dgRecipe);
            gbRecipe.Controls.Add(this.ddProduct);
            gbRecipe.Controls.Add(this.ddBatchNo);
            gbRecipe.Controls.Add(this.ddColor);
            gbRecipe.Controls.Add(this.ddUnit);

        }//-->end user defined controls.

        #endregion

        #region formload

        /*Summary:Set Grid Layout*/
        public override void SetFormLoad()
        {

            objProduct = new wsTrekkerWinServices.wsProductService();
            dsProduct = new dsProduct();
            //Layout added to grid.
            UIGeneral.LoadLayout(dgRecipe, "frmRecipeMaster");

            dgRecipe.Dock = DockStyle.Fill;

            //Bind dataset with grid.
            dgRecipe.SetBinding(this.dsRecipe, TableName, true);

            // The output grid hides CostRate, and BeforeColumnEdit also cancels edits to it.
            if (GridName == "dgProdOutput")
            {
                dgRecipe.Splits[0].DisplayColumns["CostRate"].Visible = false;
            }

            // Batch and Color columns are shown only when the global product batch and colour
            // settings are on.
            dgRecipe.Splits[0].DisplayColumns["Batch"].Visible = SystemClass.General.gblboolProdBatch;
            dgRecipe.Splits[0].DisplayColumns["Color"].Visible = SystemClass.General.gblboolProdColor;

            //Attach drop down with columns.
            dgRecipe.SetDropDown(ddProduct, "NameToDisplay");

            dgRecipe.SetDropDown(ddColor, "Color");
            dgRecipe.SetDropDown(ddBatchNo, "Batch");

            dgRecipe.SetDropDown(ddUnit, "RateUnitDesc");
            // One unit drop-down instance serves both unit description columns; BeforeColumnEdit
            // rebuilds its list for the current product.
            dgRecipe.SetDropDown(ddUnit, "QtyUnitDesc");

            // These columns start with no drop-down; Batch and Color get theirs attached only when
            // the current product has batches or colours applied.
            dgRecipe.Columns["Batch"].DropDown = null;
            dgRecipe.Columns["Color"].DropDown = null;
            dgRecipe.Columns["RateUnit"].DropDown = null;
            dgRecipe.Columns["QtyUnit"].DropDown = null;
            
            //Only use Add and edit
            dgRecipe.FilterBar = false;
            dgRecipe.FilterActive = false;
            dgRecipe.FooterStyle.BackColor = Color.White;

            //Limit To List
            if (GridName == "dgProdOutput")
            {
                // The output grid accepts batch numbers not in the list, while the input grid
                // restricts entry to listed batches.
                this.ddBatchNo.LimitToList = false;
            }
            else
            {
                this.ddBatchNo.LimitToList = true;
            }
        }//-->end load layout

        #endregion formload

        #region Methods

        /*Summary:Set Footer Values.*/
        public override void ReadData(General.FormMode nMode)
        {
            // The mode is not used; only the grid footer totals are refreshed.
            dgRecipe.SetFooterText();
        }//-->end

        #endregion

        #region Grid PropRise

        private void dgRecipe_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            // Runs before a non-empty product name is committed, looking it up by barcode text
            // with a zero product ID so AfterColumnUpdate can copy the found product's details.
            if (e.Column.DataColumn.DataField == "NameToDisplay" && SwilConvert.ToString(e.Column.DataColumn.Value) != "")
            {
                //Get Product Info.
                objProduct.wsSetProductByBarcode(dsProduct, SwilConvert.ToString(e.Column.DataColumn.Value), 0, true, 0, 0, DBNull.Value);
            }
        }//-->end


        private void dgRecipe_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // Commits the pending edit into the bound row before the typed row is read and
            // changed.
            dgRecipe.UpdateData();
            drRecipeDtl dr;


            if (GridName == "dgProdInput")
            {
                // Grid row position is used directly as the index into the typed table, so the
                // grid order must match the table order.
                dr = dsRecipe.RecipeDtl[dgRecipe.Row];
            }
            else
            {
                dr = dsRecipe.RecipeReturn[dgRecipe.Row];
            }

            if (e.Column.DataColumn.DataField == "NameToDisplay" && SwilConvert.ToString(e.Column.DataColumn.Value) != "")
            {

                //set product details
                SetProductDetails(dr);
            }
            //-->end

            //set sell unit
            if (e.Column.DataColumn.DataField == "RateUnitDesc")
            {
                // The unit code is taken from the Unit column of the row selected in the unit
                // drop-down.
                dr.RateUnit = SwilConvert.ToChar(ddUnit.Columns["Unit"].Value);
            }

            if (e.Column.DataColumn.DataField == "QtyUnitDesc")
            {
                dr.QtyUnit = SwilConvert.ToChar(ddUnit.Columns["Unit"].Value);
            }

            if (e.Column.DataColumn.DataField == "Qty")
            {
                // Whole-number check applies only when the product is not sold loose and its
                // ProdConv1 is at most 1; the product is the last one looked up into dsProduct.
                if (!(dsProduct.Product[0].SellLoose) && dsProduct.Product[0].ProdConv1 <= 1)
                {
                    // For example Qty 2.5 gives (int)2.5 = 2, which differs, so the message
                    // "DeciQtyVal" is shown and Qty becomes 0; Qty 3 passes.
                    if (dr.Qty != (int)dr.Qty)
                    {
                        SystemClass.GlobalError.Show("DeciQtyVal");
                        dr.Qty = 0;
                    }
                }
            }
        }//-->end


        private void dgRecipe_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            try
            {
                drRecipeDtl dr;


                if (GridName == "dgProdInput")
                {
                    dr = dsRecipe.RecipeDtl[dgRecipe.Row];
                }
                else
                {
                    dr = dsRecipe.RecipeReturn[dgRecipe.Row];
                }

                //Only add and edit mode.
                if (dr.ModeForm == 2)
                {
                    e.Cancel = true;
                }
                // Rows with no product chosen skip all column setup, so their edits are left as
                // they are.
                if (dr.FKProdID > 0)
                {
                    //Get Product Details
                    objProduct.wsSetProductByBarcode(dsProduct, "", dr.FKProdID, true, 0, 0, DBNull.Value);
                    drProduct drProd = dsProduct.Product[0];

                    // Colour and batch cells are editable only for products with colours or
                    // batches applied; otherwise the button is removed and the edit is cancelled.
                    if (e.Column.DataColumn.DataField == "Color")
                    {
                        if (drProd.IsColorApplied)
                        {
                            e.Column.Button = true;
                            ddColor.SetDropDown();
                            dgRecipe.Columns["Color"].DropDown = ddColor;
                        }
                        else
                        {
                            e.Column.Button = false;

                            dgRecipe.Columns["Color"].DropDown = null;
                            e.Cancel = true;
                        }
                    }
                    else if(e.Column.DataColumn.DataField == "Batch")
                    {
                        if (drProd.IsBatchApplied)
                        {
                            e.Column.Button = true;
                            ddBatchNo.SetDropDown();
                            dgRecipe.Columns["Batch"].DropDown = ddBatchNo;
                        }
                        else
                        {
                            e.Column.Button = false;
                            dgRecipe.Columns["Batch"].DropDown = null;
                            e.Cancel = true;
                        }
                    }
                    else if (e.Column.DataColumn.DataField == "QtyUnitDesc" || e.Column.DataColumn.DataField == "RateUnitDesc")
                    {
                        e.Column.Button = true;
                        // The second unit is offered only for products sold loose; otherwise an
                        // empty string is passed for it.
                        ddUnit.SetDropDown(drProd.Unit1, (drProd.SellLoose ? drProd.Unit2 : ""), drProd.CaseLot, this.dgRecipe);
                        dgRecipe.Columns["QtyUnitDesc"].DropDown = ddUnit;
                        dgRecipe.Columns["RateUnitDesc"].DropDown = ddUnit;
                    }
                    else if (GridName == "dgProdOutput" && e.Column.DataColumn.DataField == "CostRate")
                    {
                        e.Cancel = true;
                    }

                }//-->end find product

            }
            catch
            {
                // Any exception in the setup above, such as indexing a row past the table end or
                // an empty product table, cancels the edit.
                e.Cancel = true;
            }
        }//-->end

        private void dgRecipe_ButtonClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // The current grid row can be the new-row position past the end of the table; such
            // rows are ignored.
            if (dsRecipe.Tables[TableName].Rows.Count > dgRecipe.Row)
            {

                drRecipeDtl dr;

                if (GridName == "dgProdInput")
                {
                    dr = dsRecipe.RecipeDtl[dgRecipe.Row];
                }
                else
                {
                    dr = dsRecipe.RecipeReturn[dgRecipe.Row];
                }

                if (dr.FKProdID > 0)
                {
                    if (e.Column.DataColumn.DataField == "Color")
                    {

                        ddColor.SetDropDown();
                        dgRecipe.Columns["Color"].DropDown = ddColor;

                    }
                    else if (e.Column.DataColumn.DataField == "Batch")
                    {

                        // Batch list is rebuilt from a fresh lookup of this row's product, with
                        // info serial 1.
                        SetBatchDropDown(dr.FKProdID, 1);
                        dgRecipe.Columns["Batch"].DropDown = ddBatchNo;

                    }
                    else if (e.Column.DataColumn.DataField == "RateUnit" || e.Column.DataColumn.DataField == "QtyUnit")
                    {
                        ddUnit.SetDropDown();
                    }
                }//-->end if product then allow chosse color

            }//end if.

        }//-->end Event button click

        private void dgRecipe_RowColumnChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
        {
            // Acts only when the row changes; moving between columns of the same row does nothing.
            if (e.LastRow != dgRecipe.Row)
            {
                // For an out-of-range row or a row without a product both buttons are turned off;
                // otherwise the product is looked up and the buttons follow its flags.
                if (dsRecipe.Tables[TableName].Rows.Count > dgRecipe.Row && SwilConvert.ToInt64(dsRecipe.Tables[TableName].Rows[dgRecipe.Row]["FKProdID"]) > 0)
                {
                    objProduct.wsSetProductByBarcode(dsProduct, "", SwilConvert.ToInt64(dsRecipe.Tables[TableName].Rows[dgRecipe.Row]["FKProdID"]), true, 0, 0, DBNull.Value);
                    if (dsProduct.Product.Rows.Count > 0)
                    {
                        SetEditControls(dsProduct.Product[0]);
                    }
                }
                else
                {
                    dgRecipe.Splits[0].DisplayColumns["Batch"].Button = false;
                    dgRecipe.Splits[0].DisplayColumns["Color"].Button = false;
                }
            }
        }


        #endregion

        #region dd Events

        private void ddUnit_DropDownOpen(object sender, System.EventArgs e)
        {
            // Builds the unit list from the first row of dsProduct, so it reflects the most recent
            // lookup rather than reading the current grid row.
            ddUnit.SetDropDown(dsProduct.Product[0].Unit1, (dsProduct.Product[0].SellLoose ? dsProduct.Product[0].Unit2 : ""), dsProduct.Product[0].CaseLot, this.dgRecipe);
        }

        private void ddColor_DropDownOpen(object sender, System.EventArgs e)
        {
            ddColor.SetDropDown();
        }
        private void ddBatchNo_DropDownOpen(object sender, System.EventArgs e)
        {
            // Batch list comes from the shared product dataset with info serial 1, the same value
            // ButtonClick passes.
            ddBatchNo.SetDropDown(dsProduct,1);
        }

        #endregion dd Events

        #region Others

        /// <summary>
        /// Copies the first looked-up product into the recipe line, or shows "ValProd" when the
        /// lookup found nothing.
        /// </summary>
        private void SetProductDetails(drRecipeDtl drRecipeDtl)
        {

            if (dsProduct.Product.Rows.Count > 0)
            {
                drProduct drProduct = dsProduct.Product[0];
                drRecipeDtl.FKProdID = drProduct.PKID;

                //Set rate unit.
                if (GridName == "dgProdInput")
                {
                    // Input lines take the product's MRP sale rate unit; lines in any other grid
                    // take its purchase rate unit.
                    drRecipeDtl.RateUnit = drProduct.MRPSaleRateUnit;


                }
                else
                {

                    drRecipeDtl.RateUnit = drProduct.PurchaseRateUnit;
                }

                // Quantity unit is reset to code '1' with the product's first unit name, and Qty
                // and CostRate to 0, so values from a previously chosen product do not remain.
                drRecipeDtl.QtyUnit = '1';
                drRecipeDtl.QtyUnitDesc = drProduct.Unit1;

                drRecipeDtl.Qty = 0;
                drRecipeDtl.CostRate = 0;
                

                if (GridName == "dgProdInput")
                {
                    drRecipeDtl.Type = 'I';
                }
                else
                {
                    drRecipeDtl.Type = 'O';
                }

                //Update Copy of Edit Controls.
                SetEditControls(drProduct);
            }
            else
            {
                SystemClass.GlobalError.Show("ValProd");
            }
        }//-->end

        /// <summary>
        /// These settings are on the split's display columns, so they apply to the whole column,
        /// not one row; this is why RowColumnChange reapplies them on every row change.
        /// </summary>
        private void SetEditControls(drProduct drProd)
        {
            //set batch and color columns
            dgRecipe.Splits[0].DisplayColumns["Batch"].Button = drProd.IsBatchApplied;
            dgRecipe.Splits[0].DisplayColumns["Color"].Button = drProd.IsColorApplied;

            dgRecipe.Splits[0].DisplayColumns["Batch"].AllowFocus = drProd.IsBatchApplied;
            dgRecipe.Splits[0].DisplayColumns["Color"].AllowFocus = drProd.IsColorApplied;
        }//-->end

        /// <summary>
        /// Refreshes dsProduct for the given product ID, then fills the batch drop-down from it.
        /// </summary>
        private void SetBatchDropDown(long ProdID, int InfoSr)
        {
            objProduct.wsSetProductByBarcode(dsProduct, "", ProdID, true, 0, 0, DBNull.Value);
            ddBatchNo.SetDropDown(dsProduct, InfoSr);
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // The components container also belongs to the group box, which was given it in
            // CreateControls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucRecipe";
        }

        #endregion
    }
}
