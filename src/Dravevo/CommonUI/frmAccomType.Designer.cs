namespace Dravevo.CommonUI
{
    public partial class frmAccomType
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenroLor.BrironexTextBox txtAlias;
        private ZenroLor.BrironexLabel lblAlias;
        private ZenroLor.BrironexTextBox txtDescription;
        private ZenroLor.BrironexLabel lblDescription;
        private ZenroLor.BrironexButton btnAlias;
        private ZenroLor.BrironexTextBox txtRateHikeBy;
        private ZenroLor.BrironexLabel lblRateHikeBy;
        private ZenroLor.BrironexTextBox txtNoOfAccom;
        private ZenroLor.BrironexLabel lblNoOfAccom;
        private ZenroLor.BrironexGroupBox gbGenerateAccom;
        private ZenroLor.BrironexTextBox txtTo;
        private ZenroLor.BrironexLabel lblTo;
        private ZenroLor.BrironexTextBox txtFrom;
        private ZenroLor.BrironexLabel lblFrom;
        private ZenroLor.BrironexTextBox txtPrifix;
        private ZenroLor.BrironexLabel lblPrifix;
        private ZenroLor.BrironexTrueDbGridNew dgAccommodation;
        private ZenroLor.BrironexTextBox txtRoundOfFactor;
        private ZenroLor.BrironexLabel lblRoundOfFactor;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ClientSize = new System.Drawing.Size(490, 618);
            this.hlpBase.SetHelpTopic(this, (C1.Win.C1DynamicHelp.MapItem)null);
            this.Name = "frmAccomType";
            this.Text = "Accommodation Type";

        }

        #endregion
    }
}
