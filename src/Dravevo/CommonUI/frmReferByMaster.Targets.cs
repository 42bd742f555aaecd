/*
 * Drives the Targets grid (dgTarget) of the refer-by form, whose rows live in the Target_Dtl table
 * of dsRefferBy. SetTargetDropDown loads the hidden ddTarget list for a row's Basis letter (N, M,
 * C, B or P). The grid's edit, update, delete and key handlers then use that list to fill in each
 * row, so a row's Basis must be set before its Description and other cells can be edited. Deleting
 * only marks a row with ModeForm 2, which also locks it, and Ctrl+Z restores PrevModeForm unless a
 * live row already has the same Basis and Description. The other handlers write header choices
 * into dsRefferBy.ExtendedProperties before a save, and swap the vendor and customer pickers.
 */
namespace Dravevo.CommonUI
{
    partial class frmReferByMaster : Base.frmBaseFormView
    {
        /// <summary>
        /// Fills the target drop-down for the given basis.
        /// </summary>
        private void SetTargetDropDown(char Basis)
        {
            // Shared by the N, M and C branches; B and P build their own new row instead.
            System.Data.DataRow dr0;
            // Each recognised letter refills ddTarget from scratch, so choosing a new Basis
            // replaces the whole list rather than adding to it.
            switch (Basis)
            {
                case 'N':
                    // The trailing true is passed only for the keyed lists. The next line expects
                    // a row whose key is -1 to be present afterwards and relabels it as the "all"
                    // choice.
                    UIGeneral.FillDropDown(ddTarget, "tblProd_Mas", "PKProdID", "NameToDisplay", true);
                    // Indexes the first match directly, so the fill must have produced a row with
                    // PKProdID -1.
                    dr0 = ((System.Data.DataTable)ddTarget.DataSource).Select("PKProdID=-1")[0];
                    dr0["NameToDisplay"] = "--All Products--";
                    break;
                case 'M':
                    UIGeneral.FillDropDown(ddTarget, "tblMktGroup_Mas", "PKMktGroupID", "GroupName", true);
                    dr0 = ((System.Data.DataTable)ddTarget.DataSource).Select("PKMktGroupID=-1")[0];
                    dr0["GroupName"] = "--All Marketing Co.--";
                    break;
                case 'C':
                    UIGeneral.FillDropDown(ddTarget, "tblProdCatg_Mas", "PKProdCatgID", "Category", true);
                    dr0 = ((System.Data.DataTable)ddTarget.DataSource).Select("PKProdCatgID=-1")[0];
                    dr0["Category"] = "--All Categories--";
                    break;
                case 'B':
                    // Brand and Product lists have a single column, so it serves as both the shown
                    // text and the stored value. The "all" row is appended as a fresh row at the
                    // end of the table.
                    UIGeneral.FillDropDown(ddTarget, "tblProd_Mas", "Brand");
                    ddTarget.DisplayMember = "Brand";
                    ddTarget.ValueMember = "Brand";
                    System.Data.DataRow dr1 = ((System.Data.DataTable)ddTarget.DataSource).NewRow();
                    dr1["Brand"] = "--All Brands--";
                    ((System.Data.DataTable)ddTarget.DataSource).Rows.Add(dr1);
                    break;
                case 'P':
                    UIGeneral.FillDropDown(ddTarget, "tblProd_Mas", "Product");
                    ddTarget.DisplayMember = "Product";
                    ddTarget.ValueMember = "Product";
                    System.Data.DataRow dr2 = ((System.Data.DataTable)ddTarget.DataSource).NewRow();
                    dr2["Product"] = "--All 'Products'--";
                    ((System.Data.DataTable)ddTarget.DataSource).Rows.Add(dr2);
                    break;
                // Any other letter, including a blank Basis, leaves ddTarget empty but still
                // bound.
                default:
                    // An existing source keeps its binding and only loses its rows. Whether it is
                    // a DataTable or the first table of a DataSet, the Rows.Clear call empties it
                    // in place.
                    if (ddTarget.DataSource != null)
                    {
                        if (ddTarget.DataSource.GetType() == typeof(System.Data.DataTable))
                        {
                            if ((System.Data.DataTable)ddTarget.DataSource != null) ((System.Data.DataTable)ddTarget.DataSource).Rows.Clear();
                        }
                        else if (ddTarget.DataSource.GetType() == typeof(System.Data.DataSet))
                        {
                            if ((System.Data.DataSet)ddTarget.DataSource != null) ((System.Data.DataSet)ddTarget.DataSource).Tables[0].Rows.Clear();
                        }
                    }
                    else
                    {
                        // Runs only before ddTarget has ever had a source, so the grid always has
                        // a product-shaped list to bind to.
                        UIGeneral.FillDropDown(ddTarget, "tblProd_Mas", "PKProdID", "NameToDisplay");
                    }
                    break;
            }
        }

