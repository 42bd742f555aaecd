using System;
using System.Windows.Forms;

namespace Dravevo.Account
{
    public class frmDayBookMaster : Dravevo.Base.frmBaseFormView
    {
        private VelveMex.DataSets.dsDayBookMas dsDayBookMas;

        private System.ComponentModel.IContainer components = null;
        private ZenroLor.BrironexLabel swilLabel1;
        private ZenroLor.BrironexLabel lbDayBookName;
        private ZenroLor.BrironexTextBox txtDayBookName;
        private ZenroLor.BrironexGroupBox gbType;
        private ZenroLor.BrironexRadioButton rbDayBookType;
        private ZenroLor.BrironexRadioButton rbRegisterType;
        private ZenroLor.BrironexLabel lblMandatory2;
        private Custom_Controls.btnSeriesFilter btnSeries;
        private wsTrekkerWinServices.wsMessageService objMessage = new wsTrekkerWinServices.wsMessageService();
        private wsTrekkerWinServices.wsDayBookMaster objDayBookMas = new wsTrekkerWinServices.wsDayBookMaster();
        private ZenroLor.BrironexGroupBox gbColumnHeader;
        private ZenroLor.BrironexLabel lbDrAmtName;
        private ZenroLor.BrironexLabel lbCrAmtName;
        private ZenroLor.BrironexTextBox txtDrAmtName;
        private ZenroLor.BrironexTextBox txtCrAmtName;
        private ZenroLor.BrironexDropDown ddColumnType;
        private ZenroLor.BrironexDropDown ddDrCrAmtFlag;
        private Custom_Controls.ddAccounts ddAccounts;
        private Custom_Controls.ddAccountGroups ddAccountGroups;
        private ZenroLor.BrironexTrueDbGridNew dgDayBookDetail;

