/*
 * Edits three extra tax lines (description, rate, applied-on and posting account) on the caller's
 * tax master record by binding controls to the caller's BindingSource. Save and Cancel are hidden,
 * so Return Back is the only exit. Each edit is written to the source as soon as a control's value
 * changes.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Report;
using VelveMex;
using VelveMex.DataSets;
using Dravevo.Custom_Controls;

namespace Dravevo.CommonUI
{
    public partial class frmTaxMasterExtra : Dravevo.Base.frmPopupBase
    {
        #region Variable
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the controls only. No data is bound, so the fields start empty apart from the
        /// designer defaults.
        /// </summary>
        public frmTaxMasterExtra()
        {
            InitializeComponent();
        }

        public frmTaxMasterExtra(BindingSource bsBase,string Caption)
        {
            InitializeComponent();

            this.Text = Caption;

            btnReturnBack.Visible = true;
            btnSave.Visible = false;
            btnCancel.Visible = false;
                      
            // The cast throws if the source is not a dtTaxMaster. The table must also hold at
            // least one row, because only row 0's account IDs are read.
            drTaxMaster FirstRow = ((dtTaxMaster)bsBase.DataSource)[0];

            // Each account dropdown is loaded using the ID stored on that row. This happens before
            // the SelectedValue bindings below are attached.
            cboAddSCAccount1.SetDropDownByID(FirstRow.FKAdSCPostAccID1);
            cboAddSCAccount2.SetDropDownByID(FirstRow.FKAdSCPostAccID2);
            cboAddSCAccount3.SetDropDownByID(FirstRow.FKAdSCPostAccID3);

            cboAddSCAppOn1.SetDropDown();
            cboAddSCAppOn2.SetDropDown();
            cboAddSCAppOn3.SetDropDown();

            txtAddSCTaxDesc1.Focus();

            // OnPropertyChanged writes each change into bsBase's current item at once. A null or
            // DBNull field shows as the empty string.
            txtAddSCTaxDesc1.DataBindings.Add("Text", bsBase, "AdSCDescription1", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtAddSCTaxDesc2.DataBindings.Add("Text", bsBase, "AdSCDescription2", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtAddSCTaxDesc3.DataBindings.Add("Text", bsBase, "AdSCDescription3", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtAddSCTaxRate1.DataBindings.Add("Text", bsBase, "AdSCRate1", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtAddSCTaxRate2.DataBindings.Add("Text", bsBase, "AdSCRate2", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtAddSCTaxRate3.DataBindings.Add("Text", bsBase, "AdSCRate3", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboAddSCAppOn1.DataBindings.Add("SelectedValue", bsBase, "AdSCAppliedOn1", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboAddSCAppOn2.DataBindings.Add("SelectedValue", bsBase, "AdSCAppliedOn2", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboAddSCAppOn3.DataBindings.Add("SelectedValue", bsBase, "AdSCAppliedOn3", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboAddSCAccount1.DataBindings.Add("SelectedValue", bsBase, "FKAdSCPostAccID1", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboAddSCAccount2.DataBindings.Add("SelectedValue", bsBase, "FKAdSCPostAccID2", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboAddSCAccount3.DataBindings.Add("SelectedValue", bsBase, "FKAdSCPostAccID3", false, DataSourceUpdateMode.OnPropertyChanged, "");
        }
        #endregion

        #region Events
        /// <summary>
        /// Only closes the form. There is no separate save step, so edits already written to bsBase
        /// stay there.
        /// </summary>
        private void btnReturnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }      
        #endregion        
    }
}
