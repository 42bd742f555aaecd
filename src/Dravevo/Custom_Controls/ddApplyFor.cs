/*
 * SetDropDown first calls AddItems, which builds a new data set holding one two-row table, and
 * then binds that table. Binding shows ApplyDef, stores Apply and translates stored codes into
 * names. Because dsApplyFor is null until AddItems has run, SetDropDown keeps the two calls in
 * that order.
 */
using System;
using System.Data;
using System.Drawing;
using VelveMex;
namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Drop-down of the transactions a promotion applies during (PromotionMaster's
    /// PromotionDuringToDisplay column): Sales 'S' or Purchase 'P', the codes blSalesPromotion and
    /// the promotion screens compare. The cell stores Apply and shows ApplyDef.
    /// </summary>
    [ToolboxBitmap(typeof(ddApplyFor), "combo.ico")]
    public class ddApplyFor : SwilDropDown
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Assigned only in AddItems and replaced on every SetDropDown call.
        /// </summary>
        BrironexDataSet dsApplyFor;
        public ddApplyFor()
        {
            InitializeComponent();
            this.Name = "ddApplyFor";
            this.Size = new System.Drawing.Size(124, 118);
        }
        private void AddItems()
        {
            dsApplyFor = new BrironexDataSet();
            BrironexDataTable dtApplyFor = new BrironexDataTable();
            dtApplyFor.TableName = "ApplyFor";
            // Columns added without a type default to string, so the chars 'S' and 'P' are stored
            // as one-letter strings.
            dtApplyFor.Columns.Add("ApplyDef");
            dtApplyFor.Columns.Add("Apply");
            DataRow dr;
            dr = dtApplyFor.NewRow();
            dr["ApplyDef"] = "Sales";
            dr["Apply"] = 'S';
            dtApplyFor.Rows.Add(dr);
            dr = dtApplyFor.NewRow();
            dr["ApplyDef"] = "Purchase";
            dr["Apply"] = 'P';
            dtApplyFor.Rows.Add(dr);
            dsApplyFor.Tables.Add(dtApplyFor);
        }
        public override void SetDropDown()
        {
            AddItems();
            DataSource = dsApplyFor.Tables[0];
            ColumnCaptionHeight = -1;
            // Hides the code column, so only Sales and Purchase appear in the list.
            DisplayColumns["Apply"].Visible = false;
            DisplayMember = "ApplyDef";
            ValueMember = "Apply";
            // A cell holding 'S' or 'P' shows Sales or Purchase.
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
            this.components = new System.ComponentModel.Container();
        }
    }
}
