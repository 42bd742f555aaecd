/*
 * Wraps one row of the dtDynamicFrmDtl table as typed properties, one for each column field the
 * table exposes. The constructor caches the owning table once. Every property then reads or writes
 * its cell through the DataRow indexer. Each getter unboxes the cell to the property's type and,
 * on any exception, returns a fallback: 0 for numbers, an empty string for text and false for
 * flags. Setters have no such guard, so a value the column refuses throws to the caller.
 */
#region NameSpaces...

using System; 
using System.Data; 
using System.Xml.Serialization; 

#endregion

namespace VelveMex.DataSets
{
    #region Fill Controls

        #region drDynamicFrmDtl Class
        /// <summary>
        /// The constructor is internal, so code outside this assembly cannot create these rows
        /// directly; they come from a DataRowBuilder supplied by the owning table.
        /// </summary>
        [Serializable()]    
	    public class drDynamicFrmDtl : BrironexDataRow        
	    {
		    #region Local Data Table Variable...
		    
		    /// <summary>
		    /// Typed view of this.Table, kept so each property can reach its column objects without
		    /// casting Table on every access.
		    /// </summary>
		    private dtDynamicFrmDtl tableDynamicFrmDtl;		

		    #endregion
		
		    #region Constructor...
						
		    /// <summary>
		    /// The DataRowBuilder is handed straight to the base class, which links the row to the
		    /// table that is making it.
		    /// </summary>
		    internal drDynamicFrmDtl(DataRowBuilder rb) : base(rb)
	        {
		        // The cast requires the owning table to be a dtDynamicFrmDtl; any other table type
		        // throws InvalidCastException here, and the row is never built.
		        this.tableDynamicFrmDtl = (dtDynamicFrmDtl)this.Table;
	        }
            #endregion

        /// <summary>
        /// Unboxing needs the stored object to be exactly Int64. A DBNull cell, a deleted row (the
        /// indexer throws) or any other boxed type lands in the catch and yields 0, so a missing
        /// key reads the same as a stored 0.
        /// </summary>
        public Int64 PkAttrID			                            
        {
            get			 
	        {
	            // The catch names no exception type, so it absorbs every failure, not only a null
	            // cell.
	            try
	            {
	                return (Int64)this[this.tableDynamicFrmDtl.PkAttrIDColumn];	   
	            }
	            catch 
	            {			        
	                return 0;
	            }
	        }
            // No try here: conversion, read-only or constraint errors raised by the DataRow
            // indexer reach the caller unchanged.
            set			 
	        {
                this[this.tableDynamicFrmDtl.PkAttrIDColumn] = value;
            }
        }

        /// <summary>
        /// Read like PkAttrID: a null cell gives 0, which a caller cannot tell apart from a real
        /// stored 0.
        /// </summary>
        public Int64 FKFormID			                            
	        {
	            get			 
	            {
	                try
	                {
	                    return (Int64)this[this.tableDynamicFrmDtl.FKFormIDColumn];	   
	                }
	                catch 
	                {			        
	                    return 0;
	                }
	            }
                set			 
		        {
                    this[this.tableDynamicFrmDtl.FKFormIDColumn] = value;
                }
	        }

        /// <summary>
        /// Casting DBNull to string throws, so a null cell returns "", and an empty label and a
        /// missing one look alike.
        /// </summary>
        public String AttrLabel			                            
        {
            get			 
	        {
	            try
	            {
	                return (String)this[this.tableDynamicFrmDtl.AttrLabelColumn];	   
	            }
	            catch 
	            {			        
	                return "";
	            }
	        }
            set			 
	        {
                this[this.tableDynamicFrmDtl.AttrLabelColumn] = value;
            }
        }

        /// <summary>
        /// Same pattern as AttrLabel; a caller that must know whether the cell is set has to test
        /// it for DBNull directly, because this getter hides that.
        /// </summary>
        public String AttrColumn			                            
        {
            get			 
	        {
	            try
	            {
	                return (String)this[this.tableDynamicFrmDtl.AttrColumnColumn];	   
	            }
	            catch 
	            {			        
	                return "";
	            }
	        }
            set			 
	        {
                this[this.tableDynamicFrmDtl.AttrColumnColumn] = value;
            }
        }

