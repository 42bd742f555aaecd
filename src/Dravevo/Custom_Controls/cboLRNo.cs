/*
 * A combo box of LR numbers drawn from the sales-invoice transaction table, with an extra "All"
 * entry placed first.
 */
using System.Data;
using System.Windows.Forms;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    public class cboLRNo : ZenroLor.BrironexComboBox
    {

        #region "Windows Forms Designer generated code"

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

        //Required by the Designer
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

        #region "Constructor"

        public cboLRNo()
        {

            //This call is required by the Windows Form Designer.
            InitializeComponent();

            //Add any initialization after the InitializeComponent() call

        }
        #endregion
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        public override void SetDropDown()
        {
            // FillCombo is given the table and column names, and the lines after it rely on
            // DataSource then being a DataTable, because the cast throws otherwise.
            UIGeneral.FillCombo(this, "tblSalesInv_Trn", "LRNo");
            // A new row whose LRNo ends up as the text "All" is inserted at index 0, so it shows
            // above every fetched number.
            DataRow dr=((DataTable)DataSource).NewRow(); 
            dr["LRNo"]=-1;
            dr["LRNo"]="All"; 
            ((DataTable)DataSource).Rows.InsertAt(dr, 0);
        }
    }
}
