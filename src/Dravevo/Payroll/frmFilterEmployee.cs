/*
 * Lets a user narrow an employee list by checking groups in a tree of Region, Area, Station,
 * Locality and Department, and shows the matching employees in a grid with a checkbox column. A
 * group's members are fetched from the general list service only the first time its top node is
 * clicked. They are then stored in dsEmployeeAttribute as a table with a Selected column and shown
 * as child nodes carrying their key in Tag. RefreshList turns the checked children into five
 * comma-separated key lists, writes each check back to those tables, and asks the salary-register
 * service for the matching employees. On close, BaseClosed builds strFilterEmployee and leaves
 * dsEmployee in dsEmpFilter; SetFormLoad uses dsEmpFilter and dsEmployeeAttribute to restore the
 * grid and tree when dsEmpFilter is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;

namespace Dravevo.Payroll
{
    /// <summary>
    /// The class is not partial, so tvParty, dgParty, GetXMLFromFilter, ChkUnChkNodes and the
    /// overridden lifecycle methods all come from the base filter form.
    /// </summary>
    public class frmFilterEmployee : Reports.frmFilter
    {
        /// <summary>
        /// Service client used only by the tree click handler to fetch one group's master list the
        /// first time that group is opened.
        /// </summary>
        wsTrekkerWinServices.wsGeneralService objGenreal = new wsTrekkerWinServices.wsGeneralService();
        /// <summary>
        /// Service client that RefreshList calls with the five key lists to get the matching
        /// employees.
        /// </summary>
        wsTrekkerWinServices.wsSalaryReg objwsSalaryReg = new wsTrekkerWinServices.wsSalaryReg();
        private IContainer components;

        #region Public Variable

        /// <summary>
        /// Employees currently bound to dgParty; only its first table is bound, and that table is
        /// read for PKEmpID when the form closes.
        /// </summary>
        public DataSet dsEmployee = new DataSet();
        /// <summary>
        /// Holds one table per group, each with a Selected column; row j of a table and child node
        /// j of its group describe the same item, which RefreshList relies on when it writes checks
        /// back by index.
        /// </summary>
        public DataSet dsEmployeeAttribute = new DataSet();
        /// <summary>
        /// Result for the caller; it stays empty unless dsEmployee's first table has a PKEmpID
        /// column when the form closes.
        /// </summary>
        public string strFilterEmployee;
        /// <summary>
        /// Both input and output: if set before load, its data is shown instead of a fresh tree,
        /// and on close it receives dsEmployee.
        /// </summary>
        public DataSet dsEmpFilter;
        #endregion

        #region Constructor
        public frmFilterEmployee()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the five top-level group nodes in the order Region, Area, Station, Locality,
        /// Department. The rest of the form reaches them by position 0 to 4, so this order must
        /// match those indexes. Their children are loaded later, on first click or from a previous
        /// result.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Region");
            treeNode1.Name = "ndRegion";
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Area");
            treeNode2.Name = "ndArea";
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Station");
            treeNode3.Name = "ndStation";
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Locality");
            treeNode4.Name = "ndLocality";
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Department");
            treeNode5.Name = "ndDepartment";
            this.tvParty.Nodes.AddRange(new System.Windows.Forms.TreeNode[] { treeNode1, treeNode2, treeNode3, treeNode4, treeNode5 });
            this.tvParty.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvParty_NodeMouseClick);
        }
        /// <summary>
        /// Form Load
        /// </summary>
        public override void SetFormLoad()
        {
            this.Text = "Filter Employee";
            // Without a previous result, the tree starts with only its group nodes. With one, the
            // earlier employee grid and the checked group members are restored.
            if (dsEmpFilter == null)
            {
                //Initializing the Nodes in Treeview.
                ChkUnChkNodes();
            }
            else
            {
                //In case of selecting employee from grid.
                dsEmployee = dsEmpFilter;
                if (dsEmployee.Tables.Count > 0)
                {
                    // The bound first table must contain columns named Selected and Employee. Its
                    // first column is hidden, and Selected is drawn as a checkbox.
                    dgParty.SetDataBinding(dsEmployee, dsEmployee.Tables[0].TableName, false);
                    dgParty.Splits[0].DisplayColumns[0].Visible = false;
                    dgParty.Columns["Selected"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                    dgParty.Splits[0].DisplayColumns["Employee"].AutoSize();
                    dgParty.Splits[0].DisplayColumns["Selected"].AutoSize();
                }

                // Each call rebuilds one group's children from its table, if that table exists.
                // The check marks come from the saved Selected values.
                if (dsEmployeeAttribute != null)
                {
                    SetRegionNodes(dsEmployeeAttribute, "ndRegion");
                    SetAreaNodes(dsEmployeeAttribute, "ndArea");
                    SetStationNodes(dsEmployeeAttribute, "ndStation");
                    SetLocalityNodes(dsEmployeeAttribute, "ndLocality");
                    SetDepartmentNodes(dsEmployeeAttribute, "ndDepartment");
                }
            }
        }
        /// <summary>
        /// Set Region Magters
        /// </summary>
        /// <param name="dsRegion"></param>
        /// <param name="NodeName"></param>
        public void SetRegionNodes(DataSet dsRegion, string NodeName)
        {
            // Adds one child under node 0 per Region row, using the Region text, PKRegionID in Tag
            // and the check from Selected, then expands the group. The new child is reached as
            // Nodes[i], which matches row i only while the group was empty before the loop; both
            // callers use it on an empty group. If there is no Region table, the tree is left
            // unchanged.
            if (dsRegion.Tables.Contains("Region"))
            {
                for (int i = 0; i < dsRegion.Tables["Region"].Rows.Count; i++)
                {
                    tvParty.Nodes[0].Nodes.Add(dsRegion.Tables["Region"].Rows[i]["Region"].ToString());
                    tvParty.Nodes[0].Nodes[i].Tag = dsRegion.Tables["Region"].Rows[i]["PKRegionID"].ToString();
                    tvParty.Nodes[0].Nodes[i].Checked = SwilConvert.ToBoolean(dsRegion.Tables["Region"].Rows[i]["Selected"]);
                }
                tvParty.Nodes[0].Expand();
            }
        }
       /// <summary>
        /// Set Area Nodes
       /// </summary>
       /// <param name="dsArea"></param>
       /// <param name="NodeName"></param>
        public void SetAreaNodes(DataSet dsArea, string NodeName)
        {
            // Same steps as for Region, applied to node 1 with the Area text and PKAreaID; the
            // group must also be empty beforehand so that Nodes[i] is row i's node.
            if (dsArea.Tables.Contains("Area"))
            {
                for (int i = 0; i < dsArea.Tables["Area"].Rows.Count; i++)
                {
                    tvParty.Nodes[1].Nodes.Add(dsArea.Tables["Area"].Rows[i]["Area"].ToString());
                    tvParty.Nodes[1].Nodes[i].Tag = dsArea.Tables["Area"].Rows[i]["PKAreaID"].ToString();
                    tvParty.Nodes[1].Nodes[i].Checked = SwilConvert.ToBoolean(dsArea.Tables["Area"].Rows[i]["Selected"]);
                }
                tvParty.Nodes[1].Expand();
            }
        }
        public void SetStationNodes(DataSet dsStation, string NodeName)
        {
            // Same steps for node 2, using the Station text and PKStationID.
            if (dsStation.Tables.Contains("Station"))
            {
                for (int i = 0; i < dsStation.Tables["Station"].Rows.Count; i++)
                {
                    tvParty.Nodes[2].Nodes.Add(dsStation.Tables["Station"].Rows[i]["Station"].ToString());
                    tvParty.Nodes[2].Nodes[i].Tag = dsStation.Tables["Station"].Rows[i]["PKStationID"].ToString();
                    tvParty.Nodes[2].Nodes[i].Checked = SwilConvert.ToBoolean(dsStation.Tables["Station"].Rows[i]["Selected"]);                }
                tvParty.Nodes[2].Expand();
            }
        }
        public void SetLocalityNodes(DataSet dsLocality, string NodeName)
        {
            // Same steps for node 3, using the Locality text and PKLocalityID.
            if (dsLocality.Tables.Contains("Locality"))
            {
                for (int i = 0; i < dsLocality.Tables["Locality"].Rows.Count; i++)
                {
                    tvParty.Nodes[3].Nodes.Add(dsLocality.Tables["Locality"].Rows[i]["Locality"].ToString());
                    tvParty.Nodes[3].Nodes[i].Tag = dsLocality.Tables["Locality"].Rows[i]["PKLocalityID"].ToString();
                    tvParty.Nodes[3].Nodes[i].Checked = SwilConvert.ToBoolean(dsLocality.Tables["Locality"].Rows[i]["Selected"]);                }
                tvParty.Nodes[3].Expand();
            }
        }
        public void SetDepartmentNodes(DataSet dsDepartment, string NodeName)
        {
            // Same steps for node 4, using the Department text and PKDeptID.
            if (dsDepartment.Tables.Contains("Department"))
            {
                for (int i = 0; i < dsDepartment.Tables["Department"].Rows.Count; i++)
                {
                    tvParty.Nodes[4].Nodes.Add(dsDepartment.Tables["Department"].Rows[i]["Department"].ToString());
                    tvParty.Nodes[4].Nodes[i].Tag = dsDepartment.Tables["Department"].Rows[i]["PKDeptID"].ToString();
                    tvParty.Nodes[4].Nodes[i].Checked = SwilConvert.ToBoolean(dsDepartment.Tables["Department"].Rows[i]["Selected"]);                }
                tvParty.Nodes[4].Expand();
            }
        }


        #region Events
        /// <summary>
        /// Loads a group lazily. Only a click on a top node that has no children fetches its list,
        /// so a second click, or a group already restored by SetFormLoad, makes no service call.
        /// </summary>
        private void tvParty_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            DataSet dsTemp;
            //Region
            if ((e.Node.Name == "ndRegion") && (tvParty.Nodes["ndRegion"].Nodes.Count == 0))
            {
                // Asks for the master list by table, key column and display column. The first
                // returned table is renamed so that the Set*Nodes methods and RefreshList can find
                // it by group name.
                dsTemp = objGenreal.wsGetList("tblRegion_Mas", "PKRegionID", "Region", false);
                dsTemp.Tables[0].TableName = "Region";
                // Adds the Selected flag that SetRegionNodes reads for each node's check and that
                // RefreshList writes back.
                dsTemp.Tables["Region"].Columns.Add("Selected", typeof(bool));
                dsTemp.Tables["Region"].Columns["Selected"].DefaultValue = false;
                if (dsEmployeeAttribute != null && dsEmployeeAttribute.Tables.Contains("Region"))
                {
                    // Any earlier Region table is removed first, because adding a second table
                    // with the same name to a DataSet throws.
                    dsEmployeeAttribute.Tables.Remove("Region");
                }
                // A copy is added because the fetched table still belongs to dsTemp, and a
                // DataTable can belong to only one DataSet at a time.
                dsEmployeeAttribute.Tables.Add(dsTemp.Tables["Region"].Copy());
                SetRegionNodes(dsEmployeeAttribute, "ndRegion");
            }
            else if ((e.Node.Name == "ndArea") && (tvParty.Nodes["ndArea"].Nodes.Count == 0))
            {
                //Area
                dsTemp = objGenreal.wsGetList("tblArea_Mas", "PKAreaID", "Area", false);
                dsTemp.Tables[0].TableName = "Area";
                dsTemp.Tables["Area"].Columns.Add("Selected", typeof(bool));
                dsTemp.Tables["Area"].Columns["Selected"].DefaultValue = false;
                if (dsEmployeeAttribute != null && dsEmployeeAttribute.Tables.Contains("Area"))
                {
                    dsEmployeeAttribute.Tables.Remove("Area");
                }
                dsEmployeeAttribute.Tables.Add(dsTemp.Tables["Area"].Copy());
                SetAreaNodes(dsEmployeeAttribute, "ndArea");
            }
            else if ((e.Node.Name == "ndStation") && (tvParty.Nodes["ndStation"].Nodes.Count == 0))
            {
                // Same fetch, rename, Selected column and replace steps as for Region, here for
                // Station.
                dsTemp = objGenreal.wsGetList("tblStation_Mas", "PKStationID", "Station", false);
                dsTemp.Tables[0].TableName = "Station";
                dsTemp.Tables["Station"].Columns.Add("Selected", typeof(bool));
                dsTemp.Tables["Station"].Columns["Selected"].DefaultValue = false;
                if (dsEmployeeAttribute != null && dsEmployeeAttribute.Tables.Contains("Station"))
                {
                    dsEmployeeAttribute.Tables.Remove("Station");
                }
                dsEmployeeAttribute.Tables.Add(dsTemp.Tables["Station"].Copy());
                SetStationNodes(dsEmployeeAttribute, "ndStation");
            }
            else if ((e.Node.Name == "ndLocality") && (tvParty.Nodes["ndLocality"].Nodes.Count == 0))
            {
                // Same steps as for Region, here for Locality.
                dsTemp = objGenreal.wsGetList("tblLocality_Mas", "PKLocalityID", "Locality", false);
                dsTemp.Tables[0].TableName = "Locality";
                dsTemp.Tables["Locality"].Columns.Add("Selected", typeof(bool));
                dsTemp.Tables["Locality"].Columns["Selected"].DefaultValue = false;
                if (dsEmployeeAttribute != null && dsEmployeeAttribute.Tables.Contains("Locality"))
                {
                    dsEmployeeAttribute.Tables.Remove("Locality");
                }
                dsEmployeeAttribute.Tables.Add(dsTemp.Tables["Locality"].Copy());
                SetLocalityNodes(dsEmployeeAttribute, "ndLocality");
            }
            else if ((e.Node.Name == "ndDepartment") && (tvParty.Nodes["ndDepartment"].Nodes.Count == 0))
            {
                // Same steps as for Region, here for Department, whose key column is PKDeptID.
                dsTemp = objGenreal.wsGetList("tblDept_Mas", "PKDeptID", "Department", false);
                dsTemp.Tables[0].TableName = "Department";
                dsTemp.Tables["Department"].Columns.Add("Selected", typeof(bool));
                dsTemp.Tables["Department"].Columns["Selected"].DefaultValue = false;
                if (dsEmployeeAttribute != null && dsEmployeeAttribute.Tables.Contains("Department"))
                {
                    dsEmployeeAttribute.Tables.Remove("Department");
                }
                dsEmployeeAttribute.Tables.Add(dsTemp.Tables["Department"].Copy());
                SetDepartmentNodes(dsEmployeeAttribute, "ndDepartment");
            }
        }
        #endregion

        /// <summary>
        /// Runs when the form closes. It builds the filter string first and then passes dsEmployee
        /// back through dsEmpFilter, so a later SetFormLoad that finds dsEmpFilter set can show it
        /// again.
        /// </summary>
        public override void BaseClosed()
        {
            setFilterString();
            dsEmpFilter = dsEmployee;
        }

        /// <summary>
        /// Its For Setting filter Grid On FormClosed & Tble Chk on First Time
        /// </summary>
        private void setFilterString()
        {
            // With no employee table yet, a refresh runs so that checked groups still produce a
            // list. If nothing is checked, RefreshList(true) takes its empty-selection branch and
            // dsEmployee stays without tables.
            if (dsEmployee.Tables.Count == 0)
            {
                //Default Fill if nothing is seleced 
                this.RefreshList(true);
            }

            // Cleared before rebuilding, so a close without a PKEmpID column returns an empty
            // string rather than an earlier value.
            strFilterEmployee = "";
            // The filter is built by the base GetXMLFromFilter from dsEmployee, keyed on PKEmpID.
            if (this.dsEmployee.Tables.Count > 0 && dsEmployee.Tables.Count > 0 && this.dsEmployee.Tables[0].Columns.Contains("PKEmpID"))
                strFilterEmployee = GetXMLFromFilter(this.dsEmployee, "PKEmpID");
        }
        #endregion

        /// <summary>
        /// Walks the five groups by position. Only a checked group with loaded children contributes
        /// the Tag keys of its checked children and copies each child's check into the Selected
        /// column of the same row. An unchecked group adds no keys and keeps its Selected values as
        /// they were.
        /// </summary>
        public override void RefreshList(bool IsFromLeftClick)
        {
            string strRegionID = "";
            string strAreaID = "";
            string strStationID = "";
            string strLocalityID = "";
            string strDeptID = "";
            string Tname = "";
            for (int i = 0; i < tvParty.Nodes.Count; i++)
            {
                // An error inside one group, for example Rows[j] past the end of its table, is
                // reported with that group's name, and the loop goes on to the next group.
                try
                {
                    if (tvParty.Nodes[i].Checked && tvParty.Nodes[i].Nodes.Count > 0)
                    {
                        for (int j = 0; j < tvParty.Nodes[i].Nodes.Count; j++)
                        {
                            if (tvParty.Nodes[i].Nodes[j].Checked)
                            {
                                if (i == 0)
                                {
                                    Tname = "Region";
                                    if (dsEmployeeAttribute.Tables.Contains(Tname))
                                    {
                                        dsEmployeeAttribute.Tables[Tname].Rows[j]["Selected"] = true;
                                    }
                                    // Region, Area and Locality keys are appended bare, while
                                    // Station and Department keys are wrapped in single quotes;
                                    // single quotes inside any key are doubled. For example,
                                    // checked Region tags 3 and 7 build ",3,7", and a Station tag
                                    // A builds ",'A'".
                                    strRegionID += "," + tvParty.Nodes[i].Nodes[j].Tag.ToString().Replace("'", "''");
                                }
                                else if (i == 1)
                                {
                                    Tname = "Area";
                                    if (dsEmployeeAttribute.Tables.Contains(Tname))
                                    {
                                        dsEmployeeAttribute.Tables[Tname].Rows[j]["Selected"] = true;
                                    }
                                    strAreaID += "," + tvParty.Nodes[i].Nodes[j].Tag.ToString().Replace("'", "''");
                                }
                                else if (i == 2)
                                {
                                    Tname = "Station";
                                    if (dsEmployeeAttribute.Tables.Contains(Tname))
                                    {
                                        dsEmployeeAttribute.Tables[Tname].Rows[j]["Selected"] = true;
                                    }
                                    strStationID += ",'" + tvParty.Nodes[i].Nodes[j].Tag.ToString().Replace("'", "''") + "'";
                                }
                                else if (i == 3)
                                {
                                    Tname = "Locality";
                                    if (dsEmployeeAttribute.Tables.Contains(Tname))
                                    {
                                        dsEmployeeAttribute.Tables[Tname].Rows[j]["Selected"] = true;
                                    }
                                    strLocalityID += "," + tvParty.Nodes[i].Nodes[j].Tag.ToString().Replace("'", "''");
                                }
                                else if (i == 4)
                                {
                                    Tname = "Department";
                                    if (dsEmployeeAttribute.Tables.Contains(Tname))
                                    {
                                        dsEmployeeAttribute.Tables[Tname].Rows[j]["Selected"] = true;
                                    }
                                    strDeptID += ",'" + tvParty.Nodes[i].Nodes[j].Tag.ToString().Replace("'", "''") + "'";
                                }
                            }
                            else
                            {
                                // An unchecked child clears Selected in its row, so a later
                                // SetFormLoad restores it unchecked.
                                if (i == 0)
                                {
                                    Tname = "Region";
                                    if (dsEmployeeAttribute.Tables.Contains(Tname))
                                    {
                                        dsEmployeeAttribute.Tables[Tname].Rows[j]["Selected"] = false;
                                    }
                                }
                                else if (i == 1)
                                {
                                    Tname = "Area";
                                    if (dsEmployeeAttribute.Tables.Contains(Tname))
                                    {
                                        dsEmployeeAttribute.Tables[Tname].Rows[j]["Selected"] = false;
                                    }
                                }
                                else if (i == 2)
                                {
                                    Tname = "Station";
                                    if (dsEmployeeAttribute.Tables.Contains(Tname))
                                    {
                                        dsEmployeeAttribute.Tables[Tname].Rows[j]["Selected"] = false;
                                    }
                                }
                                else if (i == 3)
                                {
                                    Tname = "Locality";
                                    if (dsEmployeeAttribute.Tables.Contains(Tname))
                                    {
                                        dsEmployeeAttribute.Tables[Tname].Rows[j]["Selected"] = false;
                                    }
                                }
                                else if (i == 4)
                                {
                                    Tname = "Department";
                                    if (dsEmployeeAttribute.Tables.Contains(Tname))
                                    {
                                        dsEmployeeAttribute.Tables[Tname].Rows[j]["Selected"] = false;
                                    }
                                }
                            }

                        }
                    }
                }
                catch
                {
                    // Shows the error through the shared handler. Tname holds the last group name
                    // set before the failure, or is empty if it failed before any was set.
                    SystemClass.GlobalError.Show("ToRefreshPrlst", Tname, "");
                }
            }
            // Removes the single leading comma left by the first append, so ",3,7" becomes "3,7".
            // An empty list stays empty.
            if (strRegionID.Length > 0)
            {
                if (strRegionID.Substring(0, 1).ToString() == ",")
                    strRegionID = strRegionID.Remove(0, 1);
            }
            if (strAreaID.Length > 0)
            {
                if (strAreaID.Substring(0, 1).ToString() == ",")
                    strAreaID = strAreaID.Remove(0, 1);
            }
            if (strStationID.Length > 0)
            {
                if (strStationID.Substring(0, 1).ToString() == ",")
                    strStationID = strStationID.Remove(0, 1);
            }
            if (strLocalityID.Length > 0)
            {
                if (strLocalityID.Substring(0, 1).ToString() == ",")
                    strLocalityID = strLocalityID.Remove(0, 1);
            }
            if (strDeptID.Length > 0)
            {
                if (strDeptID.Substring(0, 1).ToString() == ",")
                    strDeptID = strDeptID.Remove(0, 1);
            }

            // A left-click refresh with nothing checked empties the current grid and makes no
            // service call. Any other call, including a non-left-click one with all lists empty,
            // sends all five lists to the salary-register service, with empty ones passed as empty
            // strings.
            if (IsFromLeftClick == true && strRegionID == "" && strAreaID == "" && strStationID == "" && strLocalityID == "" && strDeptID == "")
            {
                // The rows are cleared and the grid rebound only when an employee table already
                // exists; otherwise nothing changes.
                if (this.dsEmployee.Tables.Count > 0)
                {
                    this.dsEmployee.Tables[0].Rows.Clear();
                    dgParty.SetDataBinding(dsEmployee, this.dsEmployee.Tables[0].TableName, false);
                }
            }
            else
            {
                // Replaces dsEmployee with the service result and rebinds it. The first table of
                // the result must have Employee and Selected columns for the grid setup that
                // follows.
                this.dsEmployee = objwsSalaryReg.wsGetFilterEmployee(strRegionID, strAreaID, strStationID, strLocalityID, strDeptID);
                dgParty.SetDataBinding(dsEmployee, this.dsEmployee.Tables[0].TableName, false);
                dgParty.Splits[0].DisplayColumns[0].Visible = false;
                dgParty.Columns["Selected"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                dgParty.Splits[0].DisplayColumns["Employee"].AutoSize();
            }
        }
    }
}
