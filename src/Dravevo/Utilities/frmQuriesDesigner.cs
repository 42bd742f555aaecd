/*
 * Lets a user write, save and run a named SQL query with an encrypted connection string. It also
 * offers lookup help for tables and columns and for stored procedures and their parameters.
 * ReadData fills the table and procedure combos, loads the master record for nUID into
 * dsQueryDesigner, and in edit mode copies it into the controls. The filter buttons keep dialog
 * results in string fields that btnExecute_Click sends, with the value, ID and date boxes, to the
 * web service, then binds the returned table to the grid. SaveData and DeleteData first run
 * FillDataTable so dsQueryDesigner mirrors the controls before the service call.
 */
using System;
using GeneralClass;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1Preview;
using C1.C1Report;
using C1.Win.C1Input;
using VelveMex;
namespace Dravevo.Utilities
{
    public partial class frmQuriesDesigner : FrmBase
    {
        /// <summary>
        /// Web service proxy shared by every load, lookup, execute, save and delete call on this
        /// form.
        /// </summary>
        private wsTrekkerWinServices.wsQueryDesigner objQueries = new wsTrekkerWinServices.wsQueryDesigner();
        /// <summary>
        /// Filter strings stay empty until their dialog is used, then keep the last choice across
        /// any number of Execute clicks.
        /// </summary>
        string AccountFilter = "";
        string strFilterProduct = "";
        string strFilterLocation = "";
        string strFilterCustomer = "";
        string strFilterVendor = "";
        /// <summary>
        /// Master data for the current nUID; FillDataTable writes the controls into it, and
        /// SaveData reads QueryId back from its Query_Mas table.
        /// </summary>
        private DataSet dsQueryDesigner = new DataSet();
        private DataSet dsQueryDesignerResult = new DataSet();
        #region Constructor Form Handling
        public frmQuriesDesigner()
        {
            InitializeComponent();
            this.Tag = 734;
            IsSetGridLayout = false;
        }

        public override void SetFormLoad()
        {
            SaveBeforePrint = true;
            this.tsbSave.Enabled = true;
            // Delete is offered only when an existing record is loaded (nUID > 0).
            this.IsDeleteButton = (nUID > 0);
            this.IsSaveButton = true;
            this.tsbDelete.Enabled = true;
            IsPrintButton = false;
            IsPrintPreviewButton = false;
            IsPrintOptionButton = false;
            IsFindButton = false;
        }
        #endregion

        #region ReadData Section
        public override void ReadData(SystemClass.General.FormMode nMode, ref int IsError)
        {
            try
            {                
                this.Text = "Create Query";
                // Both help combos are filled once here; the dependent column and parameter combos
                // are fetched later on drop-down.
                this.cbotable.DataSource = this.objQueries.wsGetAllUserTables().Tables[0];
                this.cboSelectProcedure.DataSource = this.objQueries.wsGetAllStoredProcedure().Tables[0];
                
                
                dtpFromDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
                dtpFromDate.CustomFormat = SystemClass.General.gblstrDateFormat;
                dtpToDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
                dtpToDate.CustomFormat = SystemClass.General.gblstrDateFormat;
                this.IsSaveAsDraftButton = this.IsConvertToDraftButton = this.IsCancelButton = this.IsRecallButton = false;
                this.IsSaveButton = true;
                // Loaded in every mode, not only Edit, because FillDataTable and SaveData expect a
                // Query_Mas table to exist.
                dsQueryDesigner=objQueries.wsUniqueGetMas(nUID);
                if (nMode == SystemClass.General.FormMode.Edit) { FillDataInControls(); }
            }
            catch (Exception ex) { SystemClass.GlobalError.ErrorHandling((long)100, ex, true, ex.Message, "frmQueryDesigner_ReadData"); }
        }

        public override void FillDataInControls()
        {
            try
            {
                txtQueryName.Text = dsQueryDesigner.Tables[0].Rows[0]["QueryStepName"].ToString();
                rtbQueries.Text = dsQueryDesigner.Tables[0].Rows[0]["QueryString"].ToString();
                txtConnection.Text = SystemClass.General.Encrypt(dsQueryDesigner.Tables[0].Rows[0]["Connection"].ToString());
            }
            catch (Exception ex) { SystemClass.GlobalError.ErrorHandling((long)100, ex, true, ex.Message, "frmQueryDesigner_FillDataInControls()"); }
        }
        #endregion

