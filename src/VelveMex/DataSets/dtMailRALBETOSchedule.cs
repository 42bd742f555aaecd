/*
 * Defines the columns of the schedule table and typed access to its rows. InitClass creates 31
 * columns of its own, and InitVars re-binds every column field by name when the table already
 * exists. The row-factory overrides make each row this table creates a drMailRALBETOSchedule,
 * which lets the indexer and GetSelectedRows cast directly. Code in this type only creates, adds,
 * removes or filters rows; it contains no scheduling logic.
 */
namespace VelveMex.DataSets {
    using System;
    using System.Data;
    
    
    /// <summary>
    /// Typed table of scheduled e-mail and RALBETO report jobs. It is stored as MailRALBETOSchedule_Mas and
    /// keyed on PKID.
    /// </summary>
    public class dtMailRALBETOSchedule : BrironexDataTable {

        /// <summary>
        /// Each column field is set in InitClass when its column is created and again in InitVars,
        /// where it is looked up by name. A field, its column name and both assignments must
        /// therefore be changed together.
        /// </summary>
        public BrironexDataColumn PKIDColumn;

        public BrironexDataColumn MailFlagColumn;

        public BrironexDataColumn TranFlagColumn;

        public BrironexDataColumn ReportColumn;

        public BrironexDataColumn StartDateColumn;

        public BrironexDataColumn StartTimeColumn;

        public BrironexDataColumn FromDateColumn;

        public BrironexDataColumn ToDateColumn;

        public BrironexDataColumn RepeatEveryColumn;

        public BrironexDataColumn RecurEveryDayColumn;

        public BrironexDataColumn RecurEveryWeekColumn;

        public BrironexDataColumn WeekDayColumn;

        public BrironexDataColumn MonthColumn;

        public BrironexDataColumn MonthDayColumn;

        public BrironexDataColumn FKFormIDColumn;

        public BrironexDataColumn TranNameColumn;

        public BrironexDataColumn SendToListColumn;

        public BrironexDataColumn MessageColumn;

        public BrironexDataColumn EMailIDColumn;

        public BrironexDataColumn MobileNoColumn;

        public BrironexDataColumn SchReportNameColumn;

        public BrironexDataColumn SendAttachmentColumn;

        public BrironexDataColumn AttachmentTypeColumn;

        public BrironexDataColumn RptParamColumn;

        public BrironexDataColumn FKPartyIDColumn;

        public BrironexDataColumn FKMktGroupIDColumn;

        public BrironexDataColumn FKUserIDColumn;

        public BrironexDataColumn DATE_MODIFIEDColumn;

        /// <summary>
        /// The field is spelled Deactivete, but the column is named "Deactivate". Both InitClass
        /// and InitVars use the column name, so any lookup by name must use "Deactivate".
        /// </summary>
        public BrironexDataColumn DeactiveteColumn;
        public BrironexDataColumn ToGiveMailIDColumn;
        public BrironexDataColumn PartyFlagColumn;

        #region Constructor

        /// <summary>
        /// The body reads PKIDColumn to build the key, so that field must already hold the PKID
        /// column when it runs; the only assignments to it are in InitClass and InitVars. Once PKID
        /// is the primary key, its values must be unique and non-null.
        /// </summary>
        public dtMailRALBETOSchedule() {
            this.TableName = "MailRALBETOSchedule_Mas";
            this.PrimaryKey = new DataColumn[] {
                        this.PKIDColumn};
        }

        #endregion

