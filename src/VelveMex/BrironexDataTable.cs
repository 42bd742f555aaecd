/*
 * Gives typed tables a shared base. The public constructor runs the virtual hooks InitClass and
 * then InitExpressions between BeginInit and EndInit. The deserializing constructor and Clone
 * instead call InitVars and InitExpressions on columns that already exist. The hooks are empty
 * here; a derived table overrides them to add its columns and to bind its column fields by name,
 * and because they run inside this base constructor, those fields are set before the derived
 * constructor body runs. Other members add columns, compute Max or Sum aggregates that fall back
 * to 0, export rows to a two-dimensional array and copy rows in by value.
 */
namespace VelveMex {
    using System;
    
    
    /// <summary>
    ///Represents the strongly named DataTable class.
    ///</summary>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class BrironexDataTable : System.Data.TypedTableBase<BrironexDataRow> {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public BrironexDataTable() {
            // Only a default name. A derived constructor body runs after this one and can replace
            // it; dtTaxDetail sets "TaxDtl".
            this.TableName = "BrironexDataTable";
            this.BeginInit();
            // InitClass is virtual, so the derived override runs here, before the derived
            // constructor body. Fields it assigns can therefore be used in that body, as
            // dtTaxDetail does when it sets its primary key.
            this.InitClass();
            // Runs after InitClass so that any expression set here can refer to columns InitClass
            // has added.
            this.InitExpressions();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal BrironexDataTable(global::System.Data.DataTable table) {
            // Copies settings from an existing table without adding any columns or rows. The table
            // must belong to a DataSet, since its DataSet's values are read below.
            this.TableName = table.TableName;
            // CaseSensitive, Locale and Namespace are copied only where table differs from its
            // DataSet; otherwise this table keeps its own default.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                this.CaseSensitive = table.CaseSensitive;
            }
            // Locales are compared by culture name through ToString, not by reference.
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace)) {
                this.Namespace = table.Namespace;
            }
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected BrironexDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            // The base constructor has already restored the columns from info, so InitVars only
            // binds the derived column fields to them by name. InitClass is not called here, since
            // adding the same column names again would throw DuplicateNameException.
            this.InitVars();
            this.InitExpressions();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public int Count {
            get {
                // Same as Rows.Count, which still includes rows in Deleted state until their
                // changes are accepted.
                return this.Rows.Count;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataTable Clone() {
            // base.Clone builds the copy through CreateInstance, so the cast holds only for a
            // derived table that overrides it to return its own type, as dtTaxDetail does. The
            // copy has the schema but no rows.
            BrironexDataTable cln = ((BrironexDataTable)(base.Clone()));
            // Binds the clone's column fields to the clone's own columns by name, so none of them
            // point at this table's columns.
            cln.InitVars();
            cln.InitExpressions();
            return cln;
        }
        


        public decimal ComputeMax(string Expr)
        {
            try 
            {
                // Builds an aggregate such as Max(TaxAmt) over every row. On an empty table
                // Compute yields DBNull, which Convert.ToDecimal rejects, so the catch returns 0.
                // A bad column name or expression also returns 0, so a result of 0 cannot be told
                // apart from a real maximum of 0.
                return Convert.ToDecimal(Compute("Max(" + Expr + ")", ""));
            }
            catch 
            {
                return (decimal)0;
            }
        }

        public decimal ComputeMax(string Expr, string FilterExpr)
        {
            try 
            {
                // FilterExpr limits the rows: Max(TaxRate) with "FKTaxID = 3" looks only at rows
                // whose FKTaxID is 3, and no match gives DBNull and thus 0.
                return Convert.ToDecimal(Compute("Max(" + Expr + ")", FilterExpr));
            }
            catch 
            {
                return (decimal)0;
            }
        }

        public decimal ComputeSum(string Expr, string Filter)
        {
            try 
            {
                // Example: two rows with TaxAmt 12.50 and 7.50 that both pass Filter give
                // Sum(TaxAmt) = 20.00. An empty match or any failure returns 0, as in ComputeMax.
                return Convert.ToDecimal(Compute("Sum(" + Expr + ")", Filter));
            }
            catch 
            {
                return (decimal)0;
            }
        }

        public object[,] ToArray()
        {
            // Row 0 holds the column names and row j+1 holds data row j. So 2 rows and 3 columns
            // give a 3 by 3 array, and an empty table gives a single row of names.
            object[,] tempArray = new object[Rows.Count + 1, Columns.Count];
            for (int i = 0; i < Columns.Count; i++)
            {
                tempArray[0, i] = Columns[i].ColumnName;
            }
            for (int i = 0; i < Columns.Count; i++)
            {
                for (int j = 0; j < Rows.Count; j++)
                {
                    // Index i of ItemArray lines up with Columns[i], and so with the header at
                    // tempArray[0, i].
                    tempArray[j + 1, i] = Rows[j].ItemArray[i];
                }
            }
            return tempArray;
        }

        /// <summary>
        /// AddDataColumn overloads create a BrironexDataColumn mapped as an XML element, with no
        /// expression. Each one applies only the settings passed in and appends the column at the
        /// end, so call order fixes column order. A duplicate ColumnName makes Columns.Add throw.
        /// </summary>
        public BrironexDataColumn AddDataColumn(string ColumnName, Type DataType, int MaxLength,string Caption, long DefaultValue)
        {
            // Each column is built with no expression and with Element mapping, so XML output
            // writes its value as a child element.
            BrironexDataColumn col = new BrironexDataColumn(ColumnName, DataType, null, System.Data.MappingType.Element);
            col.MaxLength = MaxLength;
            col.Caption = Caption;
            // A value of another type than DataType is converted by the DataColumn setter; for
            // example, long 0 on a decimal column becomes 0m. New rows then start from this value
            // instead of DBNull.
            col.DefaultValue = DefaultValue;
            Columns.Add(col);
            return col;
        }

        public BrironexDataColumn AddDataColumn(string ColumnName, Type DataType, int MaxLength, string Caption, bool DefaultValue)
        {
            BrironexDataColumn col = new BrironexDataColumn(ColumnName, DataType, null, System.Data.MappingType.Element);
            col.MaxLength = MaxLength;
            col.Caption = Caption;
            col.DefaultValue = DefaultValue;
            Columns.Add(col);
            return col;
        }



        public BrironexDataColumn AddDataColumn(string ColumnName, Type DataType)
        {
            BrironexDataColumn col = new BrironexDataColumn(ColumnName, DataType, null, System.Data.MappingType.Element);
            Columns.Add(col);
            return col;
        }



        public BrironexDataColumn AddDataColumn(string ColumnName, Type DataType, int MaxLength)
        {
            BrironexDataColumn col = new BrironexDataColumn(ColumnName, DataType, null, System.Data.MappingType.Element);
            col.MaxLength = MaxLength;
            Columns.Add(col);
            return col;
        }

        public BrironexDataColumn AddDataColumn(string ColumnName, Type DataType, int MaxLength,string Caption)
        {
            BrironexDataColumn col = new BrironexDataColumn(ColumnName, DataType, null, System.Data.MappingType.Element);
            col.MaxLength = MaxLength;
            col.Caption = Caption;
            Columns.Add(col);
            return col;
        }

        public BrironexDataColumn AddDataColumn(string ColumnName, Type DataType, int MaxLength, bool DefaultValue)
        {
            BrironexDataColumn col = new BrironexDataColumn(ColumnName, DataType, null, System.Data.MappingType.Element);
            col.MaxLength = MaxLength;
            col.DefaultValue = DefaultValue;
            Columns.Add(col);
            return col;
        }

        public BrironexDataColumn AddDataColumn(string ColumnName, Type DataType, int MaxLength, long DefaultValue)
        {
            BrironexDataColumn col = new BrironexDataColumn(ColumnName, DataType, null, System.Data.MappingType.Element);
            col.MaxLength = MaxLength;
            col.DefaultValue = DefaultValue;
            Columns.Add(col);
            return col;
        }

        public BrironexDataColumn AddDataColumn(string ColumnName, Type DataType, string Caption, bool DefaultValue)
        {
            BrironexDataColumn col = new BrironexDataColumn(ColumnName, DataType, null, System.Data.MappingType.Element);
            col.Caption = Caption;
            col.DefaultValue = DefaultValue;
            Columns.Add(col);
            return col;
        }

        public BrironexDataColumn AddDataColumn(string ColumnName, Type DataType, string Caption, long DefaultValue)
        {
            BrironexDataColumn col = new BrironexDataColumn(ColumnName, DataType, null, System.Data.MappingType.Element);
            col.Caption = Caption;
            col.DefaultValue = DefaultValue;
            Columns.Add(col);
            return col;
        }

        public BrironexDataColumn AddDataColumn(string ColumnName, Type DataType, string Caption, string DefaultValue)
        {
            BrironexDataColumn col = new BrironexDataColumn(ColumnName, DataType, null, System.Data.MappingType.Element);
            col.Caption = Caption;
            col.DefaultValue = DefaultValue;
            Columns.Add(col);
            return col;
        }

        public BrironexDataColumn AddDataColumn(string ColumnName, Type DataType, string Caption, char DefaultValue)
        {
            BrironexDataColumn col = new BrironexDataColumn(ColumnName, DataType, null, System.Data.MappingType.Element);
            col.Caption = Caption;
            col.DefaultValue = DefaultValue;
            Columns.Add(col);
            return col;
        }

        public BrironexDataColumn AddDataColumn(string ColumnName, Type DataType, string Caption)
        {
            BrironexDataColumn col = new BrironexDataColumn(ColumnName, DataType, null, System.Data.MappingType.Element);
            col.Caption = Caption;
            Columns.Add(col);
            return col;
        }

        public BrironexDataColumn AddDataColumn(string ColumnName, Type DataType, string Caption, string SQLExpression,bool AddExpression)
        {
            BrironexDataColumn col = new BrironexDataColumn(ColumnName, DataType, null, System.Data.MappingType.Element);
            col.Caption = Caption;
            // The text is stored under the extended property key "Expression", not in
            // DataColumn.Expression. DataTable therefore does not compute this column; it holds
            // whatever is written to it.
            col.ExtendedProperties.Add("Expression", SQLExpression);
            Columns.Add(col);
            return col;
        }
        
        public BrironexDataColumn AddDataColumn(string ColumnName, Type DataType, string Caption,decimal DefaultValue)
        {
            BrironexDataColumn col = new BrironexDataColumn(ColumnName, DataType, null, System.Data.MappingType.Element);
            col.Caption = Caption;
            col.DefaultValue = DefaultValue;
            Columns.Add(col);
            return col;
        }
        
        public BrironexDataColumn AddDataColumn(string ColumnName, Type DataType, long DefaultValue)
        {
            BrironexDataColumn col = new BrironexDataColumn(ColumnName, DataType, null, System.Data.MappingType.Element);
            col.DefaultValue = DefaultValue;
            Columns.Add(col);
            return col;
        }

        public BrironexDataColumn AddDataColumn(string ColumnName, Type DataType, bool DefaultValue)
        {
            BrironexDataColumn col = new BrironexDataColumn(ColumnName, DataType, null, System.Data.MappingType.Element);
            col.DefaultValue = DefaultValue;
            Columns.Add(col);
            return col;
        }

        /// <summary>
        /// Adds a new row whose values are those of dr, column by column in order (dr.ItemArray), as
        /// when a row of an exported copy of this table is brought back.
        /// </summary>
        public void AddNewRowByItemArray(System.Data.DataRow dr)
        {
            System.Data.DataRow row = NewRow();
            // ItemArray copies values by position, so dr's columns must match this table's order
            // and types. More values than Columns.Count throws ArgumentException.
            row.ItemArray = dr.ItemArray;
            // Rows.Add enforces constraints, so a row whose primary-key values already exist
            // throws ConstraintException and nothing is added.
            Rows.Add(row);
        }

        /// <summary>
        /// Binds column fields to columns that already exist. It is called by the deserializing
        /// constructor and by Clone, never by the public constructor.
        /// </summary>
        internal virtual void InitVars()
        {
        }

        /// <summary>
        /// Adds the columns. It is called only from the public constructor, inside
        /// BeginInit/EndInit.
        /// </summary>
        internal virtual void InitClass()
        {
        }

        /// <summary>
        /// Called after InitClass or InitVars by the public and deserializing constructors and by
        /// Clone, but not by the internal copy constructor.
        /// </summary>
        internal virtual void InitExpressions()
        {
        }
        
    }
    
}
