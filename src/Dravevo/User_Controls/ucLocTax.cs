/*
 * Shows the TaxLoc_Lnk table of a caller-supplied stock-location dataset in a grid whose Code and
 * DefaultTax columns use a tax-code dropdown. The constructors that take a dataset build the
 * controls at once, while the parameterless one leaves dgTax and ddTax null. SetFormLoad needs
 * those controls: it restores the grid layout, calls the service when the table is empty, binds,
 * and attaches the dropdowns. After an edit, the dropdown's PKTaxID is copied into the matching
 * foreign key of the current row.
 */
using System;
using System.Drawing;
using GeneralClass;
using System.Windows.Forms;
using SystemClass;
using ZenroLor;
using Dravevo.Custom_Controls;

namespace Dravevo.User_Controls
{
	public partial class ucLocTax : Custom_Controls.BrironexUserControl
	{
		private wsTrekkerWinServices.wsStockLocation objwsStockLocation;
		public BrironexTrueDbGridNew dgTax;
		public ddTaxCode ddTax;
		public VelveMex.DataSets.dsStockLocation dsStockLocationList;
		public Form ParentTran;
		public long PKID;

		internal ucLocTax (int x, int y, VelveMex.DataSets.dsStockLocation dsStockLocation, Form ParentTran, wsTrekkerWinServices.wsStockLocation objwsStockLocation, long PKID)
		{
			InitializeComponent ();
			this.Location = new Point (x, y);
			this.dsStockLocationList = dsStockLocation;
			this.ParentTran = ParentTran;
			this.objwsStockLocation = objwsStockLocation;
			this.PKID = PKID;
			CreateControls ();
		}

		/// <summary>
		/// Leaves PKID at 0, which SetFormLoad then passes to wsGetAllTaxLoc.
		/// </summary>
		internal ucLocTax (int x, int y, VelveMex.DataSets.dsStockLocation dsStockLocation, Form ParentTran, wsTrekkerWinServices.wsStockLocation objwsStockLocation)
		{
			InitializeComponent ();
			this.Location = new Point (x, y);
			this.dsStockLocationList = dsStockLocation;
			this.ParentTran = ParentTran;
			this.objwsStockLocation = objwsStockLocation;
			CreateControls ();
		}

		public ucLocTax ()
		{
			InitializeComponent ();
		}

		public override void CreateControls ()
		{
			dgTax = new BrironexTrueDbGridNew (0, 0, 500, 250, "dgTax", "", 0, true);
			dgTax.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate (dgTax_AfterColumnUpdate);
			ddTax = new ddTaxCode ();
			dgTax.Dock = DockStyle.Fill;
			dgTax.ColumnFooters = false;
			this.Controls.Add (dgTax);
			this.Controls.Add (ddTax);
		}

		public override void SetFormLoad ()
		{
			base.SetFormLoad ();
			UIGeneral.LoadLayout (dgTax, "TaxPopUp");
			// The service is called only when the link table has no rows, so rows the caller
			// already loaded are kept.
			if (dsStockLocationList.TaxLoc_Lnk.Count <= 0) {
				objwsStockLocation.wsGetAllTaxLoc (PKID);
			}
			dgTax.SetDataBinding (dsStockLocationList, "TaxLoc_Lnk", true);
			dgTax.SetDropDown (ddTax, "DefaultTax");
			dgTax.SetDropDown (ddTax, "Code");
			ddTax.SetDropDown ();
		}

		private void dgTax_AfterColumnUpdate (C1.Win.C1TrueDBGrid.ColEventArgs e)
		{
			// Code sets FKTaxID and DefaultTax sets FKDefaultTaxID, both from the dropdown's
			// current PKTaxID on the row at dgTax.Row; other columns change nothing.
			string field = e.Column.DataColumn.DataField;
			if (field == "Code") {
				dsStockLocationList.TaxLoc_Lnk[dgTax.Row].FKTaxID = SwilConvert.ToInt64 (ddTax.Columns["PKTaxID"].Value);
			} else if (field == "DefaultTax") {
				dsStockLocationList.TaxLoc_Lnk[dgTax.Row].FKDefaultTaxID = SwilConvert.ToInt64 (ddTax.Columns["PKTaxID"].Value);
			}
		}
	}
}
