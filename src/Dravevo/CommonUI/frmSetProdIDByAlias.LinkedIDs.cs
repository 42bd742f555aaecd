/*
 * Maps a party ID to its linked ID via per-table rows in dsLinkedID, and frees designer components
 * on dispose.
 */
using System;
using System.Windows.Forms;


namespace Dravevo.CommonUI
{
	public partial class frmSetProdIDByAlias : Custom_Controls.BrironexForm
	{
	
#region "Entry Point"
		
		private long SetID(string TableName, long ID)
		{
			if ((dsLinkedID.Tables.Contains(TableName))) {
				// msg is cleared only when the table exists, so a missing table leaves an earlier
				// message in place.
				msg = "";
				// An ID of zero or less skips the lookup and is returned unchanged.
				if ((GeneralClass.SwilConvert.ToInt64(ID) > 0)) {
					System.Data.DataRow[] drLinkedID = dsLinkedID.Tables[TableName].Select("PartyMasterID=" + ID);
					if ((drLinkedID.Length > 0)) {
						// A matched row whose FKLinkedID is not above zero returns 0 and names the
						// party in msg.
						if ((GeneralClass.SwilConvert.ToInt64(drLinkedID[0]["FKLinkedID"]) > 0)) {
							ID = GeneralClass.SwilConvert.ToInt64(drLinkedID[0]["FKLinkedID"]);
						} else {
							ID = 0;
							msg = TableName + ": Should Be Tagged For " + drLinkedID[0]["PartyMasterName"];
						}
					} else {
						ID = 0;
					}
				}
			} else {
				ID = 0;
			}
			return ID;
		}
		
		#endregion
		
#region "Windows Form Designer generated code "

		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if ((components != null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion
	}
}
