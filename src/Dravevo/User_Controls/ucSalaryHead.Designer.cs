using System;
using System.Windows.Forms;
using System.Data;
using GeneralClass;
using Dravevo.Custom_Controls;
using ZenroLor;
using VelveMex;
using SystemClass;
using System.Drawing;
using C1.Win.C1FlexGrid;

namespace Dravevo.User_Controls
{
    public class ucSalaryHead : ZenroLor.BrironexUserControl
    {
        public BrironexDataSet dsSalSturList;
        public string TableName = "";
        string FormName = "";
        private bool IsList;
        public Dravevo.Custom_Controls.ddSalHead ddSalHeadName;
        public Dravevo.Custom_Controls.ddFormula ddFormula;
        public BrironexTrueDbGridNew dgSaleHead;
        private System.ComponentModel.IContainer components;

        internal ucSalaryHead(int x, int y, BrironexDataSet dsSalStur, string tablename, string formname, bool IsForList)
        {
            InitializeComponent();
            this.Location = new Point(x, y);
            TableName = tablename;
            FormName = formname;
            IsList = IsForList;
            dsSalSturList = dsSalStur;
            CreateControls();
        }

        internal ucSalaryHead()
        {
            InitializeComponent();
        }

        public override void CreateControls()
        {
            dgSaleHead = new BrironexTrueDbGridNew(2, 0, 260, 310, "dgSaleHead", "", 0, true);
            dgSaleHead.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgSaleHead_AfterColumnUpdate);
            dgSaleHead.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgSaleHead_BeforeColumnEdit);
            dgSaleHead.BeforeDelete += new C1.Win.C1TrueDBGrid.CancelEventHandler(dgSaleHead_BeforeDelete);
            ddSalHeadName = new ddSalHead();
            ddFormula = new ddFormula();
            dgSaleHead.Dock = DockStyle.Fill;
            dgSaleHead.ColumnFooters = false;
            ddSalHeadName.IsForList = IsList;
            this.Controls.Add(dgSaleHead);
            this.Controls.Add(ddSalHeadName);
            this.Controls.Add(ddFormula);
            ddSalHeadName.IsNewRequired = false;

        }
        public void dgSaleHead_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            if (FormName == "frmMonthlySalary")
            {
                if (this.Parent.Parent != null && this.Parent.Parent.Parent != null)
                {
                    // The grid's own delete is cancelled: the head stays, marked deleted first, so the calculation
                    // leaves it out and the save removes it, and is hidden unless deleted rows are shown.
                    e.Cancel = true;
                    dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["ModeForm"] = (int)SystemClass.General.DetailMode.Delete;
                    if (!SystemClass.General.gblboolDelRowVisible) dgSaleHead.Splits[0].Rows[dgSaleHead.Row].Visible = false;
                    ((Dravevo.Payroll.frmMonthlySalary)this.Parent.Parent.Parent).SalaryCalculation();
                }
            }
        }
        private void dgSaleHead_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField != "SalHeadName" && e.Column.DataColumn.DataField != "SalHeadValue")
            {
                e.Cancel = true;
                return;
            }
            else if (e.Column.DataColumn.DataField == "SalHeadValue" && GeneralClass.SwilConvert.ToInt32(dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["SalHeadIsEditable"]) == 0)
            {
                e.Cancel = true;
                return;
            }
        }

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            UIGeneral.LoadLayout(dgSaleHead, FormName);
            dgSaleHead.SetDataBinding(dsSalSturList, TableName, true);
            dgSaleHead.SetDropDown(ddSalHeadName, "SalHeadName");
            dgSaleHead.SetDropDown(ddFormula, "SalHeadFormulaDef");
            ddSalHeadName.SetDropDown();
            ddFormula.SetDropDown();
        }

        private void dgSaleHead_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "SalHeadName")
            {
                dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["SalHeadValue"] = GeneralClass.SwilConvert.ToDecimal(((DataSet)ddSalHeadName.DataSource).Tables[0].Rows[ddSalHeadName.Row]["SalHeadValue"]);
                dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["SalHeadTypeDef"] = GeneralClass.SwilConvert.ToString(((DataSet)ddSalHeadName.DataSource).Tables[0].Rows[ddSalHeadName.Row]["SalHeadTypeDesc"]);
                dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["SalHeadFormulaDef"] = GeneralClass.SwilConvert.ToString(((DataSet)ddSalHeadName.DataSource).Tables[0].Rows[ddSalHeadName.Row]["SalHeadFormulaDesc"]);
                dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["FKSalHeadID"] = GeneralClass.SwilConvert.ToInt64(((DataSet)ddSalHeadName.DataSource).Tables[0].Rows[ddSalHeadName.Row]["PKID"]);
                dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["SalHeadIsEditable"] = GeneralClass.SwilConvert.ToInt64(((DataSet)ddSalHeadName.DataSource).Tables[0].Rows[ddSalHeadName.Row]["SalHeadIsEditable"]);
                dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["RoundOfFactor"] = GeneralClass.SwilConvert.ToDecimal(((DataSet)ddSalHeadName.DataSource).Tables[0].Rows[ddSalHeadName.Row]["RoundOfFactor"]);
                dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["RoundOfToNext"] = GeneralClass.SwilConvert.ToBoolean(((DataSet)ddSalHeadName.DataSource).Tables[0].Rows[ddSalHeadName.Row]["RoundOfToNext"]);
                dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["RoundOfToPrev"] = GeneralClass.SwilConvert.ToBoolean(((DataSet)ddSalHeadName.DataSource).Tables[0].Rows[ddSalHeadName.Row]["RoundOfToPrev"]);
                if (GeneralClass.SwilConvert.ToString(dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["SalHeadTypeDef"]) == "InDirectCost")
                {
                    dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["SalHeadType"] = GeneralClass.SwilConvert.ToInt64(0);
                }
                else if (GeneralClass.SwilConvert.ToString(dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["SalHeadTypeDef"]) == "Add")
                {
                    dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["SalHeadType"] = GeneralClass.SwilConvert.ToInt64(1);
                }
                else
                {
                    dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["SalHeadType"] = GeneralClass.SwilConvert.ToInt64(2);
                }
                if (GeneralClass.SwilConvert.ToString(dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["SalHeadFormulaDef"]) == "% of Basic")
                {
                    dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["SalHeadFormula"] = GeneralClass.SwilConvert.ToInt64(0);
                }
                else if (GeneralClass.SwilConvert.ToString(dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["SalHeadFormulaDef"]) == SystemClass.General.gblstrHomeCurrencyName)
                {
                    dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["SalHeadFormula"] = GeneralClass.SwilConvert.ToInt64(1);
                }
                else if (GeneralClass.SwilConvert.ToString(dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["SalHeadFormulaDef"]) == "% of Gross")
                {
                    dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["SalHeadFormula"] = GeneralClass.SwilConvert.ToInt64(2);
                }
                else
                {
                    dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["SalHeadFormula"] = GeneralClass.SwilConvert.ToInt64(3);
                }
                dsSalSturList.Tables[TableName].Columns["SrNo"].AutoIncrement = true;
                if (GeneralClass.SwilConvert.ToInt64(dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["FKID"]) == 0)
                {
                    DataRow[] dr = dsSalSturList.Tables[TableName].Select("SrNo=Max(SrNo)");
                    if (dr.Length > 0)
                    {
                        dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["SrNo"] = (Convert.ToInt64(dr[0]["SrNo"])) + 1;
                    }
                    else
                    {
                        dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["SrNo"] = 1;
                    }
                }
            }
            else if(e.Column.DataColumn.DataField=="SalHeadValue"){

                   dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["SaleHeadAmount"] = dsSalSturList.Tables[TableName].Rows[dgSaleHead.Row]["SalHeadValue"];
            }
            if (FormName == "frmMonthlySalary")
            {
                if (this.Parent.Parent != null && this.Parent.Parent.Parent != null)
                {
                    ((Dravevo.Payroll.frmMonthlySalary)this.Parent.Parent.Parent).SalaryCalculation();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(295, 185);
        }
    }
}
