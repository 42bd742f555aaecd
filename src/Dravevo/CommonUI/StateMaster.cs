/*
 * Builds the state edit form on top of frmBaseFormView. The constructor runs InitializeComponent
 * and then CreateControls, which attaches a wsState object and its dataset to the base form's
 * shared fields, points bsBase at the State_Mas table, and creates the state, capital, country and
 * state-type fields inside gbBase. SetFormLoad then binds those fields to the current row, so it
 * depends on CreateControls having run first.
 */
using System.Windows.Forms;

using ZenroLor;

using wsTrekkerWinServices;

namespace Dravevo.CommonUI
{
    public partial class StateMaster : Base.frmBaseFormView
    {
        public override void CreateControls()
        {
            // The service object supplies the dataset and UniqueColumn, so both must be read after
            // it is created. dsBase and dsState refer to the same dataset.
            objwsBase = new wsState();
            this.dsBase = this.dsState = ((wsState)this.objwsBase).dsState;
            this.UniqueColumn = ((wsMaster)this.objwsBase).UniqueColumn;
            // Every binding added in SetFormLoad goes through bsBase, so they all read and write
            // State_Mas rows.
            this.bsBase.DataSource = this.dsState.State_Mas;

            // Dispose in the designer file disposes this container, and the labels created below
            // are given it.
            this.components = new System.ComponentModel.Container();
            // Moves gbBase to the front of the form's z-order.
            this.Controls.SetChildIndex(this.gbBase, 0);

            this.lblStateMan = new BrironexLabel(this.components, 65, 47, "lblStateMan", true);
            this.lblState = new BrironexLabel(this.components, 75, 50, 85, 25, "State", "lblState");
            this.txtState = new BrironexTextBox(165, 50, 200, 22, "txtState", 1, false);
            // Limits typing to 50 characters; txtCapital has the same limit.
            this.txtState.MaxLength = 50;

            this.lblCapital = new BrironexLabel(this.components, 75, 85, 85, 25, "Capital", "lblCapital");
            this.txtCapital = new BrironexTextBox(165, 85, 200, 22, "txtCapital", 2, false);
            this.txtCapital.MaxLength = 50;

            this.lblCountryMan = new BrironexLabel(this.components, 65, 117, "lblCountryMan", true);
            this.lblCountry = new BrironexLabel(this.components, 75, 120, 85, 25, "Country", "lblCountry");
            this.cboCountry = new Custom_Controls.cboCountry(165, 120, 200, 22, "cboCountry", 3, true);

            this.lblStateType = new BrironexLabel(this.components, 75, 155, 85, 25, "State Type", "lblStateType");
            this.cboStateType = new Custom_Controls.cboStateType(165, 155, 200, 22, "cboStateType", 4, true);

            this.gbBase.Controls.Add(this.lblStateMan);
            this.gbBase.Controls.Add(this.lblState);
            this.gbBase.Controls.Add(this.txtState);
            this.gbBase.Controls.Add(this.lblCapital);
            this.gbBase.Controls.Add(this.txtCapital);
            this.gbBase.Controls.Add(this.lblCountryMan);
            this.gbBase.Controls.Add(this.lblCountry);
            this.gbBase.Controls.Add(this.cboCountry);
            this.gbBase.Controls.Add(this.lblStateType);
            this.gbBase.Controls.Add(this.cboStateType);
        }

        public override void SetFormLoad()
        {
            // The lists are filled before the SelectedValue bindings below are added, so the
            // combos hold items when the current row's value is first applied.
            this.cboStateType.SetDropDown();
            this.cboCountry.SetDropDown();

            // OnPropertyChanged writes each change straight into the row instead of waiting for
            // validation. The last argument, the null value "", is shown when a field is DBNull.
            this.cboStateType.DataBindings.Add(new Binding("SelectedValue", this.bsBase, "Type", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboCountry.DataBindings.Add(new Binding("SelectedValue", this.bsBase, "FKCountryID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtState.DataBindings.Add(new Binding("Text", this.bsBase, "State", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtCapital.DataBindings.Add(new Binding("Text", this.bsBase, "Capital", false, DataSourceUpdateMode.OnPropertyChanged, ""));

            // On load, focus goes to the first field, the state name.
            this.FirstControlToFocused = this.txtState;
        }
    }
}
