/*
 * Helpers for the invoice detail grid. They fill its invoice, return, lot and best-before-unit
 * drop-downs, reject a duplicate invoice or return number, and keep "virtual" items consistent. A
 * master row (FKLinkedProdID = -1) groups child rows whose FKLinkedProdID holds the master's
 * FKProdID. The master's Rate and SaleRate are set to the children's summed TotalAftDisc divided
 * by the master's Qty. Every method acts on the row under the grid cursor, dgInvDtl.Row, and
 * several call back-end services through ParentTran.objwsBase or objwsGeneral.
 */
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Linq; using System.Text; using System.Windows.Forms; using C1.Win.C1FlexGrid; using GeneralClass; using ZenroLor; using Dravevo.Base; using Dravevo.Custom_Controls; using wsTrekkerWinServices;
using GeneralClass;
using VelveMex.DataSets;

namespace Dravevo.User_Controls
{
    public partial class ucDetail : Custom_Controls.BrironexUserControl
    {
        /// <summary>
        /// Rebuilds the invoice drop-down for the current row. The back end is queried only when
        /// party, location, nUID, product, invoice date or invoice number differ from the cached
        /// Prev* values. A row with no product, date or invoice number clears the list and shows an
        /// error. Any exception is passed to the global error handler, so the method never throws.
        /// </summary>
        private void SetInvoiceDropDown()
        {
            try
            {
                if (dtDetail.Count > dgInvDtl.Row)
                {
                    drDetail drowDetail = dtDetail[dgInvDtl.Row];
                    if (drowDetail.FKProdID == 0 && drowDetail.InvoiceDate==DBNull.Value && drowDetail.HdrInvoiceNo == "")
                    {
                        dsInvoiceList.Clear();
                        ClearPrevValues(drowDetail.FKProdID, drowDetail.InvoiceDate,
                                                    drowDetail.HdrInvoiceNo);
                        SystemClass.GlobalError.Show("InvDtOrProd", "Invoice Selection", MessageBoxButtons.OK);
                    }
                    else if (PrevPartyID != dsInvoice.Transaction[0].FKPartyID ||
                        PrevSerLocID != dsInvoice.Transaction[0].FKLocationID || PrevnUID != ParentTran.nUID ||
                        PrevFKProdID != drowDetail.FKProdID || PrevInvoiceDate == null || PrevInvoiceDate != drowDetail.InvoiceDate ||
                        PrevInvoiceNo != drowDetail.HdrInvoiceNo)
                    {
                        // Fetch first, then cache the keys, so an unchanged row later reuses this
                        // list without another service call.
                        ParentTran.objwsBase.wsGetInvoice(dsInvoiceList, drowDetail.InvoiceDate, drowDetail.FKProdID,
                                                          drowDetail.HdrInvoiceNo);
                        ClearPrevValues(drowDetail.FKProdID, drowDetail.InvoiceDate,
                                                    drowDetail.HdrInvoiceNo);
                    }
                }
                else
                {
                    // The cursor is past the data, such as on the empty add-row, so the list is
                    // emptied and the cache reset.
                    dsInvoiceList.Clear();
                    ClearPrevValues(0,DBNull.Value,"");
                }

                // Rebinds in every branch, including when the cached list was kept unchanged.
                ddInvoice.SetDropDown(dsInvoiceList, dsInvoiceList.Tables[0].TableName);
            }
            catch (Exception e)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", e, true, e.Message, "frmDistributionRtn_SetInvoiceDropDown()");
            }

        }

        /// <summary>
        /// Despite its name, this records the current party, location and nUID plus the given
        /// product, date and number as the cache key that SetInvoiceDropDown compares against. It
        /// does not clear them.
        /// </summary>
        private void ClearPrevValues(long FKProdID, Object InvoiceDate, string InvoiceNo)
        {
            PrevPartyID = dsInvoice.Transaction[0].FKPartyID;
            PrevSerLocID = dsInvoice.Transaction[0].FKLocationID;
            PrevnUID = ParentTran.nUID;
            PrevFKProdID = FKProdID;
            PrevInvoiceDate = InvoiceDate;
            PrevInvoiceNo = InvoiceNo;
        }

        /// <summary>
        /// Reloads the return list for the header's party on every call, with no caching, then
        /// rebinds the drop-down.
        /// </summary>
        public void SetReturnDropDown()
        {
            
            ParentTran.objwsBase.wsGetReturn(dsReturnList, dsInvoice.Transaction[0].FKPartyID,true);
            ddReturn.SetDropDown(dsReturnList, dsReturnList.InvList.TableName); 
        }
        
