/*
 * Parameter dialog for a user-defined report: each filter button opens a picker dialog and keeps
 * the picks as a string in a public field. The date pickers take the global date format in the
 * constructor. OK sets ReturnValue to true and Cancel sets it to false, and both close the form.
 * The caller reads ReturnValue and the filter fields after the form closes. Every filter button
 * and the date group start hidden in the designer, so the caller must show the ones it needs.
 */
using System;
using System.Windows.Forms;
using GeneralClass;

namespace Dravevo.Reports
{
    public partial class frmUserDefinedRptPrm : Dravevo.Custom_Controls.BrironexForm
    {
        /// <summary>
        /// Each filter stays empty until its button is used, and a later click replaces the earlier
        /// value.
        /// </summary>
        public string strFilterProduct = "";
        public string strFilterCustomer = "";
        public string strFilterVendor = "";
        public string strFilterSalesPerson = "";
        public string strFilterReferBy = "";

        public frmUserDefinedRptPrm()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the global format replaces the designer's fixed
            // "dd/MM/yyyy", for both display and edit on each picker.
            dtpFromDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpFromDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpToDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            dtpToDate.CustomFormat = SystemClass.General.gblstrDateFormat;
        }

        private void btnProdFilter_Click(object sender, EventArgs e)
        {
            frmFilterProduct frmFP = new frmFilterProduct();
            // ShowDialog blocks, so the product string is read only after the picker closes,
            // however it was closed.
            frmFP.ShowDialog();
            strFilterProduct = frmFP.strFilterProduct;
        }

        private void btnSalesPerson_Click(object sender, EventArgs e)
        {
            #region Start Code Of Employee

            wsTrekkerWinServices.wsGeneralService wsGen = new wsTrekkerWinServices.wsGeneralService();
            System.Data.DataSet Ds = wsGen.wsGetList("tblEmp_Mas", "PKEmpID", "Employee", false);
            string[,] strLstItem = {{"Employee", "Employee","200"}};

             Dravevo.VATForms.frmMultiSelectionBase frmMsb = new Dravevo.VATForms.frmMultiSelectionBase(Ds, strLstItem, "Sales Person", 350, 300, new System.Drawing.Point(115, 130));
            frmMsb.ShowDialog();
            // Picks are read back from the static dsList on frmMultiSelectionBase, not from this
            // instance, so Ds now holds that shared data set.
            Ds = Dravevo.VATForms.frmMultiSelectionBase.dsList;

            // Each checked row adds a comma and then its column 1 value, so two picks give ",A,B"
            // with a leading comma. Earlier picks are cleared first, so each click starts afresh.
            this.strFilterSalesPerson = "";
            for (int i = 0; i < Ds.Tables[0].Rows.Count; i++)
            {
                if (SwilConvert.ToBoolean(Ds.Tables[0].Rows[i]["CheckIt"]))
                {
                    this.strFilterSalesPerson = this.strFilterSalesPerson + "," + Ds.Tables[0].Rows[i][1].ToString();
                }
            }
        
            #endregion
        }

        private void btnCustomerFilter_Click(object sender, EventArgs e)
        {
            frmFilterCustomer frmFC = new frmFilterCustomer();
            frmFC.ShowDialog();
            strFilterCustomer = frmFC.strFilterParty;
        }

        private void btnVendorFilter_Click(object sender, EventArgs e)
        {
            frmFilterVendor frmFV = new frmFilterVendor();
            frmFV.ShowDialog();
            strFilterVendor = frmFV.strFilterParty;
        }

        private void btnReferBy_Click(object sender, EventArgs e)
        {
            #region Start Code Of Refer By

            wsTrekkerWinServices.wsGeneralService wsGen = new wsTrekkerWinServices.wsGeneralService();
            // Unlike the sales person list, this call passes no fourth argument.
            System.Data.DataSet Ds = wsGen.wsGetList("tblReferBy_Mas", "PKReferID", "ReferBy");

            string[,] strLstItem = { { "ReferBy", "ReferBy", "200" } };
            Dravevo.VATForms.frmMultiSelectionBase frmMsb = new Dravevo.VATForms.frmMultiSelectionBase(Ds, strLstItem, "Refer By", 350, 300, new System.Drawing.Point(115, 130));
            frmMsb.ShowDialog();
            // As with sales person, the checked rows come from the shared static dsList.
            Ds = Dravevo.VATForms.frmMultiSelectionBase.dsList;

            this.strFilterReferBy = "";
            for (int i = 0; i < Ds.Tables[0].Rows.Count; i++)
            {
                if (SwilConvert.ToBoolean(Ds.Tables[0].Rows[i]["CheckIt"]))
                {
                    // Each checked row adds a comma and then its column 0 value, so the result has
                    // a leading comma. Earlier picks are cleared first, so each click starts afresh.
                    this.strFilterReferBy = this.strFilterReferBy + "," + Ds.Tables[0].Rows[i][0].ToString();
                }
            }

            #endregion
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // ReturnValue is the only OK-or-Cancel signal; closing by the title bar leaves it at
            // its prior value, false by default.
            ReturnValue = true;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ReturnValue = false;
            this.Close();
        }

    }
}
