/*
 * Cheque-number drop-down backed by the cheque book service. SetddProperties must run first: it
 * creates the service and picks the service's ChequeBook table as the list. SetDropDown then
 * queries by the bank account and account ids and binds that table.
 */
using System.Data;
using System.Windows.Forms;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
	public class ddCheques : SwilDropDown
	{
		private wsChequeBook objwsChqBook;
		public long PKBankAccountID;
		public long PKAccountID;
		public long PKID;
		private System.ComponentModel.IContainer components;
		public ddCheques()
		{
			InitializeComponent();
			this.Name = "ddCheques";
			this.Size = new System.Drawing.Size(200, 118);
		}

		public override void SetddProperties()
		{
			objwsChqBook = new wsChequeBook();
			objwsBase = objwsChqBook;
			dtList = objwsChqBook.dsChequeList.ChequeBook;
			IsNewRequired = false;
			return;
		}
		public override void SetDropDown()
		{
			Prefix = "%";
			// The return value is not used. The grid is bound to dtList, the table chosen in
			// SetddProperties.
			objwsChqBook.wsGetChequeNoList(Prefix, PKBankAccountID, PKAccountID);
			this.DataSource = dtList;
			this.DisplayMember = dtList.Columns[1].ToString();
			this.ValueMember = dtList.Columns[1].ToString();
			this.DisplayColumns[0].Visible = false;
			this.ValueTranslate = true;
			UIGeneral.SetColumnSequence(this);
			this.ExtendRightColumn = true;
			

			// After this loop, only the cheque number, bank account, issued-to, issue date and
			// amount columns are visible, and every other column is hidden.
			for (int i = 0; i < this.DisplayColumns.Count; i++) {
				if (this.DisplayColumns[i].DataColumn.DataField == "ChequeNo" || this.DisplayColumns[i].DataColumn.DataField == "BankAccount" || this.DisplayColumns[i].DataColumn.DataField == "IssuedTo" || this.DisplayColumns[i].DataColumn.DataField == "ChqIssueDate" || this.DisplayColumns[i].DataColumn.DataField == "ChequeAmount") {
					this.DisplayColumns[i].Visible = true;
				} else {
					this.DisplayColumns[i].Visible = false;
				}

			}
			return;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	}
}
