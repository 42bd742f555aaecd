/*
 * Typed table named DynamicFrmTrn whose rows are drDynamicFrmTrn objects. InitClass first runs the
 * base setup, then adds the 28 columns and keeps each in a public field; InitVars re-binds the
 * same fields by name, and the row properties read through them. NewRow goes through
 * NewRowFromBuilder, so the casts in the indexer, GetNewRow, Find and GetSelectedRows hold. Unlike
 * dtCostCenterDtl, the constructor sets no primary key.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Data.OleDb;

namespace VelveMex.DataSets
{
	/// <summary>
	///This class is generated, Don't Modify this class.
	///</summary>
	public class dtDynamicFrmTrn : BrironexDataTable
	{
		
		public BrironexDataColumn PKFormIdColumn;
		public BrironexDataColumn AttrFormNameColumn;
		public BrironexDataColumn AddQueryColumn;
		public BrironexDataColumn UpdateQueryColumn;
		public BrironexDataColumn GetQueryColumn;
		public BrironexDataColumn DeleteQueryColumn;
		public BrironexDataColumn GridQueryColumn;
		public BrironexDataColumn AttrIdColumnColumn;
		public BrironexDataColumn ParentChildFormColumn;
		public BrironexDataColumn ChildFormNameColumn;
		public BrironexDataColumn TagNameColumn;
		public BrironexDataColumn SubMenuColumn;
		public BrironexDataColumn FKASPPageIDColumn;
		public BrironexDataColumn FKMenuIDColumn;
		public BrironexDataColumn IsParallelColumn;
		public BrironexDataColumn InitQueryColumn;
		public BrironexDataColumn IsParallalColumn;
		public BrironexDataColumn GridWidthColumn;
		public BrironexDataColumn GridHeightColumn;
		public BrironexDataColumn ValidateQueryColumn;
		public BrironexDataColumn BackGroundImageColumn;
		public BrironexDataColumn BackColorColumn;
		public BrironexDataColumn ForeColorColumn;
		public BrironexDataColumn FontColumn;
		public BrironexDataColumn IsMainFormColumn;
		public BrironexDataColumn FormTypeColumn;
		public BrironexDataColumn GridColorExpColumn;
		public BrironexDataColumn RefreshTimeColumn;

		
		public dtDynamicFrmTrn()
		{
			this.TableName = "DynamicFrmTrn";
		}

		
		/// <summary>
		/// The order of the AddDataColumn calls fixes the column order: PKFormId first, RefreshTime
		/// last.
		/// </summary>
		internal override void InitClass()
		{
			base.InitClass();
			PKFormIdColumn		= AddDataColumn("PKFormId",		typeof(long),	"PKFormId"	);
			AttrFormNameColumn		= AddDataColumn("AttrFormName",		typeof(string),	"AttrFormName"	);
			AddQueryColumn		= AddDataColumn("AddQuery",		typeof(string),	"AddQuery"	);
			UpdateQueryColumn		= AddDataColumn("UpdateQuery",		typeof(string),	"UpdateQuery"	);
			GetQueryColumn		= AddDataColumn("GetQuery",		typeof(string),	"GetQuery"	);
			DeleteQueryColumn		= AddDataColumn("DeleteQuery",		typeof(string),	"DeleteQuery"	);
			GridQueryColumn		= AddDataColumn("GridQuery",		typeof(string),	"GridQuery"	);
			AttrIdColumnColumn		= AddDataColumn("AttrIdColumn",		typeof(string),	"AttrIdColumn"	);
			ParentChildFormColumn		= AddDataColumn("ParentChildForm",		typeof(string),	"ParentChildForm"	);
			ChildFormNameColumn		= AddDataColumn("ChildFormName",		typeof(string),	"ChildFormName"	);
			TagNameColumn		= AddDataColumn("TagName",		typeof(string),	"TagName"	);
			SubMenuColumn		= AddDataColumn("SubMenu",		typeof(string),	"SubMenu"	);
			FKASPPageIDColumn		= AddDataColumn("FKASPPageID",		typeof(long),	"FKASPPageID"	);
			FKMenuIDColumn		= AddDataColumn("FKMenuID",		typeof(long),	"FKMenuID"	);
			IsParallelColumn		= AddDataColumn("IsParallel",		typeof(bool),	"IsParallel"	);
			InitQueryColumn		= AddDataColumn("InitQuery",		typeof(string),	"InitQuery"	);
			IsParallalColumn		= AddDataColumn("IsParallal",		typeof(bool),	"IsParallal"	);
			GridWidthColumn		= AddDataColumn("GridWidth",		typeof(int),	"GridWidth"	);
			GridHeightColumn		= AddDataColumn("GridHeight",		typeof(int),	"GridHeight"	);
			ValidateQueryColumn		= AddDataColumn("ValidateQuery",		typeof(string),	"ValidateQuery"	);
			BackGroundImageColumn		= AddDataColumn("BackGroundImage",		typeof(string),	"BackGroundImage"	);
			BackColorColumn		= AddDataColumn("BackColor",		typeof(string),	"BackColor"	);
			ForeColorColumn		= AddDataColumn("ForeColor",		typeof(string),	"ForeColor"	);
			FontColumn		= AddDataColumn("Font",		typeof(string),	"Font"	);
			IsMainFormColumn		= AddDataColumn("IsMainForm",		typeof(bool),	"IsMainForm"	);
			// FormType is a char column with no matching property on drDynamicFrmTrn, so it is
			// reached only through this field or the row indexer.
			FormTypeColumn		= AddDataColumn("FormType",		typeof(char),	"FormType"	);
			GridColorExpColumn		= AddDataColumn("GridColorExp",		typeof(string),	"GridColorExp"	);
			// RefreshTime alone among these passes the /N form of the third argument.
			RefreshTimeColumn = AddDataColumn("RefreshTime", typeof(int), "RefreshTime/N");
		}

        /// <summary>
        /// Runs after the columns exist; a name not in Columns gives null, after which the row
        /// getter for it returns its default and the setter throws.
        /// </summary>
        internal override void InitVars()
        {
            PKFormIdColumn		= (BrironexDataColumn)this.Columns["PKFormId"];
            AttrFormNameColumn		= (BrironexDataColumn)this.Columns["AttrFormName"];
            AddQueryColumn		= (BrironexDataColumn)this.Columns["AddQuery"];
            UpdateQueryColumn		= (BrironexDataColumn)this.Columns["UpdateQuery"];
            GetQueryColumn		= (BrironexDataColumn)this.Columns["GetQuery"];
            DeleteQueryColumn		= (BrironexDataColumn)this.Columns["DeleteQuery"];
            GridQueryColumn		= (BrironexDataColumn)this.Columns["GridQuery"];
            AttrIdColumnColumn		= (BrironexDataColumn)this.Columns["AttrIdColumn"];
            ParentChildFormColumn		= (BrironexDataColumn)this.Columns["ParentChildForm"];
            ChildFormNameColumn		= (BrironexDataColumn)this.Columns["ChildFormName"];
            TagNameColumn		= (BrironexDataColumn)this.Columns["TagName"];
            SubMenuColumn		= (BrironexDataColumn)this.Columns["SubMenu"];
            FKASPPageIDColumn		= (BrironexDataColumn)this.Columns["FKASPPageID"];
            FKMenuIDColumn		= (BrironexDataColumn)this.Columns["FKMenuID"];
            IsParallelColumn		= (BrironexDataColumn)this.Columns["IsParallel"];
            InitQueryColumn		= (BrironexDataColumn)this.Columns["InitQuery"];
            IsParallalColumn		= (BrironexDataColumn)this.Columns["IsParallal"];
            GridWidthColumn		= (BrironexDataColumn)this.Columns["GridWidth"];
            GridHeightColumn		= (BrironexDataColumn)this.Columns["GridHeight"];
            ValidateQueryColumn		= (BrironexDataColumn)this.Columns["ValidateQuery"];
            BackGroundImageColumn		= (BrironexDataColumn)this.Columns["BackGroundImage"];
            BackColorColumn		= (BrironexDataColumn)this.Columns["BackColor"];
            ForeColorColumn		= (BrironexDataColumn)this.Columns["ForeColor"];
            FontColumn		= (BrironexDataColumn)this.Columns["Font"];
            IsMainFormColumn		= (BrironexDataColumn)this.Columns["IsMainForm"];
            FormTypeColumn		= (BrironexDataColumn)this.Columns["FormType"];
            GridColorExpColumn		= (BrironexDataColumn)this.Columns["GridColorExp"];
            RefreshTimeColumn = (BrironexDataColumn)Columns["RefreshTime"];

        }
		



           
	    /// <summary>
	    /// Rows.Find searches by primary key and returns null when nothing matches; this table
	    /// defines no key itself, so one must be set before calling or a MissingPrimaryKeyException
	    /// is thrown.
	    /// </summary>
	    [DebuggerNonUserCode()]
		public drDynamicFrmTrn Find(Object Key)
		{
			return (drDynamicFrmTrn)this.Rows.Find(Key);
		}

		/// <summary>
		/// Copies table-level settings from another DataTable, but not its columns or rows.
		/// CaseSensitive, Locale and Namespace are copied only when they differ from the source's
		/// DataSet, so matching values keep inheriting from whatever DataSet holds this table;
		/// Prefix and MinimumCapacity are always copied. The source must belong to a DataSet, or
		/// reading table.DataSet throws.
		/// </summary>
		[DebuggerNonUserCode()]
		internal dtDynamicFrmTrn(DataTable table)
		{
			this.TableName	= table.TableName; 
			if (table.CaseSensitive !=	table.DataSet.CaseSensitive)
				this.CaseSensitive =	table.CaseSensitive;
			// Locales are compared by their string names, so two CultureInfo objects with the same
			// name count as equal.
			if (table.Locale.ToString() != table.DataSet.Locale.ToString()) 
				this.Locale =	table.Locale;
			if (table.Namespace != table.DataSet.Namespace)
				this.Namespace =	table.Namespace;
			this.Prefix		= table.Prefix;
			this.MinimumCapacity = table.MinimumCapacity;
		}
        /// <summary>
        /// Rows[index] throws IndexOutOfRangeException for an index outside 0 to Count-1.
        /// </summary>
        [DebuggerNonUserCode()]
        public drDynamicFrmTrn this[int index]
		{
			get
			{
				return (drDynamicFrmTrn)(this.Rows[index]);
			}
		}

		[DebuggerNonUserCode()]
		public void AddRow(drDynamicFrmTrn row)
		{
			this.Rows.Add(row);
		}

		/// <summary>
		/// Clone and Copy use this, so they return dtDynamicFrmTrn rather than a plain DataTable.
		/// </summary>
		[DebuggerNonUserCode()]
		protected override DataTable CreateInstance()
		{
			return new dtDynamicFrmTrn();
		}

		/// <summary>
		/// The row comes back detached, with column defaults; it joins the table only through
		/// AddRow.
		/// </summary>
		[DebuggerNonUserCode()]
		public drDynamicFrmTrn GetNewRow()
		{
			drDynamicFrmTrn r;
			r =(drDynamicFrmTrn) this.NewRow();
			return r;
		}

		[DebuggerNonUserCode()]
		protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
		{
			return new drDynamicFrmTrn(builder);
		}

		/// <summary>
		/// Row arrays such as Select's result are built with this type, which lets GetSelectedRows
		/// cast them.
		/// </summary>
		[DebuggerNonUserCode()]
		protected override Type GetRowType()
		{
			return (typeof(drDynamicFrmTrn));
		}

		/// <summary>
		/// Rows.Remove discards the row instead of marking it Deleted, so no delete survives for a
		/// later update.
		/// </summary>
		[DebuggerNonUserCode()]
		public void RemoveRow(drDynamicFrmTrn row) 
		{
			this.Rows.Remove(row);
		}

		/// <summary>
		/// Expr uses DataTable filter syntax; a bad expression throws from Select.
		/// </summary>
		public drDynamicFrmTrn[] GetSelectedRows(string Expr)
		{
			 return (drDynamicFrmTrn[])this.Select(Expr);
		}

		
	}
}
