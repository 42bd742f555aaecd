/*
 * Defines a typed table named OutstandingReport whose public fields each hold one column, created
 * in InitClass through the inherited AddDataColumn. Each call passes a column name, a .NET type
 * and a third text. The constructor only sets the table name, so every column field stays null
 * until InitClass has run. Money columns are decimal, the two day counts are int, four date
 * columns are DateTime and the rest are string.
 */
using VelveMex;
using System;

namespace VelveMex.DataSets
{
    /// <summary>
    /// Adds no row helpers or lookups of its own: the class is only a constructor and the column
    /// set, and everything else comes from BrironexDataTable.
    /// </summary>
    public class dtOutstandingReport : BrironexDataTable
    {
        #region All Columns
        public BrironexDataColumn DueDate;
        public BrironexDataColumn DueAmt;
        public BrironexDataColumn PDCAmt;
        public BrironexDataColumn NetAmt;
        public BrironexDataColumn ReceiptAmt;
        public BrironexDataColumn EntryNo;
        public BrironexDataColumn EntryDate;
        public BrironexDataColumn ReferBy;
        public BrironexDataColumn Party;
        /// <summary>
        /// The field is named Alias but the column it holds is named PartyAlias, so any lookup by
        /// column name must use PartyAlias.
        /// </summary>
        public BrironexDataColumn Alias;
        public BrironexDataColumn Address;
        public BrironexDataColumn Phone;
        public BrironexDataColumn Mobile;
        public BrironexDataColumn Fax;
        public BrironexDataColumn Email;
        public BrironexDataColumn Website;
        public BrironexDataColumn DOB;
        public BrironexDataColumn DOW;
        public BrironexDataColumn Account;
        public BrironexDataColumn Station;
        public BrironexDataColumn District;
        public BrironexDataColumn State;
        public BrironexDataColumn Country;
        public BrironexDataColumn Region;
        public BrironexDataColumn Area;
        public BrironexDataColumn Locality;
        public BrironexDataColumn TranName;
        public BrironexDataColumn TranAlias;
        public BrironexDataColumn RefNo;
        public BrironexDataColumn RefDate;
        public BrironexDataColumn NoOfDays;
        public BrironexDataColumn OverDueDays;
        public BrironexDataColumn PartyReferBy;
        /// <summary>
        /// These three fields hold columns named ReferBy(Locality), ReferBy(Area) and
        /// ReferBy(Region). The parentheses are part of each name, so a DataTable.Select filter or
        /// column expression has to wrap the name in square brackets.
        /// </summary>
        public BrironexDataColumn LocalityManager;
        public BrironexDataColumn AreaManager;
        public BrironexDataColumn RegionManager;
        public BrironexDataColumn Quarter;

        #endregion
        public dtOutstandingReport()
        {
            this.TableName="OutstandingReport";
        }
        internal override void InitClass()
        {
        #region InitClass
            // The third text can differ from the column name. Here it is 'Due Date' with a space,
            // and so are 'Refer By', 'No Of Days' and 'Overdue Days' below, while the names
            // themselves have no spaces.
            DueDate = AddDataColumn("DueDate",typeof(System.DateTime),"Due Date");
            DueAmt = AddDataColumn("DueAmt",typeof(decimal),"DueAmt");
            PDCAmt = AddDataColumn("PDCAmt",typeof(decimal),"PDCAmt");
            // RefNo and RefDate are created between ReceiptAmt and NetAmt, so the creation order
            // here does not follow the field declaration order above.
            ReceiptAmt = AddDataColumn("ReceiptAmt",typeof(decimal),"ReceiptAmt");
            RefNo = AddDataColumn("RefNo",typeof(string),"RefNo");
            RefDate = AddDataColumn("RefDate",typeof(System.DateTime),"RefDate");
            NetAmt = AddDataColumn("NetAmt",typeof(decimal),"NetAmt");
            EntryNo = AddDataColumn("EntryNo",typeof(string),"EntryNo");
            // EntryDate is typed string, unlike DueDate, RefDate, DOB and DOW, which are DateTime.
            // Values stored in it are text, and they sort and compare as text.
            EntryDate = AddDataColumn("EntryDate",typeof(string),"EntryDate");
            ReferBy = AddDataColumn("ReferBy",typeof(string),"Refer By");
            Party = AddDataColumn("Party",typeof(string),"Party");
            Alias = AddDataColumn("PartyAlias",typeof(string),"PartyAlias");
            Address = AddDataColumn("Address",typeof(string),"Address");
            Phone = AddDataColumn("Phone",typeof(string),"Phone");
            Mobile = AddDataColumn("Mobile",typeof(string),"Mobile");
            Fax = AddDataColumn("Fax",typeof(string),"Fax");
            Email = AddDataColumn("Email",typeof(string),"Email");
            Website = AddDataColumn("Website",typeof(string),"Website");
            DOB = AddDataColumn("DOB",typeof(System.DateTime),"DOB");
            DOW = AddDataColumn("DOW",typeof(System.DateTime),"DOW");
            Account = AddDataColumn("Account",typeof(string),"Account");
            Station = AddDataColumn("Station",typeof(string),"Station");
            District = AddDataColumn("District",typeof(string),"District");
            State = AddDataColumn("State",typeof(string),"State");
            Country = AddDataColumn("Country",typeof(string),"Country");
            Region = AddDataColumn("Region",typeof(string),"Region");
            Area = AddDataColumn("Area",typeof(string),"Area");
            Locality = AddDataColumn("Locality",typeof(string),"Locality");
            TranName = AddDataColumn("TranName",typeof(string),"TranName");
            TranAlias = AddDataColumn("TranAlias",typeof(string),"TranAlias");
            // NoOfDays and OverDueDays are the only int columns. Nothing in this class computes
            // them, so whatever fills the table supplies their values.
            NoOfDays = AddDataColumn("NoOfDays",typeof(int),"No Of Days");
            OverDueDays = AddDataColumn("OverDueDays",typeof(int),"Overdue Days");
            PartyReferBy = AddDataColumn("PartyReferBy",typeof(string),"PartyReferBy");
            LocalityManager = AddDataColumn("ReferBy(Locality)",typeof(string),"ReferBy(Locality)");
            AreaManager = AddDataColumn("ReferBy(Area)",typeof(string),"ReferBy(Area)");
            RegionManager = AddDataColumn("ReferBy(Region)",typeof(string),"ReferBy(Region)");
            Quarter = AddDataColumn("Quarter",typeof(string),"Quarter");
            #endregion
        }
    }
}
