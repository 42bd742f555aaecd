using System;
using System.Data;
using GeneralClass;

namespace BL.Account
{
    /// <summary>
    /// The account reports as the consolidated screens ask for them (frmBalSheet, frmTrialBal,
    /// frmAccGrpDetail). The procedures these reports run take a location and no branch, so a
    /// consolidated report is the report of every location (the screens clear the location for
    /// it); the rows carry the branch columns the screens read, PKBranchID (and Branch on the
    /// account lists), which stay empty: a drill-down from them opens the ledger for branch 0.
    /// The columns go after the report's own, where the screens that show "the last n columns"
    /// expect them.
    /// </summary>
    partial class blAccReports
    {
        public DataSet blAccBalanceSheet(object FromDate, DateTime AsOnDate, DateTime FYSDate, Boolean BetweenDate, Int64 FKLocationID, bool LastYearComp, bool IsConsolidated)
        {
            return AddBranchColumns(blAccBalanceSheet(FromDate, AsOnDate, FYSDate, BetweenDate, FKLocationID, LastYearComp), false);
        }

        /// <summary>
        /// The trial balance by groups, with each detail balance also split into a debit column
        /// (GrpAccDtlBalDr) and a credit column (GrpAccDtlBalCr) for the Credit/Debit detail view.
        /// The screen shows the last six columns and the names it sets, so PKBranchID goes first.
        /// </summary>
        public DataSet blAccGroup(Int64 GroupID, object FromDate, DateTime AsOnDate, char Type, DateTime FYSDate, Int64 FKLocationID, bool IsConsolidated)
        {
            DataSet ds = AddBranchColumns(blAccGroup(GroupID, FromDate, AsOnDate, Type, FYSDate, FKLocationID), false);
            if (ds.Tables.Count > 0)
            {
                ds.Tables[0].Columns["PKBranchID"].SetOrdinal(0);
                SplitDrCr(ds.Tables[0], "GrpAccDtlBal", "GrpAccBalType", "GrpAccDtlBalDr", "GrpAccDtlBalCr");
            }
            return ds;
        }

        public DataSet blAccTrialBalDtl(object FromDate, DateTime AsOnDate, DateTime FYSDate, Int64 FKLocationID, bool IsConsolidated)
        {
            return AddBranchColumns(blAccTrialBalDtl(FromDate, AsOnDate, FYSDate, FKLocationID), true);
        }

        public DataSet blAccTrialBalFrmToDt(DateTime fromDate, DateTime toDate, Int64 FKLocationID, bool IsConsolidated)
        {
            return AddBranchColumns(blAccTrialBalFrmToDt(fromDate, toDate, FKLocationID), true);
        }

        public DataSet blAccTranSummaryDetail(DateTime fromDate, DateTime toDate, Int64 FKLocationID, bool IsConsolidated)
        {
            return AddBranchColumns(blAccTranSummaryDetail(fromDate, toDate, FKLocationID), false);
        }

        /// <summary>
        /// The group detail. With CrDrDtl each detail balance is also split into BalanceDr and
        /// BalanceCr (and the last year's into LastBalanceDr and LastBalanceCr); without it those
        /// columns are not in the result.
        /// </summary>
        public DataSet blAccGroupInfoDtl(Int64 GroupID, object FromDate, DateTime AsOnDate, char Type, DateTime FYSDate, Int64 FKLocationID, bool LastYearComp, bool IsConsolidated, bool CrDrDtl)
        {
            DataSet ds = blAccGroupInfoDtl(GroupID, FromDate, AsOnDate, Type, FYSDate, FKLocationID, LastYearComp);
            if (CrDrDtl)
            {
                foreach (DataTable dt in ds.Tables)
                {
                    SplitDrCr(dt, "GrpAccDtlBal", "GrpAccBalType", "BalanceDr", "BalanceCr");
                    SplitDrCr(dt, "LastGrpAccDtlBal", "LastGrpAccBalType", "LastBalanceDr", "LastBalanceCr");
                }
            }
            return AddBranchColumns(ds, false);
        }

        /// <summary>
        /// Adds PKBranchID (and Branch when WithName) to every table that lacks it.
        /// </summary>
        private DataSet AddBranchColumns(DataSet ds, bool WithName)
        {
            foreach (DataTable dt in ds.Tables)
            {
                if (!dt.Columns.Contains("PKBranchID"))
                {
                    dt.Columns.Add("PKBranchID", typeof(Int64));
                }
                if (WithName && !dt.Columns.Contains("Branch"))
                {
                    dt.Columns.Add("Branch", typeof(string));
                }
            }
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// Puts the amount of AmtColumn under DrColumn when TypeColumn says "Dr", else under
        /// CrColumn. Example: 250 with "Dr" gives Dr 250 and an empty Cr.
        /// </summary>
        private void SplitDrCr(DataTable dt, string AmtColumn, string TypeColumn, string DrColumn, string CrColumn)
        {
            if (!dt.Columns.Contains(AmtColumn) || !dt.Columns.Contains(TypeColumn))
            {
                return;
            }
            dt.Columns.Add(DrColumn, typeof(decimal));
            dt.Columns.Add(CrColumn, typeof(decimal));
            foreach (DataRow dr in dt.Rows)
            {
                if (dr[AmtColumn] != DBNull.Value)
                {
                    dr[SwilConvert.ToString(dr[TypeColumn]) == "Dr" ? DrColumn : CrColumn] = dr[AmtColumn];
                }
            }
            dt.AcceptChanges();
        }
    }
}
