/*
 * Party selector that reacts to each value change in three steps: it opens the master form for the
 * -1 entry, raises PartyChange, and keeps any linked series combo in step with the chosen party.
 * In Add mode the series list is reloaded for the party. In other modes a party whose series
 * prefix matches no listed series is rejected and the previous value is restored. The owning form
 * sets cboSeries, DevMode and TranAlias before values change.
 */
using GeneralClass;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SystemClass;
using wsTrekkerWinServices;


namespace Dravevo.Custom_Controls
{
	public class cboParty : BrironexComboBox
	{
		public delegate void MyEventHandlerOnPartyChange();
		public event MyEventHandlerOnPartyChange PartyChange;
		public DateTime TrnDate;
		public string TagName = "";
		public cboSeries cboSeries;
		public string TranAlias;
		public char TranType;
		public General.FormMode DevMode;
		public bool IsForPostingAc;
		public long FKAccountID;
		public char DocType;
		private System.ComponentModel.IContainer components;
		public cboParty()
		{
			InitializeComponent();
			this.ColumnHeaders = true;
			this.HeadingStyle.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.DropDownWidth = 600;
			// Header, width and position settings are applied only by this parameterless
			// constructor.
			this.DropdownPosition = (C1.Win.C1List.DropdownPositionEnum)3;
		}
		public cboParty(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
		{
			InitializeComponent();
			this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
		}

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
		{
			base.OnPaint(pe);
		}
		/// <summary>
		/// Virtual defaults, shared by the dataset and parameterless forms: the balance is the
		/// string "0" and the address is empty.
		/// </summary>
		public virtual string currbal(VelveMex.DataSets.dsParty dsParty)
		{
			return "0";
		}
		public virtual string Address(VelveMex.DataSets.dsParty dsParty)
		{
			return "";
		}
		public virtual string currbal()
		{
			return "0";
		}
		public virtual string Address()
		{
			return "";
		}
		
		private void cboParty_ValueChange(object sender, System.EventArgs e)
		{
			if (SwilConvert.ToInt64(this.SelectedValue) == -1) {
				OpenMasterForm();
			}
			if (PartyChange != null) {
				PartyChange();
			}

			if (this.cboSeries != null) {
				if (DevMode == General.FormMode.Add) {
					long PKCustomerID = SwilConvert.ToInt64(this.SelectedValue);
					// A zero id becomes the global walk-in customer only when free text is allowed
					// and the control is exactly a cboCustomer, not a further subclass.
					if (PKCustomerID == 0 && !this.LimitToList && this.GetType() == typeof(cboCustomer)) {
						PKCustomerID = SystemClass.General.gblstrWalkInCustomer;
					}
					this.cboSeries.SetDropDown(SwilConvert.ToString(this.cboSeries.FindForm().Tag), "", (System.Int32)DevMode, PKCustomerID, this.TranAlias);
					return;
				} else {
					DataRow[] dr = ((DataTable)this.DataSource).Select("PKID=" + SwilConvert.ToInt64(this.SelectedValue));
					if (dr.Length > 0) {
						// Example: a party with prefix "AB" passes if any series matches the LIKE
						// pattern "AB%", such as "AB01". A blank prefix skips the check.
						if ((SwilConvert.ToString(dr[0]["SeriesPrefix"]).Trim() != "") && ((((DataTable)cboSeries.DataSource).Select("Series like '" + dr[0]["SeriesPrefix"] + "%'").Length == 0))) {
							// The PrefixDiff error is shown only while the form owns no other
							// forms, but the value is reverted either way.
							if (this.FindForm().OwnedForms.Length == 0) {
								SystemClass.GlobalError.Show("PrefixDiff");
							}
							this.SelectedValue = OldValue;
						}
					}
				}
			}
		}
		public void PartyValueChange()
		{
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
			((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboParty_ValueChange);
			((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
	}
}
