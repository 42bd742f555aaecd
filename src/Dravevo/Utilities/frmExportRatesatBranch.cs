/*
 * Lets a user tick branches in a grid and export each chosen branch's rate data for the picked
 * date as an XML file. Load fetches the branch list from the wsUpdRateAtBranch service into
 * dsBranch and binds the grid to its first table; Export then walks that same table, asks the
 * service for each selected branch's export data, and writes it either through a web upload to
 * EDILoc1 or as a file under the EDILoc2 folder. After a write, wsUpdateStatus is called with the
 * exported data. Notes for all branches gather in one string shown at the end, while path and
 * export errors appear at once.
 */
using System;
using GeneralClass;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using wsTrekkerWinServices;
using VelveMex;

namespace Dravevo.Utilities
{
    public partial class frmExportRatesatBranch : ZenroLor.BrironexUserControl
    {
        public frmExportRatesatBranch()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Assigning Tag after InitializeComponent replaces the value the designer code sets there.
        /// </summary>
        public frmExportRatesatBranch(Object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        wsUpdRateAtBranch objUpdProdRate = new wsUpdRateAtBranch();
        /// <summary>
        /// Replaced on Load by the service result; btnExport_Click reads its first table and
        /// expects the Select, FKBranchID, Branch, EDILoc1 and EDILoc2 columns.
        /// </summary>
        DataSet dsBranch = new DataSet();
        private void frmExportRatesatBranch_Load(object sender, EventArgs e)
        {
            // These override the designer's true values at run time, so the grid only lets the
            // user edit existing branch rows, such as ticking Select.
            this.dgBranch.AllowAddNew = false;
            this.dgBranch.AllowDelete = false;

            dtpDate.CustomFormat = SystemClass.General.gblstrDateFormat;
            // Only the date part is used later, because the export takes .Date of this value.
            dtpDate.Value = DateTime.Today;
            dsBranch = objUpdProdRate.wsGetBranchDetail();
            dgBranch.SetDataBinding(dsBranch, dsBranch.Tables[0].TableName, true);
            dtpDate.Focus();
            
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            
            // Pushes any pending grid cell edit into dsBranch, so a Select box ticked just before
            // clicking Export is seen by the loop below.
            dgBranch.UpdateData();
            String strMessage = "";
            String strLocation="";
            for(int iLoopCount=0;iLoopCount<dsBranch.Tables[0].Rows.Count ;iLoopCount++)
            {
                if (SwilConvert.ToBoolean(dsBranch.Tables[0].Rows[iLoopCount]["Select"]) == true)
                {
                    Int64 intBranchID = SwilConvert.ToInt64(dsBranch.Tables[0].Rows[iLoopCount]["FKBranchID"]);
                    String strBranch = dsBranch.Tables[0].Rows[iLoopCount]["Branch"].ToString();
                    DateTime dtTransDate = SwilConvert.ToDateTime(dtpDate.Value).Date;
                    // A branch with neither location gets this message and is skipped; having just
                    // one of them is enough to try the export.
                    if (dsBranch.Tables[0].Rows[iLoopCount]["EDILoc2"].ToString() == "" && dsBranch.Tables[0].Rows[iLoopCount]["EDILoc1"].ToString() == "")
                    {
                        MessageBox.Show("Please Provide EDI Location In Branch Master");
                    }
                    else
                    {
                        // The date is passed without its time, so every branch in one click is
                        // exported for the same day.
                        DataSet dsExport = objUpdProdRate.wsGetExpDataDtl(intBranchID, dtTransDate);
                        if (dsExport.Tables[0].Rows.Count > 0)
                        {
                            try
                            {
                                for(int iRow=0;iRow<dsExport.Tables[0].Rows.Count;iRow++)
                                {
                                    // The whole dataset is written and its status updated on the
                                    // first unexported row, after which the loop ends, so a branch
                                    // gets one file holding its rows.
                                    if (SwilConvert.ToBoolean(dsExport.Tables[0].Rows[iRow]["Status"]) == false)
                                    {
                                        dlgSave.Filter = "XML Files (*.xml)|*.xml";
                                        // Day and month are padded to two digits and the year cut
                                        // to its last two digits, while hour, minute and second
                                        // are appended without padding.
                                        String strFileName = strBranch + "_ RateUpdate_" + DateTime.Today.Date.Day.ToString().PadLeft(2, '0') +
                                            DateTime.Today.Date.Month.ToString().PadLeft(2, '0') + DateTime.Today.Date.Year.ToString().Remove(0, 2).PadLeft(2, '0')
                                            + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + ".XML";
                                        if (strFileName != "")
                                        {
                                            try
                                            {
                                                if (this.chkOnWeb.Checked == true)
                                                {
                                                    // The data goes to a fixed temporary file first,
                                                    // which is uploaded under EDILoc1 plus the file name
                                                    // and then deleted.
                                                    strLocation = dsBranch.Tables[0].Rows[iLoopCount]["EDILoc1"].ToString();
                                                    dsExport.WriteXml("c:\\temp.xml", XmlWriteMode.WriteSchema );
                                                    UIGeneral.UploadOnWeb(strLocation + strFileName, "c:\\temp.xml", true );
                                                    File.Delete("c:\\temp.xml");
                                                }
                                                else
                                                {
                                                    strLocation = dsBranch.Tables[0].Rows[iLoopCount]["EDILoc2"].ToString();
                                                    // Adds a trailing backslash when missing so the file
                                                    // name joins as a child of the folder; an empty
                                                    // EDILoc2 makes Substring throw here.
                                                    if (!(strLocation.Substring(strLocation.Length - 1, 1) == "\\"))
                                                    {
                                                        strLocation = strLocation + "\\";
                                                    }
                                                    dsExport.WriteXml(strLocation + strFileName);
                                                }
                                                // Runs only after the write or upload returns
                                                // without an exception.
                                                objUpdProdRate.wsUpdateStatus(dsExport);
                                            }
                                            catch 
                                            {
                                                // Any failure of the web or folder attempt falls
                                                // back to writing under EDILoc2; only if that also
                                                // fails is the path message shown, and the exception
                                                // does not reach the outer catch.
                                                try
                                                {
                                                    strLocation = dsBranch.Tables[0].Rows[iLoopCount]["EDILoc2"].ToString();
                                                    if (!(strLocation.Substring(strLocation.Length - 1, 1) == "\\"))
                                                    {
                                                        strLocation = strLocation + "\\";
                                                    }
                                                    dsExport.WriteXml(strLocation + strFileName);
                                                    objUpdProdRate.wsUpdateStatus(dsExport);
                                                }
                                                catch
                                                {
                                                    MessageBox.Show("Could Not Find Path " + dsBranch.Tables[0].Rows[iLoopCount]["EDILoc1"].ToString() + "," + dsBranch.Tables[0].Rows[iLoopCount]["EDILoc2"].ToString());
                                                }
                                            }
                                        }
                                        break;
                                    }
                                    else
                                    {                                                                               
                                        // One note is added per already-exported row, so a branch
                                        // with three such rows adds three notes.
                                        strMessage = strMessage + "Already Exported File Check It At \n " + dsBranch.Tables[0].Rows[iLoopCount]["EDILoc1"].ToString() +" Or\n "+  dsBranch.Tables[0].Rows[iLoopCount]["EDILoc2"].ToString() + "\n";  
                                        // Skips only this row; the next row is still checked by
                                        // its own iteration.
                                        continue;
                                    }
                                }
                                // Reached whenever the row loop ends without an exception escaping
                                // it, including when every row was already exported or the path
                                // message was shown.
                                strMessage = strMessage + "Exported Successfully For Branch " + dsBranch.Tables[0].Rows[iLoopCount]["Branch"].ToString() + "\n";
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show("Exported Failiure " + ex.Message);
                            }
                        }
                        else
                        {
                            strMessage = strMessage + "There Is No Data To Export For " + dsBranch.Tables[0].Rows[iLoopCount]["Branch"].ToString() + "\n";
                        }
                    }
                }
                
        
            }
            // Notes from all selected branches are shown together once the branch loop is done.
            if (strMessage != "")
            {
                MessageBox.Show(strMessage);
            }
        }
    }
}
