/*
 * Prints or previews the order book, and manages row selection, Ctrl+Z restore of a row's mode,
 * and saving when the form closes. A print or preview click builds a Report from the selected
 * order, validates and saves the data, then calls setPrintDoc to bind a report data source and
 * finally reloads the form through SetFomLoadSettings. setPrintDoc binds table 1 on the order
 * detail tab and table 2 on the order-to-vendor tab. When btnVendorList has set strFilterParty,
 * only that vendor's rows are copied into dsprint and bound; otherwise dsPurOrd is bound directly.
 * dsPurOrd, dsprint, strFilterParty and the print settings IsDotMatrix, NoOfCopies and Pagewidth
 * are form-level state shared by these handlers.
 */
namespace Dravevo.Purchase
{
    using System;
    using GeneralClass;
    using System.Data;
    using System.Windows.Forms;
    using ZenroLor;
    using VelveMex;
    using System.Drawing;
    using BL;
    using wsTrekkerWinServices;
    using SystemClass;
    using C1.Win.C1List;
    using C1.Win.C1TrueDBGrid;
    using C1.Win.C1Input;
    using Custom_Controls;
    using Dravevo.Reports;
public partial class frmOrderBook : Dravevo.Custom_Controls.BrironexForm
{
    #region Procedures and Functions
   #region Check Role
   /// <summary>
   /// Acts only when a vendor is chosen (SelectedValue converts to more than 0); otherwise neither
   /// branch changes any row. The grid row index i is also used as the row index into table 1, so
   /// this relies on the grid listing table 1's rows in the same order. Only rows visible in split
   /// 0 are touched.
   /// </summary>
   private void chkProdSelectAll_CheckedChanged(object sender, System.EventArgs e)
   {
      if(chkProdSelectAll.Checked == true && SwilConvert.ToInt64(cboPOVendorName.SelectedValue) > 0)
      {
         for(int i = 0; i < dgPOOrd.RowCount; i++)
         {
            if(dgPOOrd.Splits[0].Rows[i].Visible == true)
            {
               // Checking marks each visible row as selected with Status 'O' and stamps it with
               // the chosen vendor.
               dsPurOrd.Tables[1].Rows[i]["Select"] = true;
               dsPurOrd.Tables[1].Rows[i]["Status"] = 'O';
               dsPurOrd.Tables[1].Rows[i]["FKVendorID"] = SwilConvert.ToInt64(cboPOVendorName.SelectedValue);
            }
         }
      }
      else
      {
         if(SwilConvert.ToInt64(cboPOVendorName.SelectedValue) > 0)
         {
            for(int i = 0; i < dgPOOrd.RowCount; i++)
            {
               if(dgPOOrd.Splits[0].Rows[i].Visible == true)
               {
                  // Unchecking clears the selection and sets Status 'P', but still stamps the
                  // chosen vendor on the row.
                  dsPurOrd.Tables[1].Rows[i]["Select"] = false;
                  dsPurOrd.Tables[1].Rows[i]["Status"] = 'P';
                  dsPurOrd.Tables[1].Rows[i]["FKVendorID"] = SwilConvert.ToInt64(cboPOVendorName.SelectedValue);
               }
            }
         }
      }
   }

   private void cmbUnit_BeforeOpen(object sender, System.EventArgs e)
   {
      // Passes the current grid row's FKProdID so the unit dropdown is set up for that product
      // before it opens.
      cmbUnit.SetDropDown(SwilConvert.ToInt64(dgPOOrd.Columns["FKProdID"].Value), dgPOOrd);
   }

    private void tsbPrintPreview_Click(object sender, System.EventArgs e)
   {
      // The Report is created before validation, so every path that does not show it must call
      // Close. SetPrintFormatFileName also fills IsDotMatrix, NoOfCopies and Pagewidth through its
      // out parameters. The last argument is true here and false in tsbPrint_Click.
      Dravevo.Report objReport = new Dravevo.Report(SwilConvert.ToString(cboOrderNo.Columns["TranAlias"].Value), objwsGeneral.SetPrintFormatFileName("Order Book", SwilConvert.ToInt64(cboOrderNo.SelectedValue), out IsDotMatrix, out  NoOfCopies, out Pagewidth), true, true);
      if(ValidData())
      {
         try
         {
            // Data is saved before the report is bound, so the printed output reflects the saved
            // state.
            SaveData();
            if(setPrintDoc(objReport))
               objReport.MethodPreview();
            // Runs whether or not setPrintDoc returned true, so the form is reloaded after every
            // attempt that passes validation.
            SetFomLoadSettings();
         }
         catch(Exception ex)
         {
            SystemClass.GlobalError.ErrorHandling(104,ex,true,ex.Message,"FrmPrintInput");
            objReport.Close();
         }
      }
      else
      {
         objReport.Close();
      }
   }

