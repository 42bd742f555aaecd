/*
 * Wraps one Recipe_Mas row with typed properties over the column objects held by its dtRecipeMas
 * owner, which creates these rows in NewRowFromBuilder. Getters cast the cell and return a
 * fallback (0, an empty string or the current time) when the cast throws, as it does on DBNull.
 * Setters write through the DataRow indexer unchanged.
 */
namespace VelveMex.DataSets
{
    using System;
    using System.Data;

    public class drRecipe : BrironexDataRow
    {
        /// <summary>
        /// Owner table, cached once by the constructor. Its column fields must be set before any
        /// property is used, or every getter falls back.
        /// </summary>
        private dtRecipeMas tableRecipe;

        internal drRecipe(DataRowBuilder rb) : base(rb)
        {
            tableRecipe = (dtRecipeMas)this.Table;
        }

        public Int64 PKID
        {
            get
            {
                try
                {
                    return (Int64)this[tableRecipe.PKIDColumn];
                }
                catch
                {
                    // Matches the 0 that GetNewRow writes, so a new row and an unreadable key both
                    // read as 0.
                    return (0);
                }
            }
            set
            {
                this[tableRecipe.PKIDColumn] = value;
            }
        }

        public string Recipe
        {
            get
            {
                try
                {
                    return (string)this[tableRecipe.RecipeColumn];
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[tableRecipe.RecipeColumn] = value;
            }
        }

        public string UserName
        {
            get
            {
                try
                {
                    return (string)this[tableRecipe.UserNameColumn];
                }
                catch
                {
                    return ("");
                }
            }
            set
            {
                this[tableRecipe.UserNameColumn] = value;
            }
        }

        public Int64 FKUserID
        {
            get
            {
                try
                {
                    return (Int64)this[tableRecipe.FKUserIDColumn];
                }
                catch
                {
                    return (0);
                }
            }
            set
            {
                this[tableRecipe.FKUserIDColumn] = value;
            }
        }

        public DateTime DATE_MODIFIED
        {
            get
            {
                try
                {
                    return (DateTime)this[tableRecipe.DATE_MODIFIEDColumn];
                }
                catch
                {
                    // An unset modification time reads as the current time, so it differs on each
                    // read.
                    return (DateTime.Now);
                }
            }
            set
            {
                this[tableRecipe.DATE_MODIFIEDColumn] = value;
            }
        }
    }
}
