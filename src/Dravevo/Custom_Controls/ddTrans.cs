/*
 * A hidden dropdown offering a fixed two-entry transaction list chosen by TransactonType.
 * SetDropDown builds an in-memory table with a name column and a signed code column, binds it, and
 * hides the code column so only the names show. TransactonType must be set before SetDropDown
 * runs, and any value other than 'S' or 'P' gives an empty list.
 */
using System.ComponentModel;
using System.Data;
using C1.Win.C1TrueDBGrid;
using VelveMex;
using Dravevo.CommonUI;
using SystemClass;

namespace Dravevo.Custom_Controls
{
    public class ddTrans : SwilDropDown
    {
        /// <summary>
        /// 'S' yields "Invoice/Dr Note" (-1) and "Credit Note" (-2); 'P' yields "Invoice/Cr Note"
        /// (-4) and "Debit Note" (-3).
        /// </summary>
        public char TransactonType;

        private System.ComponentModel.IContainer components;
        public ddTrans()
        {
            InitializeComponent();
            this.Name = "ddTrans";
            this.Size = new System.Drawing.Size(124, 118);
            Visible = false;
        }

        public override void SetDropDown()
        {

            BrironexDataTable dtTran = new BrironexDataTable();
            dtTran.TableName = "Transaction";
            dtTran.Columns.Add("TranName");
            dtTran.Columns.Add("TranValue");
            DataRow dr = dtTran.NewRow(); ;
            if (TransactonType == 'S')
            {
                dr = dtTran.NewRow();
                dr["TranName"] = "Invoice/Dr Note";
                dr["TranValue"] = "-1";
                dtTran.Rows.Add(dr);

                dr = dtTran.NewRow();
                dr["TranName"] = "Credit Note";
                dr["TranValue"] = "-2";
                dtTran.Rows.Add(dr);
            }
            else if (TransactonType == 'P')
            {
                dr = dtTran.NewRow();
                dr["TranName"] = "Invoice/Cr Note";
                dr["TranValue"] = "-4";
                dtTran.Rows.Add(dr);
                dr = dtTran.NewRow();
                dr["TranName"] = "Debit Note";
                dr["TranValue"] = "-3";
                dtTran.Rows.Add(dr);
            }

            DataSource = dtTran;

            DisplayMember = "TranName";
            ValueMember = "TranValue";
            // With value translation on, the list shows TranName while the bound value is
            // TranValue, so picking "Credit Note" yields "-2".
            ValueTranslate = true;
            ExtendRightColumn = true;

            // The code column is found by its data field name, not by its position.
            for (int i = 0; i < DisplayColumns.Count; i++)
            {
                if (DisplayColumns[i].DataColumn.DataField == "TranValue")
                {
                    DisplayColumns[i].Visible = false;
                }
            }
        }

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
            components = new System.ComponentModel.Container();
        }
    }
}
