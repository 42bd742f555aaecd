using System.Data;
using VelveMex;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Fixed list of the comparisons a salary head's criteria makes between the gross salary and
    /// its criteria value, in the codes the monthly salary checks them by (blMonthlySalary
    /// IsCheckCriteria): &lt; 0, &gt; 1, &lt;= 2, &gt;= 3, = 4, &lt;&gt; 5. The cell stores Type and
    /// shows TypeDef, as ddType does.
    /// </summary>
    public class ddValue : SwilDropDown
    {
        private System.ComponentModel.IContainer components;

        BrironexDataSet dsValue;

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
        }

        public ddValue()
        {
            InitializeComponent();
            this.Name = "ddValue";
            this.Size = new System.Drawing.Size(124, 118);
        }

        private void AddItems()
        {
            dsValue = new BrironexDataSet();

            BrironexDataTable dtValue = new BrironexDataTable();
            dtValue.TableName = "Value";
            dtValue.Columns.Add("TypeDef");
            dtValue.Columns.Add("Type");

            string[] strComparisons = { "<", ">", "<=", ">=", "=", "<>" };
            for (int i = 0; i < strComparisons.Length; i++)
            {
                DataRow dr = dtValue.NewRow();
                dr["TypeDef"] = strComparisons[i];
                dr["Type"] = i;
                dtValue.Rows.Add(dr);
            }

            dsValue.Tables.Add(dtValue);
        }

        public override void SetDropDown()
        {
            AddItems();

            DataSource = dsValue.Tables[0];
            ColumnCaptionHeight = -1;
            DisplayColumns["Type"].Visible = false;
            DisplayMember = "TypeDef";
            ValueMember = "Type";
            ValueTranslate = true;
            FillOnKeyPress = false;
        }
    }
}
