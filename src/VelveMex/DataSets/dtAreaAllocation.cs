/*
 * Defines a typed DataTable of area allocation records keyed by PKID, with columns for referrer,
 * region, area, locality, MktCompany, MktGroup, zone, user and modification date. InitClass adds
 * the columns after base.InitClass and caches most of them in fields, and InitVars rebinds those
 * fields by name to columns that already exist. The row-type overrides make NewRow, indexing and
 * Clone yield drAreaAllocation. Find looks rows up by primary key, and GetNewRow hands out
 * detached rows whose PKID starts at 0.
 */
namespace VelveMex.DataSets
{
    
    public class dtAreaAllocation : BrironexDataTable
    {
        public BrironexDataColumn PKIDColumn;
        public BrironexDataColumn FKReferIDColumn;
        public BrironexDataColumn FKRegionIDColumn;
        public BrironexDataColumn FKAreaIDColumn;
        public BrironexDataColumn FKLocalityIDColumn;
        public BrironexDataColumn LocalityColumn;
        public BrironexDataColumn ReferByColumn;
        public BrironexDataColumn RegionColumn;
        public BrironexDataColumn AreaColumn;
        public BrironexDataColumn FKMktCompanyIDColumn;
        public BrironexDataColumn MktCompanyColumn;
        public BrironexDataColumn FKMktGroupIDColumn;
        public BrironexDataColumn MktGroupColumn;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn FKZoneIDColumn;
        public BrironexDataColumn ZoneColumn;

        public dtAreaAllocation()
        {
            this.TableName = "AreaAllocation_Mas";
            // This is a single-column key on PKID, taken from the field as it stands when this
            // line runs. Find relies on it.
            this.PrimaryKey = new BrironexDataColumn[] { PKIDColumn };
        }

        internal override void InitClass()
        {
            base.InitClass();
            this.PKIDColumn = this.AddDataColumn("PKID", typeof(long), "PKID/L", ((long)(0)));
            this.FKReferIDColumn = this.AddDataColumn("FKReferID", typeof(long), "FKReferID/N");
            this.FKRegionIDColumn = this.AddDataColumn("FKRegionID", typeof(long), "FKRegionID/N");
            this.FKAreaIDColumn = this.AddDataColumn("FKAreaID", typeof(long), "FKAreaID/N");
            this.FKLocalityIDColumn = this.AddDataColumn("FKLocalityID", typeof(long), "FKLocalityID/N");
            this.LocalityColumn = this.AddDataColumn("Locality", typeof(string), 100, "Locality");
            this.ReferByColumn = this.AddDataColumn("ReferBy", typeof(string), 100, "ReferBy");
            this.RegionColumn = this.AddDataColumn("Region", typeof(string), 100, "Region");
            this.AreaColumn = this.AddDataColumn("Area", typeof(string), 100, "Area");
            this.FKMktCompanyIDColumn = this.AddDataColumn("FKMktCompanyID", typeof(long), "FKMktCompanyID/N");
            this.FKMktGroupIDColumn = this.AddDataColumn("FKMktGroupID", typeof(long), "FKMktGroupID/N");
            this.MktCompanyColumn = this.AddDataColumn("MktCompany", typeof(string), 100, "MktCompany");
            this.MktGroupColumn = this.AddDataColumn("MktGroup", typeof(string), 100, "MktGroup");
            this.UserNameColumn = this.AddDataColumn("UserName", typeof(string), 100, "UserName/L");
            this.FKUserIDColumn = this.AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
            this.DATE_MODIFIEDColumn = this.AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
            this.FKZoneIDColumn = AddDataColumn("FKZoneID", typeof(long), "FKZoneID/N");
            this.ZoneColumn = AddDataColumn("Zone", typeof(string), "Zone/N");
            // DateFrom and DateUpto get no field and no row property here, so they can be reached
            // only by column name. InitVars does not rebind them.
            AddDataColumn("DateFrom", typeof(System.DateTime), "DateFrom");
            AddDataColumn("DateUpto", typeof(System.DateTime), "DateUpto");
        }

