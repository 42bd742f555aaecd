/*
 * Shows an accommodation master record: description, alias, type and a one-character status. The
 * constructor stores Tag and nUID and builds controls against the accommodation web service's
 * dataset. Text and combo fields are bound through the binding source to Accommodation_Mas. Status
 * has no binding. FillDataInControls turns row 0's Status into one of four radio buttons, and
 * FillDataTable writes the checked button back as a character. The alias button fetches a new
 * alias from the service.
 */
using System;
using System.Windows.Forms;

using wsTrekkerWinServices;
using GeneralClass;
using SystemClass;
using VelveMex;
using VelveMex.DataSets;
using C1.Win.C1Input;

namespace Dravevo.CommonUI
{
    public class frmAccommodation : Dravevo.Base.frmBaseFormView
    {
        private System.ComponentModel.IContainer components;
        dsAccommodation dsAccommodation;

        ZenroLor.BrironexTextBox txtDescription;
        ZenroLor.BrironexLabel lblDescription;
        ZenroLor.BrironexTextBox txtAlias;
        ZenroLor.BrironexLabel lblAlias;
        ZenroLor.BrironexButton btnAlias;
        ZenroLor.BrironexLabel lblType;
        ZenroLor.BrironexLabel lblStatus;
        Custom_Controls.cboAccomType cboAccomType;
        ZenroLor.BrironexRadioButton rbOccupied;
        ZenroLor.BrironexRadioButton rbVacant;
        ZenroLor.BrironexRadioButton rbBooked;
        ZenroLor.BrironexRadioButton rbDisContinuied;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The container is created here so that CreateControls, which runs after this, can pass it
        /// to the labels, radio buttons and the alias button.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ClientSize = new System.Drawing.Size(420, 370);
            this.Name = "frmAccommodation";
            this.Text = "Accommodation";
        }

        public frmAccommodation(object Tag, long nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }

        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsAccommodation();
            dsBase = dsAccommodation = ((wsTrekkerWinServices.wsAccommodation)objwsBase).dsAccommodation;
            UniqueColumn = ((wsTrekkerWinServices.wsAccommodation)objwsBase).UniqueColumn;
            bsBase.DataSource = dsAccommodation.Accommodation_Mas;

            lblDescription = new ZenroLor.BrironexLabel(components, 12, 30, 76, 16, "Description", "lblDescription");
            // Tab indexes run 1 to 7 across description, alias, alias button, type and the status
            // buttons. Booked and Discontinued both use 7.
            txtDescription = new ZenroLor.BrironexTextBox(97, 30, 317, 22, "txtDescription", 1, false);
            lblType = new ZenroLor.BrironexLabel(components, 12, 102, 40, 16, "Type", "lblType");
            cboAccomType = new Dravevo.Custom_Controls.cboAccomType(97, 102, 317, 22, "cboAccomType", 4, true);
            lblStatus = new ZenroLor.BrironexLabel(components, 12, 134, 45, 16, "Status", "lblStatus");
            rbVacant = new ZenroLor.BrironexRadioButton(components, 97, 134, 68, 20, "Vacant", "rbVacant", 5, true, false);
            rbOccupied = new ZenroLor.BrironexRadioButton(components, 185, 134, 84, 20, "Occupied", "rbOccupied", 6, true, false);
            rbBooked = new ZenroLor.BrironexRadioButton(components, 97, 168, 75, 20, "Booked", "rbBooked", 7, true, false);
            rbDisContinuied = new ZenroLor.BrironexRadioButton(components, 185, 168, 110, 20, "Discontinued", "rbDisContinuied", 7, true, false);

            // The alias row sits at y 70, between Description at 30 and Type at 102, matching its
            // tab index 2.
            txtAlias = new ZenroLor.BrironexTextBox(97, 70, 236, 22, "txtAlias", 2, false);
            lblAlias = new ZenroLor.BrironexLabel(components, 12, 70, 38, 16, "Alias", "lblAlias");
            btnAlias = new ZenroLor.BrironexButton(components, 335, 70, 80, 25, 3, true, "...", "btnAlias");
            btnAlias.Click += new EventHandler(btnAlias_Click);

            // The group box is moved to index 0 of the form's controls, the front of the z-order,
            // and then resized for the added rows.
            this.Controls.SetChildIndex(this.gbBase, 0);
            this.gbBase.Size = new System.Drawing.Size(420, 193);

            this.gbBase.Controls.Add(rbOccupied);
            this.gbBase.Controls.Add(rbVacant);
            this.gbBase.Controls.Add(rbBooked);
            this.gbBase.Controls.Add(rbDisContinuied);
            this.gbBase.Controls.Add(lblStatus);
            this.gbBase.Controls.Add(lblType);
            this.gbBase.Controls.Add(cboAccomType);
            this.gbBase.Controls.Add(txtDescription);
            this.gbBase.Controls.Add(lblDescription);
            this.gbBase.Controls.Add(txtAlias);
            this.gbBase.Controls.Add(lblAlias);
            this.gbBase.Controls.Add(btnAlias);
        }

        public override void SetFormLoad()
        {
            cboAccomType.SetDropDown();
            // SetDropDown is called before SelectedValue is bound to FKAccomTypeID.
            cboAccomType.DataBindings.Add("SelectedValue", bsBase, "FKAccomTypeID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtDescription.DataBindings.Add("Text", bsBase, "Description", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtAlias.DataBindings.Add("Text", bsBase, "Alias", false, DataSourceUpdateMode.OnPropertyChanged, "");
            FirstControlToFocused = txtDescription;
        }

        /// <summary>
        /// Only row 0 is read. 'D', 'O' and 'B' select Discontinued, Occupied and Booked, and any
        /// other character, 'V' included, selects Vacant. With no rows, every radio button keeps
        /// its previous state.
        /// </summary>
        public override void FillDataInControls()
        {
            base.FillDataInControls();
            if (dsAccommodation.Accommodation_Mas.Rows.Count > 0)
            {
                if (dsAccommodation.Accommodation_Mas[0].Status == 'D')
                {
                    rbDisContinuied.Checked = true;
                }
                else if (dsAccommodation.Accommodation_Mas[0].Status == 'O')
                {
                    rbOccupied.Checked = true;
                }
                else if (dsAccommodation.Accommodation_Mas[0].Status == 'B')
                {
                    rbBooked.Checked = true;
                }
                else
                {
                    rbVacant.Checked = true;
                }
            }
        }

        /// <summary>
        /// Row 0 is written without a row check, so the table must hold at least one row. For
        /// example, Booked checked stores 'B', and with none of the first three checked the status
        /// becomes 'V'.
        /// </summary>
        public override void FillDataTable()
        {
            base.FillDataTable();
            if (rbDisContinuied.Checked)
            {
                dsAccommodation.Accommodation_Mas[0].Status = 'D';
            }
            else if (rbOccupied.Checked)
            {
                dsAccommodation.Accommodation_Mas[0].Status = 'O';
            }
            else if (rbBooked.Checked)
            {
                dsAccommodation.Accommodation_Mas[0].Status = 'B';
            }
            else
            {
                dsAccommodation.Accommodation_Mas[0].Status = 'V';
            }
        }

        private void btnAlias_Click(object sender, EventArgs e)
        {
            // Setting Text raises TextChanged, and the OnPropertyChanged binding then copies the
            // new alias into the Alias column of the current row.
            string strAlias = ((wsAccommodation)objwsBase).wsGetNewAlias();
            txtAlias.Text = strAlias;
        }

    }
}
