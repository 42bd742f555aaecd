/*
 * Builds the group-wise stock valuation report form on the shared report base, backed by a report
 * service object that the constructors store in objRpt. SetFormLoad must run before the other
 * overrides because it looks up the series and report-type combos on the ribbon's selected tab,
 * which SetForm, PreViewData and PostViewData then read. Report type 'S' gives a summary flag and
 * grouping by EntryNo only; any other value gives flag "L" and adds a "Marketing Co." grouping.
 */
using System.Windows.Forms;
using C1.C1Preview;
using GeneralClass;
using SystemClass;
using System.Drawing.Drawing2D;
using Dravevo;

namespace Dravevo.Reports
{
    public partial class frmGroupWiseSTK : Dravevo.frmReportbaseNew
    {
        wsTrekkerWinServices.Reports.wsGroupWiseSTK objwsGroupWiseSTK;
        public Dravevo.Custom_Controls.cboSeriesHost Series;
        ZenroLor.BrironexComboBoxHost RptType;
        #region Constructor
        public frmGroupWiseSTK()
        {
            InitializeComponent();
            // Both fields end up holding the same service instance, so the base class drives the
            // report through objRpt.
            objRpt = objwsGroupWiseSTK = new wsTrekkerWinServices.Reports.wsGroupWiseSTK();
        }

        public frmGroupWiseSTK(object Tag)
        {
            InitializeComponent();
            objRpt = objwsGroupWiseSTK = new wsTrekkerWinServices.Reports.wsGroupWiseSTK();
            this.Tag = Tag;
        }
        #endregion

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            this.Text = this.ReportName = "Group Wise Stock Valuation";
            RptName = this.Text;
            // The ribbon lookup depends on the selected tab having groups "rgb2" and "rgb1"
            // holding these exact item keys; a missing key fails here.
            Series = (Dravevo.Custom_Controls.cboSeriesHost)((C1.Win.C1Ribbon.C1Ribbon)rbnBase).SelectedTab.Groups["rgb2"].Items["SeriesID"];
            Series.TranAlias = "CSTK";
            RptType = (ZenroLor.BrironexComboBoxHost)((C1.Win.C1Ribbon.C1Ribbon)rbnBase).SelectedTab.Groups["rgb1"].Items["ReportType"];
        }

        public override void SetForm()
        {
            base.SetForm();

            // The dropdown is filled only now because its data is bound by base.SetForm.
            Series.SetDropDown();// For binding After data have been binded
            // When the list already has a selection, it is reset to the first entry.
            if (Series.SelectedIndex != -1)
            {
                Series.SelectedIndex = 0;
            }
        }

        public override void PreViewData()
        {
            // ReportFlag has to be set before base.PreViewData runs so that the base request
            // carries it.
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'S')
            {
                ReportFlag = "S";
            }
            else
            {
                ReportFlag = "L";
            }
            base.PreViewData();
        }

        public override void PostViewData()
        {
            base.PostViewData();
            // GroupOn is set after base.PostViewData, so it replaces any grouping the base
            // assigned for this result.
            if (SwilConvert.ToChar(RptType.SelectedValue) == 'S')
            {
                GroupOn = new string[] { "EntryNo" };
            }
            else
            {
                GroupOn = new string[] { "EntryNo", "Marketing Co." };
            }
        }
    }
}
