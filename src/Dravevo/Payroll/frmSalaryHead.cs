/*
 * Maintains salary head records in the base form-view grid dgName, loading and saving through the
 * wsSalaryHead web service, whose datasets the form uses as its list and edit data. Each
 * constructor runs designer setup, then CreateControls, which wires the service, four drop-down
 * lists and three grid events. SetFormLoad later attaches each drop-down to its grid column. When
 * a drop-down pick is committed, the chosen row's caption and numeric code are copied into the
 * salary head row. One button column fetches a fresh alias from the service.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZenroLor;
using GeneralClass;
using Dravevo.Custom_Controls;
using wsTrekkerWinServices;

namespace Dravevo.Payroll
{
	public class frmSalaryHead : Dravevo.Base.frmBaseFormView
	{
		#region "ControlDeclaration"
		private System.ComponentModel.IContainer components;
		private VelveMex.DataSets.dsSalaryHead dsSalaryHeadList;
        private VelveMex.DataSets.dsSalaryHead dsSalaryHead;
        #endregion
        #region "Custom Control"
        private ddCriteria ddCriteria;
        private ddType ddType;
        private ddFormula ddFormula;
        private ddValue ddValue;
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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

		#region "InitializeComponent"
		/// <summary>
		/// The Tag set here is overwritten by both constructors.
		/// </summary>
		private void InitializeComponent()
		{
			slBase.SetAutoResize(this, true);
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1010, 650);
			this.Name = "frmSalaryHead";
			this.Tag = "1001";
			this.Text = "Salary Head Master";
			this.Controls.SetChildIndex(rbnBase, 0);
			this.Controls.SetChildIndex(gbBase, 0);
		}
		#endregion

		#region "CreateControls"
		/// <summary>
		/// Takes its menu tag from the payroll menu settings; the other constructor takes it from
		/// the caller and also sets FormInfo.
		/// </summary>
		public frmSalaryHead()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			Tag = SystemClass.General.PayrollMenu.SalaryHead;
			CreateControls();
		}

		public frmSalaryHead(object Tag)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			this.Tag = Tag;
            FormInfo = "Dravevo.Payroll.SalaryHead";
			CreateControls();
		}

		/// <summary>
		/// Must run after InitializeComponent. The service object, both datasets and the unique
		/// column all come from one service instance, so list data, edit data and key agree.
		/// </summary>
		public override void CreateControls()
		{
			this.objwsBase = new wsSalaryHead();
			this.dsBaseList = dsSalaryHeadList = ((wsSalaryHead)this.objwsBase).dsSalaryHeadList;
			this.dsBase = dsSalaryHead = ((wsSalaryHead)this.objwsBase).dsSalaryHead;
			this.UniqueColumn = ((wsSalaryHead)this.objwsBase).UniqueColumn;

            ddFormula = new ddFormula();
            ddType = new ddType();
            ddCriteria = new ddCriteria();
            ddValue = new ddValue();

            // The drop-downs become child controls of the form before SetDropDown ties them to
            // grid columns.
            this.Controls.Add(ddFormula);
            this.Controls.Add(ddType);
            this.Controls.Add(ddCriteria);
            this.Controls.Add(ddValue);

            dgName.AfterColumnUpdate+=new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgName_AfterColumnUpdate);			
			dgName.BeforeColumnEdit += new BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgName_BeforeColumnEdit);
            dgName.ButtonClick += new C1.Win.C1TrueDBGrid.ColEventHandler(dgName_ButtonClick);
		}
		#endregion

		#region "SetFormLoad"
		
		/// <summary>
		/// Runs base loading first, hides the form-view button, then attaches the drop-downs.
		/// </summary>
		public override void SetFormLoad() 
		{
			base.SetFormLoad();
            rbtnFormView.Visible = false;
            SetDropDown();
		}

        private void SetDropDown()
        {
            // Each drop-down is tied to the caption column it fills; the matching code column is
            // set in dgName_AfterColumnUpdate.
            dgName.SetDropDown(ddFormula, "SalHeadFormulaDesc");
            dgName.SetDropDown(ddType, "SalHeadTypeDesc");
            dgName.SetDropDown(ddCriteria, "CriteriaTypeDesc");
            dgName.SetDropDown(ddValue, "CriteriaDesc");

            ddFormula.SetDropDown();
            ddType.SetDropDown();
            ddCriteria.SetDropDown();
            ddValue.SetDropDown();
        }
        /// <summary>
        /// Only a click in the AutoGenerate column acts. It asks the service for a new alias and
        /// writes it to the current row, and it leaves the alias unchanged if the service returns
        /// null.
        /// </summary>
        private void dgName_ButtonClick(System.Object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // A grid Row at or beyond the table's row count has no data row, so nothing is done;
            // for example, Row 4 with 4 rows.
            if (dsSalaryHeadList.SalaryHead.Rows.Count > dgName.Row)
            {
                VelveMex.DataSets.drSalaryHead drowSalary;
                drowSalary = (VelveMex.DataSets.drSalaryHead)((System.Data.DataRowView)dgName[dgName.Row]).Row;
                int rowno = dsSalaryHeadList.SalaryHead.Rows.IndexOf(((System.Data.DataRowView)(dgName[dgName.Row])).Row);

                if ((e.Column.DataColumn.DataField == "AutoGenerate"))
                {
                    if ((dgName.RowCount - 1) < rowno)
                    {
                        return;
                    }
                    string newAlias;
                    newAlias = objwsBase.wsGetNewAlias();
                    if (!(newAlias == null))
                    {
                        drowSalary.Alias = newAlias;
                    }
                }
            }
        }

        /// <summary>
        /// RoundOfToPrev and RoundOfToNext exclude each other. While one is set, editing the other
        /// is cancelled, so the user must clear the first before setting the second.
        /// </summary>
        private void dgName_BeforeColumnEdit(object sender,C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
		{
            if (dsSalaryHeadList.SalaryHead.Rows.Count <= dgName.Row)
            {
                return;
            }
            VelveMex.DataSets.drSalaryHead drowSalary;
            drowSalary = (VelveMex.DataSets.drSalaryHead)(((System.Data.DataRowView)(dgName[dgName.Row])).Row);

            if (e.Column.DataColumn.DataField == "RoundOfToPrev" && drowSalary.RoundOfToNext)
			{
				e.Cancel = true;
			}
            if (e.Column.DataColumn.DataField == "RoundOfToNext" && drowSalary.RoundOfToPrev)
			{
				e.Cancel = true;
			}
		}
        /// <summary>
        /// Each drop-down column stores a caption shown in the grid plus a numeric code. After an
        /// edit, both are copied from the drop-down's selected row so they stay in step, and each
        /// branch returns once it is handled.
        /// </summary>
        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            VelveMex.DataSets.drSalaryHead drowSalary;
            drowSalary = (VelveMex.DataSets.drSalaryHead)(((System.Data.DataRowView)(dgName[dgName.Row])).Row);
            //--------------Formula----------
            if (e.Column.DataColumn.DataField == "SalHeadFormulaDesc")
            {
                drowSalary.SalHeadFormulaDesc = SwilConvert.ToString(((System.Data.DataTable)ddFormula.DataSource).Rows[ddFormula.Row]["FormulaDef"]);
                drowSalary.SalHeadFormula = SwilConvert.ToInt64(((System.Data.DataTable)ddFormula.DataSource).Rows[ddFormula.Row]["Formula"]);
                return;
            }
            //------Type---------
            if (e.Column.DataColumn.DataField == "SalHeadTypeDesc")
            {
                drowSalary.SalHeadTypeDesc = SwilConvert.ToString(((System.Data.DataTable)ddType.DataSource).Rows[ddType.Row]["TypeDef"]);
                drowSalary.SalHeadType = SwilConvert.ToInt64(((System.Data.DataTable)ddType.DataSource).Rows[ddType.Row]["Type"]);
                return;
            }
            //----Criteria----
            if (e.Column.DataColumn.DataField == "CriteriaTypeDesc")
            {
                drowSalary.CriteriaTypeDesc = SwilConvert.ToString(((System.Data.DataTable)ddCriteria.DataSource).Rows[ddCriteria.Row]["CriteriaDef"]);
                drowSalary.CriteriaType = SwilConvert.ToInt64(((System.Data.DataTable)ddCriteria.DataSource).Rows[ddCriteria.Row]["Criteria"]);
                return;
            }
            //-----Value
            if (e.Column.DataColumn.DataField == "CriteriaDesc")
            {
                // Clearing the Value cell stores an empty caption and a Criteria of -1 instead of
                // reading a drop-down row.
                if (SwilConvert.ToString(dgName.Columns["CriteriaDesc"].Value) != "")
                {
                    drowSalary.CriteriaDesc = SwilConvert.ToString(((System.Data.DataTable)ddValue.DataSource).Rows[ddValue.Row]["TypeDef"]);
                    drowSalary.Criteria = SwilConvert.ToInt64(((System.Data.DataTable)ddValue.DataSource).Rows[ddValue.Row]["Type"]);
                }
                else
                {
                    drowSalary.CriteriaDesc = "";
                    drowSalary.Criteria = -1;
                }
                return;
            }
            //---EditableByUser
            if (e.Column.DataColumn.DataField == "SalHeadIsEditableDesc")
            {
                // The editable flag is stored as 1 when its caption is the text "True" and as 0
                // for anything else, including empty.
                if (SwilConvert.ToString(drowSalary.SalHeadIsEditableDesc) == "True" )
                {
                    drowSalary.SalHeadIsEditable = SwilConvert.ToInt64(1);
                }
                else
                {
                    drowSalary.SalHeadIsEditable = SwilConvert.ToInt64(0);
                }
                return;
            }
        }
		#endregion

    }
}
