/*
 * Fetches the list of pending updates from the general service once and builds a check box for
 * each kind of update. Each box's Tag holds a FormatType letter and, for formats, dynamic forms
 * and queries, a PKClientFormatID. When the user clicks OK, the ticked tags are decoded and the
 * matching Import method runs. That method selects its rows from dsUpdate again, writes them
 * through a service, and marks each written row with wsUpdateProcessed. Grid and ribbon layouts
 * also need a role picked on the btnRole beside their box.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1List;
using C1.Win.C1Input;


namespace Dravevo.Utilities
{
    public class frmImportUpdates : ZenroLor.BrironexForm
    {
        /// <summary>
        /// Used by every import method for lookups and for marking rows processed. It is created in
        /// CreateControls.
        /// </summary>
        wsTrekkerWinServices.wsGeneralService objwsGeneral;

        ZenroLor.BrironexLabel lblUpdate;
        ZenroLor.BrironexButton btnOk;
        ZenroLor.BrironexButton btnCancel;
        /// <summary>
        /// Reused for every check box that is created, and in btnOk_Click for the box being
        /// examined. It does not keep a lasting selection.
        /// </summary>
        ZenroLor.BrironexCheckBox chkDownload;
        /// <summary>
        /// Created only when grid-layout rows exist, together with the chkGridLayout box. Its
        /// checked roles decide which roles receive the layouts.
        /// </summary>
        Dravevo.Custom_Controls.btnRole btnRoleForGrid;
        Dravevo.Custom_Controls.btnRole btnRoleForRibbon;

        /// <summary>
        /// Pending updates as fetched once at construction. Each Import method filters this table
        /// by FormatType rather than calling the service again.
        /// </summary>
        DataSet dsUpdate;
        private System.ComponentModel.IContainer components;
        
        public frmImportUpdates()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates the components container that the
            // new label and buttons are registered with.
            CreateControls();
        }

        public void CreateControls()
        {
            objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
            // This is the only fetch of pending updates. A null result, a result with no tables or
            // one with no rows all go to the "No updates are pending" branch.
            dsUpdate = objwsGeneral.wsCheckUpdates();
            // Rows start below the label. Each added row moves Top down by 40 and raises the tab
            // index by 1. For example, two F rows and a G row sit at Top 40, 80 and 120, and OK
            // and Cancel then sit at Top 160.
            int Left = 10;
            int Top = 40;
            int iTabIndex = 1;
            
            if (dsUpdate != null && dsUpdate.Tables.Count > 0 && dsUpdate.Tables[0].Rows.Count > 0)
            {
                lblUpdate = new ZenroLor.BrironexLabel(components, 10, 10, 200, 30, "Following Updates are available, select the formats you want to update in your current data", "lblUpdate");
                lblUpdate.AutoSize = true;
                this.Controls.Add(lblUpdate);

                // Formats get one box per row, with a Tag of the letter plus the ID. 'F' + "12"
                // concatenates a char and a string into "F12", which btnOk_Click splits back into
                // the letter and the number.
                DataRow[] drTemp = dsUpdate.Tables[0].Select("FormatType='F'");
                if (drTemp.Length>0)
                {
                    foreach (DataRow dr in drTemp)
                    {
                        chkDownload = new ZenroLor.BrironexCheckBox(Left, Top, 200, 30, "chkFormat", "Download Format-" + dr["DocumentName"].ToString(), iTabIndex);
                        chkDownload.Tag = 'F' + dr["PKClientFormatID"].ToString();
                        this.Controls.Add(chkDownload);
                        Top += 40;
                        iTabIndex++;
                    }
                }

                // Grid layouts get one box for all G rows. Its Tag is the bare char 'G' with no
                // ID, because ImportGridLayout imports every G row.
                drTemp = dsUpdate.Tables[0].Select("FormatType='G'");
                if (drTemp.Length > 0)
                {
                    
                    chkDownload = new ZenroLor.BrironexCheckBox(Left, Top, 200, 30, "chkGridLayout", "Download Grid Layouts", iTabIndex);
                    chkDownload.Tag = 'G';
                    this.Controls.Add(chkDownload);

                    btnRoleForGrid = new Dravevo.Custom_Controls.btnRole(this.components, (Left + 250), Top, 100, 30, iTabIndex, true, "Select Role", "btnRoleForGrid");
                    this.Controls.Add(btnRoleForGrid);

                    Top += 40;
                    iTabIndex++;
                }

                // Same pattern as grid layouts, with a separate role picker whose roles are read
                // by ImportRibbonLayout.
                drTemp = dsUpdate.Tables[0].Select("FormatType='R'");
                if (drTemp.Length > 0)
                {
                    chkDownload = new ZenroLor.BrironexCheckBox(Left, Top, 200, 30, "chkRibbonLayout", "Download Ribbon Layouts", iTabIndex);
                    chkDownload.Tag = 'R';
                    this.Controls.Add(chkDownload);

                    btnRoleForRibbon = new Dravevo.Custom_Controls.btnRole(this.components, (Left + 250), Top, 100, 30, iTabIndex, true, "Select Role", "btnRoleForRibbon");
                    this.Controls.Add(btnRoleForRibbon);

                    Top += 40;
                    iTabIndex++;
                }

                // Role rights get one box and no role picker. The roles to save come from the XML
                // inside each L row.
                drTemp = dsUpdate.Tables[0].Select("FormatType='L'");
                if (drTemp.Length > 0)
                {

                    chkDownload = new ZenroLor.BrironexCheckBox(Left, Top, 200, 30, "chkRoleRight", "Download Role Rights", iTabIndex);
                    chkDownload.Tag = 'L';
                    this.Controls.Add(chkDownload);

                    Top += 40;
                    iTabIndex++;
                }
                // Dynamic forms and queries below follow the per-row pattern of formats, with the
                // letters Y and Q in their tags.
                drTemp = dsUpdate.Tables[0].Select("FormatType='Y'");
                if (drTemp.Length > 0)
                {
                    foreach (DataRow dr in drTemp)
                    {
                        chkDownload = new ZenroLor.BrironexCheckBox(Left, Top, 200, 30, "chkDynamicForms", "Download Dynamic Form-" + dr["DocumentName"].ToString(), iTabIndex);
                        chkDownload.Tag = 'Y' + dr["PKClientFormatID"].ToString();
                        this.Controls.Add(chkDownload);
                        Top += 40;
                        iTabIndex++;
                    }
                }

                //For Query
                drTemp = dsUpdate.Tables[0].Select("FormatType='Q'");
                if (drTemp.Length > 0)
                {
                    foreach (DataRow dr in drTemp)
                    {
                        chkDownload = new ZenroLor.BrironexCheckBox(Left, Top, 200, 30, "chkQuery", "Download Query-" + dr["DocumentName"].ToString(), iTabIndex);
                        chkDownload.Tag = 'Q' + dr["PKClientFormatID"].ToString();
                        this.Controls.Add(chkDownload);
                        Top += 40;
                        iTabIndex++;
                    }
                }
            }
            else
            {
                lblUpdate = new ZenroLor.BrironexLabel(components, 10, 10, 200, 30, "No updates are pending", "lblUpdate");
                lblUpdate.AutoSize = true;
                this.Controls.Add(lblUpdate);
            }


            // OK and Cancel are added in both branches and placed at the Top value left after the
            // last row.
            btnOk = new ZenroLor.BrironexButton(components, Left, Top, 50, 30, iTabIndex, true, "O&K", "btnOk");
            btnOk.Click += new EventHandler(btnOk_Click);
            this.Controls.Add(btnOk);
            iTabIndex += 1;
            btnCancel = new ZenroLor.BrironexButton(components, Left + 60, Top, 50, 30, iTabIndex, true, "&Cancel", "btnCancel");
            btnCancel.Click += new EventHandler(btnCancel_Click);
            this.Controls.Add(btnCancel);

        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Controls.Find is checked first because the indexer returns null when the box was
            // never created, and reading Checked on null would throw. A ticked layout box with no
            // role chosen stops the whole click before any import runs.
            if (this.Controls.Find("chkGridLayout", true).Length > 0 && ((CheckBox)this.Controls["chkGridLayout"]).Checked && btnRoleForGrid.strFilterRole == "")
            {
                SystemClass.GlobalError.Show("SelRole");
                return;
            }
            else if (this.Controls.Find("chkRibbonLayout", true).Length > 0 && ((CheckBox)this.Controls["chkRibbonLayout"]).Checked && btnRoleForRibbon.strFilterRole == "")
            {
                SystemClass.GlobalError.Show("SelRole");
                return;
            }
            
            // Controls are visited in the order they were added, so imports run as formats, grid,
            // ribbon, role rights, dynamic forms, then queries. The exact type check skips the
            // label and the buttons.
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl.GetType() == typeof(ZenroLor.BrironexCheckBox))
                {
                    chkDownload = (ZenroLor.BrironexCheckBox)ctrl;

                    if (chkDownload.Checked)
                    {
                        // The F test comes first and reads only the first character, since F tags
                        // are strings such as "F12". The ID after the letter is passed to
                        // ImportFormat.
                        if (GeneralClass.SwilConvert.ToChar(chkDownload.Tag.ToString().Substring(0, 1)) == 'F')
                        {
                            ImportFormat(GeneralClass.SwilConvert.ToInt64(chkDownload.Tag.ToString().Substring(1)));
                        }
                        else if (GeneralClass.SwilConvert.ToChar(chkDownload.Tag) == 'G') //Grid Layout
                        {
                            ImportGridLayout();
                        }
                        else if (GeneralClass.SwilConvert.ToChar(chkDownload.Tag) == 'R') //Ribbon Layout
                        {
                            ImportRibbonLayout();
                        }
                        else if (GeneralClass.SwilConvert.ToChar(chkDownload.Tag) == 'L') //Role Rights
                        {
                            ImportRole();
                        }
                        else if (GeneralClass.SwilConvert.ToChar(chkDownload.Tag.ToString().Substring(0, 1)) == 'Y') //Dynamic Form
                        {
                            ImportDynamicForm(GeneralClass.SwilConvert.ToInt64(chkDownload.Tag.ToString().Substring(1)));
                        }
                        else if (GeneralClass.SwilConvert.ToChar(chkDownload.Tag.ToString().Substring(0, 1)) == 'Q') //Query Designer
                        {
                            ImportQuery(GeneralClass.SwilConvert.ToInt64(chkDownload.Tag.ToString().Substring(1)));
                        }


                    }
                }
            }

            // The form closes after the loop even when an import was declined at an overwrite
            // prompt.
            this.Close();
        }

        private void ImportFormat(long PKClientFormatID)
        {
            // Selects the pending F row for the ticked box's ID.
            DataRow[] drUpdate = dsUpdate.Tables[0].Select("FormatType='F' And PKClientFormatID=" + PKClientFormatID);
            wsTrekkerWinServices.wsExportImpFormat objwsExpImpFormat = new wsTrekkerWinServices.wsExportImpFormat();
            foreach (DataRow dr in drUpdate)
            {                
               
                // Looks up existing formats with the same alias, then narrows them to the same
                // name. Single quotes are doubled so that a name like O'Brien becomes 'O''Brien'
                // inside the filter expression.
                DataSet dsTemp = objwsGeneral.wsGetList("tblFormat_Mas", "PKFormatID", "FormatName", "Alias", "Alias='" + GeneralClass.SwilConvert.ToString(dr["DocumentAlias"]).Replace("'", "''") + "'");
                DataRow[] drTemp = dsTemp.Tables[0].Select("FormatName='" + GeneralClass.SwilConvert.ToString(dr["DocumentName"]).Replace("'", "''") + "'");
                // If no format matches, the row is added. If one matches, the user is asked before
                // that format's PKFormatID is overwritten. A row is marked processed only when
                // written, so a declined row stays pending for the next check.
                if (drTemp.Length == 0)
                {
                    //Import New Format
                    objwsExpImpFormat.wsAddFormat(GeneralClass.SwilConvert.ToString(dr["FormatXML"]), GeneralClass.SwilConvert.ToString(dr["DocumentAlias"]), GeneralClass.SwilConvert.ToString(dr["DocumentAlias"]), GeneralClass.SwilConvert.ToString(dr["DocumentName"]), false);
                    objwsGeneral.wsUpdateProcessed(GeneralClass.SwilConvert.ToInt64(dr["PKClientFormatID"]));
                }
                else
                {
                    if (DialogResult.Yes == SystemClass.GlobalError.Show("wntOverWrt", "Existing Format with Name " + GeneralClass.SwilConvert.ToString(dr["DocumentName"]), "Download Format", MessageBoxButtons.YesNo))
                    {
                        objwsExpImpFormat.wsUpdateFormat(GeneralClass.SwilConvert.ToString(dr["FormatXML"]), GeneralClass.SwilConvert.ToString(dr["DocumentAlias"]), GeneralClass.SwilConvert.ToInt64(drTemp[0]["PKFormatID"]), false);
                        objwsGeneral.wsUpdateProcessed(GeneralClass.SwilConvert.ToInt64(dr["PKClientFormatID"]));
                    }
                }

            }

            // Shown once after the loop, whether or not anything was written.
            SystemClass.GlobalError.Show("FormImport", "Format", "");
            
        }

        private void ImportGridLayout()
        {
            DataRow[] drUpdate = dsUpdate.Tables[0].Select("FormatType='G'");

            // Every ticked role in the picker's dataset gets every G row saved under its PKID. The
            // row is marked processed after each save, so with two roles a row is saved and marked
            // twice.
            foreach (DataRow drR in btnRoleForGrid.dsRole.Tables[0].Rows) 
            {
                if (GeneralClass.SwilConvert.ToBoolean(drR["CheckIt"]) == true)
                {
                    foreach (DataRow dr in drUpdate)
                    {
                        objwsGeneral.wsSaveGridLayouts(GeneralClass.SwilConvert.ToString(dr["FormatXML"]), GeneralClass.SwilConvert.ToString(dr["DocumentName"]), GeneralClass.SwilConvert.ToString(dr["DocumentAlias"]), GeneralClass.SwilConvert.ToInt64(drR["PKID"]));
                        objwsGeneral.wsUpdateProcessed(GeneralClass.SwilConvert.ToInt64(dr["PKClientFormatID"]));
                    }
                }
                
            }

            SystemClass.GlobalError.Show("FormImport", "Grid Layout", "");
            
        }

        private void ImportRibbonLayout()
        {
            DataRow[] drUpdate = dsUpdate.Tables[0].Select("FormatType='R'");
            // Same role-by-role loop as ImportGridLayout, over the R rows and the ribbon picker's
            // roles.
            foreach (DataRow drR in btnRoleForRibbon.dsRole.Tables[0].Rows) 
            {
                if (GeneralClass.SwilConvert.ToBoolean(drR["CheckIt"]) == true)
                {
                    foreach (DataRow dr in drUpdate)
                    {
                        objwsGeneral.wsSaveGridLayouts(GeneralClass.SwilConvert.ToString(dr["FormatXML"]), GeneralClass.SwilConvert.ToString(dr["DocumentName"]), GeneralClass.SwilConvert.ToString(dr["DocumentAlias"]), GeneralClass.SwilConvert.ToInt64(drR["PKID"]));
                        objwsGeneral.wsUpdateProcessed(GeneralClass.SwilConvert.ToInt64(dr["PKClientFormatID"]));
                    }
                }
                
            }

            SystemClass.GlobalError.Show("FormImport", "Ribbon Layout", "");
            
        }
        private void ImportRole()
        {
            DataRow[] drUpdate = dsUpdate.Tables[0].Select("FormatType='L'");
            wsTrekkerWinServices.wsRoleMaster objRoleMaster = new wsTrekkerWinServices.wsRoleMaster();

            foreach (DataRow dr in drUpdate)
            {              
                DataSet myTable = new DataSet();
                // The row's FormatXML is parsed in memory into a DataSet with DTD processing
                // prohibited. The XML must hold RoleMas and RoleDtl tables.
                MemoryStream xmlReader = new MemoryStream(System.Text.Encoding.ASCII.GetBytes(GeneralClass.SwilConvert.ToString(dr["FormatXML"])));
                xmlReader.Position = 0;
                myTable.ReadXml(System.Xml.XmlReader.Create(xmlReader, new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Prohibit }));

                foreach (DataRow drRole in myTable.Tables["RoleMas"].Rows)
                {
                    string strRoleName = GeneralClass.SwilConvert.ToString(drRole["RoleName"]);
                    VelveMex.DataSets.dsRole dsRoleTemp = new VelveMex.DataSets.dsRole();                        
                    dsRoleTemp = objRoleMaster.dsRole;

                    // Detail rows are copied before the existence check, so they are staged for
                    // both branches. When an overwrite is declined, the Clear below drops them
                    // unsaved.
                    DataRow[] drDetail = myTable.Tables["RoleDtl"].Select("FKRoleID=" + GeneralClass.SwilConvert.ToInt64(drRole["PKID"]));
                    foreach (DataRow drCopyRow in drDetail)
                    {
                        dsRoleTemp.RoleRightDtl.AddNewRowByItemArray(drCopyRow);
                    }
                    // A return of 0 means no role with this name exists, so the role is saved with
                    // PKID 0 as a new role. Otherwise the found PKID is written into the row, so
                    // that after the user confirms, the save targets the existing role.
                    Int64 PKID = objRoleMaster.wsISRoleExist( strRoleName );
                    if (PKID == 0)
                    {
                        // The imported role is assigned to the signed-in user.
                        drRole["FKUserID"] = SystemClass.General.gblstrUserID;
                        drRole["PKID"] = 0;
                        dsRoleTemp.RoleMas.AddNewRowByItemArray(drRole);
                        objRoleMaster.wsSaveData();
                        objwsGeneral.wsUpdateProcessed(GeneralClass.SwilConvert.ToInt64(dr["PKClientFormatID"]));
                    }
                    else
                    {
                        if (DialogResult.Yes == SystemClass.GlobalError.Show("wntOverWrt", "Existing Role with Name " + GeneralClass.SwilConvert.ToString(drRole["RoleName"]), "Download Format", MessageBoxButtons.YesNo))
                        {
                            drRole["FKUserID"] = SystemClass.General.gblstrUserID;
                            drRole["PKID"] = PKID;
                            dsRoleTemp.RoleMas.AddNewRowByItemArray(drRole);
                            objRoleMaster.wsSaveData();
                            objwsGeneral.wsUpdateProcessed(GeneralClass.SwilConvert.ToInt64(dr["PKClientFormatID"]));
                        }
                    }
                    // Emptied after each role so that the next role's save starts from empty
                    // tables.
                    dsRoleTemp.Clear();
                }
                // Inside the row loop, so this message shows once per L row.
                SystemClass.GlobalError.Show("FormImport", "Role Master", "");                
            }
           
        }

        private void ImportDynamicForm(long PKClientFormatID)
        {
            VelveMex.DataSets.dsDynamicFrmExport myTable;
            wsTrekkerWinServices.wsDynamic wsObj = new wsTrekkerWinServices.wsDynamic();

            DataRow[] drUpdate = dsUpdate.Tables[0].Select("FormatType='Y' And PKClientFormatID=" + PKClientFormatID);
            foreach (DataRow dr in drUpdate)
            {              
                // Existing dynamic forms are matched by name only.
                DataSet dsTemp = objwsGeneral.wsGetList("tblDynamicForm_Mas", "PKFormID", "AttrFormName");
                DataRow[] drTemp = dsTemp.Tables[0].Select("AttrFormName='" + GeneralClass.SwilConvert.ToString(dr["DocumentName"]).Replace("'", "''") + "'");

                myTable = new VelveMex.DataSets.dsDynamicFrmExport();
                // Constraints are turned off so the XML loads into the typed dataset even when its
                // rows would break the dataset's constraints.
                myTable.EnforceConstraints = false;
                MemoryStream xmlReader = new MemoryStream(System.Text.Encoding.ASCII.GetBytes(GeneralClass.SwilConvert.ToString(dr["FormatXML"])));

                xmlReader.Position = 0;

                myTable.ReadXml(System.Xml.XmlReader.Create(xmlReader, new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Prohibit }));
                
                // Both branches make the same import call; an existing name only adds the
                // overwrite prompt.
                if (drTemp.Length == 0)
                {
                    //Import New Format
                    wsObj.wsImportDynamicForm( myTable);
                    objwsGeneral.wsUpdateProcessed(GeneralClass.SwilConvert.ToInt64(dr["PKClientFormatID"]));
                }
                else
                {
                    if (DialogResult.Yes == SystemClass.GlobalError.Show("wntOverWrt", "Existing Form with Name " + GeneralClass.SwilConvert.ToString(dr["DocumentName"]), "Download Dynamic Form", MessageBoxButtons.YesNo))
                    {
                        wsObj.wsImportDynamicForm( myTable);
                        objwsGeneral.wsUpdateProcessed(GeneralClass.SwilConvert.ToInt64(dr["PKClientFormatID"]));
                    }
                }
                myTable = null;
                SystemClass.GlobalError.Show("FormImport", "Dynamic Form", "");               
            }
          
        }

        private void ImportQuery(long PKClientFormatID)
        {
            // Declared outside the row loop, so once an overwrite is declined it stays false for
            // every later row.
            bool blnRun = true;
            wsTrekkerWinServices.wsQueryDesigner wsObj = new wsTrekkerWinServices.wsQueryDesigner();

            DataRow[] drUpdate = dsUpdate.Tables[0].Select("FormatType='Q' And PKClientFormatID=" + PKClientFormatID);
            foreach (DataRow dr in drUpdate)
            {              
                DataSet dsTemp = objwsGeneral.wsGetList("tblQueryStep_Mas", "QueryStepID", "QueryStepName");
                DataRow[] drTemp = dsTemp.Tables[0].Select("QueryStepName='" + GeneralClass.SwilConvert.ToString(dr["DocumentName"]).Replace("'", "''") + "'");

                DataSet dsQuery = new DataSet();
                MemoryStream xmlReader = new MemoryStream(System.Text.Encoding.ASCII.GetBytes(GeneralClass.SwilConvert.ToString(dr["FormatXML"])));

                xmlReader.Position = 0;

                dsQuery.ReadXml(System.Xml.XmlReader.Create(xmlReader, new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Prohibit }));

                // The first row of the first table carries the query. A PKID of 0 saves it as new,
                // while an existing name reuses its QueryStepID so the save overwrites that query.
                if (drTemp.Length == 0)
                {
                    //Import New Format
                    dsQuery.Tables[0].Rows[0]["PKID"] = 0;
                    wsObj.wsQueryAddUpd( dsQuery);
                    objwsGeneral.wsUpdateProcessed(GeneralClass.SwilConvert.ToInt64(dr["PKClientFormatID"]));
                }
                else
                {
                    if (DialogResult.Yes == SystemClass.GlobalError.Show("wntOverWrt", "Existing Query with Name " + GeneralClass.SwilConvert.ToString(dr["DocumentName"]), "Download Query", MessageBoxButtons.YesNo))
                    {
                        dsQuery.Tables[0].Rows[0]["PKID"] = drTemp[0]["QueryStepID"];
                        wsObj.wsQueryAddUpd(dsQuery);
                        objwsGeneral.wsUpdateProcessed(GeneralClass.SwilConvert.ToInt64(dr["PKClientFormatID"]));
                    }
                    else
                    {
                        blnRun = false;
                    }
                }
                if (blnRun == true)
                {
                    // After a save, the query runs once with empty filter arguments, today as both
                    // date bounds, and the connection stored in the imported row.
                    wsObj.WsGetQueryResult(GeneralClass.SwilConvert.ToString(dsQuery.Tables[0].Rows[0]["QueryString"]), "", "", "", "", "", "", "", DateTime.Today, DateTime.Today, GeneralClass.SwilConvert.ToString(dsQuery.Tables[0].Rows[0]["Connection"]));
                }
                dsQuery = null;
                SystemClass.GlobalError.Show("FormImport", "Query", "");
                
            }
            
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.components = new System.ComponentModel.Container();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 426);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "frmImportUpdates";
            this.Text = "Updates";
            this.ResumeLayout(false);
        }
    }
}
