/*
 * Records salary advances for employees through a master-detail form. A grid lists every advance
 * from the advance service, and the edit area holds one employee, one advance head, a date and an
 * amount. The key of the record being edited is kept in nUID. The grid handlers set it from the
 * hidden PKAdvID column before calling SetForm. Data flows from the service into dsAdvDtl and then
 * into the controls through FillDataInControls. It flows back from the controls into that one-row
 * table through FillDataTable before wsSetAdvDtl saves it. The employee combo carries a "-1" item
 * that opens the employee master and then reloads the list.
 */
using System;
using GeneralClass;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using wsTrekkerWinServices;
using ZenroLor;
using VelveMex;

namespace Dravevo.Payroll
{
    /// <summary>
    /// Form built on frmBaseMaster, overriding its read, fill, save, delete, undo and validation
    /// members. dgName, errRemark, nUID and SetForm are inherited from that base, since they are
    /// used here without being declared.
    /// </summary>
    public class frmAdvanceDtl : frmBaseMaster
    {
        /// <summary>
        /// Holds the single advance record being edited or created. Its first table is both the
        /// source for FillDataInControls and the row shape sent to wsSetAdvDtl and rebuilt by
        /// FillDataTable.
        /// </summary>
        private DataSet dsAdvDtl;
        /// <summary>
        /// Full advance list bound to the grid. It is loaded only outside edit mode.
        /// </summary>
        private DataSet dsAdvDtlList;
        private IContainer components;
        private BrironexLabel lblEmpName;
        private BrironexLabel lblAdvDt;
        private BrironexLabel lblAdvDtl;
        private BrironexLabel lblAdvHead;
        private BrironexComboBox cboAdvHead;
        private BrironexLabel lblAmount;
        private BrironexTextBox txtAdvAmt;
        private BrironexDateTimePicker dtpAdvDt;
        private BrironexComboBox cboEmpName;
        private Label lblMandatory2;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Proxy for the advance-detail service, used for the list, single-record, save and delete
        /// calls.
        /// </summary>
        private wsAdvanceDtl objwsAdvDtl = new wsAdvanceDtl();
        private wsGeneralService objwsGeneral = new wsGeneralService();
        public string FileName = SystemClass.General.gblstrFormatFileAdd;

        /// <summary>
        /// Without a caller Tag, the FormID set in ReadData comes from the designer value.
        /// </summary>
        public frmAdvanceDtl()
        {
            this.InitializeComponent();
        }

        public frmAdvanceDtl(object Tag)
        {
            this.InitializeComponent();
            // This runs after InitializeComponent so the caller's Tag replaces the designer value.
            this.Tag = Tag;
        }

        /// <summary>
        /// Load handler wired in InitializeComponent. A failure goes to the global error handler
        /// instead of stopping the form from opening.
        /// </summary>
        private void frmAdvanceDtl_Load(object sender, EventArgs e)
        {
            try
            {
                // The date format is set on both the display format and the edit format so the two
                // match.
                dtpAdvDt.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
                dtpAdvDt.CustomFormat = SystemClass.General.gblstrDateFormat;
                UIGeneral.SetGridColProperties(this.dgName);
                // Replaces the designer caption "Advance Detail" at load time.
                this.Text = "Advance Entry";
            }
            catch (Exception exception)
            {
                SystemClass.GlobalError.ErrorHandling(0x65L, exception, true, exception.ToString(), "frmAdvanceDtl_SetFormLoad");
            }
        }

