using GeneralClass;
using Dravevo;
using System;
using System.Data;
using System.Windows.Forms;

namespace Dravevo.Reports
{
    /// <summary>
    /// Summary description for frmStockTransfer.
    /// </summary>
    public class frmStockTransfer : frmReportbaseNew
    {
        #region Designer 

        private System.ComponentModel.IContainer components = null;
        #region Web service
        wsTrekkerWinServices.Reports.wsStockTransfer objwsStockTransfer;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "frmStockTransfer";
        }
        #endregion
        #endregion 

        #region Report Code



        public frmStockTransfer()
        {
            InitializeComponent();
            // Assigning both fields in one statement keeps the base report and this form on one
            // stock transfer service object.
            objRpt = objwsStockTransfer = new wsTrekkerWinServices.Reports.wsStockTransfer();
        }

        /// <summary>
        /// Constructor accepting only Tag as a parameter.
        /// </summary>
        /// <param name="Tag">Tag accepted from the calling form.</param>
        public frmStockTransfer(object Tag)
        {
            InitializeComponent();
            objRpt = objwsStockTransfer = new wsTrekkerWinServices.Reports.wsStockTransfer();
            this.Tag = Tag;
        }

        /// <summary>
        /// For: 
        /// 1. Set Default Value of Report Name
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            ReportName = "Stock Transfer";
        }

        /// <summary>
        /// For setting GropOn property from where GroupWise Rotation is done for the Report.
        /// </summary>
        public override void PostViewData()
        {
            base.PostViewData();
            // Rows are grouped by Series; this must follow the base call or the base could
            // overwrite it.
            GroupOn = new string[] { "Series" };
        }

        /// <summary>
        /// For setting Focus on FlexGrid
        /// </summary>
        public override void PostView()
        {
            base.PostView();
            // Focus is moved only in the 'R' view type, where the FlexGrid holds the result rows.
            if (ViewType == 'R')
            {
                fdgRpt.Focus();                
            }
        }

        /// <summary>
        /// On Double Click on grid. Call of following form OR show error message.
        /// </summary>
        public override void OnDoubleClick()
        {
            base.OnDoubleClick();
            // Without an ID column there is no document to open, so the double-click does nothing
            // beyond the base handling.
            if (fdgRpt.Cols.Contains("ID") == true)
            {
                if (dsReport != null)
                {
                    if (dsReport.Tables.Count > 0)
                    {
                        if (dsReport.Tables[0].Rows.Count > 0)
                        {
                            // Each check guards the row lookup below: an empty dataset or a grid
                            // holding only fixed header rows has no data row to cast.
                            if ((fdgRpt.Rows.Count - fdgRpt.Rows.Fixed) > 0)
                            {
                                if (fdgRpt.Row > fdgRpt.Rows.Fixed - 1)
                                {
                                    // The grid row is bound to a DataRowView, so its Row gives the
                                    // underlying DataRow with ID and FKSeriesID.
                                    DataRow dtRow = ((DataRowView)fdgRpt.Rows[fdgRpt.Row].DataSource).Row;
                                    // An ID of 0 means no source document, so no form is opened.
                                    if (SwilConvert.ToInt64(dtRow["ID"]) != 0)
                                    {
                                        try
                                        {
                                            // Any failure to open the transfer form is swallowed
                                            // so the report stays open.
                                            UIFunctions.OpenFormFromMainPage("LTRN", SwilConvert.ToInt64(dtRow["FKSeriesID"]), (SwilConvert.ToInt64(dtRow["ID"])), 0, false);                                            
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

        }
        #endregion
    }
}
