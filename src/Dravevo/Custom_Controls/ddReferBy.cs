/*
 * Refer-by drop-down backed by a wsReferBy service. The constructors size and name it through the
 * base SetProperties, and SetddProperties wires the service, its table and the unique column.
 * SetData asks the service for the list filtered by ExcludeHide and ReferByFor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using SystemClass ;
using C1.Win.C1TrueDBGrid;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    public class ddReferBy : SwilDropDown
    {
        private System.ComponentModel.IContainer components;
        public bool ExcludeHide = true;

        private wsReferBy objReferby;
        public string ReferByFor = "";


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
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddReferBy));
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _DropDown
            // 
            this.CaptionStyle = style1;
            this.EvenRowStyle = style2;
            this.ExtendRightColumn = true;
            this.FooterStyle = style3;
            this.HeadingStyle = style4;
            this.HighLightRowStyle = style5;
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.OddRowStyle = style6;
            this.RecordSelectorStyle = style7;
            this.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.Style = style8;
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        public ddReferBy()
        {
            InitializeComponent();
            // The defaults are 169 by 100, named ddReferBy and not visible.
            base.SetProperties(169, 100, "ddReferBy", false);

        }
        public ddReferBy(int width, int height, string Name, bool IsVisible)
        {
            InitializeComponent();
            base.SetProperties(width, height, Name, IsVisible);

        }
        public ddReferBy(int width, int height, string Name, bool IsVisible, object Tag)
        {
            InitializeComponent();
            base.SetProperties(width , height , Name , IsVisible);
            // The caller's Tag is applied after SetProperties. SetddProperties assigns 214 to Tag,
            // which replaces it whenever that method runs later.
            this.Tag = Tag;

        }
        public override void SetddProperties()
        {
            this.Tag = 214;
            this.FormInfo  = "Dravevo.CommonUI.frmReferByMaster";
            this.objReferby  = new wsTrekkerWinServices.wsReferBy();
            this.objwsBase = this.objReferby;
            this.dtList  = objReferby.dsRefferByList.Transaction;
            this.UniqueColumn = objReferby.UniqueColumn;
            DisplayMem  = UniqueColumn;
            ValueMem = UniqueColumn;
            this.FillOnKeyPress = false;
            
        }

        /// <summary>
        /// RecordCount is updated the same way as in the paged lists, but the service call receives
        /// only ExcludeHide and ReferByFor. dtList keeps the table bound in SetddProperties.
        /// </summary>
        public override void SetData()
        {
            if (ResetRecordCount)
            {
                RecordCount = this.Count;
            }
            else
            {
                RecordCount += Count;
            }

            objReferby.wsGetAllReferBy(ExcludeHide, ReferByFor);
        }


    }
}
