using System;
using System.Collections.Generic;
using C1.Win.C1FlexGrid;

namespace Dravevo
{
    // Members of frmReportbaseNew that the report screens override or call and that no other
    // piece declares: the one-argument grouping with its hook, and the hooks of the print,
    // and parameter steps (the ribbon's is in frmReportbaseNew.RibbonLayout.cs).
    public partial class frmReportbaseNew
    {
        /// <summary>
        /// Groups the grid on the report's GroupOn columns (up to the first empty slot), the tree
        /// drawn in the last of them, with sums of the decimal columns per group and in all; with
        /// no GroupOn it only adds the grand total. PostGroupData then lets the screen finish the
        /// grid (column visibility, tree column ...).
        /// </summary>
        public virtual void GroupData(C1FlexGrid fdg)
        {
            List<string> totalOn = new List<string>();
            for (int i = fdg.Cols.Fixed; i < fdg.Cols.Count; i++)
            {
                if (fdg.Cols[i].DataType == typeof(decimal))
                {
                    totalOn.Add(fdg.Cols[i].Name);
                }
            }
            List<string> groupedColumns = new List<string>();
            if (GroupOn != null)
            {
                foreach (string grp in GroupOn)
                {
                    if (grp == null)
                    {
                        break;
                    }
                    if (fdg.Cols.Contains(grp))
                    {
                        groupedColumns.Add(grp);
                    }
                }
            }
            if (groupedColumns.Count > 0)
            {
                GroupData(fdg, groupedColumns.ToArray(), groupedColumns[groupedColumns.Count - 1], totalOn.ToArray(), totalOn.ToArray(), true);
            }
            else
            {
                GroupData(fdg, totalOn.ToArray());
            }
            PostGroupData(fdg);
        }

        public virtual void PostGroupData(C1FlexGrid fdg)
        {
        }

        /// <summary>
        /// The name of the service call that fetches the report; a screen switches it when the
        /// same report is fetched another way (frmGoodsExpiry from a transaction).
        /// </summary>
        public string ViewDataMethod = "wsViewData";

        /// <summary>
        /// The transaction alias a screen is working on (the check list sets it per transaction
        /// tab it builds).
        /// </summary>
        public string TranAlias = "";

        /// <summary>
        /// The print-format button of screens whose format print differs between preview and
        /// print; the base prints its format as PrintFormat() does.
        /// </summary>
        public virtual void PrintFormat(bool IsPreview)
        {
            PrintFormat();
        }

        public virtual void PrintData()
        {
            PrintData(false);
        }

        // The one-grid forms of the print and export calls that older report screens make on
        // their own flex grids.

        public void PrintData(ZenroLor.BrironexFlexGrid dg)
        {
            PrintData(dg, false);
        }

        public void PrintPreviewData(ZenroLor.BrironexFlexGrid dg)
        {
            PrintData(dg, true);
        }

        /// <summary>
        /// Exports the grid to a sheet named after the report and opens it.
        /// </summary>
        public void ExportExcelData(ZenroLor.BrironexFlexGrid dg)
        {
            ExportExcelData(dg, ReportName == "" ? this.Text : ReportName, true);
        }

        public virtual void PrintPreviewData()
        {
            PrintData(true);
        }

        public virtual void GetControlValues()
        {
        }

        public virtual void PostSaveParameters()
        {
        }

        public virtual void PrePostSetViewData()
        {
        }
    }
}
