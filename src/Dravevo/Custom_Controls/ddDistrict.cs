/*
 * District picker dropdown with no fetching code of its own. SetddProperties creates the district
 * web service and hands it to the base class as objwsBase. It also uses the service's District_Mas
 * table as the list and makes its unique column both the display and the value member.
 */
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// District DropDown
    /// </summary>
    public partial class ddDistrict : SwilDropDown
    {
        #region Private Variable

        private wsTrekkerWinServices.wsDistrict objwsDistrict;

        #endregion

        #region Constructor

        public ddDistrict()
        {
            InitializeComponent();

            this.Name = "ddDistrict";
            this.Size = new Size(124, 118);
        }
        #endregion Constructor
        #region Events

        /// <summary>
        /// Set_DropDown Properties
        /// </summary>
        public override void SetddProperties()
        {
            this.Tag = 105;
            FormInfo = "Dravevo.CommonUI.DistrictMaster";
            objwsDistrict = new wsTrekkerWinServices.wsDistrict();
            objwsBase = objwsDistrict;
            dtList = objwsDistrict.dsDistrictList.District_Mas;
            UniqueColumn = objwsDistrict.UniqueColumn;
            DisplayMem = UniqueColumn;
            ValueMem = UniqueColumn;
        }

        #endregion;
    }
}
