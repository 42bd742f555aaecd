using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Dravevo.Base;
using ZenroLor;
using VelveMex.DataSets;


using C1.Win.C1TrueDBGrid;
using C1.Win.C1List;

namespace Dravevo.CommonUI
{
    /// <summary>
    ///Gets the country
    /// </summary>
    public class frmCountryMaster : Dravevo.Base.frmBaseFormView
    {

        #region Public Variables

        dsCountry dsCountryList;

        dsCountry dsCountry;

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public frmCountryMaster()
        {
            InitializeComponent();
            this.Tag = SystemClass.General.Master.Country;
            CreateControls();
        }

        /// <summary>
        /// Constructor
        /// with tag
        /// </summary>
        /// <param name="Tag">frmForm Tag</param>
        public frmCountryMaster(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            FormInfo = "Dravevo.CommonUI.CountryMaster";
            CreateControls();
        }
        #endregion

        #region Functions


        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsCountry();
            dsBaseList = dsCountryList = ((wsTrekkerWinServices.wsCountry)objwsBase).dsCountryList;
            dsBase = dsCountry = ((wsTrekkerWinServices.wsCountry)objwsBase).dsCountry;
            UniqueColumn = ((wsTrekkerWinServices.wsCountry)objwsBase).UniqueColumn;
        }

        #endregion

        #region Dispose
        /// <summary>
        /// 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        ///Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCountryMaster));
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.ExtendRightColumn = false;
            this.dgName.FetchRowStyles = false;
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75D;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(505, 281);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // gbBase
            // 
            this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(511, 302);
            // 
            // frmCountryMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(511, 650);
            this.Name = "frmCountryMaster";
            this.Text = "Country Master";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
