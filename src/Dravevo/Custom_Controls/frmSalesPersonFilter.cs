/*
 * Provides a button that, when clicked, fetches the employee list from the general web service,
 * passes it to UIGeneral.FilterData, and stores the returned selection as XML in
 * strFilterSalesMan. IsRefreshList controls whether the list is fetched again. FilterData receives
 * it by reference and may change it, so a later click can reuse the cached dsFilterSalesMan.
 */
using System;
using System.Windows.Forms;
using SystemClass;
using System.Data;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    public class 
    btnSalesPersonFilter : ZenroLor.BrironexButton
    {
        private IContainer components;
        public string strFilterSalesMan;
        bool IsRefreshList = true;
        DataSet dsFilterSalesMan;
        public DataSet dsFilterXml = new DataSet();

        public btnSalesPersonFilter()
        {
            InitializeComponent();        
        }

        private void btnSalesPersonFilter_Click(object sender, EventArgs e)
        {
            SetFilter();
        }

        public void SetFilter()
        {
            // Cleared first so that a failed lookup or an empty selection leaves null rather than
            // an earlier result.
            this.strFilterSalesMan = null;
            wsTrekkerWinServices.wsGeneralService ser = new wsTrekkerWinServices.wsGeneralService();

            if (IsRefreshList)
            {
                dsFilterSalesMan = ser.wsGetList("tblEmp_Mas", "PKEmpID", "Employee", false);
            }

            if (dsFilterSalesMan.Tables.Count > 0 && dsFilterSalesMan.Tables[0].Rows.Count > 0)
            {
                string[,] strAliases = { { "Employee", "Employee", "200" } };
                dsFilterXml = UIGeneral.FilterData(dsFilterSalesMan, strAliases, ref IsRefreshList, "User", "PKEmpID");

                // Only a non-empty selection is serialised; otherwise strFilterSalesMan stays
                // null.
                if (dsFilterXml.Tables[0].Rows.Count > 0)
                {
                    this.strFilterSalesMan = dsFilterXml.GetXml();
                }
            }
            else
            {
                // Reached when the service returns no tables or an empty first table;
                // strFilterSalesMan stays null.
                GlobalError.Show("SalePerNtEx");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Click += new EventHandler(btnSalesPersonFilter_Click);
            this.ResumeLayout(false);
        }
    }
}