        #region Design
        private void cboColumns_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Columns are fetched again on every drop-down using whatever cbotable currently
            // shows, so changing the table needs no separate handler.
            cboColumns.DataSource = objQueries.WsGetAllRelatedColumnsAndTypes(cbotable.Text).Tables[0];
        }
        private void cboColumns_TextChanged(object sender, EventArgs e)
        {
            if (cboColumns.Text != "")
            {
                DataTable dtColumns = cboColumns.DataSource as DataTable;
                // Quotes are doubled so the name stays a valid DataTable filter literal, e.g.
                // O'Key becomes ColumnsName ='O''Key'; with no data source yet, the lookup yields
                // no rows and the type box is cleared.
                DataRow[] dr = dtColumns == null ? new DataRow[0] : dtColumns.Select("ColumnsName ='" + cboColumns.Text.Replace("'", "''") + "'");
                txtType.Text = dr.Length > 0 ? dr[0]["ColumnType"].ToString() : "";
            }
            else
            {
                txtType.Text = "";
            }
        }
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // ShowDialog blocks until the filter dialog closes, so strFilterParty is read only
            // after the user finishes; it replaces any earlier customer filter.
            Reports.frmFilter objPLedgerFliter = new Reports.frmFilter('C');
            objPLedgerFliter.ShowDialog();
            strFilterCustomer = objPLedgerFliter.strFilterParty;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        private void btnVendor_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            Reports.frmFilter objPLedgerFliter = new Reports.frmFilter('V');
            objPLedgerFliter.ShowDialog();
            strFilterVendor = objPLedgerFliter.strFilterParty;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
        private void btnProduct_Click(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // The product dialog yields two filters, products and locations, both kept for later
            // use.
            Reports.frmFilterProduct objFilter = new Reports.frmFilterProduct();
            objFilter.ShowDialog();
            strFilterProduct = objFilter.strFilterProduct;
            strFilterLocation = objFilter.strFilterLocationIDs;
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }

        private void btnAccount_Click(object sender, EventArgs e)
        {
            Reports.frmFilter objAccountFilter = new Reports.frmFilter('A');
            objAccountFilter.ShowDialog();
            AccountFilter = objAccountFilter.strFilterParty;
        }
        