        /// <summary>
        /// Fills both combos, loads data according to nMode, then hides and captions grid columns.
        /// The column setup runs in both modes, so it relies on the grid already having the advance
        /// columns bound. In edit mode the grid is not rebound here.
        /// </summary>
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            try
            {
                // The employee list uses the FillCombo overload with the extra true flag, the same
                // call CallNewAccount makes when IsNewNeeded is true.
                UIGeneral.FillCombo(this.cboEmpName, "tblEmp_Mas", "PKEmpID", "Employee", true, "Code");
                // Only salary heads whose SalHeadFormula equals 1 are offered as advance heads.
                UIGeneral.FillCombo(this.cboAdvHead, "tblPRSalHead_Mas", "PKSalHeadID", "SalHeadName", "SalHeadFormula", "SalHeadFormula=1", false);
                if (nMode == SystemClass.General.FormMode.Edit)
                {
                    // Edit mode loads only the single record for nUID and pushes it into the
                    // controls.
                    this.dsAdvDtl = this.objwsAdvDtl.wsGetAdvDtlByID(this.nUID);
                    this.FillDataInControls();
                }
                else
                {
                    // List mode fetches every advance for the grid.
                    this.dsAdvDtlList = this.objwsAdvDtl.wsGetAdvDtl();
                    // This still loads dsAdvDtl in non-edit mode so FillDataTable has a table with
                    // the right columns to add a row to.
                    this.dsAdvDtl = this.objwsAdvDtl.wsGetAdvDtlByID(this.nUID);
                    // Binding by the first table's own name gives the grid that table's columns,
                    // which the lines below refer to by name.
                    this.dgName.SetDataBinding(this.dsAdvDtlList, this.dsAdvDtlList.Tables[0].TableName, false);
                }
                // Key, user and modified-date columns are hidden from the grid but stay bound;
                // PKAdvID is still read from it when a row is opened.
                this.dgName.Splits[0].DisplayColumns["PKAdvID"].Visible = false;
                this.dgName.Splits[0].DisplayColumns["FKEmpID"].Visible = false;
                this.dgName.Splits[0].DisplayColumns["FKUserID"].Visible = false;
                this.dgName.Splits[0].DisplayColumns["FKSalHeadID"].Visible = false;
                this.dgName.Splits[0].DisplayColumns["DATE_MODIFIED"].Visible = false;
                this.dgName.FilterBar = true;
                this.dgName.Splits[0].DisplayColumns["AdvDt"].DataColumn.Caption = "Advance Date";
                this.dgName.Splits[0].DisplayColumns["AdvAmount"].DataColumn.Caption = "Amount";
                this.dgName.Splits[0].DisplayColumns["SalHeadName"].DataColumn.Caption = "Head Name";
                this.dgName.Columns["DATE_MODIFIED"].NumberFormat = SystemClass.General.gblstrDateFormat;
                this.dgName.Columns["AdvDt"].NumberFormat = SystemClass.General.gblstrDateFormat;
                this.Headername = "Advance Entry";
                // FormID comes from Tag. The designer sets Tag to "1006", and the Tag constructor
                // overwrites it afterwards.
                this.FormID = SwilConvert.ToInt64(this.Tag);
                // Focus lands on the employee combo, which is first in tab order (TabIndex 0).
                this.cboEmpName.Focus();
            }
            catch (Exception exception)
            {
                SystemClass.GlobalError.ErrorHandling(100L, exception, true, exception.Message, "frmBankMaster_ReadData");
            }
        }

        /// <summary>
        /// Copies the first row of dsAdvDtl into the four edit controls. ReadData calls it in edit
        /// mode right after loading the record for nUID.
        /// </summary>
        public override void FillDataInControls()
        {
            try
            {
                // This assumes the loaded table has at least one row. An empty result throws here
                // and is routed to the error handler.
                this.cboAdvHead.SelectedValue = this.dsAdvDtl.Tables[0].Rows[0]["FKSalHeadID"];
                this.cboEmpName.SelectedValue = this.dsAdvDtl.Tables[0].Rows[0]["FKEmpID"];
                this.txtAdvAmt.Text = this.dsAdvDtl.Tables[0].Rows[0]["AdvAmount"].ToString();
                // The value goes through its string form and back to a DateTime via SwilConvert.
                this.dtpAdvDt.Value = SwilConvert.ToDateTime(this.dsAdvDtl.Tables[0].Rows[0]["AdvDt"].ToString());
            }
            catch (Exception exception)
            {
                SystemClass.GlobalError.ErrorHandling(0x65L, exception, true, exception.ToString(), "frmAdvanceDtl_FillDataInControls");
            }
        }

