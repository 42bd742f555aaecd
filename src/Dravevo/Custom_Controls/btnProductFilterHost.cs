using System;
using System.Data;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon button of the report screens that picks products (and their stock locations)
    /// through the product filter dialog, as the report base's Product button does. The choice is
    /// kept as XML of PKID rows (strFilterProduct, strFilterLocation) and as PKID tables
    /// (GetSelectedValues).
    /// </summary>
    public class btnProductFilterHost : ZenroLor.BrironexButtonHost
    {
        /// <summary>
        /// Ticked products as XML of PKID rows; null when none is ticked.
        /// </summary>
        public string strFilterProduct;
        /// <summary>
        /// Ticked locations as XML of PKID rows. With none ticked and LocationReq set, a user who
        /// is not an admin is held to his own location; an admin gets null (every location).
        /// </summary>
        public string strFilterLocation;
        /// <summary>
        /// Ticked products and locations as tables of PKID rows; null when none is ticked.
        /// </summary>
        public DataTable dtFilterProduct;
        public DataTable dtFilterLocation;
        /// <summary>
        /// Whether the location choice falls back to the user's own location, as the report base
        /// does. A screen that gives the location itself turns it off.
        /// </summary>
        public bool LocationReq = true;
        /// <summary>
        /// Vendor whose approved marketing companies the dialog lists; 0 for all.
        /// </summary>
        public long VendorID;

        public string CategoryTree = "";
        public string MarketingTree = "";
        public string BrandTree = "";
        public string AttributeTree = "";
        public string ProductTree = "";
        public string StrengthTree = "";
        public string DescriptionTree = "";

        public btnProductFilterHost()
            : base()
        {
            this.Click += new EventHandler(btnProductFilterHost_Click);
        }

        public btnProductFilterHost(string Name, string Text, bool Visible)
            : base(Name, Text, Visible)
        {
            this.Click += new EventHandler(btnProductFilterHost_Click);
        }

        void btnProductFilterHost_Click(object sender, EventArgs e)
        {
            SetFilter();
        }

        /// <summary>
        /// Shows the product filter dialog with the earlier choice and keeps what it returns.
        /// </summary>
        public void SetFilter()
        {
            Dravevo.Reports.frmFilterProduct f = new Dravevo.Reports.frmFilterProduct();
            f.VendorID = this.VendorID;
            f.strFilterProduct = this.strFilterProduct;
            f.strFilterLocationIDs = this.strFilterLocation;
            f.CategoryTree = this.CategoryTree;
            f.MarketingTree = this.MarketingTree;
            f.BrandTree = this.BrandTree;
            f.AttributeTree = this.AttributeTree;
            f.ProductTree = this.ProductTree;
            f.StrengthTree = this.StrengthTree;
            f.DescriptionTree = this.DescriptionTree;
            f.ShowDialog();
            this.strFilterProduct = f.strFilterProduct;
            this.dtFilterProduct = f.strFilterProduct == null || f.dsFilterXml == null ? null : f.dsFilterXml.Tables[0].Copy();
            this.strFilterLocation = f.strFilterLocationIDs;
            this.dtFilterLocation = f.strFilterLocationIDs == null || f.dsFilterLoc == null ? null : f.dsFilterLoc.Tables[0].Copy();
            if (LocationReq && string.IsNullOrEmpty(this.strFilterLocation) && !SystemClass.General.gblboolIsAdmin)
            {
                this.dtFilterLocation = new DataTable();
                this.dtFilterLocation.Columns.Add("PKID", typeof(long));
                this.dtFilterLocation.Rows.Add(GeneralClass.SwilConvert.ToInt64(SystemClass.General.gblstrUserLocationID));
                DataSet ds = new DataSet();
                ds.Tables.Add(this.dtFilterLocation);
                this.strFilterLocation = ds.GetXml();
                ds.Tables.Remove(this.dtFilterLocation);
            }
            this.CategoryTree = f.CategoryTree;
            this.MarketingTree = f.MarketingTree;
            this.BrandTree = f.BrandTree;
            this.AttributeTree = f.AttributeTree;
            this.ProductTree = f.ProductTree;
            this.StrengthTree = f.StrengthTree;
            this.DescriptionTree = f.DescriptionTree;
        }

        /// <summary>
        /// The choice as { products, locations }, each a table of PKID rows or null.
        /// </summary>
        public object GetSelectedValues()
        {
            return new object[] { dtFilterProduct, dtFilterLocation };
        }
    }
}
