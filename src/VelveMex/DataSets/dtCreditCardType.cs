/*
 * Defines CrCardType_Mas as a typed DataTable whose rows are drCreditCardType. InitClass creates
 * the columns and stores them in public fields, and InitVars re-reads the same fields by column
 * name from an existing table, so both must use identical names. The NewRowFromBuilder and
 * GetRowType overrides make the rows this table creates, and the arrays Select returns, instances
 * of the typed row class that reads these fields.
 */
using System;
using System.Data;
namespace VelveMex.DataSets {
public class dtCreditCardType : BrironexDataTable {
    public BrironexDataColumn PKIDColumn;
    public BrironexDataColumn CreditCardTypeColumn;
    public BrironexDataColumn PostingColumn;
    public BrironexDataColumn FKPostingIDColumn;
    public BrironexDataColumn UserNameColumn;
    public BrironexDataColumn AssemblyColumn;
    public BrironexDataColumn ClassColumn;
    public BrironexDataColumn MethodColumn;
    public BrironexDataColumn ParameterColumn;
    public BrironexDataColumn FKUserIDColumn;
    public BrironexDataColumn DATE_MODIFIEDColumn;
    public dtCreditCardType() {
        this.TableName = "CrCardType_Mas";
        // PKIDColumn must already be assigned when this line runs, because this key is what Find
        // searches on.
        this.PrimaryKey = new BrironexDataColumn[] { PKIDColumn };
    }

    internal override void InitClass() {
        base.InitClass();
        this.PKIDColumn = this.AddDataColumn("PKID", typeof(long), "PKID/L", 0L);
        this.CreditCardTypeColumn = this.AddDataColumn("CreditCardType", typeof(string), 100);
        // The field is called PostingColumn, but the column is named "Account", which is the name
        // InitVars looks up and drCreditCardType.Account reads.
        this.PostingColumn = this.AddDataColumn("Account", typeof(string), 100);
        this.FKPostingIDColumn = this.AddDataColumn("FKPostingID", typeof(long), "FKPostingID/N");
        this.UserNameColumn = this.AddDataColumn("UserName", typeof(string), 100, "UserName/L");
        this.FKUserIDColumn = this.AddDataColumn("FKUserID", typeof(long), "FKUserID/N");
        this.DATE_MODIFIEDColumn = this.AddDataColumn("DATE_MODIFIED", typeof(System.DateTime), "DATE_MODIFIED/L");
        this.AssemblyColumn = this.AddDataColumn("Assembly", typeof(string), 200);
        this.ClassColumn = this.AddDataColumn("Class", typeof(string), 200);
        this.MethodColumn = this.AddDataColumn("Method", typeof(string), 200);
        this.ParameterColumn = this.AddDataColumn("Parameter", typeof(string));
    }

    internal override void InitVars() {
        this.PKIDColumn = (BrironexDataColumn)base.Columns["PKID"];
        this.CreditCardTypeColumn = (BrironexDataColumn)base.Columns["CreditCardType"];
        this.PostingColumn = (BrironexDataColumn)base.Columns["Account"];
        this.FKPostingIDColumn = (BrironexDataColumn)base.Columns["FKPostingID"];
        this.UserNameColumn = (BrironexDataColumn)base.Columns["UserName"];
        this.FKUserIDColumn = (BrironexDataColumn)base.Columns["FKUserID"];
        this.DATE_MODIFIEDColumn = (BrironexDataColumn)base.Columns["DATE_MODIFIED"];
        this.AssemblyColumn = (BrironexDataColumn)base.Columns["Assembly"];
        this.ClassColumn = (BrironexDataColumn)base.Columns["Class"];
        this.MethodColumn = (BrironexDataColumn)base.Columns["Method"];
        this.ParameterColumn = (BrironexDataColumn)base.Columns["Parameter"];
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    public drCreditCardType Find(object Key) {
        // Searches on the PKID primary key and returns null when no row matches.
        return (drCreditCardType)this.Rows.Find(Key);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    internal dtCreditCardType(System.Data.DataTable table) {
        this.TableName = table.TableName;
        // CaseSensitive, Locale and Namespace are copied only when they differ from the source's
        // DataSet, so otherwise this table keeps inheriting them. The source table must belong to
        // a DataSet, or these comparisons throw.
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
    public drCreditCardType this[int index] {
        get {
            return (drCreditCardType)this.Rows[index];
        }
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    public void AddRow(drCreditCardType row) {
        this.Rows.Add(row);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    protected override DataTable CreateInstance() {
        return new dtCreditCardType();
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    public drCreditCardType GetNewRow() {
        // The row is created detached with PKID set to 0, and it joins the table only once it is
        // passed to AddRow.
        drCreditCardType row = (drCreditCardType)this.NewRow();
        row.PKID = 0L;
        return row;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
        return new drCreditCardType(builder);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    protected override System.Type GetRowType() {
        return typeof(drCreditCardType);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    public void RemoveRow(drCreditCardType row) {
        this.Rows.Remove(row);
    }

    public drCreditCardType[] GetSelectedRows(string Expr) {
        // The array cast relies on GetRowType returning drCreditCardType. The expression uses
        // DataTable.Select filter syntax, and no match gives an empty array.
        return (drCreditCardType[])this.Select(Expr);
    }
}
}
