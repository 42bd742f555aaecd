/*
 * Sets up a color drop-down grid that lists color master records from the color web service. The
 * designer setup hides column headers and stretches the last column. SetddProperties then points
 * the base drop-down at wsColorMaster, its Color_Mas table and its unique column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Dravevo.Custom_Controls;

namespace Dravevo.Custom_Controls
{
    public class ddColor : SwilDropDown
    {
        private System.ComponentModel.IContainer components;
        #region Webservices Objects
        private wsTrekkerWinServices.wsColorMaster objWsColor;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddColor));
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // CaptionStyle
            // 
            this.CaptionStyle = style1;
            // 
            // ColumnHeaders
            // 
            this.ColumnHeaders = false;
            // 
            // EvenRowStyle
            // 
            this.EvenRowStyle = style2;
            // 
            // ExtendRightColumn
            // 
            this.ExtendRightColumn = true;
            // 
            // FooterStyle
            // 
            this.FooterStyle = style3;
            // 
            // HeadingStyle
            // 
            this.HeadingStyle = style4;
            // 
            // HighLightRowStyle
            // 
            this.HighLightRowStyle = style5;
            // 
            // OddRowStyle
            // 
            this.OddRowStyle = style6;
            // 
            // RecordSelectorStyle
            // 
            this.RecordSelectorStyle = style7;
            // 
            // RowDivider
            // 
            this.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            // 
            // Style
            // 
            this.Style = style8;
            // 
            // this
            // 
            this.Text = "5";
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion designer code
        public ddColor()
        {
            InitializeComponent();
            this.Name = "ddColor";
            this.Size = new System.Drawing.Size(124, 118);
        }
        public ddColor(int width, int height, string Name, bool IsVisible)          
        {
            // The designer setup runs before SetProperties applies the given size, name and
            // visibility.
            this.InitializeComponent();
            this.SetProperties(width, height, Name, IsVisible);
        }
        public override void SetddProperties()
        {
            //Set the object variables first
            Tag = 125;
            FormInfo = "Dravevo.CommonUI.ColorMaster";
            objWsColor = new wsTrekkerWinServices.wsColorMaster();
            objwsBase = objWsColor;
            dtList = objWsColor.dsColorList.Color_Mas;
            UniqueColumn = ((wsTrekkerWinServices.wsMaster)objWsColor).UniqueColumn;
            // The same unique column is both shown and used as the value, so the selected value
            // equals the displayed text.
            DisplayMem = UniqueColumn;
            ValueMem = UniqueColumn;
            FillOnKeyPress = false;
        }
    }
}