        /// <summary>
        /// Grid deletes are turned into a soft delete: the row stays in Target_Dtl and is only
        /// marked.
        /// </summary>
        private void dgTarget_BeforeDelete(object sender, C1.Win.C1TrueDBGrid.CancelEventArgs e)
        {
            // Cancelling keeps the grid from removing the row, so the mark set below is what the
            // rest of the code sees.
            if (e != null) e.Cancel = true;
            // ModeForm 2 is the value that BeforeColumnEdit locks on and that Ctrl+Z in KeyUp
            // looks for.
            dgTarget.Columns["ModeForm"].Value = 2;
        }

        /// <summary>
        /// Undoes a soft delete on the current row when Ctrl+Z is released.
        /// </summary>
        private void dgTarget_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control == true)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Z)
                {
                    if (dsRefferBy != null)
                    {
                        if (dsRefferBy.Tables.Count != 0)
                        {
                            // dgTarget.Row is used directly as a Target_Dtl row index. This relies
                            // on grid order matching table order; the designer turns off sorting
                            // and filtering for dgTarget. The check stops the lookup when the
                            // cursor is on a position past the last table row.
                            if (dsRefferBy.Tables["Target_Dtl"].Rows.Count <= dgTarget.Row) return;
                            if (dsRefferBy.Tables["Target_Dtl"].Rows[dgTarget.Row]["ModeForm"].ToString().Trim() == "2")
                            {
                                // A row with an empty Basis or Description cannot clash with
                                // another row, so it is restored without the duplicate check.
                                if (dgTarget.Columns["Basis"].Value.ToString() != "" && dgTarget.Columns["Description"].Value.ToString() != "")
                                {
                                    // The current row still has ModeForm 2, so this filter leaves
                                    // it out and only matches other live rows.
                                    string StrFilter = "ModeForm <> 2";
                                    // Single quotes are doubled for the DataTable filter syntax.
                                    // For example, a Description of O'Neil becomes Description =
                                    // 'O''Neil'.
                                    StrFilter += " And Basis = '" + dgTarget.Columns["Basis"].Value.ToString().Replace("'", "''") + "'";
                                    StrFilter += " And Description = '" + dgTarget.Columns["Description"].Value.ToString().Replace("'", "''") + "'";
                                    // Restoring would give two live rows with the same Basis and
                                    // Description, so the row stays marked and the user is told.
                                    if (dsRefferBy.Tables["Target_Dtl"].Select(StrFilter).Length > 0)
                                    {
                                        // The message box title is the form caption cut to at most
                                        // 30 characters. A 40-character caption keeps its first
                                        // 30, and a 12-character caption is used whole.
                                        SystemClass.GlobalError.Show("Exist", Text.Substring(0, System.Math.Min(Text.Length, 30)), System.Windows.Forms.MessageBoxButtons.OK);
                                        return;
                                    }
                                    else
                                    {
                                        // PrevModeForm holds the mode the row had before it was
                                        // marked, so the row returns to that state.
                                        dsRefferBy.Tables["Target_Dtl"].Rows[dgTarget.Row]["ModeForm"] = GeneralClass.SwilConvert.ToInt64(dsRefferBy.Tables["Target_Dtl"].Rows[dgTarget.Row]["PrevModeForm"]);
                                    }
                                }
                                else
                                {
                                    dsRefferBy.Tables["Target_Dtl"].Rows[dgTarget.Row]["ModeForm"] = GeneralClass.SwilConvert.ToInt64(dsRefferBy.Tables["Target_Dtl"].Rows[dgTarget.Row]["PrevModeForm"]);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decides which cells may be edited and prepares the Description list before it opens.
        /// </summary>
        private void dgTarget_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            // Soft-deleted rows are read-only until Ctrl+Z restores them.
            if (dgTarget.Columns["ModeForm"].Value.ToString() == "2")
            {
                e.Cancel = true;
                return;
            }

            // Every column other than Basis and Description stays locked until both of those are
            // filled. This enforces the Basis, then Description, then the rest order.
            if (e.Column.DataColumn.DataField != "Description" && e.Column.DataColumn.DataField != "Basis")
            {
                if (dgTarget.Columns["Basis"].Value.ToString().Trim().Length == 0
                   || GeneralClass.SwilConvert.ToString(dgTarget.Columns["Description"].Value).Trim().Length == 0)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // The list depends on the row's Basis, so it is rebuilt each time a Description cell
            // is entered. This keeps rows with different bases from sharing a stale list.
            if (e.Column.DataColumn.DataField == "Description")
            {
                SetTargetDropDown(GeneralClass.SwilConvert.ToChar(dgTarget.Columns["Basis"].Value));
            }
        }

        /// <summary>
        /// Runs after a cell is committed and fills in the cells that depend on it. Because of
        /// UpdateData at the end, changes take effect in the bound row at once.
        /// </summary>
        private void dgTarget_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            try
            {
                // Typed row behind the current grid row; NameToDisplay and Description are set on
                // it directly rather than through grid cells.
                VelveMex.DataSets.drTargetDtl obj = (VelveMex.DataSets.drTargetDtl)((System.Data.DataRowView)dgTarget[dgTarget.Row]).Row;

                if (e.Column.DataColumn.DataField == "Basis")
                {
                    // The new Basis needs a matching list before any Description can be chosen.
                    SetTargetDropDown(GeneralClass.SwilConvert.ToChar(dgTarget.Columns["Basis"].Value));
                    // Takes the text of the row currently selected in ddBasis, so it reflects the
                    // choice just made.
                    obj.NameToDisplay = GeneralClass.SwilConvert.ToString(ddBasis.Columns["BasisDesc"].Value);
                    for (int i = 0; i < dgTarget.Columns.Count; i++)
                    {
                        // Every other cell is set to null so that the Description, the ID columns
                        // and the units from the old basis do not carry over. Key, dates, Basis,
                        // the mode columns and the two value types are kept.
                        if (dgTarget.Columns[i].DataField != "FKReferID" && dgTarget.Columns[i].DataField != "SrNo"
                            && dgTarget.Columns[i].DataField != "TargetFromDate" && dgTarget.Columns[i].DataField != "Basis"
                            && dgTarget.Columns[i].DataField != "ModeForm" && dgTarget.Columns[i].DataField != "PrevModeForm"
                            && dgTarget.Columns[i].DataField != "IncentiveValueType" && dgTarget.Columns[i].DataField != "ATValueType")
                        {
                            dgTarget.Columns[i].Value = System.DBNull.Value;
                        }
                    }
                }

                // Description holds the value chosen from ddTarget: a key for N, M and C, and the
                // text itself for B and P.
                if (e.Column.DataColumn.DataField == "Description")
                {
                    // ID always gets the chosen value as text, whatever the basis.
                    dgTarget.Columns["ID"].Value = GeneralClass.SwilConvert.ToString(dgTarget.Columns["Description"].Value);
                    // The same value is also copied into the one column that matches the basis.
                    // obj.Description takes the shown text from the ddTarget row the user picked.
                    if (dgTarget.Columns["Basis"].Value.ToString() == "N")
                    {
                        dgTarget.Columns["FkProdID"].Value = dgTarget.Columns["Description"].Value;
                        obj.Description = GeneralClass.SwilConvert.ToString(ddTarget.Columns["NameToDisplay"].Value);
                    }
                    else if (dgTarget.Columns["Basis"].Value.ToString() == "M")
                    {
                        dgTarget.Columns["FKMktGroupID"].Value = dgTarget.Columns["Description"].Value;
                        obj.Description = GeneralClass.SwilConvert.ToString(ddTarget.Columns["GroupName"].Value);
                    }
                    else if (dgTarget.Columns["Basis"].Value.ToString() == "C")
                    {
                        dgTarget.Columns["FKProdCatgID"].Value = dgTarget.Columns["Description"].Value;
                        obj.Description = GeneralClass.SwilConvert.ToString(ddTarget.Columns["Category"].Value);
                    }
                    else if (dgTarget.Columns["Basis"].Value.ToString() == "B")
                    {
                        dgTarget.Columns["Brand"].Value = dgTarget.Columns["Description"].Value;
                        obj.Description = GeneralClass.SwilConvert.ToString(ddTarget.Columns["Brand"].Value);
                    }
                    else if (dgTarget.Columns["Basis"].Value.ToString() == "P")
                    {
                        dgTarget.Columns["Product"].Value = dgTarget.Columns["Description"].Value;
                        obj.Description = GeneralClass.SwilConvert.ToString(ddTarget.Columns["Product"].Value);
                    }

                    // For product targets the unit list is limited to that product's units. The
                    // first row of that list then fills all four unit description and code pairs
                    // at once.
                    if (dgTarget.Columns["Basis"].Value.ToString() == "N")
                    {
                        cboUnit.SetDropDown(GeneralClass.SwilConvert.ToInt64(dgTarget.Columns["FKProdID"].Value), false);
                        dgTarget.Columns["TargetQtyUnitDesc"].Value = GeneralClass.SwilConvert.ToString(cboUnit.Columns["UnitDesc"].Value);
                        dgTarget.Columns["TargetQtyUnit"].Value = GeneralClass.SwilConvert.ToChar(cboUnit.Columns["Unit"].Value);
                        dgTarget.Columns["QualQtyUnitDesc"].Value = GeneralClass.SwilConvert.ToString(cboUnit.Columns["UnitDesc"].Value);
                        dgTarget.Columns["QualQtyUnit"].Value = GeneralClass.SwilConvert.ToChar(cboUnit.Columns["Unit"].Value);
                        dgTarget.Columns["IncentiveQtyUnitDesc"].Value = GeneralClass.SwilConvert.ToString(cboUnit.Columns["UnitDesc"].Value);
                        dgTarget.Columns["IncentiveQtyUnit"].Value = GeneralClass.SwilConvert.ToChar(cboUnit.Columns["Unit"].Value);
                        dgTarget.Columns["ATQtyUnitDesc"].Value = GeneralClass.SwilConvert.ToString(cboUnit.Columns["UnitDesc"].Value);
                        dgTarget.Columns["ATQtyUnit"].Value = GeneralClass.SwilConvert.ToChar(cboUnit.Columns["Unit"].Value);
                    }
                    else
                    {
                        // Other bases use the general unit list, with the same default fill of all
                        // four pairs.
                        cboUnit.SetDropDown();
                        dgTarget.Columns["TargetQtyUnitDesc"].Value = GeneralClass.SwilConvert.ToString(cboUnit.Columns["UnitDesc"].Value);
                        dgTarget.Columns["TargetQtyUnit"].Value = GeneralClass.SwilConvert.ToChar(cboUnit.Columns["Unit"].Value);
                        dgTarget.Columns["QualQtyUnitDesc"].Value = GeneralClass.SwilConvert.ToString(cboUnit.Columns["UnitDesc"].Value);
                        dgTarget.Columns["QualQtyUnit"].Value = GeneralClass.SwilConvert.ToChar(cboUnit.Columns["Unit"].Value);
                        dgTarget.Columns["IncentiveQtyUnitDesc"].Value = GeneralClass.SwilConvert.ToString(cboUnit.Columns["UnitDesc"].Value);
                        dgTarget.Columns["IncentiveQtyUnit"].Value = GeneralClass.SwilConvert.ToChar(cboUnit.Columns["Unit"].Value);
                        dgTarget.Columns["ATQtyUnitDesc"].Value = GeneralClass.SwilConvert.ToString(cboUnit.Columns["UnitDesc"].Value);
                        dgTarget.Columns["ATQtyUnit"].Value = GeneralClass.SwilConvert.ToChar(cboUnit.Columns["Unit"].Value);
                    }
                }
                // When the user picks a unit description, the matching unit code is taken from the
                // first column of the current cboUnit row.
                if (e.Column.DataColumn.DataField == "TargetQtyUnitDesc")
                {
                    dgTarget.Columns["TargetQtyUnit"].Value = GeneralClass.SwilConvert.ToChar(cboUnit.Columns[0].Value);
                }
                if (e.Column.DataColumn.DataField == "QualQtyUnitDesc")
                {
                    dgTarget.Columns["QualQtyUnit"].Value = GeneralClass.SwilConvert.ToChar(cboUnit.Columns[0].Value);
                }
                if (e.Column.DataColumn.DataField == "IncentiveQtyUnitDesc")
                {
                    dgTarget.Columns["IncentiveQtyUnit"].Value = GeneralClass.SwilConvert.ToChar(cboUnit.Columns[0].Value);
                }
                if (e.Column.DataColumn.DataField == "ATQtyUnitDesc")
                {
                    dgTarget.Columns["ATQtyUnit"].Value = GeneralClass.SwilConvert.ToChar(cboUnit.Columns[0].Value);
                }

                // Whatever was typed, the start date cell is overwritten from the form's
                // dtpFromDate as a short date string. It is set to DBNull when the picker is
                // empty.
                if (e.Column.DataColumn.DataField == "TargetFromDate")
                {
                    if (dtpFromDate.Value != System.DBNull.Value)
                    {
                        dgTarget.Columns["TargetFromDate"].Value = GeneralClass.SwilConvert.ToDateTime(dtpFromDate.Value).ToShortDateString();
                    }
                    else
                    {
                        dgTarget.Columns["TargetFromDate"].Value = dtpFromDate.Value;
                    }
                }

                // Same rule for the end date, taken from dtpToDate.
                if (e.Column.DataColumn.DataField == "TargetToDate")
                {
                    if (dtpToDate.Value != System.DBNull.Value)
                    {
                        dgTarget.Columns["TargetToDate"].Value = GeneralClass.SwilConvert.ToDateTime(dtpToDate.Value).ToShortDateString();
                    }
                    else
                    {
                        dgTarget.Columns["TargetToDate"].Value = dtpToDate.Value;
                    }
                }

                // Pushes the cell values set above into the bound row.
                dgTarget.UpdateData();
            }
            catch (System.Exception ex)
            {
                // Errors are reported through the shared handler tagged with this handler's name,
                // and the edit is not rethrown.
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmReferBy_AfterColumnUpdate");
            }
        }

        /// <summary>
        /// Wired to cboUnit's DropDownOpen. It refreshes the unit list for the current row with the
        /// same basis rule that AfterColumnUpdate uses.
        /// </summary>
        private void cboUnit_BeforeDropDown(object sender, System.EventArgs e)
        {
            try
            {
                if (dgTarget.Columns["Basis"].Value.ToString() == "N")
                {
                    cboUnit.SetDropDown(GeneralClass.SwilConvert.ToInt64(dgTarget.Columns["FKProdID"].Value), false);
                }
                else
                {
                    cboUnit.SetDropDown();
                }
            }
            catch (System.Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling("Exception", ex, true, ex.Message, "frmReferBy_cboUnit_BeforeDropDown");
            }
        }

        private void ddMktGroup_DropDownOpen(object sender, System.EventArgs e)
        {
            SetMktDropDown();
        }

        /// <summary>
        /// Loads the marketing group list and relabels its -1 row as the "all" choice.
        /// </summary>
        private void SetMktDropDown()
        {
            UIGeneral.FillDropDown(ddMktGroup, "tblMktGroup_Mas", "PKMktGroupID", "GroupName", true);
            System.Data.DataTable dt = (System.Data.DataTable)ddMktGroup.DataSource;
            // Unlike SetTargetDropDown, this checks for the -1 row, so a fill without it just
            // skips the relabel.
            System.Data.DataRow[] objRows = dt.Select("PKMktGroupID=-1");
            if (objRows.Length > 0)
            {
                objRows[0]["GroupName"] = "--All Marketing Groups--";
            }
            // These two flags are set again after every fill.
            ddMktGroup.FillOnKeyPress = false;
            ddMktGroup.ValueTranslate = true;
        }


        /// <summary>
        /// CheckedChanged fires for the button being cleared as well as the one being set. Acting
        /// only when Checked means just the newly chosen source writes TranType.
        /// </summary>
        private void optAreaAllocation_CheckedChanged(object sender, System.EventArgs e)
        {
            if (optAreaAllocation.Checked)
            {
                dsRefferBy.ExtendedProperties["TranType"] = "A";
            }
        }

        private void optCustomer_CheckedChanged(object sender, System.EventArgs e)
        {
            if (optCustomer.Checked)
            {
                dsRefferBy.ExtendedProperties["TranType"] = "C";
            }
        }

        private void optSalesInvoice_CheckedChanged(object sender, System.EventArgs e)
        {
            if (optSalesInvoice.Checked)
            {
                dsRefferBy.ExtendedProperties["TranType"] = "S";
            }
        }

        /// <summary>
        /// Maps the chosen rate name to a one-letter StockFlag. For example, "Trade Rate" gives T.
        /// Text matching none of the six names leaves the previous flag as it was.
        /// </summary>
        private void cboTargetValueBasis_TextChanged(object sender, System.EventArgs e)
        {
            if (cboTargetValueBasis.Text == "MRP")
            {
                dsRefferBy.ExtendedProperties["StockFlag"] = "M";
            }
            else if (cboTargetValueBasis.Text == "Sales Rate")
            {
                dsRefferBy.ExtendedProperties["StockFlag"] = "S";
            }
            else if (cboTargetValueBasis.Text == "Trade Rate")
            {
                dsRefferBy.ExtendedProperties["StockFlag"] = "T";
            }
            else if (cboTargetValueBasis.Text == "Distribution Rate")
            {
                dsRefferBy.ExtendedProperties["StockFlag"] = "D";
            }
            else if (cboTargetValueBasis.Text == "Purchase Rate")
            {
                dsRefferBy.ExtendedProperties["StockFlag"] = "P";
            }
            else if (cboTargetValueBasis.Text == "Cost Rate")
            {
                dsRefferBy.ExtendedProperties["StockFlag"] = "C";
            }
        }

        /// <summary>
        /// Does nothing while nUID is zero or negative.
        /// </summary>
        private void btnTargetSheet_Click(object sender, System.EventArgs e)
        {
            if (nUID > 0)
            {
                // The flag is set before BaseSave so that the save sees it in
                // dsRefferBy.ExtendedProperties.
                dsRefferBy.ExtendedProperties["PostInAc"] = true;
                BaseSave(false, false, false);
            }
        }

        /// <summary>
        /// Only the newly checked button acts. It shows its own picker and hides the other, so just
        /// one of cboVend and cboCust is visible at a time.
        /// </summary>
        private void rbVendor_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbVendor.Checked)
            {
                lblParty.Text = "Vendor";
                cboVend.Visible = true;
                cboCust.Visible = false;
            }
        }

        private void rbCustomer_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbCustomer.Checked)
            {
                lblParty.Text = "Customer";
                cboCust.Visible = true;
                cboVend.Visible = false;
            }
        }
    }
}
