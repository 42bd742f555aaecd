/*
 * Shows indent rows that the user can tick as received and save, or open in their own entry form.
 * SetFormLoad builds Save and Edit ribbon buttons at runtime, wires Alt+S and Alt+E, and in view
 * type 'R' wires grid double-click, then loads data at once. In that view PostViewData leaves only
 * the IsReceived column editable. SaveData sends the whole dataset to the service when any row is
 * ticked and reloads on success, and OpenForm opens the current row's entry from its FKSeriesID
 * and PKTIID.
 */
using System;
using System.Windows.Forms;
using SystemClass;
using GeneralClass;
using Dravevo;
using wsTrekkerWinServices.Reports;
using wsTrekkerWinServices;

namespace Dravevo.Reports
{
    public partial class frmIndentReceive : frmReportbaseNew
    {
        private wsIndentReceive objwsIndentReceive;
        wsStkTransferIndent objTransferIndent = new wsStkTransferIndent();

        private ZenroLor.BrironexRibbonButton btnEdit;
        private ZenroLor.BrironexRibbonButton btnSave;

        public ZenroLor.BrironexRibbonGroup rgb1;
        public ZenroLor.BrironexRibbonGroup rgb2;

        public frmIndentReceive()
        {
            InitializeComponent();
            // The chained assignment makes objRpt and objwsIndentReceive refer to one and the same
            // service object.
            objRpt=objwsIndentReceive = new wsIndentReceive();
            IsAnalysisTab = false;
        }

        public frmIndentReceive(Object Tag)
        {
            InitializeComponent();
            objRpt=objwsIndentReceive = new wsIndentReceive();
            this.Tag = Tag;
            IsAnalysisTab = false;
        }
        public override void SetFormLoad()
        {
            ISGraphBtn = false;
            ReportName = "Receive Indent";

            btnEdit = new ZenroLor.BrironexRibbonButton();
            this.btnEdit.LargeImage = global::Dravevo.Properties.Resources.EntryWiselist;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ShortcutKeyDisplayString="Alt+E";            
            this.btnEdit.SmallImage = global::Dravevo.Properties.Resources.EntryWiselist;
            this.btnEdit.Text = "Edit";
            this.btnEdit.ToolTip = "Edit (<i><u>Alt+E</u></i>)";
            this.btnEdit.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnEdit.Click += new System.EventHandler(btnEdit_Click);            

            btnSave = new ZenroLor.BrironexRibbonButton();
            this.btnSave.AllowSelection = true;
            this.btnSave.FontPadding = C1.Win.C1Ribbon.FontPadding.Padded;
            this.btnSave.LargeImage = global::Dravevo.Properties.Resources.Save1;
            this.btnSave.Name = "btnSave";
            this.btnSave.ShortcutKeyDisplayString="Alt+S";
            this.btnSave.SmallImage = global::Dravevo.Properties.Resources.Save1;
            this.btnSave.Text = "Save";
            this.btnSave.ToolTip = "Save (<i><u>Alt+S</u></i>)";
            this.btnSave.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.btnSave.Click += new System.EventHandler(btnSave_Click);            

            // Each group holds a single button and is added to the home tab, so Save and Edit
            // appear as two separate groups.
            rgb1 = new ZenroLor.BrironexRibbonGroup("rgb1", "", false);
            rgb2 = new ZenroLor.BrironexRibbonGroup("rgb2", "", false);

            rtabHome.Groups.Add(rgb1);
            rtabHome.Groups.Add(rgb2);

            rgb1.Items.Add(btnSave);
            rgb2.Items.Add(btnEdit);

            rgb1.Visible = true;
            rgb2.Visible = true;
            // Double-click toggling and opening are only wired in view type 'R', the same view in
            // which IsReceived is made editable.
            if (ViewType == 'R')
            {
                fdgRpt.BeforeDoubleClick += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(fdgRpt_BeforeDoubleClick);
            }            
            this.KeyDown += new KeyEventHandler(this_KeyDown);
            // Loads data right away, so the grid is filled without pressing View.
            base.SetViewData();
        }
        public override void PreViewData()
        {
            base.PreViewData();
        }
        public override void ViewData()
        {
            base.ViewData();
        }
        public override void PostViewData()
        {
            base.PostViewData();
            // Editing is switched on for the grid, then turned off for every column except
            // IsReceived, so only the tick box can change.
            if (ViewType == 'R')
            {
                fdgRpt.AllowEditing = true;
                for (int cnt = 0; cnt < fdgRpt.Cols.Count; cnt++)
                {
                    if (fdgRpt.Cols[cnt].Name != "IsReceived")
                        fdgRpt.Cols[cnt].AllowEditing = false;
                }
            }           
        }
        private void SetGridProperties()
        {
            // Besides limiting editing to IsReceived, rows cannot be added or deleted.
            fdgRpt.AllowAddNew = false;
            fdgRpt.AllowDelete = false;
            fdgRpt.AllowEditing = true;
            for (int cnt = 0; cnt < fdgRpt.Cols.Count; cnt++)
            {
                if (fdgRpt.Cols[cnt].Name != "IsReceived")
                    fdgRpt.Cols[cnt].AllowEditing = false;
            }
            }
        private void SetGrid()
        {
            SetGridProperties();
        }
        private void fdgRpt_BeforeDoubleClick(object sender, C1.Win.C1FlexGrid.BeforeMouseDownEventArgs e)
        {
            C1.Win.C1FlexGrid.HitTestInfo hit = fdgRpt.HitTest(e.X, e.Y);
            // A header double-click only acts when the current column is IsReceived; any other
            // double-click opens the row's entry.
            if (hit.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.ColumnHeader || hit.Type == C1.Win.C1FlexGrid.HitTestTypeEnum.RowHeader)
            {   
                if (fdgRpt.Cols[fdgRpt.Col].Name == "IsReceived" && fdgRpt.Rows.Count > 1)
                {
                    // Row 1 sets the new state for every row: if it is ticked, all rows become
                    // unticked, and if not, all become ticked.
                    bool bolIsReceived = SwilConvert.ToBoolean(fdgRpt.Rows[1]["IsReceived"]);
                    for (int Cnt = 1; Cnt < fdgRpt.Rows.Count;Cnt++)
                        fdgRpt.Rows[Cnt]["IsReceived"] = !bolIsReceived;
                    fdgRpt.Update();
                    return;
                }
            }
            else
            {
                OpenForm();
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            OpenForm();
        }
        private void this_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut fires only with Alt alone; Ctrl+Alt+S or Shift+Alt+E do nothing.
            if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.S)
            {
                SaveData();
            }

