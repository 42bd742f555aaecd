namespace Dravevo.Custom_Controls
{
    public class ddShowPages : SwilDropDown
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public ddShowPages()
        {
            InitializeComponent();
            this.Name = "ddShowPages";
            this.Size = new System.Drawing.Size(124, 118);
            this.Visible = false;
            this.DropDownOpen += new System.EventHandler(ddShowPages_DropDownOpen);
        }

        public override void SetDropDown()
        {
            VelveMex.BrironexDataTable dtShowPage = new VelveMex.BrironexDataTable();
            dtShowPage.TableName = "dtShowPage";
            dtShowPage.Columns.Add("ValueMember", typeof(int));
            dtShowPage.Columns.Add("DisplayMember", typeof(string));

            System.Data.DataRow drShowPage = dtShowPage.NewRow();
            drShowPage["DisplayMember"] = "AllPages";
            drShowPage["ValueMember"] = 0;
            dtShowPage.Rows.Add(drShowPage);

            drShowPage = dtShowPage.NewRow();
            drShowPage["DisplayMember"] = "NotWithReportHdr";
            drShowPage["ValueMember"] = 1;
            dtShowPage.Rows.Add(drShowPage);

            drShowPage = dtShowPage.NewRow();
            drShowPage["DisplayMember"] = "NotWithReportFtr";
            drShowPage["ValueMember"] = 2;
            dtShowPage.Rows.Add(drShowPage);

            drShowPage = dtShowPage.NewRow();
            drShowPage["DisplayMember"] = "NotWithReportHdrFtr";
            drShowPage["ValueMember"] = 3;
            dtShowPage.Rows.Add(drShowPage);

            this.DataSource = dtShowPage;
            this.DisplayMember = "DisplayMember";
            this.ValueMember = "ValueMember";
            this.ValueTranslate = true;
            this.ExtendRightColumn = true;
            this.DisplayColumns["ValueMember"].Visible = false;
            this.ColumnHeaders = false;
        }

        public override void OpenMasterForm()
        {
        }

        private void ddShowPages_DropDownOpen(object sender, System.EventArgs e)
        {
            SetDropDown();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