        /// <summary>
        /// Int64 read with a 0 fallback; if the column stores a different numeric type, such as
        /// Int32, the unboxing cast throws and every row reads 0.
        /// </summary>
        public Int64 AttrSeqNumber			                            
        {
            get			 
	        {
	            try
	            {
	                return (Int64)this[this.tableDynamicFrmDtl.AttrSeqNumberColumn];	   
	            }
	            catch 
	            {			        
	                return 0;
	            }
	        }
            set			 
	        {
                this[this.tableDynamicFrmDtl.AttrSeqNumberColumn] = value;
            }
        }

        /// <summary>
        /// Text read with a "" fallback; code that branches on this value sees a null cell as an
        /// empty string, never as null.
        /// </summary>
        public String AttrControlType			                            
        {
            get			 
	        {
	            try
	            {
	                return (String)this[this.tableDynamicFrmDtl.AttrControlTypeColumn];	   
	            }
	            catch 
	            {			        
	                return "";
	            }
	        }
            set			 
	        {
                this[this.tableDynamicFrmDtl.AttrControlTypeColumn] = value;
            }
        }

        /// <summary>
        /// Same string pattern; setting a non-string value relies on the DataRow indexer converting
        /// it to the column's type, otherwise the setter throws.
        /// </summary>
        public String AttrDataType			                            
        {
            get			 
	        {
	            try
	            {
	                return (String)this[this.tableDynamicFrmDtl.AttrDataTypeColumn];	   
	            }
	            catch 
	            {			        
	                return "";
	            }
	        }
            set			 
	        {
                this[this.tableDynamicFrmDtl.AttrDataTypeColumn] = value;
            }
        }

        /// <summary>
        /// Boolean read; a DBNull cell fails the unboxing, so an unset flag comes back false.
        /// </summary>
        public bool AttrChkNull			                            
        {
            get			 
	        {
	            try
	            {
	                return (bool)this[this.tableDynamicFrmDtl.AttrChkNullColumn];	   
	            }
	            catch 
	            {			        
	                return false;
	            }
	        }
            set			 
	        {
                this[this.tableDynamicFrmDtl.AttrChkNullColumn] = value;
            }
        }

        /// <summary>
        /// Same boolean pattern as AttrChkNull: false when the cell is null, not a bool, or the row
        /// is deleted.
        /// </summary>
        public bool AttrChkValue			                            
        {
            get			 
	        {
	            try
	            {
	                return (bool)this[this.tableDynamicFrmDtl.AttrChkValueColumn];	   
	            }
	            catch 
	            {			        
	                return false;
	            }
	        }
            set			 
	        {
                this[this.tableDynamicFrmDtl.AttrChkValueColumn] = value;
            }
        }

        /// <summary>
        /// Returns the stored text as it is, with no trimming or checks; "" when the cell is null.
        /// </summary>
        public String FillCmbQuery			                            
        {
            get			 
	        {
	            try
	            {
	                return (String)this[this.tableDynamicFrmDtl.FillCmbQueryColumn];	   
	            }
	            catch 
	            {			        
	                return "";
	            }
	        }
            set			 
	        {
                this[this.tableDynamicFrmDtl.FillCmbQueryColumn] = value;
            }
        }

        /// <summary>
        /// String read with a "" fallback; the value is returned exactly as stored.
        /// </summary>
        public String AttrDataTxtField			                            
	        {
	            get			 
	            {
	                try
	                {
	                    return (String)this[this.tableDynamicFrmDtl.AttrDataTxtFieldColumn];	   
	                }
	                catch 
	                {			        
	                    return "";
	                }
	            }
                set			 
		        {
                    this[this.tableDynamicFrmDtl.AttrDataTxtFieldColumn] = value;
                }
	        }

        /// <summary>
        /// Same string pattern as AttrDataTxtField, with its own column.
        /// </summary>
        public String AttrDataValField			                            
        {
            get			 
	        {
	            try
	            {
	                return (String)this[this.tableDynamicFrmDtl.AttrDataValFieldColumn];	   
	            }
	            catch 
	            {			        
	                return "";
	            }
	        }
            set			 
	        {
                this[this.tableDynamicFrmDtl.AttrDataValFieldColumn] = value;
            }
        }

