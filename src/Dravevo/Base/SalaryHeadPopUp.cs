/*
 * Runs a popup editor for the salary heads of one salary structure row, working directly on the
 * parent salary structure form's shared dataset. Load calls SetFormLoad, which fetches the heads
 * only when the Salehead table is empty and then hosts a ucSalaryHead control over that table.
 * Save runs ValidData: first the criteria check against the salary head master, then the
 * percentage limits, then duplicate and blank names. All three share the Valid field. If it stays
 * true, each row is linked to the structure and the dataset's changes are accepted. Cancel rolls
 * the Salehead table back to its last accepted state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;

namespace Dravevo.Base
{
    public class SalaryHeadPopUp :frmPopupBase
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The parent form's dataset, taken by reference in the constructor, so edits made here are
        /// seen by the parent without copying.
        /// </summary>
        public VelveMex.DataSets.dsSalStructure dsSalStructureList;
        DataSet dsSalHead = new DataSet();
        wsTrekkerWinServices.wsSalaryHead objSalaryHead = new wsTrekkerWinServices.wsSalaryHead();
        /// <summary>
        /// Key of the structure row being edited; stamped into each head's FKID on save.
        /// </summary>
        private long PKID;
        /// <summary>
        /// Index into dsSalStructureList.Transaction; IsCheckCriteria reads SalBasic from this row.
        /// </summary>
        private int RowNo;
        /// <summary>
        /// Shared result of ValidData, ValidValue and IsCheckCriteria: ValidData resets it to true
        /// and the other two only ever set it to false.
        /// </summary>
        private bool Valid;
        private wsTrekkerWinServices.wsSalStur wsobjSalStructure;
        Dravevo.Payroll.frmSalaryStr ParentTran;
        /// <summary>
        /// Rebuilt on every ValidData call, so messages from an earlier failed save are not shown
        /// again.
        /// </summary>
        public VelveMex.DataSets.dsMessage dsMessages;
        private Dravevo.User_Controls.ucSalaryHead ucSaleHead;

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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 372);
            this.Name = "SalaryHeadPopUp";
            this.Text = "Salary Head";
            this.Load += new System.EventHandler(this.SalaryHeadPopUp_Load);
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Sets no parent or dataset; SetFormLoad reads dsSalStructureList, which only the other
        /// constructor assigns.
        /// </summary>
        public SalaryHeadPopUp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// RowNo must be a valid index into the parent's Transaction table, since PKID is read from
        /// that row at once.
        /// </summary>
        public SalaryHeadPopUp(int RowNo, Dravevo.Payroll.frmSalaryStr ParentTran)
        {
            InitializeComponent();
            this.ParentTran = ParentTran;
            this.RowNo = RowNo;
            dsSalStructureList = ParentTran.dsSalStructureList;
            // The parent's service object is cast through object to wsSalStur, so it fails at run
            // time if the parent holds another service type.
            wsobjSalStructure = (wsTrekkerWinServices.wsSalStur)(object)ParentTran.objwsBase;
            PKID = dsSalStructureList.Transaction[RowNo].PKID;
        }
        /// <summary>
        /// Runs from the Load event rather than the constructor.
        /// </summary>
        public void SetFormLoad()
        {
            this.btnCancel.Click+=new EventHandler(btnCancel_Click);
            this.btnSave.Click+=new EventHandler(btnSave_Click);

            // Fetches heads only when the table is empty, so reopening the popup keeps rows
            // already edited in memory instead of reloading them.
            if (dsSalStructureList.Salehead.Rows.Count <= 0)
            {
                wsobjSalStructure.wsGetAllSalaryHead(PKID);
            }
            // The control gets the shared dataset and the Salehead table name, and Save and Cancel
            // then act on that same table.
            ucSaleHead = new User_Controls.ucSalaryHead(2, 20, dsSalStructureList, dsSalStructureList.Salehead.TableName, "SalaryStur", false);
            ucSaleHead.Dock = DockStyle.Fill;            
            this.gbBase.Controls.Add(ucSaleHead);
            ucSaleHead.SetFormLoad();
        }
        private void SalaryHeadPopUp_Load(object sender, EventArgs e)
        {
            SetFormLoad();
        }

        /// <summary>
        /// Nothing changes unless ValidData passes. Rows with ModeForm 1 or 2 are left as they are;
        /// every other row is reset to 0 and tied to this structure and to the master head that has
        /// the same name.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ValidData())
            {
                DataRow[] mydr;
                foreach (VelveMex.DataSets.drSalStructureDtl aSalHd in dsSalStructureList.Salehead.Rows)
                {
                    // Single quotes are doubled because DataTable.Select takes a string literal,
                    // so a name like Dearness's becomes 'Dearness''s'. The lookup relies on the
                    // dropdown's table holding a row with that name.
                    mydr = ((DataSet)ucSaleHead.ddSalHeadName.DataSource).Tables[0].Select("SalHeadName ='" + SwilConvert.ToString(aSalHd.SalHeadName).Replace("'", "''") + "'");
                   
                    if (SwilConvert.ToInt32(aSalHd.ModeForm) != 1 && SwilConvert.ToInt32(aSalHd.ModeForm) != 2)
                    {
                        aSalHd.ModeForm = 0;
                        aSalHd.PrevModeForm = 0;
                        aSalHd.FKID = PKID;
                        aSalHd.FKSalHeadID = SwilConvert.ToInt64(mydr[0]["PKID"]);
                    }
                }
                // Commits every pending change in the dataset, so a later Cancel in this popup can
                // no longer roll these rows back.
                dsSalStructureList.AcceptChanges();
                this.Close();
            }            
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Restores Salehead to its state at the last AcceptChanges. This also undoes ModeForm
            // values that IsCheckCriteria set to 2 during a failed save.
            dsSalStructureList.Salehead.RejectChanges();
            this.Close();
        }

        /// <summary>
        /// The checks run in order and each one is reached only when the earlier ones pass:
        /// criteria, then the 100 percent limits, then duplicate names and blank names. Rows with
        /// ModeForm 2 are left out of every check.
        /// </summary>
        private bool ValidData()
        {
            string Msg1 = "";
            string TableName = "";
            string TableName1 = "";
            string Name1 = "";
            Valid = true;
            dsMessages = new VelveMex.DataSets.dsMessage();
            if (IsCheckCriteria())
            {
                if (ValidValue())
                {
                    if (dsSalStructureList.Salehead.Rows.Count > 0)
                    {
                        // Only rows with ModeForm 0 are tested for duplicates, but they are
                        // counted against every row not marked 2. If HRA appears twice, TableName
                        // becomes "HRA, ", and the comma-stripped Contains test stops the name
                        // from being added a second time.
                        VelveMex.DataSets.drSalStructureDtl[] selectedRows = dsSalStructureList.Salehead.GetSelectedRows("ModeForm=0");
                        foreach (VelveMex.DataSets.drSalStructureDtl aSalHd in selectedRows)
                        {
                            DataRow[] dr = dsSalStructureList.Salehead.GetSelectedRows("SalHeadName = '" + SwilConvert.ToString(aSalHd.SalHeadName).Replace("'", "''") + "'And ModeForm <> 2");
                            if ((dr.Length > 1) && (!TableName.Replace(",", "").Contains(SwilConvert.ToString(aSalHd.SalHeadName))))
                            {
                                TableName = TableName + aSalHd.SalHeadName + ", ";
                            }
                        }
                        foreach (VelveMex.DataSets.drSalStructureDtl aSalHd in dsSalStructureList.Salehead.Rows)
                        {
                            // Adds one sentence for each blank row, so two blank rows give the
                            // message twice.
                            if ((SwilConvert.ToString(aSalHd.SalHeadName) == "") && (SwilConvert.ToInt32(aSalHd.ModeForm) != 2))
                            {
                                Valid = false;
                                Name1 = Name1 + "  Not A Valid Salary Head.";
                                TableName1 = "Salary Head";
                            }
                        }
                        if (TableName.Length > 0)
                        {
                            Valid = false;
                            Msg1 = Msg1 + "  Please Select Unique Salary Head.";
                        }
                    }
                }
            }
            if (!Valid)
            {
                // The message grid is shown only for duplicate or blank names; criteria and
                // percentage failures have already shown their own messages through
                // GlobalError.Show.
                if ((Msg1.Length > 0) || (Name1.Length > 0))
                {
                    if (Msg1.Length > 0)
                    {
                        VelveMex.DataSets.drMessage dr = dsMessages.Messages.GetNewRow();
                        dr.MessageCenter = TableName;
                        // Msg1 and Name1 always start with two spaces, and Substring(2) strips
                        // them.
                        dr.Message = Msg1.Substring(2);
                        dsMessages.Messages.AddRow(dr);
                    }
                    if (Name1.Length > 0)
                    {
                        VelveMex.DataSets.drMessage dr = dsMessages.Messages.GetNewRow();
                        dr.MessageCenter = TableName1;
                        dr.Message = Name1.Substring(2);
                        dsMessages.Messages.AddRow(dr);
                    }
                    Dravevo.frmDetailGridmsg objMessages = new Dravevo.frmDetailGridmsg();
                    objMessages.Show(dsMessages.Messages, SystemClass.GlobalError.GetMessage("SaveNtAllow"), frmDetailGridmsg.BrironexMessageBoxButtons.OK);
                }
            }
            return Valid;
        }

        /// <summary>
        /// Rejects any row not marked 2 whose value is over 100 with the formula description "% of
        /// Basic" or "% of Gross". A value of 120 fails; a value of exactly 100 passes.
        /// </summary>
        private bool ValidValue()
        {
            for (int i = 0; i < dsSalStructureList.Salehead.Rows.Count; i++)
            {
                if (dsSalStructureList.Salehead[i].ModeForm != 2)
                {
                    if ((SwilConvert.ToString(dsSalStructureList.Salehead[i].SalHeadFormulaDef) == "% of Basic")
                        && (SwilConvert.ToDecimal(dsSalStructureList.Salehead[i].SalHeadValue) > 100))
                    {
                        SystemClass.GlobalError.Show("Gr100Per", SwilConvert.ToString(dsSalStructureList.Salehead[i].SalHeadValue), dsSalStructureList.Salehead[i].SalHeadName, "");
                        Valid = false;
                    }
                    if ((SwilConvert.ToString(dsSalStructureList.Salehead[i].SalHeadFormulaDef) == "% of Gross")
                        && (SwilConvert.ToDecimal(dsSalStructureList.Salehead[i].SalHeadValue) > 100))
                    {
                        SystemClass.GlobalError.Show("Gr100Per", SwilConvert.ToString(dsSalStructureList.Salehead[i].SalHeadValue), dsSalStructureList.Salehead[i].SalHeadName, "");
                        Valid = false;
                    }
                }
            }
            return Valid;
        }
        /// <summary>
        /// Computes the gross as SalBasic plus every non-excluded head with SalHeadType 1, then
        /// tests it against each matching master head's criteria. For example, with a basic of
        /// 20000, a formula 0 head of 10 adds 2000 and a formula 1 head of 1500 adds 1500, so
        /// TotAmt is 23500.
        /// </summary>
        private Boolean IsCheckCriteria()
        {
            decimal Amt = 0;
            decimal Amt1 = 0;
            VelveMex.DataSets.dsSalaryHead dsSalHead = objSalaryHead.dsSalaryHeadList;
            objSalaryHead.wsGetData();
            foreach (VelveMex.DataSets.drSalStructureDtl aSalHd in dsSalStructureList.Salehead.Rows)
            {
                if ((aSalHd.SalHeadFormula == 0) && (aSalHd.SalHeadType == 1) && (aSalHd.ModeForm != 2))
                {
                    Amt = SwilConvert.ToDecimal(aSalHd.SalHeadValue);
                    // Formula 0 is read as a percentage of the row's SalBasic; formula 1, just
                    // below, adds the value as a fixed amount.
                    Amt1 = Amt1 + ((Amt * SwilConvert.ToDecimal(dsSalStructureList.Transaction[RowNo].SalBasic)) / 100);
                    Amt = 0;
                }
                else if ((aSalHd.SalHeadFormula == 1) && (aSalHd.SalHeadType == 1) && (aSalHd.ModeForm != 2))
                {
                    Amt = SwilConvert.ToDecimal(aSalHd.SalHeadValue);
                    Amt1 = Amt1 + Amt;
                    Amt = 0;
                }
            }
            decimal TotAmt = SwilConvert.ToDecimal(dsSalStructureList.Transaction[RowNo].SalBasic) + Amt1;
            try
            {
                // Matches structure rows to master heads by name; only matching rows not already
                // marked 2 are tested.
                for (int j = 0; j < dsSalHead.SalaryHead.Rows.Count; j++)
                {
                    for (int i = 0; i < dsSalStructureList.Salehead.Rows.Count; i++)
                    {
                        if ((SwilConvert.ToInt32(dsSalStructureList.Salehead[i].ModeForm) != 2) && (dsSalStructureList.Salehead[i].SalHeadName.ToString() == dsSalHead.SalaryHead[j].SalHeadName.ToString()))
                        {
                            // Reads the raw column first, so a master head with no CriteriaType is
                            // skipped.
                            if (dsSalHead.Tables[0].Rows[j]["CriteriaType"] != DBNull.Value)
                            {
                                if ((SwilConvert.ToInt16(dsSalHead.SalaryHead[j].CriteriaType) == 2) || (SwilConvert.ToInt16(dsSalHead.SalaryHead[j].CriteriaType) == 0))
                                {
                                    // Each Criteria code names the comparison that fails: 0 fails
                                    // when TotAmt is at least CriteriaValue, 1 when at most, 2
                                    // when greater, 3 when less, 4 when not equal, 5 when equal.
                                    // With code 2, a CriteriaValue of 21000 and a TotAmt of 23500,
                                    // the row fails.
                                    if (SwilConvert.ToInt16(dsSalHead.SalaryHead[j].Criteria) == 0 && TotAmt >= dsSalHead.SalaryHead[j].CriteriaValue)
                                    {
                                        // A failing row is marked 2, so the rest of ValidData
                                        // leaves it out, and the mark stays on the row until
                                        // Cancel rejects the changes.
                                        dsSalStructureList.Salehead[i].ModeForm = 2;
                                        SystemClass.GlobalError.Show("CriteriaGross", SwilConvert.ToString(dsSalHead.SalaryHead[j].CriteriaTypeDesc), SwilConvert.ToString(dsSalHead.SalaryHead[j].CriteriaValue)
                                            , dsSalHead.SalaryHead[j].SalHeadName, "Salary Head");
                                        Valid = false;
                                    }
                                    if (SwilConvert.ToInt16(dsSalHead.SalaryHead[j].Criteria) == 1 && TotAmt <= dsSalHead.SalaryHead[j].CriteriaValue)
                                    {
                                        dsSalStructureList.Salehead[i].ModeForm = 2;
                                        SystemClass.GlobalError.Show("CriCTCGr", SwilConvert.ToString(dsSalHead.SalaryHead[j].CriteriaTypeDesc), SwilConvert.ToString(dsSalHead.SalaryHead[j].CriteriaValue)
                                            , dsSalHead.SalaryHead[j].SalHeadName, "Salary Head");
                                        Valid = false;
                                    }
                                    if (SwilConvert.ToInt16(dsSalHead.SalaryHead[j].Criteria) == 2 && TotAmt > dsSalHead.SalaryHead[j].CriteriaValue)
                                    {
                                        dsSalStructureList.Salehead[i].ModeForm = 2;
                                        SystemClass.GlobalError.Show("CriCTCLessEq", SwilConvert.ToString(dsSalHead.SalaryHead[j].CriteriaTypeDesc), SwilConvert.ToString(dsSalHead.SalaryHead[j].CriteriaValue)
                                            , dsSalHead.SalaryHead[j].SalHeadName, "Salary Head");
                                        Valid = false;
                                    }
                                    if (SwilConvert.ToInt16(dsSalHead.SalaryHead[j].Criteria) == 3 && TotAmt < dsSalHead.SalaryHead[j].CriteriaValue)
                                    {
                                        dsSalStructureList.Salehead[i].ModeForm = 2;
                                        SystemClass.GlobalError.Show("CriCTCGrEq", SwilConvert.ToString(dsSalHead.SalaryHead[j].CriteriaTypeDesc), SwilConvert.ToString(dsSalHead.SalaryHead[j].CriteriaValue)
                                            , dsSalHead.SalaryHead[j].SalHeadName, "Salary Head");
                                        Valid = false;
                                    }
                                    if (SwilConvert.ToInt16(dsSalHead.SalaryHead[j].Criteria) == 4 && TotAmt != dsSalHead.SalaryHead[j].CriteriaValue)
                                    {
                                        dsSalStructureList.Salehead[i].ModeForm = 2;
                                        SystemClass.GlobalError.Show("CriCTCEq", SwilConvert.ToString(dsSalHead.SalaryHead[j].CriteriaTypeDesc), SwilConvert.ToString(dsSalHead.SalaryHead[j].CriteriaValue)
                                            , dsSalHead.SalaryHead[j].SalHeadName, "Salary Head");
                                        Valid = false;
                                    }
                                    if (SwilConvert.ToInt16(dsSalHead.SalaryHead[j].Criteria) == 5 && TotAmt == dsSalHead.SalaryHead[j].CriteriaValue)
                                    {
                                        dsSalStructureList.Salehead[i].ModeForm = 2;
                                        SystemClass.GlobalError.Show("CriCTCNtEq", SwilConvert.ToString(dsSalHead.SalaryHead[j].CriteriaTypeDesc), SwilConvert.ToString(dsSalHead.SalaryHead[j].CriteriaValue)
                                            , dsSalHead.SalaryHead[j].SalHeadName, "Salary Head");
                                        Valid = false;
                                    }
                                }
                            }
                        }
                    }
                }
                return Valid;
            }
            catch (Exception exc)
            {
                // An exception is reported, and the check then fails so Save does not go ahead.
                SystemClass.GlobalError.ErrorHandling("NtValid", exc, true, exc.Message, "frmSalaryStructure_IsDuplicateHead");
                Valid = false;
                return Valid;
            }
        }
    }
}
