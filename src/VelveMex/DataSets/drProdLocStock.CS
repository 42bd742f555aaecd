using System;
using System.Data;
using System.Xml.Schema;
using VelveMex.DataSets;
namespace VelveMex.DataSets
{
	public class drProdLocStock : BrironexDataRow
	{
		private dtProdLocStock tableProdLocStock;

		internal drProdLocStock(DataRowBuilder rb) : base(rb)
		{
			tableProdLocStock = (dtProdLocStock)Table;
		}

	#region Public Properties
	
	#region  Column Properties
	
		public Int64 PKID 
		{
			get
			{
				try
				{
					return (Int64)this[tableProdLocStock.PKIDColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{
				this[tableProdLocStock.PKIDColumn] = value;
			}
		}
		
		public Int64 FKProdID 
		{
			get
			{
				try
				{
					return (Int64)this[tableProdLocStock.FKProdIDColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{
				this[tableProdLocStock.FKProdIDColumn] = value;
			}
		}
		
		public Int64 FKLocationID 
		{
			get
			{
				try
				{
					return (Int64)this[tableProdLocStock.FKLocationIDColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{
				this[tableProdLocStock.FKLocationIDColumn] = value;
			}
		}
		
		public Decimal LocMinStock 
		{
			get
			{
				try
				{
					return (Decimal)(Int64) this[tableProdLocStock.LocMinStockColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{
				this[tableProdLocStock.LocMinStockColumn] = value;
			}
		}
		
		public Decimal LocMaxStock 
		{
			get
			{
				try
				{
					return (Decimal)(Int64) this[tableProdLocStock.LocMaxStockColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{
				this[tableProdLocStock.LocMaxStockColumn] = value;
			}
		}
		
		public string Product 
		{
			get
			{
				try
				{
					return (String)this[tableProdLocStock.ProductColumn];
				}
				catch
				{
					return "";
				}
			}
			set 
			{
				this[tableProdLocStock.ProductColumn] = value;
			}
		}
		
		public string StockLocation 
		{
			get
			{
				try
				{
					return (String)this[tableProdLocStock.LocationColumn];
				}
				catch
				{
					return "";
				}
			}
			set 
			{
				this[tableProdLocStock.LocationColumn] = value;
			}
		}
		
		public string UserName 
		{
			get
			{
				try
				{
					return (String)this[tableProdLocStock.UserNameColumn];
				}
				catch
				{
					return "";
				}
			}
			set 
			{
				this[tableProdLocStock.UserNameColumn] = value;
			}
		}
		
		public Int64 FKUserID 
		{
			get
			{
				try
				{
					return (Int64)this[tableProdLocStock.FKUserIDColumn];
				}
				catch
				{
					return 0;
				}
			}
			set 
			{
				this[tableProdLocStock.FKUserIDColumn] = value;
			}
		}
		
		public DateTime DATE_MODIFIED 
		{
			get
			{
				try
				{
					return (DateTime)this[tableProdLocStock.DATE_MODIFIEDColumn];
				}
				catch
				{
					return System.DateTime.Now;
				}
			}
			set 
			{
				this[tableProdLocStock.DATE_MODIFIEDColumn] = value;
			}
		}

		#endregion
		#endregion
	}
}
