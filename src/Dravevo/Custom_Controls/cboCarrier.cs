/*
 * A carrier combo box that connects the base BrironexComboBox to the carrier web service. Both
 * constructors run InitializeComponent and then SetWS. SetWS sets form tag 203 and the carrier
 * master form name, makes the service objwsBase and uses its Carrier_Mas table as the list. The
 * service's unique column becomes the shown text and PKID the value.
 */
using System.ComponentModel;
using wsTrekkerWinServices;
namespace Dravevo.Custom_Controls
{
    public class cboCarrier : BrironexComboBox
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The same service object is also stored in objwsBase, so the base class and this field
        /// share one instance.
        /// </summary>
        private wsCarrierServices objwsCarrier;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // _dropDownList
            // 
            this._dropDownList.RowDivider.Color = System.Drawing.Color.DarkGray;
            this._dropDownList.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;

            // 
            // cboCarrier
            // 
            this.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;

            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #region New Constructor
        public cboCarrier()
        {
            InitializeComponent();
            SetWS();
        }
        public cboCarrier(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            // Position, size, name and tab settings are applied before SetWS wires up the list.
            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWS();
        }
        #endregion
        private void SetWS()
        {
            FormTag = 203;
            FormInfo = "Dravevo.CommonUI.CarrierMaster";
            objwsCarrier = new wsCarrierServices();
            objwsBase = objwsCarrier;
            dtList = objwsCarrier.dsCarrierList.Carrier_Mas;
            UniqueColumn = objwsCarrier.UniqueColumn;
            // The shown text comes from whichever column the service names as unique, while the
            // stored value is always PKID.
            DisplayMem = UniqueColumn;
            ValueMem = "PKID";
        }
        #endregion
    }
}