            if (e.Control == false && e.Shift == false && e.Alt == true && e.KeyCode == Keys.E)
            {
                OpenForm();
            }
        }
        private void OpenForm()
        {
            if (dsReport.Tables[0].Rows.Count > 0)
            {
                // A negative Row means no current row, so nothing is opened.
                if(fdgRpt.Row >= 0)
                    UIFunctions.NewOpenForm("LTRI", SwilConvert.ToInt64(fdgRpt.Cols["FKSeriesID"][fdgRpt.Row]), SwilConvert.ToInt64(fdgRpt.Cols["PKTIID"][fdgRpt.Row]), 0, false);
            }
            else
            {
                // Shown only when the first table has no rows at all.
                GlobalError.Show("GridEmpty", this.Text, System.Windows.Forms.MessageBoxButtons.OK);
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }
        private void SaveData()
        {
            // Commits any cell still being edited so a fresh tick is in the dataset before it is
            // checked.
            fdgRpt.Update();
            dsReport.AcceptChanges();
            if (dsReport != null && dsReport.Tables.Count>0 && dsReport.Tables[0].Rows.Count>0)
            {
                // IsNull treats a missing IsReceived as 0, so only rows explicitly ticked as 1
                // count.
                if (dsReport.Tables[0].Select("Isnull(IsReceived,0)=1").Length > 0)
                {
                    // A result of 0 is treated as failure and leaves the grid as it is; any other
                    // value reloads it through SetViewData.
                    long intExecute = objTransferIndent.wsSetStockIndentToReceive(dsReport);
                    if (intExecute == 0)
                    {

                        GlobalError.Show("ProbSaveData", this.Text, System.Windows.Forms.MessageBoxButtons.OK);
                        return;
                    }
                    else
                        base.SetViewData();
                }
                else
                    GlobalError.Show("NoDataSave", this.Text, System.Windows.Forms.MessageBoxButtons.OK);
            }
            else
                GlobalError.Show("NoDataSave", this.Text, System.Windows.Forms.MessageBoxButtons.OK);
        }
    }
}
