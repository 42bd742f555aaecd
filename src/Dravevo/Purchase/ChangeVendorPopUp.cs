/*
 * A popup bound to the Detail table of a parent purchase order book, where the user sets the
 * vendor (FKPartyID) on order lines and then saves through the parent's service object. The parent
 * constructor takes the dataset and service from the parent, and CreateControls builds the vendor
 * combo and grid, then calls SetFormLoad to bind the grid. Replace and Replace In All use the
 * chosen vendor and need ValidData to pass. The last, best and approved vendor buttons look
 * vendors up through the service instead. Each action that gets past its checks saves and closes,
 * while Close throws away every pending change.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using C1.Win.C1TrueDBGrid;
using Dravevo.Base;
using GeneralClass;
using SystemClass;
using ZenroLor;
using VelveMex;
using VelveMex.DataSets;
using wsTrekkerWinServices;

namespace Dravevo.Purchase
{
    /// <summary>
    /// Popup that changes the vendor on lines of the parent order book and saves through the
    /// parent's service.
    /// </summary>
    public class ChangeVendorPopUp :frmPopupBase
    {
        /// <summary>
        /// Used by Save and by the three vendor lookups; the parent's service object is cast to
        /// this type.
        /// </summary>
        wsTrekkerWinServices.wsPurchaseOrderBook objWsPurOrderBook;
        /// <summary>
        /// The same instance as the parent's dataset, not a copy.
        /// </summary>
        public VelveMex.DataSets.dsPurchase dsPurchaseOrder;
        private frmPurchaseOrderBook ParentTran;
        private long FKSeriesID;
        private long nUID;
        private BrironexTrueDbGridNew dgOrderBook;
        private Custom_Controls.cboVendor cboVendor;
        private BrironexLabel lblVendor;
        private BrironexButton btnClose;

        /// <summary>
        /// A scratch result shared by the three lookup handlers; each call overwrites it.
        /// </summary>
        DataSet dsLastPurInvDtl ;

        /// <summary>
        /// Without a parent the dataset and service stay null, so binding and saving would not work
        /// from this constructor.
        /// </summary>
        public ChangeVendorPopUp()
        {
            InitializeComponent();
            CreateControls();
        }

        public ChangeVendorPopUp(frmPurchaseOrderBook ParentTran, long SeriesID, long nUID)
        {
            InitializeComponent();
            this.ParentTran = ParentTran;
            // Works on the parent's own dataset, so changes here show in the parent; Close rejects
            // all unsaved changes on it.
            dsPurchaseOrder = ParentTran.dsPurchaseOrderBook;
            // The cast throws InvalidCastException if the parent's service object is of another
            // type.
            objWsPurOrderBook = (wsTrekkerWinServices.wsPurchaseOrderBook)ParentTran.objwsBase;
            FKSeriesID = SeriesID;
            this.nUID =nUID;
            // This runs after the dataset is assigned, because SetFormLoad binds the grid to it.
            CreateControls();
        }
        private System.ComponentModel.IContainer components;
        private BrironexButton btnLastVendor;
        private BrironexButton btnBestVendor;
        private BrironexButton btnApprovedVendor;  

        private void CreateControls()
        {
            // These controls are built here in code, not in InitializeComponent.
            lblVendor = new BrironexLabel(this.components, 19, 22, 47, 13, "Vendor", "lblVendor");
            cboVendor = new Dravevo.Custom_Controls.cboVendor(90, 18, 302, 21, "cboVendor", 0, true);
            dgOrderBook = new BrironexTrueDbGridNew(10, 58, 510, 258, "dgOrderBook", "", 4, true);
            this.dgOrderBook.HeadClick += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dgOrderBook_HeadClick);

            // These sizes and locations override the ones InitializeComponent set, such as gbBase
            // at 527 wide and btnSave at 316, because CreateControls runs second.
            this.gbBase.Size = new System.Drawing.Size(525, 322);
            this.gbBase.Controls.Add(this.lblVendor);
            this.gbBase.Controls.Add(this.cboVendor);
            this.gbBase.Controls.Add(this.dgOrderBook);
            this.btnSave.Location = new System.Drawing.Point(300, 325);
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Text = "Replace";
            this.btnCancel.Location = new System.Drawing.Point(375, 325);
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // The base cancel button is reused as "Replace In All", which sets the vendor on every
            // line.
            this.btnCancel.Text = "Replace In All";
            btnClose = new BrironexButton(this.components, 450, 325, 65, 42, 3, true, "Close", "btnClose");
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            // Binding happens while the popup is being built, before it is shown.
            SetFormLoad();
        }

        private void SetFormLoad()
        {
            UIGeneral.LoadLayout(dgOrderBook, this.Name);
            dgOrderBook.SetDataBinding(dsPurchaseOrder, dsPurchaseOrder.Detail.TableName, true);
            // The grid only shows the parent's lines for ticking; rows can't be added or deleted
            // and its layout is not saved.
            dgOrderBook.IsSaveLayout = false;
            dgOrderBook.AllowAddNew = false;
            dgOrderBook.AllowDelete = false;
            dgOrderBook.IsExtraFeature = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Rejects every pending change in the shared dataset, including any made before the
            // popup opened.
            dsPurchaseOrder.RejectChanges();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // With no vendor chosen, a message shows and no line changes.
            if (ValidData())
            {
                foreach (drDetail dr in dsPurchaseOrder.Detail.Rows)
                {
                    // Every line gets the vendor, ticked or not, and only FKPartyID is written;
                    // the lookup handlers also write PartyName.
                    dr.FKPartyID = SwilConvert.ToInt64(cboVendor.SelectedValue);
                }
                Save();
                this.Close();
            }

        }

        /// <summary>
        /// Replace sets the vendor only on lines whose Select is true; at least one is required.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ValidData())
            {
                // Only lines whose Select column is true are picked.
                drDetail[] drVendor = dsPurchaseOrder.Detail.GetSelectedRows("Select = true");
                if (drVendor.Length == 0)
                {
                    // Nothing is saved and the popup stays open, so the user can tick lines and
                    // try again.
                    GlobalError.Show("OneRec", "Change Vendor", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    foreach (drDetail dr in drVendor)
                    {
                        dr.FKPartyID = SwilConvert.ToInt64(cboVendor.SelectedValue);
                    }
                }
                Save();
                this.Close();
            }
        }


        /// <summary>
        /// Each line makes its own service call; lines with no purchase history keep their vendor,
        /// and the save runs without any vendor check.
        /// </summary>
        private void btnLastVendor_Click(object sender, System.EventArgs e)
        {
            // The vendor chosen in the combo is ignored; the vendor comes from the first row of
            // the service's result, read from its FKVendorID and Vendor columns.
            foreach (VelveMex.DataSets.drDetail dr in dsPurchaseOrder.Detail.Rows)
            {
                // There is one service call per line, so an order with 3 lines makes 3 calls,
                // whether the lines are ticked or not.
                dsLastPurInvDtl = objWsPurOrderBook.wsGetProdLastPurDtl(dr.FKProdID);
                if (dsLastPurInvDtl != null && dsLastPurInvDtl.Tables.Count > 0 && dsLastPurInvDtl.Tables[0].Rows.Count > 0)
                {
                    dr.FKPartyID = SwilConvert.ToInt64(dsLastPurInvDtl.Tables[0].Rows[0]["FKVendorID"]);
                    dr.PartyName = SwilConvert.ToString(dsLastPurInvDtl.Tables[0].Rows[0]["Vendor"]);
                }
            }
            Save();
            this.Close();
        }

        private void btnBestVendor_Click(object sender, System.EventArgs e)
        {
            foreach (VelveMex.DataSets.drDetail dr in dsPurchaseOrder.Detail.Rows)
            {
                // Same flow as the last-vendor handler, except this calls the best-vendor lookup.
                // The first returned row wins, so the service's row order decides the vendor.
                dsLastPurInvDtl = objWsPurOrderBook.wsGetBestVendors(dr.FKProdID);
                if (dsLastPurInvDtl != null && dsLastPurInvDtl.Tables.Count > 0 && dsLastPurInvDtl.Tables[0].Rows.Count > 0)
                {
                    dr.FKPartyID = SwilConvert.ToInt64(dsLastPurInvDtl.Tables[0].Rows[0]["FKVendorID"]);
                    dr.PartyName = SwilConvert.ToString(dsLastPurInvDtl.Tables[0].Rows[0]["Vendor"]);
                }
            }
            Save();
            this.Close();
        }

        /// <summary>
        /// Loads all product-vendor links once and, per product, takes the one with the highest
        /// PKProdVendorID.
        /// </summary>
        private void btnApprovedVendor_Click(object sender, System.EventArgs e)
        {
            // This one call serves all lines. If it returns no rows, no line changes, but Save
            // still runs.
            dsLastPurInvDtl = objWsPurOrderBook.wsGetVendorProd();
            DataRow[] drCost;
            if (dsLastPurInvDtl != null && dsLastPurInvDtl.Tables.Count > 0 && dsLastPurInvDtl.Tables[0].Rows.Count > 0)
            {
                foreach (VelveMex.DataSets.drDetail dr in dsPurchaseOrder.Detail.Rows)
                {
                    // The filter is built from the numeric product id. With the sort, if a product
                    // has links 5 and 9, link 9 comes first and its vendor is used.
                    drCost = dsLastPurInvDtl.Tables[0].Select("FKProdID=" + dr.FKProdID, "PKProdVendorID Desc");
                    if (drCost.Length > 0)
                    {
                        dr.FKPartyID = SwilConvert.ToInt64(drCost[0]["FKVendorID"]);
                        dr.PartyName = SwilConvert.ToString(drCost[0]["Vendor"]);
                    }
                }
            }
            Save();
            this.Close();

        }

        /// <summary>
        /// Clicking the Select header flips each line's tick, so mixed ticks stay mixed.
        /// </summary>
        private void dgOrderBook_HeadClick(object sender, ColEventArgs e)
        {
            // Only the Select header toggles ticks; clicks on other headers just reach UpdateData.
            if (e.Column.DataColumn.DataField == "Select")
            {
                drDetail dr;
                foreach (BrironexDataRow dr1 in dsPurchaseOrder.Detail)
                {
                    dr = (drDetail)dr1;
                    if (dr.Select == false)
                    {
                        dr.Select = true;
                    }
                    else
                    {
                        dr.Select = false;
                    }
                }
            }
            // Commits the grid's pending edit to the bound rows on any header click.
            dgOrderBook.UpdateData();
        }

        private bool ValidData()
        {
            bool IsValid = true;
            // An id of zero or less counts as no vendor chosen.
            if (GeneralClass.SwilConvert.ToInt64(cboVendor.SelectedValue) <= 0)
            {
                GlobalError.Show("SelVend", "Change Vendor", System.Windows.Forms.MessageBoxButtons.OK);
                IsValid =  false;
            }
            return IsValid;
        }

        /// <summary>
        /// Saves through the parent's service object; the returned value is not checked by callers
        /// here.
        /// </summary>
        private long Save()
        {
            return objWsPurOrderBook.wsSaveData(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the three lookup buttons and the base layout; CreateControls later moves the
        /// Replace buttons and resizes gbBase.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnLastVendor = new ZenroLor.BrironexButton(this.components);
            this.btnBestVendor = new ZenroLor.BrironexButton(this.components);
            this.btnApprovedVendor = new ZenroLor.BrironexButton(this.components);
            this.SuspendLayout();
            // 
            // gbBase
            // 
            this.gbBase.Size = new System.Drawing.Size(527, 322);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(387, 328);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(316, 328);
            // 
            // btnReturnBack
            // 
            this.btnReturnBack.Location = new System.Drawing.Point(458, 328);
            // 
            // btnLastVendor
            // 
            this.btnLastVendor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLastVendor.Location = new System.Drawing.Point(2, 328);
            this.btnLastVendor.Name = "btnLastVendor";
            this.btnLastVendor.Size = new System.Drawing.Size(83, 42);
            this.btnLastVendor.TabIndex = 2;
            this.btnLastVendor.Text = "Replace Last Vendor";
            this.btnLastVendor.UseVisualStyleBackColor = true;
            this.btnLastVendor.Click += new System.EventHandler(this.btnLastVendor_Click);
            // 
            // btnBestVendor
            // 
            this.btnBestVendor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBestVendor.Location = new System.Drawing.Point(89, 328);
            this.btnBestVendor.Name = "btnBestVendor";
            this.btnBestVendor.Size = new System.Drawing.Size(84, 42);
            this.btnBestVendor.TabIndex = 3;
            this.btnBestVendor.Text = "Replace Best Vendor";
            this.btnBestVendor.UseVisualStyleBackColor = true;
            this.btnBestVendor.Click += new System.EventHandler(this.btnBestVendor_Click);
            // 
            // btnApprovedVendor
            // 
            this.btnApprovedVendor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApprovedVendor.Location = new System.Drawing.Point(176, 328);
            this.btnApprovedVendor.Name = "btnApprovedVendor";
            this.btnApprovedVendor.Size = new System.Drawing.Size(114, 42);
            this.btnApprovedVendor.TabIndex = 4;
            this.btnApprovedVendor.Text = "Replace Approved Vendor";
            this.btnApprovedVendor.UseVisualStyleBackColor = true;
            this.btnApprovedVendor.Click += new System.EventHandler(this.btnApprovedVendor_Click);
            // 
            // ChangeVendorPopUp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(531, 372);
            this.Controls.Add(this.btnApprovedVendor);
            this.Controls.Add(this.btnBestVendor);
            this.Controls.Add(this.btnLastVendor);
            this.Name = "ChangeVendorPopUp";
            this.Text = "Change Vendor";
            this.Controls.SetChildIndex(this.btnLastVendor, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnReturnBack, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            this.Controls.SetChildIndex(this.btnBestVendor, 0);
            this.Controls.SetChildIndex(this.btnApprovedVendor, 0);
            this.ResumeLayout(false);

        }
    }
}