        /// <summary>
        /// Builds the row, sends it to the service and keeps the resulting key in nUID, so later
        /// saves and deletes address the same record.
        /// </summary>
        public override void SaveData()
        {
            try
            {
                this.FillDataTable();
                // The service's return value becomes the current key. If it returns 0, the key
                // falls back to the PKAdvID already in the row, which FillDataTable set from nUID
                // before the call.
                this.nUID = this.objwsAdvDtl.wsSetAdvDtl(this.dsAdvDtl);
                if (this.nUID == 0L)
                {
                    this.nUID = SwilConvert.ToInt64(this.dsAdvDtl.Tables[0].Rows[0]["PKAdvID"]);
                }
            }
            catch (Exception exception)
            {
                SystemClass.GlobalError.ErrorHandling(0x65L, exception, true, exception.ToString(), "frmAdvanceDtlSaveData");
            }
        }

        /// <summary>
        /// Copies the edit controls into the first table of dsAdvDtl. SaveData and DeleteData both
        /// call it first. Exceptions are reported here and are not passed back to those callers.
        /// </summary>
        public override void FillDataTable()
        {
            try
            {
                DataRow row;
                // An existing row is reused only when a record is loaded (nUID non-zero) and the
                // table has a row. Otherwise the table is cleared and given one new row. Either
                // way it ends with exactly one row, which is the shape the service receives.
                if ((this.nUID != 0L) && (this.dsAdvDtl.Tables[0].Rows.Count > 0))
                {
                    row = this.dsAdvDtl.Tables[0].Rows[0];
                }
                else
                {
                    // Clearing first means a blank entry never carries over fields or rows from an
                    // earlier record.
                    this.dsAdvDtl.Tables[0].Clear();
                    row = this.dsAdvDtl.Tables[0].NewRow();
                    this.dsAdvDtl.Tables[0].Rows.Add(row);
                }
                // On a new record nUID is 0, so the row goes out with PKAdvID 0.
                row["PKAdvID"] = this.nUID;
                // Each combo's SelectedValue holds the key column that FillCombo loaded,
                // PKSalHeadID here and PKEmpID on the next line.
                row["FKSalHeadID"] = this.cboAdvHead.SelectedValue;
                row["FKEmpID"] = this.cboEmpName.SelectedValue;
                // Text such as "1500.00" is stored as is; the DataRow column's type decides the
                // conversion, and a failure is reported by the catch below.
                row["AdvAmount"] = this.txtAdvAmt.Text;
                // Stamps the logged-in user ID from the global settings each time the row is
                // built.
                row["FKUserID"] = SystemClass.General.gblstrUserID;
                row["AdvDt"] = SwilConvert.ToDateTime(this.dtpAdvDt.Value);
                // FKEmpAttnID is always 0 for entries made on this screen.
                row["FKEmpAttnID"] = 0;
            }
            catch (Exception exception)
            {
                SystemClass.GlobalError.ErrorHandling(0x65L, exception, true, exception.ToString(), "frmAdvanceDtl_FillDataTable");
            }
        }

        private void dgName_DoubleClick(object sender, EventArgs e)
        {
            // The hidden PKAdvID of the current grid row identifies the record, and SetForm
            // switches to it.
            this.nUID = SwilConvert.ToInt64(this.dgName.Columns["PKAdvID"].CellText(this.dgName.Row));
            base.SetForm(this.nUID);
        }