        /// <summary>
        /// Boolean flag; it also returns false on a deleted row, because the indexer throws there
        /// and the catch swallows it.
        /// </summary>
        public bool AttrAutoPostbck			                            
        {
            get			 
	        {
	            try
	            {
	                return (bool)this[this.tableDynamicFrmDtl.AttrAutoPostbckColumn];	   
	            }
	            catch 
	            {			        
	                return false;
	            }
	        }
            set			 
	        {
                this[this.tableDynamicFrmDtl.AttrAutoPostbckColumn] = value;
            }
        }

        /// <summary>
        /// Held as text, not as a number, so any parsing is left to the caller; a null cell reads
        /// as "".
        /// </summary>
        public String ValueSeq			                            
        {
            get			 
	        {
	            try
	            {
	                return (String)this[this.tableDynamicFrmDtl.ValueSeqColumn];	   
	            }
	            catch 
	            {			        
	                return "";
	            }
	        }
            set			 
	        {
                this[this.tableDynamicFrmDtl.ValueSeqColumn] = value;
            }
        }

        /// <summary>
        /// Unlike the Int64 properties, this unboxes to int, so the cell must hold exactly an
        /// Int32; anything else, like a null cell, gives 0.
        /// </summary>
        public int AttrControlWidth			                            
        {
            get			 
	        {
	            try
	            {
	                return (int)this[this.tableDynamicFrmDtl.AttrControlWidthColumn];	   
	            }
	            catch 
	            {			        
	                return 0;
	            }
	        }
            set			 
	        {
                this[this.tableDynamicFrmDtl.AttrControlWidthColumn] = value;
            }
        }

        /// <summary>
        /// Boolean flag with the same false fallback as the other flags.
        /// </summary>
        public bool AttrChkDisable			                            
        {
            get			 
	        {
	            try
	            {
	                return (bool)this[this.tableDynamicFrmDtl.AttrChkDisableColumn];	   
	            }
	            catch 
	            {			        
	                return false;
	            }
	        }
            set			 
	        {
                this[this.tableDynamicFrmDtl.AttrChkDisableColumn] = value;
            }
        }

        /// <summary>
        /// Int32 like AttrControlWidth; a result of 0 can mean a stored zero, a null cell or a type
        /// mismatch.
        /// </summary>
        public int AttrControlHeight			                            
        {
            get			 
	        {
	            try
	            {
	                return (int)this[this.tableDynamicFrmDtl.AttrControlHeightColumn];	   
	            }
	            catch 
	            {			        
	                return 0;
	            }
	        }
            set			 
	        {
                this[this.tableDynamicFrmDtl.AttrControlHeightColumn] = value;
            }
        }

        /// <summary>
        /// Boolean flag; false when the cell is null.
        /// </summary>
        public bool AttrChkMultiLineTextBox			                            
        {
            get			 
	        {
	            try
	            {
	                return (bool)this[this.tableDynamicFrmDtl.AttrChkMultiLineTextBoxColumn];	   
	            }
	            catch 
	            {			        
	                return false;
	            }
	        }
            set			 
	        {
                this[this.tableDynamicFrmDtl.AttrChkMultiLineTextBoxColumn] = value;
            }
        }

        /// <summary>
        /// A separate column from AttrDataTxtField, reached through DataTextFieldColumn; the two
        /// are read and written independently.
        /// </summary>
        public String DataTextField			                            
	        {
	            get			 
	            {
	                try
	                {
	                    return (String)this[this.tableDynamicFrmDtl.DataTextFieldColumn];	   
	                }
	                catch 
	                {			        
	                    return "";
	                }
	            }
                set			 
		        {
                    this[this.tableDynamicFrmDtl.DataTextFieldColumn] = value;
                }
	        }

        /// <summary>
        /// Likewise independent of AttrDataValField, with its own column.
        /// </summary>
        public String DataValueField			                            
	        {
	            get			 
	            {
	                try
	                {
	                    return (String)this[this.tableDynamicFrmDtl.DataValueFieldColumn];	   
	                }
	                catch 
	                {			        
	                    return "";
	                }
	            }
                set			 
		        {
                    this[this.tableDynamicFrmDtl.DataValueFieldColumn] = value;
                }
	        }

        /// <summary>
        /// String read with a "" fallback, returned as stored.
        /// </summary>
        public String DataTableName			                            
	        {
	            get			 
	            {
	                try
	                {
	                    return (String)this[this.tableDynamicFrmDtl.DataTableNameColumn];	   
	                }
	                catch 
	                {			        
	                    return "";
	                }
	            }
                set			 
		        {
                    this[this.tableDynamicFrmDtl.DataTableNameColumn] = value;
                }
	        }