        #region Windows Form Component Factory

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
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDayBookMaster));
            this.SuspendLayout();
            // 
            // frmDayBookMaster
            // 
            this.Name = "frmDayBookMaster";
            this.Tag = "145";
            this.Text = "Day Books";
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region	Custom Codes

        public frmDayBookMaster()
        {
            InitializeComponent();
            this.FormID = GeneralClass.SwilConvert.ToInt64(Tag);
            CreateControls();
        }

        public frmDayBookMaster(object Tag, long nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.FormID = GeneralClass.SwilConvert.ToInt64(this.Tag);
            this.nUID = nUID;
            CreateControls();
        }

        public override void CreateControls()
        {
            Controls.SetChildIndex(this.rbnBase, 1);
            swilLabel1 = new ZenroLor.BrironexLabel(components, 6, 15, "swilLabel1", true);

            lbDayBookName = new ZenroLor.BrironexLabel(components, swilLabel1.Location.X + swilLabel1.Width + 2, swilLabel1.Location.Y, 130, 16, "Day Book Name", "lbDayBookName");
            txtDayBookName = new ZenroLor.BrironexTextBox(lbDayBookName.Location.X + lbDayBookName.Width + 2, lbDayBookName.Location.Y, 440, lbDayBookName.Height, "txtDayBookName", 1, false);
            txtDayBookName.MaxLength = 50;

            gbType = new ZenroLor.BrironexGroupBox(components, swilLabel1.Location.X, lbDayBookName.Location.Y + lbDayBookName.Height + 10, 330, 50, "Type", "gbType", 2, false);
            rbRegisterType = new ZenroLor.BrironexRadioButton(components, 6, 15, 130, 28, "Register Type", "rbRegisterType", 1, true, false);
            rbDayBookType = new ZenroLor.BrironexRadioButton(components, rbRegisterType.Location.X + rbRegisterType.Width + 10, rbRegisterType.Location.Y, rbRegisterType.Width + 5, rbRegisterType.Height + 5, "Day Book Type", "rbDayBookType", 2, true, true);

            lblMandatory2 = new ZenroLor.BrironexLabel(components, gbType.Location.X + gbType.Width + 10, gbType.Location.Y + 10, "lblMandatory2", true);

            btnSeries = new Custom_Controls.btnSeriesFilter(components, lblMandatory2.Location.X + lblMandatory2.Width + 2, lblMandatory2.Location.Y, 233, 32, 3, true, "Series", "btnSeries");

            gbColumnHeader = new ZenroLor.BrironexGroupBox(components, txtDayBookName.Location.X + txtDayBookName.Width + 5, 15, 297, 75, "Column Headings", "gbColumnHeader", 4, false);

            lbDrAmtName = new ZenroLor.BrironexLabel(components, 6, 25, 100, 16, "DrAmt Name", "lbDrAmtName");
            txtDrAmtName = new ZenroLor.BrironexTextBox(lbDrAmtName.Location.X + lbDrAmtName.Width + 2, 22, 180, lbDrAmtName.Height, "txtDrAmtName", 1, false);

            lbCrAmtName = new ZenroLor.BrironexLabel(components, 6, lbDrAmtName.Location.Y + lbDrAmtName.Height + 5, lbDrAmtName.Width, txtDrAmtName.Height, "CrAmt Name", "lbDrAmtName");
            txtCrAmtName = new ZenroLor.BrironexTextBox(lbCrAmtName.Location.X + lbCrAmtName.Width + 2, txtDrAmtName.Location.Y + txtDrAmtName.Height + 5, txtDrAmtName.Width, lbCrAmtName.Height, "txtCrAmtName", 2, false);

            dgDayBookDetail = new ZenroLor.BrironexTrueDbGridNew(6, gbColumnHeader.Location.Y + gbColumnHeader.Height + 10, 887, 407, "dgDayBookDetail", "", 5, true);
            ddColumnType = new ZenroLor.BrironexDropDown(90, 20, "ddColumnType", false);
            ddDrCrAmtFlag = new ZenroLor.BrironexDropDown(85, 20, "ddDrCrAmtFlag", false);
            ddAccounts = new Custom_Controls.ddAccounts(170, 20, "ddAccounts", false);
            this.Controls.Add(ddAccounts);
            ddAccountGroups = new Custom_Controls.ddAccountGroups(170, 20, "ddAccountGroups", false);
            this.Controls.Add(ddAccountGroups);

            rbDayBookType.CheckedChanged += new System.EventHandler(this.rbDayBookType_CheckedChanged);
            dgDayBookDetail.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgDayBookDetail_AfterColumnUpdate);
            dgDayBookDetail.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgDayBookDetail_BeforeColumnEdit);
            dgDayBookDetail.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(this.dgDayBookDetail_BeforeDelete);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(900, 650);

            this.gbBase.Controls.Add(txtDayBookName);
            this.gbBase.Controls.Add(lbDayBookName);
            this.gbBase.Controls.Add(ddColumnType);
            this.gbBase.Controls.Add(ddDrCrAmtFlag);
            this.gbBase.Controls.Add(swilLabel1);

            this.gbBase.Controls.Add(lblMandatory2);
            this.gbBase.Controls.Add(btnSeries);

            this.gbBase.Controls.Add(gbType);
            gbType.Controls.Add(rbRegisterType);
            gbType.Controls.Add(rbDayBookType);

            this.gbBase.Controls.Add(gbColumnHeader);
            gbColumnHeader.Controls.Add(lbDrAmtName);
            gbColumnHeader.Controls.Add(txtDrAmtName);
            gbColumnHeader.Controls.Add(lbCrAmtName);
            gbColumnHeader.Controls.Add(txtCrAmtName);

            this.gbBase.Controls.Add(dgDayBookDetail);

            this.objwsBase = this.objDayBookMas;
            this.dsBase = this.dsDayBookMas = this.objDayBookMas.dsDayBookMas;
            this.UniqueColumn = this.objDayBookMas.UniqueColumn;
            bsBase = new ZenroLor.BrironexBindingSource();
            bsBase.DataSource = dsDayBookMas.DayBook_Trn;
        }

        public override void SetFormLoad()
        {
            this.SetDrCrAmtFlag();
            this.SetColumnType();
            this.ddAccounts.SetDropDown();
            this.ddAccountGroups.SetDropDown();
            this.FirstControlToFocused = txtDayBookName;

            txtDayBookName.DataBindings.Add("Text", bsBase, "DayBook", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");
            txtDrAmtName.DataBindings.Add("Text", bsBase, "DrAmtName", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");
            txtCrAmtName.DataBindings.Add("Text", bsBase, "CrAmtName", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");

            UIGeneral.LoadLayout(this.dgDayBookDetail, this.Name);

            this.dgDayBookDetail.SetDataBinding(dsDayBookMas, dsDayBookMas.DayBook_Dtl.TableName, true);
            this.dgDayBookDetail.SetDropDown(this.ddAccounts, "Account");
            this.dgDayBookDetail.SetDropDown(this.ddAccountGroups, "AccountGroup");
            this.dgDayBookDetail.SetDropDown(this.ddColumnType, "ColumnTypeDesc");
            this.dgDayBookDetail.SetDropDown(this.ddDrCrAmtFlag, "DrAmt");
            this.dgDayBookDetail.SetDropDown(this.ddDrCrAmtFlag, "CrAmt");
        }

        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            btnSeries.TranAlias = "DayBook";
            if (nMode == SystemClass.General.FormMode.AddMode)
            {
                VelveMex.DataSets.drDayBookTrn drReq = dsDayBookMas.DayBook_Trn.GetNewRow();
                dsDayBookMas.DayBook_Trn.AddRow(drReq);
            }
            btnSeries.dsSeries.Clear();
            if (dsDayBookMas.DayBook_Trn[0].TYPE == 'R')
            {
                this.rbRegisterType.Checked = true;
            }
            if (dsDayBookMas.DayBook_Trn[0].TYPE == 'D')
            {
                this.rbDayBookType.Checked = true;
            }
            btnSeries.strFilterSeries = this.dsDayBookMas.DayBook_Trn[0].SeriesID;
            SetButtonText();
        }

        public override void FillDataTable()
        {
            base.FillDataTable();
            try
            {
                this.dgDayBookDetail.UpdateData();
                this.dsDayBookMas.DayBook_Trn[0].SeriesID = btnSeries.strFilterSeries;
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.Show(ex.Message, "Day Book Master");
            }
        }

        public override void SetGridLayout(ZenroLor.BrironexTrueDbGridNew dg)
        {
            base.SetGridLayout(dgDayBookDetail);
        }

        public override void SaveLayout(Control.ControlCollection conCollection)
        {
            base.SaveLayout(Controls);
        }

        private void dgDayBookDetail_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "Account")
            {
                if (dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].ColumnType == 'G' ||
                   dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].ColumnType == 'Q')
                {
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
            if (e.Column.DataColumn.DataField == "AccountGroup")
            {
                if (dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].ColumnType == 'A' ||
                   dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].ColumnType == 'Q')
                {
                    e.Cancel = true;
                }
                else
                {
                    e.Cancel = false;
                }
            }
            if (e.Column.DataColumn.DataField == "Query")
            {
                if (dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].ColumnType == 'A' ||
                   dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].ColumnType == 'G')
                {
                    e.Cancel = true;
                    return;
                }
                e.Cancel = false;
            }
        }

        private void dgDayBookDetail_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "ColumnTypeDesc")
            {
                if (dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].ColumnTypeDesc == "Account")
                {
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].ColumnType = 'A';
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].Query = "";
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].AccountGroup = "";
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].FKAccGrpID = 0;
                }
                else if (dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].ColumnTypeDesc == "A/C Group")
                {
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].ColumnType = 'G';
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].Query = "";
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].Account = "";
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].FKAccountID = 0;
                }
                else if (dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].ColumnTypeDesc == "Query")
                {
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].ColumnType = 'Q';
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].Account = "";
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].FKAccountID = 0;
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].AccountGroup = "";
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].FKAccGrpID = 0;
                }
            }
            if (e.Column.DataColumn.DataField == "Account")
            {
                if (dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].Account != string.Empty)
                {
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].FKAccountID = GeneralClass.SwilConvert.ToInt64((this.ddAccounts.DataSource as System.Data.DataSet).Tables[0].Rows[this.ddAccounts.Row]["PKID"]);
                }
                else
                {
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].FKAccountID = 0;
                }
                dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].ColumnHeading = dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].Account;
            }

            if (e.Column.DataColumn.DataField == "AccountGroup")
            {
                if (dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].AccountGroup != string.Empty)
                {
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].FKAccGrpID = GeneralClass.SwilConvert.ToInt64((this.ddAccountGroups.DataSource as System.Data.DataSet).Tables[0].Rows[this.ddAccountGroups.Row]["PKID"]);
                }
                else
                {
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].FKAccGrpID = 0;
                }
                dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].ColumnHeading = dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].AccountGroup;
            }

            if (e.Column.DataColumn.DataField == "DrAmt")
            {
                if (dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].DrAmt == "Yes")
                {
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].DrAmtFlag = 'Y';
                }
                else if (dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].DrAmt == "No")
                {
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].DrAmtFlag = 'N';
                }
                else if (dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].DrAmt == "In Brackets")
                {
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].DrAmtFlag = 'B';
                }

            }
            if (e.Column.DataColumn.DataField == "CrAmt")
            {
                if (dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].CrAmt == "Yes")
                {
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].CrAmtFlag = 'Y';
                }
                else if (dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].CrAmt == "No")
                {
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].CrAmtFlag = 'N';
                }
                else if (dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].CrAmt == "In Brackets")
                {
                    dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].CrAmtFlag = 'B';
                }
            }
        }

        private void dgDayBookDetail_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            if (e != null)
            {
                e.Cancel = true;
            }
            dsDayBookMas.DayBook_Dtl[this.dgDayBookDetail.Row].ModeForm = (int)SystemClass.General.FormMode.DeleteMode;
        }

        private void rbDayBookType_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbDayBookType.Checked)
            {
                this.dsDayBookMas.DayBook_Trn[0].TYPE = 'D';
            }
            else
            {
                this.dsDayBookMas.DayBook_Trn[0].TYPE = 'R';
            }
            SetButtonText();
        }

        private void SetButtonText()
        {
            this.btnSeries.Text = this.rbDayBookType.Checked ? "Summarised Series" : "Series";
        }

        private void SetDrCrAmtFlag()
        {
            VelveMex.BrironexDataSet dsDummy = new VelveMex.BrironexDataSet();
            VelveMex.BrironexDataTable dtTemp = new VelveMex.BrironexDataTable();
            dtTemp.TableName = "DrCrAmtFlag";
            dtTemp.Columns.Add("DrCrAmtFlag");
            System.Data.DataRow drData = dtTemp.NewRow();
            drData["DrCrAmtFlag"] = "Yes";
            dtTemp.Rows.Add(drData);
            drData = dtTemp.NewRow();
            drData["DrCrAmtFlag"] = "No";
            dtTemp.Rows.Add(drData);
            drData = dtTemp.NewRow();
            drData["DrCrAmtFlag"] = "In Brackets";
            dtTemp.Rows.Add(drData);

            dsDummy.Tables.Add(dtTemp);
            this.ddDrCrAmtFlag.DataSource = dsDummy.Tables[0];
            this.ddDrCrAmtFlag.ColumnCaptionHeight = -1;
            this.ddDrCrAmtFlag.DisplayMember = "DrCrAmtFlag";
            this.ddDrCrAmtFlag.ValueMember = "DrCrAmtFlag";
        }

        private void SetColumnType()
        {
            VelveMex.BrironexDataSet dsDummy = new VelveMex.BrironexDataSet();
            VelveMex.BrironexDataTable dtTemp = new VelveMex.BrironexDataTable();
            dtTemp.TableName = "ColumnType";
            dtTemp.Columns.Add("ColumnType");
            System.Data.DataRow drData = dtTemp.NewRow();
            drData["ColumnType"] = "Account";
            dtTemp.Rows.Add(drData);
            drData = dtTemp.NewRow();
            drData["ColumnType"] = "A/C Group";
            dtTemp.Rows.Add(drData);
            drData = dtTemp.NewRow();
            drData["ColumnType"] = "Query";
            dtTemp.Rows.Add(drData);

            dsDummy.Tables.Add(dtTemp);
            this.ddColumnType.DataSource = dsDummy.Tables[0];
            this.ddColumnType.ColumnCaptionHeight = -1;
            this.ddColumnType.DisplayMember = "ColumnType";
            this.ddColumnType.ValueMember = "ColumnType";
        }
        #endregion
    }
}
