/*
 * Lets the user pick roles or branches in a multi-selection dialog and turns the checked keys into
 * an XML filter string. Each Set method loads the list from the general web service, adds a
 * CheckIt column in front, and opens frmMultiSelectionBase on either that fresh list or the shared
 * static dsList. After the dialog closes, dsList is copied into dsSelectedId and GetXmlFromFilter
 * writes the checked key values into strFilter. Both methods share dsSelectedId, strFilter,
 * IsRefreshList and the static dsList, so each one sees the state the other left behind.
 */
using System.Data;
using System.Drawing;

namespace Dravevo.Utilities
{
    public partial class FrmDocPEI : ZenroLor.BrironexUserControl
    {
        #region User Defined Methods
        public void SetRoleFilter()
        {
            wsTrekkerWinServices.wsGeneralService obj = new wsTrekkerWinServices.wsGeneralService();
            // The fetched list replaces dsSelectedId on every call, even when the dialog later
            // reopens on the shared dsList instead.
            dsSelectedId = obj.wsGetList("tblRole_Mas", "PKRoleID", "RoleName", false);

            if (dsSelectedId != null && dsSelectedId.Tables.Count > 0)
            {
                // CheckIt is added as the last column and then moved to ordinal 0. On a fresh list
                // its values start as DBNull, so no row counts as checked until the dialog sets
                // it.
                dsSelectedId.Tables[0].Columns.Add("CheckIt", typeof(bool));
                dsSelectedId.Tables[0].Columns[dsSelectedId.Tables[0].Columns.Count - 1].SetOrdinal(0);

                // With no rows, no dialog opens and GetXmlFromFilter is not called, so strFilter
                // keeps whatever value it had before.
                if (dsSelectedId.Tables[0].Rows.Count > 0)
                {
                    string[,] columnNames = new string[,] 
                            { 
                                { "RoleName", "RoleName", "200" } 
                            };
                    // IsRefreshList is true on first use or after a cancel: the dialog then gets
                    // the fresh service list and the shared dsList rows are cleared. When it is
                    // false, the dialog reopens on the shared dsList so earlier picks stay
                    // checked. A shared dsList left by another list (no PKRoleID) is reloaded too.
                    if (IsRefreshList || VATForms.frmMultiSelectionBase.dsList == null ||
                        VATForms.frmMultiSelectionBase.dsList.Tables.Count == 0 ||
                        !VATForms.frmMultiSelectionBase.dsList.Tables[0].Columns.Contains("PKRoleID"))
                    {
                        if (VATForms.frmMultiSelectionBase.dsList != null && VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 && 
                            VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0)
                        {
                            VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
                        }
                        VATForms.frmMultiSelectionBase frm1 = new VATForms.frmMultiSelectionBase(dsSelectedId, columnNames, "Role", 320, 300,
                                                                                           new Point(115, 130));
                        frm1.ShowDialog();
                        // A cancel sets IsRefreshList, so the next call starts from a fresh list
                        // instead of reopening the shared one.
                        IsRefreshList = frm1.IsCancel;
                    }
                    else
                    {
                        // The dialog gets the static dsList itself rather than a copy, so the
                        // earlier CheckIt values are what it shows.
                        VATForms.frmMultiSelectionBase frm2 = new VATForms.frmMultiSelectionBase(VATForms.frmMultiSelectionBase.dsList,
                                                                                                columnNames, "Role", 270, 300, new Point(115, 130));
                        frm2.ShowDialog();
                        IsRefreshList = frm2.IsCancel;
                    }
                    // This relies on the dialog leaving dsList set. Copy detaches dsSelectedId
                    // from later changes to the shared list.
                    dsSelectedId = VATForms.frmMultiSelectionBase.dsList.Copy();
                    GetXmlFromFilter(dsSelectedId, "PKRoleID");
                }
            }
        }