   private void tsbPrint_Click(object sender, System.EventArgs e)
   {
      Dravevo.Report objReport = new Dravevo.Report(SwilConvert.ToString(cboOrderNo.Columns["TranAlias"].Value), objwsGeneral.SetPrintFormatFileName("Order Book", SwilConvert.ToInt64(cboOrderNo.SelectedValue), out IsDotMatrix, out  NoOfCopies, out Pagewidth), true, false);
      if(ValidData())
      {
         try
         {
            SaveData();
            if(setPrintDoc(objReport))
               objReport.MethodPrint();
            SetFomLoadSettings();
         }
         catch(Exception ex)
         {
            SystemClass.GlobalError.ErrorHandling(104,ex,true,ex.Message,"FrmPrintInput");
            objReport.Close();
         }
      }
      else
      {
         objReport.Close();
      }
   }

   private bool setPrintDoc(Dravevo.Report objReport)
   {
      // Clone copies only the schema, so dsprint starts with no rows. It is filled only when a
      // vendor filter is set.
      dsprint = dsPurOrd.Clone();
      if(strFilterParty != "")
      {
         if(tabOrderBook.SelectedTab == tcpOrderDetail)
         {
            dsprint.Tables[1].Rows.Clear();
            // strFilterParty is spliced into an IN list. For example, "12,15" gives "FKVendorID In
            // (12,15)", so it must be valid DataTable.Select syntax.
            System.Data.DataRow[] dr = dsPurOrd.Tables[1].Select("FKVendorID In (" + strFilterParty + ")");
            foreach(System.Data.DataRow d in dr)
            {
               DataRow newrow = dsprint.Tables[1].NewRow();
               // Values are copied through ItemArray into a new row of the cloned table, because a
               // DataRow that belongs to dsPurOrd cannot be added to another table.
               newrow.ItemArray = d.ItemArray;
               dsprint.Tables[1].Rows.Add(newrow);
            }
         }
         else
         {
            dsprint.Tables[2].Rows.Clear();
            System.Data.DataRow[] dr = dsPurOrd.Tables[2].Select("FKVendorID In (" + strFilterParty + ")");
            foreach(System.Data.DataRow d in dr)
            {
               DataRow newrow = dsprint.Tables[2].NewRow();
               newrow.ItemArray = d.ItemArray;
               dsprint.Tables[2].Rows.Add(newrow);
            }
         }
      }
      objReport.Show();
      // The report is shown first. If its Cancel flag is set, all binding is skipped and the
      // method still returns true.
      if(objReport.c1Report1.Cancel == false)
      {
         if(strFilterParty == "")
         {
            try
            {
               // Binds the header subreport to the first table of the header report data and
               // prints the order date in Date format.
               DataSet ds = UIGeneral.GetHeaderReport();
               objReport.c1Report1.Sections.Header.Fields["__Hdr"].Subreport.DataSource.Recordset = ds.Tables[0];
               objReport.c1Report1.Sections.Header.Fields["DateCtl"].Text = SwilConvert.ToDateTime(dtpOrderDate.Value).ToString();
               objReport.c1Report1.Sections.Header.Fields["DateCtl"].Format = "Date";

               if(tabOrderBook.SelectedTab == tcpOrderDetail)
               {
                  // UpdateData commits any pending grid edit into dsPurOrd before the row count is
                  // checked.
                  dgPOOrd.UpdateData();
                  if(dsPurOrd.Tables.Count > 0 && dsPurOrd.Tables[1].Rows.Count > 0)
                  {
                     objReport.c1Report1.Sections.Header.Fields["titleLbl"].Text = "ORDER BOOK";
                     objReport.c1Report1.DataSource.Recordset = dsPurOrd.Tables[1];
                  }
                  else
                  {
                     // When the chosen table has no rows, message 163 is shown, the report is
                     // closed and false is returned so the caller skips printing.
                     objMsgbox.Show(objMessage.GetMessage(163), "");
                     objReport.Close();
                     return false;
                  }
               }
               else if(tabOrderBook.SelectedTab == tcpOrderToVndor)
               {
                  dgOrderToVendor.UpdateData();
                  if(dsPurOrd.Tables.Count > 0 && dsPurOrd.Tables[2].Rows.Count > 0)
                  {
                     objReport.c1Report1.Sections.Header.Fields["titleLbl"].Text = "ORDERED TO VENDOR";
                     objReport.c1Report1.DataSource.Recordset = dsPurOrd.Tables[2];
                  }
                  else
                  {
                     objMsgbox.Show(objMessage.GetMessage(163), "");
                     objReport.Close();
                     return false;
                  }

               }
               // Page breaks after each detail record are set only in this unfiltered branch. The
               // filtered branch leaves ForcePageBreak as the report has it.
               if(chkPageBreak.Checked == true)
               {
                  objReport.c1Report1.Sections.Detail.ForcePageBreak = C1.C1Report.ForcePageBreakEnum.After;
               }
               else
               {
                  objReport.c1Report1.Sections.Detail.ForcePageBreak = C1.C1Report.ForcePageBreakEnum.None;
               }
               objReport.c1Report1.Sections.Header.Fields["titleLbl"].Font.Name = "Times New Roman";
               // The batch and color columns print only when the global product batch and color
               // flags are on.
               objReport.c1Report1.Sections.Detail.Fields["BatchCtl"].Visible = SystemClass.General.gblboolProdBatch;
               objReport.c1Report1.Sections.Detail.Fields["ColorCtl"].Visible = SystemClass.General.gblboolProdColor;
            }
            catch(Exception ex)
            {
               // After an error is logged and the report closed, execution falls through to return
               // true.
               SystemClass.GlobalError.ErrorHandling(104, ex, true, ex.Message, "FrmPrintInput");
               objReport.Close();
            }
         }
         else
         {
            try
            {
               DataSet ds = UIGeneral.GetHeaderReport();
               objReport.c1Report1.Sections.Header.Fields["__Hdr"].Subreport.DataSource.Recordset = ds.Tables[0];
               objReport.c1Report1.Sections.Header.Fields["DateCtl"].Text = SwilConvert.ToDateTime(dtpOrderDate.Value).ToString();
               objReport.c1Report1.Sections.Header.Fields["DateCtl"].Format = "Date";

               if(tabOrderBook.SelectedTab == tcpOrderDetail)
               {
                  // Commits grid edits, but the rows checked and bound come from dsprint, which
                  // was filled before this point.
                  dgPOOrd.UpdateData();
                  if(dsprint.Tables.Count > 0 && dsprint.Tables[1].Rows.Count > 0)
                  {
                     objReport.c1Report1.Sections.Header.Fields["titleLbl"].Text = "ORDER BOOK";
                     objReport.c1Report1.DataSource.Recordset = dsprint.Tables[1];
                  }
                  else
                  {
                     objMsgbox.Show(objMessage.GetMessage(163), "");
                     objReport.Close();
                     return false;
                  }
               }
               else if(tabOrderBook.SelectedTab == tcpOrderToVndor)
               {
                  dgOrderToVendor.UpdateData();
                  if(dsPurOrd.Tables.Count > 0 && dsprint.Tables[2].Rows.Count > 0)
                  {
                     objReport.c1Report1.Sections.Header.Fields["titleLbl"].Text = "ORDERED TO VENDOR";
                     objReport.c1Report1.DataSource.Recordset = dsprint.Tables[2];
                  }
                  else
                  {
                     objMsgbox.Show(objMessage.GetMessage(163), "");
                     objReport.Close();
                     return false;
                  }

               }
               objReport.c1Report1.Sections.Header.Fields["titleLbl"].Font.Name = "Times New Roman";
               objReport.c1Report1.Sections.Detail.Fields["BatchCtl"].Visible = SystemClass.General.gblboolProdBatch;
               objReport.c1Report1.Sections.Detail.Fields["ColorCtl"].Visible = SystemClass.General.gblboolProdColor;
            }
            catch(Exception ex)
            {
               SystemClass.GlobalError.ErrorHandling(104, ex, true, ex.Message, "FrmPrintInput");
               objReport.Close();
            }
         }
      }
      return true;
   }

