/*
 * Edits HSN records in a grid backed by the wsHsn web service; each row's GSTCode cell is picked
 * from a hidden GST code dropdown. CreateControls points the base form's list and detail datasets
 * and unique column at the service's own objects. SetFormLoad then binds the dropdown to the
 * GSTCode column. After a GSTCode edit, the grid handler copies the chosen dropdown row's PKID
 * into the row's FKGSTID.
 */
namespace Dravevo.Inventory 
{
    public class frmHSNMaster : Dravevo.Base.frmBaseFormView
    {
        #region Variables
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Starts hidden (Visible is false); the user reaches it only through the grid's GSTCode
        /// column once FillTaxDropDown binds it.
        /// </summary>
        private Dravevo.Custom_Controls.ddTaxCode ddGSTCode;
        /// <summary>
        /// Both dataset fields are null until CreateControls runs, and afterwards they are the same
        /// objects as dsBaseList and dsBase.
        /// </summary>
        VelveMex.DataSets.dsHSN dsTaxList;
        VelveMex.DataSets.dsHSN dsTax;
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The dropdown's resource keys and Name use "ddTaxCode", not the field name, so renaming
        /// either side breaks the image and PropBag lookups.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHSNMaster));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            this.ddGSTCode = new Dravevo.Custom_Controls.ddTaxCode();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddGSTCode)).BeginInit();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.AllowAddNew = false;
            this.dgName.AllowDelete = false;
            this.dgName.AllowUpdate = false;
            this.dgName.ExtendRightColumn = false;
            this.dgName.FetchRowStyles = false;
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75D;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(503, 283);
            this.dgName.TabIndex = 3;
            this.dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(this.dgName_AfterColumnUpdate);
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Controls.Add(this.ddGSTCode);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(509, 304);
            this.gbBase.Controls.SetChildIndex(this.ddGSTCode, 0);
            this.gbBase.Controls.SetChildIndex(this.dgName, 0);
            // 
            // ddGSTCode
            // 
            this.ddGSTCode.AllowColMove = true;
            this.ddGSTCode.AllowColSelect = true;
            this.ddGSTCode.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddGSTCode.AlternatingRows = false;
            this.ddGSTCode.CaptionHeight = 17;
            this.ddGSTCode.CaptionStyle = style1;
            this.ddGSTCode.ColumnCaptionHeight = 17;
            this.ddGSTCode.ColumnFooterHeight = 17;
            this.ddGSTCode.EvenRowStyle = style2;
            this.ddGSTCode.FetchRowStyles = false;
            this.ddGSTCode.FooterStyle = style3;
            this.ddGSTCode.HeadingStyle = style4;
            this.ddGSTCode.HighLightRowStyle = style5;
            this.ddGSTCode.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTaxCode.Images"))));
            this.ddGSTCode.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTaxCode.Images1"))));
            this.ddGSTCode.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTaxCode.Images2"))));
            this.ddGSTCode.Images.Add(((System.Drawing.Image)(resources.GetObject("ddTaxCode.Images3"))));
            this.ddGSTCode.LimitToList = true;
            this.ddGSTCode.Location = new System.Drawing.Point(348, 166);
            this.ddGSTCode.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddGSTCode.Name = "ddTaxCode";
            this.ddGSTCode.OddRowStyle = style6;
            this.ddGSTCode.RecordSelectorStyle = style7;
            this.ddGSTCode.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddGSTCode.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddGSTCode.RowHeight = 15;
            this.ddGSTCode.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddGSTCode.ScrollTips = false;
            this.ddGSTCode.Size = new System.Drawing.Size(244, 150);
            this.ddGSTCode.Style = style8;
            this.ddGSTCode.TabIndex = 4;
            this.ddGSTCode.TabStop = false;
            this.ddGSTCode.Text = "swilDropDown1";
            this.ddGSTCode.ValueTranslate = true;
            this.ddGSTCode.Visible = false;
            this.ddGSTCode.PropBag = resources.GetString("ddTaxCode.PropBag");
            // 
            // frmHSNMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(750, 650);
            this.Name = "frmHsnMaster";
            this.Tag = "107";
            this.Text = "HSN Master";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddGSTCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Constructor
        public frmHSNMaster()
        {
            InitializeComponent();
            // The parameterless constructor sets FormInfo nowhere, unlike the Tag overload.
            Tag = SystemClass.General.Master.eHSNMaster;
            CreateControls();
        }
        public frmHSNMaster(object Tag)
        {
            InitializeComponent();
            // The designer sets Tag to "107"; both constructors overwrite it after
            // InitializeComponent.
            this.Tag = Tag;
            FormInfo = "Dravevo.Inventory.HSNMaster";
            CreateControls();
        }

        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsHsn();
            // The base class and this form share the same dataset objects, so changes made through
            // either name reach the web service's list and detail sets.
            dsBaseList = dsTaxList = ((wsTrekkerWinServices.wsHsn)objwsBase).dsHSNList;
            dsBase = dsTax = ((wsTrekkerWinServices.wsHsn)objwsBase).dsHSN;
            UniqueColumn = ((wsTrekkerWinServices.wsHsn)objwsBase).UniqueColumn;
        }
        #endregion

        #region Events
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // Runs after base.SetFormLoad so the grid is already set up before the GSTCode column
            // is bound to the dropdown.
            FillTaxDropDown();
        }
        #endregion

        #region Functions

        //---FORM LOAD---
        private void FillTaxDropDown()
        {
            // Attaches ddGSTCode to the grid's GSTCode column, so cell edits there open this
            // dropdown.
            dgName.SetDropDown(ddGSTCode, "GSTCode");
            ddGSTCode.SetDropDown();
        }

        #endregion        

        #region Other Events

        /// <summary>
        /// Event to Set Foreign key of GST
        /// </summary>
        private void dgName_AfterColumnUpdate(C1.Win.C1TrueDBGrid.ColEventArgs e)
        {
            // The row is taken from the grid's current position before the column is checked, so
            // it is resolved on every column update, not only for GSTCode.
            VelveMex.DataSets.drHSN drTax = (VelveMex.DataSets.drHSN)((System.Data.DataRowView)dgName[dgName.Row]).Row;
            // Edits to other columns leave FKGSTID unchanged.
            if (e.Column.DataColumn.DataField == "GSTCode")
            {
                // The dropdown's current row is read as the chosen GST entry, so this relies on
                // ddGSTCode.Row still pointing at the picked item when the column update fires.
                // Its PKID becomes the row's foreign key.
                drTax.FKGSTID = GeneralClass.SwilConvert.ToInt64(((System.Data.DataSet)ddGSTCode.DataSource).Tables[0].Rows[ddGSTCode.Row]["PKID"]);
            }
        }
        #endregion

    }
}
