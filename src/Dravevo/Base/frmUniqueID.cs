/*
 * Shows a ucUniqueID control, built from the constructor's arguments, filling the form's group
 * box. Both Done and Exit call the control's OnDone and then close the form.
 */
using System;
using System.Windows.Forms;

namespace Dravevo.Base
{
    public partial class frmUniqueID : frmPopupBase
    {
        Dravevo.User_Controls.ucUniqueID ctrlUniqueID;
        internal frmUniqueID(VelveMex.DataSets.dsPurchase dsInvoice, bool IsReturn, int Row,  wsTrekkerWinServices.wsTran objwsBase, VelveMex.DataSets.dtDetail dtDetail,string TranAlias,long nuID)
        {
            InitializeComponent();  
            ctrlUniqueID = new Dravevo.User_Controls.ucUniqueID(dsInvoice, IsReturn, Row, objwsBase, dtDetail,TranAlias,nuID);
            ctrlUniqueID.Dock = DockStyle.Fill;
            // Docked to fill gbBase, so the control takes the group box's designer size.
            gbBase.Controls.Add(ctrlUniqueID);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            ctrlUniqueID.OnDone();
            this.Close();
        }

        private void btnReturnBack_Click(object sender, EventArgs e)
        {
            // This flag, set before OnDone runs, is all that separates Exit from Done.
            ctrlUniqueID.closeReason = false;
            ctrlUniqueID.OnDone();
            this.Close();
        }


    }
}
