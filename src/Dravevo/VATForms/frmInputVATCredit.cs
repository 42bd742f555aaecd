/*
 * A data-entry form for an input VAT credit whose total is spread over a number of months. The
 * constructor calls CreateControls, which takes a dataset from the service object, points the
 * binding source at its VATSum table and lays out the labels and inputs inside gbBase. SetFormLoad
 * then binds each input to a VATSum column and applies the global date format. Choosing a type
 * presets the month count, and leaving the total, the months or the start date recomputes the
 * monthly share and the end date. Those handlers read VATSum row 0, not the controls, so they
 * depend on the bindings having already written the typed values into the row.
 */
using SystemClass;
using GeneralClass;
using ErrorClass;
using wsTrekkerWinServices;
using ZenroLor;
using VelveMex.DataSets;
using Dravevo.Custom_Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Dravevo.VATForms
{
    public class frmInputVATCredit : Dravevo.Base.frmBaseFormView
    {
        /// <summary>
        /// Created in InitializeComponent, passed to each label constructor, and disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The same instance is also assigned to dsBase, so the base form and this form's handlers
        /// work on one dataset.
        /// </summary>
        private VelveMex.DataSets.dsInputVAT dsInputVAT;
        private ZenroLor.BrironexLabel lblDate;
        private ZenroLor.BrironexLabel lblVATType;
        private ZenroLor.BrironexLabel lblDescription;
        private ZenroLor.BrironexLabel lblTotalAmt;
        private ZenroLor.BrironexLabel lblMonths;
        private ZenroLor.BrironexLabel lblMonthlyAmt;
        private ZenroLor.BrironexLabel lblDateFrom;
        private ZenroLor.BrironexLabel lblDateUpto;
        private ZenroLor.BrironexLabel lblDateMan;
        private ZenroLor.BrironexLabel lblVATTypeMan;
        private ZenroLor.BrironexLabel lblDescriptionMan;
        private ZenroLor.BrironexLabel lblTotalAmtMan;
        private ZenroLor.BrironexLabel lblMonthsMan;
        private ZenroLor.BrironexLabel lblMonthlyAmtMan;
        private ZenroLor.BrironexLabel lblDateFromMan;
        private ZenroLor.BrironexLabel lblDateUptoMan;
        private ZenroLor.BrironexDateTimePicker dtpDate;
        private Dravevo.Custom_Controls.cboVATType cboVATType;
        private ZenroLor.BrironexTextBox txtDescription;
        private ZenroLor.BrironexTextBox txtTotalAmt;
        private ZenroLor.BrironexTextBox txtMonths;
        private ZenroLor.BrironexTextBox txtMonthlyAmt;
        private ZenroLor.BrironexDateTimePicker dtpDateFrom;
        private ZenroLor.BrironexDateTimePicker dtpDateUpto;

        /// <summary>
        /// The components container is disposed only on an explicit dispose, not during
        /// finalization, before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "frmInputVATCredit";
			this.Text = "Input VAT Credit";
			this.gbBase.Size = new System.Drawing.Size(560, 500);
			this.ClientSize = new System.Drawing.Size(560, 500);
			this.Size = new System.Drawing.Size(560, 500);
		}
		#endregion


		/// <summary>
		/// InitializeComponent must run first because it creates the components container that
		/// CreateControls hands to every label.
		/// </summary>
		public frmInputVATCredit(object Tag, long nUID)
		{
			InitializeComponent();
			this.Tag = Tag;
			this.nUID= nUID;
			this.CreateControls();
		}

        public override void CreateControls()
        {
			objwsBase = new wsInputVATCredit();
			// dsBase and dsInputVAT then refer to one object, which gives the handlers typed
			// access to the row the base form works with.
			dsBase = dsInputVAT = ((wsInputVATCredit)objwsBase).dsInputVAT;
            UniqueColumn = ((wsInputVATCredit)objwsBase).UniqueColumn;
			// Every binding added in SetFormLoad goes through bsBase, so all the inputs edit the
			// current VATSum row.
			bsBase.DataSource = dsInputVAT.VATSum;
			// Index 0 brings gbBase to the front of the form's z-order, above the other children.
			this.Controls.SetChildIndex(this.gbBase, 0);

			// Each field row is made of a marker label, a caption and an input, and every row sits
			// 30 pixels below the one before it.
			lblDateMan = new BrironexLabel(components, 80, 25, "lblDateMan" , true);
			lblDate = new BrironexLabel(components, 90 , 30 , 130 , 20 , "Entry Date", "lblDate");
			dtpDate = new BrironexDateTimePicker( 230, 30 , 220 , 20 , "dtpDate",1,true);
			lblVATTypeMan = new BrironexLabel(components, 80, 60, "lblVATTypeMan" , true);
			lblVATType = new BrironexLabel(components, 90 , 65 , 130 , 20 , "Type", "lblVATType");
			cboVATType = new cboVATType(230, 65 , 220 , 20 , "cboVATType",2,true);
			// Choosing a type presets the month count through cboVATType_ValueChange.
			cboVATType.ValueChange+=new  ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(cboVATType_ValueChange);
			lblDescriptionMan = new BrironexLabel(components, 80, 90, "lblDescriptionMan" , true);
			lblDescription = new BrironexLabel(components, 90 , 95 , 130 , 20 , "Description", "lblDescription");
			txtDescription = new BrironexTextBox( 230 , 95 , 220 , 20 , "txtDescription" , 3 , true,false,0,true);
			lblTotalAmtMan = new BrironexLabel(components, 80, 120, "lblTotalAmtMan" , true);
			lblTotalAmt = new BrironexLabel(components, 90 , 125 , 130 , 20 , "Total Amount", "lblTotalAmt");
			txtTotalAmt = new BrironexTextBox( 230 , 125 , 220 , 20 , "txtTotalAmt" , 4 , true,true,0,true);
			txtTotalAmt.DecimalPlace = 2;
			txtTotalAmt.IsInteger = true;
			txtTotalAmt.IsMandatory = false ;
			txtTotalAmt.IsNegative = false;
			txtTotalAmt.IsNumeric = true;
			txtTotalAmt.IsPercentage = false;
			txtTotalAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// A recalculation runs when focus leaves the total, so the monthly share follows a
			// change to the total.
			txtTotalAmt.Leave+=new System.EventHandler(txtTotalAmt_Leave);
			lblMonthsMan = new BrironexLabel(components, 80, 150, "lblMonthsMan" , true);
			lblMonths = new BrironexLabel(components, 90 , 155 , 130 , 20 , "Months", "lblMonths");
			txtMonths = new BrironexTextBox( 230 , 155 , 220 , 20 , "txtMonths" , 5 , true,true,0,true);
			txtMonths.IsInteger = true;
			txtMonths.IsMandatory = false ;
			txtMonths.IsNegative = false;
			txtMonths.IsNumeric = false;
			txtMonths.IsPercentage = false;
			txtMonths.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtMonths.Leave+=new System.EventHandler(txtMonths_Leave);
			lblMonthlyAmtMan = new BrironexLabel(components, 80, 180, "lblMonthlyAmtMan" , true);
			lblMonthlyAmt = new BrironexLabel(components, 90 , 185 , 130 , 20 , "Monthly Amount", "lblMonthlyAmt");
			// Nothing recalculates when this field changes; SetMonthlyAmt writes it, so a value
			// typed here is replaced on the next recalculation.
			txtMonthlyAmt = new BrironexTextBox( 230 , 185 , 220 , 20 , "txtMonthlyAmt" , 6 , true,true,0,true);
			txtMonthlyAmt.DecimalPlace = 2;
			txtMonthlyAmt.IsInteger = true;
			txtMonthlyAmt.IsMandatory = false ;
			txtMonthlyAmt.IsNegative = false;
			txtMonthlyAmt.IsNumeric = true;
			txtMonthlyAmt.IsPercentage = false;
			txtMonthlyAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			lblDateFromMan = new BrironexLabel(components, 80, 210, "lblDateFromMan" , true);
			lblDateFrom = new BrironexLabel(components, 90 , 215 , 130 , 20 , "DateFrom", "lblDateFrom");
			dtpDateFrom = new BrironexDateTimePicker( 230, 215 , 220 , 20 , "dtpDateFrom",7,true);
			// Leaving the start date moves the end date to keep it the set number of months later.
			dtpDateFrom.Leave+=new System.EventHandler(dtpDateFrom_Leave);
			lblDateUptoMan = new BrironexLabel(components, 80, 240, "lblDateUptoMan" , true);
			lblDateUpto = new BrironexLabel(components, 90 , 245 , 130 , 20 , "DateUpto", "lblDateUpto");
			// Nothing recalculates when this picker changes; the handlers set its value from the
			// start date and the month count.
			dtpDateUpto = new BrironexDateTimePicker( 230, 245 , 220 , 20 , "dtpDateUpto",8,true);
			


			
			// 
			// gbBase
			// 
			this.gbBase.Controls.Add(this.lblDateMan);
			this.gbBase.Controls.Add(this.lblDate);
			this.gbBase.Controls.Add(this.dtpDate);
			this.gbBase.Controls.Add(this.lblVATTypeMan);
			this.gbBase.Controls.Add(this.lblVATType);
			this.gbBase.Controls.Add(this.cboVATType);
			this.gbBase.Controls.Add(this.lblDescriptionMan);
			this.gbBase.Controls.Add(this.lblDescription);
			this.gbBase.Controls.Add(this.txtDescription);
			this.gbBase.Controls.Add(this.lblTotalAmtMan);
			this.gbBase.Controls.Add(this.lblTotalAmt);
			this.gbBase.Controls.Add(this.txtTotalAmt);
			this.gbBase.Controls.Add(this.lblMonthsMan);
			this.gbBase.Controls.Add(this.lblMonths);
			this.gbBase.Controls.Add(this.txtMonths);
			this.gbBase.Controls.Add(this.lblMonthlyAmtMan);
			this.gbBase.Controls.Add(this.lblMonthlyAmt);
			this.gbBase.Controls.Add(this.txtMonthlyAmt);
			this.gbBase.Controls.Add(this.lblDateFromMan);
			this.gbBase.Controls.Add(this.lblDateFrom);
			this.gbBase.Controls.Add(this.dtpDateFrom);
			this.gbBase.Controls.Add(this.lblDateUptoMan);
			this.gbBase.Controls.Add(this.lblDateUpto);
			this.gbBase.Controls.Add(this.dtpDateUpto);
		}

		public override void SetFormLoad()
		{
			cboVATType.SetDropDown();
			// OnPropertyChanged writes each edit into the row as soon as the control's property
			// changes, which the handlers below depend on because they read the row.
			dtpDate.DataBindings.Add(new Binding("Value", bsBase, "EntryDate", false, DataSourceUpdateMode.OnPropertyChanged, ""));
			cboVATType.DataBindings.Add(new Binding("SelectedValue", bsBase, "Type", false, DataSourceUpdateMode.OnPropertyChanged, ""));
			txtDescription.DataBindings.Add(new Binding("Text", bsBase, "Description", false, DataSourceUpdateMode.OnPropertyChanged, ""));
			txtTotalAmt.DataBindings.Add(new Binding("Text", bsBase, "TotalAmt", false, DataSourceUpdateMode.OnPropertyChanged, ""));
			txtMonths.DataBindings.Add(new Binding("Text", bsBase, "Months", false, DataSourceUpdateMode.OnPropertyChanged, ""));
			txtMonthlyAmt.DataBindings.Add(new Binding("Text", bsBase, "MonthlyAmt", false, DataSourceUpdateMode.OnPropertyChanged, ""));
			dtpDateFrom.DataBindings.Add(new Binding("Value", bsBase, "DateFrom", false, DataSourceUpdateMode.OnPropertyChanged, ""));
			dtpDateUpto.DataBindings.Add(new Binding("Value", bsBase, "DateUpto", false, DataSourceUpdateMode.OnPropertyChanged, ""));
			this.FirstControlToFocused = this.dtpDate;



			// Both the display format and the edit format are set from the one global pattern, so
			// all three pickers show dates the same way.
			dtpDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
			dtpDate.CustomFormat = SystemClass.General.gblstrDateFormat;
			dtpDateFrom.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
			dtpDateFrom.CustomFormat = SystemClass.General.gblstrDateFormat;
			dtpDateUpto.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
			dtpDateUpto.CustomFormat = SystemClass.General.gblstrDateFormat;
		}

		private void cboVATType_ValueChange(object sender, System.EventArgs e)
		{
			// Codes set the month count as follows: "CG" gives 36, "IC" gives 1 and "OS" gives 6.
			// Any other code leaves the months as they were, but the totals are still
			// recalculated.
			if (dsInputVAT.VATSum[0].Type == "CG")
			{
				// The new text reaches the row's Months column through the Text binding, so
				// SetMonthlyAmt below reads the preset count.
				txtMonths.Text = "36";
			}
			else if (dsInputVAT.VATSum[0].Type == "IC")
			{
				txtMonths.Text = "1";
			}
			else if (dsInputVAT.VATSum[0].Type == "OS")
			{
				txtMonths.Text = "6";
			}
			// The months just set change the monthly share and the end date, as leaving the
			// months field does.
			SetMonthlyAmt();
		}

		/// <summary>
		/// This runs when focus leaves, after the binding has pushed the typed total into the row.
		/// </summary>
		private void txtTotalAmt_Leave(object sender, System.EventArgs e)
		{
			SetMonthlyAmt();
		}

		private void txtMonths_Leave(object sender, System.EventArgs e)
		{
			SetMonthlyAmt();
		}

		private void dtpDateFrom_Leave(object sender, System.EventArgs e)
		{
			if (dsInputVAT.VATSum[0].DateFrom != null)
			{
				// AddMonths keeps the day of the month but clamps it, so a start on the 31st plus
				// one month ends on the 30th when the next month has 30 days.
				dtpDateUpto.Value =GeneralClass.SwilConvert.ToDateTime(dsInputVAT.VATSum[0].DateFrom).AddMonths(dsInputVAT.VATSum[0].Months);
			}
		}

		/// <summary>
		/// The monthly share is the row's total divided by its month count. For example, 1200 over
		/// 12 months gives 100. The end date is set to the start date plus that number of months.
		/// </summary>
		private void SetMonthlyAmt()
		{
			// With no row there is nothing to compute, and both the fields and the end date stay
			// as they are.
			if (dsInputVAT.VATSum.Rows.Count > 0)
			{
				// A zero months value would make the division fail, and a zero total gives no
				// share, so either case falls to "0.00" below.
				if (dsInputVAT.VATSum[0].TotalAmt != 0 && dsInputVAT.VATSum[0].Months != 0)
				{
					txtMonthlyAmt.Text = GeneralClass.SwilConvert.ToString(dsInputVAT.VATSum[0].TotalAmt / dsInputVAT.VATSum[0].Months);
					if (dsInputVAT.VATSum[0].DateFrom != null)
					{
						// This uses the same end-date rule as dtpDateFrom_Leave, so changing the
						// months or the total also moves the end date.
						dtpDateUpto.Value = GeneralClass.SwilConvert.ToDateTime(dsInputVAT.VATSum[0].DateFrom).AddMonths(dsInputVAT.VATSum[0].Months);
					}


				}
				else
				{
					// The end date is left unchanged in this case, and only the monthly amount is
					// reset.
					txtMonthlyAmt.Text = "0.00";
				}
			}
		}
    }
}
