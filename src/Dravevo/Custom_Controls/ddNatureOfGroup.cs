using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using VelveMex;

namespace Dravevo.Custom_Controls
{
    public class ddNatureOfGroup : ZenroLor.BrironexDropDown
    {
        BrironexDataSet dsNatureOfGroup;
        private System.ComponentModel.IContainer components;

        public ddNatureOfGroup()
        {
            InitializeComponent();

            this.Name = "ddNatureOfGroup";
            this.Size = new System.Drawing.Size(124, 118);
        }

        /// <summary>
        /// Each call creates a new dataset and table and replaces the field, so calling SetDropDown
        /// again rebuilds the list instead of adding duplicate rows.
        /// </summary>
        private void AddItems()
        {
            //New Dataset For NatureOfGroup
            dsNatureOfGroup = new BrironexDataSet();
            // New Definition For Data Table
            BrironexDataTable dtNatureOfGroup = new BrironexDataTable();
            // Name The Table That To Be Load
            dtNatureOfGroup.TableName = "NatureOfGroup";
            // The column names must match DisplayMember and ValueMember in SetDropDown and the
            // table lookup there.
            dtNatureOfGroup.Columns.Add("NatureDesc");
            dtNatureOfGroup.Columns.Add("NatureOfGroup");

            //New Data Row For Table
            System.Data.DataRow drNatureOfGroup = dtNatureOfGroup.NewRow();
            drNatureOfGroup = dtNatureOfGroup.NewRow();
            //Assign Value
            drNatureOfGroup["NatureDesc"] = "Assests";
            drNatureOfGroup["NatureOfGroup"] = "A";
            //Add Row To Table
            dtNatureOfGroup.Rows.Add(drNatureOfGroup);
            drNatureOfGroup = dtNatureOfGroup.NewRow();
            drNatureOfGroup["NatureDesc"] = "Liabilities";
            drNatureOfGroup["NatureOfGroup"] = "L";
            dtNatureOfGroup.Rows.Add(drNatureOfGroup);
            drNatureOfGroup = dtNatureOfGroup.NewRow();
            drNatureOfGroup["NatureDesc"] = "Income";
            drNatureOfGroup["NatureOfGroup"] = "I";
            dtNatureOfGroup.Rows.Add(drNatureOfGroup);
            drNatureOfGroup = dtNatureOfGroup.NewRow();
            drNatureOfGroup["NatureDesc"] = "Expenses";
            drNatureOfGroup["NatureOfGroup"] = "E";
            dtNatureOfGroup.Rows.Add(drNatureOfGroup);
            // The table is added under the name "NatureOfGroup", which SetDropDown uses to find
            // it.
            dsNatureOfGroup.Tables.Add(dtNatureOfGroup);


        }

        /// <summary>
        /// AddItems must run first, because the DataSource line reads the dataset it creates.
        /// </summary>
        public override void SetDropDown()
        {
            AddItems();
            DataSource = dsNatureOfGroup.Tables["NatureOfGroup"];
            ColumnCaptionHeight = -1;
            // The code column is hidden, and ValueTranslate shows the stored code as its
            // description, so a value of "I" is displayed as "Income". FillOnKeyPress is turned
            // off for this fixed list.
            DisplayColumns["NatureOfGroup"].Visible = false;
            DisplayMember = "NatureDesc";
            ValueMember = "NatureOfGroup";
            ValueTranslate = true;
            FillOnKeyPress = false;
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
