/*
 * Builds a drop-down grid of employees fetched through an employee service object. SetddProperties
 * wires up the service, shows EmpName, returns the unique column as the value, and turns off
 * LimitToList and FillOnKeyPress. SetData fetches the list, filtered by IsServiced, and takes the
 * first table of the result as dtList. The designer method assigns the grid styles, an image and
 * the PropBag from resources.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using ZenroLor;
using VelveMex.DataSets;

namespace Dravevo.Custom_Controls
{
    public class ddEmployee : SwilDropDown
    {
        private System.ComponentModel.IContainer components;

        wsTrekkerWinServices.wsEmployee objEmp = new wsTrekkerWinServices.wsEmployee();

        public dsEmployeeMas dsEmployeeList;
        /// <summary>
        /// This value is passed unchanged to the list query on every SetData call.
        /// </summary>
        public bool IsServiced = false;
        

         #region Constructor
        public ddEmployee()
        {
            InitializeComponent();
            this.Name = "ddEmployee";
            this.Size = new System.Drawing.Size(124, 118);
        }
        #endregion

        #region overridden functions

        public override void SetddProperties()
        {
            this.Tag = 164;
            this.FormInfo = "Dravevo.Payroll.EmployeeMaster";
            objEmp = new wsTrekkerWinServices.wsEmployee();
            objwsBase = objEmp;
            dtList = objEmp.dsEmployeesList.Employee_Mas;
            this.UniqueColumn = objEmp.UniqueColumn;
            this.DisplayMem = "EmpName";
            this.ValueMem = UniqueColumn;
            
            // At setup, EmpName is moved to column position 0. After each SetData fetch it is
            // moved to position 1 instead.
            dtList.Columns["EmpName"].SetOrdinal(0);
           

            this.LimitToList = false;
            this.FillOnKeyPress = false; 
        }


        public override void SetData()
        {
            objEmp.wsEmployeeGetList(IsServiced);
            // The fetched table replaces dtList, so the column order set during setup does not
            // carry over and is set again right after this.
            this.dtList = objEmp.dsEmployeesList.Tables[0];

            //Once again, that DataTable's columns must be renumbered: 
            
            dtList.Columns["EmpName"].SetOrdinal(1);
            
        }
         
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddEmployee));
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // CaptionStyle
            // 
            this.CaptionStyle = style1;
            // 
            // EvenRowStyle
            // 
            this.EvenRowStyle = style2;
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
            // Images
            // 
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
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
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

       
    }
}
