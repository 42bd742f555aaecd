using System;
using System.Windows.Forms;
using System.Drawing;
using GeneralClass;
using SystemClass;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using ZenroLor;

namespace Dravevo.Utilities
{
	public class frmAdjustPendingBills : Dravevo.Base.frmBaseC1Form  
	{
		private System.ComponentModel.IContainer components = null;
        public VelveMex.DataSets.dsPendingBills dsPendingBills;
        private ZenroLor.BrironexGroupBox gbEntry;
        private ZenroLor.BrironexButton btnView;
        private ZenroLor.BrironexDateTimePicker dtpDateupto;
        private ZenroLor.BrironexLabel lblDateUpto;
        private Dravevo.Custom_Controls.cboLocation cboLocation;
        private ZenroLor.BrironexLabel lblLocation;
        private Dravevo.Custom_Controls.cboParty cboParty;
        private ZenroLor.BrironexLabel lblParty;
        private ZenroLor.BrironexTrueDbGridNew dgClearSales;
        private wsTrekkerWinServices.wsVouchers objwsClearSales = new wsTrekkerWinServices.wsJournalVoucher();
        private char PartyFlag;
		

		public frmAdjustPendingBills(object Tag,string Flag)
		{
			
			InitializeComponent();
			this.Tag=Tag;
            PartyFlag = GeneralClass.SwilConvert.ToChar(Flag);
            CreateControls();
		}

