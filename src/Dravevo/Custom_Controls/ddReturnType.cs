/*
 * Drop-down that fills itself with return types fetched from a web service, showing the second
 * column and using the first as the value. SetDropDown loads the data, so IncludeMRPToMRP must be
 * set before it runs.
 */
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    public class ddReturnType : SwilDropDown
    {
        private System.ComponentModel.IContainer components;
        wsTrekkerWinServices.wsGeneralService objwsGeneral;
        /// <summary>
        /// Sent to the service on each SetDropDown call; changing it later has no effect until
        /// SetDropDown runs again.
        /// </summary>
        public bool IncludeMRPToMRP = false;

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

        #region " Constructor "

        public ddReturnType()
        {
            InitializeComponent();
            
            this.Size = new System.Drawing.Size(150, 100);
            objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        }

        #endregion

        #region "Menthods "

        public override void SetDropDown()
        {
            // Converts the global expiry setting to bool and passes it to the service along with
            // IncludeMRPToMRP.
            this.dtList = objwsGeneral.wsFillReturnType(GeneralClass.SwilConvert.ToBoolean(SystemClass.General.gblboolProdExpiryDt), this.IncludeMRPToMRP);

            this.DataSource = (DataTable)this.dtList;
            this.DisplayMember = dtList.Columns[1].ToString();
            this.ValueMember = dtList.Columns[0].ToString();

            // Hides the value column and the third column.
            this.DisplayColumns[0].Visible = false;
            this.DisplayColumns[2].Visible = false;
            this.ValueTranslate = true;
            UIGeneral.SetColumnSequence(this);
            this.ExtendRightColumn = true;
            this.FillOnKeyPress = false;
        }

        #endregion

    }
}
