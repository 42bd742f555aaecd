/*
 * Gives typed read and write access to the columns of one row of a dtFormDtl table. The
 * constructor caches the owning table so that each property can index the row by that table's
 * column objects. Getters unbox the stored value and turn any exception into a fallback: 0 for the
 * integer columns, an empty string for the text columns and the current time for the date column.
 * Setters write straight through the DataRow indexer and catch nothing.
 */
using System;
using System.Data;

namespace VelveMex.DataSets
{
	/// <summary>
	/// Represents strongly named DataRow class.
	/// </summary>
	public class drFormDtl: BrironexDataRow {

		/// <summary>
		/// Typed view of this row's table, set once in the constructor and read by every property
		/// to find its column.
		/// </summary>
		private dtFormDtl tableFormDtl;
        internal drFormDtl(System.Data.DataRowBuilder rb)
            : base(rb) 
        {			
			// The row's Table must be a dtFormDtl, or this cast throws and the row can't be built.
			this.tableFormDtl = ((dtFormDtl)(this.Table));
		}

        public System.Int64 PKFormID {
			get {
				try {
					// Unboxing needs the stored object to be exactly a long, so a column holding
					// another numeric type or DBNull.Value throws InvalidCastException here.
					return ((long)(this[this.tableFormDtl.PKFormIDColumn]));
				}
				catch (System.InvalidCastException e) {
                    // A null cell, a wrongly typed value and a real zero all read back as 0, so
                    // callers can't tell them apart.
                    return 0L;
                }
				catch (Exception ex) {
                    // Catches anything else the indexer throws, such as reading a deleted row, and
                    // gives the same 0.
                    return 0L;
                }
			}
			set {
				// Nothing is caught here, so any exception the indexer raises for a bad value
				// reaches the caller.
				this[this.tableFormDtl.PKFormIDColumn] = value;
			}
		}

        public System.Int32 SeqNo
        {
            get
            {
                try
                {
                    // Same pattern as PKFormID but with a 32-bit int, so a long stored in this
                    // column also falls back to 0.
                    return ((int)(this[this.tableFormDtl.SeqNoColumn]));
                }
                catch (System.InvalidCastException e)
                {
                    return 0;
                }
                catch (Exception ex)
                {
                    return 0;
                }
            }
            set
            {
                this[this.tableFormDtl.SeqNoColumn] = value;
            }
        }

        public System.Int64 FKUserID {
			get {
				try {
					return ((long)(this[this.tableFormDtl.FKUserIDColumn]));
				}
				catch (System.InvalidCastException e) {
                    return 0L;
                }
				catch (Exception ex) {
                    return 0L;
                }
			}
			set {
				this[this.tableFormDtl.FKUserIDColumn] = value;
			}
		}

		public string RptParam {
			get {
				try {
					// A DBNull cell fails this string cast, so a database null reads as "" rather
					// than null.
					return ((string)(this[this.tableFormDtl.RptParamColumn]));
				}
				catch (System.InvalidCastException e) {
                    // An empty string is the fallback for text columns, so a stored "" and a
                    // missing value look the same.
                    return "";
                }
				catch (Exception ex) {
                    return "";
                }
			}
			set {
				// Assigning a null string goes through the indexer unchanged, and a later read of
				// that cell returns "" through the catch above.
				this[this.tableFormDtl.RptParamColumn] = value;
			}
		}

		public string FormDesc {
			get {
				try {
					return ((string)(this[this.tableFormDtl.FormDescColumn]));
				}
				catch (System.InvalidCastException e) {
                    return "";
                }
				catch (Exception ex) {
                    return "";
                }
			}
			set {
				this[this.tableFormDtl.FormDescColumn] = value;
			}
		}

		public string FormName {
			get {
				try {
					return ((string)(this[this.tableFormDtl.FormNameColumn]));
				}
				catch (System.InvalidCastException e) {
                    return "";
                }
				catch (Exception ex) {
                    return "";
                }
			}
			set {
				this[this.tableFormDtl.FormNameColumn] = value;
			}
		}

		public string Parameters {
			get {
				try {
					return ((string)(this[this.tableFormDtl.ParametersColumn]));
				}
				catch (System.InvalidCastException e) {
                    return "";
                }
				catch (Exception ex) {
                    return "";
                }
			}
			set {
				this[this.tableFormDtl.ParametersColumn] = value;
			}
		}

		public string Connection {
			get {
				try {
					return ((string)(this[this.tableFormDtl.ConnectionColumn]));
				}
				catch (System.InvalidCastException e) {
                    return "";
                }
				catch (Exception ex) {
                    return "";
                }
			}
			set {
				this[this.tableFormDtl.ConnectionColumn] = value;
			}
		}

		public string SPName {
			get {
				try {
					return ((string)(this[this.tableFormDtl.SPNameColumn]));
				}
				catch (System.InvalidCastException e) {
                    return "";
                }
				catch (Exception ex) {
                    return "";
                }
			}
			set {
				this[this.tableFormDtl.SPNameColumn] = value;
			}
		}

		public string ShortName {
			get {
				try {
					return ((string)(this[this.tableFormDtl.ShortNameColumn]));
				}
				catch (System.InvalidCastException e) {
                    return "";
                }
				catch (Exception ex) {
                    return "";
                }
			}
			set {
				this[this.tableFormDtl.ShortNameColumn] = value;
			}
		}

		public string ShortCut {
			get {
				try {
					return ((string)(this[this.tableFormDtl.ShortCutColumn]));
				}
				catch (System.InvalidCastException e) {
                    return "";
                }
				catch (Exception ex) {
                    return "";
                }
			}
			set {
				this[this.tableFormDtl.ShortCutColumn] = value;
			}
		}

		public string ToolTip {
			get {
				try {
					return ((string)(this[this.tableFormDtl.ToolTipColumn]));
				}
				catch (System.InvalidCastException e) {
                    return "";
                }
				catch (Exception ex) {
                    return "";
                }
			}
			set {
				this[this.tableFormDtl.ToolTipColumn] = value;
			}
		}

		public string Image {
			get {
				try {
					return ((string)(this[this.tableFormDtl.ImageColumn]));
				}
				catch (System.InvalidCastException e) {
                    return "";
                }
				catch (Exception ex) {
                    return "";
                }
			}
			set {
				this[this.tableFormDtl.ImageColumn] = value;
			}
		}

        public System.Int64 FKMasterFormID {
			get {
				try {
					// Same long unboxing as PKFormID, so a row whose cell holds DBNull reads 0
					// here.
					return ((long)(this[this.tableFormDtl.FKMasterFormIDColumn]));
				}
				catch (System.InvalidCastException e) {
                    return 0L;
                }
				catch (Exception ex) {
                    return 0L;
                }
			}
			set {
				this[this.tableFormDtl.FKMasterFormIDColumn] = value;
			}
		}

        public System.DateTime DATE_MODIFIED
        {
			get {
				try {
					// Only a boxed DateTime unboxes, so a null or non-date cell falls through to
					// the catches.
					return ((System.DateTime)(this[this.tableFormDtl.DATE_MODIFIEDColumn]));
				}
				catch (System.InvalidCastException e) {
                    // The fallback is the clock at the time of the read, so two reads of the same
                    // null cell can return different values.
                    return System.DateTime.Now;
                }
				catch (Exception ex) {
                    return System.DateTime.Now;
                }
			}
			set {
				// The value is stored as given with no conversion to another time zone, and
				// exceptions from the indexer are not caught.
				this[this.tableFormDtl.DATE_MODIFIEDColumn] = value;
			}
		}
	}
}
