using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using C1.Win.C1FlexGrid;

namespace Dravevo
{
    // Members of frmReportbaseNew that the report screens override or call and that no other
    // piece declares: the one-argument grouping with its hook, the view's arguments (ValueArray),
    // and the hooks of the print and parameter steps (the ribbon's is in frmReportbaseNew.RibbonLayout.cs).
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
        /// ValueArray, as the screens read it after base.PreViewData(): the arguments of their report
        /// service's view method (objRpt's method named ViewDataMethod, of its overloads the one with
        /// the most parameters), one a parameter in order, each the screen's public field of the
        /// parameter's name (its own, else the base's: ToDate, dtFilterParty, cboReportType,
        /// cboLocation, PrintSeqNo, ...). A control gives its value (a filter's table, a combo's
        /// selected value, a check box's Checked, a date, a text), as the parameter's type; none, or
        /// its type's empty one ("", 0, no date), gives the parameter's empty value: DBNull for a date
        /// (the screens test for it), else null.
        /// </summary>
        void SetValueArray()
        {
            MethodInfo view = objRpt.GetType().GetMethods().Where(m => m.Name == ViewDataMethod).OrderByDescending(m => m.GetParameters().Length).FirstOrDefault();
            ParameterInfo[] parameters = view == null ? new ParameterInfo[0] : view.GetParameters();
            ValueArray = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                FieldInfo field = null;
                for (Type t = GetType(); field == null && t != null; t = t.BaseType)
                {
                    field = t.GetField(parameters[i].Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
                }
                object value = field == null ? null : field.GetValue(this);
                PropertyInfo shown = value is System.Windows.Forms.Control || value is C1.Win.C1Ribbon.RibbonItem ? new[] { "dtFilter", "SelectedValue", "Checked", "Value", "Text" }.Select(p => value.GetType().GetProperty(p)).FirstOrDefault(p => p != null) : null;
                // A filter button that keeps its table in a field (the series filter's dtFilter) gives that table.
                FieldInfo filter = shown == null || shown.Name == "dtFilter" ? null : value.GetType().GetField("dtFilter");
                value = filter != null ? filter.GetValue(value) : shown == null ? value : shown.GetValue(value, null);
                Type type = parameters[i].ParameterType;
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
                {
                    try { value = Convert.ChangeType(value, type); }
                    catch (SystemException) { value = null; }
                }
                bool empty = value == null || value is DBNull || "".Equals(value) || (value.GetType().IsValueType && value.Equals(Activator.CreateInstance(value.GetType())));
                ValueArray[i] = !empty ? value : type == typeof(DateTime) ? DBNull.Value : null;
            }
        }

        /// <summary>
        /// The report's fetch, which the screens leave to the base: objRpt's view method (named
        /// ViewDataMethod, the overload taking as many arguments as ValueArray holds) called with
        /// ValueArray, its data set the report's. A service with no such method fetches nothing.
        /// </summary>
        void FetchReport()
        {
            MethodInfo view = ValueArray == null ? null : objRpt.GetType().GetMethods().FirstOrDefault(m => m.Name == ViewDataMethod && m.GetParameters().Length == ValueArray.Length);
            if (view != null)
            {
                try { dsReport = (System.Data.DataSet)view.Invoke(objRpt, ValueArray); }
                catch (TargetInvocationException ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); }
            }
        }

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
