/*
 * A query designer form. CreateControls builds all its controls in code and hands a
 * wsQueryDesigner, its typed dataset and the QueryStep_Mas table to the base form's objwsBase,
 * dsBase and bsBase. SetFormLoad then binds the name, query text, connection and record count to
 * that table. The help group cascades: choosing a table loads its columns and choosing a stored
 * procedure loads its parameters, while typing a column or parameter name shows its type. The
 * filter buttons open modal dialogs whose results are kept in fields. Execute and Show Analysis
 * send the query, those filters, the two values, the ID, the dates and the connection to
 * WsGetQueryResult and show the result either in the grid or in a separate analysis form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web;
using System.Windows.Forms;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo.Utilities
{
    public partial class frmQueryCreate : Dravevo.Base.frmBaseFormView
    {

        public frmQueryCreate(Object Tag)
        {
            InitializeComponent();
            // Tag is set before CreateControls, so it is already in place while the controls are
            // built.
            this.Tag = Tag;
            CreateControls();
        }

        public frmQueryCreate(Object Tag, long nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            // nUID is assigned before CreateControls runs.
            this.nUID = nUID;
            CreateControls();
        }

        /// <summary>
        /// Runs queries only. The instance that the base form uses for saving and loading is a
        /// separate one, created in CreateControls.
        /// </summary>
        wsQueryDesigner objQueries = new wsQueryDesigner();
        /// <summary>
        /// Replaced on every Execute or Show Analysis click.
        /// </summary>
        System.Data.DataSet dsQueryDesignerResult = new System.Data.DataSet();
        VelveMex.DataSets.dsQueryStepMas dsQuery;
        /// <summary>
        /// These filter strings stay null until their filter dialog has been used. They keep their
        /// value across executions until that dialog is opened again.
        /// </summary>
        string AccountFilter;
        string strFilterProduct;
        string strFilterLocation;
        string strFilterCustomer;
        string strFilterVendor;

        #region CreateControl

        public override void CreateControls()
        {
            grpQueryDetail = new ZenroLor.BrironexGroupBox(components, 10, 10, 535, 240, "Query Detail", "grpQueryDetail", 0, false);
            lblMandatory = new ZenroLor.BrironexLabel(components, 7, 13, 14, 16, "*", "lblMandatory");
            lblQueryName = new ZenroLor.BrironexLabel(components, 20, 15, 125, 20, "Query Name", "lblQueryName");
            txtQueryName = new ZenroLor.BrironexTextBox(145, 15, 380, 20, "txtQueryName", 0, false);
            lblMandatory2 = new ZenroLor.BrironexLabel(components, 7, 38, 14, 16, "*", "lblMandatory2");
            lblQuery = new ZenroLor.BrironexLabel(components, 20, 40, 100, 20, "Query", "lblQuery");
            rtbQueries = new ZenroLor.BrironexRichTextBox(145, 40, 380, 140, "rtbQueries", 1, true, true);
            lblConnection = new ZenroLor.BrironexLabel(components, 10, 185, 130, 20, "Query Connection", "lblConnection");
            txtConnection = new ZenroLor.BrironexTextBox(145, 185, 380, 20, "txtConnection", 2, false);
            lblNoOfRecord = new ZenroLor.BrironexLabel(components, 10, 210, 130, 20, "No Of Record", "lblConnection");
            txtNoOfRecord = new ZenroLor.BrironexTextBox(145, 210, 100, 20, "NoOfRecord", 2, true);


            grpHelp = new ZenroLor.BrironexGroupBox(components, 550, 10, 450, 110, "Help", "grpHelp", 1, false);
            lblTable = new ZenroLor.BrironexLabel(components, 15, 15, 110, 18, "Select Table :", "lblTable");
            cbotable = new Dravevo.Custom_Controls.cboTable(13, 35, 150, 21, "cbotable", 0, true);
            lblColumn = new ZenroLor.BrironexLabel(components, 175, 15, 110, 18, "Select Column :", "lblColumn");
            cboColumns = new Dravevo.Custom_Controls.cboColumns(174, 35, 150, 21, "cboColumns", 1, true);
            lblType = new ZenroLor.BrironexLabel(components, 336, 15, 90, 18, "Type :", "lblType");
            txtType = new ZenroLor.BrironexTextBox(339, 35, 104, 20, "txtType", 2, false);
            lblSelectProcedure = new ZenroLor.BrironexLabel(components, 15, 60, 110, 18, "Select Sp :", "lblSelectProcedure");
            cboSelectProcedure = new Dravevo.Custom_Controls.cboStoreProcedure(13, 80, 150, 21, "cboSelectProcedure", 3, true);
            lblSelectParameter = new ZenroLor.BrironexLabel(components, 175, 60, 110, 18, "Select Parameter :", "lblSelectParameter");
            cboSp = new Dravevo.Custom_Controls.cboparameter(174, 80, 150, 21, "cboSp", 4, true);
            lblParamType = new ZenroLor.BrironexLabel(components, 336, 60, 90, 18, "Type :", "lblParamType");
            txtSprocedure = new ZenroLor.BrironexTextBox(339, 80, 104, 20, "txtSprocedure", 5, false);
            // Only cboSp and cboSelectProcedure are limited to their lists; cbotable and
            // cboColumns accept free text.
            cboSp.LimitToList = true;
            cboSp.TextChanged += new System.EventHandler(cboSp_TextChanged);
            cboSelectProcedure.LimitToList = true;
            // Keeps txtType in step with whatever column name is in the combo.
            cboColumns.TextChanged += new System.EventHandler(cboColumns_TextChanged);


            grpFilter = new ZenroLor.BrironexGroupBox(components, 550, 125, 450, 125, "Filters", "grpFilter", 2, false);
            btnProduct = new ZenroLor.BrironexButton(components, 15, 15, 84, 30, 0, true, "Product Filter", "btnProduct");
            btnCustomer = new ZenroLor.BrironexButton(components, 110, 15, 84, 30, 1, true, "Customer Filter", "btnCustomer");
            btnVendor = new ZenroLor.BrironexButton(components, 15, 50, 84, 30, 2, true, "Vendor Filter", "btnVendor");
            btnAccount = new ZenroLor.BrironexButton(components, 110, 50, 84, 30, 3, true, "Account Filter", "btnAccount");
            lblValue1 = new ZenroLor.BrironexLabel(components, 205, 15, 50, 18, "Value1", "lblValue1");
            txtValue1 = new ZenroLor.BrironexTextBox(265, 15, 100, 20, "txtValue1", 4, false);
            lblValue2 = new ZenroLor.BrironexLabel(components, 205, 50, 50, 18, "Value2", "lblValue2");
            txtValue2 = new ZenroLor.BrironexTextBox(265, 50, 100, 20, "txtValue2", 5, false);
            lblFromDate = new ZenroLor.BrironexLabel(components, 15, 80, 62, 18, "From Date :", "lblFromDate");
            dtpFromDate = new ZenroLor.BrironexDateTimePicker(12, 100, 90, 20, "dtpFromDate", 6, true);
            lblToDate = new ZenroLor.BrironexLabel(components, 112, 80, 52, 18, "To Date :", "lblToDate");
            dtpToDate = new ZenroLor.BrironexDateTimePicker(110, 100, 90, 20, "dtpToDate", 7, true);
            lblID = new ZenroLor.BrironexLabel(components, 210, 100, 50, 18, "@ID", "lblID");
            txtID = new ZenroLor.BrironexTextBox(265, 100, 100, 20, "txtID", 8, false);
            btnExecute = new ZenroLor.BrironexButton(components, 372, 92, 75, 30, 9, true, "Execute", "btnExecute");
            btnShowAnalysis = new ZenroLor.BrironexButton(components, 372, 15, 75, 75, 10, true, "Show Result in Analysis Grid", "btnShowAnalysis");

            btnExecute.Click += new System.EventHandler(btnExecute_Click);
            btnShowAnalysis.Click += new System.EventHandler(btnShowAnalysis_Click);
            btnAccount.Click += new System.EventHandler(btnAccount_Click);
            btnCustomer.Click += new System.EventHandler(btnCustomer_Click);
            btnVendor.Click += new System.EventHandler(btnVendor_Click);
            btnProduct.Click += new System.EventHandler(btnProduct_Click);
            // The two ValueChange handlers set up the cascade: the table choice feeds the column
            // combo and the procedure choice feeds the parameter combo.
            cboSelectProcedure.ValueChange += new Custom_Controls.cboStoreProcedure.MyEventHandlerOnValueChange(cboSelectProcedure_ValueChange);
            cbotable.ValueChange += new Custom_Controls.cboTable.MyEventHandlerOnValueChange(cbotable_ValueChange);

            grpResult = new ZenroLor.BrironexGroupBox(components, 10, 250, 990, 240, "Result", "grpResult", 3, false);
            dgResult = new ZenroLor.BrironexFlexGrid();
            // The grid is read-only, selects whole rows and cannot be sorted. With Spill merging,
            // long cell text runs into empty neighbouring cells.
            dgResult.AllowEditing = false;
            dgResult.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.Spill;
            dgResult.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            dgResult.Location = new System.Drawing.Point(7, 25);
            dgResult.Name = "dgResult";
            dgResult.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            dgResult.Size = new System.Drawing.Size(953, 240);
            dgResult.TabIndex = 0;
            dgResult.Tree.Column = 1;
            // Dock Fill makes the grid fill grpResult, so the Size set above does not decide its
            // final size.
            dgResult.Dock = System.Windows.Forms.DockStyle.Fill;
            dgResult.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;



            //Add all required control in the main group box to show the on the form 
            grpQueryDetail.Controls.Add(lblConnection);
            grpQueryDetail.Controls.Add(txtConnection);
            grpQueryDetail.Controls.Add(lblMandatory2);
            grpQueryDetail.Controls.Add(rtbQueries);
            grpQueryDetail.Controls.Add(lblMandatory);
            grpQueryDetail.Controls.Add(lblQuery);
            grpQueryDetail.Controls.Add(lblQueryName);
            grpQueryDetail.Controls.Add(txtQueryName);
            grpQueryDetail.Controls.Add(lblNoOfRecord);
            grpQueryDetail.Controls.Add(txtNoOfRecord);
            txtConnection.PasswordChar = '*';
            // UseSystemPasswordChar overrides the '*' PasswordChar, so the connection text is
            // shown with the system mask character.
            txtConnection.UseSystemPasswordChar = true;
            lblMandatory2.ForeColor = System.Drawing.Color.Red;
            lblMandatory.ForeColor = System.Drawing.Color.Red;

            grpHelp.Controls.Add(lblParamType);
            grpHelp.Controls.Add(lblSelectParameter);
            grpHelp.Controls.Add(lblSelectProcedure);
            grpHelp.Controls.Add(txtSprocedure);
            grpHelp.Controls.Add(cboSp);
            grpHelp.Controls.Add(cboSelectProcedure);
            grpHelp.Controls.Add(lblType);
            grpHelp.Controls.Add(lblColumn);
            grpHelp.Controls.Add(lblTable);
            grpHelp.Controls.Add(txtType);
            grpHelp.Controls.Add(cboColumns);
            grpHelp.Controls.Add(cbotable);

            grpFilter.Controls.Add(btnExecute);
            grpFilter.Controls.Add(btnShowAnalysis);
            grpFilter.Controls.Add(lblToDate);
            grpFilter.Controls.Add(lblFromDate);
            grpFilter.Controls.Add(txtID);
            grpFilter.Controls.Add(lblID);
            grpFilter.Controls.Add(dtpToDate);
            grpFilter.Controls.Add(dtpFromDate);
            grpFilter.Controls.Add(lblValue2);
            grpFilter.Controls.Add(lblValue1);
            grpFilter.Controls.Add(txtValue2);
            grpFilter.Controls.Add(txtValue1);
            grpFilter.Controls.Add(btnAccount);
            grpFilter.Controls.Add(btnCustomer);
            grpFilter.Controls.Add(btnVendor);
            grpFilter.Controls.Add(btnProduct);

            grpResult.Controls.Add(dgResult);

            gbBase.Controls.Add(grpResult);
            gbBase.Controls.Add(grpFilter);
            gbBase.Controls.Add(grpHelp);
            gbBase.Controls.Add(grpQueryDetail);

            // Child index 0 brings gbBase to the front of the form's z-order, above the base
            // form's other controls.
            this.Controls.SetChildIndex(gbBase, 0);


            //Specify a object of wsQueryDesigner which is derived from wsMaster to perform all transaction 
            objwsBase = new wsQueryDesigner();

            //specify a datset which have same scema to the tables which is used in this application
            dsBase = dsQuery = ((wsQueryDesigner)objwsBase).dsQuery;

            // specify a unique column of master table 
            UniqueColumn = objwsBase.UniqueColumn;

            // Has to run after dsQuery is assigned. The column names bound in SetFormLoad are
            // looked up in this table.
            bsBase.DataSource = dsQuery.QueryStep_Mas;
        }

        private void cbotable_ValueChange(object sender, EventArgs e)
        {
            // Passes the chosen table name to the column combo. cboColumns_TextChanged later reads
            // that combo's DataSource as a DataTable.
            cboColumns.TableName = cbotable.Text;
        }

        private void cboSelectProcedure_ValueChange(object sender, EventArgs e)
        {

            // Passes the chosen procedure name to the parameter combo, whose DataSource is read by
            // cboSp_TextChanged.
            cboSp.SpName = cboSelectProcedure.Text;

        }

        public override void SetFormLoad()
        {
            // OnPropertyChanged writes every change to the current row at once rather than on
            // validation, and a null field is shown as an empty string.
            txtQueryName.DataBindings.Add("Text", bsBase, "QueryStepName", false, DataSourceUpdateMode.OnPropertyChanged, "");
            rtbQueries.DataBindings.Add("Text", bsBase, "QueryString", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtConnection.DataBindings.Add("Text", bsBase, "Connection", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtNoOfRecord.DataBindings.Add("Text", bsBase, "NoOfRecord", false, DataSourceUpdateMode.OnPropertyChanged, "");
        }
        #endregion

        #region Event
        private void btnCustomer_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the filter form closes. Its strFilterParty is then copied
            // whatever way the form was closed.
            Dravevo.Reports.frmFilterCustomer frmFilter = new Dravevo.Reports.frmFilterCustomer();
            frmFilter.ShowDialog();
            strFilterCustomer = frmFilter.strFilterParty;
        }

        private void btnVendor_Click(object sender, EventArgs e)
        {
            Dravevo.Reports.frmFilterVendor frmFilter = new Dravevo.Reports.frmFilterVendor();
            frmFilter.ShowDialog();
            strFilterVendor = frmFilter.strFilterParty;
        }

        private void btnProduct_Click(object sender, EventArgs e)
        {
            Dravevo.Reports.frmFilterProduct frmFilter = new Dravevo.Reports.frmFilterProduct();
            frmFilter.ShowDialog();
            // The product dialog gives two filters, products and location IDs, but only
            // strFilterProduct is passed to WsGetQueryResult.
            strFilterProduct = frmFilter.strFilterProduct;
            strFilterLocation = frmFilter.strFilterLocationIDs;
        }

        private void btnAccount_Click(object sender, EventArgs e)
        {
            Dravevo.Reports.frmFilterAccount frmFilter = new Dravevo.Reports.frmFilterAccount();
            frmFilter.ShowDialog();
            AccountFilter = frmFilter.strFilterParty;
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            // Only an empty box is rejected; text made only of spaces still goes to the service.
            if (rtbQueries.Text != "")
            {
                // The dates and the connection text go through SwilConvert before being sent,
                // together with the current filter fields, which may still be null.
                dsQueryDesignerResult = objQueries.WsGetQueryResult(rtbQueries.Text, strFilterProduct, strFilterVendor, strFilterCustomer, AccountFilter, txtValue1.Text, txtValue2.Text, txtID.Text, SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value), SwilConvert.ToString(txtConnection.Text));
                // If the service returns no tables, the grid keeps showing the previous result.
                if (dsQueryDesignerResult.Tables.Count > 0)
                {
                    // Only the table named "Table" in the returned dataset is shown.
                    dgResult.BindData(dsQueryDesignerResult, "Table");
                }
            }
            else
            {
                SystemClass.GlobalError.Show("WrtQryExe", "Query Designer", MessageBoxButtons.OK);
            }
        }

        private void btnShowAnalysis_Click(object sender, EventArgs e)
        {
            if (rtbQueries.Text != "")
            {
                // Runs the query again with the same arguments as Execute instead of reusing the
                // grid's last result.
                dsQueryDesignerResult = objQueries.WsGetQueryResult(rtbQueries.Text, strFilterProduct, strFilterVendor, strFilterCustomer, AccountFilter, txtValue1.Text, txtValue2.Text, txtID.Text, SwilConvert.ToDateTime(dtpFromDate.Value), SwilConvert.ToDateTime(dtpToDate.Value), SwilConvert.ToString(txtConnection.Text));
                if (dsQueryDesignerResult.Tables.Count > 0)
                {
                    // The whole dataset is handed over. The new form gets this form's MdiParent,
                    // so it opens as a sibling window in the same MDI parent.
                    Dravevo.Utilities.frmQueryAnalysis frm = new Dravevo.Utilities.frmQueryAnalysis(dsQueryDesignerResult);
                    frm.MdiParent = MdiParent;
                    frm.Show();
                }
            }
            else
            {
                SystemClass.GlobalError.Show("WrtQryExe", "Query Designer", MessageBoxButtons.OK);
            }
        }
        #endregion

        private void cboColumns_TextChanged(object sender, EventArgs e)
        {
            if (cboColumns.Text != "")
            {
                DataTable dtList = cboColumns.DataSource as DataTable;
                // Single quotes are doubled so that a name like O'Neil becomes 'O''Neil' in the
                // Select expression. If the combo's DataSource is not a DataTable, the match list
                // is empty and the type box is cleared.
                DataRow[] drMatch = dtList == null ? new DataRow[0] : dtList.Select("ColumnsName ='" + cboColumns.Text.Replace("'", "''") + "'");
                txtType.Text = drMatch.Length > 0 ? drMatch[0]["ColumnType"].ToString() : "";
            }
            else
                txtType.Text = "";
        }

        private void cboSp_TextChanged(object sender, EventArgs e)
        {
            if (cboSp.Text != "")
            {
                DataTable dtList = cboSp.DataSource as DataTable;
                DataRow[] drMatch = dtList == null ? new DataRow[0] : dtList.Select("PARAMETER_NAME ='" + cboSp.Text.Replace("'", "''") + "'");
                // Reads the parameter's DATA_TYPE the same way the column lookup reads ColumnType,
                // and clears the box when no row matches.
                txtSprocedure.Text = drMatch.Length > 0 ? drMatch[0]["DATA_TYPE"].ToString() : "";
            }
            else
                txtSprocedure.Text = "";
        }
    }
}
