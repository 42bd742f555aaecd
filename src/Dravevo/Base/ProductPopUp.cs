/*
 * Edits which products one stock location accepts, shown as a popup over the stock location form.
 * The constructor reads the location row and the service object from the parent. Load builds the
 * embedded product list and syncs the check box and Product button to the row's IsAllProduct flag.
 * Product adds pending ProdLoc_Lnk rows from a filter dialog. Save normalises the link rows and
 * accepts all dataset changes, while Cancel rolls back the link table and restores the flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using VelveMex.DataSets;

namespace Dravevo.Base
{
    public class ProductPopUp : frmPopupBase
    {
        private IContainer components = null;
        private ZenroLor.BrironexCheckBox chkAllProduct;
        public ZenroLor.BrironexButton btnProduct;
        public VelveMex.DataSets.dsStockLocation dsStockLocationList;

        /// <summary>
        /// Index of this location's row in Loc_Mas. PKID comes from that row and is written onto
        /// each link row as its location key.
        /// </summary>
        private int RowNo;
        private Int64 PKID;
        /// <summary>
        /// Snapshot of IsAllProduct taken at load, which Cancel writes back because the check box
        /// edits the live row directly.
        /// </summary>
        private bool OrigIsAllProduct;
        private wsTrekkerWinServices.wsStockLocation wsobjStLoc;
        private Dravevo.Inventory.frmStockLocation ParentTran;
        private Dravevo.User_Controls.ucLocProduct ucLocProduct;

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductPopUp));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            this.chkAllProduct = new ZenroLor.BrironexCheckBox(this.components);
            this.btnProduct = new ZenroLor.BrironexButton(this.components);
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbBase
            // 
            this.gbBase.Size = new System.Drawing.Size(400, 228);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(302, 231);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(231, 231);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReturnBack
            // 
            this.btnReturnBack.Location = new System.Drawing.Point(395, 332);
            // 
            // chkAllProduct
            // 
            this.chkAllProduct.AutoSize = true;
            this.chkAllProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAllProduct.Location = new System.Drawing.Point(11, 238);
            this.chkAllProduct.Name = "chkAllProduct";
            this.chkAllProduct.Size = new System.Drawing.Size(109, 22);
            this.chkAllProduct.TabIndex = 4;
            this.chkAllProduct.Text = "All Product";
            this.chkAllProduct.UseVisualStyleBackColor = true;
            this.chkAllProduct.CheckedChanged += new System.EventHandler(this.chkAllProduct_CheckedChanged);
            // 
            // btnProduct
            // 
            this.btnProduct.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProduct.Location = new System.Drawing.Point(127, 231);
            this.btnProduct.Name = "btnProduct";
            this.btnProduct.Size = new System.Drawing.Size(98, 42);
            this.btnProduct.TabIndex = 6;
            this.btnProduct.Text = "Product";
            this.btnProduct.Click += new System.EventHandler(this.btnProduct_Click);
            // 
            // ProductPopUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(414, 276);
            this.Controls.Add(this.btnProduct);
            this.Controls.Add(this.chkAllProduct);
            this.Name = "ProductPopUp";
            this.Text = "ProductPopUp";
            this.Load += new System.EventHandler(this.ProductPopUp_Load);
            this.Controls.SetChildIndex(this.btnReturnBack, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.chkAllProduct, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            this.Controls.SetChildIndex(this.btnProduct, 0);
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public ProductPopUp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The parent's dsStockLocationList must hold a Loc_Mas row at RowNo, and its objwsBase
        /// must be a wsStockLocation, or the indexer or the cast below throws.
        /// </summary>
        public ProductPopUp(Int32 RowNo, Dravevo.Inventory.frmStockLocation ParentTran)
        {
            InitializeComponent();
            this.ParentTran = ParentTran;
            this.RowNo = RowNo;
            this.dsStockLocationList = ParentTran.dsStockLocationList;
            this.wsobjStLoc = (wsTrekkerWinServices.wsStockLocation)ParentTran.objwsBase;
            this.PKID = this.dsStockLocationList.Loc_Mas[this.RowNo].PKID;
        }

        private void SetFromLoad()
        {
            this.CreateControls();
            // ParentTran is pointed at this popup before SetFormLoad, so the control's load runs
            // with that link in place.
            this.ucLocProduct.ParentTran = this;
            this.ucLocProduct.SetFormLoad();
            // The flag is saved before Checked is set, since setting Checked can run
            // chkAllProduct_CheckedChanged, which writes to the same row.
            this.OrigIsAllProduct = this.dsStockLocationList.Loc_Mas[this.RowNo].IsAllProduct;
            this.chkAllProduct.Checked = this.dsStockLocationList.Loc_Mas[this.RowNo].IsAllProduct;
            // Set directly because assigning a Checked value equal to the current one raises no
            // CheckedChanged, so the handler would not set the button.
            this.btnProduct.Enabled = !(this.chkAllProduct.Checked);
        }

        private void ProductPopUp_Load(object sender, EventArgs e)
        {
            this.SetFromLoad();
        }

        private void btnProduct_Click(object sender, EventArgs e)
        {
            Dravevo.Reports.frmFilterProduct objFilter = new Dravevo.Reports.frmFilterProduct();
            // ShowDialog blocks, so dsProduct is read only after the filter closes; a null result
            // or one with no tables adds nothing.
            objFilter.ShowDialog();
            DataSet dsProduct = new DataSet();
            dsProduct = objFilter.dsProduct;
            if ((dsProduct != null) && (dsProduct.Tables.Count > 0))
            {
                foreach (DataRow drow in dsProduct.Tables[0].Rows)
                {
                    // Only rows whose Selected column converts to true are linked. For example,
                    // picking product 42 when no link for 42 with ModeForm other than 2 exists
                    // adds a row with FKProdID 42, this location's PKID and ModeForm 0; picking it
                    // again finds that row and adds nothing.
                    if (SwilConvert.ToBoolean(drow["Selected"]) == true)
                    {
                        VelveMex.DataSets.drProdLoc_Lnk[] dProdLoc_Lnk;
                        // Rows with ModeForm 2 are skipped, so a product whose link is marked with
                        // 2 can be picked again and gets a new row instead of being treated as
                        // already linked.
                        dProdLoc_Lnk = this.dsStockLocationList.ProdLoc_Lnk.GetSelectedRows("FKProdID  = " + SwilConvert.ToInt64(drow["PKProdID"]) + "And ModeForm <> 2 ");
                        if (dProdLoc_Lnk.Length == 0)
                        {
                            VelveMex.DataSets.drProdLoc_Lnk drNewProdLoc_Lnk = this.dsStockLocationList.ProdLoc_Lnk.GetNewRow();
                            drNewProdLoc_Lnk.FKProdID = SwilConvert.ToInt64(drow["PKProdID"]);
                            drNewProdLoc_Lnk.NameToDisplay = SwilConvert.ToString(drow["NameToDisplay"]);
                            drNewProdLoc_Lnk.FKLocationID = this.PKID;
                            drNewProdLoc_Lnk.ModeForm = 0;
                            this.dsStockLocationList.ProdLoc_Lnk.Rows.Add(drNewProdLoc_Lnk);
                            // The new row stays pending, so Cancel's RejectChanges removes
                            // products added from the filter.
                        }
                    }
                }

            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            // For example, a row with FKProdID 0 becomes ModeForm 2 and is left alone. A row with
            // FKProdID 17 and ModeForm 0 keeps mode 0 and gets pFKProdID 17, with both location
            // keys set to PKID. A row at ModeForm 1 keeps all its values.
            foreach (VelveMex.DataSets.drProdLoc_Lnk drRow in this.dsStockLocationList.ProdLoc_Lnk.Rows)
            {
                // A row with no product (FKProdID 0) is set to ModeForm 2 before the next check,
                // so it skips the key copy below.
                if (drRow.FKProdID == 0)
                {
                    drRow.ModeForm = 2;
                }
                // Only rows not at mode 1 or 2 are reset to 0 and have their location and product
                // keys copied into the p-prefixed fields.
                if ((drRow.ModeForm != 1) & (drRow.ModeForm != 2))
                {
                    drRow.ModeForm = 0;
                    drRow.PrevModeForm = 0;
                    drRow.FKLocationID = this.PKID;
                    drRow.pFKLocationID = this.PKID;
                    drRow.pFKProdID = drRow.FKProdID;

                }
            }
            // Accepts changes on the whole dataset, Loc_Mas included, so the IsAllProduct flag
            // becomes the new baseline too.
            this.dsStockLocationList.AcceptChanges();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // ProdLoc_Lnk is rolled back and the IsAllProduct flag on Loc_Mas is restored to the
            // value it had when the dialog opened.
            this.dsStockLocationList.ProdLoc_Lnk.RejectChanges();
            // Needed because the check box writes IsAllProduct straight into the shared Loc_Mas
            // row, which the rollback above does not touch.
            this.dsStockLocationList.Loc_Mas[this.RowNo].IsAllProduct = this.OrigIsAllProduct;
            this.Close();
        }

        /// <summary>
        /// Keeps the Product button and the location row's IsAllProduct flag matching the check
        /// box; picking products is only possible when not all products are allowed.
        /// </summary>
        private void chkAllProduct_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkAllProduct.Checked == true)
            {
                this.btnProduct.Enabled = false;
                this.dsStockLocationList.Loc_Mas[this.RowNo].IsAllProduct = true;
            }
            else
            {
                this.btnProduct.Enabled = true;
                this.dsStockLocationList.Loc_Mas[this.RowNo].IsAllProduct = false;
            }
        }

        private void CreateControls()
        {
            // The embedded product list shares this dialog's dataset and the parent's service
            // object, so its edits land in the same ProdLoc_Lnk table.
            this.ucLocProduct = new Dravevo.User_Controls.ucLocProduct(5, 5, this.dsStockLocationList, this.ParentTran, this.wsobjStLoc, this.PKID);
            // Dock Fill makes the list take up the whole group box, which the designer sizes to
            // 400 by 228.
            this.ucLocProduct.Dock = DockStyle.Fill;
            this.gbBase.Controls.Add(this.ucLocProduct);
        }
    }
}
