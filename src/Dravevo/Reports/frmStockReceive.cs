/*
 * Report form that lists stock transfers waiting to be received, lets the user tick an IsReceived
 * column, and sends the ticked rows to a transfer service. SetFormLoad builds Save and Edit ribbon
 * buttons in two new groups on the home tab, hooks grid double-click when ViewType is 'R', and
 * loads the data. In that mode PostViewData then locks every column except IsReceived. Save (the
 * button or Alt+S) commits grid edits into dsReport and calls wsSetStockToReceive, reloading on
 * success. Edit (the button, Alt+E or some double-clicks) opens the entry behind the current grid
 * row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using SystemClass;
using Dravevo;
using C1.Win.C1FlexGrid;
using GeneralClass;

namespace Dravevo.Reports
{
    public class frmStockReceive : frmReportbaseNew
    {
        wsTrekkerWinServices.Reports.wsStockReceive objwsStockReceive;
        ZenroLor.BrironexRibbonButton btnEdit;
        ZenroLor.BrironexRibbonButton btnSave;
        private System.ComponentModel.IContainer components;


        public ZenroLor.BrironexRibbonGroup rgb1;
        public ZenroLor.BrironexRibbonGroup rgb2;
        /// <summary>
        /// Separate service, used only by SaveData to post received stock, and created along with
        /// the form.
        /// </summary>
        wsTrekkerWinServices.wsStkTransfer objTransferIndent = new wsTrekkerWinServices.wsStkTransfer();

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Receive Location Transfer";
        }

        #region Constructors
        public frmStockReceive()
        {
            InitializeComponent();
            // The base's objRpt and this field hold the same service object.
            objRpt = objwsStockReceive = new wsTrekkerWinServices.Reports.wsStockReceive();
            this.IsAnalysisTab = false;
        }
        public frmStockReceive(object Tag)
        {
            InitializeComponent();
            objRpt = objwsStockReceive = new wsTrekkerWinServices.Reports.wsStockReceive();
            this.Tag = Tag;
            this.IsAnalysisTab = false;
        }
        #endregion 

        public override void SetFormLoad()
        {
            // Ribbon buttons are created at load time and added to the base's rtabHome, not in
            // InitializeComponent.
            this.ISGraphBtn = false;
            this.btnEdit = new ZenroLor.BrironexRibbonButton();
            // 
            // btnEdit
            // 
            this.btnEdit.LargeImage = global::Dravevo.Properties.Resources.EntryWiselist;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ShortcutKeyDisplayString = "Alt+E";
            this.btnEdit.SmallImage = global::Dravevo.Properties.Resources.EntryWiselist;
            this.btnEdit.Text = "Edit";
            this.btnEdit.ToolTip = "Edit (<i><u>Alt+E</u></i>)";
            this.btnEdit.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);

            this.btnSave = new ZenroLor.BrironexRibbonButton();
            // 
            // btnSave
            // 
            this.btnSave.AllowSelection = true;
            this.btnSave.FontPadding = C1.Win.C1Ribbon.FontPadding.LargeImage;
            this.btnSave.LargeImage = global::Dravevo.Properties.Resources.Save1;
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutKeyDisplayString = "Alt+S";
            this.btnSave.SmallImage = global::Dravevo.Properties.Resources.Save1;
            this.btnSave.Text = "Save";
            this.btnSave.ToolTip = "Save (<i><u>Alt+S</u></i>)";
            this.btnSave.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageBeforeText;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);

            // Each button gets its own untitled group, Save in rgb1 and Edit in rgb2, and the
            // groups are added to the tab in that order.
            this.rgb1 = new ZenroLor.BrironexRibbonGroup("rgb1", "", false);
            this.rgb2 = new ZenroLor.BrironexRibbonGroup("rgb2", "", false);

            rtabHome.Groups.Add(rgb1);
            rtabHome.Groups.Add(rgb2);

            rgb1.Items.Add(this.btnSave);
            rgb2.Items.Add(this.btnEdit);
            
            rgb1.Visible = true;
            rgb2.Visible = true;
            
            ReportName = "Receive Location Transfer";
            // Double-click handling is attached only in 'R' view, the same mode in which
            // PostViewData leaves only IsReceived editable.
            if (ViewType == 'R')
            {
                this.fdgRpt.BeforeDoubleClick += new BeforeMouseDownEventHandler(fdgRpt_BeforeDoubleClick);
            }
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this_KeyDown);
            this.SetViewData();
        }

        public override void ViewData()
        {
            base.ViewData();
        }
        public override void PostViewData()
        {
            base.PostViewData();
            this.fdgRpt.ExtendLastCol = true;
            fdgRpt.AllowAddNew = false;
            fdgRpt.AllowDelete = false;
            // Editing is switched on for the whole grid. In 'R' view the loop below then locks
            // every column except IsReceived, so the user can change only the receipt tick.
            fdgRpt.AllowEditing = true;
            if (ViewType == 'R')
            {
                for (int i = 0; i < fdgRpt.Cols.Count; i++)
                {
                    if (fdgRpt.Cols[i].Name != "IsReceived")
                        fdgRpt.Cols[i].AllowEditing = false;
                }
            }
        }
        /// <summary>
        /// Shows a modal remarks dialog and appends its text to the Remarks field of the current
        /// row, after a CRLF. If the table has no rows, an error message is shown instead.
        /// </summary>
        public override void BaseRemark()    // To Comment Report File
        {
            base.BaseRemark();
            int i = 0;
            if (dsReport.Tables[0].Rows.Count > 0)
            {
                Dravevo.CommonUI.frmRemarks fRemarks = new Dravevo.CommonUI.frmRemarks();
                fRemarks.ShowDialog(this);
                // Subtracting the fixed header rows turns the grid row into a DataTable index. For
                // example, with one fixed row, grid row 3 maps to table row 2.
                i= fdgRpt.Row - fdgRpt.Rows.Fixed;
                dsReport.Tables[0].Rows[i]["Remarks"] = SwilConvert.ToString(dsReport.Tables[0].Rows[i]["Remarks"]) + "\r\n" + fRemarks.Remarks;
                fRemarks.Dispose();
            }
            else
                GlobalError.Show("NoDataRemark", "Remarks", MessageBoxButtons.OK);
        }

        #region PrivateMethod
        private void SetGridProperties()
        {
        }
        #endregion

        #region Delegates
        private void fdgRpt_BeforeDoubleClick(object sender, BeforeMouseDownEventArgs e)
        {
            HitTestInfo hit = fdgRpt.HitTest(e.X, e.Y);
            // if user clicks on a row header or a data cell
            if (hit.Type == HitTestTypeEnum.RowHeader || hit.Type == HitTestTypeEnum.Cell)
            {                             
                // Toggling needs the current column to be IsReceived and at least one row besides
                // row 0, which the loop below skips as the header.
                if (fdgRpt.Cols[fdgRpt.Col].Name == "IsReceived" && fdgRpt.Rows.Count > 1)
                {
                    // Toggle all check boxes for Received Status
                    bool IsTrue = SwilConvert.ToBoolean(fdgRpt.Rows[1]["IsReceived"]);
                    // Every row gets the inverse of the first data row's value, so mixed ticks
                    // become uniform. If row 1 is ticked, every row is cleared.
                    for (int i = 1; i < fdgRpt.Rows.Count; i++)
                        fdgRpt.Rows[i]["IsReceived"] = !IsTrue;
                    this.fdgRpt.Update();
                }            
            }
            else
            {
                // A double-click that hits neither a row header nor a cell, such as a column
                // header, opens the current row's entry.
                this.OpenForm(); 
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.OpenForm(); 
        }
        #endregion

        private void this_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.S) //To Save Data
            {
                this.SaveData();
            }
            if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.E) //To Edit Data
            {
                this.OpenForm();
            }
        }

        #region HelpingMethod1
        void OpenForm()
        {
            // A negative Row means there is no current row, and then nothing happens.
            if (this.fdgRpt.Row >= 0)
            {
                if (dsReport.Tables[0].Rows.Count > 0)
                {
                    // Opens an LTRN entry with the FKSeriesID and PKInvID values read from the
                    // current grid row.
                    UIFunctions.NewOpenForm("LTRN", SwilConvert.ToInt64(this.fdgRpt.Cols["FKSeriesID"][this.fdgRpt.Row]), SwilConvert.ToInt64(this.fdgRpt.Cols["PKInvID"][this.fdgRpt.Row]),
                        0, false);
                }
                else
                    GlobalError.Show("GridEmpty", this.Text, MessageBoxButtons.OK);
            }
        }
 
        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void SaveData()
        {
            // Update pushes any pending grid edit into the data. AcceptChanges then marks every
            // dsReport row as unchanged before the set goes to the service.
            this.fdgRpt.Update();
            if (dsReport != null)
                this.dsReport.AcceptChanges();
            if (dsReport != null && dsReport.Tables.Count > 0 && dsReport.Tables[0].Rows.Count > 0)
            {

                // Posting needs at least one row with IsReceived equal to 1, and a null value
                // counts as 0.
                if (dsReport.Tables[0].Select("Isnull(IsReceived,0)=1").Length > 0)
                {
                    // A return of 0 is treated as failure and shows an error. Any other value
                    // reloads the report through SetViewData.
                    long FKCounterID = objTransferIndent.wsSetStockToReceive(dsReport);
                    if (FKCounterID == 0)
                        GlobalError.Show("ProbSaveData", this.Text, MessageBoxButtons.OK);
                    else
                        SetViewData();
                }
                else
                    GlobalError.Show("NoDataSave", this.Text, MessageBoxButtons.OK);
            }
            else
                GlobalError.Show("NoDataSave", this.Text, MessageBoxButtons.OK);
        }
    }
}
