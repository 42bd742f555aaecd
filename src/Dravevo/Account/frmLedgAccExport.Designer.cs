using System;
using System.Data;
using System.Windows.Forms;

namespace Dravevo.Account
{
    public class frmLedgAccExport : ZenroLor.BrironexUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenroLor.BrironexCheckedListBox lstLedgerAccounts;
        private ZenroLor.BrironexLabel lblLedgerAccount;
        private ZenroLor.BrironexButton btnLedgerExport;
        private ZenroLor.BrironexCheckBox chkLedgerSelectAll;
        private ZenroLor.BrironexButton btnLedgerImport;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnLedgerExport = new ZenroLor.BrironexButton(this.components);
            this.lblLedgerAccount = new ZenroLor.BrironexLabel(this.components);
            this.lstLedgerAccounts = new ZenroLor.BrironexCheckedListBox(this.components);
            this.chkLedgerSelectAll = new ZenroLor.BrironexCheckBox(this.components);
            this.btnLedgerImport = new ZenroLor.BrironexButton(this.components);
            this.btnAccountFilter = new ZenroLor.BrironexButton(this.components);
            this.SuspendLayout();
            // 
            // btnLedgerExport
            // 
            this.btnLedgerExport.Location = new System.Drawing.Point(97, 329);
            this.btnLedgerExport.Name = "btnLedgerExport";
            this.btnLedgerExport.Size = new System.Drawing.Size(56, 23);
            this.btnLedgerExport.TabIndex = 3;
            this.btnLedgerExport.Text = "&Export";
            this.btnLedgerExport.UseVisualStyleBackColor = true;
            this.btnLedgerExport.Click += new System.EventHandler(this.btnLedgerExport_Click);
            // 
            // lblLedgerAccount
            // 
            this.lblLedgerAccount.AutoSize = true;
            this.lblLedgerAccount.Location = new System.Drawing.Point(15, 11);
            this.lblLedgerAccount.Name = "lblLedgerAccount";
            this.lblLedgerAccount.Size = new System.Drawing.Size(47, 13);
            this.lblLedgerAccount.TabIndex = 5;
            this.lblLedgerAccount.Text = "Account";
            // 
            // lstLedgerAccounts
            // 
            this.lstLedgerAccounts.CheckOnClick = true;
            this.lstLedgerAccounts.FormattingEnabled = true;
            this.lstLedgerAccounts.Location = new System.Drawing.Point(12, 30);
            this.lstLedgerAccounts.Name = "lstLedgerAccounts";
            this.lstLedgerAccounts.Size = new System.Drawing.Size(222, 274);
            this.lstLedgerAccounts.TabIndex = 0;
            // 
            // chkLedgerSelectAll
            // 
            this.chkLedgerSelectAll.AutoSize = true;
            this.chkLedgerSelectAll.Location = new System.Drawing.Point(12, 306);
            this.chkLedgerSelectAll.Name = "chkLedgerSelectAll";
            this.chkLedgerSelectAll.Size = new System.Drawing.Size(70, 17);
            this.chkLedgerSelectAll.TabIndex = 1;
            this.chkLedgerSelectAll.Text = "Select All";
            this.chkLedgerSelectAll.UseVisualStyleBackColor = true;
            this.chkLedgerSelectAll.CheckedChanged += new System.EventHandler(this.chkLedgerSelectAll_CheckedChanged);
            // 
            // btnLedgerImport
            // 
            this.btnLedgerImport.Location = new System.Drawing.Point(178, 329);
            this.btnLedgerImport.Name = "btnLedgerImport";
            this.btnLedgerImport.Size = new System.Drawing.Size(56, 23);
            this.btnLedgerImport.TabIndex = 4;
            this.btnLedgerImport.Text = "&Import";
            this.btnLedgerImport.UseVisualStyleBackColor = true;
            this.btnLedgerImport.Click += new System.EventHandler(this.btnLedgerImport_Click);
            // 
            // btnAccountFilter
            // 
            this.btnAccountFilter.Location = new System.Drawing.Point(12, 329);
            this.btnAccountFilter.Name = "btnAccountFilter";
            this.btnAccountFilter.Size = new System.Drawing.Size(70, 23);
            this.btnAccountFilter.TabIndex = 2;
            this.btnAccountFilter.Text = "&Account";
            this.btnAccountFilter.UseVisualStyleBackColor = true;
            this.btnAccountFilter.Click += new System.EventHandler(this.btnAccountFilter_Click);
            // 
            // frmLedgAccExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnAccountFilter);
            this.Controls.Add(this.chkLedgerSelectAll);
            this.Controls.Add(this.btnLedgerImport);
            this.Controls.Add(this.btnLedgerExport);
            this.Controls.Add(this.lblLedgerAccount);
            this.Controls.Add(this.lstLedgerAccounts);
            this.Name = "frmLedgAccExport";
            this.Size = new System.Drawing.Size(246, 361);
            this.Load += new System.EventHandler(this.frmLedgAccExport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



        private wsTrekkerWinServices.wsMessageService objMessage = new wsTrekkerWinServices.wsMessageService();
        private wsTrekkerWinServices.wsLedgerAccount objLedger = new wsTrekkerWinServices.wsLedgerAccount();

        private wsTrekkerWinServices.wsGeneralService objGeneral = new wsTrekkerWinServices.wsGeneralService();
        private System.Data.DataSet dsLedger = new System.Data.DataSet();
        private SwilMessageBox SwilMsgBox = new SwilMessageBox();
        public ZenroLor.BrironexButton btnAccountFilter;
        private string strFilterAccount;

        public frmLedgAccExport()
        {
            InitializeComponent();
        }

        public frmLedgAccExport(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        #region Load Form

        private void frmLedgAccExport_Load(object sender, EventArgs e)
        {
            GetLedgerColumns();
        }
        #endregion

        #region Get Ledger Columns
        /// <summary>
        /// Get all columns of ledger table
        /// </summary> 
        public void GetLedgerColumns()
        {
            dsLedger = objLedger.wsGetAllLedgerExl("0");
            foreach (System.Data.DataColumn dtcolItemMaster in dsLedger.Tables[0].Columns)
            {
                if (!dtcolItemMaster.ColumnName.StartsWith("FK", StringComparison.OrdinalIgnoreCase))
                {
                    if (!(dtcolItemMaster.ColumnName == "DATE_MODIFIED"))
                    { this.lstLedgerAccounts.Items.Add(dtcolItemMaster.ColumnName); }
                }
            }
            this.lstLedgerAccounts.SetItemChecked(this.lstLedgerAccounts.Items.IndexOf("Account ID"), true);
            this.lstLedgerAccounts.SetItemChecked(this.lstLedgerAccounts.Items.IndexOf("Account Name"), true);
            this.lstLedgerAccounts.SetItemChecked(this.lstLedgerAccounts.Items.IndexOf("Account Group"), true);
        }
        #endregion

        #region Select All

        private void chkLedgerSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkLedgerSelectAll.Checked)
            {
                for (int i = 0; i < lstLedgerAccounts.Items.Count; i++)
                {
                    this.lstLedgerAccounts.SetItemChecked(i, true);
                }
            }
            else
            {
                for (int i = 0; i < lstLedgerAccounts.Items.Count; i++)
                {
                    this.lstLedgerAccounts.SetItemChecked(i, false);
                }
            }
            this.lstLedgerAccounts.SetItemChecked(this.lstLedgerAccounts.Items.IndexOf("Account ID"), true);
            this.lstLedgerAccounts.SetItemChecked(this.lstLedgerAccounts.Items.IndexOf("Account Name"), true);
            this.lstLedgerAccounts.SetItemChecked(this.lstLedgerAccounts.Items.IndexOf("Account Group"), true);
        }

