using System;
using System.Data;
using System.Drawing;
using wsTrekkerWinServices;
using Dravevo.VATForms;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Button that lets the user tick roles, as btnLocationFilter ticks stock locations: dsRole
    /// holds the roles with their CheckIt tick, strFilterRole the ticked role keys as a
    /// comma-separated list (empty when none is ticked). frmImportUpdates saves the downloaded
    /// layouts for the ticked roles.
    /// </summary>
    public class btnRole : ZenroLor.BrironexButton
    {
        public string strFilterRole = "";
        public DataSet dsRole;

        public btnRole(System.ComponentModel.IContainer container, int x, int y, int width, int height, int TabIndex, bool TabStop, string Text, string Name)
            : base(container, x, y, width, height, TabIndex, TabStop, Text, Name)
        {
            this.Click += new EventHandler(this.btnRole_Click);
            AddData();
        }

        private void btnRole_Click(object sender, EventArgs e)
        {
            if (dsRole.Tables.Count > 0 && dsRole.Tables[0].Rows.Count > 0)
            {
                string[,] TableArray = new string[,] { { "RoleName", "Role", "200" } };
                // The selection form's list is static and shared, so old rows are cleared before
                // a new dialog opens.
                if (frmMultiSelectionBase.dsList != null && frmMultiSelectionBase.dsList.Tables.Count > 0)
                    frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();

                frmMultiSelectionBase objfrmMultiSelectionBase = new frmMultiSelectionBase(dsRole,
                                                       TableArray, "RoleName", 270, 300, new Point(115, 130));
                objfrmMultiSelectionBase.ShowDialog();
                dsRole = frmMultiSelectionBase.dsList.Copy();
                SetRoleFilter();
            }
        }

        /// <summary>
        /// Loads the roles once, with an unticked CheckIt column in front.
        /// </summary>
        public void AddData()
        {
            wsRoleMaster objwsRoleMaster = new wsRoleMaster();
            dsRole = objwsRoleMaster.dsRoleList;
            objwsRoleMaster.wsGetData("", 0);
            if (dsRole.Tables.Count > 0 && !dsRole.Tables[0].Columns.Contains("CheckIt"))
            {
                dsRole.Tables[0].Columns.Add("CheckIt", typeof(bool));
                dsRole.Tables[0].Columns["CheckIt"].SetOrdinal(0);
            }
        }

        public void SetRoleFilter()
        {
            strFilterRole = "";
            if (dsRole != null && dsRole.Tables.Count > 0)
            {
                foreach (DataRow dr in dsRole.Tables[0].Rows)
                {
                    if (GeneralClass.SwilConvert.ToBoolean(dr["CheckIt"]))
                    {
                        strFilterRole += "," + Convert.ToString(dr["PKID"]);
                    }
                }
            }
            // Drops the leading comma that the loop puts before the first key.
            if (strFilterRole != "") strFilterRole = strFilterRole.Substring(1);
        }
    }
}
