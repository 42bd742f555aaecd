using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Xunit;
using ZenroLor;

namespace Tests
{
    /// <summary>
    /// The product reports' own jobs that run without a server: the product grouping group of the
    /// reorder report (Custom_Controls.rgbProduct), the location filter the product query builds
    /// from its report rows (UIGeneral.GetXMLFromFilter), and a report grid bound with the
    /// report's column settings (BrironexFlexGrid.BindData with the column list).
    /// </summary>
    public class InventoryTests
    {
        [Fact]
        public void ProductGroupingFollowsThePressOrderAndNamesTheGroupAfterIt()
        {
            Dravevo.Custom_Controls.rgbProduct rgb = new Dravevo.Custom_Controls.rgbProduct("");
            rgb.rtgbProdCategory.Pressed = true;
            rgb.rtgbProductGp1.Pressed = true;
            rgb.rtgbProduct.Pressed = true;
            Assert.Equal(new object[] { "Category", "NameToDisplay", "Product" }, rgb.ToggleButtonList.ToArray());
            // The product field is quoted, the product name shows as plain Product.
            Assert.Equal("Category/Product/'Product'", rgb.Text);

            rgb.rtgbProdCategory.Pressed = false;
            Assert.Equal(new object[] { "NameToDisplay", "Product" }, rgb.ToggleButtonList.ToArray());
            Assert.Equal("Product/'Product'", rgb.Text);

            rgb.rtgbProductGp1.Pressed = false;
            rgb.rtgbProduct.Pressed = false;
            Assert.Empty(rgb.ToggleButtonList);
            Assert.Equal("", rgb.Text);
        }

        static DataSet ReportRows(bool WithTicks)
        {
            DataSet ds = new DataSet();
            DataTable dt = ds.Tables.Add("Report");
            if (WithTicks) dt.Columns.Add("CheckIt", typeof(bool));
            dt.Columns.Add("FKLocationID", typeof(long));
            dt.Columns.Add("LotStr", typeof(string));
            object[][] rows = { new object[] { true, 5L, "1" }, new object[] { false, 7L, "2" }, new object[] { true, 5L, "3" }, new object[] { true, 9L, "4" } };
            foreach (object[] r in rows)
            {
                if (WithTicks) dt.Rows.Add(r); else dt.Rows.Add(r[1], r[2]);
            }
            return ds;
        }

        static long[] Keys(DataTable dt)
        {
            List<long> keys = new List<long>();
            foreach (DataRow dr in dt.Rows) keys.Add((long)dr["PKID"]);
            return keys.ToArray();
        }

        [Fact]
        public void LocationFilterFromReportRowsTakesTheTickedRowsEachLocationOnce()
        {
            DataTable dtFilter = null;
            // Without a tick column every row counts; location 5 stands in two rows.
            string xml = Dravevo.UIGeneral.GetXMLFromFilter(ReportRows(false), "Int", "FKLocationID", ref dtFilter);
            Assert.Equal(new long[] { 5, 7, 9 }, Keys(dtFilter));
            DataSet dsBack = new DataSet();
            dsBack.ReadXml(new System.IO.StringReader(xml));
            Assert.Equal(3, dsBack.Tables[0].Rows.Count);
            Assert.Equal("7", dsBack.Tables[0].Rows[1]["PKID"].ToString());

            // With one, only the ticked rows.
            Dravevo.UIGeneral.GetXMLFromFilter(ReportRows(true), "Int", "FKLocationID", ref dtFilter);
            Assert.Equal(new long[] { 5, 9 }, Keys(dtFilter));

            // Nothing ticked: no filter at all.
            DataSet none = ReportRows(true);
            foreach (DataRow dr in none.Tables[0].Rows) dr["CheckIt"] = false;
            Assert.Null(Dravevo.UIGeneral.GetXMLFromFilter(none, "Int", "FKLocationID", ref dtFilter));
            Assert.Null(dtFilter);
        }

        [Fact]
        public void ReportGridShowsTheReportsCaptionsHiddenColumnsAndWidths()
        {
            using (Form frm = new Form())
            {
                BrironexFlexGrid fdg = new BrironexFlexGrid();
                frm.Controls.Add(fdg);
                frm.CreateControl();
                DataSet ds = ReportRows(false);
                List<SystemClass.General.ColumnStr> columns = new List<SystemClass.General.ColumnStr>
                {
                    new SystemClass.General.ColumnStr { FieldName = "FKLocationID", Caption = "", Visible = false },
                    new SystemClass.General.ColumnStr { FieldName = "LotStr", Caption = "Lots", ColumnWidth = 140 },
                    new SystemClass.General.ColumnStr { FieldName = "NotInReport", Caption = "X" },
                };
                fdg.BindData(columns, ds, "Report");
                Assert.Equal(4, fdg.Rows.Count - fdg.Rows.Fixed);
                Assert.False(fdg.Cols["FKLocationID"].Visible);
                Assert.Equal("Lots", fdg.Cols["LotStr"].Caption);
                Assert.True(fdg.Cols["LotStr"].Visible);
                Assert.Equal(140, fdg.Cols["LotStr"].Width);
            }
        }
    }

    /// <summary>
    /// The sales and stock statements' settings, on the SQL Server stand-in: what the parameter
    /// window (frmSalesandStkStmtParams) saves is what the statement then values its sides at and
    /// what the window shows when it is opened again.
    /// </summary>
    [Collection("SqlServer")]
    public class InventoryDbTests
    {
        readonly Dravevo.Tests.SqlServerFixture sql;
        public InventoryDbTests(Dravevo.Tests.SqlServerFixture sql) { this.sql = sql; }

        [Fact]
        public void StatementSettingsSavedInTheParameterWindowAreTheOnesTheStatementUses()
        {
            string db = "Inv" + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (var c = new System.Data.SqlClient.SqlConnection(sql.ConnectionString("master")))
            {
                c.Open();
                using (var cmd = new System.Data.SqlClient.SqlCommand("Create Database [" + db + "]", c)) cmd.ExecuteNonQuery();
            }
            Dravevo.Tests.DeployDatabaseTests.PointProgramAt(sql, db);

            // The program's error dialogs (a read of a table the new database lacks) are closed as they open.
            Dravevo.Tests.DeployDatabaseTests.ErrorsLogged(() =>
            {
                using (var f = new Dravevo.Reports.frmSalesandStkStmtParams())
                {
                    f.Show();
                    ((CheckBox)f.Controls["chkDispReturns"]).Checked = true;
                    ((ComboBox)f.Controls["cboSalesValuationOn"]).SelectedItem = "M.R.P";
                    ((ComboBox)f.Controls["cboPurchaseValuationOn"]).SelectedItem = "Cost Rate";
                    ((IButtonControl)f.AcceptButton).PerformClick();
                }

                var statement = new Dravevo.Reports.frmSalesAndStkStatement();
                statement.RestoreParameterWindow();
                Assert.Equal("M.R.P", statement.SalesValuationOn);
                Assert.Equal('M', statement.SalesValuationOnFlag);
                Assert.Equal('C', statement.PurchaseValuationOnFlag);
                statement.Dispose();

                using (var f = new Dravevo.Reports.frmSalesandStkStmtParams())
                {
                    f.Show();
                    Assert.True(((CheckBox)f.Controls["chkDispReturns"]).Checked);
                    Assert.False(((CheckBox)f.Controls["chkDispExpiry"]).Checked);
                    Assert.Equal("Cost Rate", ((ComboBox)f.Controls["cboPurchaseValuationOn"]).SelectedItem);
                    f.Close();
                }
            });
        }
    }
}