   private void tsbPrintOption_Click(object sender, System.EventArgs e)
   {
      frmPrintoptions objOption = new frmPrintoptions();
      // The next print or preview click overwrites IsDotMatrix through SetPrintFormatFileName's
      // out parameter.
      IsDotMatrix = objOption.ShowOption();
   }

   private void btnVendorList_Click(object sender, System.EventArgs e)
   {
      // The filter result is kept in strFilterParty and applies to every later print or preview
      // until the dialog is used again.
      IsPageBreakAfterVendor = chkPageBreak.Checked;
      Reports.frmFilter objReport = new frmFilter('V');
      objReport.ShowDialog();
      strFilterParty = objReport.strFilterParty;
   }
   #endregion Check Role
    #endregion Procedures and Functions

   private void dgPOOrd_KeyUp(object sender, KeyEventArgs e)
   {
      // Acts only on Ctrl+Z when the current row exists in the grid's bound table and its ModeForm
      // is "2".
      if(e.Control && e.KeyCode == Keys.Z && dsPurOrd != null && dsPurOrd.Tables.Count > 0 && dsPurOrd.Tables[dgPOOrd.DataMember].Rows.Count > dgPOOrd.Row && dsPurOrd.Tables[dgPOOrd.DataMember].Rows[dgPOOrd.Row]["ModeForm"].ToString().Trim() == "2")
      {
         DataTable dt = dsPurOrd.Tables[1];
         // Finds other rows in table 1 with the same product, color and batch whose ModeForm is
         // not 2 and whose SrNo differs. Single quotes are doubled so a batch such as B'1 becomes
         // 'B''1' in the filter.
         DataRow[] dr = dt.Select("FKProdID =  " + SwilConvert.ToInt64(dgPOOrd.Columns["FKProdID"].Value) + " And Color = '" + Convert.ToString(dgPOOrd.Columns["Color"].Value).Replace("'", "''") + "' And Batch = '" + Convert.ToString(dgPOOrd.Columns["Batch"].Value).Replace("'", "''") + "' And ModeForm <> 2 And SrNo <> " + SwilConvert.ToInt32(dgPOOrd.Columns["SrNo"].Value));
         if(dr.Length > 0)
         {
            // When such a row exists, message 856 is shown and the row keeps ModeForm 2.
            objMsgbox.Show(objMessage.GetMessage(856), "");

         }
         else
         {
            // Otherwise ModeForm is restored from PrevModeForm.
            dsPurOrd.Tables[dgPOOrd.DataMember].Rows[dgPOOrd.Row]["ModeForm"] = SwilConvert.ToInt64(dsPurOrd.Tables[dgPOOrd.DataMember].Rows[dgPOOrd.Row]["PrevModeForm"]);
         }
      }
   }


