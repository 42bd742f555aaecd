/*
 * Builds a grid that fills its parent, with its EntryNo column tied to an advance-adjustment
 * drop-down. The constructor sets EntryNo as the reference field. SetDefaultSettings must be
 * called once the grid's columns exist, because it looks up EntryNo by name. It then attaches the
 * given drop-down, turns on column footers and turns off layout saving.
 */
using ZenroLor;
using System.Windows.Forms;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    public class dgAdvanceAdj : BrironexTrueDbGridNew
    {
        private System.ComponentModel.IContainer components;
        ddAdvanceAdj ddAdvanceAdj;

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

        public dgAdvanceAdj():base()
        {
            InitializeComponent();
            this.Name = "dgAdvAdj";
            this.Dock = DockStyle.Fill;
            RefField = "EntryNo";
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        public void SetDefaultSettings(ddAdvanceAdj ddAdvanceAdj)
        {
            this.ddAdvanceAdj = ddAdvanceAdj;
  
            this.Splits[0].DisplayColumns["EntryNo"].AutoComplete = true;
            this.Splits[0].DisplayColumns["EntryNo"].AutoDropDown = true;
            this.Splits[0].DisplayColumns["EntryNo"].DropDownList = false;
            // The drop-down is kept in a field and also attached as the column's drop-down, so
            // both refer to the same instance.
            this.Columns["EntryNo"].DropDown = this.ddAdvanceAdj;
            this.ColumnFooters = true;
            RefField = "EntryNo";
            this.IsSaveLayout = false;
        } 
    }
}
