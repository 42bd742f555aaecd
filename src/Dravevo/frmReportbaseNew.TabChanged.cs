using System;

namespace Dravevo
{
    public partial class frmReportbaseNew
    {
        /// <summary>
        /// On a multi-tab report the View group (View, Chart) follows the selected report tab, so
        /// each tab can be run from where it is; the View tab (print, export) keeps its own groups.
        /// A screen that places rgbView itself unhooks this handler after CreateControls.
        /// </summary>
        protected void rbnBase_SelectedTabChanged(object sender, EventArgs e)
        {
            if (!IsMultiTab || rbnBase.SelectedTab == null || rbnBase.SelectedTab == rtabView)
                return;
            if (rgbView.Tab != null && rgbView.Tab != rbnBase.SelectedTab)
                rgbView.Tab.Groups.Remove(rgbView);
            if (rgbView.Tab != rbnBase.SelectedTab)
                rbnBase.SelectedTab.Groups.Add(rgbView);
        }
    }
}