        private void btnExecute_Click(object sender, EventArgs e)
        {
            // Empty query text stops here with a message and no service call.
            if (rtbQueries.Text != "")
            {
                // Every stored filter is sent even if never set, in which case it is an empty
                // string; the pickers use EmptyAsNull, so their Value may be null before
                // conversion.
                this.dsQueryDesignerResult = objQueries.WsGetQueryResult(rtbQueries.Text, strFilterProduct, strFilterVendor, strFilterCustomer, AccountFilter, txtValue1.Text, txtValue2.Text, txtID.Text,
                                                                         SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value), SwilConvert.ToString(txtConnection.Text));
                // Only the table named "Table" is bound; a result with no tables leaves the grid
                // showing its previous contents.
                if (dsQueryDesignerResult.Tables.Count > 0)
                {
                    this.dgResult.BindData(this.dsQueryDesignerResult, "Table");
                }
            }
            else
            {
                MessageBox.Show("Please Write A Query To Execute", "Query Designer");
            }
        }
        #endregion

        #region UPDATE ROUTINE
        /// <summary>
        /// Checks run in order and stop at the first empty field, so only one message is shown.
        /// </summary>
        public override bool ValidData()
        {
            if (txtQueryName.Text == "")
            {
                MessageBox.Show("Please Enter Query Name to Save Query ");
                return false;
            }
            if (rtbQueries.Text == "")
            {
                MessageBox.Show("Please Enter Query to Save ");
                return false;
            }
            return true;
        }

        public override bool SaveData()
        {
            if (ValidData())
            {
                this.FillDataTable();
                // FillDataTable must run first so the master dataset holds the current name, query
                // and encrypted connection.
                nUID = objQueries.wsSetAddUpdMas();
                // A zero result is treated as failure; nUID is reset from the loaded row's QueryId
                // so the form keeps pointing at its record.
                if (nUID == 0)
                {
                    nUID = SwilConvert.ToInt64(dsQueryDesigner.Tables["Query_Mas"].Rows[0]["QueryId"]);
                    return false;
                }
                else
                {
                    // Any negative id also reports failure.
                    return (nUID > 0);
                }
            }
            else
            {
                return base.SaveData();
            }
        }

        public override void FillDataTable()
        {
            try
            {
                // No row means a new query, so one row is added; otherwise every existing row is
                // overwritten. The check uses the Query_Mas table but the insert uses Tables[0],
                // so the two must be the same table.
                if (dsQueryDesigner.Tables["Query_Mas"].Rows.Count == 0)
                {
                    DataRow dr = dsQueryDesigner.Tables[0].NewRow();
                    dr["QueryStepName"] = txtQueryName.Text;
                    dr["QueryString"] = rtbQueries.Text;
                    // The connection text is kept plain in the control and encrypted only when
                    // written to the row.
                    dr["Connection"] = SystemClass.General.Encrypt(txtConnection.Text);
                    dsQueryDesigner.Tables[0].Rows.Add(dr);
                }
                else
                {
                    foreach (DataRow dr in dsQueryDesigner.Tables["Query_Mas"].Rows)
                    {
                        dr["QueryStepName"] = txtQueryName.Text;
                        dr["QueryString"] = rtbQueries.Text;
                        dr["Connection"] = SystemClass.General.Encrypt(txtConnection.Text);
                    }
                }
            }
            catch (Exception ex) { SystemClass.GlobalError.ErrorHandling((long)100, ex, true, ex.Message, "frmQueryDesigner_FillDataTable()"); }
        }

        public override void BrowseData()
        {
            DataSet DS = new DataSet();
            DS = objQueries.wsGetAllQueryMas();
            // Each header entry is column name, caption and width.
            string[,] strArrHeader = new string[,] { { "QueryStepName", "QueryStepName", "100" }, 
                                                       { "QueryString", "QueryString", "200" }, 
                                                       { "Connection", "Connection", "150" }
                                                     };
            // A fresh instance of this form is handed to the list window, and the current form
            // closes before the list is shown.
            frmQuriesDesigner objFrmUsers = new frmQuriesDesigner();
            FrmListBase objFrmListBase = new FrmListBase(DS, strArrHeader, objFrmUsers, false, "Query Detail", 00, 00, null);
            this.Close();
            objFrmListBase.Show();
        }

        public override bool DeleteData(object sender, EventArgs e)
        {
            bool result = false;

            try
            {
                // The dataset is refreshed from the controls before the delete call.
                this.FillDataTable();
                result = objQueries.wsQueryDelete();
                
            }
            catch (Exception ex) { SystemClass.GlobalError.ErrorHandling((long)100, ex, true, ex.Message, "frmQueryDesigner_DeleteData()"); result = false; }

            // False when the service reports failure or when any exception was caught and reported
            // above.
            return result;
        }
        private void cboSp_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Parameters are fetched on each drop-down from the procedure name currently in
            // cboSelectProcedure.
            cboSp.DataSource = objQueries.WsGetAllRelatedFieldesAndTypes(cboSelectProcedure.Text).Tables[0];
        }

        private void cboSp_TextChanged(object sender, EventArgs e)
        {
            if (cboSp.Text != "")
            {
                DataTable dtParams = cboSp.DataSource as DataTable;
                // Same quote doubling as the column lookup; PARAMETER_NAME is matched and its
                // DATA_TYPE shown, or blank if none matches.
                DataRow[] dr = dtParams == null ? new DataRow[0] : dtParams.Select("PARAMETER_NAME ='" + cboSp.Text.Replace("'", "''") + "'");
                txtSprocedure.Text = dr.Length > 0 ? dr[0]["DATA_TYPE"].ToString() : "";
            }
            else
            {
                txtSprocedure.Text = "";
            }
        }
        #endregion
    }
}
