/*
 * Typed row over the category-group table, exposing each column as a property of the current row.
 * Each getter reads the cell through the column object held by the owning dtCategoryGroupLevel.
 * Any exception, such as a DBNull that will not cast or convert, is swallowed and a default is
 * returned: 0 for numbers, an empty string for text, the current time for the date. Setters write
 * the value straight into the cell.
 */
using System;
using System.Data;

using VelveMex;
namespace VelveMex.DataSets
{
    public class drCategoryGroupLevel : BrironexDataRow
    {
        /// <summary>
        /// Owning table, cached once so the properties reach its column fields without casting
        /// Table on every access.
        /// </summary>
        dtCategoryGroupLevel tableCategoryGroupLevel;

        internal drCategoryGroupLevel(DataRowBuilder rb) : base(rb)
        {
            // The cast only succeeds when the row is built by dtCategoryGroupLevel, whose
            // NewRowFromBuilder creates this type; a row built by any other table throws here.
            tableCategoryGroupLevel = (dtCategoryGroupLevel)Table;
        }

        public Int64 PKID
        {
            get
            {
                // Convert.ToInt64 throws on DBNull, so an empty PKID reads back as 0, the same
                // value GetNewRow assigns to a fresh row.
                try
                { return Convert.ToInt64(this[tableCategoryGroupLevel.PKIDColumn]); }
                catch
                { return 0; }
            }
            set { this[tableCategoryGroupLevel.PKIDColumn] = value; }
        }

        public string CategoryGroup
        {
            get
            {
                // This is a direct cast, so a DBNull or non-string cell lands in the catch and
                // reads as an empty string.
                try
                { return (string)this[tableCategoryGroupLevel.CategoryGroupColumn]; }
                catch
                { return ""; }
            }
            set { this[tableCategoryGroupLevel.CategoryGroupColumn] = value; }
        }

        public Int64 GroupLevel
        {
            get
            {
                try
                { return Convert.ToInt64 ( this[tableCategoryGroupLevel.GroupLevelColumn]); }
                catch
                { return 0; }
            }
            set { this[tableCategoryGroupLevel.GroupLevelColumn] = value; }
        }

        public Int64 FKCatgGroupIDMas
        {
            get
            {
                try
                { return Convert.ToInt64(this[tableCategoryGroupLevel.FKCatgGroupIDMasColumn]); }
                catch
                { return 0; }
            }
            set { this[tableCategoryGroupLevel.FKCatgGroupIDMasColumn] = value; }
        }

        public string MasterCategory
        {
            get
            {
                try
                { return (string)this[tableCategoryGroupLevel.MasterCategoryColumn]; }
                catch
                { return ""; }
            }
            set { this[tableCategoryGroupLevel.MasterCategoryColumn] = value; }
        }

        public string UserName
        {
            get
            {
                try
                { return (string)this[tableCategoryGroupLevel.UserNameColumn]; }
                catch
                { return ""; }
            }
            set { this[tableCategoryGroupLevel.UserNameColumn] = value; }
        }

        public Int64 FKUserID
        {
            get
            {
                try
                { return Convert.ToInt64 ( this[tableCategoryGroupLevel.FKUserIDColumn]); }
                catch
                { return 0; }
            }
            set { this[tableCategoryGroupLevel.FKUserIDColumn] = value; }
        }

        public DateTime DATE_MODIFIED
        {
            get
            {
                // An empty date reads as DateTime.Now, so two reads of the same empty cell can
                // differ, and a caller cannot tell a stored date from a missing one.
                try
                { return Convert.ToDateTime(this[tableCategoryGroupLevel.DATE_MODIFIEDColumn]); }
                catch
                { return DateTime.Now; }
            }
            set { this[tableCategoryGroupLevel.DATE_MODIFIEDColumn] = value; }
        }

    }
}
