/*
 * Switches the application's working financial year. Load shows the years from wsGetFinancialYears
 * in a read-only grid. A double-click on a row copies its From and Upto dates into the global
 * period fields. It then writes them into the shared dsSysDefault settings and a cloned subset.
 * The subset goes to wsSetOnlySystemDefault with the all-users checkbox flag. Every open form
 * except the main and desktop forms is then closed, and the main form's title is rebuilt to show
 * the new years.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dravevo.Custom_Controls;
using SystemClass;
namespace Dravevo.Utilities
{
    public partial class frmChangeFinYear : BrironexForm 
    { 
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        public frmChangeFinYear()
        {
            InitializeComponent();
        }

        public frmChangeFinYear(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        private void frmChangeFinYear_Load(object sender, EventArgs e)
        {
            // Binds the first table, formats both date columns, then turns off the add and delete
            // that the designer enabled, leaving the list for picking only.
            dgFinYears.AllowDelete = false;
            DataSet dsFinYears = objwsGeneral.wsGetFinancialYears();
            dgFinYears.SetDataBinding(dsFinYears, dsFinYears.Tables[0].TableName, true);
            dgFinYears.Columns["DateFrom"].NumberFormat = SystemClass.General.gblstrDateFormat;
            dgFinYears.Columns["DateUpto"].NumberFormat = SystemClass.General.gblstrDateFormat;
            dgFinYears.AllowAddNew = false;
            dgFinYears.AllowDelete = false;
        }

        private void dgFinYears_DoubleClick(object sender, EventArgs e)
        {
            // Chained assignment, so the current period and the global period both take the
            // selected row's dates.
            SystemClass.General.gbldtCurrFRDate = SystemClass.General.gbldtFRDate = System.Convert.ToDateTime(dgFinYears.Columns["DateFrom"].Value, SystemClass.General.objGl);
            SystemClass.General.gbldtCurrTODate = SystemClass.General.gbldtTODate = System.Convert.ToDateTime(dgFinYears.Columns["DateUpto"].Value, SystemClass.General.objGl);

            string strFRDate, strTODate;
            // Builds month/day/year text, padding month and day to two digits and the year to
            // four, so month 4 becomes "04".
            strFRDate = SystemClass.General.gbldtCurrFRDate.Month.ToString().PadLeft(2, '0') + "/" + SystemClass.General.gbldtCurrFRDate.Day.ToString().PadLeft(2, '0') + "/" + SystemClass.General.gbldtCurrFRDate.Year.ToString().PadLeft(4, '0');
            strTODate = SystemClass.General.gbldtCurrTODate.Month.ToString().PadLeft(2, '0') + "/" + SystemClass.General.gbldtCurrTODate.Day.ToString().PadLeft(2, '0') + "/" + SystemClass.General.gbldtCurrTODate.Year.ToString().PadLeft(4, '0');
            // Clone copies only the schema, so dsSetting starts empty and holds just the rows
            // added below.
            DataSet dsSetting = SystemClass.General.dsSysDefault.Clone();
            DataRow[] rowFind;
            rowFind = SystemClass.General.dsSysDefault.Tables[0].Select("SysDefKey = 'FRDate'");
            // Writes the new date into column index 2 of the matched shared row, which also
            // updates the in-memory settings, and then adds a copy of that row's values to
            // dsSetting.
            if (rowFind.Length > 0) { rowFind[0][2] = strFRDate; dsSetting.Tables[0].Rows.Add(rowFind[0].ItemArray); }
            rowFind = SystemClass.General.dsSysDefault.Tables[0].Select("SysDefKey = 'TODate'");
            if (rowFind.Length > 0) { rowFind[0][2] = strTODate; dsSetting.Tables[0].Rows.Add(rowFind[0].ItemArray); }
            // Current-period keys are per user. When the user has no row yet, a new row with
            // PKSysDefID 0 is added instead.
            rowFind = SystemClass.General.dsSysDefault.Tables[0].Select("SysDefKey = 'CurrFRDate' And FKUserID = " + SystemClass.General.gblstrUserID);
            if (rowFind.Length > 0) { rowFind[0][2] = strFRDate; dsSetting.Tables[0].Rows.Add(rowFind[0].ItemArray); }
            else { DataRow dr = dsSetting.Tables[0].NewRow(); dr["PKSysDefID"] = 0; dr["SysDefKey"] = "CurrFRDate"; dr["SysDefValue"] = strFRDate; dr["FKUserID"] = SystemClass.General.gblstrUserID; dsSetting.Tables[0].Rows.Add(dr); }
            rowFind = SystemClass.General.dsSysDefault.Tables[0].Select("SysDefKey = 'CurrTODate' And FKUserID = " + SystemClass.General.gblstrUserID);
            if (rowFind.Length > 0) { rowFind[0][2] = strTODate; dsSetting.Tables[0].Rows.Add(rowFind[0].ItemArray); }
            else { DataRow dr = dsSetting.Tables[0].NewRow(); dr["PKSysDefID"] = 0; dr["SysDefKey"] = "CurrTODate"; dr["SysDefValue"] = strTODate; dr["FKUserID"] = SystemClass.General.gblstrUserID; dsSetting.Tables[0].Rows.Add(dr); }
            // Marks the collected rows as unchanged before sending.
            dsSetting.AcceptChanges();
            wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
            objwsGeneral.wsSetOnlySystemDefault(dsSetting, chkChngFinAllUser.Checked);

            System.Windows.Forms.FormCollection fc = System.Windows.Forms.Application.OpenForms;
            // Closing a form that disposes it removes it from OpenForms, so the index steps back
            // one to avoid skipping the next form.
            for (int i = 0; i < fc.Count; i++)
            {
                Form fm = fc[i];
                if (fm.Name != "frmMainPage" && fm.Name != "frmDesktopForm")
                {
                    fm.Close();
                    if (fm.IsDisposed)
                    {
                        i -= 1;
                    }
                    else
                    {
                        // When a form stays open after Close, for example because it cancelled
                        // closing, a message is shown and the switch ends at this point.
                        SystemClass.GlobalError.Show("CloseAllFrm", "Change Financial Year", MessageBoxButtons.OK);
                        this.Close();
                        return;
                    }
                }
                if (fm.Name == "frmMainPage")
                {
                    // Rebuilds the title as company, then optional branch and user, then the two
                    // years and an optional location, for example "Co - Br - User  Y1 - Y2 (Loc)
                    // ", prefixed by the product name.
                    string str = GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrCompanyName).Trim();
                    if (SystemClass.General.gblstrBranchName != "")
                    {
                        str = str + " - " + GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrBranchName);
                    }
                    if (SystemClass.General.gblstrUserName != "")
                    {
                        str = str + " - " + GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrUserName);
                    }
                    str = str + "  " + SystemClass.General.gbldtFRDate.Year + " - " + SystemClass.General.gbldtTODate.Year;
                    if (SystemClass.General.gblstrUserLocation != "")
                    {
                        str = str + " (" + GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrUserLocation) + ") ";
                    }
                    fm.Text = SystemClass.General.gblstrRGProductName + " - " + str;
                }
            }
            SystemClass.GlobalError.Show("FinYearChngSuc");
            this.Close();
        }
    }
}
