/*
 * Shows the supplier offers for one product and lets the user pick one of them as the vendor for a
 * purchase order line. The parent-form constructor loads the offers from the orders service
 * through GetData. It resolves each supplier ID to a local vendor with GetVendorName and collects
 * those vendor rows in dtVendorDetail. CreateControls then binds the grid through SetFormLoad. A
 * double-click matches the chosen row's alias against dtVendorDetail, writes the vendor key into
 * the first selected order line and saves through the parent's service.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Dravevo;
using Dravevo.Base;
using C1.Win.C1TrueDBGrid;
using wsTrekkerWinServices;
using SystemClass;
using GeneralClass;
using ZenroLor;
using VelveMex.DataSets;
using VelveMex;
namespace Dravevo.Purchase
{
    /// <summary>
    /// Popup listing supplier offers for one product. Double-clicking an offer assigns that vendor
    /// to the first selected purchase order line and saves.
    /// </summary>
    public class CompareVendorsPopUp : frmPopupBase
    {        
        #region -- Variables --

        private System.ComponentModel.IContainer components;
        private Button btnClose;
        private BrironexTrueDbGridNew dgVendor;
        /// <summary>
        /// Holds the single "Detail" table that is bound to the grid; ShowControls decides from its
        /// row count.
        /// </summary>
        private DataSet dsVendors;
        /// <summary>
        /// Overwritten on each call to GetVendorName with that supplier's lookup result.
        /// </summary>
        private DataSet dsVendor;        
        /// <summary>
        /// The same table object as dsVendors.Tables[0]; rows are added through either reference.
        /// </summary>
        private DataTable dtVendorsDetail;
        /// <summary>
        /// Raw offer rows returned by CompareSuppliers; GetData reads its columns by name, so they
        /// must be present.
        /// </summary>
        private DataTable dtAWACSSuppliers;
        /// <summary>
        /// Accumulates the local vendor rows found for the suppliers; the double-click handler
        /// searches its Alias and PKVendorID columns.
        /// </summary>
        private DataTable dtVendorDetail;
        public dsPurchase dsPurchaseOrder;
        private drDetail[] drDetail;
        private frmPurchaseOrderBook ParentTran;
        private wsPurchaseOrderBook objWsPurOrderBook;
        private EDE2.Orders objOrders;
        /// <summary>
        /// Counts successful vendor lookups; while it is zero, dtVendorDetail has not yet received
        /// the schema of the lookup table.
        /// </summary>
        private int index;

        #endregion

        #region -- Dispose --

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region -- InitialiseComponent -- 

        private void InitializeComponent()
        {
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // gbBase
            // 
            this.gbBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbBase.Size = new System.Drawing.Size(527, 340);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(989, 173);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Size = new System.Drawing.Size(98, 52);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(884, 173);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4);
            this.btnSave.Size = new System.Drawing.Size(98, 52);
            // 
            // btnReturnBack
            // 
            this.btnReturnBack.Location = new System.Drawing.Point(968, 182);
            this.btnReturnBack.Margin = new System.Windows.Forms.Padding(4);
            this.btnReturnBack.Size = new System.Drawing.Size(107, 43);
            // 
            // btnClose
            // 
            this.btnClose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnClose.BackColor = System.Drawing.Color.Gainsboro;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.btnClose.Location = new System.Drawing.Point(599, 360);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(98, 20);
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click +=new EventHandler(btnClose_Click);
            // 
            // CompareVendorsPopUp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(700, 380);
            this.Controls.Add(btnClose);
            this.Name = "CompareVendorsPopUp";
            Text = "Available Offer";
            this.Controls.SetChildIndex(this.btnClose,0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            this.Controls.SetChildIndex(this.btnReturnBack, 0);
            this.ResumeLayout(false);
        }

        #endregion

        #region -- Initializations --

        public CompareVendorsPopUp()
        {
            InitializeComponent();
            CreateControls();
        }

        /// <summary>
        /// Data is loaded before CreateControls so that the grid is bound to a table that already
        /// holds its columns and rows.
        /// </summary>
        public CompareVendorsPopUp(frmPurchaseOrderBook ParentTran, string ProductUPC)
        {
            InitializeComponent();            
            this.ParentTran = ParentTran;
            this.dsPurchaseOrder = ParentTran.dsPurchaseOrderBook;
            this.dtVendorDetail = new DataTable();
            this.dsVendors = new DataSet("NewDataSet");
            this.dtVendorsDetail = dsVendors.Tables.Add("Detail");            
            // drDetail holds the order lines with Select = true; SetFormLoad and the double-click
            // handler read element 0, so at least one line must be selected.
            this.drDetail = dsPurchaseOrder.Detail.GetSelectedRows("Select = true");
            objOrders = new EDE2.Orders();
            // The cast throws InvalidCastException if the parent's service object is not a
            // wsPurchaseOrderBook.
            this.objWsPurOrderBook = (wsPurchaseOrderBook)ParentTran.objwsBase;
            
            GetData(ProductUPC);
            CreateControls();
        }

        private void GetData(string ProductUPC)
        {
            // Any failure, including the service call or a vendor lookup, shows the connect error
            // and leaves the table with whatever rows were added so far.
            try
            {
                // Sends the user ID and password held in SystemClass.General along with the
                // product UPC.
                dtAWACSSuppliers = objOrders.CompareSuppliers(SystemClass.General.AWACSUserID, SystemClass.General.AWACSPWD, ProductUPC);
                // Columns are added only after the service call returns, so a failed call leaves
                // the Detail table without columns.
                CreateDataTable();
                if (dtAWACSSuppliers.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtAWACSSuppliers.Rows)
                    {
                        // Each offer row costs one extra service call to resolve its supplier to a
                        // local vendor.
                        string VendorName = GetVendorName(dr["SupplierID"].ToString());
                        // For example, a StockAvailability of -1 gives the status "Not
                        // Applicable".
                        string StockStatus = GetStockStatus(SwilConvert.ToInt64(dr["StockAvailability"]));

                        // The values must follow the column order set in CreateDataTable, because
                        // Rows.Add maps them by position.
                        object[] obj = new object[] { VendorName, dr["SupplierID"], dr["Price"], dr["SchemeQuantity"], dr["FreeQuantity"], dr["MinQuantity"],
                            dr["SchemePercentage"], dr["SchemeStart"], dr["SchemeExpires"], dr["SchemeRemarks"],StockStatus,dr["StockQty"],dr["MRP"],dr["StockLastUpdated"] };

                        dsVendors.Tables[0].Rows.Add(obj);
                    }
                }
                else
                {
                    GlobalError.Show("No Offer Available !!!", "Available Offer");        
                }
            }
            catch (Exception)
            {

                GlobalError.Show("Unable to Connect to ZallaTro. Please Try Again.", "Available Offer");        

            }
            
           
        }

        private void CreateControls()
        {
            // The grid is made read-only in the next lines, so double-clicking is the only action
            // it offers.
            dgVendor = new BrironexTrueDbGridNew(2, 5, 700, 300, "dgVendor", "", 1, true);            
            dgVendor.AllowDelete = false;            
            dgVendor.AllowAddNew = false;            
            dgVendor.AllowUpdate = false;            
            dgVendor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgVendor.MouseDoubleClick +=new MouseEventHandler(dgVendor_MouseDoubleClick);
            // The group box is resized so that it holds the grid, and it is anchored so that both
            // grow with the form.
            this.gbBase.Size = new System.Drawing.Size(700, 305);
            this.gbBase.Controls.Add(dgVendor);
            this.gbBase.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Save and Cancel are hidden because saving happens on a double-click and closing
            // happens through btnClose.
            btnSave.Visible = false;
            btnCancel.Visible = false;
            SetFormLoad();
        }

        private void CreateDataTable()
        {
            // Column order matters: GetData adds rows positionally, and the double-click reads
            // "Vendor Alias" by this name.
            dtVendorsDetail.Columns.Add("Vendor Name", typeof(string));
            dtVendorsDetail.Columns.Add("Vendor Alias", typeof(string));
            dtVendorsDetail.Columns.Add("Rate", typeof(double));
            dtVendorsDetail.Columns.Add("Scheme Quantity", typeof(double));
            dtVendorsDetail.Columns.Add("Free Quantity", typeof(double));
            dtVendorsDetail.Columns.Add("Minimum Quantity", typeof(double));
            dtVendorsDetail.Columns.Add("Scheme Percentage", typeof(double));
            dtVendorsDetail.Columns.Add("Scheme Start Date", typeof(DateTime));
            dtVendorsDetail.Columns.Add("Scheme Expiry Date", typeof(DateTime));
            dtVendorsDetail.Columns.Add("Scheme Remarks", typeof(string));
            dtVendorsDetail.Columns.Add("Is Stock Available?", typeof(string));
            dtVendorsDetail.Columns.Add("Stock Quantity", typeof(double));
            dtVendorsDetail.Columns.Add("MRP", typeof(double));
            dtVendorsDetail.Columns.Add("Stock Last Updated", typeof(DateTime));
            
            // Vendor Name may be null when a supplier has no local vendor record.
            dtVendorsDetail.Columns["Vendor Name"].AllowDBNull = true;
        }

        /// <summary>
        /// Returns the "Vendor" value of the first row in the lookup result, or null when the
        /// supplier has no local match.
        /// </summary>
        private string GetVendorName(string SupplierID)
        {
            dsVendor = objWsPurOrderBook.wsAWACSVendor(SupplierID);

            if (dsVendor.Tables[0].Rows.Count > 0)
            {
                // The first match copies the table's schema and row; later matches import only the
                // first row. A supplier with no match returns null and adds nothing to
                // dtVendorDetail.
                if (index == 0)
                {
                    // Copy brings the columns, so later ImportRow calls can find matching column
                    // names.
                    dtVendorDetail = dsVendor.Tables[0].Copy();
                }
                else if (dsVendor.Tables[0].Rows.Count > 0)
                {
                    dtVendorDetail.NewRow();
                    dtVendorDetail.ImportRow(dsVendor.Tables[0].Rows[0]);
                }
                index++;
                // Only the first matched row is used for both the name and the imported detail.
                return SwilConvert.ToString(dsVendor.Tables[0].Rows[0]["Vendor"]);
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// StockAvailability 1 maps to Available, -1 to Not Applicable, any other value to Not
        /// Available.
        /// </summary>
        private string GetStockStatus(long status)
        {
            // Compares the value that SwilConvert.ToInt64 made from the StockAvailability column
            // in GetData.
            if (status == 1)
            {
                return "Available";
            }
            else if (status == -1)
            {
                return "Not Applicable";
            }
            else
            {
                return "Not Available";
            }
        }

        
        #endregion

        #region -- Methods & Events --

        private void SetFormLoad()
        {            
            // Binds by table name, so it depends on the "Detail" table created in the constructor.
            dgVendor.SetDataBinding(dsVendors, "Detail");
            // Appends the product name of the first selected line; with the initial title this
            // gives "Available Offer For " followed by that name.
            this.Text = this.Text + 
                            " For " +                            
                            ((DataRow)drDetail[0])["NameToDisplay"].ToString();
        }

        public bool ShowControls()
        {
            // The caller can use this to skip showing the popup when no offers were loaded.
            if (dsVendors.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        private Int64 Save()
        {
            // Saves the whole purchase order book through the parent's service; the returned
            // number is discarded by the double-click handler.
            return objWsPurOrderBook.wsSaveData(true);
        }

        void dgVendor_MouseDoubleClick(object sendor, MouseEventArgs e)
        {
            // The alias is read through the grid so that sorting or filtering is respected.
            int no = dgVendor.Row;
            // dgVendor.Row is the current grid row, so the alias comes from the row under the
            // selection when the double-click fires.
            string alias = SwilConvert.ToString(dgVendor.Columns["Vendor Alias"].CellValue(no));
            // n counts the vendor rows whose Alias matches and FK keeps the PKVendorID of the last
            // match.
            int n = 0;
            long FK = 0;
            foreach (DataRow dr in dtVendorDetail.Rows)
            {
                // The comparison is exact and case-sensitive. For example, alias "ABC" matching
                // one row with PKVendorID 42 sets FK to 42 and n to 1.
                if (alias == dr["Alias"].ToString())
                {
                    FK = SwilConvert.ToInt64(dr["PKVendorID"]);
                    n++;
                }
            }
            // The vendor is assigned only when exactly one local vendor has the alias; zero or
            // several matches show the not-linked message.
            if (n == 1)
            {
                ((DataRow)drDetail[0])["FKPartyID"] = FK;
                // The assignment is saved through the parent form's service before the popup
                // closes.
                Save();
                // Closing follows the save, so the popup stays open only on the not-linked path.
                this.Close();
            }
            else
            {
                GlobalError.Show("Vendor is not linked with ZallaTro !!!", "Available Offer");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without changing or saving the order.
            this.Close();
        }
        #endregion
    }
}
