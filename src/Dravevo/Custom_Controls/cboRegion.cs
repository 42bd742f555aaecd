/*
 * Region combo bound to the region service. The constructor points the base list, unique column
 * and master form at that service. SetDropDown then fetches the regions that match Prefix within
 * the zone held in FKZoneID.
 */
using System.ComponentModel;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
	public class cboRegion : BrironexComboBox
	{
		private System.ComponentModel.IContainer components;
		private wsRegion objwsRegion;
		/// <summary>
		/// Set FKZoneID before calling SetDropDown, because the fetch filters by it.
		/// </summary>
		public long FKZoneID;
		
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
		public cboRegion(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
		{
			InitializeComponent();
			this.SetProperties(x, y, width,height,Name,TabIndex,TabStop);
			SetWs();
		}
		private void SetWs()
		{
			this.FormTag = 103;
			objwsRegion = new wsRegion();
			objwsBase = objwsRegion;
			dtList = objwsRegion.dsRegionList.Region_Mas;
			UniqueColumn = objwsRegion.UniqueColumn;
			DisplayMem = UniqueColumn;
			ValueMem = "PKID";
			FormInfo = "Dravevo.CommonUI.RegionMaster";
			return;
		}
		public override void SetDropDown()
		{
			System.Data.DataSet dsRegionList = new System.Data.DataSet();
			dsRegionList = objwsRegion.wsGetDataForZone(Prefix, FKZoneID);
			// The fetched table replaces dtList before GetddList runs, so the base list sees only
			// the regions of that zone.
			dtList = dsRegionList.Tables[0];
			this.DataSource = dtList;
			UniqueColumn = objwsRegion.UniqueColumn;
			DisplayMem = UniqueColumn;
			ValueMem = "PKID";
			GetddList();
			return;
		}
	}
}
