/*
 * A combo box bound to the narration master list of wsNarration. SetWS runs in both constructors
 * after InitializeComponent. It hands the base class a form tag, a master form type name, the
 * service object and its list table. It takes the display column from the service's UniqueColumn
 * and uses PKID as the value.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using SystemClass;
using GeneralClass;

namespace Dravevo.Custom_Controls
{
    public class cboNarration : BrironexComboBox
    {
        #region Declaration
        
        #endregion
        //                                                                  EVENT HANDLERS
        #region LOCAL EVENTS
        #endregion

        #region LOCAL METHODS
        
        protected override void Dispose(bool disposing )
		{
			if( disposing )
			{
				if(components != null)
                {
					components.Dispose();
                }
			}
			base.Dispose( disposing );
		}
        #endregion
        //                                                                   USER CONTROL EVENTS
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>


        private void InitializeComponent()
        {

            this._dropDownList.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			
            this._dropDownList.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        #region Control Variables
        private System.ComponentModel.IContainer components;
        #endregion
        #region Variable Initialize Function
        #endregion

        #region Constructor

        public cboNarration()
        {
            InitializeComponent();
            SetWS();
        }

        public cboNarration(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();

            this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWS();
        }

        private void SetWS()
        {
            // FormTag and FormInfo are only stored here, for the base class to use.
            this.FormTag = 213;
            this.FormInfo = "Dravevo.CommonUI.NarrationMaster";
            this.objwsNarration = new wsTrekkerWinServices.wsNarration();
            // objwsBase refers to the same service object as objwsNarration, so the base class and
            // this control share one instance.
            this.objwsBase = objwsNarration;
            this.dtList = objwsNarration.dsNarrationList.Narration_Mas;
            UniqueColumn = this.objwsNarration.UniqueColumn;
            // The shown column is whatever name the service reports as UniqueColumn, while the
            // value column is fixed to PKID.
            DisplayMem = UniqueColumn;

            ValueMem = "PKID";
        }

        wsTrekkerWinServices.wsNarration objwsNarration;

        
        #endregion

    }
}
