/*
 * Near-expiry goods purchase report form. Each constructor creates the report service, and
 * SetFormLoad titles the report after the base load runs. Double-clicking a grid row opens the
 * transaction that row refers to.
 */
namespace Dravevo.Reports
{
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using MasterBase;
    using ZenroLor;
    using Dravevo;
    using GeneralClass;
    using ErrorClass;
    using wsTrekkerWinServices.Reports;

    public class frmNrExpiryGoodsPurchase : Dravevo.frmReportbaseNew
    {
        private System.ComponentModel.IContainer components;
        private wsNrExpiryGoodsPurchase objwsNrExpiryGoodsPurchase;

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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "frmNrExpiryGoodsPurchase";
        }

        public frmNrExpiryGoodsPurchase()
        {
            InitializeComponent();
            // One instance is stored both in the inherited objRpt and in the typed field, so both
            // refer to the same service.
            objRpt = objwsNrExpiryGoodsPurchase = new wsNrExpiryGoodsPurchase();
        }

        public frmNrExpiryGoodsPurchase(object Tag)
        {
            InitializeComponent();
            objRpt = objwsNrExpiryGoodsPurchase = new wsNrExpiryGoodsPurchase();
            // Also keeps the caller's tag on the form.
            this.Tag = Tag;
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // Set after base.SetFormLoad, so it overrides any name the base assigned.
            ReportName = "Near Expiry Goods Purchase";
        }

        public override void OnDoubleClick()
        {
            // The cast throws unless the current grid row is bound to a DataRowView.
            DataRow dr = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
            // Opens the row's transaction form by its TranName, FKSeriesID and ID columns.
            UIFunctions.OpenFormFromMainPage(dr["TranName"].ToString(), SwilConvert.ToInt64(dr["FKSeriesID"]), SwilConvert.ToInt64(dr["ID"]), 0, false);

        }
    }
}
