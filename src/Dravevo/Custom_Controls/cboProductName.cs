/*
 * Defines a product-name combo whose list comes from wsProduct.wsGetAllBrand("Product") rather
 * than from a service table wired in at construction. Each constructor runs InitializeComponent,
 * then SetWS, which creates the service and maps key, text and value to the Product column.
 * SetDropDown later copies the first returned table into dtList, builds the list with GetddList
 * and finishes with AfterSetDropDown. SetWS assigns neither objwsBase nor dtList, so the list has
 * no data until SetDropDown runs.
 */
using System.ComponentModel;
using System.Windows.Forms;

using C1.Win.C1TrueDBGrid;

using ZenroLor;
using wsTrekkerWinServices;
using SystemClass;

namespace Dravevo.Custom_Controls
{
    public class cboProductName : BrironexComboBox
    {
        #region Fields

        private wsProduct objwsProduct;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Standard

        /// <summary>
        /// SetDropDown needs objwsProduct, which only SetWS creates, and both constructors
        /// call SetWS.
        /// </summary>
        public cboProductName()
        {
            InitializeComponent();

            SetWS();
        }

        /// <summary>
        /// This constructor applies layout through SetProperties but does not call
        /// SetBaseProperties.
        /// </summary>
        public cboProductName(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();

            SetProperties(x, y, width, height, Name, TabIndex, TabStop);

            SetWS();
        }

        #endregion

        #region Construtors

        private void SetWS()
        {
            FormTag = 127;
            FormInfo = "Dravevo.Inventory.ProductMaster";

            objwsProduct = new wsProduct();
            // Key, display and value are all the product name, so SelectedValue is text, not an
            // id.
            UniqueColumn = "Product";
            DisplayMem = "Product";
            ValueMem = "Product";
            SelectedValueIsInt = false; 
        }
        #endregion

        #region ForCombo

        public override void SetDropDown()
        {
            // No "new" entry is offered in this list.
            IsNewRequired = false;
            // Every call queries the service again, and only table 0 of the returned dataset is
            // used.
            dtList = objwsProduct.wsGetAllBrand("Product").Tables[0];
            GetddList();

            AfterSetDropDown();
        }
        #endregion

        #region Standard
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
