/*
 * Fills and lays out a print preview for the annexure picked by option buttons. ViewData saves the
 * parameters, empties the shared render tables, then calls the fill routine for Annexure A,
 * Annexure B or sales return. PostPrintData calls PrintForm and then passes ShowPreview an ordered
 * array of body render objects for the chosen annexure. Every branch also passes the same two-item
 * header array, rtxtTaxHead and rtTxType.
 */
using System;
using System.Windows.Forms;
using C1.C1Zip;
using C1.C1Preview;
using ZenroLor;
using GeneralClass;
using C1.C1Report;
using wsTrekkerWinServices;
using Dravevo.Base;

namespace Dravevo.VATForms.West_Bengal
{
    public partial class AnnexuresWB : BaseVATForm
    {
        #region Print Data
        /// <summary>
        /// The render tables are form fields that keep their contents between runs, so each one is
        /// emptied before new data is filled in; without this a second preview would stack old rows
        /// on top of the new ones.
        /// </summary>
        public override void ViewData()
        {
            SaveParameters();
            // Deleting rows and columns from index 0 through the full count, then clearing the
            // style, leaves each table with no cells and no formatting.
            rtDetail.Rows.Delete(0, rtDetail.Rows.Count);
            rtDetail.Cols.Delete(0, rtDetail.Cols.Count);
            rtDetail.Style.Clear();
            
            rt1AnnDPartI.Rows.Delete(0, rt1AnnDPartI.Rows.Count);
            rt1AnnDPartI.Cols.Delete(0, rt1AnnDPartI.Cols.Count);
            rt1AnnDPartI.Style.Clear();

           
            rt2AnnDPartI.Rows.Delete(0, rt2AnnDPartI.Rows.Count);
            rt2AnnDPartI.Cols.Delete(0, rt2AnnDPartI.Cols.Count);
            rt2AnnDPartI.Style.Clear();


            rt3AnnDPartI.Rows.Delete(0, rt3AnnDPartI.Rows.Count);
            rt3AnnDPartI.Cols.Delete(0, rt3AnnDPartI.Cols.Count);
            rt3AnnDPartI.Style.Clear();


            rtReturnPeriodRegNo.Rows.Delete(0, rtReturnPeriodRegNo.Rows.Count);
            rtReturnPeriodRegNo.Cols.Delete(0, rtReturnPeriodRegNo.Cols.Count);
            rtReturnPeriodRegNo.Style.Clear();

            rtReturnPeriodRegNoPI.Rows.Delete(0, rtReturnPeriodRegNoPI.Rows.Count);
            rtReturnPeriodRegNoPI.Cols.Delete(0, rtReturnPeriodRegNoPI.Cols.Count);
            rtReturnPeriodRegNoPI.Style.Clear();

            rtReturnPeriodRegNoPII.Rows.Delete(0, rtReturnPeriodRegNoPII.Rows.Count);
            rtReturnPeriodRegNoPII.Cols.Delete(0, rtReturnPeriodRegNoPII.Cols.Count);
            rtReturnPeriodRegNoPII.Style.Clear();

            rtReturnPeriodRegNoPIII.Rows.Delete(0, rtReturnPeriodRegNoPIII.Rows.Count);
            rtReturnPeriodRegNoPIII.Cols.Delete(0, rtReturnPeriodRegNoPIII.Cols.Count);
            rtReturnPeriodRegNoPIII.Style.Clear();

            rtReturnPeriodRegNoPIV.Rows.Delete(0, rtReturnPeriodRegNoPIV.Rows.Count);
            rtReturnPeriodRegNoPIV.Cols.Delete(0, rtReturnPeriodRegNoPIV.Cols.Count);
            rtReturnPeriodRegNoPIV.Style.Clear();

            // Only Annexure A, Annexure B and sales return have a fill routine here; any other
            // option just leaves the tables empty.
            if (optAnnA.Checked)
            {
                PrintAnnexureAData();
            }
            else if (optAnnB.Checked)
            {
                // Only the Annexure B path clears the part tables, and only their rows, not their
                // columns or styles.
                rtPartI.Rows.Delete(0, rtPartI.Rows.Count);
                rtPartII.Rows.Delete(0, rtPartII.Rows.Count);
                rtPartIII.Rows.Delete(0, rtPartIII.Rows.Count);              
                    PrintAnnexureBData();
            }
            else if (optSalesReturn.Checked)
            {
                PrintAnnSalesReturnData();
            }
        }

