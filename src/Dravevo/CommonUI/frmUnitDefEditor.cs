/*
 * A borderless one-row grid form where the user types three numeric factors into a unit-definition
 * formula of the form "Unit = Input1 Unit1 X Input2 Unit2 X Input3 Unit3 X Constant1 / Constant2".
 * The constructor builds and binds the table and locks every cell except the three inputs.
 * Pressing Escape runs GridKeyUpDown, which stores the computed quantity in TotalQty and a
 * readable formula in Remarks, then closes the form. Callers read those two public fields after
 * the form closes.
 */
using System;
using GeneralClass;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using ZenroLor;
using VelveMex;
using wsTrekkerWinServices;
using C1.Win.C1TrueDBGrid;

namespace Dravevo.CommonUI
{
    public class frmUnitDefEditor : Dravevo.Custom_Controls.BrironexForm
    {
        private IContainer components = null;
        public BrironexTrueDbGrid dgUnit;
        private wsUnitDef objwsUnitdef = new wsUnitDef();
        /// <summary>
        /// Formula text built on Escape. For example, unit "Box" with inputs 2 A, 3 B and 4 C and
        /// both constants 1 gives "UD: Box = 2 A * 3 B * 4 C;".
        /// </summary>
        public string Remarks = "";
        /// <summary>
        /// Product of the three inputs and Constant1, divided by Constant2. It is set on Escape.
        /// </summary>
        public decimal TotalQty;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUnitDefEditor));
            this.dgUnit = new ZenroLor.BrironexTrueDbGrid();
            ((System.ComponentModel.ISupportInitialize)(this.dgUnit)).BeginInit();
            this.SuspendLayout();
            // 
            // dgUnit
            // 
            this.dgUnit.AllowAddNew = true;
            this.dgUnit.AllowColMove = false;
            this.dgUnit.AllowDelete = true;
            this.dgUnit.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.dgUnit.ColumnHeaders = false;
            this.dgUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgUnit.GroupByCaption = "Drag a column header here to group by that column";
            this.dgUnit.Images.Add(((System.Drawing.Image)(resources.GetObject("dgUnit.Images"))));
            this.dgUnit.Location = new System.Drawing.Point(0, 0);
            this.dgUnit.Name = "dgUnit";
            this.dgUnit.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgUnit.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgUnit.PreviewInfo.ZoomFactor = 75;
            this.dgUnit.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgUnit.PrintInfo.PageSettings")));
            this.dgUnit.RecordSelectors = false;
            this.dgUnit.Size = new System.Drawing.Size(686, 18);
            this.dgUnit.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
            this.dgUnit.TabIndex = 0;
            this.dgUnit.Text = "swilTrueDbGrid1";
            this.dgUnit.WrapCellPointer = true;
            this.dgUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgUnit_KeyDown);
            this.dgUnit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgUnit_KeyUp);
            this.dgUnit.PropBag = resources.GetString("dgUnit.PropBag");
            // 
            // frmUnitDefEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(686, 18);
            this.Controls.Add(this.dgUnit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmUnitDefEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Unit Deifinition Editor";
            ((System.ComponentModel.ISupportInitialize)(this.dgUnit)).EndInit();
            this.ResumeLayout(false);
        }

        public frmUnitDefEditor()
        {
            InitializeComponent();

            // The Equal, Mul and Div columns only hold operator symbols, so the grid reads as a
            // formula across one row.
            DataSet dsUnit = new DataSet();
            DataTable dtUnit = new DataTable();
            dtUnit.Columns.Add("Unit", typeof(System.String));
            dtUnit.Columns.Add("Equal", typeof(System.String));
            dtUnit.Columns.Add("Input1", typeof(System.Decimal));
            dtUnit.Columns.Add("Unit1", typeof(System.String));
            dtUnit.Columns.Add("Mul1", typeof(System.String));
            dtUnit.Columns.Add("Input2", typeof(System.Decimal));
            dtUnit.Columns.Add("Unit2", typeof(System.String));
            dtUnit.Columns.Add("Mul2", typeof(System.String));
            dtUnit.Columns.Add("Input3", typeof(System.Decimal));
            dtUnit.Columns.Add("Unit3", typeof(System.String));
            dtUnit.Columns.Add("Mul3", typeof(System.String));
            dtUnit.Columns.Add("Constant1", typeof(System.Decimal));
            dtUnit.Columns.Add("Div", typeof(System.String));
            dtUnit.Columns.Add("Constant2", typeof(System.String));
            dsUnit.Tables.Add(dtUnit);
            // The single row gets only the operator symbols here. The unit names and constants are
            // left unset by this constructor.
            DataRow drUnit = dtUnit.NewRow();
            drUnit["Equal"] = "=";
            drUnit["Mul1"] = "X";
            drUnit["Mul2"] = "X";
            drUnit["Mul3"] = "X";
            drUnit["Div"] = "/";
            dtUnit.Rows.Add(drUnit);
            this.dgUnit.SetDataBinding(dsUnit, dsUnit.Tables[0].TableName, true);
            // Every column except Input1, Input2 and Input3 is locked, so the user can edit only
            // the three numeric factors.
            this.dgUnit.Splits[0].DisplayColumns["Unit"].Locked = true;
            this.dgUnit.Splits[0].DisplayColumns["Equal"].Locked = true;
            this.dgUnit.Splits[0].DisplayColumns["Unit1"].Locked = true;
            this.dgUnit.Splits[0].DisplayColumns["Unit2"].Locked = true;
            this.dgUnit.Splits[0].DisplayColumns["Unit3"].Locked = true;
            this.dgUnit.Splits[0].DisplayColumns["Mul1"].Locked = true;
            this.dgUnit.Splits[0].DisplayColumns["Mul2"].Locked = true;
            this.dgUnit.Splits[0].DisplayColumns["Mul3"].Locked = true;
            this.dgUnit.Splits[0].DisplayColumns["Div"].Locked = true;
            this.dgUnit.Splits[0].DisplayColumns["Constant1"].Locked = true;
            this.dgUnit.Splits[0].DisplayColumns["Constant2"].Locked = true;
            UIGeneral.SetGridColProperties(dgUnit);
            // Adding and deleting rows is turned off so the grid keeps exactly the one seeded row.
            dgUnit.AllowAddNew = false;
            dgUnit.AllowDelete = false;
        }

        private void dgUnit_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                GridKeyUpDown();
            }
        }

        private void dgUnit_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                GridKeyUpDown();
            }
        }

        private void GridKeyUpDown()
        {
            // This commits the cell being edited, so the Value reads below see the number just
            // typed rather than the previous one.
            dgUnit.UpdateData();
            string strUnit = dgUnit.Columns["Unit"].Value.ToString();
            string strUnit1 = dgUnit.Columns["Unit1"].Value.ToString();
            string strUnit2 = dgUnit.Columns["Unit2"].Value.ToString();
            string strUnit3 = dgUnit.Columns["Unit3"].Value.ToString();

            decimal inputRate = SwilConvert.ToDecimal(dgUnit.Columns["Input1"].Value);
            decimal inputRate2 = SwilConvert.ToDecimal(dgUnit.Columns["Input2"].Value);
            decimal inputRate3 = SwilConvert.ToDecimal(dgUnit.Columns["Input3"].Value);
            decimal inputConstant1 = SwilConvert.ToDecimal(dgUnit.Columns["Constant1"].Value);
            decimal inputConstant2 = SwilConvert.ToDecimal(dgUnit.Columns["Constant2"].Value);

            // With inputs 2, 3 and 4 and constants 5 and 2, this gives 2*3*4*5/2 = 60.
            TotalQty = (((inputRate * inputRate2) * inputRate3) * inputConstant1) / inputConstant2;
            this.Remarks = "UD: " + strUnit + " = ";

            // A factor is written to Remarks only when its unit name is non-blank. TotalQty above
            // still multiplies all three inputs.
            if (strUnit1.Trim().Length > 0)
            {
                this.Remarks = this.Remarks + inputRate + " " + strUnit1 + " * ";
            }
            if (strUnit2.Trim().Length > 0)
            {
                this.Remarks = this.Remarks + inputRate2 + " " + strUnit2 + " * ";
            }
            if (strUnit3.Trim().Length > 0)
            {
                this.Remarks = this.Remarks + inputRate3 + " " + strUnit3 + " * ";
            }

            // The constant part is written only when either constant differs from 1. Constant2 is
            // shown only when it is not 1, as in "... * 5 / 2".
            if (inputConstant1 != 1 || inputConstant2 != 1)
            {
                if (inputConstant2 != 1)
                {
                    this.Remarks = this.Remarks + inputConstant1 + " / " + inputConstant2;
                }
                else
                {
                    this.Remarks = this.Remarks + inputConstant1;
                }
            }
            else if (this.Remarks.Substring(this.Remarks.Length - 2, 2) == "* ")
            {
                // When both constants are 1, the trailing "* " left by the last factor is removed.
                // If no unit names were filled in, Remarks ends in "= " and is left as it is.
                this.Remarks = this.Remarks.Substring(0, this.Remarks.Length - 2);
            }

            this.Remarks = this.Remarks + ";";

            // The form closes right after the fields are set, so the caller can read TotalQty and
            // Remarks.
            this.Close();
        }
    }
}
