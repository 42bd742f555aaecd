/*
 * Zone master entry screen: a web service object supplies the zone dataset and unique column, the
 * base binding source points at the Zone_Mas table, and two fields edit Zone and Description.
 * CreateControls runs from the constructor and builds the controls; SetFormLoad binds them later,
 * so it needs them to exist already.
 */
using System.Windows.Forms;
using Dravevo.Base;
using ZenroLor;
using VelveMex.DataSets;
using C1.Win.C1FlexGrid;

namespace Dravevo.CommonUI
{
    public partial class frmZoneMaster : frmBaseFormView
    {
        private dsZone dsZone;

        private BrironexLabel lblZoneMan, lblZone, lblZoneDesc;
        private BrironexTextBox txtZone;
        private BrironexRichTextBox txtZoneDesc;

        #region Constructor
        public frmZoneMaster(object Tag, long nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;

            CreateControls();
        }
        #endregion

        #region CreateControls
        public override void CreateControls()
        {
            // The base form's service, dataset and UniqueColumn all come from this one object.
            objwsBase = new wsTrekkerWinServices.wsZoneMaster();
            dsZone = (dsZone)((wsTrekkerWinServices.wsZoneMaster)objwsBase).dsZone;
            dsBase = dsZone;
            UniqueColumn = ((wsTrekkerWinServices.wsZoneMaster)objwsBase).UniqueColumn;

            bsBase.DataSource = dsZone.Zone_Mas;

            components = new System.ComponentModel.Container();
            // Index 0 puts the group box at the front of the form's controls.
            Controls.SetChildIndex(gbBase, 0);

            lblZoneMan = new BrironexLabel(components, 65, 77, "lblZoneMan", true);

            lblZone  = new BrironexLabel(components,75, 80, 87, 25,"Zone","lblZone");
            txtZone = new BrironexTextBox(172, 80, 200, 22, "txtZone", 1, false);
            txtZone.MaxLength = 25;
                
            lblZoneDesc  = new BrironexLabel(components,75, 115, 87, 25,"Description","lblZoneDesc");
            txtZoneDesc = new BrironexRichTextBox(172, 115, 200, 70, "txtZoneDesc", 2, true, true);
            txtZoneDesc.MaxLength = 250;

            gbBase.Controls.Add(lblZoneMan);
            gbBase.Controls.Add(lblZone);
            gbBase.Controls.Add(txtZone);
            gbBase.Controls.Add(lblZoneDesc);
            gbBase.Controls.Add(txtZoneDesc);
        }
        #endregion

        #region SetFormLoad
        public override void SetFormLoad()
        {
            // OnPropertyChanged writes each keystroke into the current Zone_Mas row instead of
            // waiting for the box to lose focus.
            txtZone.DataBindings.Add("Text", bsBase, "Zone", false, DataSourceUpdateMode.OnPropertyChanged, "");
            txtZoneDesc.DataBindings.Add("Text", bsBase, "Description", false, DataSourceUpdateMode.OnPropertyChanged, "");

            // Focus starts in the zone box.
            FirstControlToFocused = txtZone;
        }
        #endregion

    }
}