        public void CreateControls()
        {
            CreateRibbonTabs();
            components = new System.ComponentModel.Container();

            this.Controls.SetChildIndex(this.gbBase, 0);
            this.rbnBase.Size = new System.Drawing.Size(925, 156);
            this.rbnBase.ToolTipSettings.IsBalloon = true;

            this.dgClearSales = new ZenroLor.BrironexTrueDbGridNew(3, 45, 919, 450, "dgClearSales", "", 5, true);
            this.dgClearSales.ExtendRightColumn = true;
            this.dgClearSales.Anchor = this.dgClearSales.Anchor | AnchorStyles.Bottom;

            this.btnView = new ZenroLor.BrironexButton(this.components, 747, 13, 75, 18, 4, true, "Vie&w", "btnView");

            this.dtpDateupto = new ZenroLor.BrironexDateTimePicker(608, 16, 123, 20, "dtpDateupto", 3, true);
            this.lblDateUpto = new ZenroLor.BrironexLabel(this.components, 529, 18, 69, 16, "Date Upto", "lblDateUpto");

            this.cboLocation = new Dravevo.Custom_Controls.cboLocation(383, 15, 121, 23, "", 2, true);
            this.lblLocation = new ZenroLor.BrironexLabel(this.components, 313, 18, 59, 16, "Location", "lblLocation");

            if (PartyFlag == 'C')
            {
                this.cboParty = new Dravevo.Custom_Controls.cboCustomer(80, 15, 201, 23, "", 1, true);
                this.lblParty = new ZenroLor.BrironexLabel(this.components, 7, 18, 65, 16, "Customer", "lblCustomer");
            }
            else
            {
                this.cboParty = new Dravevo.Custom_Controls.cboVendor(80, 15, 201, 23, "", 1, true);
                this.lblParty = new ZenroLor.BrironexLabel(this.components, 7, 18, 65, 16, "Vendor", "lblCustomer");
            }

            this.gbEntry = new ZenroLor.BrironexGroupBox(this.components, 3, 3, 919, 37, "", "gbEntry", 1, true);
            this.gbEntry.Controls.Add(this.btnView);
            this.gbEntry.Controls.Add(this.dtpDateupto);
            this.gbEntry.Controls.Add(this.lblDateUpto);
            this.gbEntry.Controls.Add(this.cboLocation);
            this.gbEntry.Controls.Add(this.lblLocation);
            this.gbEntry.Controls.Add(this.cboParty);
            this.gbEntry.Controls.Add(this.lblParty);
            this.gbEntry.TabStop = false;

            this.gbBase.Controls.Add(this.gbEntry);
            this.gbBase.Controls.Add(this.dgClearSales);

            this.gbBase.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbBase.Location = new System.Drawing.Point(0, 173);
            this.gbBase.Size = new System.Drawing.Size(925, 332);

            this.Load += new System.EventHandler(this.frmClearSales_Load);
            this.dgClearSales.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(this.dgClearSales_BeforeColumnEdit);
            this.dgClearSales.BeforeColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColUpdate(this.dgClearSales_BeforeColumnUpdate);
            this.dgClearSales.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgClearSales_AfterColumnUpdate);
            this.dgClearSales.HeadClick += new C1.Win.C1TrueDBGrid.ColEventHandler(this.dgClearSales_HeadClick);
            this.dgClearSales.SetFooter += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerSetFooter(this.dgClearSales_SetFooter);
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAdjustPendingBills_KeyDown);
            this.Shown += new System.EventHandler(this.frmAdjustPendingBills_Shown);
        }
		
		public override bool BaseSave(bool FromDraft,bool SetNewForm,bool ShowSchedule)
		{
			return  SaveMethod();
		}
		public override void SaveLayout(System.Windows.Forms.Control.ControlCollection conCollection)
		{
			SaveFormLayout(conCollection);
		}
        public override void SetGridLayout(BrironexTrueDbGridNew dg)
        {
            GridLayout();
        }
        public override void BaseUndo()
        {
            ViewData();
        }
        public override void BaseNew()
        {
            ClearScreen();
        }

        private void frmClearSales_Load(object sender, System.EventArgs e)
		{
            rtabView.Visible = false;
            rtabHistory.Visible = false;
            rtabOptions.Visible = false;
            rtabReview.Visible = false;
            rtabRefrences.Visible = false;
            rtabReports.Visible = false;
            rtabMasterData.Visible = false;

            rbtnLock.Visible = false;
            rbtnPrint.Visible = false;
            rbtnDraft.Visible = false;
            rbtnDelete.Visible = false;
            rbtnCancel.Visible = false;
            dsPendingBills = objwsClearSales.wsGetPendingBills(GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue), GeneralClass.SwilConvert.ToDateTime(dtpDateupto.Value), 'C', GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue));
            UIGeneral.LoadLayout(dgClearSales, this.Name);
            dgClearSales.SetBinding(dsPendingBills, dsPendingBills.PendingBills.TableName, true);
            dgClearSales.AllowAddNew = false;
            dgClearSales.AllowDelete = false;
            dgClearSales.AllowUpdate = true;
		}
        private void frmAdjustPendingBills_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Alt && !e.Shift && !e.Control && e.KeyCode == Keys.G)
            {
                GridLayout();
            }
            else if (e.Alt && !e.Shift && !e.Control && e.KeyCode == Keys.N)
            {
                ClearScreen();
            }
            else if (e.Alt && !e.Shift && !e.Control && e.KeyCode == Keys.L)
            {
                SaveFormLayout(this.Controls);
            }
            else if (e.Alt && !e.Shift && !e.Control && e.KeyCode == Keys.A)
            {
                ViewData();
            }
            else if (e.Alt && !e.Shift && !e.Control && e.KeyCode == Keys.S)
            {
                SaveMethod();
            }
        }
        private void frmAdjustPendingBills_Shown(object sender, System.EventArgs e)
        {
            cboParty.Focus();
        }
        private void dgClearSales_BeforeColumnEdit(object sender, C1.Win.C1TrueDBGrid.BeforeColEditEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "Cleared" || e.Column.DataColumn.DataField == "Remarks" || e.Column.DataColumn.DataField == "ActDueAmt")
            {
                if (e.Column.DataColumn.DataField == "ActDueAmt")
                {
                    if(GeneralClass.SwilConvert.ToBoolean(dsPendingBills.PendingBills[dgClearSales.Row]["Cleared"]))
                        e.Cancel=true;
                }
            }
            else
                e.Cancel = true;
        }
        private void dgClearSales_BeforeColumnUpdate(object sender, C1.Win.C1TrueDBGrid.BeforeColUpdateEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "ActDueAmt")
            {
                VelveMex.DataSets.drPendingBills drSales = dsPendingBills.PendingBills[dgClearSales.Row];
                if (GeneralClass.SwilConvert.ToDecimal(drSales["ActDueAmt"]) > drSales.DueAmt)
                {
                    GlobalError.Show("DueLessRece", "Due Amount", MessageBoxButtons.OK);
                    e.Cancel = true;
                }
            }
        }
        private void dgClearSales_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "Cleared")
            {
                if (GeneralClass.SwilConvert.ToBoolean(e.Column.DataColumn.Value))
                {
                    dsPendingBills.PendingBills[dgClearSales.Row].ReceivedAmt = dsPendingBills.PendingBills[dgClearSales.Row].DueAmt;
                    dsPendingBills.PendingBills[dgClearSales.Row]["ActDueAmt"] = 0;

                }
                else
                {
                    dsPendingBills.PendingBills[dgClearSales.Row].ReceivedAmt = 0;
                    dsPendingBills.PendingBills[dgClearSales.Row]["ActDueAmt"] = dsPendingBills.PendingBills[dgClearSales.Row].DueAmt;
                }
                dsPendingBills.AcceptChanges();
            }
            else if (e.Column.DataColumn.DataField == "ActDueAmt")
            {
                dsPendingBills.PendingBills[dgClearSales.Row]["ReceivedAmt"] = dsPendingBills.PendingBills[dgClearSales.Row].DueAmt - GeneralClass.SwilConvert.ToDecimal(dsPendingBills.PendingBills[dgClearSales.Row]["ActDueAmt"]);
                dsPendingBills.AcceptChanges();
            }
        }
        private void dgClearSales_HeadClick(object sender, C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            if (e.Column.DataColumn.DataField == "Cleared")
            {
                if (dsPendingBills.PendingBills.Count > 0)
                {
                    bool Flag = !GeneralClass.SwilConvert.ToBoolean(dsPendingBills.PendingBills[0]["Cleared"]);
                    foreach (VelveMex.DataSets.drPendingBills drowPendingBills in dsPendingBills.PendingBills.Rows)
                    {
                        drowPendingBills["Cleared"] = Flag;
                        if (GeneralClass.SwilConvert.ToBoolean(drowPendingBills["Cleared"]))
                        {
                            drowPendingBills.ReceivedAmt = drowPendingBills.DueAmt;
                            drowPendingBills["ActDueAmt"] = 0;
                        }
                        else
                        {
                            drowPendingBills.ReceivedAmt =0;
                            drowPendingBills["ActDueAmt"] = drowPendingBills.DueAmt;
                        }
                    }
                }
            }
        }
        private void dgClearSales_SetFooter()
        {
            if (dsPendingBills != null)
            {
                decimal dueAmt = 0, actDueamt = 0, recdAmt = 0;
                foreach (VelveMex.DataSets.drPendingBills drowPendingBills in dsPendingBills.PendingBills.Rows)
                {
                    dueAmt += GeneralClass.SwilConvert.ToInt32(drowPendingBills["CrDrFlag"]) * drowPendingBills.DueAmt;
                    actDueamt += GeneralClass.SwilConvert.ToInt32(drowPendingBills["CrDrFlag"]) * GeneralClass.SwilConvert.ToDecimal(drowPendingBills["ActDueamt"]);
                    recdAmt += GeneralClass.SwilConvert.ToDecimal(drowPendingBills["CrDrAmt"]);
                }

                dgClearSales.Columns["DueAmt"].FooterText = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.Round(dueAmt));
                dgClearSales.Columns["ActDueAmt"].FooterText = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.Round(actDueamt));
                dgClearSales.Columns["ReceivedAmt"].FooterText = GeneralClass.SwilConvert.ToString(GeneralClass.SwilConvert.Round(recdAmt));
            }
        }
        private void btnView_Click(object sender, System.EventArgs e)
        {
            ViewData();
        }
		
		private void ViewData()
		{
            dsPendingBills = objwsClearSales.wsGetPendingBills(GeneralClass.SwilConvert.ToInt64(cboParty.SelectedValue), GeneralClass.SwilConvert.ToDateTime(dtpDateupto.Value), PartyFlag, GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue));
            dgClearSales.SetBinding(dsPendingBills, dsPendingBills.PendingBills.TableName, true);
        }
        private void ClearScreen()
        {
            cboParty.SelectedValue = string.Empty;
            cboLocation.SelectedValue = string.Empty;
            dsPendingBills.Clear();
        }
        private void GridLayout()
        {
            UIGeneral.SetGridLayout(dgClearSales, this, this.Name, false, false, false);
        }
        private bool SaveMethod()
        {
            if (dsPendingBills != null)
            {
                objwsClearSales.wsCreateJVforPendingBills(dsPendingBills, GeneralClass.SwilConvert.ToDateTime(dtpDateupto.Value), GeneralClass.SwilConvert.ToInt64(cboLocation.SelectedValue));
                dsPendingBills.Clear();
            }
            return base.BaseSave(false, true, false);
        }
        private void SaveFormLayout(System.Windows.Forms.Control.ControlCollection conCollection)
        {
            UIGeneral.SaveGridColProperties(this.Controls);
            SetFormPosition(); //save form poistion and width
            SwilMessageBox swilMsgBox = new SwilMessageBox();
            swilMsgBox.Show(GlobalError.GetMessage("LaySave"), "Save Layout", true);
            base.SaveLayout(conCollection);
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            slBase.SetAutoResize(this, true);
            this.SuspendLayout();
            // 
            // frmAdjustPendingBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "frmAdjustPendingBills";
            this.Text = "Adjust Pending Bills";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
	}
}
