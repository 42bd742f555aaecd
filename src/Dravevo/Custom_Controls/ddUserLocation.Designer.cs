using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using SystemClass;
using ZenroLor;

namespace Dravevo.Custom_Controls 
{
    public class ddUserLocation : ZenroLor.BrironexDropDown
    {
        private System.ComponentModel.IContainer components;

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddUserLocation));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // ddUserLocation
            // 
            this.ColumnHeaders = false;
            this.ExtendRightColumn = true;
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.DropDownOpen += new System.EventHandler(this.ddUserLocation_DropDownOpen);
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public ddUserLocation()
        {
            InitializeComponent();
        }
        
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        private void ddUserLocation_DropDownOpen(object sender, System.EventArgs e)
        {
        }


        public override void SetDropDown()
        {
            try
            {
                //To avoid Error Message: "Cannot change DataSource and/or DataMember when dropdown list is dropped down..."
                this.DataSource = null;
                {
                    DataSet tmpDs = new DataSet();
                    tmpDs = SystemClass.General.gbldsUserLocation.Copy();
                    this.DataSource = tmpDs.Tables[0];
                    this.DataMember = tmpDs.Tables[0].TableName;

                    this.DisplayMember = "StockLocation";
                    this.ValueMember = "FKLocationID";

                    this.DisplayColumns["FKUserID"].Visible = false;
                    this.DisplayColumns["FKLocationID"].Visible = false;

                    UIGeneral.SetColumnSequence(this);
                }
            }
            catch (Exception ex)
            {
                SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "ddUserLocation_SetDropDwn()");
            }
        }
    }
}
