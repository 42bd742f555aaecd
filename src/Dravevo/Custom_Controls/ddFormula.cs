/*
 * Supplies a drop-down of four formula choices with codes 0 to 3, one of them labelled with the
 * home currency name. AddItems builds the table into dsFormula only once and keeps it there.
 * SetDropDown then binds that table, hides the code column and translates stored codes into their
 * labels.
 */
using System.Data;
using System.Windows.Forms;
using ZenroLor;
using VelveMex;
using System.Drawing;
using SystemClass;

namespace Dravevo.Custom_Controls
{
    [ToolboxBitmap(typeof(cboBranch), "combo.ico")]
    public class ddFormula : SwilDropDown
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the one formula table for this control's lifetime, so it is built on the first
        /// SetDropDown call only.
        /// </summary>
        BrironexDataSet dsFormula = new BrironexDataSet();
        public ddFormula()
            : base()
        {
            InitializeComponent();
            this.Name = "ddFormula";
            this.Size = new System.Drawing.Size(124, 118);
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
        private void AddItems()
        {
            // Later calls find the table already present and reuse it unchanged.
            if (dsFormula.Tables.Count == 0)
            {
                BrironexDataTable dt = new BrironexDataTable();
                dt.TableName = "Formula";
                // Untyped columns default to string, so the codes 0 to 3 are stored as the text
                // "0" to "3".
                dt.Columns.Add("FormulaDef");
                dt.Columns.Add("Formula");
                DataRow row = dt.NewRow();
                row = dt.NewRow();
                row["FormulaDef"] = "% of Basic";
                row["Formula"] = 0;
                dt.Rows.Add(row);
                row = dt.NewRow();
                // The currency label is read once, when the table is first built.
                row["FormulaDef"] = General.gblstrHomeCurrencyName;
                row["Formula"] = 1;
                dt.Rows.Add(row);
                row = dt.NewRow();
                row["FormulaDef"] = "% of Gross";
                row["Formula"] = 2;
                dt.Rows.Add(row);
                row = dt.NewRow();
                row["FormulaDef"] = "% of CTC";
                row["Formula"] = 3;
                dt.Rows.Add(row);
                dsFormula.Tables.Add(dt);
            }
        }
        public override void SetDropDown()
        {
            AddItems();
            DataSource = dsFormula.Tables[0];
            // A value of -1 is passed for the caption height.
            ColumnCaptionHeight = -1;
            DisplayColumns["Formula"].Visible = false;
            DisplayMember = "FormulaDef";
            ValueMember = "Formula";
            // With translation on, a stored code such as 2 is shown as "% of Gross".
            ValueTranslate = true;
            FillOnKeyPress = false;
        }
    }
}
