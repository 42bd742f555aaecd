/*
 * Sends a RALBETO message to a mobile number, either at once or by recording it against a
 * schedule. Callers choose a constructor to prefill the number and message and to set the schedule
 * and party fields. The public SetSchedule flag, which nothing in this form sets, decides which
 * path Send takes. The Contact button fills the number from a contact picker. Balance and Options
 * hand off to the balance check and the API chooser.
 */
using System;
using System.Data;
using System.Windows.Forms;
using C1.C1Report;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.Data.Odbc;
using Dravevo.VATForms;
using SystemClass;
using Dravevo.Base;

namespace Dravevo.Utilities
{
    public partial class frmSendRalbeto : ZenroLor.BrironexForm
    {
        /// <summary>
        /// One proxy serves the whole form. It is shared by the scheduled send and the contact
        /// lookup.
        /// </summary>
        wsTrekkerWinServices.wsSendRalbeto objSendRALBETO = new wsTrekkerWinServices.wsSendRalbeto();
        public bool SetSchedule;
        /// <summary>
        /// ScheduleID, FKPartyID and PartyFlag are set only by the constructors and read only by
        /// the scheduled send. With the shorter constructors they keep their defaults of 0 and
        /// '\0'.
        /// </summary>
        long ScheduleID;
        long FKPartyID;
        char PartyFlag;

        public frmSendRalbeto()
        {
            InitializeComponent();
        }

        public frmSendRalbeto(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }

        public frmSendRalbeto(long ID,string PhNo,string Msg) 
        {
            InitializeComponent();

            txtMobileNo.Text = PhNo;
            rtxtMessage.Text = Msg;
            ScheduleID = ID;
            
        }
        public frmSendRalbeto(long ID, string PhNo, string Msg, long FKPartyID, char PartyFlag)
        {
            InitializeComponent();

            txtMobileNo.Text = PhNo;
            rtxtMessage.Text = Msg;
            ScheduleID = ID;
            this.FKPartyID = FKPartyID;
            this.PartyFlag = PartyFlag;
        }
        private void frmSendRalbeto_Load(object sender, EventArgs e)
        {
            txtMobileNo.Focus();
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmChooseApi Api = new frmChooseApi();
           
            Api.ShowDialog();

            Api = null;
             
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Only an exactly empty number is rejected, with the DestNo error. The message text is
            // never checked.
            if (txtMobileNo.Text != "")
            {
                // The scheduled path closes the form after the call. The immediate path below
                // leaves it open.
                if (SetSchedule)
                {

                    objSendRALBETO.wsRALBETODtlScheduleTran(ScheduleID, txtMobileNo.Text, rtxtMessage.Text, FKPartyID, PartyFlag);
                    this.Close();


                }
                else
                {
                    try
                    {
                        Dravevo.Base.SendRALBETO.SenRALBETO(txtMobileNo.Text, rtxtMessage.Text);
                    }
                    catch (Exception e1)
                    {
                        GlobalError.ErrorHandling("INValParChkURL", e1, true, e1.Message, "frmSendRalbeto_btnSend_Click");
                    }
                 }
            }
            else
            {
                GlobalError.Show("DestNo");
            }

           
         }

        private void btnContact_Click(object sender, EventArgs e)
        {
            // Fills objSendRALBETO.dsContact, which is read on the next line, so the call must come
            // first.
            objSendRALBETO.wsGetContacts('S',' ',true, true, true, true, true, false);
            DataSet ds1 = objSendRALBETO.dsContact ;
            // Each row gives a column name, its header text and its width for the selection
            // dialog.
            string[,] SearchArray = new string[2, 3]
            {
                {"Party","Party","200"}
                ,{"MobileNo","Mobile No","200"}
            };

            // The dialog keeps its list and result in static fields, so leftovers from an earlier
            // use are cleared before it opens.
            if (frmMultiSelectionBase.dsList != null && frmMultiSelectionBase.dsList.Tables.Count > 0)
                frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
            frmMultiSelectionBase.strFilter = "";
            frmMultiSelectionBase dlg = new frmMultiSelectionBase(ds1, SearchArray, "Contacts", 270, 300, new System.Drawing.Point(115, 130));
            dlg.strFilterColumn = "MobileNo";
            dlg.ShowDialog();
            // This replaces the current number even when the dialog left strFilter at the empty
            // string set above.
            txtMobileNo.Text = frmMultiSelectionBase.strFilter;
        }

        private void btnBalance_Click(object sender, EventArgs e)
        {
            // Balance failures are reported the same way as immediate send failures, with only the
            // location name changed.
            try
            {
                Dravevo.Base.SendRALBETO.GetBalance();
            }
            catch (Exception e1)
            {
                GlobalError.ErrorHandling("INValParChkURL", e1, true, e1.Message, "frmSendRalbeto_btnBalance_Click");
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
