/*
 * Builds a package master form on the inventory item master. Both constructors set the form's Tag
 * and FormInfo, but only the parameterless one calls CreateControls, which runs the base setup and
 * then turns editing off.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using C1.Win.C1FlexGrid;
using C1.Win.C1TrueDBGrid;
using C1.Win.C1Input;
using C1.Win.C1List;

namespace Dravevo.HMS
{
    public partial class PackageMaster : Dravevo.Inventory.VirtualItemMaster
    {
        public PackageMaster()
        {
            InitializeComponent();
            // Tag holds this form's master entry converted to an integer.
            Tag = GeneralClass.SwilConvert.ToInt32(SystemClass.General.Master.frmPackageMaster);
            CreateControls();
            FormInfo = "Dravevo.HMS.frmPackageMaster";
        }
        public PackageMaster(object Tag)
        {
            InitializeComponent();
            // The caller's tag is stored unchanged.
            this.Tag = Tag;
            FormInfo = "Dravevo.HMS.frmPackageMaster";
        }

        public override void CreateControls()
        {
            base.CreateControls();
            IsAllowEdit = false;
        }
    }
}
