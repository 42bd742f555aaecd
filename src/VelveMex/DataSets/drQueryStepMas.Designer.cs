using System;
using System.Data;
using VelveMex;
namespace VelveMex.DataSets
{
	///<summary>
///Represents strongly named DataRow class.
///</summary>
	public class drQueryStepMas : BrironexDataRow
	{
		
		private dtQueryStepMas tableQueryStepMas;
		
		internal drQueryStepMas(DataRowBuilder rb) : 
				base(rb)
		{
			this.tableQueryStepMas = ((dtQueryStepMas)(this.Table));
		}
		
		public long PKID
		{
			get
			{
                try
				{ 
                    return ((long)(this[this.tableQueryStepMas.PKIDColumn]));
                    
				}
                catch
				{    
                    return 0;
				}
			}
			set
			{
              this[this.tableQueryStepMas.PKIDColumn] = value; 
			   
			}
		}
		public string QueryStepName
		{
			get
			{
                try
				{ 
                    return ((string)(this[this.tableQueryStepMas.QueryStepNameColumn]));
                    
				}
                catch
				{    
                    return "";
				}
			}
			set
			{
              this[this.tableQueryStepMas.QueryStepNameColumn] = value; 
			   
			}
		}
		public string QueryString
		{
			get
			{
                try
				{ 
                    return ((string)(this[this.tableQueryStepMas.QueryStringColumn]));
                    
				}
                catch
				{    
                    return "";
				}
			}
			set
			{
              this[this.tableQueryStepMas.QueryStringColumn] = value; 
			   
			}
		}
		public string Connection
		{
			get
			{
                try
				{ 
                    return ((string)(this[this.tableQueryStepMas.ConnectionColumn]));
                    
				}
                catch
				{    
                    return "";
				}
			}
			set
			{
              this[this.tableQueryStepMas.ConnectionColumn] = value; 
			   
			}
		}
		public string EncConnection
		{
			get
			{
                try
				{ 
                    return ((string)(this[this.tableQueryStepMas.EncConnectionColumn]));
                    
				}
                catch
				{    
                    return "";
				}
			}
			set
			{
              this[this.tableQueryStepMas.EncConnectionColumn] = value; 
			   
			}
		}
		public long FKUserID
		{
			get
			{
                try
				{ 
                    return ((long)(this[this.tableQueryStepMas.FKUserIDColumn]));
                    
				}
                catch
				{    
                    return 0;
				}
			}
			set
			{
              this[this.tableQueryStepMas.FKUserIDColumn] = value; 
			   
			}
		}
		public DateTime DATE_MODIFIED
		{
			get
			{
                try
				{ 
                    return ((System.DateTime)(this[this.tableQueryStepMas.DATE_MODIFIEDColumn]));
                    
				}
                catch
				{    
                    return System.DateTime.Now;
				}
			}
			set
			{
              this[this.tableQueryStepMas.DATE_MODIFIEDColumn] = value; 
			   
			}
		}
		public int NoOfRecord
		{
			get
			{
                try
				{ 
                    return ((int)(this[this.tableQueryStepMas.NoOfRecordColumn]));
                    
				}
                catch
				{    
                    return 0;
				}
			}
			set
			{
              this[this.tableQueryStepMas.NoOfRecordColumn] = value; 
			   
			}
		}
		
	}
}
