using System;
using System.Data;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Series of a transaction for a detail grid, read as cboSeries reads them: in a new entry
    /// (nDevMode 1) only the series of the user's locations and not restricted to the user, in
    /// an edit every series of the transaction. Rows carry PKSeriesID, Series and FKLocationID.
    /// </summary>
    public class ddSeries : SwilDropDown
    {
        wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();

        public ddSeries()
        {
            this.Name = "ddSeries";
            this.Size = new System.Drawing.Size(200, 118);
            this.IsNewRequired = false;
        }

        public void SetDropDown(string TagName, int nDevMode, string TranAlias)
        {
            DataSet dsSeries;
            if (1 == nDevMode)
            {
                string strLocClass = GeneralClass.SwilConvert.ToString(SystemClass.General.gblstrUserLocationID).Trim().Length == 0 ? "0" : SystemClass.General.gblstrUserLocationID;
                dsSeries = objwsGeneral.wsGetSeriesList(TranAlias, strLocClass, DBNull.Value, 0, 'B', SystemClass.General.gblstrRestrictedSeries);
            }
            else
            {
                dsSeries = objwsGeneral.wsGetSeriesList(TranAlias, "", DBNull.Value, 0, 'B', "");
            }
            this.DataSource = dsSeries.Tables[0];
            this.DisplayMember = "Series";
            this.ValueMember = "Series";
            for (int i = 0; i < this.DisplayColumns.Count; i++)
            {
                if (this.DisplayColumns[i].DataColumn.DataField.Contains("ID")) this.DisplayColumns[i].Visible = false;
            }
        }
    }
}