        /// <summary>
        /// The order of objects in each array sets the order they appear in the preview, with
        /// spacer text objects such as rtxtSp1 placed between the sections.
        /// </summary>
        public override void PostPrintData()
        {                      
            PrintForm();

            if (optAnnB.Checked)
            {
                RenderObject [] the10Controls = new RenderObject[]
                {
                    rtxtVat,rtxtHead,rtxtSp1,rtReturnPeriodRegNo,rtxtSp2,rtxtDLName,rtxtSp3,rtAnnBHead,rtReturnPeriodRegNoPI,rtxtPartI,rtxtPartIHead,rtPartI
                    ,rtxtSpPartII,rtSec2PartI, rtReturnPeriodRegNoPII,rtxtPartII, rtxtPartIIHead, rtPartII
                    ,rtxtSpPartIII,rtSec2PartII, rtReturnPeriodRegNoPIII,rtxtPartIII,rtxtPartIIIHead, rtPartIII         
                    ,rtxtSpPartIV,rtSec2PartIII, rtReturnPeriodRegNoPIV,rtxtPartIV,rtxtPartIVHead,rtPartIV, rtxtSp4                  
                };
                // The array holds 31 objects, so resizing to 40 appends 9 null slots after
                // rtxtSp4.
                Array.Resize(ref the10Controls, 40);

                ShowPreview(the10Controls, new RenderObject[] { rtxtTaxHead, rtTxType});                
            }
            else if (optAnnD.Checked)
            {              
                RenderObject[] the10Controls = new RenderObject[]
                {
                    rtxtPartI,rtxtPartIHead,rtxtSp1,rtReturnPeriodRegNoPI,rtxtSp2,rt1AnnDPartI,rtxtSp3,rt2AnnDPartI,rtxtSp5,rt3AnnDPartI,
                    rtxtSp4,rtxtDate,rtxtStatus,
                    rtxtPartII,rtxtPartIIHead,rtReturnPeriodRegNoPII,rtxtSp6, rtxtDLName,
                    rtxtSp7,rtDetail
                };
                              
                ShowPreview(the10Controls, new RenderObject[] { rtxtTaxHead, rtTxType });
            }
            else if (optAnnF.Checked)
            {              
                RenderObject[] the10Controls = new RenderObject[]
                {
                   rtxtVat,rtxtHead,rtxtSp1,rtReturnPeriodRegNoPI,rtxtSp2,rtxtDLName,rtxtSp3,
                   rtOpt,
                   rtxtSp4,rtDetail,
                   rtxtPartI,rtxtPartIHead,rtxtSp5,rtReturnPeriodRegNoPII,rtxtSp6,rtPartI
                   ,rtxtSpPartII,richkDec,
                   rtxtSpPartIII,rtxtDate
                };
              
                ShowPreview(the10Controls, new RenderObject[] { rtxtTaxHead, rtTxType });
            }
            else if (optNotes.Checked)
            {
                ShowPreview(new RenderObject[] 
                {
                    rtxtNotesHead,rtxtNotesDetail
                }, new RenderObject[] { rtxtTaxHead, rtTxType });
            }
            else if (optTDS.Checked)
            {
                // The TDS and sales-return options pass the same six-item body, which ends with
                // rtDetail.
                ShowPreview(new RenderObject[] 
                {
                   rtxtVat,rtxtHead,rtxtSp1, rtReturnPeriodRegNoPI,rtxtSp2, rtDetail
                }, new RenderObject[] { rtxtTaxHead, rtTxType });
            }
            else if (optSalesReturn.Checked)
            {
                ShowPreview(new RenderObject[] 
                {
                   rtxtVat,rtxtHead,rtxtSp1, rtReturnPeriodRegNoPI,rtxtSp2, rtDetail
                }, new RenderObject[] { rtxtTaxHead, rtTxType });
            }
            else
            {
                
                // Every option not matched above falls through to this ten-item layout, which ends
                // with the total-tax text.
                RenderObject[] the10Controls = new RenderObject[]
                {
                    rtxtVat,rtxtHead,rtxtSp1,rtReturnPeriodRegNo,rtxtSp2,rtxtDLName,rtxtSp3,rtDetail,rtxtSp4,rtxtTotTax
                };
                ShowPreview(the10Controls, new RenderObject[] { rtxtTaxHead, rtTxType });
            }
        }        
        #endregion
    }
}
