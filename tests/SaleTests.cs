using System.Data;
using System.Windows.Forms;
using Dravevo;
using SystemClass;
using Xunit;
using ZenroLor;

namespace Tests
{
    /// <summary>
    /// Sale and purchase jobs that need no database: the product cell of the grids without
    /// ucDetail (order book, counter sales, return grids, rate update at branch). The grid runs
    /// under Xvfb (tests/run.sh).
    /// </summary>
    public class SaleTests
    {
        static DataSet Order()
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("Detail");
            dt.Columns.Add("FKProdID", typeof(long));
            dt.Columns.Add("Barcode", typeof(long));
            dt.Rows.Add(1L, 555L);
            ds.AcceptChanges();
            return ds;
        }

        static DataTable Products()
        {
            DataTable dt = new DataTable("Product");
            dt.Columns.Add("PKID", typeof(long));
            dt.Columns.Add("Name");
            dt.Rows.Add(1L, "Soap");
            dt.Rows.Add(2L, "Rice");
            return dt;
        }

        /// <summary>
        /// A product picked from the cell's list is taken as that product with no barcode, so the
        /// screen fills the line from the product; the save barcode scanned into the cell goes to
        /// the screen as a barcode command, and the line keeps its product and its cursor.
        /// </summary>
        [Fact]
        public void ProductCellTakesAPickedProductAndPassesACommandBarcodeOn()
        {
            string save = General.gblstrBarcodeSave;
            DataSet ds = Order();
            using (Form frm = new Form())
            {
                BrironexTrueDbGridNew dg = new BrironexTrueDbGridNew();
                frm.Controls.Add(dg);
                BrironexDropDown dd = new BrironexDropDown { DataSource = Products(), ValueMember = "PKID", DisplayMember = "Name" };
                dg.SetBinding(ds, "Detail", true);
                dg.SetDropDown(dd, "FKProdID");
                frm.Controls.Add(dd);
                frm.Show();
                Application.DoEvents();
                try
                {
                    dg.Row = 0;
                    dd.Row = 1;
                    dg.Columns["FKProdID"].Value = 2L;
                    long ProductID = 0;
                    bool IsSetBarcode = true, RemainSameCol = false;
                    Assert.True(UIGeneral.SetBarcodeProduct(dg, ds, 1, 0, ref ProductID, ref IsSetBarcode, ref RemainSameCol, 'P'));
                    Assert.Equal(2L, ProductID);
                    Assert.False(IsSetBarcode);
                    Assert.Equal(0L, dg.Columns["Barcode"].Value);

                    General.gblstrBarcodeSave = "99999";
                    dg.Columns["FKProdID"].Value = 99999L;
                    Assert.True(UIGeneral.SetBarcodeProduct(dg, ds, 2, 0, ref ProductID, ref IsSetBarcode, ref RemainSameCol, 'P'));
                    Assert.Equal(99999L, dg.Columns["Barcode"].Value);
                    Assert.Equal(2L, dg.Columns["FKProdID"].Value);
                    Assert.True(RemainSameCol);
                    Assert.False(IsSetBarcode);
                }
                finally
                {
                    General.gblstrBarcodeSave = save;
                }
            }
        }
    }
}
