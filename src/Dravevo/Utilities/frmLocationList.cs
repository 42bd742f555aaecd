/*
 * Lists a user's stock locations from a web service in a grid and lets the user pick one to change
 * the application's shared connection settings, or to restore a database. The constructor loads
 * the grid at once. Double-clicking copies the current row's server, database, user and password
 * into the SystemClass.General globals and closes the form. The restore button either uses those
 * row values or passes no row at all.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Dravevo.Utilities
{
    public partial class frmLocationList : Dravevo.Custom_Controls.BrironexForm
    {
        wsTrekkerWinServices.wsStockLocation objStockLocation = new wsTrekkerWinServices.wsStockLocation();
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        wsTrekkerWinServices.wsRegistration objWsregistration = new wsTrekkerWinServices.wsRegistration();
        /// <summary>
        /// Set by the constructor, then overwritten with the row's FKDefaultUserID on double-click,
        /// even when that row has no database name.
        /// </summary>
        public long UserID;
        public DataSet dsLocation = new DataSet();
        public frmLocationList(long UserID)
        {
            InitializeComponent();
            this.UserID = UserID;
            LoadLocation();
        }
        public void LoadLocation()
        {
            // Each call replaces the whole DataSet, and the grid binds to its first table only.
            dsLocation = objStockLocation.wsGetAllStockLocWithDataBase(UserID);
            dgLocationList.SetDataBinding(dsLocation, dsLocation.Tables[0].TableName, false);
            // Hiding only affects display; the handlers below still read Password and
            // FKDefaultUserID from the current row.
            dgLocationList.Splits[0].DisplayColumns["Password"].Visible = false;
            dgLocationList.Splits[0].DisplayColumns["PKLocationId"].Visible = false;
            dgLocationList.Splits[0].DisplayColumns["FKDefaultUserID"].Visible = false;
            dgLocationList.AllowUpdate = false;
        }

        private void dgLocationList_DoubleClick(object sender, EventArgs e)
        {
            string strDataBaseName = dgLocationList.Columns["DataBaseName"].Value.ToString();
            string strServerName = dgLocationList.Columns["ServerName"].Value.ToString();
            string strServerUser = dgLocationList.Columns["ServerUser"].Value.ToString();
            string strServerPassword = dgLocationList.Columns["Password"].Value.ToString();
            this.UserID = GeneralClass.SwilConvert.ToInt64(dgLocationList.Columns["FKDefaultUserID"].Value);

            // Leaves the active connection unchanged when the row has no database name; the form
            // still closes. The value is read from the grid's current row, so any sort or
            // grouping is respected.
            if (strDataBaseName != "")
            {
                // Empty cells fall back to defaults; for example, an empty ServerName becomes
                // ".\\SQLEXPRESS".
                SystemClass.General.gblstrServerName = strServerName;
                if (GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrServerName) == "")
                {
                    SystemClass.General.gblstrServerName = ".\\SQLEXPRESS";
                }
                SystemClass.General.gblstrDBName = strDataBaseName;
                if (GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrDBName) == "")
                {
                    SystemClass.General.gblstrDBName = "RetailGraph";
                }
                SystemClass.General.gblstrUID = strServerUser;
                SystemClass.General.gblstrPassword = strServerPassword;
                // Called only after all four globals hold the new row's values.
                objwsGeneral.wsClearConnection();
            }
            this.Close();
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            // An empty database name passes false without touching the globals. Otherwise the
            // row's four values are stored first and true is passed. The form stays open in both
            // cases.
            if (dgLocationList.Columns["DataBaseName"].Value.ToString() == "")
            {
                objwsGeneral.wsRestoreDb(false);
            }
            else
            {
                SystemClass.General.gblstrDBName = dgLocationList.Columns["DataBaseName"].Value.ToString();
                SystemClass.General.gblstrServerName = dgLocationList.Columns["ServerName"].Value.ToString();
                SystemClass.General.gblstrUID = dgLocationList.Columns["ServerUser"].Value.ToString();
                SystemClass.General.gblstrPassword = dgLocationList.Columns["Password"].Value.ToString();
                objwsGeneral.wsRestoreDb(true);
            }
        }

    }
}
