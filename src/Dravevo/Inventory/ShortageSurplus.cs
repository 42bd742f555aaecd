using System;
using System.Data;
using System.Drawing;
using Dravevo.Base;
using GeneralClass;
using SystemClass;
using VelveMex.DataSets;
using wsTrekkerWinServices;
using ZenroLor;

namespace Dravevo.Inventory
{
    /// <summary>
    /// Shortage/surplus adjustment of the current stock (form 342, series ADJS): each line's actual
    /// stock set against its book stock gives the shortage or surplus. It is saved through the
    /// current-stock reconcile service (inventory type 'I', stock flag 'A', nothing posted to
    /// accounts). Opened from the menu, and by the product balance recalculation
    /// (frmRecalculateProdBalance) with the products of one location whose balance changed, which
    /// become the lines of a new adjustment at that location.
    /// </summary>
    public partial class ShortageSurplus : frmBaseTransaction
    {
        wsReconcileCurStock objwsReconcileCurStock = new wsReconcileCurStock();
        dsPurchase dsPurchase;
        /// <summary>The products the recalculation hands over; null when opened from the menu.</summary>
        DataSet dsProducts;

        public ShortageSurplus()
            : this((object)General.Transactions.InvShortSurplus)
        {
        }

        public ShortageSurplus(object Tag)
            : base()
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }

        /// <summary>
        /// IsFromRecalculate: the products of dsProducts (one location) are put in as the lines of
        /// the new adjustment once the form has loaded.
        /// </summary>
        public ShortageSurplus(string FormText, bool IsFromRecalculate, DataSet dsProducts)
            : this((object)General.Transactions.InvShortSurplus)
        {
            this.Text = FormText;
            if (IsFromRecalculate)
            {
                this.dsProducts = dsProducts;
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "ShortageSurplus";
            this.Text = "Shortage/Surplus";
            this.ResumeLayout(false);
        }

        public override void CreateControls()
        {
            TranAlias = "ADJS";
            TranType = 'I';
            StockFlag = 'A';
            PostInAc = false;
            IsMandatoryRefNo = false;

            // The form and the base class share the service's dsInvoice dataset.
            dsBase = dsPurchase = objwsReconcileCurStock.dsInvoice;
            objwsBase = objwsReconcileCurStock;

            SuspendLayout();
            bsBase = new BrironexBindingSource();
            bsBase.DataSource = dsPurchase.Transaction;

            ucHeader = new User_Controls.ucHeader(3, 10, TranType, TranAlias, Tag, dsPurchase, 'I');
            ucFooter = new User_Controls.ucFooter(3, 10, TranType, TranAlias, Tag, dsPurchase, true);
            ucDetail = new User_Controls.ucDetail(3, 10, TranType, TranAlias, Tag, dsPurchase);

            gbHeader.Controls.Add(ucHeader);
            gbFooter.Controls.Add(ucFooter);
            gbDetail.Controls.Add(ucDetail);

            gbHeader.Height = 45;
            gbDetail.Height = 394;
            gbFooter.Height = 45;
            gbHeader.Location = new Point(3, 5);
            gbDetail.Location = new Point(3, 47);
            gbFooter.Location = new Point(3, 440);

            ResumeLayout(false);
            PerformLayout();
        }

        public override void SetFormLoad()
        {
            MainGrid = ucDetail.dgInvDtl;
            SaveBeforePrint = true;
            ShowProductDetail = false;
        }

        /// <summary>
        /// The handed-over products go into the new adjustment, once it is read: its location is theirs,
        /// and each product row gives a line, its values going to the line's columns of the same name.
        /// </summary>
        public override void PostReadData(SystemClass.General.FormMode nMode)
        {
            base.PostReadData(nMode);
            if (dsProducts == null || dsProducts.Tables.Count == 0 || dsProducts.Tables[0].Rows.Count == 0)
            {
                return;
            }
            DataTable dtProducts = dsProducts.Tables[0];
            dsPurchase.Transaction[0].FKLocationID = SwilConvert.ToInt64(dtProducts.Rows[0]["FKLocationID"]);
            foreach (DataRow drProd in dtProducts.Rows)
            {
                drDetail drDtl = dsPurchase.Detail.GetNewRow();
                foreach (DataColumn dc in dtProducts.Columns)
                {
                    if (dsPurchase.Detail.Columns.Contains(dc.ColumnName) && !dsPurchase.Detail.Columns[dc.ColumnName].ReadOnly && drProd[dc] != DBNull.Value)
                    {
                        drDtl[dc.ColumnName] = drProd[dc];
                    }
                }
                dsPurchase.Detail.AddRow(drDtl);
                objwsGeneral.wsCalculateExpression(drDtl, this.TranType);
            }
            dsProducts = null;
            FillDataInControls();
            CalculateGridTotals();
        }
    }
}
