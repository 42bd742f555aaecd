/*
 * Defines the typed AccomChargeDtl table, holding for each accommodation type and product a charge
 * type, charge basis, their descriptions, remarks and a ModeForm value. InitClass creates the
 * columns and stores them in public fields, InitVars rebinds those fields by column name, and the
 * constructor builds a two-column primary key from the ID columns. The row-building overrides make
 * every row a drAccomChargeDtl, which the typed indexer, Find and GetNewRow rely on when they
 * cast.
 */
namespace VelveMex.DataSets
{
	using System;
	using System.Data;
	using System.ComponentModel;


	public class dtAccomChargeDtl : BrironexDataTable
	{
		
		private System.ComponentModel.IContainer components;

        public BrironexDataColumn FKAccomTypeIDColumn;
        public BrironexDataColumn FKProdIDColumn;

        public BrironexDataColumn ProductColumn;
        public BrironexDataColumn ChargeTypeColumn;
        public BrironexDataColumn ChargeBasisColumn;
        public BrironexDataColumn ChargeTypeDescColumn;
        public BrironexDataColumn ChargeBasisDescColumn;
        public BrironexDataColumn RemarksColumn;
        public BrironexDataColumn ModeFormColumn;


		protected override void Dispose(bool disposing)
		{
			if ((disposing && (components != null)))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}

		public dtAccomChargeDtl()
		{
			this.TableName = "AccomChargeDtl";
			// FKAccomTypeIDColumn and FKProdIDColumn must already be assigned by InitClass when
			// this runs. Because the key covers both IDs, each type and product pair can appear
			// only once.
			this.PrimaryKey = new DataColumn[] {this.FKAccomTypeIDColumn,this.FKProdIDColumn };
		}

		internal override void InitClass()
		{
            base.InitClass();
            this.FKAccomTypeIDColumn = this.AddDataColumn("FKAccomTypeID", typeof(Int64), "FKAccomTypeID/L");
            this.FKProdIDColumn = this.AddDataColumn("FKProdID", typeof(Int64), "FKProdID/L");

			this.ProductColumn = this.AddDataColumn("Product", typeof(string), "Product");
			// The last argument is the default value, so new rows get 'M' for ChargeType and 'D'
			// for ChargeBasis unless these are set.
			this.ChargeTypeColumn = this.AddDataColumn("ChargeType", typeof(char), "ChargeType", (char)('M'));
            this.ChargeTypeDescColumn = this.AddDataColumn("ChargeTypeDesc", typeof(string), "Charge Type");
            this.ChargeBasisColumn = this.AddDataColumn("ChargeBasis", typeof(char), "ChargeBasis", (char)('D'));
            this.ChargeBasisDescColumn = this.AddDataColumn("ChargeBasisDesc", typeof(string), "Charge Basis");
            this.RemarksColumn = this.AddDataColumn("Remarks", typeof(string), 1000, "Remarks");
            this.ModeFormColumn = this.AddDataColumn("ModeForm", typeof(int), "ModeForm/N", ((long)(0)));
		}

		internal override void InitVars()
		{
            // These names must match those used in InitClass. Columns returns null for an unknown
            // name, leaving the field null, and a column that is not a BrironexDataColumn makes
            // the cast throw.
            this.FKAccomTypeIDColumn = ((BrironexDataColumn)(base.Columns["FKAccomTypeID"]));
            this.FKProdIDColumn = ((BrironexDataColumn)(base.Columns["FKProdID"]));
			this.ProductColumn = ((BrironexDataColumn)(base.Columns["Product"]));
			this.ChargeTypeColumn = ((BrironexDataColumn)(base.Columns["ChargeType"]));
            this.ChargeTypeDescColumn = ((BrironexDataColumn)(base.Columns["ChargeTypeDesc"]));
            this.ChargeBasisColumn = ((BrironexDataColumn)(base.Columns["ChargeBasis"]));
            this.ChargeBasisDescColumn = ((BrironexDataColumn)(base.Columns["ChargeBasisDesc"]));
			this.RemarksColumn = ((BrironexDataColumn)(base.Columns["Remarks"]));
            this.ModeFormColumn = ((BrironexDataColumn)(base.Columns["ModeForm"]));
		}

        [System.Diagnostics.DebuggerNonUserCode()]
        public drAccomChargeDtl Find(object Key)
        {
            // Because the key has two columns, pass object[]{typeId, prodId}; a single value does
            // not match the key length, and Rows.Find throws ArgumentException. Returns null when
            // no row matches.
            return ((drAccomChargeDtl)(Key is object[] ? this.Rows.Find((object[])Key) : this.Rows.Find(Key)));
        }

		[System.Diagnostics.DebuggerNonUserCode()]
		internal dtAccomChargeDtl(System.Data.DataTable table)
		{
			this.TableName = table.TableName;
			// Settings are copied only where they differ from the source dataset's, so matching
			// ones stay inherited. table.DataSet must not be null, or these comparisons throw.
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
		public drAccomChargeDtl this[int index]
		{
			get
			{
				return ((drAccomChargeDtl)(this.Rows[index]));
			}
		}

        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drAccomChargeDtl row)
        {
            this.Rows.Add(row);
        }

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Data.DataTable CreateInstance()
		{
			// Clone and Copy create the new table through this method, so copies stay typed as
			// dtAccomChargeDtl.
			return new dtAccomChargeDtl();
		}

        [System.Diagnostics.DebuggerNonUserCode()]
        public drAccomChargeDtl GetNewRow()
        {
            // The row stays detached until it is passed to AddRow. Both key parts start at 0, so
            // two such rows added unchanged share the key 0/0.
            drAccomChargeDtl NewRow = ((drAccomChargeDtl)(this.NewRow()));
            NewRow.FKAccomTypeID = 0;
            NewRow.FKProdID = 0;
            return NewRow;
        }

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder)
		{
			return new drAccomChargeDtl(builder);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		protected override System.Type GetRowType()
		{
			return typeof(drAccomChargeDtl);
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		public void RemoveRow(drAccomChargeDtl row)
		{
			// Rows.Remove deletes the row and accepts the change at once, so it leaves no Deleted
			// row for a later update.
			this.Rows.Remove(row);
		}
	}
}