        #endregion

        #region Export

        private void btnLedgerExport_Click(object sender, EventArgs e)
        {
            try
            {
              bool blnSuccess = false;
              bool isLicense1 = false;
              bool isLicense2 = false;

              bool isLicense3 = false;
              bool isLicense4 = false;
              bool isLicense5 = false;

                    dsLedger = objLedger.wsGetAllLedgerExl(strFilterAccount);
                    VelveMex.BrironexDataSet dsSwilLedgerExp = new VelveMex.BrironexDataSet();
                    VelveMex.BrironexDataTable temporaryTable = new VelveMex.BrironexDataTable();
                    foreach (int iCol in this.lstLedgerAccounts.CheckedIndices)
                    {
                        if(this.lstLedgerAccounts.Items[iCol].ToString()=="License1")
                        { isLicense1 = true; }
                        if (this.lstLedgerAccounts.Items[iCol].ToString() == "License2")
                        { isLicense2 = true; }
                        if (this.lstLedgerAccounts.Items[iCol].ToString() == "License3")
                        { isLicense3 = true; }
                        if (this.lstLedgerAccounts.Items[iCol].ToString() == "License4")
                        { isLicense4 = true; }
                        if (this.lstLedgerAccounts.Items[iCol].ToString() == "License5")
                        { isLicense5 = true; }
                    }
                    if (isLicense1)
                    {
                        this.lstLedgerAccounts.SetItemChecked(this.lstLedgerAccounts.Items.IndexOf("IssueDate1(mm/dd/yyyy)"), true);
                        this.lstLedgerAccounts.SetItemChecked(this.lstLedgerAccounts.Items.IndexOf("ValidTill1(mm/dd/yyyy)"), true);
                    }
                    if (isLicense2)
                    {
                        this.lstLedgerAccounts.SetItemChecked(this.lstLedgerAccounts.Items.IndexOf("IssueDate2(mm/dd/yyyy)"), true);
                        this.lstLedgerAccounts.SetItemChecked(this.lstLedgerAccounts.Items.IndexOf("ValidTill2(mm/dd/yyyy)"), true);
                    }
                    if (isLicense3)
                    {
                        this.lstLedgerAccounts.SetItemChecked(this.lstLedgerAccounts.Items.IndexOf("IssueDate3(mm/dd/yyyy)"), true);
                        this.lstLedgerAccounts.SetItemChecked(this.lstLedgerAccounts.Items.IndexOf("ValidTill3(mm/dd/yyyy)"), true);
                    }
                    if (isLicense4)
                    {
                        this.lstLedgerAccounts.SetItemChecked(this.lstLedgerAccounts.Items.IndexOf("IssueDate4(mm/dd/yyyy)"), true);
                        this.lstLedgerAccounts.SetItemChecked(this.lstLedgerAccounts.Items.IndexOf("ValidTill4(mm/dd/yyyy)"), true);
                    }
                    if (isLicense5)
                    {
                        this.lstLedgerAccounts.SetItemChecked(this.lstLedgerAccounts.Items.IndexOf("IssueDate5(mm/dd/yyyy)"), true);
                        this.lstLedgerAccounts.SetItemChecked(this.lstLedgerAccounts.Items.IndexOf("ValidTill5(mm/dd/yyyy)"), true);
                    }
                    this.lstLedgerAccounts.SetItemChecked(this.lstLedgerAccounts.Items.IndexOf("Account ID"), true);
                    this.lstLedgerAccounts.SetItemChecked(this.lstLedgerAccounts.Items.IndexOf("Account Name"), true);
                    this.lstLedgerAccounts.SetItemChecked(this.lstLedgerAccounts.Items.IndexOf("Account Group"), true);
                    
                    foreach (int iCol in this.lstLedgerAccounts.CheckedIndices)
                    {
                        DataColumn dcOldCol = new DataColumn();
                        dcOldCol.ColumnName = dsLedger.Tables[0].Columns[this.lstLedgerAccounts.Items[iCol].ToString()].ColumnName;
                        dcOldCol.DataType = dsLedger.Tables[0].Columns[this.lstLedgerAccounts.Items[iCol].ToString()].DataType;
                        temporaryTable.Columns.Add(dcOldCol);
                    }
                    dsSwilLedgerExp.Tables.Add(temporaryTable);
                    {
                        foreach (DataRow row in dsLedger.Tables[0].Rows)
                        {
                            DataRow newRow = dsSwilLedgerExp.Tables[0].NewRow();
                            foreach (DataColumn column in dsSwilLedgerExp.Tables[0].Columns)
                            {
                                if (row[column.ColumnName].ToString() != "")
                                {
                                    newRow[column.ColumnName] = row[column.ColumnName];
                                }
                            }
                            dsSwilLedgerExp.Tables[0].Rows.Add(newRow);
                        }

                        blnSuccess = UIGeneral.ExportToExcel(dsSwilLedgerExp);
                        if (!blnSuccess)
                        {
                            SystemClass.GlobalError.Show("ProdExp", "Ledger Account Export", MessageBoxButtons.OK);
                        }
                    }
            }
            catch (Exception Ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", Ex, true, Ex.Message, "frmLedgAccExport_btnLedgerExport_Click()");
                SystemClass.GlobalError.Show("ErrExp", "Ledger Account Export ", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region Import
        private void btnLedgerImport_Click(object sender, EventArgs e)
        {
            try
            {
                bool blnSuccess = false;
                OpenFileDialog FileOpen = new OpenFileDialog();
                FileOpen.Filter = "Excel Files(*.xlsx,*.xls)|*.xlsx;*.xls|Excel Files(*.xlsx)|*.xlsx|Excel Files(*.xls)|*.xls";
                FileOpen.Title = "Select An Excel File";
                long lngStation = 0;
                long lngAccGrp = 0;
                if (FileOpen.ShowDialog() == DialogResult.OK)
                {
                    if (FileOpen.FileName == "")
                    {
                        SystemClass.GlobalError.Show("File", "Ledger Account Export ", MessageBoxButtons.OK);
                    }
                    else
                    {
                        string strFileName = FileOpen.FileName;
                        dsLedger = objLedger.wsGetAllLedgerExl("0");
                        dsLedger = UIGeneral.ImportFromExcelNew(dsLedger, strFileName);
                        if (dsLedger != null && dsLedger.Tables.Count > 0)
                        {
                            bool HoForm = false;
                            bool HoStation = false;
                            foreach (System.Data.DataColumn dtcolHoOffice in dsLedger.Tables[0].Columns)
                            {
                                if (dtcolHoOffice.ColumnName == "Account Group")
                                {
                                    if (GeneralClass.SwilConvert.ToString(dtcolHoOffice.ExtendedProperties["Import"]) == "True")
                                    {
                                        HoForm = true;
                                    }
                                }

                                if (dtcolHoOffice.ColumnName == "Station Name")
                                {
                                    if (GeneralClass.SwilConvert.ToString(dtcolHoOffice.ExtendedProperties["Import"]) == "True")
                                    {
                                        HoStation = true;
                                    }
                                }
                            }

                            DataRow[] drExpenses = dsLedger.Tables[0].Select("[Account ID] IS NULL  OR [Account Name] IS NULL OR [Account Name] = ''");

                            for (int i = 0; i < drExpenses.Length; i++)
                            {
                                int index = dsLedger.Tables[0].Rows.IndexOf(drExpenses[i]);
                                dsLedger.Tables[0].Rows[index].Delete();
                            }
                            dsLedger.AcceptChanges();
                            foreach (System.Data.DataRow drRow in dsLedger.Tables[0].Rows)
                            {
                                if (HoStation == true)
                                {
                                    if (drRow["Station Name"].ToString().Trim().Length != 0)
                                    {
                                        lngStation = objGeneral.wsGetFKID("uspStationGetID", "Station", drRow["Station Name"].ToString());
                                        if (lngStation == 0)
                                        {
                                            Dravevo.Utilities.ExportImportTranMaster obj = new Dravevo.Utilities.ExportImportTranMaster();
                                            lngStation = obj.SetNewStation(drRow["Station Name"].ToString());
                                        }
                                        drRow["FKStationID"] = lngStation;
                                    }
                                    else
                                    {
                                        drRow["FKStationID"] = DBNull.Value;
                                    }
                                }
                                if (HoForm == true)
                                    {
                                        lngAccGrp = 0;
                                        if (drRow["Account Group"].ToString().Trim().Length != 0)
                                        {
                                            lngAccGrp = objGeneral.wsGetFKID("uspAccGrpGetID", "AccountGroup", drRow["Account Group"].ToString());
                                        }
                                        if (lngAccGrp == 0)
                                        {
                                            drRow["Account Group"] = "Not Define";
                                            lngAccGrp = objGeneral.wsGetFKID("uspAccGrpGetID", "AccountGroup", drRow["Account Group"].ToString());
                                            if (lngAccGrp == 0)
                                            {
                                                lngAccGrp = 1;
                                            }
                                        }
                                       drRow["FKAccGrpID"]=lngAccGrp;                                        
                                    }
                                
                            }
                            DataTable LicTable = new DataTable();
                            LicTable.Columns.Add("FKAccountID");
                            LicTable.Columns.Add("Description");
                            LicTable.Columns.Add("No");
                            LicTable.Columns.Add("IssueDate",typeof(DateTime));
                            LicTable.Columns.Add("ValidTill",typeof(DateTime));
                            LicTable.Columns.Add("ModeForm",typeof(long));
                            bool blnAllSaved = true;

                            foreach (System.Data.DataRow drRow in dsLedger.Tables[0].Rows)
                            {   
                                DataSet dsExport = new DataSet();
                                dsExport.Tables.Add(dsLedger.Tables[0].Clone());                                
                                dsExport.Tables[0].TableName = "Transaction";
                                
                                dsExport.Tables.Add(LicTable.Clone());
                                dsExport.Tables[1].TableName = "LicDetail";
                                string[] columns1 = new string[]{ "tblAccount_Mas", "Account", drRow["Account Name"].ToString(), "PKAccountId", drRow["Account ID"].ToString().ToString() };

                                if (objGeneral.wsCheckDuplicate(columns1).Length == 0)
                                {
                                    drRow["FKUserID"] = SystemClass.General.gblstrUserID;
                                    dsExport.Tables[0].Rows.Add(drRow.ItemArray);
                                    if (drRow["License1"].ToString().Trim().Length > 0 || drRow["License2"].ToString().Trim().Length > 0 || drRow["License3"].ToString().Trim().Length > 0 || drRow["License4"].ToString().Trim().Length > 0 || drRow["License5"].ToString().Trim().Length > 0)
                                    {
                                        for (int iCol = 1; iCol <= 5; iCol++)
                                        {
                                            if (drRow["License" + iCol.ToString()].ToString().Trim().Length > 0)
                                            {
                                                DataRow rowLicDetail = dsExport.Tables[1].NewRow();
                                                if (drRow["Account ID"].ToString() != "")
                                               { rowLicDetail["FKAccountID"] = drRow["Account ID"].ToString(); }
                                                rowLicDetail["Description"] = "License " + iCol.ToString();
                                                rowLicDetail["No"] = GeneralClass.SwilConvert.ToString(drRow["License" + iCol.ToString()]);
                                                if (drRow["IssueDate" + iCol.ToString() + "(mm/dd/yyyy)"].ToString() != "")
                                                {
                                                    rowLicDetail["IssueDate"] = GeneralClass.SwilConvert.ToString(drRow["IssueDate" + iCol.ToString() + "(mm/dd/yyyy)"]);
                                                }
                                                if (drRow["ValidTill" + iCol.ToString() + "(mm/dd/yyyy)"].ToString() != "")
                                                {
                                                    rowLicDetail["ValidTill"] = GeneralClass.SwilConvert.ToString(drRow["ValidTill" + iCol.ToString() + "(mm/dd/yyyy)"]);
                                                }
                                                rowLicDetail["ModeForm"] = 0;
                                                dsExport.Tables[1].Rows.Add(rowLicDetail);
                                            }                                            
                                        }
                                       
                                    }
                                     dsExport.AcceptChanges();
                                    blnSuccess = objLedger.wsSetAdUpLedgerExl(dsExport);
                                    if (!blnSuccess) { blnAllSaved = false; }
                                }
                                else
                                {
                                    blnSuccess = true;
                                }
                            }

                            if (blnSuccess && blnAllSaved)
                            {
                                SystemClass.GlobalError.Show("ImpSucc", "Ledger Account Export ", MessageBoxButtons.OK);
                            }
                            else
                            {
                                SystemClass.GlobalError.Show("ProbImport", "Ledger Account Export ", MessageBoxButtons.OK);
                            }

                        }
                    }
                }
            }
            catch (Exception Ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", Ex, true, Ex.Message, "frmLedgAccExport_btnLedgerImport_Click()");
                SystemClass.GlobalError.Show("ErrImp", "Ledger Account Export ", MessageBoxButtons.OK);
                
            }

        }
#endregion

        /// <summary>
        /// get dupilcates record
        /// </summary>
        private DataRow[] GetSameRecord(DataRow drCurrentRow)
        {
            long lngId = GeneralClass.SwilConvert.ToInt64(drCurrentRow["Account ID"]);
            string strName = GeneralClass.SwilConvert.ToString(drCurrentRow["Account Name"]).Replace("'", "''");
            string strAliasName = drCurrentRow["Account Alias"].ToString().Replace("'", "''");
            return dsLedger.Tables[0].Select("[Account ID] = " + lngId + " And ([Account Name] = '" + strName + "') And ([Account Alias] IS NULL OR [Account Alias] ='' OR [Account Alias] = '" + strAliasName + "' )");
        }

        private void btnAccountFilter_Click(object sender, EventArgs e)
        {
            Reports.frmFilterAccount objAccountFilter = new Dravevo.Reports.frmFilterAccount();
            objAccountFilter.ShowDialog();
            strFilterAccount = objAccountFilter.strFilterParty;
        }
    }
}
