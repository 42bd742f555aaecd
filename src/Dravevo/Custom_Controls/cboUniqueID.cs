/*
 * Provides a combo that lists the unique IDs available for one detail row of a purchase dataset.
 * SetDropDown records which dataset and row it serves and fills the list from the product service.
 * When the chosen value changes, the selected unique ID's fields are copied back into that detail
 * row. That write-back happens only when the transaction allows a single unique ID and the row's
 * stock flag is 'O'.
 */
using System;
using C1.Win.C1List;
using GeneralClass;
using ZenroLor;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    public class cboUniqueID : BrironexComboBox
    {
        wsProductService objwsProduct;
        /// <summary>
        /// dsTran and RowNo are assigned only by SetDropDown, so it must run before any value
        /// change is handled.
        /// </summary>
        VelveMex.DataSets.dsPurchase dsTran;
        int RowNo = 0;
        private System.ComponentModel.IContainer components;

        public cboUniqueID()
        {
            InitializeComponent();
            SetWS();
        }

        public cboUniqueID(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWS();
        }

        /// <summary>
        /// The control is added to the container before initialisation, so the container disposes
        /// it with the rest of its components.
        /// </summary>
        public cboUniqueID(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            SetWS();
        }

        private void SetWS()
        {
            FormTag = 127;
            objwsProduct = new wsProductService();
            DisplayMem = "UniqueID";
            ValueMem = "PKID";
        }

        void cboUniqueID_ValueChange(object sender, EventArgs e)
        {
            // A RowNo past the end of the detail table is ignored rather than indexed.
            if (dsTran.Detail.Count > RowNo)
            {
                VelveMex.DataSets.drDetail dr = dsTran.Detail[RowNo];
                if (dsTran.Transaction[0].SingleUniqueID && dr.StockFlag=='O')
                {
                    // Copies four columns of the selected unique-ID row (ID, remarks, lot and
                    // text) into the detail row.
                    dr.PKProdUniqueID = SwilConvert.ToInt64(Columns["PKProdUniqueID"].Value);
                    dr.UniqueIDRemarks = SwilConvert.ToString(Columns["Remarks"].Value);
                    dr.FKLotID = SwilConvert.ToInt64(Columns["FKLotID"].Value);
                    dr.UniqueID = SwilConvert.ToString(Columns["UniqueID"].Value);
                }
            }
        }

        /// <summary>
        /// Transaction[0] is read before any count check, so dsTran must hold at least one
        /// transaction row. If RowNo is out of range, the list is left unchanged.
        /// </summary>
        public void SetDropDown(VelveMex.DataSets.dsPurchase dsTran, int RowNo, Int64 nUID)
        {
            this.dsTran = dsTran;
            this.RowNo = RowNo;

            VelveMex.DataSets.dtDetail dtDtl = dsTran.Detail;
            VelveMex.DataSets.drTransaction drTran = dsTran.Transaction[0];

            VelveMex.DataSets.dsProdUnique ds = new VelveMex.DataSets.dsProdUnique();

            if (dtDtl.Count > RowNo)
            {
                VelveMex.DataSets.drDetail dr = dtDtl[RowNo];
                // The service is queried only for a row that has a product (FKProdID > 0) and has
                // unique IDs applied. Any other row gets an empty list.
                if (dr.FKProdID > 0 && dr.IsUniqueIDApplied == true)
                {
                    objwsProduct.wsGetUniqueID(ds, drTran.FKSeriesID, dr.FKProdID, dr.FKLocationID, nUID, dr.SrNo);
                }
                else
                {
                    ds.ProdUniqueMas.Clear();
                }
                this.SelectedValueIsInt = false;
                // UniqueID is passed as both SetData name arguments.
                SetData(ds.ProdUniqueMas, "UniqueID", "UniqueID");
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
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this._dropDownList.RowDivider.Style = LineStyleEnum.None;
            this.RowDivider.Style = LineStyleEnum.None;
            this.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(this.cboUniqueID_ValueChange);
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