        /// <summary>
        /// Same flow as SetRoleFilter, using tblBranch_Mas, with PKBranchID as the key passed on to
        /// GetXmlFromFilter.
        /// </summary>
        public void SetBranchFilter()
        {
            wsTrekkerWinServices.wsGeneralService obj = new wsTrekkerWinServices.wsGeneralService();
            dsSelectedId = obj.wsGetList("tblBranch_Mas", "PKBranchID", "Branch", false);

            if (dsSelectedId != null && dsSelectedId.Tables.Count > 0)
            {
                dsSelectedId.Tables[0].Columns.Add("CheckIt", typeof(bool));
                dsSelectedId.Tables[0].Columns[dsSelectedId.Tables[0].Columns.Count - 1].SetOrdinal(0);

                if (dsSelectedId.Tables[0].Rows.Count > 0)
                {
                    string[,] columnNames = new string[,] 
                            { 
                                { "Branch", "Branch", "200" } 
                            };
                    // Same refresh rule as SetRoleFilter; both methods share the static dsList and
                    // IsRefreshList, so a dsList holding the other method's rows is reloaded.
                    if (IsRefreshList || VATForms.frmMultiSelectionBase.dsList == null ||
                        VATForms.frmMultiSelectionBase.dsList.Tables.Count == 0 ||
                        !VATForms.frmMultiSelectionBase.dsList.Tables[0].Columns.Contains("PKBranchID"))
                    {
                        if (VATForms.frmMultiSelectionBase.dsList != null && VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 &&
                            VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0)
                        {
                            VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
                        }
                        VATForms.frmMultiSelectionBase frm1 = new VATForms.frmMultiSelectionBase(dsSelectedId, columnNames, "Branch", 320, 300,
                                                                                           new Point(115, 130));
                        frm1.ShowDialog();
                        IsRefreshList = frm1.IsCancel;
                    }
                    else
                    {
                        VATForms.frmMultiSelectionBase frm2 = new VATForms.frmMultiSelectionBase(VATForms.frmMultiSelectionBase.dsList,
                                                                                                columnNames, "Branch", 270, 300, new Point(115, 130));
                        frm2.ShowDialog();
                        IsRefreshList = frm2.IsCancel;
                    }
                    dsSelectedId = VATForms.frmMultiSelectionBase.dsList.Copy();
                    GetXmlFromFilter(dsSelectedId, "PKBranchID");
                }
            }
        }
        
        /// <summary>
        /// Collects the FilterColumn value of each checked row into a one-column table and
        /// serializes it with DataSet.GetXml.
        /// </summary>
        private void GetXmlFromFilter(DataSet dsFilter, string FilterColumn)
        {
            DataSet dsSelected = new DataSet();
            // Resetting first means that when dsFilter has no tables or no checked rows, strFilter
            // ends as null rather than the previous selection.
            strFilter = null;

            if (dsFilter.Tables.Count > 0)
            {
                dsSelected = new DataSet();
                dsSelected.Tables.Add();
                // PKID is typed long, so each key value is converted when it is assigned. For
                // example, checked rows with PKRoleID 3 and 7 give two PKID rows, serialized under
                // the default NewDataSet and Table1 element names.
                dsSelected.Tables[0].Columns.Add("PKID", typeof(long));

                DataRow dr;

                // The filter matches only rows whose CheckIt is true; rows where it is false or
                // DBNull are skipped.
                DataRow[] drCheckRows = dsFilter.Tables[0].Select("CheckIt=True");
                if (drCheckRows.Length > 0)
                {
                    foreach (DataRow drRow in drCheckRows)
                    {
                        dr = dsSelected.Tables[0].NewRow();

                        dr["PKID"] = drRow[FilterColumn];
                        
                        dsSelected.Tables[0].Rows.Add(dr);
                    }
                }

                // GetXml runs only when at least one key was copied, so an empty selection never
                // produces an XML string with no rows.
                if (dsSelected.Tables[0].Rows.Count > 0)
                {
                    strFilter = dsSelected.GetXml();
                }
            }
        }

        #endregion User Defined Methods
    }
}