        /// <summary>
        /// Runs the base setup first, then creates this table's columns. The types matter to
        /// callers: the flag columns are char, StartTime is a string while StartDate is a DateTime,
        /// and the recurrence fields are long.
        /// </summary>
        internal override void InitClass()
        {
            base.InitClass();
            // PKID is the only column created with four arguments, and it is the column the
            // constructor makes the primary key.
            this.PKIDColumn = AddDataColumn("PKID", typeof(long),"PKID",0L);
            this.MailFlagColumn = AddDataColumn("MailFlag", typeof(char));
            this.TranFlagColumn = AddDataColumn("TranFlag", typeof(char));
            this.ReportColumn = AddDataColumn("Report", typeof(char));
            this.StartDateColumn = AddDataColumn("StartDate", typeof(System.DateTime));
            this.StartTimeColumn = AddDataColumn("StartTime", typeof(string));
            this.FromDateColumn = AddDataColumn("FromDate", typeof(System.DateTime));
            this.ToDateColumn = AddDataColumn("ToDate", typeof(System.DateTime));
            this.RepeatEveryColumn = AddDataColumn("RepeatEvery", typeof(string));
            this.RecurEveryDayColumn = AddDataColumn("RecurEveryDay", typeof(long));
            this.RecurEveryWeekColumn = AddDataColumn("RecurEveryWeek", typeof(long));
            this.WeekDayColumn = AddDataColumn("WeekDay", typeof(long));
            this.MonthColumn = AddDataColumn("Month", typeof(long));
            this.MonthDayColumn = AddDataColumn("MonthDay", typeof(long));
            this.FKFormIDColumn = AddDataColumn("FKFormID", typeof(long));
            this.TranNameColumn = AddDataColumn("TranName", typeof(string));
            this.SendToListColumn = AddDataColumn("SendToList", typeof(bool));
            this.MessageColumn = AddDataColumn("Message", typeof(string));
            this.EMailIDColumn = AddDataColumn("EMailID", typeof(string));
            this.MobileNoColumn = AddDataColumn("MobileNo", typeof(string));
            this.SchReportNameColumn = AddDataColumn("SchReportName", typeof(string));
            this.SendAttachmentColumn = AddDataColumn("SendAttachment", typeof(bool));
            this.AttachmentTypeColumn = AddDataColumn("AttachmentType", typeof(string));
            this.RptParamColumn = AddDataColumn("RptParam", typeof(string));
            this.FKPartyIDColumn = AddDataColumn("FKPartyID", typeof(long));
            this.FKMktGroupIDColumn = AddDataColumn("FKMktGroupID", typeof(long));
            this.DeactiveteColumn = AddDataColumn("Deactivate", typeof(bool));
            this.FKUserIDColumn = AddDataColumn("FKUserID", typeof(long));
            this.DATE_MODIFIEDColumn = AddDataColumn("DATE_MODIFIED", typeof(System.DateTime));
            // These two columns, the last created, are the only ones whose third argument ends in
            // "/N".
            this.ToGiveMailIDColumn = AddDataColumn("ToGiveMailID", typeof(bool), "ToGiveMailID/N");
            this.PartyFlagColumn = AddDataColumn("PartyFlag", typeof(char), "PartyFlag/N");
        }
        
