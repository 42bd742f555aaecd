/*
 * Typed row that exposes the DynamicFrmTrn columns as properties: mostly strings, plus long IDs,
 * int sizes and bool flags. Each property maps to one column field of the owning dtDynamicFrmTrn,
 * cached once by the constructor. Getters catch any failure of the cast, so a null field reads as
 * 0, false or an empty string, and a caller cannot tell a stored zero or blank from a missing
 * value. Setters write straight to the row and leave type checks to the column.
 */
using System.Data;
using System.Data.OleDb;

namespace VelveMex.DataSets
{
	/// <summary>
	///This class is generated, Don't Modify this class.
	///</summary>
	public class drDynamicFrmTrn:BrironexDataRow
	{
		private dtDynamicFrmTrn	tableDynamicFrmTrn;

		
		/// <summary>
		/// Built only by dtDynamicFrmTrn.NewRowFromBuilder; the cast throws if the row's table is
		/// another type, and every property below relies on the cached field.
		/// </summary>
		internal drDynamicFrmTrn(DataRowBuilder rb) : base(rb)
		{
			tableDynamicFrmTrn = (dtDynamicFrmTrn)this.Table;
		}

				
        /// <summary>
        /// dtDynamicFrmTrn's constructor and InitClass set no primary key, so PKFormId values are
        /// not checked for uniqueness by the table.
        /// </summary>
        public long PKFormId
		{
			get
			{ try{ return (long)this[tableDynamicFrmTrn.PKFormIdColumn];}catch{ return 0;}}
			set					
			{ this[tableDynamicFrmTrn.PKFormIdColumn] = value; }
		}
			
        public string AttrFormName
		{
			get
			{ try{ return (string)this[tableDynamicFrmTrn.AttrFormNameColumn];}catch{ return "";}}
			set					
			{ this[tableDynamicFrmTrn.AttrFormNameColumn] = value; }
		}
			
        /// <summary>
        /// The query properties (AddQuery, UpdateQuery, GetQuery, DeleteQuery, GridQuery,
        /// InitQuery, ValidateQuery) only store text; nothing in this row runs or checks it, and an
        /// empty string comes back both for a blank and for a null value.
        /// </summary>
        public string AddQuery
		{
			get
			{ try{ return (string)this[tableDynamicFrmTrn.AddQueryColumn];}catch{ return "";}}
			set					
			{ this[tableDynamicFrmTrn.AddQueryColumn] = value; }
		}
			
        public string UpdateQuery
		{
			get
			{ try{ return (string)this[tableDynamicFrmTrn.UpdateQueryColumn];}catch{ return "";}}
			set					
			{ this[tableDynamicFrmTrn.UpdateQueryColumn] = value; }
		}
			
        public string GetQuery
		{
			get
			{ try{ return (string)this[tableDynamicFrmTrn.GetQueryColumn];}catch{ return "";}}
			set					
			{ this[tableDynamicFrmTrn.GetQueryColumn] = value; }
		}
			
        public string DeleteQuery
		{
			get
			{ try{ return (string)this[tableDynamicFrmTrn.DeleteQueryColumn];}catch{ return "";}}
			set					
			{ this[tableDynamicFrmTrn.DeleteQueryColumn] = value; }
		}
			
        public string GridQuery
		{
			get
			{ try{ return (string)this[tableDynamicFrmTrn.GridQueryColumn];}catch{ return "";}}
			set					
			{ this[tableDynamicFrmTrn.GridQueryColumn] = value; }
		}
			
        public string AttrIdColumn
		{
			get
			{ try{ return (string)this[tableDynamicFrmTrn.AttrIdColumnColumn];}catch{ return "";}}
			set					
			{ this[tableDynamicFrmTrn.AttrIdColumnColumn] = value; }
		}
			
        public string ParentChildForm
		{
			get
			{ try{ return (string)this[tableDynamicFrmTrn.ParentChildFormColumn];}catch{ return "";}}
			set					
			{ this[tableDynamicFrmTrn.ParentChildFormColumn] = value; }
		}
			
        public string ChildFormName
		{
			get
			{ try{ return (string)this[tableDynamicFrmTrn.ChildFormNameColumn];}catch{ return "";}}
			set					
			{ this[tableDynamicFrmTrn.ChildFormNameColumn] = value; }
		}
			
        public string TagName
		{
			get
			{ try{ return (string)this[tableDynamicFrmTrn.TagNameColumn];}catch{ return "";}}
			set					
			{ this[tableDynamicFrmTrn.TagNameColumn] = value; }
		}
			
        public string SubMenu
		{
			get
			{ try{ return (string)this[tableDynamicFrmTrn.SubMenuColumn];}catch{ return "";}}
			set					
			{ this[tableDynamicFrmTrn.SubMenuColumn] = value; }
		}
			
