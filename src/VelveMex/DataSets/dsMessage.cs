/*
 * Groups three typed tables in one data set: messages and warnings, which share the dtMessage
 * schema, and stock messages. InitClass builds the tables and adds them. InitVars rebinds the
 * three fields to tables already in Tables by name, so the public properties return whatever those
 * lookups found.
 */
namespace VelveMex.DataSets
{
	public class dsMessage : BrironexDataSet 
	{
		#region Declarations
		dtMessage dtMessages ;
		dtMessage dtWarnings ;
        dtStockMessage dtStockMessage;

		public dtMessage Messages
		{
			get
			{
				return dtMessages ; 
			}
		}

		public dtMessage Warnings
		{
			get
			{
				return dtWarnings ; 
			}
		}

        public dtStockMessage StockMessage 
        {
            get
            {
                return dtStockMessage;
            }
        }


		#endregion




		#region Constructor
		public dsMessage() 
		{
			DataSetName="NewDataSet";
		} 
		#endregion




		#region Init Functions
		internal override void InitVars(bool initTable) 
		{
			base.InitVars (initTable);
			// A missing table leaves the field null and skips its setup; a table of another type
			// under this name makes the cast throw.
			dtMessages=  ((dtMessage)(Tables["Messages"]));
			if ((initTable == true) && (dtMessages != null )) 
			{
				dtMessages.InitVars();
				dtMessages.InitExpressions();
			}
			dtWarnings=  ((dtMessage)(Tables["Warnings"]));
			if ((initTable == true) && (dtWarnings != null )) 
			{
				dtWarnings.InitVars();
				dtWarnings.InitExpressions();
			}
            dtStockMessage = ((dtStockMessage)(Tables["StockMessage"]));
            if ((initTable == true) && (dtStockMessage != null))
            {
                dtStockMessage.InitVars();
                dtStockMessage.InitExpressions();
            }
        }


		internal override void  InitClass() 
		{
			base.InitClass() ;

			dtMessages=  new dtMessage();
			Tables.Add(dtMessages);

			// This is the same table type as Messages, told apart only by the name passed here.
			dtWarnings=  new dtMessage("Warnings");
			Tables.Add(dtWarnings);

            dtStockMessage = new dtStockMessage("StockMessage");
            Tables.Add(dtStockMessage);

		} 
		#endregion


	}
}
