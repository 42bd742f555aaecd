namespace VelveMex.DataSets
{
    using System;
    using System.Data;
    using System.Diagnostics;


    public  class dtMktCompany : BrironexDataTable {

        public BrironexDataColumn PKIDColumn ;

        public BrironexDataColumn CompanyNameColumn ;

        public BrironexDataColumn AliasColumn ;

        public BrironexDataColumn AddressColumn ;

        public BrironexDataColumn FKStationIDColumn ;

        public BrironexDataColumn StationColumn ;

        public BrironexDataColumn FKLocalityIDColumn ;

        public BrironexDataColumn LocalityColumn ;

        public BrironexDataColumn PincodeColumn ;

        public BrironexDataColumn Phone1Column ;

        public BrironexDataColumn Phone2Column ;

        public BrironexDataColumn FaxColumn ;

        public BrironexDataColumn EmailColumn ;

        public BrironexDataColumn WebsiteColumn ;

        public BrironexDataColumn UserNameColumn ;

        public BrironexDataColumn FKUserIDColumn ;

        public BrironexDataColumn DATE_MODIFIEDColumn ;

        public dtMktCompany()
        {
            this.TableName = "MktCompany_Mas";
            BrironexDataColumn[] PK = new BrironexDataColumn[1];
            PK[0] = PKIDColumn;
            this.PrimaryKey = PK;
        }

        internal override void InitClass()
        {
            base.InitClass();
            PKIDColumn = AddDataColumn("PKID", typeof(System.Int64), "PKID/L", 0L);
            CompanyNameColumn = AddDataColumn("CompanyName", typeof(System.String), 100, "CompanyName");
            AliasColumn = AddDataColumn("Alias", typeof(System.String), 100, "Alias");
            AddressColumn = AddDataColumn("Address", typeof(System.String), 200, "Address");
            FKStationIDColumn = AddDataColumn("FKStationID", typeof(System.Int64), "FKStationID/N");
            StationColumn = AddDataColumn("Station", typeof(System.String), 100, "Station");
            FKLocalityIDColumn = AddDataColumn("FKLocalityID", typeof(System.Int64), "FKLocalityID/N");
            LocalityColumn = AddDataColumn("Locality", typeof(System.String), 100, "Locality");
            PincodeColumn = AddDataColumn("Pincode", typeof(System.String), "Pincode");
            Phone1Column = AddDataColumn("Phone1", typeof(System.String), 20, "Phone1");
            Phone2Column = AddDataColumn("Phone2", typeof(System.String), 20, "Phone2");
            FaxColumn = AddDataColumn("Fax", typeof(System.String), 50, "Fax");
            EmailColumn = AddDataColumn("Email", typeof(System.String), 50, "Email");
            WebsiteColumn = AddDataColumn("Website", typeof(System.String), 50, "Website");
            UserNameColumn = AddDataColumn("UserName", typeof(System.String), 100, "UserName/L");
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(System.Int64), "FKUserID/N");
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
        }

        internal override void InitVars()
        {
            PKIDColumn = (BrironexDataColumn)(this.Columns["PKID"]);
            CompanyNameColumn = (BrironexDataColumn)(this.Columns["CompanyName"]);
            AliasColumn = (BrironexDataColumn)(this.Columns["Alias"]);
            AddressColumn = (BrironexDataColumn)(this.Columns["Address"]);
            FKStationIDColumn = (BrironexDataColumn)(this.Columns["FKStationID"]);
            StationColumn = (BrironexDataColumn)(this.Columns["Station"]);
            FKLocalityIDColumn = (BrironexDataColumn)(this.Columns["FKLocalityID"]);
            LocalityColumn = (BrironexDataColumn)(this.Columns["Locality"]);
            PincodeColumn = (BrironexDataColumn)(this.Columns["Pincode"]);
            Phone1Column = (BrironexDataColumn)(this.Columns["Phone1"]);
            Phone2Column = (BrironexDataColumn)(this.Columns["Phone2"]);
            FaxColumn = (BrironexDataColumn)(this.Columns["Fax"]);
            EmailColumn = (BrironexDataColumn)(this.Columns["Email"]);
            WebsiteColumn = (BrironexDataColumn)(this.Columns["Website"]);
            UserNameColumn = (BrironexDataColumn)(this.Columns["UserName"]);
            FKUserIDColumn = (BrironexDataColumn)(this.Columns["FKUserID"]);
            DATE_MODIFIEDColumn = (BrironexDataColumn)(this.Columns["DATE_MODIFIED"]);
        }

        [DebuggerNonUserCode()]
        public drMktCompany Find(System.Object Key)
        {
            return (drMktCompany)(this.Rows.Find(Key));
        }

        [DebuggerNonUserCode()]
        internal dtMktCompany(DataTable table)
        {
            this.TableName = table.TableName;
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
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [DebuggerNonUserCode()]
        public drMktCompany this[int index]
        {
            get
            {
                return (drMktCompany)(this.Rows[index]);
            }
        }

        [DebuggerNonUserCode()]
        public void AddRow(drMktCompany row)
        {
            this.Rows.Add(row);
        }

        [DebuggerNonUserCode()]
        protected override DataTable CreateInstance()
        {
            return new dtMktCompany();
        }

        [DebuggerNonUserCode()]
        public drMktCompany GetNewRow()
        {
            drMktCompany row = ((drMktCompany)(this.NewRow()));
            row.PKID = 0;
            return row;
        }

        [DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new drMktCompany(builder);
        }

        [DebuggerNonUserCode()]
        protected override System.Type GetRowType()
        {
            return typeof(drMktCompany);
        }

        [DebuggerNonUserCode()]
        public void RemoveRow(drMktCompany row)
        {
            this.Rows.Remove(row);
        }
    }

    public  class drMktCompany : BrironexDataRow {

        private dtMktCompany tableMktCompany;
        internal drMktCompany(DataRowBuilder rb) : base(rb)
        {
            this.tableMktCompany = ((dtMktCompany)(this.Table));
        }

        public System.Int64 PKID
        {
            get
            {
                try
                {
                    return ((System.Int64)(this[tableMktCompany.PKIDColumn]));
                }
                catch (Exception e)
                {
                    return 0;
                }
            }
            set
            {
                this[tableMktCompany.PKIDColumn] = value;
            }
        }

        public System.String CompanyName
        {
            get
            {
                try
                {
                    return ((System.String)(this[tableMktCompany.CompanyNameColumn]));
                }
                catch (Exception e)
                {
                    return "";
                }
            }
            set
            {
                this[tableMktCompany.CompanyNameColumn] = value;
            }
        }

        public System.String Alias
        {
            get
            {
                try
                {
                    return ((System.String)(this[tableMktCompany.AliasColumn]));
                }
                catch (Exception e)
                {
                    return "";
                }
            }
            set
            {
                this[tableMktCompany.AliasColumn] = value;
            }
        }

        public System.String Address
        {
            get
            {
                try
                {
                    return ((System.String)(this[tableMktCompany.AddressColumn]));
                }
                catch (Exception e)
                {
                    return "";
                }
            }
            set
            {
                this[tableMktCompany.AddressColumn] = value;
            }
        }

        public System.Int64 FKStationID
        {
            get
            {
                try
                {
                    return ((System.Int64)(this[tableMktCompany.FKStationIDColumn]));
                }
                catch (Exception e)
                {
                    return 0;
                }
            }
            set
            {
                this[tableMktCompany.FKStationIDColumn] = value;
            }
        }

        public System.String Station
        {
            get
            {
                try
                {
                    return ((System.String)(this[tableMktCompany.StationColumn]));
                }
                catch (Exception e)
                {
                    return "";
                }
            }
            set
            {
                this[tableMktCompany.StationColumn] = value;
            }
        }

        public System.Int64 FKLocalityID
        {
            get
            {
                try
                {
                    return ((System.Int64)(this[tableMktCompany.FKLocalityIDColumn]));
                }
                catch (Exception e)
                {
                    return 0;
                }
            }
            set
            {
                this[tableMktCompany.FKLocalityIDColumn] = value;
            }
        }

        public System.String Locality
        {
            get
            {
                try
                {
                    return ((System.String)(this[tableMktCompany.LocalityColumn]));
                }
                catch (Exception e)
                {
                    return "";
                }
            }
            set
            {
                this[tableMktCompany.LocalityColumn] = value;
            }
        }

        public System.String Pincode
        {
            get
            {
                try
                {
                    return ((System.String)(this[tableMktCompany.PincodeColumn]));
                }
                catch (Exception e)
                {
                    return "";
                }
            }
            set
            {
                this[tableMktCompany.PincodeColumn] = value;
            }
        }

        public System.String Phone1
        {
            get
            {
                try
                {
                    return ((System.String)(this[tableMktCompany.Phone1Column]));
                }
                catch (Exception e)
                {
                    return "";
                }
            }
            set
            {
                this[tableMktCompany.Phone1Column] = value;
            }
        }

        public System.String Phone2
        {
            get
            {
                try
                {
                    return ((System.String)(this[tableMktCompany.Phone2Column]));
                }
                catch (Exception e)
                {
                    return "";
                }
            }
            set
            {
                this[tableMktCompany.Phone2Column] = value;
            }
        }

        public System.String Fax
        {
            get
            {
                try
                {
                    return ((System.String)(this[tableMktCompany.FaxColumn]));
                }
                catch (Exception e)
                {
                    return "";
                }
            }
            set
            {
                this[tableMktCompany.FaxColumn] = value;
            }
        }

        public System.String Email
        {
            get
            {
                try
                {
                    return ((System.String)(this[tableMktCompany.EmailColumn]));
                }
                catch (Exception e)
                {
                    return "";
                }
            }
            set
            {
                this[tableMktCompany.EmailColumn] = value;
            }
        }

        public System.String Website
        {
            get
            {
                try
                {
                    return ((System.String)(this[tableMktCompany.WebsiteColumn]));
                }
                catch (Exception e)
                {
                    return "";
                }
            }
            set
            {
                this[tableMktCompany.WebsiteColumn] = value;
            }
        }

        public System.String UserName
        {
            get
            {
                try
                {
                    return ((System.String)(this[tableMktCompany.UserNameColumn]));
                }
                catch (Exception e)
                {
                    return "";
                }
            }
            set
            {
                this[tableMktCompany.UserNameColumn] = value;
            }
        }

        public System.Int64 FKUserID
        {
            get
            {
                try
                {
                    return ((System.Int64)(this[tableMktCompany.FKUserIDColumn]));
                }
                catch (Exception e)
                {
                    return 0;
                }
            }
            set
            {
                this[tableMktCompany.FKUserIDColumn] = value;
            }
        }

        public System.DateTime DATE_MODIFIED
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[tableMktCompany.DATE_MODIFIEDColumn]));
                }
                catch (Exception e)
                {
                    return System.DateTime.Now;
                }
            }
            set
            {
                this[tableMktCompany.DATE_MODIFIEDColumn] = value;
            }
        }
    }

    public  class dtContact : BrironexDataTable {

        public BrironexDataColumn FKPartyIDColumn ;

        public BrironexDataColumn FlagColumn ;

        public BrironexDataColumn SelectedColumn ;

        public BrironexDataColumn PartyColumn ;

        public BrironexDataColumn DOBColumn ;

        public BrironexDataColumn DOWColumn ;

        public BrironexDataColumn MobileNoColumn ;

        public BrironexDataColumn EmailColumn ;

        public dtContact()
        {
            this.TableName = "Contact_Mas";
        }

        internal override void InitClass()
        {
            base.InitClass();
            FKPartyIDColumn = AddDataColumn("FKPartyID", typeof(System.Int64));
            FlagColumn = AddDataColumn("Flag", typeof(System.Char));
            SelectedColumn = AddDataColumn("Selected", typeof(System.Boolean));
            PartyColumn = AddDataColumn("Party", typeof(System.String));
            DOBColumn = AddDataColumn("DOB", typeof(System.DateTime));
            DOWColumn = AddDataColumn("DOW", typeof(System.DateTime));
            MobileNoColumn = AddDataColumn("MobileNo", typeof(System.String));
            EmailColumn = AddDataColumn("Email", typeof(System.String));
        }

        internal override void InitVars()
        {
            FKPartyIDColumn = (BrironexDataColumn)(this.Columns["FKPartyID"]);
            FlagColumn = (BrironexDataColumn)(this.Columns["Flag"]);
            SelectedColumn = (BrironexDataColumn)(this.Columns["Selected"]);
            PartyColumn = (BrironexDataColumn)(this.Columns["Party"]);
            DOBColumn = (BrironexDataColumn)(this.Columns["DOB"]);
            DOWColumn = (BrironexDataColumn)(this.Columns["DOW"]);
            MobileNoColumn = (BrironexDataColumn)(this.Columns["MobileNo"]);
            EmailColumn = (BrironexDataColumn)(this.Columns["Email"]);
        }

        [DebuggerNonUserCode()]
        public drContact Find(System.Object Key)
        {
            return (drContact)(this.Rows.Find(Key));

        }

        [DebuggerNonUserCode()]
        internal dtContact(DataTable table)
        {
            this.TableName = table.TableName;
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
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [DebuggerNonUserCode()]
        public drContact this[int index]
        {
            get
            {
                return (drContact)(this.Rows[index]);
            }
        }

        [DebuggerNonUserCode()]
        public void AddRow(drContact row)
        {
            this.Rows.Add(row);
        }

        [DebuggerNonUserCode()]
        protected override DataTable CreateInstance()
        {
            return new dtContact();
        }

        [DebuggerNonUserCode()]
        public drContact GetNewRow()
        {
            drContact row = ((drContact)(this.NewRow()));
            return row;
        }

        [DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new drContact(builder);
        }

        [DebuggerNonUserCode()]
        protected override System.Type GetRowType()
        {
            return typeof(drContact);
        }

        [DebuggerNonUserCode()]
        public void RemoveRow(drContact row)
        {
            this.Rows.Remove(row);
        }

    }

    public  class drContact : BrironexDataRow {
        private dtContact tableContact;
        internal drContact(DataRowBuilder rb) : base(rb)
        {
            this.tableContact = ((dtContact)(this.Table));
        }

        public System.Int64 FKPartyID
        {
            get
            {
                try
                {
                    return ((System.Int64)(this[tableContact.FKPartyIDColumn]));
                }
                catch (Exception e)
                {
                    return 0;
                }
            }
            set
            {
                this[tableContact.FKPartyIDColumn] = value;
            }
        }

        public System.Char Flag
        {
            get
            {
                try
                {
                    return ((System.Char)(this[tableContact.FlagColumn]));
                }
                catch (Exception e)
                {
                    return ' ';
                }
            }
            set
            {
                this[tableContact.FlagColumn] = value;
            }
        }

        public System.Boolean Selected
        {
            get
            {
                try
                {
                    return ((System.Boolean)(this[tableContact.SelectedColumn]));
                }
                catch (Exception e)
                {
                    return false;
                }
            }
            set
            {
                this[tableContact.SelectedColumn] = value;
            }
        }

        public System.String Party
        {
            get
            {
                try
                {
                    return ((System.String)(this[tableContact.PartyColumn]));
                }
                catch (Exception e)
                {
                    return "";
                }
            }
            set
            {
                this[tableContact.PartyColumn] = value;
            }
        }

        public System.Object DOB
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[tableContact.DOBColumn]));
                }
                catch (Exception e)
                {
                    return null;
                }
            }
            set
            {
                this[tableContact.DOBColumn] = value;
            }
        }

        public System.Object DOW
        {
            get
            {
                try
                {
                    return ((System.DateTime)(this[tableContact.DOWColumn]));
                }
                catch (Exception e)
                {
                    return null;
                }
            }
            set
            {
                this[tableContact.DOWColumn] = value;
            }
        }

        public System.String MobileNo
        {
            get
            {
                try
                {
                    return ((System.String)(this[tableContact.MobileNoColumn]));
                }
                catch (Exception e)
                {
                    return "";
                }
            }
            set
            {
                this[tableContact.MobileNoColumn] = value;
            }
        }

        public System.String Email
        {
            get
            {
                try
                {
                    return ((System.String)(this[tableContact.EmailColumn]));
                }
                catch (Exception e)
                {
                    return "";
                }
            }
            set
            {
                this[tableContact.EmailColumn] = value;
            }
        }

    }

    public  class dtCostCenter : BrironexDataTable {
        private System.ComponentModel.IContainer components;

        public BrironexDataColumn PKIDColumn ;

        public BrironexDataColumn CostCenterColumn ;

        public BrironexDataColumn FKCostCenterIDColumn ;

        public BrironexDataColumn MasterCostCenterColumn ;

        public BrironexDataColumn UserNameColumn ;

        public BrironexDataColumn FKUserIDColumn ;

        public BrironexDataColumn DATE_MODIFIEDColumn ;
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        public dtCostCenter()
        {
            this.TableName = "CostCenter";
            BrironexDataColumn[] PK = new BrironexDataColumn[1];

            PK[0] = PKIDColumn;
            this.PrimaryKey = PK;
        }

        internal override void InitClass()
        {
            base.InitClass();
            PKIDColumn = AddDataColumn("PKID", typeof(System.Int64), "PKID/L", 0L);
            CostCenterColumn = AddDataColumn("CostCenter", typeof(System.String), 100, "CostCenter");
            FKCostCenterIDColumn = AddDataColumn("FKCostCenterID", typeof(System.Int64), "FKCostCenterID/N");
            MasterCostCenterColumn = AddDataColumn("MasterCostCenter", typeof(System.String), 100, "MasterCostCenter");
            UserNameColumn = AddDataColumn("UserName", typeof(System.String), 100, "UserName/L");
            FKUserIDColumn = AddDataColumn("FKUserID", typeof(System.Int64), "FKUserID/N");
            DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
        }

        internal override void InitVars()
        {
            PKIDColumn = (BrironexDataColumn)(this.Columns["PKID"]);
            CostCenterColumn = (BrironexDataColumn)(this.Columns["CostCenter"]);
            FKCostCenterIDColumn = (BrironexDataColumn)(this.Columns["FKCostCenterID"]);
            MasterCostCenterColumn = (BrironexDataColumn)(this.Columns["MasterCostCenter"]);
            UserNameColumn = (BrironexDataColumn)(this.Columns["UserName"]);
            FKUserIDColumn = (BrironexDataColumn)(this.Columns["FKUserID"]);
            DATE_MODIFIEDColumn = (BrironexDataColumn)(this.Columns["DATE_MODIFIED"]);
        }

        [DebuggerNonUserCode()]
        public drCostCenter Find(System.Object Key)
        {
            return (drCostCenter)(this.Rows.Find(Key));
        }

        [DebuggerNonUserCode()]
        internal dtCostCenter(DataTable table)
        {
            this.TableName = table.TableName;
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
            this.Prefix = table.Prefix;
            this.MinimumCapacity = table.MinimumCapacity;
        }

        [DebuggerNonUserCode()]
        public drCostCenter this[int index]
        {
            get
            {
                return (drCostCenter)(this.Rows[index]);
            }
        }

        [DebuggerNonUserCode()]
        public void AddRow(drCostCenter row)
        {
            this.Rows.Add(row);
        }

        [DebuggerNonUserCode()]
        protected override DataTable CreateInstance()
        {
            return new dtCostCenter();
        }

        [DebuggerNonUserCode()]
        public drCostCenter GetNewRow()
        {
            drCostCenter row = ((drCostCenter)(this.NewRow()));
            row.PKID = 0;
            return row;
        }

        [DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new drCostCenter(builder);
        }

        [DebuggerNonUserCode()]
        protected override System.Type GetRowType()
        {
            return typeof(drCostCenter);
        }

        [DebuggerNonUserCode()]
        public void RemoveRow(drCostCenter row)
        {
            this.Rows.Remove(row);
        }
    }

    public  class dsMktCompany : BrironexDataSet {

        private dtMktCompany dtMktCompany;

        public dtMktCompany MktCompany_Mas
        {
            get
            {
                return this.dtMktCompany;
            }
        }

        [DebuggerNonUserCode()]
        public dsMktCompany()
        {
            this.DataSetName = "NewDataSet";
        }

        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            this.dtMktCompany = ((dtMktCompany)(this.Tables["MktCompany_Mas"]));
            if ((initTable && this.dtMktCompany != null))
            {
                this.dtMktCompany.InitVars();
                this.dtMktCompany.InitExpressions();
            }

        }

        internal override void InitClass()
        {
            base.InitClass();
            this.dtMktCompany = new dtMktCompany();
            this.Tables.Add(this.dtMktCompany);
            this.EnforceConstraints = false;
        }
    }
    public  class dtReferBy : BrironexDataTable {

        public BrironexDataColumn FKReferByIDColumn ;

        public BrironexDataColumn ReferByColumn ;

        public BrironexDataColumn FKPartyIDColumn ;

        public BrironexDataColumn RateHikeByColumn ;

        public BrironexDataColumn SrNoColumn ;

        public BrironexDataColumn ModeFormColumn ;

        public BrironexDataColumn PrevModeFormColumn ;

        public BrironexDataColumn pFKReferByIDColumn ;

        public dtReferBy()
        {
            this.TableName = "ReferBy";
            this.TableNewRow += new DataTableNewRowEventHandler(this.dtReferBy_TableNewRow);
        }

        internal override void InitVars()
        {
            FKReferByIDColumn = (BrironexDataColumn)(this.Columns["FKReferByID"]);
            ReferByColumn = (BrironexDataColumn)(this.Columns["ReferBy"]);
            FKPartyIDColumn = (BrironexDataColumn)(this.Columns["FKPartyID"]);
            RateHikeByColumn = (BrironexDataColumn)(this.Columns["RateHikeBy"]);
            SrNoColumn = (BrironexDataColumn)(this.Columns["SrNo"]);
            ModeFormColumn = (BrironexDataColumn)(this.Columns["ModeForm"]);
            PrevModeFormColumn = (BrironexDataColumn)(this.Columns["PrevModeForm"]);
            pFKReferByIDColumn = (BrironexDataColumn)(this.Columns["pFKReferByID"]);
        }

        internal override void InitClass()
        {
            FKReferByIDColumn = AddDataColumn("FKReferByID", typeof(System.Int64), "FKReferByID/N");
            ReferByColumn = AddDataColumn("ReferBy", typeof(System.String));
            FKPartyIDColumn = AddDataColumn("FKPartyID", typeof(System.Int64), "FKPartyID/N");
            RateHikeByColumn = AddDataColumn("RateHikeBy", typeof(decimal), "Rate Hike/L");
            SrNoColumn = AddDataColumn("SrNo", typeof(System.Int64), "Sr. No/L", 0L);
            ModeFormColumn = AddDataColumn("ModeForm", typeof(int), "ModeForm/N", 0L);
            PrevModeFormColumn = AddDataColumn("PrevModeForm", typeof(int), "PrevModeForm/N", 0L);
            pFKReferByIDColumn = AddDataColumn("pFKReferByID", typeof(System.Int64), "pFKReferByID/N", 0L);
        }

        [DebuggerNonUserCode()]
        public ReferByRow this[int index]
        {
            get
            {
                return (ReferByRow)(this.Rows[index]);
            }
        }

        [DebuggerNonUserCode()]
        public void AddRow(ReferByRow row)
        {
            this.Rows.Add(row);
        }

        [DebuggerNonUserCode()]
        protected override DataTable CreateInstance()
        {
            return new dtReferBy();
        }

        [DebuggerNonUserCode()]
        public ReferByRow GetNewRow()
        {
            return ((ReferByRow)(this.NewRow()));
        }

        [DebuggerNonUserCode()]
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ReferByRow(builder);
        }

        [DebuggerNonUserCode()]
        protected override System.Type GetRowType()
        {
            return typeof(ReferByRow);
        }

        [DebuggerNonUserCode()]
        public void RemoveRow(ReferByRow row)
        {
            this.Rows.Remove(row);
        }

        public ReferByRow[] GetSelectedRows(string Expr)
        {
            return ((ReferByRow[])(this.Select(Expr)));
        }

        public void dtReferBy_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            ReferByRow r = ((ReferByRow)(e.Row));
            r.SrNo = Math.Max(Convert.ToInt64(this.ComputeMax("SrNo")), Convert.ToInt64(this.SrNoColumn.DefaultValue)) + 1;
        }
    }

}
