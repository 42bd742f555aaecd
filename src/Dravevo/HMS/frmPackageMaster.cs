/*
 * Adds an "Available In" group with IPD, OPD and Non OPD check boxes to the inherited virtual-item
 * form and stores the ticks as text in the inherited Remarks string. Before saving, SetRemark
 * turns the ticks into that text. On reading a record and again when the form is shown, GetRemark
 * ticks the boxes back from the text. The boxes carry no other saved state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GeneralClass;
using ZenroLor;
using wsTrekkerWinServices;
using SystemClass;
using wsTrekkerWinServices.Reports;
using Dravevo.Inventory;

namespace Dravevo.HMS
{
    public partial class frmPackageMaster : frmVirtualItemMaster
    {
        private wsProductMaster objwsProduct = new wsTrekkerWinServices.wsProductMaster();
        private wsProdCategoryServices objWsProdCatg = new wsTrekkerWinServices.wsProdCategoryServices();
        private wsVirtualItemMaster objVirtualProduct = new wsVirtualItemMaster();
        private ZenroLor.BrironexGroupBox gbAvailIn;
        private ZenroLor.BrironexCheckBox chkNonOPD;
        private ZenroLor.BrironexCheckBox chkOPD;
        private ZenroLor.BrironexCheckBox chkIPD;
        /// <summary>
        /// Created in InitializeComponent and disposed in Dispose; each control built in
        /// CreateNewControls is handed this container.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public frmPackageMaster(object Tag, long nUID)
        {
            // Must run before CreateNewControls, because that method passes this.components to
            // every new control's constructor.
            InitializeComponent();
            this.Name = "frmPackageMaster";
            this.Tag = Tag;
            this.Tag = Tag;
            this.nUID = nUID;
            CreateNewControls();            
        }
        public void CreateNewControls()
        {
            lblVirtualItem.Text = "Package";

            // The grid starts at y 228 and is 10 pixels shorter, leaving room for the group box at
            // y 183 with height 40, which ends at y 223.
            dgVirtualItmDtl.Location = new System.Drawing.Point(6, 228);
            dgVirtualItmDtl.Height = dgVirtualItmDtl.Height - 10;

            gbAvailIn = new ZenroLor.BrironexGroupBox(this.components, 15, 183, 409, 40, "Available In", "gbAvailIn", 2, true);

            this.chkNonOPD = new ZenroLor.BrironexCheckBox(this.components, 282, 20, 84, 20, "chkNonOPD", "Non OPD", 3, true);
            this.chkOPD = new ZenroLor.BrironexCheckBox(this.components, 165, 20, 56, 20, "chkOPD", "OPD", 2, true);
            this.chkIPD = new ZenroLor.BrironexCheckBox(this.components, 43, 19, 49, 20, "chkIPD", "IPD", 1, true);

            this.gbBase.Controls.Add(this.gbAvailIn);
            this.gbAvailIn.Controls.Add(this.chkNonOPD);
            this.gbAvailIn.Controls.Add(this.chkOPD);
            this.gbAvailIn.Controls.Add(this.chkIPD);
        }

        public override void ReadData(General.FormMode nMode)
        {
            try
            {
                base.ReadData(nMode);

                if (nMode == General.FormMode.Add)
                {
                    chkIPD.Checked = false;
                    chkOPD.Checked = false;
                    chkNonOPD.Checked = false;
                }
                else
                {
                    // The boxes are cleared after the record is loaded because GetRemark only ever
                    // sets them to true, so ticks left from an earlier record would otherwise stay
                    // on.
                    FillDataInControls();
                    chkIPD.Checked = false;
                    chkOPD.Checked = false;
                    chkNonOPD.Checked = false;
                    // SetForm reads the remarks only after ReadData, so they are read here first.
                    ReadRemarks();
                    GetRemark();
                }

            }
            catch (Exception e)
            {
                GlobalError.ErrorHandling("Exception", e, true, e.Message, "frmPackageMaster_ReadData");
            }
        }
        public override void FillDataTable()
        {
            // Builds Remarks from the boxes first, so it already holds the new text when the base
            // method runs.
            SetRemark();
            base.FillDataTable();
        }

        private void frmPackageMaster_Shown(object sender, EventArgs e)
        {
            // Ticks the boxes again from Remarks when the form first appears.
            GetRemark();
        }

        private void SetRemark()
        {
            Remarks = "";
            Remarks = chkOPD.Checked ? "Available In : OPD" : Remarks;
            // The nested conditional adds ", IPD " if text already exists, otherwise it starts the
            // text; with OPD and IPD ticked the result is "Available In : OPD, IPD ".
            Remarks = chkIPD.Checked ? Remarks != "" ? Remarks + ", IPD " : "Available In : IPD " : Remarks;
            Remarks = chkNonOPD.Checked ? Remarks != "" ? Remarks + ", Non OPD" : "Available In : Non OPD " : Remarks;
        }
        private void GetRemark()
        {
            // A match on "IPD" cannot come from "Non OPD", so a plain substring check is enough
            // here.
            if (Remarks.Contains("IPD"))
            {
                chkIPD.Checked = true;
            }
            // The full phrase is matched because a bare "OPD" would also match "Non OPD"; this
            // works only when OPD comes first, as SetRemark always writes it.
            if (Remarks.Contains("Available In : OPD"))
            {
                chkOPD.Checked = true;
            }
            if (Remarks.Contains("Non OPD"))
            {
                chkNonOPD.Checked = true;
            }

        }
    }
}
