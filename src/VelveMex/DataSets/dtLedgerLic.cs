/*
 * Defines the LicDetail table as a typed DataTable of drLedgerLic rows. InitClass builds its six
 * columns and InitVars re-binds the column fields by name, so the names in both must match. Row
 * creation, lookup by index and filtering through Select return drLedgerLic objects because
 * NewRowFromBuilder and GetRowType name that class.
 */
using System;
using System.Data;
namespace VelveMex.DataSets {
public class dtLedgerLic : BrironexDataTable {
    public BrironexDataColumn FKAccountIDColumn;
    public BrironexDataColumn DescriptionColumn;
    public BrironexDataColumn NoColumn;
    public BrironexDataColumn IssueDateColumn;
    public BrironexDataColumn ValidTillColumn;
    public BrironexDataColumn ModeFormColumn;
    public dtLedgerLic() {
        this.TableName = "LicDetail";
    }

    internal override void InitClass() {
        base.InitClass();
        // The column names given here must match the lookups in InitVars, because drLedgerLic
        // reads every value through these fields.
        this.FKAccountIDColumn = this.AddDataColumn("FKAccountID", typeof(long), "FKAccountID/N");
        this.DescriptionColumn = this.AddDataColumn("Description", typeof(string), "Description");
        this.NoColumn = this.AddDataColumn("No", typeof(string), "No");
        this.IssueDateColumn = this.AddDataColumn("IssueDate", typeof(System.DateTime), "IssueDate");
        this.ValidTillColumn = this.AddDataColumn("ValidTill", typeof(System.DateTime), "ValidTill");
        this.ModeFormColumn = this.AddDataColumn("ModeForm", typeof(int), "ModeForm");
    }

    internal override void InitVars() {
        this.FKAccountIDColumn = (BrironexDataColumn)base.Columns["FKAccountID"];
        this.DescriptionColumn = (BrironexDataColumn)base.Columns["Description"];
        this.NoColumn = (BrironexDataColumn)base.Columns["No"];
        this.IssueDateColumn = (BrironexDataColumn)base.Columns["IssueDate"];
        this.ValidTillColumn = (BrironexDataColumn)base.Columns["ValidTill"];
        this.ModeFormColumn = (BrironexDataColumn)base.Columns["ModeForm"];
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    public drLedgerLic Find(object Key) {
        // Delegates to Rows.Find, which searches on the table's primary key.
        return (drLedgerLic)this.Rows.Find(Key);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    internal dtLedgerLic(System.Data.DataTable table) {
        this.TableName = table.TableName;
        // CaseSensitive, Locale and Namespace are taken over only where they differ from the
        // source's DataSet, while Prefix and MinimumCapacity are always copied.
        if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
            this.CaseSensitive = table.CaseSensitive;
        }
        if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
            this.Locale = table.Locale;
        }
        if ((table.Namespace != table.DataSet.Namespace)) {
            this.Namespace = table.Namespace;
        }
        this.Prefix = table.Prefix;
        this.MinimumCapacity = table.MinimumCapacity;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    public drLedgerLic this[int index] {
        get {
            // The index is a position in Rows, and an out-of-range index throws rather than
            // returning null.
            return (drLedgerLic)this.Rows[index];
        }
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    public void AddRow(drLedgerLic row) {
        this.Rows.Add(row);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    protected override DataTable CreateInstance() {
        return new dtLedgerLic();
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    public drLedgerLic GetNewRow() {
        // The detached row gets FKAccountID 0 and an empty Description, while the other columns
        // stay null until set. The row is not in the table until it is passed to AddRow.
        drLedgerLic row = (drLedgerLic)this.NewRow();
        row.FKAccountID = 0;
        row.Description = "";
        return row;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
        return new drLedgerLic(builder);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    protected override System.Type GetRowType() {
        return typeof(drLedgerLic);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    public void RemoveRow(drLedgerLic row) {
        this.Rows.Remove(row);
    }

    public drLedgerLic[] GetSelectedRows(string Expr) {
        // The cast to drLedgerLic[] relies on GetRowType naming drLedgerLic.
        return (drLedgerLic[])this.Select(Expr);
    }
}
}
