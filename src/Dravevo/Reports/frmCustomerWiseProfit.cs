/*
 * Runs a customer-wise profit report on frmReportbaseNew with a wsCustomerWiseProfit object as
 * objRpt. The series button is limited to sales invoices ('SINV'). When the ribbon's DeductRet
 * checkbox is checked, it also includes credit returns ('SCRN'). The alias set is reapplied on
 * every checkbox click, which also clears the chosen series. It is applied again just before each
 * preview, so the base preview always sees aliases that match the checkbox.
 */
using System;
using System.Windows.Forms;
using GeneralClass;
using Dravevo;
using wsTrekkerWinServices.Reports;
using C1.Win.C1FlexGrid;
using SystemClass;
using ZenroLor;

namespace Dravevo.Reports
{
    public class frmCustomerWiseProfit : frmReportbaseNew
    {
        #region Class Instances
        private wsCustomerWiseProfit objwsCustomerWiseProfit;
        #endregion

        #region Variable Declaration
        /// <summary>
        /// Bound in SetForm from the ribbon item "DeductRet". The click handler and PreViewData
        /// both read it, so SetForm must run before either.
        /// </summary>
        public BrironexCheckBoxHost DeductReturn;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Invoice 
        public frmCustomerWiseProfit()
        {
            InitializeComponent();
            this.objRpt = this.objwsCustomerWiseProfit = new wsCustomerWiseProfit();
        }

        public frmCustomerWiseProfit(object tag)
        {
            InitializeComponent();
            this.objRpt = this.objwsCustomerWiseProfit = new wsCustomerWiseProfit();
            this.Tag = tag;
        }
        #endregion

        #region FormSetup
        public override void SetForm()
        {
            DeductReturn = (BrironexCheckBoxHost)this.rbnBase.SelectedTab.Groups["rgb1"].Items["DeductRet"];
            // The handler is wired to Click, so it runs on user clicks.
            this.DeductReturn.Click += new EventHandler(DeductRet_CheckedChanged);
            
            // Until the checkbox is first clicked or a preview runs, the aliases include returns
            // whatever the checkbox shows.
            this.btnSeries.TranAlias = "'SINV','SCRN'";
            
            this.btnSeries.DocType = "'B','T'";
            base.SetForm();
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.ReportName = "Customer Wise Profit";
        }

        void DeductRet_CheckedChanged(object sender, EventArgs e)
        {
            if (SwilConvert.ToBoolean(DeductReturn.Checked))
            {
                this.btnSeries.TranAlias = "'SINV','SCRN'";
                this.btnSeries.DocType = "'B','T'";
            }
            else
            {
                this.btnSeries.TranAlias = "'SINV'";
                this.btnSeries.DocType = "'B','T'";
            }
            // Clearing the filter drops series picked under the previous alias set, so they are
            // not carried into the new one.
            this.btnSeries.strFilterSeries = null;
        }
        #endregion

        public override void PreViewData()
        {
            // Repeats the handler's alias choice but keeps strFilterSeries, so the user's series
            // selection survives into the preview.
            if (SwilConvert.ToBoolean(DeductReturn.Checked))
            {
                this.btnSeries.TranAlias = "'SINV','SCRN'";
                this.btnSeries.DocType = "'B','T'";
            }
            else
            {
                this.btnSeries.TranAlias = "'SINV'";
                this.btnSeries.DocType = "'B','T'";
            }
            base.PreViewData();
        }

        #region Dispose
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
        #endregion

        #region Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }
        #endregion
    }
}
