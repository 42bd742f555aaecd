/*
 * Builds a data set with one untyped table, reached by index 0, holding four string columns for
 * report parameter name-value pairs per user.
 */
namespace VelveMex.DataSets
{
	public class dsParameter : BrironexDataSet 
	{

        #region Constructor
		public dsParameter() 
		{
			DataSetName="NewDataSet";
            this.Tables.Add();
            Tables[0].Columns.Add("ReptName",typeof(string));
            Tables[0].Columns.Add("ParameterName",typeof(string));
            Tables[0].Columns.Add("ParameterValue",typeof(string));
            Tables[0].Columns.Add("FKUserID",typeof(string));
        } 
		#endregion

	}
}