        public enum AmountCrDr
        {
            Cr,
            Dr,
        }

        /// <summary>
        /// Applies the selected lot's values to the current detail row through the service, then
        /// refreshes the grid footer. When AssignBatch is false, one call skips the service and
        /// sets it back to true. With a grid filter active, or no batch rows, nothing is assigned.
        /// </summary>
        private void SetRatesAfterMrp(bool AssignLots, String ColumnName, Object ColumnValue)
        {
            if (dgInvDtl.FilterActive) return;
            dtBatch dtBatch = ((dsProduct)ddLot.DataSource).Batch;
            if (dtBatch.Count > 0)
            {
                drDetail drDetail = dtDetail[dgInvDtl.Row];
                drBatch drBatch = dtBatch[ddLot.Row];
                if (AssignBatch)
                {
                    ParentTran.objwsBase.wsSetLotInfo(drDetail, drBatch, AssignLots, ColumnName);
                }
                AssignBatch = true;
            }
            dgInvDtl.SetFooterText();
        }

        /// <summary>
        /// Reports whether another row not in ModeForm 2 already carries the invoice number typed
        /// in the grid, and shows a message if so. An empty cell or an empty table returns false.
        /// </summary>
        private bool IsInvExist()
        {
            if (dtDetail.Count > 0
                && dgInvDtl.Columns["InvoiceNo"].Text.Length > 0)
            {
                drDetail[] drDetail = dtDetail.GetSelectedRows("InvoiceNo = '" + 
                                    dgInvDtl.Columns["InvoiceNo"].Text + "' And ModeForm<>2");
                if (drDetail.Length > 0)
                {
                    SystemClass.GlobalError.Show("InvEx","Duplicate Selection",MessageBoxButtons.OK);
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Same check as IsInvExist, applied to the ReturnNo column.
        /// </summary>
        private bool IsReturnExist()
        {
            if (dtDetail.Count > 0
                && dgInvDtl.Columns["ReturnNo"].Text.Length > 0)
            {
                drDetail[] drDetail = dtDetail.GetSelectedRows("ReturnNo = '" +
                                    dgInvDtl.Columns["ReturnNo"].Text + "' And ModeForm<>2");
                if (drDetail.Length > 0)
                {
                    SystemClass.GlobalError.Show("RtnSelected", "Duplicate Selection", MessageBoxButtons.OK);
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Restores the current row's ModeForm from PrevModeForm. When virtual items are on, linked
        /// rows are handled as well.
        /// </summary>
        public void RevertProduct()
        {
            drDetail drowDetail = dtDetail[dgInvDtl.Row];
            if (SystemClass.General.gblboolVirtualItem==true)
            {
                // Child row: revert it only if its master exists and is not in ModeForm 2. Then
                // recompute the master's rates from the remaining children, e.g. totals 100 and 50
                // with master Qty 3 give 50.
                if (SwilConvert.ToInt64(drowDetail["FKLinkedProdID"]) > 0)
                {
                    drDetail[] drDetail = dtDetail.GetSelectedRows("ModeForm <> 2 And FKLinkedProdID = -1 And FKProdID = "+SwilConvert.ToInt64(drowDetail["FKLinkedProdID"]));
                    if (drDetail.Length > 0 && drDetail[0].ModeForm!=2)
                    {
                        drowDetail.ModeForm = drowDetail.PrevModeForm;

                        dtDetail.AcceptChanges();
                        drDetail[] drDetailNew = dtDetail.GetSelectedRows("FKLinkedProdID = " +
                                                SwilConvert.ToInt64(drowDetail["FKLinkedProdID"]
                                            )+"And ModeForm <>2");
                        decimal dblTotal=.0m;
                        for (int i = 0; i <= drDetailNew.Length - 1; i++)
                        {
                            dblTotal = dblTotal + SwilConvert.ToDecimal(drDetailNew[i]["TotalAftDisc"]);
                        }

                        if (drDetail.Length > 0 && SwilConvert.ToDecimal(drDetail[0]["Qty"]) > 0)
                        {
                            drDetail[0]["SaleRate"] = dblTotal / SwilConvert.ToDecimal(drDetail[0]["Qty"]);
                            drDetail[0]["Rate"] = dblTotal / SwilConvert.ToDecimal(drDetail[0]["Qty"]);
                        }
                        dtDetail.AcceptChanges();
                        objwsGeneral.wsCalculateExpression(dsInvoice, this.TranType);
                    }
                }
                else if (SwilConvert.ToInt64(drowDetail["FKLinkedProdID"]) == -1)
                {
                    // Master row: revert it together with each of its children.
                    drowDetail.ModeForm = drowDetail.PrevModeForm;
                    Int64 ProdID = SwilConvert.ToInt64(drowDetail["FKProdID"]);
                    drDetail[] drDetail = dtDetail.GetSelectedRows("FKLinkedProdID = " + ProdID);
                    foreach (drDetail dr1 in drDetail)
                    {
                        dr1.ModeForm = dr1.PrevModeForm;
                    }
                }
                else
                {
                    drowDetail.ModeForm = drowDetail.PrevModeForm;
                }
            }
            else
            {
                drowDetail.ModeForm= drowDetail.PrevModeForm;
            }
        }

        /// <summary>
        /// Binds the best-before unit drop-down to an in-memory table with the rows Day, Month and
        /// Year. The shown text is also the stored value.
        /// </summary>
        private void FillBestBeforeUnitDropDown()
        {
            DataSet ds = new DataSet();
            ///unit
            DataTable table1 = new DataTable();
            table1.TableName = "Unit";
            table1.Columns.Add("Unit");
            DataRow NewDr = table1.NewRow(); NewDr = table1.NewRow(); NewDr["Unit"] = "Day"  ; table1.Rows.Add(NewDr);
            NewDr = table1.NewRow(); NewDr["Unit"] = "Month"; table1.Rows.Add(NewDr);
            NewDr = table1.NewRow(); NewDr["Unit"] = "Year"; table1.Rows.Add(NewDr);
            ds.Tables.Add(table1);

            ddBestBeforeUnit.DataSource = ds.Tables[0];
            ddBestBeforeUnit.ColumnCaptionHeight = -1;
            ddBestBeforeUnit.DisplayColumns["Unit"].Visible = true;

            ddBestBeforeUnit.DisplayMember = "Unit";
            ddBestBeforeUnit.ValueTranslate = true;
            ddBestBeforeUnit.FillOnKeyPress = false;

        }
        /// <summary>
        /// Hides every row flagged CauseOfVirtual, matching grid rows to table rows by position,
        /// then puts the cursor back. UpdateData commits pending grid edits before the table is
        /// read.
        /// </summary>
        public void SetVisibleRow()
        {
            if (SystemClass.General.gblboolVirtualItem == true)
            {
                dgInvDtl.UpdateData();
                int Counter = 0;
                int CurrentRow = dgInvDtl.Row;
                foreach (drDetail dr in dtDetail.Rows)
                {

                    if (dr.CauseOfVirtual==true)
                    {
                        dgInvDtl.Splits[0].Rows[Counter].Visible = false;
                    }
                    Counter = Counter + 1;
                }
                dgInvDtl.Row = CurrentRow;
            }

        }
        /// <summary>
        /// Mirrors a deletion onto linked rows when virtual items are on. For a child, the master's
        /// rates are recomputed from the children still not in ModeForm 2. For a master, all its
        /// children are set to ModeForm 2.
        /// </summary>
        public void SetVProdDelete()
        {
            if (SystemClass.General.gblboolVirtualItem)
            {
                drDetail drowDetail = dtDetail[dgInvDtl.Row];
                if (drowDetail.FKLinkedProdID > 0)
                {
                    drDetail[] drDetail = dtDetail.GetSelectedRows("FKLinkedProdID = " +
                                                 drowDetail.FKLinkedProdID + "And ModeForm <>2");

                    decimal dblTotal = .0m;
                    for (int i = 0; i <= drDetail.Length - 1; i++)
                    {
                        dblTotal = dblTotal + drDetail[i].TotalAftDisc;
                    }

                    drDetail[] drDetailMaster = dtDetail.GetSelectedRows("FKLinkedProdID = -1 And FKProdID = " +
                                                 drowDetail.FKLinkedProdID);
                    if (drDetailMaster.Length> 0 && drDetailMaster[0].Qty > 0)
                    {
                        drDetailMaster[0].SaleRate = dblTotal / drDetailMaster[0].Qty;
                        drDetailMaster[0].Rate = dblTotal / drDetailMaster[0].Qty;
                    }
                    dtDetail.AcceptChanges();
                    objwsGeneral.wsCalculateExpression(dsInvoice, this.TranType);
                }
                else if (drowDetail.FKLinkedProdID == -1)
                {
                    Int64 ProdID = drowDetail.FKProdID;
                    drDetail[] drChildItem = dtDetail.GetSelectedRows("FKLinkedProdID = " + ProdID);
                    foreach (drDetail dr1 in drChildItem)
                    {
                        dr1.ModeForm = 2;
                    }
                }
            }
        }
    }
}
