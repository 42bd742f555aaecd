/*
 * An entry form for input VAT credit lines, built on the base grid view. CreateControls binds the
 * base list and data sets to the input VAT credit web service and hooks the grid's after-update
 * event. SetFormLoad sets the captions, the date editors and the Type drop-down. After an edit,
 * the handler fills a default Months for the chosen Type, recomputes MonthlyAmt as TotalAmt
 * divided by Months, and fills an empty DateUpto from DateFrom plus Months.
 */
using System;
using System.Windows.Forms;

namespace Dravevo.VATForms
{
    public class InputVATCredit : Base.frmBaseFormView
    {
        private System.ComponentModel.IContainer components = null;

        #region Variables
        private VelveMex.DataSets.dsInputVAT dsInputVATList;
        private VelveMex.DataSets.dsInputVAT dsInputVAT;
        private Custom_Controls.ddVATType ddVATType;
        private ZenroLor.BrironexDateTimePicker dtpDate;
        #endregion

        #region Form Constructor  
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
            this.components = new System.ComponentModel.Container();
            ((C1.Win.C1Sizer.C1SizerLight)(this.slBase)).SetAutoResize(this, true);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "InputVATCredit";
            this.Text = "Input VAT Credit";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            this.gbBase.Size = new System.Drawing.Size(850, 650);
            this.ClientSize = new System.Drawing.Size(850, 650);
        }
        /// <summary>
        /// CreateControls runs after InitializeComponent, which sizes gbBase before the drop-down
        /// is added to it.
        /// </summary>
        public InputVATCredit(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            FormInfo = "Dravevo.VATForms.frmInputVATCredit";

                        
            CreateControls();
        }
        #endregion
        #region Functions
        #region CreateControl
        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsInputVATCredit();
            // Each chained assignment stores the same data set reference in the base field and the
            // local field, so the base view and this form work on one object.
            dsBaseList = dsInputVATList = ((wsTrekkerWinServices.wsInputVATCredit)objwsBase).dsInputVATList;
            dsBase = dsInputVAT = ((wsTrekkerWinServices.wsInputVATCredit)objwsBase).dsInputVAT;

            UniqueColumn = ((wsTrekkerWinServices.wsInputVATCredit)objwsBase).UniqueColumn;

            ddVATType = new Custom_Controls.ddVATType();
            dtpDate = new ZenroLor.BrironexDateTimePicker();

            gbBase.Controls.Add(ddVATType);
            // Recalculation happens in the after-update handler, so it runs after each edited grid
            // cell is committed.
            dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgName_AfterColumnUpdate);
        }
        #endregion

        public override void SetFormLoad()
        {
            base.SetFormLoad();
            //---------- New Functions -----------
            dgName.Columns["TotalAmt"].Caption = "TotalAmount";
            dgName.Columns["MonthlyAmt"].Caption = "MonthlyAmount";
            SetDateTimePicker();
            SetDropDown();
        }
        #endregion

        #region Events
        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "Type")
            {
                // Months is filled only when Type is set and Months is still 0, so a value the
                // user typed is kept. CG gives 36, IC gives 1 and OS gives 6, and any other code
                // leaves Months at 0.
                if (GeneralClass.SwilConvert.ToString(dgName.Columns["Type"].Value) != "" && GeneralClass.SwilConvert.ToInt64(dgName.Columns["Months"].Value) == 0)
                {
                    switch (GeneralClass.SwilConvert.ToString(dgName.Columns["Type"].Value))
                    {
                        case "CG":
                            dgName.Columns["Months"].Value = 36;
                            break;
                        case "IC":
                            dgName.Columns["Months"].Value = 1;
                            break;
                        case "OS":
                            dgName.Columns["Months"].Value = 6;
                            break;
                    }
                }
            }
            // Changing Type may also set Months, so this block runs when Type, TotalAmt or Months
            // was the edited column.
            if (e.Column.DataColumn.DataField == "Type" || e.Column.DataColumn.DataField == "TotalAmt" || e.Column.DataColumn.DataField == "Months")
            {
                if (GeneralClass.SwilConvert.ToDecimal(dgName.Columns["TotalAmt"].Value) != 0 && GeneralClass.SwilConvert.ToInt64(dgName.Columns["Months"].Value) != 0)
                {
                    // Decimal division, e.g. TotalAmt 3600 over 36 months gives 100.
                    dgName.Columns["MonthlyAmt"].Value = GeneralClass.SwilConvert.ToDecimal(dgName.Columns["TotalAmt"].Value) / GeneralClass.SwilConvert.ToInt64(dgName.Columns["Months"].Value);
                }
                else
                {
                    // When either value is 0, MonthlyAmt is set to zero instead of dividing.
                    dgName.Columns["MonthlyAmt"].Value = "0.00";
                }
            }

            if (e.Column.DataColumn.DataField == "DateFrom" || e.Column.DataColumn.DataField == "DateUpto")
            {
                // DateUpto is filled only when it is empty. DateFrom with Months 6 gives the same
                // day six months later, and Months 0 gives DateFrom itself.
                if (dgName.Columns["DateUpto"].Value.ToString() == "" )
                {
                    dgName.Columns["DateUpto"].Value = GeneralClass.SwilConvert.ToDateTime(dgName.Columns["DateFrom"].Value).AddMonths(GeneralClass.SwilConvert.ToInt32(dgName.Columns["Months"].Value));
                }
            }
        }

        #endregion

        #region New Functions
        private void SetDateTimePicker()
        {
            // One picker instance serves as the editor for all three date columns.
            dgName.Columns["EntryDate"].Editor = dtpDate;
            dgName.Columns["DateFrom"].Editor = dtpDate;
            dgName.Columns["DateUpto"].Editor = dtpDate;

            dgName.Columns["EntryDate"].NumberFormat = SystemClass.General.gblstrDateFormat;
            dgName.Columns["DateFrom"].NumberFormat = SystemClass.General.gblstrDateFormat;
            dgName.Columns["DateUpto"].NumberFormat = SystemClass.General.gblstrDateFormat;

        }
        private void SetDropDown()
        {
            // Binds the VAT type drop-down to the Type column and then fills it.
            dgName.SetDropDown(ddVATType, "Type");

            ddVATType.SetDropDown();
        }


        #endregion
    }
}