        /// <summary>
        /// Re-binds the fields to the columns of an existing table. A name not found in Columns
        /// leaves its field null, and a column that is not a BrironexDataColumn makes the cast
        /// throw InvalidCastException.
        /// </summary>
        internal override void InitVars()
        {
            this.PKIDColumn = ((BrironexDataColumn)(this.Columns["PKID"]));
            this.MailFlagColumn = ((BrironexDataColumn)(this.Columns["MailFlag"]));
            this.TranFlagColumn = ((BrironexDataColumn)(this.Columns["TranFlag"]));
            this.ReportColumn = ((BrironexDataColumn)(this.Columns["Report"]));
            this.StartDateColumn = ((BrironexDataColumn)(this.Columns["StartDate"]));
            this.StartTimeColumn = ((BrironexDataColumn)(this.Columns["StartTime"]));
            this.FromDateColumn = ((BrironexDataColumn)(this.Columns["FromDate"]));
            this.ToDateColumn = ((BrironexDataColumn)(this.Columns["ToDate"]));
            this.RepeatEveryColumn = ((BrironexDataColumn)(this.Columns["RepeatEvery"]));
            this.RecurEveryDayColumn = ((BrironexDataColumn)(this.Columns["RecurEveryDay"]));
            this.RecurEveryWeekColumn = ((BrironexDataColumn)(this.Columns["RecurEveryWeek"]));
            this.WeekDayColumn = ((BrironexDataColumn)(this.Columns["WeekDay"]));
            this.MonthColumn = ((BrironexDataColumn)(this.Columns["Month"]));
            this.MonthDayColumn = ((BrironexDataColumn)(this.Columns["MonthDay"]));
            this.FKFormIDColumn = ((BrironexDataColumn)(this.Columns["FKFormID"]));
            this.TranNameColumn = ((BrironexDataColumn)(this.Columns["TranName"]));
            this.SendToListColumn = ((BrironexDataColumn)(this.Columns["SendToList"]));
            this.MessageColumn = ((BrironexDataColumn)(this.Columns["Message"]));
            this.EMailIDColumn = ((BrironexDataColumn)(this.Columns["EMailID"]));
            this.MobileNoColumn = ((BrironexDataColumn)(this.Columns["MobileNo"]));
            this.SchReportNameColumn = ((BrironexDataColumn)(this.Columns["SchReportName"]));
            this.SendAttachmentColumn = ((BrironexDataColumn)(this.Columns["SendAttachment"]));
            this.AttachmentTypeColumn = ((BrironexDataColumn)(this.Columns["AttachmentType"]));
            this.RptParamColumn = ((BrironexDataColumn)(this.Columns["RptParam"]));
            this.FKPartyIDColumn = ((BrironexDataColumn)(this.Columns["FKPartyID"]));
            this.FKMktGroupIDColumn = ((BrironexDataColumn)(this.Columns["FKMktGroupID"]));
            this.DeactiveteColumn = ((BrironexDataColumn)(this.Columns["Deactivate"]));
            this.FKUserIDColumn = ((BrironexDataColumn)(this.Columns["FKUserID"]));
            this.DATE_MODIFIEDColumn = ((BrironexDataColumn)(this.Columns["DATE_MODIFIED"]));
            // These two lines use the shorter cast syntax but behave the same as the lines above.
            this.ToGiveMailIDColumn = (BrironexDataColumn)Columns["ToGiveMailID"];
            this.PartyFlagColumn = (BrironexDataColumn)Columns["PartyFlag"];
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public drMailRALBETOSchedule this[int index] {
            get {
                // Rows[index] throws IndexOutOfRangeException when index is below 0 or at or past
                // Rows.Count. The cast holds because NewRowFromBuilder builds every row this table
                // creates.
                return ((drMailRALBETOSchedule)(this.Rows[index]));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void AddRow(drMailRALBETOSchedule row) {
            this.Rows.Add(row);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataTable CreateInstance() {
            // DataTable.Clone and Copy call this, so copies of the table are also
            // dtMailRALBETOSchedule.
            return new dtMailRALBETOSchedule();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public drMailRALBETOSchedule GetNewRow() {
            // Returns a detached row holding column defaults, which stays out of Rows until it is
            // passed to AddRow. Unlike dtResource.GetNewRow, this method sets no key value.
            drMailRALBETOSchedule row = ((drMailRALBETOSchedule)(this.NewRow()));
            return row;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
            // Rows created through NewRow or while loading data come from here, which is why the
            // drMailRALBETOSchedule casts in this class succeed.
            return new drMailRALBETOSchedule(builder);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override System.Type GetRowType() {
            // Arrays returned by Select are created with this row type. That is what lets
            // GetSelectedRows cast them to drMailRALBETOSchedule[].
            return typeof(drMailRALBETOSchedule);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public void RemoveRow(drMailRALBETOSchedule row) {
            // Rows.Remove takes the row out at once instead of marking it Deleted, so no pending
            // delete is left for a later update to send.
            this.Rows.Remove(row);
        }

        public drMailRALBETOSchedule[] GetSelectedRows(string Expr)
        {
            // Expr is a DataTable filter expression, such as "FKUserID = 5". An empty string
            // returns all current rows, rows in the Deleted state are left out, and a malformed
            // expression throws.
            return (drMailRALBETOSchedule[])(Select(Expr));
        }

        public drMailRALBETOSchedule[] GetSelectedRows(string Expr, string Sort)
        {
            // Sort lists column names with optional ASC or DESC. For example, "StartDate DESC,
            // PKID" puts the latest start date first and breaks ties by ascending PKID.
            return (drMailRALBETOSchedule[])(Select(Expr, Sort));
        }
    }
}
