using System;
using GeneralClass;
using VelveMex.DataSets;
using ZenroLor;

namespace Dravevo.User_Controls
{
    /// <summary>
    /// Patient header of the HMS screens: the sales header (ucHeader, patient in cboParty) with
    /// the visit notes. "OPD" (frmOPDRegistration) keeps its notes in the form's rtxtNotes and shows
    /// the patient's last visit in the form's lbldt and rtxtLastVisitDt; "IPD" (frmIPDServices,
    /// frmFinalBill) keeps them in the header's own remark box. The notes of a document are its
    /// Transaction Remarks; the patient's last visit is kept as the party's remark (first line
    /// the visit date, then its notes), as frmAdmissionDetail keeps the patient history.
    /// </summary>
    public class ucOPDRegHeader : ucHeader
    {
        /// <summary>"OPD" or "IPD".</summary>
        public string RegType;
        public BrironexLabel lblRemarks;
        public BrironexRichTextBox rtxtRemarks;
        private wsTrekkerWinServices.wsRemarks objwsRemarks = new wsTrekkerWinServices.wsRemarks();

        public ucOPDRegHeader(int x, int y, char TranType, string TranAlias, object Tag, dsPurchase dsInvoice, string RegType)
            : base(x, y, TranType, TranAlias, Tag, dsInvoice)
        {
            this.RegType = RegType;
            if (RegType == "IPD")
            {
                // Below the sales header's fields (they end near y 75), within the final bill's
                // 130-high header.
                lblRemarks = new BrironexLabel();
                lblRemarks.AutoSize = false;
                lblRemarks.Location = new System.Drawing.Point(10, 82);
                lblRemarks.Size = new System.Drawing.Size(70, 16);
                lblRemarks.Text = "Remarks :";
                lblRemarks.Name = "lblRemarks";
                rtxtRemarks = new BrironexRichTextBox(85, 80, 560, 40, "rtxtRemarks", 50, true, true);
                this.Controls.Add(lblRemarks);
                this.Controls.Add(rtxtRemarks);
            }
        }

        /// <summary>The OPD form's notes box, or the header's own remark box.</summary>
        private BrironexRichTextBox NotesBox
        {
            get
            {
                Dravevo.HMS.frmOPDRegistration frmOPD = ParentTran as Dravevo.HMS.frmOPDRegistration;
                return frmOPD != null ? frmOPD.rtxtNotes : rtxtRemarks;
            }
        }

        /// <summary>
        /// Saves the patient's visit (date and notes) as the party's remark before the charges are
        /// saved. Without a patient nothing is saved and false stops the save.
        /// </summary>
        public bool SavePartyData()
        {
            drTransaction drTran = dsInvoice.Transaction[0];
            if (drTran.FKPartyID <= 0)
            {
                SystemClass.GlobalError.Show("InValParty");
                cboParty.Focus();
                return false;
            }
            long FormID = SwilConvert.ToInt64((int)SystemClass.General.Master.MasterParty);
            string Notes = NotesBox == null ? "" : NotesBox.Text;
            return objwsRemarks.wsInserRemark(FormID, drTran.FKPartyID, FormID,
                drTran.EntryDate.ToString("dd/MM/yyyy") + "\n" + Notes);
        }

        /// <summary>Shows the patient's last visit on the OPD form.</summary>
        public void GetCustomerRemark()
        {
            Dravevo.HMS.frmOPDRegistration frmOPD = ParentTran as Dravevo.HMS.frmOPDRegistration;
            if (frmOPD == null)
                return;
            string Remark = "";
            if (dsInvoice.Transaction.Count > 0 && dsInvoice.Transaction[0].FKPartyID > 0)
            {
                long FormID = SwilConvert.ToInt64((int)SystemClass.General.Master.MasterParty);
                Remark = SwilConvert.ToString(objwsRemarks.wsGetRemark(FormID, dsInvoice.Transaction[0].FKPartyID, FormID));
            }
            int nLineEnd = Remark.IndexOf('\n');
            frmOPD.lbldt.Text = nLineEnd < 0 ? Remark : Remark.Substring(0, nLineEnd);
            frmOPD.rtxtLastVisitDt.Text = nLineEnd < 0 ? "" : Remark.Substring(nLineEnd + 1);
        }

        /// <summary>Writes the notes into the document's Remarks.</summary>
        public void SetInvoiceRemark()
        {
            if (NotesBox != null && dsInvoice.Transaction.Count > 0)
                dsInvoice.Transaction[0].Remarks = NotesBox.Text;
        }

        /// <summary>Shows the document's Remarks as the notes.</summary>
        public void GetInvoiceRemark()
        {
            if (NotesBox != null && dsInvoice.Transaction.Count > 0)
                NotesBox.Text = dsInvoice.Transaction[0].Remarks;
        }
    }
}
