/*
 * Shows a one-row grid where a quantity is defined as the product of up to three inputs and a
 * constant ratio, then returns the result to the caller. The constructor builds and binds a
 * single-row table laid out like the formula. Pressing Escape commits the edit, computes TotalQty
 * and a readable Remarks string from the row, and closes the form, so callers read those public
 * fields once it has closed.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GeneralClass;

namespace Dravevo.Base
{
    public partial class frmUnitDefination : Dravevo.Custom_Controls.BrironexForm
    {
        #region "Variables"
        wsTrekkerWinServices.wsUnitDef objwsUnitdef = new wsTrekkerWinServices.wsUnitDef();
        /// <summary>
        /// TotalQty and Remarks are written by GridKeyUpDown just before the form closes.
        /// </summary>
        public decimal TotalQty = 0;
        public string Remarks = "";
        public string Unit = "";
        /// <summary>
        /// GridKeyUpDown reads locals of the same names from the grid, so it never changes these
        /// fields.
        /// </summary>
        public decimal Constant1 = 1;
        public decimal Constant2 = 1;
        #endregion
        #region "Constructor"
        public frmUnitDefination()
        {
            InitializeComponent();
            DataSet ds = new DataSet();

            // Columns follow the formula left to right: Unit = Input1 X Unit1 X Input2 X Unit2 X
            // Input3 X Unit3 X Constant1 / Constant2.
            DataTable dt = new DataTable();
            dt.Columns.Add("Unit", typeof(string));
            dt.Columns.Add("Equal", typeof(string));
            dt.Columns.Add("Input1", typeof(decimal));
            dt.Columns.Add("Unit1", typeof(string));
            dt.Columns.Add("Mul1", typeof(string));
            dt.Columns.Add("Input2", typeof(decimal));
            dt.Columns.Add("Unit2", typeof(string));
            dt.Columns.Add("Mul2", typeof(string));
            dt.Columns.Add("Input3", typeof(decimal));
            dt.Columns.Add("Unit3", typeof(string));
            dt.Columns.Add("Mul3", typeof(string));
            dt.Columns.Add("Constant1", typeof(decimal));
            dt.Columns.Add("Div", typeof(string));
            dt.Columns.Add("Constant2", typeof(string));
            ds.Tables.Add(dt);

            // The only row carries the fixed operator symbols; unit, input and constant cells
            // start empty.
            DataRow dr = dt.NewRow();
            dr["Equal"] = "=";
            dr["Mul1"] = "X";
            dr["Mul2"] = "X";
            dr["Mul3"] = "X";
            dr["Div"] = "/";
            dt.Rows.Add(dr);

            dgUnit.AllowAddNew = false;
            dgUnit.AllowDelete = false;
            dgUnit.ColumnFooters = false;
            dgUnit.Dock = DockStyle.Fill;
            dgUnit.SetDataBinding(ds, ds.Tables[0].TableName, true);
            // Every column except Input1, Input2 and Input3 is locked, so only the three inputs
            // can be edited.
            dgUnit.Splits[0].DisplayColumns["Unit"].Locked = true;
            dgUnit.Splits[0].DisplayColumns["Equal"].Locked = true;
            dgUnit.Splits[0].DisplayColumns["Unit1"].Locked = true;
            dgUnit.Splits[0].DisplayColumns["Unit2"].Locked = true;
            dgUnit.Splits[0].DisplayColumns["Unit3"].Locked = true;
            dgUnit.Splits[0].DisplayColumns["Mul1"].Locked = true;
            dgUnit.Splits[0].DisplayColumns["Mul2"].Locked = true;
            dgUnit.Splits[0].DisplayColumns["Mul3"].Locked = true;
            dgUnit.Splits[0].DisplayColumns["Div"].Locked = true;
            dgUnit.Splits[0].DisplayColumns["Constant1"].Locked = true;
            dgUnit.Splits[0].DisplayColumns["Constant2"].Locked = true;
            UIGeneral.SetGridColProperties(dgUnit);
        }
        #endregion
        private void dgUnit_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape is handled on both KeyUp and KeyDown, and each one calls GridKeyUpDown.
            if (e.KeyCode == Keys.Escape)
            {
                GridKeyUpDown();
            }
        }
        private void dgUnit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                GridKeyUpDown();
            }
        }

        private void GridKeyUpDown()
        {
            // Commits the cell being edited so the Value reads below see the typed text.
            dgUnit.UpdateData();
            string Unit = Convert.ToString(dgUnit.Columns["Unit"].Value);
            string Unit1 = Convert.ToString(dgUnit.Columns["Unit1"].Value);
            string Unit2 = Convert.ToString(dgUnit.Columns["Unit2"].Value);
            string Unit3 = Convert.ToString(dgUnit.Columns["Unit3"].Value);
            decimal Input1 = SwilConvert.ToDecimal(dgUnit.Columns["Input1"].Value);
            decimal Input2 = SwilConvert.ToDecimal(dgUnit.Columns["Input2"].Value);
            decimal Input3 = SwilConvert.ToDecimal(dgUnit.Columns["Input3"].Value);
            decimal Constant1 = SwilConvert.ToDecimal(dgUnit.Columns["Constant1"].Value);
            decimal Constant2 = SwilConvert.ToDecimal(dgUnit.Columns["Constant2"].Value);
            // Example: Input1=2, Input2=3, Input3=1, Constant1=1, Constant2=1 gives 2*3*1*1/1 = 6.
            // A Constant2 of 0 makes decimal division throw DivideByZeroException.
            TotalQty = Input1 * Input2 * Input3 * Constant1 / Constant2;
            Remarks = "UD: " + Unit + " = ";
            // Only inputs whose unit is non-blank are listed, and each one ends with " * ".
            if (Unit1.Trim().Length > 0)
                Remarks = Remarks + Input1 + " " + Unit1 + " * ";
            if (Unit2.Trim().Length > 0)
                Remarks = Remarks + Input2 + " " + Unit2 + " * ";
            if (Unit3.Trim().Length > 0)
                Remarks = Remarks + Input3 + " " + Unit3 + " * ";
            // When the constants are not both 1, they close the expression, and the ratio is shown
            // only when Constant2 is not 1.
            if (!(Constant1 == 1 && Constant2 == 1))
            {
                if (Constant2 != 1)
                    Remarks = Remarks + Constant1 + " / " + Constant2;
                else
                    Remarks = Remarks + Constant1;
            }
            else
            {
                // With unit constants, the dangling "* " is dropped, so "UD: X = 2 m * 3 m * "
                // becomes "UD: X = 2 m * 3 m". With no units listed, the text ends in "= " and is
                // left as it is.
                if (Remarks.Substring(Remarks.Length - 2, 2) == "* ")
                    Remarks = Remarks.Substring(0, Remarks.Length - 2);
            }
            Remarks = Remarks + ";";
            // Closing here ends the dialog once the results are set.
            base.Close();
        }
    }
}