        internal override void InitVars()
        {
            // Rebinds the cached fields by name for a table whose columns already exist. A name
            // that is absent gives a null field instead of an error.
            this.PKIDColumn = ((BrironexDataColumn)(base.Columns["PKID"]));
            this.FKReferIDColumn = ((BrironexDataColumn)(base.Columns["FKReferID"]));
            this.FKRegionIDColumn = ((BrironexDataColumn)(base.Columns["FKRegionID"]));
            this.FKAreaIDColumn = ((BrironexDataColumn)(base.Columns["FKAreaID"]));
            this.FKLocalityIDColumn = ((BrironexDataColumn)(base.Columns["FKLocalityID"]));
            this.LocalityColumn = ((BrironexDataColumn)(base.Columns["Locality"]));
            this.ReferByColumn = ((BrironexDataColumn)(base.Columns["ReferBy"]));
            this.RegionColumn = ((BrironexDataColumn)(base.Columns["Region"]));
            this.AreaColumn = ((BrironexDataColumn)(base.Columns["Area"]));
            this.FKMktCompanyIDColumn = ((BrironexDataColumn)(base.Columns["FKMktCompanyID"]));
            this.FKMktGroupIDColumn = ((BrironexDataColumn)(base.Columns["FKMktGroupID"]));
            this.MktCompanyColumn = ((BrironexDataColumn)(base.Columns["MktCompany"]));
            this.MktGroupColumn = ((BrironexDataColumn)(base.Columns["MktGroup"]));
            this.UserNameColumn = ((BrironexDataColumn)(base.Columns["UserName"]));
            this.FKUserIDColumn = ((BrironexDataColumn)(base.Columns["FKUserID"]));
            this.DATE_MODIFIEDColumn = ((BrironexDataColumn)(base.Columns["DATE_MODIFIED"]));
            this.FKZoneIDColumn = (BrironexDataColumn)Columns["FKZoneID"];
            this.ZoneColumn = (BrironexDataColumn)Columns["Zone"];
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drAreaAllocation Find(object Key)
        {
            // Rows.Find matches on the PKID key and returns null when no row matches. It throws if
            // the table has no primary key.
            return ((drAreaAllocation)(this.Rows.Find(Key)));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        internal dtAreaAllocation(System.Data.DataTable table)
        {
            this.TableName = table.TableName;
            // CaseSensitive, Locale and Namespace are copied only where the source table differs
            // from its DataSet; otherwise they are not set here. table.DataSet must not be null,
            // or these comparisons throw.
            if ((table.CaseSensitive != table.DataSet.CaseSensitive))
            {
                this.CaseSensitive = table.CaseSensitive;
            }
            if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
            {
                this.Locale = table.Locale;
            }
            if ((table.Namespace != table.DataSet.Namespace))
            {
                this.Namespace = table.Namespace;
            }
            // Prefix and MinimumCapacity are copied unconditionally. This constructor copies no
            // columns and no rows.
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drAreaAllocation this[int index]
        {
            get
            {
                // The cast holds because NewRowFromBuilder builds every row as a drAreaAllocation.
                // An out-of-range index throws from Rows.
                return ((drAreaAllocation)(this.Rows[index]));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drAreaAllocation row)
        {
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance()
        {
            // Clone and Copy build the new table through this method, which uses the default
            // constructor with its table name and PKID key.
            return new dtAreaAllocation();
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drAreaAllocation GetNewRow()
        {
            drAreaAllocation newRow = ((drAreaAllocation)(this.NewRow()));
            // PKID starts at 0 on every new row. Two rows added without changing it share key 0,
            // which the primary key rejects while constraints are enforced.
            newRow.PKID = ((long)(0));
            return newRow;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new drAreaAllocation(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType()
        {
            // This lets the DataTable build typed drAreaAllocation arrays, for example for the
            // results of Select.
            return typeof(drAreaAllocation);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drAreaAllocation row)
        {
            // Rows.Remove discards the row outright rather than marking it Deleted, so the removal
            // is not kept as a pending change.
            this.Rows.Remove(row);
        }
    }
}
