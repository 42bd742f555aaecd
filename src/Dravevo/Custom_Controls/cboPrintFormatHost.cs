/*
 * A labelled combo box host listing print formats. The constructor applies name, label and widths
 * and hooks the inner combo's BeforeOpen event. Each time the list is about to open, SetDropDown
 * asks wsGeneralService for the formats with alias REPT and binds the first table. It shows only
 * FormatName and uses PKFormatID as the value, so the list is reloaded from the service on every
 * open rather than once.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;


using wsTrekkerWinServices;

using System.Data.SqlClient;

using SystemClass;



namespace Dravevo.Custom_Controls
{
    public class cboPrintFormatHost : ZenroLor.BrironexComboBoxHost
    {
        #region Control Variables

        /// <summary>
        /// Replaced by each SetDropDown call; it starts empty.
        /// </summary>
        System.Data.DataSet dsTransactionFormat = new System.Data.DataSet();


        #endregion


        #region Constructor
        public cboPrintFormatHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible)
        {
            
			SetProperties(Name, Label, LabelWidth, ComboBoxWidth, Visible);
            SetEvents();
        }
        #endregion

        #region Methods

        public  void SetDropDown()
        {
            dsTransactionFormat = objwsGeneral.wsGetFormatFileByTranAlias("REPT", "");
            Datasource = dsTransactionFormat.Tables[0];
            DisplayMember = "FormatName";
            ValueMember = "PKFormatID";
            // Every column other than FormatName is hidden, so extra columns in the returned table
            // never show.
            for (int i = 0; i < Splits[0].DisplayColumns.Count; i++)
            {
                if (Splits[0].DisplayColumns[i].DataColumn.DataField.ToString() != "FormatName")
                {
                    Splits[0].DisplayColumns[i].Visible = false;
                }
            }
            Splits[0].DisplayColumns["FormatName"].AutoSize();
            Splits[0].DisplayColumns["FormatName"].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
        }
        #endregion

        #region Declaration
        /// <summary>
        /// Field initializers run before the constructor body, so this service object exists before
        /// any BeforeOpen can fire.
        /// </summary>
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        #endregion
        // EVENT HANDLERS
        #region LOCAL EVENTS
        #endregion

        #region LOCAL METHODS

        private void SetEvents()
        {
            ((ZenroLor.ComboBoxRibbon)(object)this.Control).ComboBox.BeforeOpen +=new System.ComponentModel.CancelEventHandler(cboPrintFormatHost_BeforeOpen);
        }

        /// <summary>
        /// The event is not cancelled, so the list opens after SetDropDown has rebound it.
        /// </summary>
        void cboPrintFormatHost_BeforeOpen(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetDropDown();
        }
     

        

        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.components = new System.ComponentModel.Container();
        }

        #endregion
        #region Control Variables
        private System.ComponentModel.IContainer components;
        #endregion

    }
}
