/*
 * Drop-down for account group types, built entirely in memory. Three rows pair a description with
 * a one-letter code (B, P and T), and SetDropDown binds that table, shows the description and
 * stores the code.
 */
using ZenroLor;
using System.Data;
using VelveMex;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    public class ddAccGrpType : SwilDropDown
    {
        private IContainer components;

        /// <summary>
        /// Replaced by a new DataSet on every SetDropDown call.
        /// </summary>
        private BrironexDataSet dsAccGrpType;

        public ddAccGrpType()
        {
            InitializeComponent();

            this.Name = "ddMasterAcctGrpType";
            this.Size = new System.Drawing.Size(124, 118);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        private void AddItems()
        {
            // The table is rebuilt from scratch each time, so repeated calls do not add duplicate
            // rows.
            dsAccGrpType = new BrironexDataSet();
            BrironexDataTable dt = new BrironexDataTable();

            dt.TableName = "AccGrpType";
            dt.Columns.Add("GroupTypeDef");
            dt.Columns.Add("GroupType");
            DataRow dr = dt.NewRow();

            dr = dt.NewRow();

            dr["GroupTypeDef"] = "Balance Sheet";
            dr["GroupType"] = "B";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["GroupTypeDef"] = "Profit & Loss";
            dr["GroupType"] = "P";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["GroupTypeDef"] = "Trading";
            dr["GroupType"] = "T";
            dt.Rows.Add(dr);

            dsAccGrpType.Tables.Add(dt);
           

        }
        public override void SetDropDown()
        {
            AddItems();

            // The only table in the set is the AccGrpType table built in AddItems.
            this.DataSource = dsAccGrpType.Tables[0];
            this.ColumnCaptionHeight = -1;

            // The code column stays hidden, so users see and pick by description only.
            this.DisplayColumns["GroupType"].Visible = false;

            this.DisplayMember = "GroupTypeDef";
            this.ValueMember = "GroupType";
            // Lets a stored letter such as "P" be shown as "Profit & Loss".
            this.ValueTranslate = true;
            this.FillOnKeyPress = false;
        }

    }
}