        /// <summary>
        /// Returned exactly as stored; nothing in this row combines it with DataTableName or
        /// OrderByClause.
        /// </summary>
        public String WhereClause			                            
	        {
	            get			 
	            {
	                try
	                {
	                    return (String)this[this.tableDynamicFrmDtl.WhereClauseColumn];	   
	                }
	                catch 
	                {			        
	                    return "";
	                }
	            }
                set			 
		        {
                    this[this.tableDynamicFrmDtl.WhereClauseColumn] = value;
                }
	        }

        /// <summary>
        /// String read with a "" fallback, returned as stored.
        /// </summary>
        public String OrderByClause			                            
	        {
	            get			 
	            {
	                try
	                {
	                    return (String)this[this.tableDynamicFrmDtl.OrderByClauseColumn];	   
	                }
	                catch 
	                {			        
	                    return "";
	                }
	            }
                set			 
		        {
                    this[this.tableDynamicFrmDtl.OrderByClauseColumn] = value;
                }
	        }

        /// <summary>
        /// String read with a "" fallback, returned as stored.
        /// </summary>
        public String IDQuery			                            
	        {
	            get			 
	            {
	                try
	                {
	                    return (String)this[this.tableDynamicFrmDtl.IDQueryColumn];	   
	                }
	                catch 
	                {			        
	                    return "";
	                }
	            }
                set			 
		        {
                    this[this.tableDynamicFrmDtl.IDQueryColumn] = value;
                }
	        }

        /// <summary>
        /// Int64 with a 0 fallback, read the same way as FKFormID.
        /// </summary>
        public Int64 ConnectFormID			                            
	        {
	            get			 
	            {
	                try
	                {
	                    return (Int64)this[this.tableDynamicFrmDtl.ConnectFormIDColumn];	   
	                }
	                catch 
	                {			        
	                    return 0;
	                }
	            }
                set			 
		        {
                    this[this.tableDynamicFrmDtl.ConnectFormIDColumn] = value;
                }
	        }

        #endregion

        #region Label Properties

        /// <summary>
        /// The label group follows the same cast-and-fallback rule as the properties above.
        /// </summary>
        public String LabelText			                            
            {
            get			 
            {
                try
                {
                    return (String)this[this.tableDynamicFrmDtl.LabelTextColumn];	   
                }
                catch 
                {			        
                    return "";
                }
            }
            set			 
            {
                this[this.tableDynamicFrmDtl.LabelTextColumn] = value;
            }
            }

        /// <summary>
        /// Stored text returned as is; "" when the cell is null.
        /// </summary>
        public String EnableQuery			                            
            {
            get			 
            {
                try
                {
                    return (String)this[this.tableDynamicFrmDtl.EnableQueryColumn];	   
                }
                catch 
                {			        
                    return "";
                }
            }
            set			 
            {
                this[this.tableDynamicFrmDtl.EnableQueryColumn] = value;
            }
            }

        /// <summary>
        /// Boolean flag; a null cell reads as false.
        /// </summary>
        public bool IsPassword			                            
            {
            get			 
            {
                try
                {
                    return (bool)this[this.tableDynamicFrmDtl.IsPasswordColumn];	   
                }
                catch 
                {			        
                    return false;
                }
            }
            set			 
            {
                this[this.tableDynamicFrmDtl.IsPasswordColumn] = value;
            }
            }

        /// <summary>
        /// Reads this row's TableName cell through the indexer; it is separate from the owning
        /// DataTable's own TableName.
        /// </summary>
        public String TableName			                            
            {
            get			 
            {
                try
                {
                    return (String)this[this.tableDynamicFrmDtl.TableNameColumn];	   
                }
                catch 
                {			        
                    return "";
                }
            }
            set			 
            {
                this[this.tableDynamicFrmDtl.TableNameColumn] = value;
            }
            }

        /// <summary>
        /// A cell value like TableName above, not the name of a column of this table.
        /// </summary>
        public String ColumnName			                            
            {
            get			 
            {
                try
                {
                    return (String)this[this.tableDynamicFrmDtl.ColumnNameColumn];	   
                }
                catch 
                {			        
                    return "";
                }
            }
            set			 
            {
                this[this.tableDynamicFrmDtl.ColumnNameColumn] = value;
            }
            }


