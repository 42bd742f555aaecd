/*
 * Report form titled "PDC To Deposit", built on frmReportbaseNew. Each constructor creates one
 * WIN.wsPDCDepositReport and shares it with the base through objRpt, and some also set Tag, the
 * caption and IsChequeDeposit. SetFormLoad names the report and then asks the base to set up the
 * view. PreViewData turns the ribbon's ShowOnlyPending checkbox into ReportFlag before the base
 * preview runs, and the remaining overrides only delegate to the base.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using WIN = wsTrekkerWinServices.Reports;
using Dravevo;

namespace Dravevo.Reports
{
    public class frmPDCDepositReport : frmReportbaseNew
    {
        #region Define Object Variable
        WIN.wsPDCDepositReport objwsPDCReport;
        public bool IsFromAlert = false;
        private bool IsChequeDeposit;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor
        public frmPDCDepositReport()
        {
            InitializeComponent();

            objRpt = objwsPDCReport = new WIN.wsPDCDepositReport();
        }
        public frmPDCDepositReport(object Tag)
        {
            InitializeComponent();

            objRpt = objwsPDCReport = new WIN.wsPDCDepositReport();
            this.Tag = Tag;
        }
        public frmPDCDepositReport(string FormText, bool ChequeDeposit)
        {
            InitializeComponent();

            objRpt = objwsPDCReport = new WIN.wsPDCDepositReport();
            // This is set after InitializeComponent, which assigns "Form1"; reversing the two
            // steps would leave the caption as "Form1".
            this.Text = FormText;
            IsChequeDeposit = ChequeDeposit;
        }
        public frmPDCDepositReport(object Tag, string FormText, bool ChequeDeposit)
        {
            InitializeComponent();

            objRpt = objwsPDCReport = new WIN.wsPDCDepositReport();
            this.Tag = Tag;
            this.Text = FormText;
            IsChequeDeposit = ChequeDeposit;
        }
        #endregion
        #region Methods

        #region SetFormLoad
        public override void SetFormLoad()
        {
            base.SetFormLoad();

            ReportName = "PDC To Deposit";

            // The order is base load first, then the name, then SetViewData; moving SetViewData
            // earlier would run it before ReportName is set.
            base.SetViewData();

        }

        #endregion

        #region Preview Data
        public override void PreViewData()
        {
            // The flag comes from the "ShowOnlyPending" checkbox in group "rgb1" of the selected
            // ribbon tab. If that item is not a BrironexCheckBoxHost, the cast throws.
            if (!SwilConvert.ToBoolean(((ZenroLor.BrironexCheckBoxHost)((C1.Win.C1Ribbon.C1Ribbon)rbnBase).SelectedTab.Groups["rgb1"].Items["ShowOnlyPending"]).Checked))
            {
                // The mapping is inverted: an unchecked box gives "P", and a checked one gives "".
                ReportFlag = "P";
            }
            else
            {
                ReportFlag = "";
            }

            // The base call comes after ReportFlag is set, so the base preview sees the flag
            // chosen for this run.
            base.PreViewData();
        }

        #endregion

        #region ViewData
        public override void ViewData()
        {
            base.ViewData();

        }

        #endregion

        #region PostData
        public override void PostViewData()
        {
            base.PostViewData();
        }

        #endregion

        #region PostView
        public override void PostView()
        {
            base.PostView();
        }
        #endregion

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Its "Form1" caption stays only when the constructor used takes no FormText.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Form1";
        }

        #endregion
    }
}
