/*
 * Cheque-number picker with no master form behind it. Each constructor lays out the control, then
 * SetWs creates the cheque book service and points the list table and members at it. SetDropDown
 * asks that service for the numbers matching the typed prefix within the two account keys, then
 * calls GetddList.
 */
using System.ComponentModel;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Cheques of the bank account PKBankAccountID, read through the cheque book service as
    /// ddCheques reads them; the cheque number is shown and returned.
    /// </summary>
    public class cboCheques : BrironexComboBox
    {
        /// <summary>
        /// Both keys are read on every SetDropDown call, so set them before the list is first
        /// requested. A later change takes effect at the next request.
        /// </summary>
        public long PKBankAccountID;
        public long PKAccountID;
        private wsChequeBook objwsChqBook;
        private System.ComponentModel.IContainer components;

        public cboCheques()
        {
            InitializeComponent();
            SetWs();
        }

        public cboCheques(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWs();
        }

        public cboCheques(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop, object Tag)
        {
            InitializeComponent();
            this.SetProperties(x, y, width, height, Name, TabIndex, TabStop, Tag);
            SetWs();
        }

        private void SetWs()
        {
            objwsChqBook = new wsChequeBook();
            this.dtList = objwsChqBook.dsChequeList.ChequeBook;
            this.DisplayMem = "ChequeNo";
            // Display and value use the same ChequeNo column, so the selected value is the cheque
            // number itself, not a row key.
            this.ValueMem = "ChequeNo";
            this.SelectedValueIsInt = false;
            this.IsNewRequired = false;
        }

        public override void SetDropDown(string Prefix, int RecordCount)
        {
            // RecordCount is not passed on to the service.
            objwsChqBook.wsGetChequeNoList(Prefix, PKBankAccountID, PKAccountID);
            GetddList();
        }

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
    }
}