        #endregion        

        #region Button_Properties

        #region Properties

        /// <summary>
        /// String read with a "" fallback, returned as stored.
        /// </summary>
        public String ServiceName			                            
            {
            get			 
            {
                try
                {
                    return (String)this[this.tableDynamicFrmDtl.ServiceNameColumn];	   
                }
                catch 
                {			        
                    return "";
                }
            }
            set			 
            {
                this[this.tableDynamicFrmDtl.ServiceNameColumn] = value;
            }
            }

        /// <summary>
        /// Boolean flag; false when the cell is null.
        /// </summary>
        public bool IsButtonRequired			                            
            {
            get			 
            {
                try
                {
                    return (bool)this[this.tableDynamicFrmDtl.IsButtonRequiredColumn];	   
                }
                catch 
                {			        
                    return false;
                }
            }
            set			 
            {
                this[this.tableDynamicFrmDtl.IsButtonRequiredColumn] = value;
            }
            }

        /// <summary>
        /// A null cell reads as false, so a row with no value here reports not visible.
        /// </summary>
        public bool IsVisible			                            
            {
            get			 
            {
                try
                {
                    return (bool)this[this.tableDynamicFrmDtl.IsVisibleColumn];	   
                }
                catch 
                {			        
                    return false;
                }
            }
            set			 
            {
                this[this.tableDynamicFrmDtl.IsVisibleColumn] = value;
            }
            }

        #endregion

        #endregion

        #region Properties   

        /// <summary>
        /// Cell text only; nothing in this row evaluates it, and it is not the column-level
        /// DataColumn.Expression.
        /// </summary>
        public String Expression        
        {
            get			 
	        {
	            try
	            {
	                return (String)this[this.tableDynamicFrmDtl.ExpressionColumn];	   
	            }
	            catch 
	            {			        
	                return "";
	            }
	        }
            set			 
	        {
                this[this.tableDynamicFrmDtl.ExpressionColumn] = value;
            }
        }

        /// <summary>
        /// Colours are kept as strings; a null cell gives "", and any parsing is up to the reader.
        /// </summary>
        public String ForeColor			                            
	        {
	            get			 
	            {
	                try
	                {
	                    return (String)this[this.tableDynamicFrmDtl.ForeColorColumn];	   
	                }
	                catch 
	                {			        
	                    return "";
	                }
	            }
                set			 
		        {
                    this[this.tableDynamicFrmDtl.ForeColorColumn] = value;
                }
	        }

        /// <summary>
        /// Same string handling as ForeColor.
        /// </summary>
        public String BackColor			                            
            {
            get			 
            {
                try
                {
                    return (String)this[this.tableDynamicFrmDtl.BackColorColumn];	   
                }
                catch 
                {			        
                    return "";
                }
            }
            set			 
            {
                this[this.tableDynamicFrmDtl.BackColorColumn] = value;
            }
            }

        /// <summary>
        /// Kept as a single string; "" when unset.
        /// </summary>
        public String Font			                            
            {
            get			 
            {
                try
                {
                    return (String)this[this.tableDynamicFrmDtl.FontColumn];	   
                }
                catch 
                {			        
                    return "";
                }
            }
            set			 
            {
                this[this.tableDynamicFrmDtl.FontColumn] = value;
            }
            }

        /// <summary>
        /// Boolean flag; false when the cell is null or not a bool.
        /// </summary>
        public bool IsLabelColor        
        {
            get			 
	        {
	            try
	            {
	                return (bool)this[this.tableDynamicFrmDtl.IsLabelColorColumn];	   
	            }
	            catch 
	            {			        
	                return false;
	            }
	        }
            set			 
	        {
                this[this.tableDynamicFrmDtl.IsLabelColorColumn] = value;
            }
        }

        /// <summary>
        /// String read with a "" fallback, returned as stored.
        /// </summary>
        public String GridColorExp			                            
            {
            get			 
            {
                try
                {
                    return (String)this[this.tableDynamicFrmDtl.GridColorExpColumn];	   
                }
                catch 
                {			        
                    return "";
                }
            }
            set			 
            {
                this[this.tableDynamicFrmDtl.GridColorExpColumn] = value;
            }
            }


        #endregion
    }

    #endregion
}
