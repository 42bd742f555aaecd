/*
 * A combo box over the district master list held by a wsDistrict service object. SetWs hands that
 * object to the base class as objwsBase and shows the service's unique column as text. It uses
 * PKID as the value and sets FormTag and FormInfo for the base class.
 */
using System.Windows.Forms;
using System.ComponentModel;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// cboDistrict - control
    /// </summary>
    public class cboDistrict : BrironexComboBox
    {
        #region user defined constructor declaration
        public cboDistrict(int x, int y, int width, int height, string Name,
                    int TabIndex, bool TabStop)
        {
            InitializeComponent();
            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWs();
        }
        #endregion

        #region Set the webservices object
        private wsDistrict objwsDistrict;
        private void SetWs()
        {

            FormTag = 105;
            objwsDistrict = new wsDistrict();
            objwsBase = objwsDistrict;
            // The list is the District_Mas table of the service's dataset, taken once when the
            // control is built.
            dtList = objwsDistrict.dsDistrictList.District_Mas;
            UniqueColumn = objwsDistrict.UniqueColumn;
            DisplayMem = UniqueColumn;
            ValueMem = "PKID";
            FormInfo = "Dravevo.CommonUI.DistrictMaster";
        }
        #endregion

        #region Dispose and Designer Code
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();

            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