        /// <summary>
        /// The long getters unbox exactly to long; the columns are typed long in
        /// dtDynamicFrmTrn.InitClass, so this holds, but a column of any other type would always
        /// read 0.
        /// </summary>
        public long FKASPPageID
		{
			get
			{ try{ return (long)this[tableDynamicFrmTrn.FKASPPageIDColumn];}catch{ return 0;}}
			set					
			{ this[tableDynamicFrmTrn.FKASPPageIDColumn] = value; }
		}
			
        public long FKMenuID
		{
			get
			{ try{ return (long)this[tableDynamicFrmTrn.FKMenuIDColumn];}catch{ return 0;}}
			set					
			{ this[tableDynamicFrmTrn.FKMenuIDColumn] = value; }
		}
			
        /// <summary>
        /// IsParallel and IsParallal are two distinct bool columns; setting one does not change the
        /// other.
        /// </summary>
        public bool IsParallel
		{
			get
			{ try{ return (bool)this[tableDynamicFrmTrn.IsParallelColumn];}catch{ return false;}}
			set					
			{ this[tableDynamicFrmTrn.IsParallelColumn] = value; }
		}
			
        public string InitQuery
		{
			get
			{ try{ return (string)this[tableDynamicFrmTrn.InitQueryColumn];}catch{ return "";}}
			set					
			{ this[tableDynamicFrmTrn.InitQueryColumn] = value; }
		}
			
        public bool IsParallal
		{
			get
			{ try{ return (bool)this[tableDynamicFrmTrn.IsParallalColumn];}catch{ return false;}}
			set					
			{ this[tableDynamicFrmTrn.IsParallalColumn] = value; }
		}
			
        /// <summary>
        /// A null GridWidth or GridHeight reads as 0, not as an unset marker.
        /// </summary>
        public int GridWidth
		{
			get
			{ try{ return (int)this[tableDynamicFrmTrn.GridWidthColumn];}catch{ return 0;}}
			set					
			{ this[tableDynamicFrmTrn.GridWidthColumn] = value; }
		}
			
        public int GridHeight
		{
			get
			{ try{ return (int)this[tableDynamicFrmTrn.GridHeightColumn];}catch{ return 0;}}
			set					
			{ this[tableDynamicFrmTrn.GridHeightColumn] = value; }
		}
			
        public string ValidateQuery
		{
			get
			{ try{ return (string)this[tableDynamicFrmTrn.ValidateQueryColumn];}catch{ return "";}}
			set					
			{ this[tableDynamicFrmTrn.ValidateQueryColumn] = value; }
		}
			
        public string BackGroundImage
		{
			get
			{ try{ return (string)this[tableDynamicFrmTrn.BackGroundImageColumn];}catch{ return "";}}
			set					
			{ this[tableDynamicFrmTrn.BackGroundImageColumn] = value; }
		}
			
        /// <summary>
        /// Colours and the font are kept as plain strings; no parsing happens here, so an invalid
        /// value is only found by the code that reads it.
        /// </summary>
        public string BackColor
		{
			get
			{ try{ return (string)this[tableDynamicFrmTrn.BackColorColumn];}catch{ return "";}}
			set					
			{ this[tableDynamicFrmTrn.BackColorColumn] = value; }
		}
			
        public string ForeColor
		{
			get
			{ try{ return (string)this[tableDynamicFrmTrn.ForeColorColumn];}catch{ return "";}}
			set					
			{ this[tableDynamicFrmTrn.ForeColorColumn] = value; }
		}
			
        public string Font
		{
			get
			{ try{ return (string)this[tableDynamicFrmTrn.FontColumn];}catch{ return "";}}
			set					
			{ this[tableDynamicFrmTrn.FontColumn] = value; }
		}
			
        public bool IsMainForm
		{
			get
			{ try{ return (bool)this[tableDynamicFrmTrn.IsMainFormColumn];}catch{ return false;}}
			set					
			{ this[tableDynamicFrmTrn.IsMainFormColumn] = value; }
		}
			

        public string GridColorExp
        {
            get
            { try { return (string)this[tableDynamicFrmTrn.GridColorExpColumn]; }catch{ return "";}}
            set
            { this[tableDynamicFrmTrn.GridColorExpColumn] = value; }
        }

        /// <summary>
        /// RefreshTime is the only column of this table created with the /N argument in
        /// dtDynamicFrmTrn.InitClass; its getter, like the rest, falls back to 0 on null.
        /// </summary>
        public int RefreshTime
        {
            get
            {
                try
                {
                    return (int)this[tableDynamicFrmTrn.RefreshTimeColumn];
                }
                catch
                {
                    return 0;
                }
            }
            set { this[tableDynamicFrmTrn.RefreshTimeColumn] = value; }
        }
	}
}
