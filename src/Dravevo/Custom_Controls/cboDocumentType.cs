/*
 * Combo box of document types whose entries depend on TranAlias: "SORD", "SINV" and "PINV" each
 * give a fixed set of name and one-letter code pairs, added by hand rather than from a data
 * source. SetDropDown fills the list, shows the name and uses the letter as the value, so
 * TranAlias must be set before it runs.
 */
using ZenroLor;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    public class cboDocumentType:BrironexComboBox
    {
        private IContainer components;

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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

        #endregion

        public string TranAlias = "SORD"; //SINV

        public cboDocumentType(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            this.SetProperties(x, y, width, height, Name,TabIndex, TabStop);
        }
       
        private void AddItems()
        {
            // Items are added only while no data source is bound; a bound list is left as it is,
            // though the column setup in SetDropDown still runs.
            if (this.DataSource == null)
            {
                this.DataMode = C1.Win.C1List.DataModeEnum.AddItem;
                // Clearing first means a second call with a changed TranAlias replaces the list
                // instead of appending to it; an unknown alias leaves the list empty.
                this.ClearItems();
                if (TranAlias == "SORD")
                {
                    // Each string holds two columns split at ';', the name and the code:
                    // "Quotation;Q" gives display "Quotation" and value "Q".
                    this.AddItem("Sales Order;O");
                    this.AddItem("Quotation;Q");
                    this.AddItem("Standing Order;S");
                    this.AddItem("Performa Invoice;P");
                }
                else if (TranAlias == "SINV")
                {
                    this.AddItem("Sales Invoice;B");
                    this.AddItem("Branch Transfer;T");
                    this.AddItem("Sample Distribution;M");
                }
                else if (TranAlias == "PINV")
                {
                    this.AddItem("Purchase Invoice;B");
                    this.AddItem("Branch Transfer;T");
                    this.AddItem("Sample Distribution;M");
                }

                // The values are letters, not numbers.
                this.SelectedValueIsInt = false;
                this.AfterSetDropDown();
            }
        }

        public override void SetDropDown()
        {
            AddItems();
            this.DisplayMember = this.Splits[0].DisplayColumns[0].Name;
            this.ValueMember = this.Splits[0].DisplayColumns[1].Name;

            this.Splits[0].DisplayColumns[1].Visible = false;

            this.ColumnHeaders = false;
        }

    }
}
