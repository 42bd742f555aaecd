/*
 * Groups six typed tables in one DataSet, each exposed through a read-only property. InitClass
 * creates and adds all six and turns off constraint checking. InitVars finds each table by name
 * and, when initTable is true, runs that table's own InitVars and InitExpressions. A table missing
 * from Tables leaves its field and property null, and a table of the wrong type makes its cast
 * throw.
 */
using System.Diagnostics;


namespace VelveMex.DataSets
{
	public class dsCustVend: BrironexDataSet
	{
		dtCustVend dtCustVend;
        dtLicDtl dtLicDtl;
        dtReferBy dtReferBy;
        dtPriceList dtPriceList;
        dtCustomerLOCDtl dtCustomerLOCDtl;
        dtVendorProd dtVendorProd;

        public dtCustVend Transaction
        {
            get
            {
                return dtCustVend;
            }
        }

        public dtLicDtl LicDetail
        {
            get
            {
                return dtLicDtl;
            }
        }

        public dtReferBy ReferBy
        {
            get
            {
                return dtReferBy;
            }
        }

        public dtPriceList PriceList
        {
            get
            {
                return dtPriceList;
            }
        }

        public dtCustomerLOCDtl CustomerLoc_Lnk
        {
            get
            {
                return dtCustomerLOCDtl;
            }
        }

        public dtVendorProd ProdDtl
        {
            get
            {
                return dtVendorProd;
            }
        }
		[DebuggerNonUserCode()]
		public dsCustVend()
		{
			// DataSetName also names the root element when the DataSet is written as XML.
			DataSetName = "NewDataSet";
		}

		internal override void InitVars(bool initTable)
		{
			base.InitVars(initTable);

			dtCustVend = (dtCustVend) this.Tables["Transaction"];
			if (initTable && dtCustVend != null)
			{
				dtCustVend.InitVars();
				dtCustVend.InitExpressions();
			}
            dtLicDtl = (dtLicDtl) this.Tables["LicDetail"];
            if (initTable && dtLicDtl != null)
            {
                dtLicDtl.InitVars();
                dtLicDtl.InitExpressions();
            }
            // ReferBy is looked up under the name Detail, so it binds only if that table carries
            // that name.
            dtReferBy = (dtReferBy) this.Tables["Detail"];
            if (initTable && dtReferBy != null) 
            {
                dtReferBy.InitVars();
                dtReferBy.InitExpressions();
            }
            dtPriceList = (dtPriceList) this.Tables["PriceList"];
            if (initTable && dtPriceList != null) 
            {
                dtPriceList.InitVars();
                dtPriceList.InitExpressions();
            }
            dtCustomerLOCDtl = (dtCustomerLOCDtl) this.Tables["CustomerLoc_Lnk"];
            if (initTable && dtCustomerLOCDtl != null) 
            {
                dtCustomerLOCDtl.InitVars();
                dtCustomerLOCDtl.InitExpressions();
            }
            dtVendorProd = (dtVendorProd) this.Tables["ProdDtl"];
            if (initTable && dtVendorProd != null) 
            {
                dtVendorProd.InitVars();
                dtVendorProd.InitExpressions();
            }
		}

		internal override void InitClass()
		{
			// Tables are added in this order, and Tables.Add throws if two of them share a name
			// and namespace.
			dtCustVend = new dtCustVend();
            Tables.Add(dtCustVend);
            dtLicDtl = new dtLicDtl();
            Tables.Add(dtLicDtl);
            dtReferBy = new dtReferBy();
            Tables.Add(dtReferBy);
            dtPriceList = new dtPriceList();
            Tables.Add(dtPriceList);
            dtCustomerLOCDtl = new dtCustomerLOCDtl();
            Tables.Add(dtCustomerLOCDtl);
            dtVendorProd = new dtVendorProd();
            Tables.Add(dtVendorProd);
			// Constraint checking is off, so unique and foreign-key constraints across the six
			// tables are not checked as they are filled.
			EnforceConstraints = false;
		}
	}
}
