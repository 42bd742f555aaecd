using System;
using System.Data;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// List of the unique IDs (serial numbers) in stock for a detail line's product; the caller
    /// reads them and hands them over.
    /// </summary>
    public class ddUniqueID : SwilDropDown
    {
        public ddUniqueID()
        {
            this.Name = "ddUniqueID";
            this.Size = new System.Drawing.Size(250, 118);
            this.IsNewRequired = false;
        }

        /// <summary>
        /// Binds the unique ID table; the grid cell takes the UniqueID of the chosen row.
        /// </summary>
        public void SetDropDown(VelveMex.DataSets.dsProdUnique dsUniqueID)
        {
            this.SetDataBinding(dsUniqueID, dsUniqueID.ProdUniqueMas.TableName, true);
            this.DisplayMember = "UniqueID";
            this.ValueMember = "UniqueID";
            for (int i = 0; i < this.DisplayColumns.Count; i++)
            {
                if (this.DisplayColumns[i].DataColumn.DataField.Contains("ID") && this.DisplayColumns[i].DataColumn.DataField != "UniqueID") this.DisplayColumns[i].Visible = false;
            }
        }
    }
}
