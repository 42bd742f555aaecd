/*
 * A combo box whose list comes from a wsMktCompany service. Either constructor builds the
 * component container, sets the control's size or position, and then calls SetWS. SetWS creates
 * the service and points the inherited list, unique column, display member and value member at the
 * service's company table. Dispose releases the container before base disposal runs.
 */
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;

using ZenroLor;
using wsTrekkerWinServices;
using GeneralClass;
using SystemClass;

namespace Dravevo.Custom_Controls
{
    public class cboMktCompany : BrironexComboBox
    {
        #region Fields

        private wsMktCompany objwsMktCompany;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Standard

        public cboMktCompany()
        {
            InitializeComponent();

            this.Name = "cboMktCompany";
            this.Size = new System.Drawing.Size(124, 118);
            this.DropDownWidth = 200;

            SetWS();
        }

        public cboMktCompany(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();

            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetBaseProperties();

            SetWS();
        }

        #endregion

        #region Construtors

        /// <summary>
        /// Runs last in each constructor. DisplayMem takes the service's unique column, so the
        /// shown text and the lookup column are the same, while the stored value is the PKID
        /// column.
        /// </summary>
        private void SetWS()
        {
            FormTag = 130;
            FormInfo = "Dravevo.Inventory.MktCompanyMaster";
            
            objwsMktCompany = new wsMktCompany();
            objwsBase = objwsMktCompany;
            dtList = objwsMktCompany.dsMktCompanyList.MktCompany_Mas;

            UniqueColumn = objwsMktCompany.UniqueColumn;
            DisplayMem = UniqueColumn;
            ValueMem = "PKID";
        }

        #endregion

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
            components = new System.ComponentModel.Container();
        }
    }
}
