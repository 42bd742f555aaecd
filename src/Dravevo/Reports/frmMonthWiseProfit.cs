/*
 * Runs the month-wise profit report through a wsMonthWiseProfit object, which is also handed to
 * the base class as objRpt. SetForm finds the Deduct Return box on the selected ribbon tab, hooks
 * its Click and sets the series filter's transaction aliases from its state. Each later click sets
 * the aliases again and drops the chosen series. PreViewData adds nothing of its own, so each
 * fetch uses whatever aliases the setup or the last click left.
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
    /// <summary>
    /// Month-wise profit report; a Deduct Return box switches the series filter between sales
    /// invoices alone and invoices plus credit notes.
    /// </summary>
    public class frmMonthWiseProfit : frmReportbaseNew
    {
        #region Class Instances
        private wsMonthWiseProfit objwsMonthWiseProfit;
        #endregion

        #region Variable Designer
        public BrironexCheckBoxHost DeductReturn;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Invoice 
        public frmMonthWiseProfit()
        {
            InitializeComponent();
            // One object serves as both the base report object and the typed field, so the base
            // class fetches through this service.
            this.objRpt = this.objwsMonthWiseProfit = new wsMonthWiseProfit();
        }

        public frmMonthWiseProfit(object tag)
        {
            InitializeComponent();
            this.objRpt = this.objwsMonthWiseProfit = new wsMonthWiseProfit();
            this.Tag = tag;
        }
        #endregion

        #region FormSetup
        public override void SetForm()
        {
            this.ReportName = "Month Wise Profit";
            // The lookup goes through the selected tab, so SetForm must run while the report tab
            // is the selected one.
            DeductReturn = (BrironexCheckBoxHost)this.rbnBase.SelectedTab.Groups["rgb1"].Items["DeductRet"];
            this.DeductReturn.Click += new EventHandler(DeductRet_CheckedChanged);
            // A checked box gives invoices plus credit notes ('SINV','SCRN'); an unchecked box
            // gives invoices alone ('SINV').
            if (SwilConvert.ToBoolean(DeductReturn.Checked))
            {
                // Alias and document-type lists are quoted and comma separated, in the form used
                // for the series filter.
                this.btnSeries.TranAlias = "'SINV','SCRN'";
            }
            else
            {
                this.btnSeries.TranAlias = "'SINV'";
            }
            // The document types are the same in both cases, and the click handler leaves them
            // unchanged.
            this.btnSeries.DocType = "'B','T'";
            base.SetForm();
        }

        void DeductRet_CheckedChanged(object sender, EventArgs e)
        {
            if (SwilConvert.ToBoolean(DeductReturn.Checked))
            {
                this.btnSeries.TranAlias = "'SINV','SCRN'";
            }
            else
            {
                this.btnSeries.TranAlias = "'SINV'";
            }
            // The previous series selection is cleared because it may hold series of a type that
            // is no longer allowed.
            this.btnSeries.strFilterSeries = null;
        }
        #endregion

        /// <summary>
        /// No flag or filter is set here; the series aliases stay as SetForm or the last click set
        /// them.
        /// </summary>
        public override void PreViewData()
        {            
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
