/*
 * Adapts the shared frmBaseFormView to departments by handing it a wsDeptMaster service object,
 * that service's list and detail datasets, and its unique column. Both constructors run
 * InitializeComponent before CreateControls, and they differ only in how Tag and FormInfo are set.
 */
using System.Windows.Forms;
using System.Web.Services;
using wsTrekkerWinServices;
using VelveMex.DataSets;

namespace Dravevo.Inventory
{
    public partial class frmDeptMaster : Dravevo.Base.frmBaseFormView
    {

        #region Dataset
        private VelveMex.DataSets.dsDept dsDeptList;
        private VelveMex.DataSets.dsDept dsDept;
        #endregion


        #region Variables

        SwilMessageBox objMsgbox = new SwilMessageBox();
        #endregion
        #region Methods

        public frmDeptMaster()
        {
            InitializeComponent();
            Tag = SystemClass.General.Master.Department;
            this.CreateControls();
        }
        /// <summary>
        /// Takes Tag from the caller instead of the department constant, and also sets FormInfo,
        /// which the default constructor leaves alone.
        /// </summary>
        public frmDeptMaster(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.FormInfo = "Dravevo.Inventory.DeptMaster";
            this.CreateControls();
        }

        #endregion
        
        #region CreateControls
        public override void CreateControls()
        {
            
            objwsBase = new wsDeptMaster();
            // Each dataset is stored both in the base-class field and in this form's own field,
            // and both refer to the service's same object.
            dsBaseList = dsDeptList = ((wsDeptMaster)objwsBase).dsDeptList;
            dsBase = dsDept = ((wsDeptMaster)objwsBase).dsDept;
            UniqueColumn = ((wsDeptMaster)objwsBase).UniqueColumn;
        }
        #endregion CreateControls

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