   private void frmOrderBook_FormClosing(object sender, FormClosingEventArgs e)
   {
      try
      {
         // Valid data is saved before closing. Invalid data sets e.Cancel, so the form stays open.
         if(ValidData())
         {
            SaveData();
         }
         else
         {
            e.Cancel = true;
         }
      }
      catch(Exception ex)
      {
         // An exception is logged, but e.Cancel is not set, so the form still closes.
         SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmOrderBook_FormClosing()");
      }
   }

   private void dtpOrderDate_ValueChanged(object sender, EventArgs e)
   {
      // Keeps the vendor combo and the grid vendor dropdown tied to the order date.
      cboPOVendorName.TrnDate = SwilConvert.ToDateTime(dtpOrderDate.Value);
      ddVendor.TrnDate = SwilConvert.ToDateTime(dtpOrderDate.Value);
   }

   private void ddProduct_BeforeDropDownOpen(object sender, EventArgs e)
   {
      // Before the product dropdown opens, it is given the order date and the current row's
      // product category.
      ddProduct.TrnDate = SwilConvert.ToDateTime(dtpOrderDate.Value);
      ddProduct.FKProdCatgID = SwilConvert.ToInt64(dgPOOrd.Columns["FKProdCatgID"].Value);
   }

   private void SetFomLoadSettings()
   {
      // Reapplies the language captions, reruns the form-load setup and rereads the data, in that
      // order.
      UIGeneral.SetLangCaptions(this);
      this.SetFormLoad();
      this.ReadData();
   }
}
}
