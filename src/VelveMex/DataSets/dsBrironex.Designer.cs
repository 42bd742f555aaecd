namespace VelveMex.DataSets
{
    using System;

    public class dtCurrency : BrironexDataTable
    {
            public BrironexDataColumn PKIDColumn;
            public BrironexDataColumn CurrencyColumn;
            public BrironexDataColumn SignColumn;
            public BrironexDataColumn ExchangeRateColumn;
            public BrironexDataColumn StockColumn;
            public BrironexDataColumn UserNameColumn;
            public BrironexDataColumn FKUserIDColumn;
            public BrironexDataColumn DATE_MODIFIEDColumn;

            public dtCurrency()
            {
                this.TableName = "Currency_Mas";
                this.PrimaryKey = new BrironexDataColumn[] { this.PKIDColumn };
            }

            internal override void InitClass()
            {
                base.InitClass();
                this.PKIDColumn = this.AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
                this.CurrencyColumn = this.AddDataColumn("Currency", typeof(string), 100);
                this.SignColumn = this.AddDataColumn("Sign", typeof(string), "Sign", "0");
                this.ExchangeRateColumn = this.AddDataColumn("ExchangeRate", typeof(decimal), "ExchangeRate", 0L);
                this.StockColumn = this.AddDataColumn("Stock", typeof(string), "Stock", "0");
                this.UserNameColumn = this.AddDataColumn("UserName", typeof(string), 100, "UserName/L");
                this.FKUserIDColumn = this.AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
                this.DATE_MODIFIEDColumn = this.AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
            }
            internal override void InitVars()
            {
                this.PKIDColumn = (BrironexDataColumn)this.Columns["PKID"];
                this.CurrencyColumn = (BrironexDataColumn)this.Columns["Currency"];
                this.SignColumn = (BrironexDataColumn)this.Columns["Sign"];
                this.ExchangeRateColumn = (BrironexDataColumn)this.Columns["ExchangeRate"];
                this.StockColumn = (BrironexDataColumn)this.Columns["Stock"];
                this.UserNameColumn = (BrironexDataColumn)this.Columns["UserName"];
                this.FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];
                this.DATE_MODIFIEDColumn = (BrironexDataColumn)this.Columns["DATE_MODIFIED"];
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public drCurrency Find(object Key)
            {
                return (drCurrency)this.Rows.Find(Key);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            internal dtCurrency(System.Data.DataTable table)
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

            [System.Diagnostics.DebuggerNonUserCode]
            public drCurrency this[int index]
            {
                get
                {
                    return (drCurrency)this.Rows[index];
                }
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public void AddRow(drCurrency row)
            {
                this.Rows.Add(row);
            }

            [System.Diagnostics.DebuggerNonUserCode]
            protected override System.Data.DataTable CreateInstance()
            {
                return new dtCurrency();
            }

            [System.Diagnostics.DebuggerNonUserCode]
            public drCurrency GetNewRow()
            {
                drCurrency dr = (drCurrency)this.NewRow();
                dr.PKID = 0;
                return dr;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
            {
                return new drCurrency(builder);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            protected override System.Type GetRowType()
            {
                return typeof(drCurrency);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            public void RemoveRow(drCurrency row)
            {
                this.Rows.Remove(row);
            }
    }
    public class drCurrency : BrironexDataRow
    {
            private dtCurrency tableCurrency;

            internal drCurrency(System.Data.DataRowBuilder rb) :
                    base(rb)
            {
                this.tableCurrency = (dtCurrency)this.Table;
            }

            public long PKID
            {
                get
                {
                    try
                    {
                        return ((long)(this[this.tableCurrency.PKIDColumn]));
                    }
                    catch (Exception)
                    {
                        return 0;
                    }
                }
                set
                {
                    this[this.tableCurrency.PKIDColumn] = value;
                }
            }

            public string UserName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableCurrency.UserNameColumn]));
                    }
                    catch (Exception)
                    {
                        return "";
                    }
                }
                set
                {
                    this[this.tableCurrency.UserNameColumn] = value;
                }
            }

            public string Currency
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableCurrency.CurrencyColumn]));
                    }
                    catch (Exception)
                    {
                        return "";
                    }
                }
                set
                {
                    this[this.tableCurrency.CurrencyColumn] = value;
                }
            }

            public string Sign
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableCurrency.SignColumn]));
                    }
                    catch (Exception)
                    {
                        return "";
                    }
                }
                set
                {
                    this[this.tableCurrency.SignColumn] = value;
                }
            }

            public long FKUserID
            {
                get
                {
                    try
                    {
                        return ((long)(this[this.tableCurrency.FKUserIDColumn]));
                    }
                    catch (Exception)
                    {
                        return 0;
                    }
                }
                set
                {
                    this[this.tableCurrency.FKUserIDColumn] = value;
                }
            }

            public decimal ExchangeRate
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.tableCurrency.ExchangeRateColumn]));
                    }
                    catch (Exception)
                    {
                        return 0;
                    }
                }
                set
                {
                    this[this.tableCurrency.ExchangeRateColumn] = value;
                }
            }

            public string Stock
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableCurrency.StockColumn]));
                    }
                    catch (Exception)
                    {
                        return "";
                    }
                }
                set
                {
                    this[this.tableCurrency.StockColumn] = value;
                }
            }

            public System.DateTime DATE_MODIFIED
            {
                get
                {
                    try
                    {
                        return ((System.DateTime)(this[this.tableCurrency.DATE_MODIFIEDColumn]));
                    }
                    catch (Exception)
                    {
                        return System.DateTime.Now;
                    }
                }
                set
                {
                    this[this.tableCurrency.DATE_MODIFIEDColumn] = value;
                }
            }
    }
    ///<summary>A class to dtITC</summary>
    public class dtITC : BrironexDataTable
    {
        public BrironexDataColumn TaxableAmt;
        public BrironexDataColumn InputTaxCrAmt;
        public BrironexDataColumn UserNameColumn;
        public BrironexDataColumn FKUserIDColumn;
        public BrironexDataColumn DATE_MODIFIEDColumn;

        public dtITC()
        {
            this.TableName = "ITC_Dtl";
        }

        internal override void InitClass()
        {
            base.InitClass();
            this.TaxableAmt = this.AddDataColumn("TaxableAmt", typeof(decimal), "TaxableAmt");
            this.InputTaxCrAmt = this.AddDataColumn("InputTaxCrAmt", typeof(decimal), "InputTaxCrAmt", 0L);
            this.UserNameColumn = this.AddDataColumn("UserName", typeof(string), 100, "UserName");
            this.FKUserIDColumn = this.AddDataColumn("FKUserID", typeof(long), "FKUserID");
            this.DATE_MODIFIEDColumn = this.AddDataColumn("DATE_MODIFIED", typeof(DateTime), "DATE_MODIFIED");
        }
        internal override void InitVars()
        {
            this.TaxableAmt = (BrironexDataColumn)this.Columns["TaxableAmt"];
            this.InputTaxCrAmt = (BrironexDataColumn)this.Columns["InputTaxCrAmt"];
            this.UserNameColumn = (BrironexDataColumn)this.Columns["UserName"];
            this.FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];
            this.DATE_MODIFIEDColumn = (BrironexDataColumn)this.Columns["DATE_MODIFIED"];
        }

        [System.Diagnostics.DebuggerNonUserCode]
        internal dtITC(System.Data.DataTable table)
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

        [System.Diagnostics.DebuggerNonUserCode]
        public drITC this[int index]
        {
            get
            {
                return (drITC)this.Rows[index];
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void AddRow(drITC row)
        {
            this.Rows.Add(row);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override System.Data.DataTable CreateInstance()
        {
            return new dtITC();
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public drITC GetNewRow()
        {
            drITC row = (drITC)this.NewRow();
            return row;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
        {
            return new drITC(builder);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override System.Type GetRowType()
        {
            return typeof(drITC);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public void RemoveRow(drITC row)
        {
            this.Rows.Remove(row);
        }
    }
    public class drITC : BrironexDataRow
    {
        private dtITC tableITC;

        internal drITC(System.Data.DataRowBuilder rb) :
            base(rb)
        {
            this.tableITC = (dtITC)this.Table;
        }

        public decimal TaxableAmt
        {
            get
            {
                try
                {
                    return (decimal)this[this.tableITC.TaxableAmt];
                }
                catch (Exception)
                {
                    return 0.0m;
                }
            }
            set
            {
                this[this.tableITC.TaxableAmt] = value;
            }
        }

        public decimal InputTaxCrAmt
        {
            get
            {
                try
                {
                    return (decimal)this[this.tableITC.InputTaxCrAmt];
                }
                catch (Exception)
                {
                    return 0.0m;
                }
            }
            set
            {
                this[this.tableITC.InputTaxCrAmt] = value;
            }
        }

        public string UserName
        {
            get
            {
                try
                {
                    return (string)this[this.tableITC.UserNameColumn];
                }
                catch (Exception)
                {
                    return "";
                }
            }
            set
            {
                this[this.tableITC.UserNameColumn] = value;
            }
        }

        public long FKUserID
        {
            get
            {
                try
                {
                    return (long)this[this.tableITC.FKUserIDColumn];
                }
                catch (Exception)
                {
                    return 0L;
                }
            }
            set
            {
                this[this.tableITC.FKUserIDColumn] = value;
            }
        }

        public DateTime DATE_MODIFIED
        {
            get
            {
                try
                {
                    return (DateTime)this[this.tableITC.DATE_MODIFIEDColumn];
                }
                catch (Exception)
                {
                    return System.DateTime.Now;
                }
            }
            set
            {
                this[this.tableITC.DATE_MODIFIEDColumn] = value;
            }
        }
    }
    public class dsStation : BrironexDataSet
    {
        private dtStation dtStation;

        [System.Diagnostics.DebuggerNonUserCode]
        public dsStation()
        {
            this.DataSetName = "NewDataSet";
        }

        public dtStation Station_Mas
        {
            get
            {
                return this.dtStation;
            }
        }

        internal override void InitVars(bool initTable)
        {
            base.InitVars(initTable);
            this.dtStation = (dtStation)this.Tables["Station_Mas"];
            if (initTable)
            {
                if ((this.dtStation != null))
                {
                    this.dtStation.InitVars();
                    this.dtStation.InitExpressions();
                }
            }
        }

        internal override void InitClass()
        {
            base.InitClass();
            this.dtStation = new dtStation();
            this.Tables.Add(this.dtStation);
            this.EnforceConstraints = false;
        }
    }

	public class dtCarrier : BrironexDataTable
{
  public BrironexDataColumn PKIDColumn;
  public BrironexDataColumn CarrierColumn;
  public BrironexDataColumn AddressColumn;
  public BrironexDataColumn FKStationIDColumn;
  public BrironexDataColumn FKLocalityIDColumn;
  public BrironexDataColumn StationColumn;
  public BrironexDataColumn LocalityColumn;
  public BrironexDataColumn PincodeColumn;
  public BrironexDataColumn EmailColumn;
  public BrironexDataColumn WebsiteColumn;
  public BrironexDataColumn Phone1Column;
  public BrironexDataColumn Phone2Column;
  public BrironexDataColumn FaxColumn;
  public BrironexDataColumn UserNameColumn;
  public BrironexDataColumn DATE_MODIFIEDColumn;
  public BrironexDataColumn FKUserIDColumn;
  public dtCarrier()
  {
    this.TableName = "Carrier_Mas";
    this.PrimaryKey = new BrironexDataColumn[] {this.PKIDColumn};
  }

  internal override void InitClass()
  {
    base.InitClass();
    this.PKIDColumn = this.AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
    this.CarrierColumn = this.AddDataColumn("Carrier", typeof(string), 100, "Carrier");
    this.AddressColumn = this.AddDataColumn("Address", typeof(string), 200, "Address");
    this.FKStationIDColumn = this.AddDataColumn("FKStationID", typeof(long), "FKStationID/N");
    this.FKLocalityIDColumn = this.AddDataColumn("FKLocalityID", typeof(long), "FKLocalityID/N");
    this.StationColumn = this.AddDataColumn("Station", typeof(string), 100, "Station");
    this.LocalityColumn = this.AddDataColumn("Locality", typeof(string), 100, "Locality");
    this.PincodeColumn = this.AddDataColumn("Pincode", typeof(string), "Pincode");
    this.EmailColumn = this.AddDataColumn("Email", typeof(string), 50, "Email");
    this.WebsiteColumn = this.AddDataColumn("Website", typeof(string), 50, "Website");
    this.Phone1Column = this.AddDataColumn("Phone1", typeof(string), 20, "Phone1");
    this.Phone2Column = this.AddDataColumn("Phone2", typeof(string), 20, "Phone2");
    this.FaxColumn = this.AddDataColumn("Fax", typeof(string), 20, "Fax");
    this.UserNameColumn = this.AddDataColumn("UserName", typeof(string), 100, "UserName/L");
    this.FKUserIDColumn = this.AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
    this.DATE_MODIFIEDColumn = this.AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
  }

  internal override void InitVars()
  {
    this.PKIDColumn = ((BrironexDataColumn)(this.Columns["PKID"]));
    this.CarrierColumn = ((BrironexDataColumn)(this.Columns["Carrier"]));
    this.AddressColumn = ((BrironexDataColumn)(this.Columns["Address"]));
    this.FKStationIDColumn = ((BrironexDataColumn)(this.Columns["FKStationID"]));
    this.FKLocalityIDColumn = ((BrironexDataColumn)(this.Columns["FKLocalityID"]));
    this.StationColumn = ((BrironexDataColumn)(this.Columns["Station"]));
    this.LocalityColumn = ((BrironexDataColumn)(this.Columns["Locality"]));
    this.PincodeColumn = ((BrironexDataColumn)(this.Columns["Pincode"]));
    this.EmailColumn = ((BrironexDataColumn)(this.Columns["Email"]));
    this.WebsiteColumn = ((BrironexDataColumn)(this.Columns["Website"]));
    this.Phone1Column = ((BrironexDataColumn)(this.Columns["Phone1"]));
    this.Phone2Column = ((BrironexDataColumn)(this.Columns["Phone2"]));
    this.FaxColumn = ((BrironexDataColumn)(this.Columns["Fax"]));
    this.UserNameColumn = ((BrironexDataColumn)(this.Columns["UserName"]));
    this.FKUserIDColumn = ((BrironexDataColumn)(this.Columns["FKUserID"]));
    this.DATE_MODIFIEDColumn = ((BrironexDataColumn)(this.Columns["DATE_MODIFIED"]));
  }

  [System.Diagnostics.DebuggerNonUserCode()]
  public drCarrier Find(object Key)
  {
    return ((drCarrier)(this.Rows.Find(Key)));
  }

  [System.Diagnostics.DebuggerNonUserCode()]
  internal dtCarrier(System.Data.DataTable table)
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

  [System.Diagnostics.DebuggerNonUserCode()]
  public drCarrier this[int index]
  {
    get
    {
      return ((drCarrier)(this.Rows[index]));
    }
  }

  [System.Diagnostics.DebuggerNonUserCode()]
  public void AddRow(drCarrier row)
  {
    this.Rows.Add(row);
  }

  [System.Diagnostics.DebuggerNonUserCode()]
  protected override System.Data.DataTable CreateInstance()
  {
    return new dtCarrier();
  }

  [System.Diagnostics.DebuggerNonUserCode()]
  public drCarrier GetNewRow()
  {
    drCarrier dr = ((drCarrier)(this.NewRow()));
    dr.PKID = 0;
    return dr;
  }

  [System.Diagnostics.DebuggerNonUserCode()]
  protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
  {
    return new drCarrier(builder);
  }

  [System.Diagnostics.DebuggerNonUserCode()]
  protected override System.Type GetRowType()
  {
      return typeof(drCarrier);
    
  }

  [System.Diagnostics.DebuggerNonUserCode()]
  public void RemoveRow(drCarrier row)
  {
    this.Rows.Remove(row);
  }
}
public class drCarrier : BrironexDataRow
{
  private dtCarrier tableCarrier;

  internal drCarrier(System.Data.DataRowBuilder rb) : 
          base(rb)
  {
    this.tableCarrier = ((dtCarrier)(this.Table));
  }

  public long PKID
  {
    get
    {
      try
      {
        return ((long)(this[this.tableCarrier.PKIDColumn]));
      }
      catch (Exception ex)
       {
        return 0;
      }
    }
    set
    {
      this[this.tableCarrier.PKIDColumn] = value;
    }
  }

  public string Carrier
  {
    get
    {
      try
      {
        return ((string)(this[this.tableCarrier.CarrierColumn]));
      }
      catch (Exception ex )
       {
        return "";
      }
    }
    set
    {
      this[this.tableCarrier.CarrierColumn] = value;
    }
  }

  public string Address
  {
    get
    {
      try
      {
        return ((string)(this[this.tableCarrier.AddressColumn]));
      }
      catch (Exception ex )
       {
        return  "";
      }
    }
    set
    {
      this[this.tableCarrier.AddressColumn] = value;
    }
  }

  public long FKStationID
  {
    get
    {
      try
      {
        return ((long)(this[this.tableCarrier.FKStationIDColumn]));
      }
      catch (Exception ex)
       {
        return 0;
      }
    }
    set
    {
      this[this.tableCarrier.FKStationIDColumn] = value;
    }
  }

  public long FKLocalityID
  {
    get
    {
      try
      {
        return ((long)(this[this.tableCarrier.FKLocalityIDColumn]));
      }
      catch (Exception ex )
       {
        return 0;
      }
    }
    set
    {
      this[this.tableCarrier.FKLocalityIDColumn] = value;
    }
  }

  public string Station
  {
    get
    {
      try
      {
        return ((string)(this[this.tableCarrier.StationColumn]));
      }
      catch (Exception ex )
       {
        return  "";
      }
    }
    set
    {
      this[this.tableCarrier.StationColumn] = value;
    }
  }

  public string Locality
  {
    get
    {
      try
      {
        return ((string)(this[this.tableCarrier.LocalityColumn]));
      }
      catch (Exception ex )
      {
        return  "";
      }
    }
    set
    {
      this[this.tableCarrier.LocalityColumn] = value;
    }
  }

  public string Pincode
  {
    get
    {
      try
      {
        return ((string)(this[this.tableCarrier.PincodeColumn]));
      }
      catch (Exception ex )
       {
        return  "";
      }
    }
    set
    {
      this[this.tableCarrier.PincodeColumn] = value;
    }
  }

  public string Email
  {
    get
    {
      try
      {
        return ((string)(this[this.tableCarrier.EmailColumn]));
      }
      catch (Exception ex )
       {
        return  "";
      }
    }
    set
    {
      this[this.tableCarrier.EmailColumn] = value;
    }
  }

  public string Website
  {
    get
    {
      try
      {
        return ((string)(this[this.tableCarrier.WebsiteColumn]));
      }
      catch (Exception ex )
       {
        return  "";
      }
    }
    set
    {
      this[this.tableCarrier.WebsiteColumn] = value;
    }
  }

  public string Phone1
  {
    get
    {
      try
      {
        return ((string)(this[this.tableCarrier.Phone1Column]));
      }
      catch (Exception ex )
      {
        return  "";
      }
    }
    set
    {
      this[this.tableCarrier.Phone1Column] = value;
    }
  }

  public string Phone2
  {
    get
    {
      try
      {
        return ((string)(this[this.tableCarrier.Phone2Column]));
      }
      catch (Exception ex )
      {
        return "";
      }
    }
    set
    {
      this[this.tableCarrier.Phone2Column] = value;
    }
  }

  public string Fax
  {
    get
    {
      try
      {
        return ((string)(this[this.tableCarrier.FaxColumn]));
      }
      catch (Exception ex )
      {
        return "";
      }
    }
    set
    {
      this[this.tableCarrier.FaxColumn] = value;
    }
  }

  public string UserName
  {
    get
    {
      try
      {
        return ((string)(this[this.tableCarrier.UserNameColumn]));
      }
      catch (Exception ex )
      {
        return "";
      }
    }
    set
    {
      this[this.tableCarrier.UserNameColumn] = value;
    }
  }

  public long FKUserID
  {
    get
    {
      try
      {
        return ((long)(this[this.tableCarrier.FKUserIDColumn]));
      }
      catch (Exception ex )
      {
        return 0;
      }
    }
    set
    {
      this[this.tableCarrier.FKUserIDColumn] = value;
    }
  }

  public System.DateTime DATE_MODIFIED
  {
    get
    {
      try
      {
        return ((System.DateTime)(this[this.tableCarrier.DATE_MODIFIEDColumn]));
      }
      catch (Exception ex )
      {
        return System.DateTime.Now;
      }
    }
    set
    {
      this[this.tableCarrier.DATE_MODIFIEDColumn] = value;
    }
  }
}

 
///<summary>A class to dtMkgMktMaster</summary>
public class dtMkgMktMaster : BrironexDataTable
{
  public BrironexDataColumn PKIDColumn;
  public BrironexDataColumn GroupNameColumn;
  public BrironexDataColumn FKMktCompanyIDColumn;
  public BrironexDataColumn MarketingCompanyColumn;
  public BrironexDataColumn AliasColumn;
  public BrironexDataColumn AddressColumn;
  public BrironexDataColumn FKStationIDColumn;
  public BrironexDataColumn StationColumn;
  public BrironexDataColumn FKLocalityIDColumn;
  public BrironexDataColumn LocalityColumn;
  public BrironexDataColumn PincodeColumn;
  public BrironexDataColumn Phone1Column;
  public BrironexDataColumn Phone2Column;
  public BrironexDataColumn FaxColumn;
  public BrironexDataColumn EmailColumn;
  public BrironexDataColumn WebsiteColumn;
  public BrironexDataColumn UserNameColumn;
  public BrironexDataColumn FKUserIDColumn;
  public BrironexDataColumn DATE_MODIFIEDColumn;

  public dtMkgMktMaster()
  {
    this.TableName = "MktGroup_Mas";
    this.PrimaryKey = new BrironexDataColumn[] { this.PKIDColumn };
  }

  internal override void InitClass()
  {
    base.InitClass();
    this.PKIDColumn = this.AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
    this.GroupNameColumn = this.AddDataColumn("GroupName", typeof(string), 100, "GroupName");
    this.FKMktCompanyIDColumn = this.AddDataColumn("FKMktCompanyID", typeof(long), "FKMktCompanyID/N");
    this.MarketingCompanyColumn = this.AddDataColumn("MarketingCompany", typeof(string), 100, "MarketingCompany");
    this.AliasColumn = this.AddDataColumn("Alias", typeof(string), 100, "Alias");
    this.AddressColumn = this.AddDataColumn("Address", typeof(string), 200, "Address");
    this.FKStationIDColumn = this.AddDataColumn("FKStationID", typeof(long), "FKStationID/N");
    this.StationColumn = this.AddDataColumn("Station", typeof(string), 100, "Station");
    this.FKLocalityIDColumn = this.AddDataColumn("FKLocalityID", typeof(long), "FKLocalityID/N");
    this.LocalityColumn = this.AddDataColumn("Locality", typeof(string), 100, "Locality");
    this.PincodeColumn = this.AddDataColumn("Pincode", typeof(string), "Pincode");
    this.Phone1Column = this.AddDataColumn("Phone1", typeof(string), 20, "Phone1");
    this.Phone2Column = this.AddDataColumn("Phone2", typeof(string), 20, "Phone2");
    this.FaxColumn = this.AddDataColumn("Fax", typeof(string), 50, "Fax");
    this.EmailColumn = this.AddDataColumn("Email", typeof(string), 50, "Email");
    this.WebsiteColumn = this.AddDataColumn("Website", typeof(string), 50, "Website");
    this.UserNameColumn = this.AddDataColumn("UserName", typeof(string), 100, "UserName/L");
    this.FKUserIDColumn = this.AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
    this.DATE_MODIFIEDColumn = this.AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
  }

  internal override void InitVars()
  {
    this.PKIDColumn = ((BrironexDataColumn)(this.Columns["PKID"]));
    this.GroupNameColumn = ((BrironexDataColumn)(this.Columns["GroupName"]));
    this.FKMktCompanyIDColumn = ((BrironexDataColumn)(this.Columns["FKMktCompanyID"]));
    this.MarketingCompanyColumn = ((BrironexDataColumn)(this.Columns["MarketingCompany"]));
    this.AliasColumn = ((BrironexDataColumn)(this.Columns["Alias"]));
    this.AddressColumn = ((BrironexDataColumn)(this.Columns["Address"]));
    this.FKStationIDColumn = ((BrironexDataColumn)(this.Columns["FKStationID"]));
    this.StationColumn = ((BrironexDataColumn)(this.Columns["Station"]));
    this.FKLocalityIDColumn = ((BrironexDataColumn)(this.Columns["FKLocalityID"]));
    this.LocalityColumn = ((BrironexDataColumn)(this.Columns["Locality"]));
    this.PincodeColumn = ((BrironexDataColumn)(this.Columns["Pincode"]));
    this.Phone1Column = ((BrironexDataColumn)(this.Columns["Phone1"]));
    this.Phone2Column = ((BrironexDataColumn)(this.Columns["Phone2"]));
    this.FaxColumn = ((BrironexDataColumn)(this.Columns["Fax"]));
    this.EmailColumn = ((BrironexDataColumn)(this.Columns["Email"]));
    this.WebsiteColumn = ((BrironexDataColumn)(this.Columns["Website"]));
    this.UserNameColumn = ((BrironexDataColumn)(this.Columns["UserName"]));
    this.FKUserIDColumn = ((BrironexDataColumn)(this.Columns["FKUserID"]));
    this.DATE_MODIFIEDColumn = ((BrironexDataColumn)(this.Columns["DATE_MODIFIED"]));
  }

  [System.Diagnostics.DebuggerNonUserCode()]
  public drMkgMktMaster Find(object Key)
  {
    return ((drMkgMktMaster)(this.Rows.Find(Key)));
  }

  [System.Diagnostics.DebuggerNonUserCode()]
  internal dtMkgMktMaster(System.Data.DataTable table)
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

  [System.Diagnostics.DebuggerNonUserCode()]
  public drMkgMktMaster this[int index]
  {
    get
    {
      return ((drMkgMktMaster)(this.Rows[index]));
    }
  }

  [System.Diagnostics.DebuggerNonUserCode()]
  public void AddRow(drMkgMktMaster row)
  {
    this.Rows.Add(row);
  }

  [System.Diagnostics.DebuggerNonUserCode()]
  protected override System.Data.DataTable CreateInstance()
  {
    return new dtMkgMktMaster();
  }

  [System.Diagnostics.DebuggerNonUserCode()]
  public drMkgMktMaster GetNewRow()
  {
    drMkgMktMaster dr = ((drMkgMktMaster)(this.NewRow()));
    dr.PKID = 0;
    return dr;
  }

  [System.Diagnostics.DebuggerNonUserCode()]
  protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
  {
    return new drMkgMktMaster(builder);
  }

  [System.Diagnostics.DebuggerNonUserCode()]
  protected override System.Type GetRowType()
  {
    return typeof(drMkgMktMaster);
  }

  [System.Diagnostics.DebuggerNonUserCode()]
  public void RemoveRow(drMkgMktMaster row)
  {
    this.Rows.Remove(row);
  }
}
public class drMkgMktMaster : BrironexDataRow
{
  private dtMkgMktMaster tableMkgMktMaster;

  [System.Diagnostics.DebuggerNonUserCode()]
  internal drMkgMktMaster(System.Data.DataRowBuilder rb) : 
          base(rb)
  {
    this.tableMkgMktMaster = ((dtMkgMktMaster)(this.Table));
  }

  public long PKID
  {
    get
    {
      try
      {
        return ((long)(this[this.tableMkgMktMaster.PKIDColumn]));
      }
      catch (Exception ex )
      {
        return 0;
      }
    }
    set
    {
      this[this.tableMkgMktMaster.PKIDColumn] = value;
    }
  }

  public string GroupName
  {
    get
    {
      try
      {
        return ((string)(this[this.tableMkgMktMaster.GroupNameColumn]));
      }
      catch (Exception ex )
      {
        return "";
      }
    }
    set
    {
      this[this.tableMkgMktMaster.GroupNameColumn] = value;
    }
  }

  public long FKMktCompanyID
  {
    get
    {
      try
      {
        return ((long)(this[this.tableMkgMktMaster.FKMktCompanyIDColumn]));
      }
      catch (Exception ex )
      {
        return 0;
      }
    }
    set
    {
      this[this.tableMkgMktMaster.FKMktCompanyIDColumn] = value;
    }
  }

  public string MarketingCompany
  {
    get
    {
      try
      {
        return ((string)(this[this.tableMkgMktMaster.MarketingCompanyColumn]));
      }
      catch (Exception ex )
      {
        return "";
      }
    }
    set
    {
      this[this.tableMkgMktMaster.MarketingCompanyColumn] = value;
    }
  }

  public string Alias
  {
    get
    {
      try
      {
        return ((string)(this[this.tableMkgMktMaster.AliasColumn]));
      }
      catch (Exception ex )
      {
        return "";
      }
    }
    set
    {
      this[this.tableMkgMktMaster.AliasColumn] = value;
    }
  }

  public string Address
  {
    get
    {
      try
      {
        return ((string)(this[this.tableMkgMktMaster.AddressColumn]));
      }
      catch (Exception ex )
      {
        return "";
      }
    }
    set
    {
      this[this.tableMkgMktMaster.AddressColumn] = value;
    }
  }

  public long FKStationID
  {
    get
    {
      try
      {
        return ((long)(this[this.tableMkgMktMaster.FKStationIDColumn]));
      }
      catch (Exception ex )
      {
        return 0;
      }
    }
    set
    {
      this[this.tableMkgMktMaster.FKStationIDColumn] = value;
    }
  }

  public string Station
  {
    get
    {
      try
      {
        return ((string)(this[this.tableMkgMktMaster.StationColumn]));
      }
      catch (Exception ex )
      {
        return "";
      }
    }
    set
    {
      this[this.tableMkgMktMaster.StationColumn] = value;
    }
  }

  public long FKLocalityID
  {
    get
    {
      try
      {
        return ((long)(this[this.tableMkgMktMaster.FKLocalityIDColumn]));
      }
      catch (Exception ex )
      {
        return 0;
      }
    }
    set
    {
      this[this.tableMkgMktMaster.FKLocalityIDColumn] = value;
    }
  }

  public string Locality
  {
    get
    {
      try
      {
        return ((string)(this[this.tableMkgMktMaster.LocalityColumn]));
      }
      catch (Exception ex )
      {
        return "";
      }
    }
    set
    {
      this[this.tableMkgMktMaster.LocalityColumn] = value;
    }
  }

  public string Pincode
  {
    get
    {
      try
      {
        return ((string)(this[this.tableMkgMktMaster.PincodeColumn]));
      }
      catch (Exception ex )
      {
        return "";
      }
    }
    set
    {
      this[this.tableMkgMktMaster.PincodeColumn] = value;
    }
  }

  public string Phone1
  {
    get
    {
      try
      {
        return ((string)(this[this.tableMkgMktMaster.Phone1Column]));
      }
      catch (Exception ex )
      {
        return "";
      }
    }
    set
    {
      this[this.tableMkgMktMaster.Phone1Column] = value;
    }
  }

  public string Phone2
  {
    get
    {
      try
      {
        return ((string)(this[this.tableMkgMktMaster.Phone2Column]));
      }
      catch (Exception ex )
      {
        return "";
      }
    }
    set
    {
      this[this.tableMkgMktMaster.Phone2Column] = value;
    }
  }

  public string Fax
  {
    get
    {
      try
      {
        return ((string)(this[this.tableMkgMktMaster.FaxColumn]));
      }
      catch (Exception ex )
      {
        return "";
      }
    }
    set
    {
      this[this.tableMkgMktMaster.FaxColumn] = value;
    }
  }

  public string Email
  {
    get
    {
      try
      {
        return ((string)(this[this.tableMkgMktMaster.EmailColumn]));
      }
      catch (Exception ex )
      {
        return "";
      }
    }
    set
    {
      this[this.tableMkgMktMaster.EmailColumn] = value;
    }
  }

  public string Website
  {
    get
    {
      try
      {
        return ((string)(this[this.tableMkgMktMaster.WebsiteColumn]));
      }
      catch (Exception ex )
      {
        return "";
      }
    }
    set
    {
      this[this.tableMkgMktMaster.WebsiteColumn] = value;
    }
  }

  public string UserName
  {
    get
    {
      try
      {
        return ((string)(this[this.tableMkgMktMaster.UserNameColumn]));
      }
      catch (Exception ex )
      {
        return "";
      }
    }
    set
    {
      this[this.tableMkgMktMaster.UserNameColumn] = value;
    }
  }

  public long FKUserID
  {
    get
    {
      try
      {
        return ((long)(this[this.tableMkgMktMaster.FKUserIDColumn]));
      }
      catch (Exception ex )
      {
        return 0;
      }
    }
    set
    {
      this[this.tableMkgMktMaster.FKUserIDColumn] = value;
    }
  }

  public System.DateTime DATE_MODIFIED
  {
    get
    {
      try
      {
        return ((System.DateTime)(this[this.tableMkgMktMaster.DATE_MODIFIEDColumn]));
      }
      catch (Exception ex )
      {
        return System.DateTime.Now ;
      }
    }
    set
    {
      this[this.tableMkgMktMaster.DATE_MODIFIEDColumn] = value;
    }
  }
}

}
