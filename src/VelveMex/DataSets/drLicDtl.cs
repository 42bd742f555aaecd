/*
 * Wraps one LicDetail row in typed properties. Each getter reads through the owning dtLicDtl's
 * column fields and turns a failed read into a fixed default.
 */
namespace VelveMex.DataSets {
    using System;
    using System.Data;
    
	public class drLicDtl : BrironexDataRow {
		private dtLicDtl tableLicDtl;
		
		/// <summary>
		/// Rows come from dtLicDtl.NewRowFromBuilder, so the owning table is always a dtLicDtl and
		/// the cast below holds.
		/// </summary>
		internal drLicDtl(System.Data.DataRowBuilder rb) : 
			base(rb) {
            tableLicDtl = ((dtLicDtl)(this.Table));
		}
		
		public long FKPartyID {
			get {
				try {
					return ((long)(this[tableLicDtl.FKPartyIDColumn]));
				}
				catch {
					return 0;
				}
			}
			set {
				this[tableLicDtl.FKPartyIDColumn] = value;
			}
		}
		
		public string Description {
			get {
				try {
					return ((string)(this[tableLicDtl.DescriptionColumn]));
				}
				catch {
					return "";
				}
			}
			set {
				this[tableLicDtl.DescriptionColumn] = value;
			}
		}
		
		public string LicNo {
			get {
				try {
					return ((string)(this[tableLicDtl.LicNoColumn]));
				}
				catch {
					return "";
				}
			}
			set {
				this[tableLicDtl.LicNoColumn] = value;
			}
		}
		
		public DateTime IssueDate {
			get {
				try {
					return ((DateTime)(this[tableLicDtl.IssueDateColumn]));
				}
				catch {
					return DateTime.MinValue;
				}
			}
			set {
				this[tableLicDtl.IssueDateColumn] = value;
			}
		}
		
		public DateTime ValidTill {
			get {
				try {
					return ((DateTime)(this[tableLicDtl.ValidTillColumn]));
				}
				catch {
					// An empty expiry reads as DateTime.MaxValue and an empty IssueDate reads as
					// MinValue, so a missing range counts as open.
					return DateTime.MaxValue;
				}
			}
			set {
				this[tableLicDtl.ValidTillColumn] = value;
			}
		}
		
		public int ModeForm {
			get {
				try {
					return ((int)(this[tableLicDtl.ModeFormColumn]));
				}
				catch {
					return 0;
				}
			}
			set {
				this[tableLicDtl.ModeFormColumn] = value;
			}
		}

	}
}
