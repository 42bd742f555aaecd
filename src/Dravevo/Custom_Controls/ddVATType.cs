/*
 * Drop-down offering a fixed set of three VAT entry types, built in memory rather than loaded from
 * a service. SetDropDown binds a two-column table that shows the Type text and returns the short
 * code as its value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dravevo.Custom_Controls;

namespace Dravevo.Custom_Controls
{
    public class ddVATType : SwilDropDown
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();            
        }

        #endregion designer code
        public ddVATType()
        {
            this.Name = "ddVATType";
            InitializeComponent();
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }
        /// <summary>
        /// Builds a new table on each call, so calling it again rebinds the control rather than
        /// adding rows.
        /// </summary>
        public override void SetDropDown()
        {
            DataTable dt = new DataTable(); 
            dt.Columns.Add("Type",typeof(string));
            dt.Columns.Add("Value", typeof(string));

            DataRow dr = dt.NewRow();
            dr["Type"] = "Purchase Of Capital Goods";
            dr["Value"] = "CG";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Type"] = "Input Credit Brought Forward";
            dr["Value"] = "IC";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["Type"] = "Input Credit Opening Stock";
            dr["Value"] = "OS";
            dt.Rows.Add(dr);

            this.DataSource = dt;
            this.DisplayMember = "Type";
            this.ValueMember = "Value";
            this.DisplayColumns["Type"].Visible = true;
            // Value stays hidden so users pick by description while ValueMember returns the code;
            // for example, choosing Input Credit Opening Stock yields OS.
            this.DisplayColumns["Value"].Visible = false;
            // Sizes the visible column to fit its descriptions.
            this.DisplayColumns["Type"].AutoSize();
        }
    }
}
