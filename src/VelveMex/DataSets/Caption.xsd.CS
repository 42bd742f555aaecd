using System;
using System.Data;
using System.Xml.Schema;
using VelveMex.DataSets;
namespace VelveMex.DataSets
{
	public class drCaption : BrironexDataRow
	{
		private dtCaption tableCaption;

		internal drCaption(DataRowBuilder rb) : base(rb)
		{
			tableCaption = (dtCaption)Table;
		}

	#region Public Properties

        #region  Column Properties
        
        public Int64 PKID 
        {
            get
            {
                try
                {
                    return (Int64)this[tableCaption.PKIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set 
            {
                this[tableCaption.PKIDColumn] = value;
            }
        }
		
        public String ControlName 
        {
            get
            {
                try
                {
                    return (String)this[tableCaption.ControlNameColumn];
                }
                catch
                {
                    return "";
                }
            }
            set 
            {
                this[tableCaption.ControlNameColumn] = value;
            }
        }
		
        public String CaptionName 
        {
            get
            {
                try
                {
                    return (String)this[tableCaption.CaptionNameColumn];
                }
                catch
                {
                    return "";
                }
            }
            set 
            {
                this[tableCaption.CaptionNameColumn] = value;
            }
        }
		
        public String DefaultName 
        {
            get
            {
                try
                {
                    return (String)this[tableCaption.DefaultNameColumn];
                }
                catch
                {
                    return "";
                }
            }
            set 
            {
                this[tableCaption.DefaultNameColumn] = value;
            }
        }
		
        public String EnglishName 
        {
            get
            {
                try
                {
                    return (String)this[tableCaption.EnglishNameColumn];
                }
                catch
                {
                    return "";
                }
            }
            set 
            {
                this[tableCaption.EnglishNameColumn] = value;
            }
        }
		
        public String AlternateName 
        {
            get
            {
                try
                {
                    return (String)this[tableCaption.AlternateNameColumn];
                }
                catch
                {
                    return "";
                }
            }
            set 
            {
                this[tableCaption.AlternateNameColumn] = value;
            }
        }
		
        public String UserName 
        {
            get
            {
                try
                {
                    return (String)this[tableCaption.UserNameColumn];
                }
                catch
                {
                    return "";
                }
            }
            set 
            {
                this[tableCaption.UserNameColumn] = value;
            }
        }
		
        public Int64 FKUserID 
        {
            get
            {
                try
                {
                    return (Int64)this[tableCaption.FKUserIDColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set 
            {
                this[tableCaption.FKUserIDColumn] = value;
            }
        }
		
        public DateTime DATE_MODIFIED 
        {
            get
            {
                try
                {
                    return (DateTime)this[tableCaption.DATE_MODIFIEDColumn];
                }
                catch
                {
                    return System.DateTime.Now;
                }
            }
            set 
            {
                this[tableCaption.DATE_MODIFIEDColumn] = value;
            }
        }
		#endregion
	 	#endregion
	}
}
