/*
 * Sets up a Date Wise Profit report form whose data object is a wsDateWiseProfit instance, held
 * both in the base objRpt and in a typed field. SetForm finds the DeductRet check box on the
 * ribbon and hooks its Click to DeductRet_CheckedChanged. Both methods set the series button's
 * TranAlias from the box state, and SetForm does so before the base form is configured.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using Dravevo;

namespace Dravevo.Reports
{
    public class frmDateWiseProfit : Dravevo.frmReportbaseNew
    {
        private wsTrekkerWinServices.Reports.wsDateWiseProfit objwsDateWiseProfit;
        public BrironexCheckBoxHost DeductReturn;
        private System.ComponentModel.IContainer components = null;
       
        public frmDateWiseProfit()
        {
            InitializeComponent();
            // The chained assignment makes objRpt and the typed field refer to one service object,
            // so base report code and this form share it.
            objRpt = objwsDateWiseProfit = new wsTrekkerWinServices.Reports.wsDateWiseProfit();
        }
        public frmDateWiseProfit(object tag)
        {
            InitializeComponent();
            objRpt = objwsDateWiseProfit = new wsTrekkerWinServices.Reports.wsDateWiseProfit();
            this.Tag = tag;
        }

        public override void SetForm()
        {
            ReportName = "Date Wise Profit";
            DeductReturn = (ZenroLor.BrironexCheckBoxHost)rbnBase.SelectedTab.Groups["rgb1"].Items["DeductRet"];
            DeductReturn.Click += new System.EventHandler(this.DeductRet_CheckedChanged);

            // When checked, the alias list holds two quoted, comma-separated entries
            // ('SINV','SCRN'); unchecked, it holds only 'SINV'.
            if (GeneralClass.SwilConvert.ToBoolean(DeductReturn.Checked))
            {
                btnSeries.TranAlias = "'" + GeneralClass.enumEntity.SINV.ToString() + "','" + GeneralClass.enumEntity.SCRN.ToString() + "'";
            }
            else
            {
                btnSeries.TranAlias = "'" + GeneralClass.enumEntity.SINV.ToString() + "'";
            }
            btnSeries.DocType = "'B','T'";
            base.SetForm();            
        }

        private void DeductRet_CheckedChanged(object sender, EventArgs e)
        {
            if (GeneralClass.SwilConvert.ToBoolean(DeductReturn.Checked))
            {
                btnSeries.TranAlias = "'" + GeneralClass.enumEntity.SINV.ToString() + "','" + GeneralClass.enumEntity.SCRN.ToString() + "'";
            }
            else
            {
                btnSeries.TranAlias = "'" + GeneralClass.enumEntity.SINV.ToString() + "'";
            }
            // Clearing strFilterSeries means a series chosen under the previous alias list is not
            // carried over.
            btnSeries.strFilterSeries = null;
        }
        
        public override void PreViewData()
        {            
            base.PreViewData();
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }
    }
}
