/*
 * Shows and edits user-account rows in a grid whose data comes from a service proxy. The proxy's
 * list and edit datasets become the base form's working datasets. The constructor sets up the
 * designer controls, then CreateControls hooks the grid's edit events and adds the code-built
 * dropdowns. Later, SetFormLoad binds each dropdown to its grid column by field name. While a user
 * edits, BeforeColumnEdit locks some cells on saved rows, and AfterColumnUpdate writes ids, codes
 * and an encrypted password back into the typed row. Employee and guest links share FKEmpID, so
 * both handlers treat those two columns and Type together.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Text;
using SystemClass;
using Dravevo.Base;
using GeneralClass;
using C1.Win.C1TrueDBGrid;
using System.ComponentModel;

using ZenroLor;


using VelveMex.DataSets; 
namespace Dravevo.CommonUI
{
    /// <summary>
    /// A grid-based master for user accounts. Dropdown selections in dgName are copied into the key
    /// and code fields of drEmpUserMas rows.
    /// </summary>
    public class UserMaster : frmBaseFormView
    {
        private dsEmployeeUserMas dsEmpUserList;
        private dsEmployeeUserMas dsEmpUser;
        private Dravevo.Custom_Controls.ddUserType ddUserType;
        private Dravevo.Custom_Controls.ddUserStatus ddUserStatus;
        private Dravevo.Custom_Controls.ddBranch ddBranch;
        private System.ComponentModel.IContainer components;
        private Dravevo.Custom_Controls.ddRole ddRole;
        private Dravevo.Custom_Controls.ddEmployee ddEmployee;
        private ZenroLor.BrironexDateTimePicker dtpLockDate;
        private ZenroLor.BrironexDateTimePicker dtpExpiryDate;
        private Dravevo.Custom_Controls.ddGuestUser ddGuestUser;

        /// <summary>
        /// Tag is set before CreateControls runs, and FormInfo is assigned after it.
        /// </summary>
        public UserMaster()
        {
            InitializeComponent();
            this.Tag = General.Master.UserMaster;
            CreateControls();
            FormInfo = "Dravevo.CommonUI.frmUserMaster";
        }

        /// <summary>
        /// Does the same setup as the parameterless constructor.
        /// </summary>
        public UserMaster(Object Tag)
        {
            InitializeComponent();
            this.Tag = General.Master.UserMaster;
            CreateControls();
            FormInfo = "Dravevo.CommonUI.frmUserMaster";
        }

        public override void CreateControls()
        {

            // The proxy must exist first, because the next lines read its datasets and
            // UniqueColumn.
            objwsBase = new wsTrekkerWinServices.wsUserMaster();
            
            // The base form works through dsBaseList and dsBase, so both must point at the service
            // proxy's datasets.
            dsBaseList = dsEmpUserList =((wsTrekkerWinServices.wsUserMaster)objwsBase).dsEmpUserList;

       
            dsBase = dsEmpUser = ((wsTrekkerWinServices.wsUserMaster)objwsBase).dsEmpUser;
            
            UniqueColumn = ((wsTrekkerWinServices.wsUserMaster)objwsBase).UniqueColumn;

            // Both handlers fire for every column and branch on DataField. Because they are
            // attached here, a second CreateControls call would attach them twice.
            dgName.AfterColumnUpdate += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgName_AfterColumnUpdate);
            dgName.BeforeColumnEdit += new ZenroLor.BrironexTrueDbGridNew.MyEventHandlerOnBeforeColEdit(dgName_BeforeColumnEdit);
            // These four dropdowns are built in code. ddRole and ddGuestUser come from
            // InitializeComponent instead. Adding them to gbBase parents them in the same
            // container as the grid.
            ddUserStatus = new Dravevo.Custom_Controls.ddUserStatus();
            ddUserType = new Dravevo.Custom_Controls.ddUserType();
            ddEmployee = new Dravevo.Custom_Controls.ddEmployee();
            ddBranch = new Dravevo.Custom_Controls.ddBranch(); 
            this.gbBase.Controls.Add(ddUserType);
            this.gbBase.Controls.Add(ddUserStatus);
            this.gbBase.Controls.Add(ddEmployee);
            this.gbBase.Controls.Add(ddBranch);
             
        }
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            // Each dropdown is bound to a grid column by field name. The DataField checks in the
            // edit handlers must use the same names to take effect.
            dgName.SetDropDown(ddRole, "RoleName");
            dgName.SetDropDown(ddEmployee, "Employee");
            dgName.SetDropDown(ddUserStatus, "Status");
            dgName.SetDropDown(ddUserType, "TypeDesc");
            dgName.SetDropDown(ddGuestUser, "GuestUser");
            dgName.SetDropDown(ddBranch, "Branch");
            // Each dropdown is filled by its own SetDropDown call after it has been bound to its
            // column.
            ddRole.SetDropDown();
            ddEmployee.SetDropDown();
            ddUserType.SetDropDown();
            ddUserStatus.SetDropDown();
            ddBranch.SetDropDown();

            


        }
        #region  
        /// <summary>
        /// Cancels edits of link, type and password cells on rows that are already saved.
        /// </summary>
        private void dgName_BeforeColumnEdit(object sender, BeforeColEditEventArgs e)
        {
            // Both handlers read and write the typed row behind the grid's current row.
            DataRowView drvMine = (DataRowView)dgName[dgName.Row];
            drEmpUserMas drUser = ((drEmpUserMas)drvMine.Row);

            if (e.Column.DataColumn.DataField == "Employee")
            {
                // A saved row (PKID > 0) that already has an employee link (FKEmpID > 0) keeps
                // that link. The Employee cell is never editable on rows of type 'O'.
                if ((drUser.PKID > 0 & drUser.FKEmpID > 0) || drUser.Type == 'O')
                {
                    e.Cancel = true;
                }
                
            }

            if (e.Column.DataColumn.DataField == "GuestUser")
            {
                // This mirrors the Employee rule, with type 'E' locked out instead. Guest and
                // employee links share FKEmpID, so each column guards the other's rows.
                if ((drUser.PKID > 0 & drUser.FKEmpID > 0) || drUser.Type == 'E')
                {
                    e.Cancel = true;
                }

            }
            if (e.Column.DataColumn.DataField == "TypeDesc")
            {
                // On a saved row, Type can be set only while it is still blank (' ').
                if (drUser.PKID > 0 && drUser.Type != ' ')
                {
                    e.Cancel = true;
                }
            }

            if (e.Column.DataColumn.DataField == "Pwd")
            {
                // A password can be typed on new rows, or on saved rows whose Pwd is still empty.
                if (drUser.PKID > 0 && drUser.Pwd != "")
                {
                    e.Cancel = true;
                } 
            }
            

           
              
        }



        /// <summary>
        /// Runs after a cell is committed and turns the displayed choice into the ids and codes
        /// that are stored.
        /// </summary>
        private void dgName_AfterColumnUpdate(ColEventArgs e)
        {

            // Only the Employee branch fills this.
            DataRow[] drTemp=null;
            DataRowView drvMine = (DataRowView)dgName[dgName.Row];
            drEmpUserMas drUser = ((drEmpUserMas)drvMine.Row);

            if (e.Column.DataColumn.DataField == "Employee")
            {
                string empName = SwilConvert.ToString(e.Column.DataColumn.Value);
                if (SwilConvert.ToString(e.Column.DataColumn.Value) != string.Empty)
                {
                    // Typed text may be either the employee name or the code. Quotes are doubled
                    // so the DataTable.Select filter stays valid, e.g. a'b becomes a''b. The first
                    // match wins.
                    drTemp = ((DataSet)ddEmployee.DataSource).Tables[0].Select("EmpName ='" + empName.Replace("'", "''") + "' OR Code  ='" + empName.Replace("'", "''") + "'");
                    // With no match, the value is neither a known name nor a known code.
                    if (drTemp.Length > 0)
                    {
                        drUser.FKEmpID = SwilConvert.ToInt64(drTemp[0]["PKID"]);
                        // The cell is rewritten with the stored name, so entering a code ends up
                        // showing the name.
                        drUser.Employee = SwilConvert.ToString(drTemp[0]["EmpName"]);
                    }
                    else
                    {
                        // "--New--" is let through with no warning. Employee keeps that text and
                        // FKEmpID keeps its previous value.
                        if (empName != "--New--")
                        {
                            // After the warning, both the cell and the link are cleared, so an
                            // unknown entry never leaves a stale id.
                            GlobalError.Show("NtValEmp", "Warning", MessageBoxButtons.OK);
                            drUser.Employee = "";
                            drUser.FKEmpID = 0;
                            
                            
                        }
                    }
                }
                else
                {
                    // Clearing the cell unlinks the employee.
                    drUser.FKEmpID = 0;
                }
                
            }
            else if (e.Column.DataColumn.DataField == "GuestUser")
            {
                // This branch and the ones after it test the grid column's Value, not
                // e.Column.DataColumn.Value.
                if (SwilConvert.ToString(dgName.Columns["GuestUser"].Value) != "")
                {
                    // The id comes from the dropdown's current row, so it depends on
                    // ddGuestUser.Row still pointing at the chosen entry.
                    drUser.FKEmpID = SwilConvert.ToInt64(((DataSet)ddGuestUser.DataSource).Tables[0].Rows[ddGuestUser.Row]["PKID"]);
                }
                else
                {
                    drUser.FKEmpID = 0;
                }
            }
            else if (e.Column.DataColumn.DataField == "RoleName")
            {
                if (SwilConvert.ToString(dgName.Columns["RoleName"].Value) != "")
                {
                    // The role id is taken from the dropdown's current row, the same way as for
                    // guests.
                    drUser.FKRoleID = SwilConvert.ToInt64(((DataSet)ddRole.DataSource).Tables[0].Rows[ddRole.Row]["PKID"]);
                }
                else
                {
                    drUser.FKRoleID = 0;
                }
            }

            else if (e.Column.DataColumn.DataField == "Status")
            {
                // There is no else branch, so clearing the Status cell leaves Status and
                // StatusDesc as they were.
                if (SwilConvert.ToString(dgName.Columns["Status"].Value) != "")
                {
                    // Here DataSource is cast to DataTable, while other dropdowns use DataSet.
                    // Each cast has to match what that dropdown's SetDropDown assigns.
                    drUser.Status = SwilConvert.ToChar(((DataTable)ddUserStatus.DataSource).Rows[ddUserStatus.Row]["UserStatus"]);
                    drUser.StatusDesc = SwilConvert.ToString(((DataTable)ddUserStatus.DataSource).Rows[ddUserStatus.Row]["UserStatusDef"]);
                }

            }

            else if (e.Column.DataColumn.DataField == "TypeDesc")
            {
                if (SwilConvert.ToString(dgName.Columns["TypeDesc"].Value) != "")
                {

                    
                    // This compares against the old Type, so it must run before Type is
                    // overwritten below. A changed type drops the link because FKEmpID serves both
                    // employees and guests.
                    if (drUser.Type != SwilConvert.ToChar(dgName.Columns["TypeDesc"].Value))
                    {
                        drUser.FKEmpID = 0;
                        drUser.Employee = "";
                    }
                    // Both the code and its description are taken from the same dropdown row, so
                    // they stay in step.
                    drUser.Type = SwilConvert.ToChar(((DataTable)ddUserType.DataSource).Rows[ddUserType.Row]["Type"]);
                    drUser.TypeDesc = SwilConvert.ToString(((DataTable)ddUserType.DataSource).Rows[ddUserType.Row]["TypeDef"]);


                }
            }

            
            else if (e.Column.DataColumn.DataField == "Pwd")
            {
                if (SwilConvert.ToString(dgName.Columns["Pwd"].Value) != "")
                {
                    // The row holds only the encrypted form. Empty input is left as entered.
                    drUser.Pwd = General.Encrypt(drUser.Pwd);
                }
            }

            // This check is a separate if rather than else if. A column has one DataField, so it
            // only runs when none of the branches above matched.
            if (e.Column.DataColumn.DataField == "Branch")
            {
                if (SwilConvert.ToString(dgName.Columns["Branch"].Value) != "")
                {
                    drUser.FKBranchID = SwilConvert.ToInt64(((DataSet)ddBranch.DataSource).Tables[0].Rows[ddBranch.Row]["PKID"]);
                }
                else
                {
                    drUser.FKBranchID = 0;
                }
            }
        }
 
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here. The base form disposes the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the designer-built controls. ddRole and ddGuestUser start hidden (Visible
        /// false) because the grid shows them only as column dropdowns. LimitToList restricts
        /// entries to listed values, and each Tag holds a General.Master value. Every
        /// SetChildIndex(…, 0) moves a control to the front. dgName is moved last, so it ends up in
        /// front of the hidden dropdowns and date pickers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserMaster));
            C1.Win.C1TrueDBGrid.Style style1 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style2 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style3 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style4 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style5 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style6 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style7 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style8 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style9 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style10 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style11 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style12 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style13 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style14 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style15 = new C1.Win.C1TrueDBGrid.Style();
            C1.Win.C1TrueDBGrid.Style style16 = new C1.Win.C1TrueDBGrid.Style();
            this.ddRole = new Dravevo.Custom_Controls.ddRole();
            this.dtpExpiryDate = new ZenroLor.BrironexDateTimePicker();
            this.dtpLockDate = new ZenroLor.BrironexDateTimePicker();
            this.ddGuestUser = new Dravevo.Custom_Controls.ddGuestUser();
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpLockDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddGuestUser)).BeginInit();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.AllowColSelect = false;
            this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
            this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75D;
            this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
            this.dgName.Size = new System.Drawing.Size(1010, 415);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // slBase
            // 
            this.slBase.ResizeFonts = false;
            // 
            // gbBase
            // 
            this.gbBase.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.gbBase.Controls.Add(this.ddGuestUser);
            this.gbBase.Controls.Add(this.dtpLockDate);
            this.gbBase.Controls.Add(this.dtpExpiryDate);
            this.gbBase.Controls.Add(this.ddRole);
            this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(1016, 436);
            this.gbBase.Controls.SetChildIndex(this.ddRole, 0);
            this.gbBase.Controls.SetChildIndex(this.dtpExpiryDate, 0);
            this.gbBase.Controls.SetChildIndex(this.dtpLockDate, 0);
            this.gbBase.Controls.SetChildIndex(this.ddGuestUser, 0);
            this.gbBase.Controls.SetChildIndex(this.dgName, 0);
            // 
            // ddRole
            // 
            this.ddRole.AllowColMove = true;
            this.ddRole.AllowColSelect = true;
            this.ddRole.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddRole.AlternatingRows = false;
            this.ddRole.CaptionHeight = 17;
            this.ddRole.CaptionStyle = style1;
            this.ddRole.ColumnCaptionHeight = 17;
            this.ddRole.ColumnFooterHeight = 17;
            this.ddRole.DataMember = "Transaction";
            this.ddRole.DisplayMember = "RoleName";
            this.ddRole.EvenRowStyle = style2;
            this.ddRole.FetchRowStyles = false;
            this.ddRole.FooterStyle = style3;
            this.ddRole.HeadingStyle = style4;
            this.ddRole.HighLightRowStyle = style5;
            this.ddRole.Images.Add(((System.Drawing.Image)(resources.GetObject("ddRole.Images"))));
            this.ddRole.Images.Add(((System.Drawing.Image)(resources.GetObject("ddRole.Images1"))));
            this.ddRole.Images.Add(((System.Drawing.Image)(resources.GetObject("ddRole.Images2"))));
            this.ddRole.Images.Add(((System.Drawing.Image)(resources.GetObject("ddRole.Images3"))));
            this.ddRole.Images.Add(((System.Drawing.Image)(resources.GetObject("ddRole.Images4"))));
            this.ddRole.Images.Add(((System.Drawing.Image)(resources.GetObject("ddRole.Images5"))));
            this.ddRole.Images.Add(((System.Drawing.Image)(resources.GetObject("ddRole.Images6"))));
            this.ddRole.Images.Add(((System.Drawing.Image)(resources.GetObject("ddRole.Images7"))));
            this.ddRole.Images.Add(((System.Drawing.Image)(resources.GetObject("ddRole.Images8"))));
            this.ddRole.LimitToList = true;
            this.ddRole.Location = new System.Drawing.Point(513, 258);
            this.ddRole.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddRole.Name = "ddRole";
            this.ddRole.OddRowStyle = style6;
            this.ddRole.RecordSelectorStyle = style7;
            this.ddRole.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddRole.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddRole.RowHeight = 15;
            this.ddRole.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddRole.ScrollTips = false;
            this.ddRole.Size = new System.Drawing.Size(131, 150);
            this.ddRole.Style = style8;
            this.ddRole.TabIndex = 5;
            this.ddRole.Tag = (int)SystemClass.General.Master.Role;
            this.ddRole.Text = "brironexDropDown1";
            this.ddRole.ValueMember = "RoleName";
            this.ddRole.ValueTranslate = true;
            this.ddRole.Visible = false;
            this.ddRole.PropBag = resources.GetString("ddRole.PropBag");
            // 
            // dtpExpiryDate
            // 
            this.dtpExpiryDate.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.dtpExpiryDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpExpiryDate.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dtpExpiryDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpExpiryDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpExpiryDate.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpExpiryDate.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpExpiryDate.CustomFormat = "dd/MM/yyyy";
            this.dtpExpiryDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpExpiryDate.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd | C1.Win.C1Input.FormatInfoInheritFlags.CalendarType;
            this.dtpExpiryDate.EmptyAsNull = true;
            this.dtpExpiryDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpExpiryDate.Location = new System.Drawing.Point(323, 164);
            this.dtpExpiryDate.Name = "dtpExpiryDate";
            this.dtpExpiryDate.Size = new System.Drawing.Size(125, 20);
            this.dtpExpiryDate.TabIndex = 6;
            this.dtpExpiryDate.Tag = null;
            this.dtpExpiryDate.Value = new System.DateTime(2011, 1, 13, 14, 14, 44, 117);
            this.dtpExpiryDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // dtpLockDate
            // 
            this.dtpLockDate.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.dtpLockDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtpLockDate.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dtpLockDate.Calendar.MaxDate = new System.DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpLockDate.Calendar.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpLockDate.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpLockDate.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Black;
            this.dtpLockDate.CustomFormat = "dd/MM/yyyy";
            this.dtpLockDate.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpLockDate.DisplayFormat.Inherit = C1.Win.C1Input.FormatInfoInheritFlags.NullText | C1.Win.C1Input.FormatInfoInheritFlags.EmptyAsNull | C1.Win.C1Input.FormatInfoInheritFlags.TrimStart | C1.Win.C1Input.FormatInfoInheritFlags.TrimEnd | C1.Win.C1Input.FormatInfoInheritFlags.CalendarType;
            this.dtpLockDate.EmptyAsNull = true;
            this.dtpLockDate.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpLockDate.Location = new System.Drawing.Point(513, 133);
            this.dtpLockDate.Name = "dtpLockDate";
            this.dtpLockDate.Size = new System.Drawing.Size(114, 20);
            this.dtpLockDate.TabIndex = 7;
            this.dtpLockDate.Tag = null;
            this.dtpLockDate.Value = new System.DateTime(2011, 1, 13, 14, 16, 48, 266);
            this.dtpLockDate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // ddGuestUser
            // 
            this.ddGuestUser.AllowColMove = true;
            this.ddGuestUser.AllowColSelect = true;
            this.ddGuestUser.AllowRowSizing = C1.Win.C1TrueDBGrid.RowSizingEnum.AllRows;
            this.ddGuestUser.AlternatingRows = false;
            this.ddGuestUser.CaptionHeight = 17;
            this.ddGuestUser.CaptionStyle = style9;
            this.ddGuestUser.ColumnCaptionHeight = 17;
            this.ddGuestUser.ColumnFooterHeight = 17;
            this.ddGuestUser.DataMember = "GuestUser_Mas";
            this.ddGuestUser.DisplayMember = "GuestUser";
            this.ddGuestUser.EvenRowStyle = style10;
            this.ddGuestUser.FetchRowStyles = false;
            this.ddGuestUser.FooterStyle = style11;
            this.ddGuestUser.HeadingStyle = style12;
            this.ddGuestUser.HighLightRowStyle = style13;
            this.ddGuestUser.Images.Add(((System.Drawing.Image)(resources.GetObject("ddGuestUser.Images"))));
            this.ddGuestUser.Images.Add(((System.Drawing.Image)(resources.GetObject("ddGuestUser.Images1"))));
            this.ddGuestUser.Images.Add(((System.Drawing.Image)(resources.GetObject("ddGuestUser.Images2"))));
            this.ddGuestUser.Images.Add(((System.Drawing.Image)(resources.GetObject("ddGuestUser.Images3"))));
            this.ddGuestUser.Images.Add(((System.Drawing.Image)(resources.GetObject("ddGuestUser.Images4"))));
            this.ddGuestUser.Images.Add(((System.Drawing.Image)(resources.GetObject("ddGuestUser.Images5"))));
            this.ddGuestUser.Images.Add(((System.Drawing.Image)(resources.GetObject("ddGuestUser.Images6"))));
            this.ddGuestUser.LimitToList = true;
            this.ddGuestUser.Location = new System.Drawing.Point(288, 33);
            this.ddGuestUser.MinimumSize = new System.Drawing.Size(2, 100);
            this.ddGuestUser.Name = "ddGuestUser";
            this.ddGuestUser.OddRowStyle = style14;
            this.ddGuestUser.RecordSelectorStyle = style15;
            this.ddGuestUser.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.ddGuestUser.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            this.ddGuestUser.RowHeight = 15;
            this.ddGuestUser.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.ddGuestUser.ScrollTips = false;
            this.ddGuestUser.Size = new System.Drawing.Size(120, 150);
            this.ddGuestUser.Style = style16;
            this.ddGuestUser.TabIndex = 8;
            this.ddGuestUser.Tag = (int)SystemClass.General.Master.GuestUser;
            this.ddGuestUser.Text = "brironexDropDown1";
            this.ddGuestUser.ValueMember = "GuestUser";
            this.ddGuestUser.ValueTranslate = true;
            this.ddGuestUser.Visible = false;
            this.ddGuestUser.PropBag = resources.GetString("ddGuestUser.PropBag");
            // 
            // UserMaster
            // 
            this.slBase.SetAutoResize(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Name = "UserMaster";
            this.Text = "UserMaster";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpExpiryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpLockDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddGuestUser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
