/*
 * Runs a utility action picked by a tag as soon as the object is built. The user confirms first,
 * and only a Yes answer lets the tag reach the web service call.
 */
#region Default Using
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
#endregion

namespace Dravevo.Utilities
{
	class ConstructorClass
	{
		#region Webservice Object
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
		#endregion

		#region Default constructor
		public ConstructorClass(object Tag)
		{
			DialogResult dlgRes = DialogResult.Yes;
			dlgRes = SystemClass.GlobalError.Show("TakeTime", SystemClass.General.gblstrRGProductName, MessageBoxButtons.YesNo);
			if (dlgRes == DialogResult.Yes)
			{
                // Any tag other than the single case falls through without a message.
                switch (Tag.ToString())
                {
						//DbBackups
					case "628":
                        objwsGeneral.wsBackupDb(true);
                        break;
                }
			}
		}
		#endregion
	}
}
