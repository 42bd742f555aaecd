/*
 * Edit form for one locality record. The constructor stores Tag and nUID, then CreateControls
 * builds the controls in code and points bsBase at the Locality_Mas table of the dataset held by a
 * wsLocality service object. SetFormLoad binds those controls to bsBase, so it needs
 * CreateControls to have run first.
 */
using System;
using System.Windows.Forms;
using GeneralClass;
using VelveMex.DataSets;

namespace Dravevo.CommonUI
{
    public partial class LocalityMaster : Dravevo.Base.frmBaseFormView
    {
        public LocalityMaster(Object Tag, Int64 nUID) 
        { 
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }

        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsLocality();
            // dsBase and dsLocality refer to the same dataset object from the service, so rows
            // edited under either name are the same rows.
            dsBase = dsLocality = ((wsTrekkerWinServices.wsLocality)objwsBase).dsLocality;
            UniqueColumn = ((wsTrekkerWinServices.wsMaster)((wsTrekkerWinServices.wsLocality)objwsBase)).UniqueColumn;
            bsBase.DataSource = dsLocality.Locality_Mas;
            // This container is created before the labels that take it, and it is the container
            // Dispose releases when called with disposing true.
            this.components = new System.ComponentModel.Container();

            
            // Index 0 puts the group box at the front of the form's z-order.
            this.Controls.SetChildIndex(this.gbBase, 0);
            // Placed at x 65, just left of the Locality label at x 75. lblAreaMan below does the
            // same for Area.
            lblLocalityMan = new ZenroLor.BrironexLabel(components, 65, 42, "lblLocalityMan",true);
            lblLocality = new ZenroLor.BrironexLabel(this.components, 75, 40, 85, 25, "Locality", "lblLocality");
            txtLocality = new ZenroLor.BrironexTextBox(165, 40, 200, 22, "txtLocality", 1, false);
            // Caps the locality name at 25 characters. Description is capped at 500 further down.
            this.txtLocality.MaxLength = 25;
          
            lblAreaMan = new ZenroLor.BrironexLabel(components, 65, 72, "lblAreaMan", true);
            lblArea = new ZenroLor.BrironexLabel(this.components, 75, 75, 85, 25, "Area", "lblArea");
            cboArea = new Dravevo.Custom_Controls.cboArea(165, 75, 200, 22, "cboArea", 2, true);

            lblDescription = new ZenroLor.BrironexLabel(this.components, 75, 110, 87, 25, "Description", "lblDescription");
            txtDescription = new ZenroLor.BrironexRichTextBox(165, 110, 200, 70, "txtDescription", 3, true, true);
            this.txtDescription.MaxLength = 500;
           

            this.gbBase.Controls.Add(this.lblLocalityMan);
            this.gbBase.Controls.Add(this.lblLocality);
            this.gbBase.Controls.Add(this.txtLocality);

            this.gbBase.Controls.Add(this.lblArea);
            this.gbBase.Controls.Add(this.cboArea);
            this.gbBase.Controls.Add(this.lblAreaMan);

            this.gbBase.Controls.Add(this.lblDescription);
            this.gbBase.Controls.Add(this.txtDescription);
        }

        public override void SetFormLoad()
        {
            // cboArea is prepared before its SelectedValue binding is added, so the first FKAreaID
            // value pushed through bsBase reaches a combo that is already set up.
            cboArea.SetDropDown();

            // OnPropertyChanged writes each change into the current bsBase row as soon as the
            // control's property changes, not only when the control is validated.
            this.cboArea.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase, "FKAreaID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtLocality.DataBindings.Add(new System.Windows.Forms.Binding("Text",bsBase, "Locality", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtDescription.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Description", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));

            this.FirstControlToFocused = this.txtLocality;
       
        }

        #region " Controls "
        private System.ComponentModel.IContainer components;
        private VelveMex.DataSets.dsLocality dsLocality;
        private ZenroLor.BrironexLabel lblLocalityMan;
        private ZenroLor.BrironexLabel lblLocality;
        private ZenroLor.BrironexTextBox txtLocality;
        private ZenroLor.BrironexLabel lblAreaMan;
        private ZenroLor.BrironexLabel lblArea;
        private Dravevo.Custom_Controls.cboArea cboArea;
        private ZenroLor.BrironexLabel lblDescription;
        private ZenroLor.BrironexRichTextBox txtDescription;

        #endregion " Controls "

    }
}