        private void dgName_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+E on the grid opens the current row the same way a double-click does.
            if (e.Alt && (e.KeyCode == Keys.E))
            {
                this.nUID = SwilConvert.ToInt64(this.dgName.Columns["PKAdvID"].CellText(this.dgName.Row));
                base.SetForm(this.nUID);
            }
        }

        private void cboAdvHead_BeforeDropDown(object sender, EventArgs e)
        {
            // The list is refilled before every drop-down so heads added elsewhere appear. Only
            // heads with SalHeadFormula=1 are listed.
            UIGeneral.FillCombo(this.cboAdvHead, "tblPRSalHead_Mas", "PKSalHeadID", "SalHeadName", "SalHeadFormula", "SalHeadFormula=1", false);
        }

        /// <summary>
        /// Runs when the advance head changes, but the test reads the employee combo. If its "-1"
        /// item is selected, the employee master opens and the employee list is reloaded with the
        /// same call CallNewAccount makes when IsNewNeeded is true.
        /// </summary>
        private void cboAdvHead_ValueChange(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is checked first, so SelectedValue is only read when an item is
                // selected.
                if ((this.cboEmpName.SelectedIndex != -1) && (this.cboEmpName.SelectedValue.ToString() == "-1"))
                {
                        Employee_Mas _obj = new Employee_Mas();
                        _obj.ShowDialog();
                    UIGeneral.FillCombo(this.cboEmpName, "tblEmp_Mas", "PKEmpID", "Employee", true, "Code");
                }
            }
            catch (Exception exception)
            {
                SystemClass.GlobalError.ErrorHandling(100L, exception, true, exception.Message, "frmAdvanceDtl_cboEmpName_ValueChange");
            }
        }

        private void cboEmpName_BeforeDropDown(object sender, CancelEventArgs e)
        {
            // The employee list is likewise refilled on each drop-down.
            UIGeneral.FillCombo(this.cboEmpName, "tblEmp_Mas", "PKEmpID", "Employee", true, "Code");
        }

        /// <summary>
        /// Every employee change goes to CallNewAccount with true. The reload after the employee
        /// master therefore uses the same FillCombo overload as load time.
        /// </summary>
        private void cboEmpName_ValueChange(object sender, EventArgs e)
        {
            this.CallNewAccount(this.cboEmpName, true);
        }

        /// <summary>
        /// Adds nothing to the base undo behaviour.
        /// </summary>
        public override void UndoData(object sender, EventArgs e)
        {
            base.UndoData(sender, e);
        }

        /// <summary>
        /// Deletes the advance whose key is in nUID and returns the bool from wsDeleteAdvDtl as is.
        /// </summary>
        public override bool DeleteData(object sender, EventArgs e)
        {
            bool flag = false;
            try
            {
                // The row is rebuilt from the controls first, but the delete itself is keyed only
                // on nUID.
                this.FillDataTable();
                flag = this.objwsAdvDtl.wsDeleteAdvDtl(this.nUID);
            }
            catch (Exception exception)
            {
                SystemClass.GlobalError.ErrorHandling(0x65L, exception, true, exception.ToString(), "frmAdvanceDtl_DeleteData");
                // Any exception counts as a failed delete.
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Returns true only when employee, head and amount all pass. errRemark is cleared first so
        /// marks from an earlier attempt do not linger on fields that are now valid.
        /// </summary>
        public override bool ValidData()
        {
            try
            {
                // Every check runs before returning, so all offending fields get an error mark at
                // once rather than only the first.
                int num = 1;
                this.errRemark.Clear();
                // A value that is missing, zero or negative fails. That includes the "-1" entry in
                // the employee list.
                if (SwilConvert.ToInt64(this.cboEmpName.SelectedValue) <= 0L)
                {
                    this.errRemark.SetError(this.cboEmpName, "Empty Employee Name");
                    num = 0;
                }
                if (SwilConvert.ToInt64(this.cboAdvHead.SelectedValue) <= 0L)
                {
                    this.errRemark.SetError(this.cboAdvHead, "Empty Advance Head Name");
                    num = 0;
                }
                // The box allows negatives (IsNegative), but only an amount above zero passes
                // here. For example, 0.00 and -50 both fail.
                if (SwilConvert.ToDecimal(this.txtAdvAmt.Text) <= 0M)
                {
                    this.errRemark.SetError(this.txtAdvAmt, "Empty Advance Amount");
                    num = 0;
                }
                // num starts at 1 and any failing check sets it to 0. For example, an employee
                // picked with amount "0.00" leaves one error mark and returns false.
                if (num == 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception exception)
            {
                SystemClass.GlobalError.ErrorHandling(0x65L, exception, true, exception.Message, "frmAdvanceDtl_ValidData");
                return false;
            }
        }

        /// <summary>
        /// The cboEmpName parameter has the same name as the field, but the body reads
        /// this.cboEmpName, so the form's own combo is always the one tested and refilled.
        /// </summary>
        private void CallNewAccount(BrironexComboBox cboEmpName, bool IsNewNeeded)
        {
            try
            {
                // The list item with value "-1" is a trigger rather than an employee. Choosing it
                // opens the employee master, then the list is reloaded so a newly added employee
                // can be picked.
                if ((this.cboEmpName.SelectedIndex != -1) && (this.cboEmpName.SelectedValue.ToString() == "-1"))
                {
                    // ShowDialog blocks until the employee master closes, so the reload below sees
                    // any employee added there.
                    Employee_Mas _obj = new Employee_Mas();
                    _obj.ShowDialog();
                    // IsNewNeeded selects the FillCombo overload with the extra true flag, the
                    // same call used at load and before drop-down.
                    if (IsNewNeeded)
                    {
                        UIGeneral.FillCombo(this.cboEmpName, "tblEmp_Mas", "PKEmpID", "Employee", true, "Code");
                    }
                    else
                    {
                        UIGeneral.FillCombo(this.cboEmpName, "tblEmp_Mas", "PKEmpID", "Employee", "Code");
                    }
                }
            }
            catch (Exception exception)
            {
                SystemClass.GlobalError.ErrorHandling(100L, exception, true, exception.Message, "frmAdvanceDtl_CallNewAccount()");
            }
        }

        /// <summary>
        /// Releases the components in the designer container, then lets the base form dispose the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates the controls, loads grid and combo images and settings from
        /// resources, and wires the Load, grid and combo handlers. The grid is read-only (no add,
        /// delete or update), so records are opened into the edit controls rather than changed in
        /// place. The amount box is numeric with two decimal places and starts at "0.00". The
        /// form's Tag is set to "1006" here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAdvanceDtl));
            this.lblEmpName = new BrironexLabel(this.components);
            this.lblAdvDt = new BrironexLabel(this.components);
            this.lblAdvDtl = new BrironexLabel(this.components);
            this.lblAdvHead = new BrironexLabel(this.components);
            this.cboAdvHead = new BrironexComboBox(this.components);
            this.lblAmount = new BrironexLabel(this.components);
            this.txtAdvAmt = new BrironexTextBox();
            this.dtpAdvDt = new BrironexDateTimePicker();
            this.cboEmpName = new BrironexComboBox(this.components);
            this.lblMandatory2 = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            ((ISupportInitialize)this.dgName).BeginInit();
            ((ISupportInitialize)this.cboAdvHead).BeginInit();
            ((ISupportInitialize)this.dtpAdvDt).BeginInit();
            ((ISupportInitialize)this.cboEmpName).BeginInit();
            this.SuspendLayout();
            // 
            // dgName
            // 
            this.dgName.AllowAddNew = false;
            this.dgName.AllowDelete = false;
            this.dgName.AllowUpdate = false;
            this.dgName.Images.Add((Image)resources.GetObject("dgName.Images"));
            this.dgName.PreviewInfo.Location = new Point(0, 0);
            this.dgName.PreviewInfo.Size = new Size(0, 0);
            this.dgName.PreviewInfo.ZoomFactor = 75.0;
            this.dgName.PrintInfo.PageSettings = (System.Drawing.Printing.PageSettings)resources.GetObject("dgName.PrintInfo.PageSettings");
            this.dgName.Size = new Size(544, 268);
            this.dgName.TabIndex = 4;
            this.dgName.DoubleClick += new EventHandler(this.dgName_DoubleClick);
            this.dgName.KeyDown += new KeyEventHandler(this.dgName_KeyDown);
            this.dgName.PropBag = resources.GetString("dgName.PropBag");
            // 
            // lblEmpName
            // 
            this.lblEmpName.AutoSize = true;
            this.lblEmpName.Location = new Point(12, 37);
            this.lblEmpName.Name = "lblEmpName";
            this.lblEmpName.Size = new Size(53, 13);
            this.lblEmpName.TabIndex = 5;
            this.lblEmpName.Text = "Employee";
            // 
            // lblAdvDt
            // 
            this.lblAdvDt.AutoSize = true;
            this.lblAdvDt.Location = new Point(368, 37);
            this.lblAdvDt.Name = "lblAdvDt";
            this.lblAdvDt.Size = new Size(30, 13);
            this.lblAdvDt.TabIndex = 6;
            this.lblAdvDt.Text = "Date";
            // 
            // lblAdvDtl
            // 
            this.lblAdvDtl.AutoSize = true;
            this.lblAdvDtl.ForeColor = SystemColors.InactiveCaption;
            this.lblAdvDtl.Location = new Point(3, 88);
            this.lblAdvDtl.Name = "lblAdvDtl";
            this.lblAdvDtl.Size = new Size(505, 13);
            this.lblAdvDtl.TabIndex = 7;
            this.lblAdvDtl.Text = "Advances Detail______________________________________________________________________";
            // 
            // lblAdvHead
            // 
            this.lblAdvHead.AutoSize = true;
            this.lblAdvHead.Location = new Point(12, 66);
            this.lblAdvHead.Name = "lblAdvHead";
            this.lblAdvHead.Size = new Size(50, 13);
            this.lblAdvHead.TabIndex = 7;
            this.lblAdvHead.Text = "Advance";
            // 
            // cboAdvHead
            // 
            this.cboAdvHead.AddItemSeparator = ';';
            this.cboAdvHead.AutoCompletion = true;
            this.cboAdvHead.AutoDropDown = true;
            this.cboAdvHead.Caption = "";
            this.cboAdvHead.CaptionHeight = 17;
            this.cboAdvHead.CharacterCasing = CharacterCasing.Normal;
            this.cboAdvHead.CheckTextValidation = true;
            this.cboAdvHead.ColumnCaptionHeight = 17;
            this.cboAdvHead.ColumnFooterHeight = 17;
            this.cboAdvHead.ColumnHeaders = false;
            this.cboAdvHead.ContentHeight = 15;
            this.cboAdvHead.DeadAreaBackColor = Color.Empty;
            this.cboAdvHead.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboAdvHead.EditorBackColor = SystemColors.Window;
            this.cboAdvHead.EditorFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboAdvHead.EditorForeColor = SystemColors.WindowText;
            this.cboAdvHead.EditorHeight = 15;
            this.cboAdvHead.FormattingEnabled = true;
            this.cboAdvHead.Images.Add((Image)resources.GetObject("cboAdvHead.Images"));
            this.cboAdvHead.IsAlias = false;
            this.cboAdvHead.ItemHeight = 15;
            this.cboAdvHead.LimitToList = true;
            this.cboAdvHead.Location = new Point(68, 62);
            this.cboAdvHead.MatchEntryTimeout = 2000L;
            this.cboAdvHead.MaxDropDownItems = 5;
            this.cboAdvHead.MaxLength = 32767;
            this.cboAdvHead.MouseCursor = Cursors.Default;
            this.cboAdvHead.Name = "cboAdvHead";
            this.cboAdvHead.RowDivider.Color = Color.DarkGray;
            this.cboAdvHead.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboAdvHead.RowSubDividerColor = Color.DarkGray;
            this.cboAdvHead.SelectedItem = "";
            this.cboAdvHead.Size = new Size(266, 21);
            this.cboAdvHead.SuperBack = true;
            this.cboAdvHead.TabIndex = 2;
            this.cboAdvHead.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(this.cboAdvHead_ValueChange);
            this.cboAdvHead.BeforeDropDown += new BrironexComboBox.MyEventHandlerBeforeDropDown(this.cboAdvHead_BeforeDropDown);
            this.cboAdvHead.PropBag = resources.GetString("cboAdvHead.PropBag");
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new Point(368, 66);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new Size(43, 13);
            this.lblAmount.TabIndex = 8;
            this.lblAmount.Text = "Amount";
            // 
            // txtAdvAmt
            // 
            this.txtAdvAmt.DecimalPlace = 2;
            this.txtAdvAmt.IsInteger = false;
            this.txtAdvAmt.IsMandatory = false;
            this.txtAdvAmt.IsNegative = true;
            this.txtAdvAmt.IsNumeric = true;
            this.txtAdvAmt.IsPercentage = false;
            this.txtAdvAmt.Location = new Point(423, 62);
            this.txtAdvAmt.Name = "txtAdvAmt";
            this.txtAdvAmt.Size = new Size(122, 20);
            this.txtAdvAmt.TabIndex = 3;
            this.txtAdvAmt.Text = "0.00";
            this.txtAdvAmt.TextAlign = HorizontalAlignment.Right;
            // 
            // dtpAdvDt
            // 
            this.dtpAdvDt.Calendar.BackColor = SystemColors.Window;
            this.dtpAdvDt.Calendar.DayNamesFont = new Font("Tahoma", 8f);
            this.dtpAdvDt.Calendar.MaxDate = new DateTime(2079, 6, 6, 0, 0, 0, 0);
            this.dtpAdvDt.Calendar.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpAdvDt.Calendar.TitleFont = new Font("Tahoma", 8f);
            this.dtpAdvDt.CustomFormat = "dd/MM/yyyy";
            this.dtpAdvDt.DisplayFormat.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpAdvDt.DisplayFormat.Inherit = (C1.Win.C1Input.FormatInfoInheritFlags)220;
            this.dtpAdvDt.EmptyAsNull = true;
            this.dtpAdvDt.FormatType = C1.Win.C1Input.FormatTypeEnum.CustomFormat;
            this.dtpAdvDt.Location = new Point(423, 33);
            this.dtpAdvDt.Name = "dtpAdvDt";
            this.dtpAdvDt.Size = new Size(122, 20);
            this.dtpAdvDt.TabIndex = 1;
            this.dtpAdvDt.Tag = null;
            this.dtpAdvDt.Value = new DateTime(2009, 5, 21, 10, 5, 11, 290);
            this.dtpAdvDt.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // cboEmpName
            // 
            this.cboEmpName.AddItemSeparator = ';';
            this.cboEmpName.AutoCompletion = true;
            this.cboEmpName.AutoDropDown = true;
            this.cboEmpName.Caption = "";
            this.cboEmpName.CaptionHeight = 17;
            this.cboEmpName.CharacterCasing = CharacterCasing.Normal;
            this.cboEmpName.CheckTextValidation = true;
            this.cboEmpName.ColumnCaptionHeight = 17;
            this.cboEmpName.ColumnFooterHeight = 17;
            this.cboEmpName.ColumnHeaders = false;
            this.cboEmpName.ContentHeight = 15;
            this.cboEmpName.DeadAreaBackColor = Color.Empty;
            this.cboEmpName.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboEmpName.EditorBackColor = SystemColors.Window;
            this.cboEmpName.EditorFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboEmpName.EditorForeColor = SystemColors.WindowText;
            this.cboEmpName.EditorHeight = 15;
            this.cboEmpName.FormattingEnabled = true;
            this.cboEmpName.Images.Add((Image)resources.GetObject("cboEmpName.Images"));
            this.cboEmpName.IsAlias = false;
            this.cboEmpName.ItemHeight = 15;
            this.cboEmpName.LimitToList = true;
            this.cboEmpName.Location = new Point(68, 37);
            this.cboEmpName.MatchEntryTimeout = 2000L;
            this.cboEmpName.MaxDropDownItems = 5;
            this.cboEmpName.MaxLength = 32767;
            this.cboEmpName.MouseCursor = Cursors.Default;
            this.cboEmpName.Name = "cboEmpName";
            this.cboEmpName.RowDivider.Color = Color.DarkGray;
            this.cboEmpName.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboEmpName.RowSubDividerColor = Color.DarkGray;
            this.cboEmpName.SelectedItem = "";
            this.cboEmpName.Size = new Size(266, 21);
            this.cboEmpName.SuperBack = true;
            this.cboEmpName.TabIndex = 0;
            this.cboEmpName.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(this.cboEmpName_ValueChange);
            this.cboEmpName.BeforeDropDown += new BrironexComboBox.MyEventHandlerBeforeDropDown(this.cboEmpName_BeforeDropDown);
            this.cboEmpName.PropBag = resources.GetString("cboEmpName.PropBag");
            // 
            // lblMandatory2
            // 
            this.lblMandatory2.AutoSize = true;
            this.lblMandatory2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMandatory2.ForeColor = Color.Red;
            this.lblMandatory2.Location = new Point(4, 40);
            this.lblMandatory2.Name = "lblMandatory2";
            this.lblMandatory2.Size = new Size(12, 13);
            this.lblMandatory2.TabIndex = 19;
            this.lblMandatory2.Text = "*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(3, 69);
            this.label1.Name = "label1";
            this.label1.Size = new Size(12, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(359, 69);
            this.label2.Name = "label2";
            this.label2.Size = new Size(12, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "*";
            // 
            // frmAdvanceDtl
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(549, 399);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblMandatory2);
            this.Controls.Add(this.cboEmpName);
            this.Controls.Add(this.dtpAdvDt);
            this.Controls.Add(this.txtAdvAmt);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.cboAdvHead);
            this.Controls.Add(this.lblAdvHead);
            this.Controls.Add(this.lblAdvDtl);
            this.Controls.Add(this.lblAdvDt);
            this.Controls.Add(this.lblEmpName);
            this.MinimumSize = new Size(513, 328);
            this.Name = "frmAdvanceDtl";
            this.Tag = "1006";
            this.Text = "Advance Detail";
            this.Load += new EventHandler(this.frmAdvanceDtl_Load);
            this.Controls.SetChildIndex(this.dgName, 0);
            this.Controls.SetChildIndex(this.lblEmpName, 0);
            this.Controls.SetChildIndex(this.lblAdvDt, 0);
            this.Controls.SetChildIndex(this.lblAdvDtl, 0);
            this.Controls.SetChildIndex(this.lblAdvHead, 0);
            this.Controls.SetChildIndex(this.cboAdvHead, 0);
            this.Controls.SetChildIndex(this.lblAmount, 0);
            this.Controls.SetChildIndex(this.txtAdvAmt, 0);
            this.Controls.SetChildIndex(this.dtpAdvDt, 0);
            this.Controls.SetChildIndex(this.cboEmpName, 0);
            this.Controls.SetChildIndex(this.lblMandatory2, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            ((ISupportInitialize)this.dgName).EndInit();
            ((ISupportInitialize)this.errRemark).EndInit();
            ((ISupportInitialize)this.cboAdvHead).EndInit();
            ((ISupportInitialize)this.dtpAdvDt).EndInit();
            ((ISupportInitialize)this.cboEmpName).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
