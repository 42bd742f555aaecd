/*
 * Typed DataTable for the mail-detail table, producing drMailDtl rows. InitClass declares the
 * eleven columns and keeps each column object in a field. InitVars recovers those fields by name
 * for a table built another way, and until one of the two runs the fields are null. Every row made
 * by NewRow is a drMailDtl through NewRowFromBuilder. Because GetRowType reports that class, the
 * arrays from Select can be cast to drMailDtl[] in GetSelectedRows.
 */
#region

using System;
using System.Data;
using System.Diagnostics;

using VelveMex;
#endregion
namespace VelveMex.DataSets
{
    public class dtMailDtl : BrironexDataTable
    {

        public BrironexDataColumn PKIDColumn;

        public BrironexDataColumn FKMailRALBETOScheduleIDColumn;

        public BrironexDataColumn SubjectColumn;

        public BrironexDataColumn ReciverToColumn;

        public BrironexDataColumn ReciverCCColumn;

        public BrironexDataColumn ReciverBCCColumn;

        public BrironexDataColumn MessageDetailColumn;

        public BrironexDataColumn AttachmentColumn;

        public BrironexDataColumn DATE_MODIFIEDColumn;

        public BrironexDataColumn SentColumn;

        public BrironexDataColumn FKUserIDColumn;

        public dtMailDtl()
        {
            this.TableName = "MailDtl_Mas";
            // The primary key uses the PKIDColumn object present when this body runs, so InitClass
            // must already have set that field.
            this.PrimaryKey = new BrironexDataColumn[1] { PKIDColumn };
        }

        internal override void InitClass()
        {
            base.InitClass();
            this.PKIDColumn = AddDataColumn("PKID", typeof(System.Int64), "PKID", 0L);
            // Apart from PKID, these columns are added with only a name and a type.
            this.FKMailRALBETOScheduleIDColumn = AddDataColumn("FKMailRALBETOScheduleID", typeof(System.Int64));
            this.SubjectColumn = AddDataColumn("Subject", typeof(System.String));
            this.ReciverToColumn = AddDataColumn("ReciverTo", typeof(System.String));
            this.ReciverCCColumn = AddDataColumn("ReciverCC", typeof(System.String));
            this.ReciverBCCColumn = AddDataColumn("ReciverBCC", typeof(System.String));
            this.MessageDetailColumn = AddDataColumn("MessageDetail", typeof(System.String));
            this.AttachmentColumn = AddDataColumn("Attachment", typeof(System.String));
            this.DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime));
            this.SentColumn = AddDataColumn("Sent", typeof(System.Boolean));
            this.FKUserIDColumn = AddDataColumn("FKUserID", typeof(System.Int64));
        }

        internal override void InitVars()
        {
            // Looks each column up by name. A column absent from the table leaves its field null,
            // and a property that uses that field then returns its default.
            this.PKIDColumn = (BrironexDataColumn)this.Columns["PKID"];
            this.FKMailRALBETOScheduleIDColumn = (BrironexDataColumn)this.Columns["FKMailRALBETOScheduleID"];
            this.SubjectColumn = (BrironexDataColumn)this.Columns["Subject"];
            this.ReciverToColumn = (BrironexDataColumn)this.Columns["ReciverTo"];
            this.ReciverCCColumn = (BrironexDataColumn)this.Columns["ReciverCC"];
            this.ReciverBCCColumn = (BrironexDataColumn)this.Columns["ReciverBCC"];
            this.MessageDetailColumn = (BrironexDataColumn)this.Columns["MessageDetail"];
            this.AttachmentColumn = (BrironexDataColumn)this.Columns["Attachment"];
            this.DATE_MODIFIEDColumn = (BrironexDataColumn)this.Columns["DATE_MODIFIED"];
            this.SentColumn = (BrironexDataColumn)this.Columns["Sent"];
            this.FKUserIDColumn = (BrironexDataColumn)this.Columns["FKUserID"];
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drMailDtl this[int index]
        {
            get
            {
                // Casts the row at this index to the typed class; a bad index throws
                // IndexOutOfRangeException.
                return ((drMailDtl)(this.Rows[index]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void AddRow(drMailDtl row)
        {
            this.Rows.Add(row);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataTable CreateInstance()
        {
            return new dtMailDtl();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public drMailDtl GetNewRow()
        {
            // The row is detached and not in Rows until AddRow is called. No field is set here, so
            // every cell starts with its column default.
            drMailDtl row = (drMailDtl)this.NewRow();
            return row;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
        {
            // Invoked by DataTable.NewRow; returning drMailDtl here is what lets the row
            // constructor's cast to dtMailDtl succeed.
            return new drMailDtl(builder);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Type GetRowType()
        {
            // DataTable creates typed row arrays from this type, which the array casts in
            // GetSelectedRows rely on.
            return typeof(drMailDtl);
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void RemoveRow(drMailDtl row)
        {
            // Removes the row outright instead of marking it Deleted.
            this.Rows.Remove(row);
        }

        public drMailDtl[] GetSelectedRows(string Expr)
        {
            // Expr is a DataTable filter expression, for example "Sent = false". With no matches
            // the result is an empty array, and a malformed expression throws from Select.
            return (drMailDtl[])this.Select(Expr);
        }

        public drMailDtl[] GetSelectedRows(string Expr, string Sort)
        {
            // Sort takes column names with an optional ASC or DESC, for example "DATE_MODIFIED
            // DESC", and orders the filtered rows.
            return (drMailDtl[])this.Select(Expr, Sort);
        }
    }
}
