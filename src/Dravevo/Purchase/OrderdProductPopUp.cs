/*
 * Shows the ordered products of a parent purchase order book form and lets the user cancel the
 * ones they select. The parameterized constructor takes the parent's dataset and service object.
 * CreateControls then builds the grid, wires the buttons and calls SetFormLoad, which asks the
 * service for the ordered products and binds the grid to the dataset's Return table. Clicking the
 * Select column header flips each row's Select flag. The save button, relabelled "Cancel Order",
 * sends the dataset to wsCancelOrder once at least one row is selected. Close rejects all pending
 * dataset changes before closing.
 */
using System;

namespace Dravevo.Purchase
{
    public class OrderdProductPopUp : Dravevo.Base.frmPopupBase
    {
        #region Variable
        private System.ComponentModel.IContainer components;
      
        wsTrekkerWinServices.wsPurchaseOrderBook objWsPurOrderBook;
        
        public VelveMex.DataSets.dsPurchase dsPurchaseOrder;
        
        frmPurchaseOrderBook ParentTran;

        ZenroLor.BrironexTrueDbGridNew dgOrderdData;

        long FKSeriesID;
        long nUID;
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // OrderdProductPopUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(550, 350);
            this.Name = "OrderdProductPopUp";
            this.Text = "Orderd Product";
            this.ResumeLayout(false);
        }
        #endregion

        #region Constructor
        public OrderdProductPopUp()
        {
            InitializeComponent();
            CreateControls();

        }

        public OrderdProductPopUp(frmPurchaseOrderBook ParentTran, long SeriesID,long nUID)
            : base()
        {
            InitializeComponent();
            this.ParentTran = ParentTran;
            // This holds a reference to the parent's dataset, so selections made here live in the
            // same object the parent form uses.
            this.dsPurchaseOrder = ParentTran.dsPurchaseOrderBook;
            // The parent's objwsBase must really be a wsPurchaseOrderBook, or this cast throws
            // InvalidCastException.
            this.objWsPurOrderBook = (wsTrekkerWinServices.wsPurchaseOrderBook)ParentTran.objwsBase;
            this.FKSeriesID = SeriesID;
            this.nUID = nUID;
            // The fields are assigned first because SetFormLoad, reached from here, calls the
            // service object and binds to the dataset.
            this.CreateControls();
        }
        #endregion
        #region Function

        /// <summary>
        /// To Create Grid,dropdown & RadionButton according to need.
        /// </summary>
        private void CreateControls()
        {
            #region DropDown

            dgOrderdData = new ZenroLor.BrironexTrueDbGridNew(5, 8, 530, 285, "dgOrderdData","Dravevo.Purchase.Forms.frmOrderedPopUp", 1, true);
            this.gbBase.Controls.Add(dgOrderdData);            

            this.dgOrderdData.HeadClick += new C1.Win.C1TrueDBGrid.ColEventHandler(dgOrderdData_HeadClick);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            this.btnCancel.Text = "Close";
            this.btnSave.Text = "Cancel Order";
            //// Set Style  most useded
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);

            #endregion
            SetFormLoad();
            

        }
        /// <summary>
        /// This is SetFormLoad function.
        /// </summary>
        private void SetFormLoad()
        {
            //// Load Layout
            UIGeneral.LoadLayout(dgOrderdData, this.Name);
            // The service call comes before SetDataBinding, so the grid binds to the Return table
            // as the service leaves it.
            this.objWsPurOrderBook.wsGetOrderdProducts();
            dgOrderdData.SetDataBinding(this.dsPurchaseOrder, this.dsPurchaseOrder.Return.TableName, true);
            this.dgOrderdData.AllowAddNew = false;
            this.dgOrderdData.AllowDelete = false;
            this.dgOrderdData.IsExtraFeature = false;
        }

        #endregion

        #region Form Event

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Because the dataset is shared with the parent, this rejects every uncommitted change
            // in it, not just the Select ticks made in this popup.
            this.dsPurchaseOrder.RejectChanges();
            base.Close();
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // When the Return table is empty, nothing happens and the popup stays open.
            if (this.dsPurchaseOrder.Return.Count > 0)
            {
                VelveMex.DataSets.drDetail[] dr = dsPurchaseOrder.Return.GetSelectedRows("Select = True");

                if (dr.Length == 0)
                {
                    // When nothing is ticked, a message is shown and the method returns without
                    // calling the service, leaving the popup open.
                    SystemClass.GlobalError.Show("OneRec", "Orderd Product", System.Windows.Forms.MessageBoxButtons.OK); 
                   return;
                }
                
                    // The whole dataset is passed, not only the selected rows, so the service sees
                    // the Select flags itself.
                    this.objWsPurOrderBook.wsCancelOrder(dsPurchaseOrder);
                    this.Close();
                
               
            }
        }
        private void dgOrderdData_HeadClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            #region Head Click
            if (e.Column.DataColumn.DataField == "Select")
            {
                VelveMex.DataSets.drDetail _dr;

                // Each row is inverted on its own rather than set to one common value, e.g. Select
                // values true, false, true become false, true, false.
                foreach (VelveMex.DataSets.drDetail dr in dsPurchaseOrder.Return)
                {
                    _dr = (VelveMex.DataSets.drDetail)dr;
                    if (_dr.Select == true)
                    {
                        _dr.Select = false;

                    }
                    else
                    {
                        _dr.Select = true;
                    }
                }
            }
            // This runs for a click on any column header, not only the Select header.
            this.dgOrderdData.UpdateData();
            #endregion
        }
        #endregion
    }
}
