/*
 * Builds a form for scheduling Email, RALBETO, Upload and Reminder sends, and creates all of its
 * controls in code in CreateControls. SetFormLoad takes the dataset owned by the wsSendRalbeto
 * service object and binds the controls to row 0 of MailRALBETOSchedule_Mas, which every other
 * method reads and writes, so SetFormLoad must run first. The row's TranFlag (Schedule For) and
 * MailFlag (Schedule) letters decide which groups are enabled, through SetComboControl on each
 * combo change and FillDataInControls when a record is shown. On save, FillDataTable turns the
 * recurrence choices into the Report letter and tblMailRpt_Dtl rows, which FillDataInControls
 * reads back.
 */
using BrironexComboBox = Dravevo.Custom_Controls.BrironexComboBox;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SystemClass;
using Dravevo.Base;
using wsTrekkerWinServices;
using ZenroLor;
using VelveMex.DataSets;
using GeneralClass;
using Dravevo.Reports;
using Dravevo.Custom_Controls;

namespace Dravevo.Utilities
{
    /// <summary>
    /// Derives from frmBaseFormView and overrides its CreateControls, SetFormLoad, ReadData,
    /// FillDataTable and FillDataInControls hooks. gbBase, rtabHome, objwsBase, dsBase, bsBase and
    /// DevMode are used here but not declared here, so they come from the base form.
    /// </summary>
    public class frmMailRALBETOSchedule : Dravevo.Base.frmBaseFormView
    {
        #region Private Variables
        /// <summary>
        /// Container passed to most control constructors in CreateControls; Dispose releases it
        /// when the form is disposed with disposing set to true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Assigned in SetFormLoad to the dataset held by objSendRALBETO and also handed to the
        /// base as dsBase. It is null until then, so no method that indexes MailRALBETOSchedule_Mas
        /// may run before SetFormLoad.
        /// </summary>
        private VelveMex.DataSets.dsMailRALBETOSchedule dsMailRALBETOSchedule;
        /// <summary>
        /// Bound to the row's MailFlag. The item lists in BindCombo use E for Email, S for RALBETO,
        /// U for Upload and R for Reminder.
        /// </summary>
        private ZenroLor.BrironexComboBox cboScheduleType;
        /// <summary>
        /// Bound to the row's TranFlag: A Anniversary, B Birthday, M Message, R Report, T
        /// Transaction and F UserDefine Form. BindCombo adds its item list only once.
        /// </summary>
        private ZenroLor.BrironexComboBox cboScheduleFor;
        /// <summary>
        /// Bound to FKFormID. Its ScheduleRpt and ScheduleFor properties are set to letters from
        /// the row before SetDropDown is called on it.
        /// </summary>
        private Dravevo.Custom_Controls.cboScheduleRpt cboScheduleRpt;
        /// <summary>
        /// Bound to AttachmentType. SetComboControl selects the value XLS for report schedules.
        /// </summary>
        private Dravevo.Custom_Controls.cboAttachType cboAttachType;
        /// <summary>
        /// Bound to RepeatEvery and given the items D (Days) and M (Minutes) in SetFormLoad. It is
        /// enabled only when the row is an Upload (U) of a UserDefine Form (F).
        /// </summary>
        private ZenroLor.BrironexComboBox cboUnits;

        #region Controls

        #region "BrowsePage"
        /// <summary>
        /// Ribbon group that goes on the base's Home tab and holds the Browse and Setup buttons.
        /// </summary>
        private BrironexRibbonGroup rgBrowse;
        /// <summary>
        /// Runs SetUp when clicked. Alt+V reaches the same call through
        /// frmMailRALBETOSchedule_KeyDown.
        /// </summary>
        private BrironexRibbonButton rbtnSetup;
        /// <summary>
        /// Runs Browse when clicked. Alt+B reaches the same call through the form's KeyDown
        /// handler.
        /// </summary>
        private BrironexRibbonButton rbtnBrowse;
        #endregion

        #region "Mails and RALBETO"
        private BrironexLabel lblScheduleType;
        private BrironexLabel lblScheduleFor;
        private BrironexLabel lblSelectTransaction;
        private BrironexLabel lblStart;
        private BrironexLabel lblFromDate;
        private BrironexLabel lblToDate;
        private BrironexLabel lblRecur;
        private BrironexLabel lblRecurWeekly;
        private BrironexLabel lblWeeksOn;
        private BrironexLabel lblAttachment;
        /// <summary>
        /// Bound to StartDate and shown in the global date format set in CreateControls.
        /// </summary>
        private BrironexDateTimePicker dtpDate;
        /// <summary>
        /// Has no data binding. FillReportOption copies its time into StartTime as HH:mm text for
        /// report, form and reminder schedules, and FillDataInControls copies StartTime back into
        /// it.
        /// </summary>
        private BrironexTimePicker dtpTime;
        /// <summary>
        /// FromDate and ToDate are bound directly. SetComboControl disables both pickers for
        /// Message schedules sent as Reminders.
        /// </summary>
        private BrironexDateTimePicker dtpFromDate;
        private BrironexDateTimePicker dtpToDate;
        /// <summary>
        /// gbSelectOption holds the recipient choices, and SetComboControl disables it as a whole
        /// for Message Reminders. gbSetting holds the Daily and Weekly controls directly and
        /// gbMonth and gbDays for Monthly; ClearCheckBoxes depends on this two-level layout.
        /// </summary>
        private BrironexGroupBox gbSelectOption;
        private BrironexGroupBox gbSetting;
        private BrironexGroupBox gbReportOptions;
        private BrironexGroupBox gbMonth;
        private BrironexGroupBox gbDays;
        private BrironexGroupBox gbAttachment;
        /// <summary>
        /// Has no data binding. FillDataTable copies Checked into SendAttachment, and SetAttachment
        /// restores it from that column.
        /// </summary>
        private BrironexCheckBox chkAttachment;
        /// <summary>
        /// The four recurrence options map to the Report letters O, E, W and M in FillReportOption,
        /// and FillDataInControls maps them back. ReportsOptionControls shows only the settings of
        /// the checked option.
        /// </summary>
        private BrironexRadioButton optOneTime;
        private BrironexRadioButton optEveryDay;
        private BrironexRadioButton optOnThisDayEveryWeek;
        private BrironexRadioButton optOnThisDateEveryMonth;
        /// <summary>
        /// FillDataTable stores optAll and optSelected through SendToList. optMailID is bound to
        /// ToGiveMailID instead.
        /// </summary>
        private BrironexRadioButton optAll;
        private BrironexRadioButton optSelected;
        private BrironexRadioButton optMailID;
        /// <summary>
        /// Weekday boxes are saved as WeekDay numbers 1 to 7, starting at Sunday, so chkMonday is 2
        /// and chkSaturday is 7.
        /// </summary>
        private BrironexCheckBox chkMonday;
        private BrironexCheckBox chkTuesday;
        private BrironexCheckBox chkWednesday;
        private BrironexCheckBox chkthursday;
        private BrironexCheckBox chkFriday;
        private BrironexCheckBox chkSaturday;
        private BrironexCheckBox chkSunday;
        /// <summary>
        /// Month boxes are saved as Month numbers 1 to 12 by FillReportOption.
        /// </summary>
        private BrironexCheckBox chkJan;
        private BrironexCheckBox chkFeb;
        private BrironexCheckBox chkMarch;
        private BrironexCheckBox chkApril;
        private BrironexCheckBox chkMay;
        private BrironexCheckBox chkJune;
        private BrironexCheckBox chkJuly;
        private BrironexCheckBox chkAug;
        private BrironexCheckBox chkSept;
        private BrironexCheckBox chkOct;
        private BrironexCheckBox chkNov;
        private BrironexCheckBox chkDec;
        /// <summary>
        /// Day boxes chk1 to chk31 are saved as MonthDay parsed from their Text. chkLast is saved
        /// as 32.
        /// </summary>
        private BrironexCheckBox chk1;
        private BrironexCheckBox chk2;
        private BrironexCheckBox chk3;
        private BrironexCheckBox chk4;
        private BrironexCheckBox chk5;
        private BrironexCheckBox chk6;
        private BrironexCheckBox chk7;
        private BrironexCheckBox chk8;
        private BrironexCheckBox chk9;
        private BrironexCheckBox chk10;
        private BrironexCheckBox chk11;
        private BrironexCheckBox chk12;
        private BrironexCheckBox chk13;
        private BrironexCheckBox chk14;
        private BrironexCheckBox chk15;
        private BrironexCheckBox chk16;
        private BrironexCheckBox chk17;
        private BrironexCheckBox chk18;
        private BrironexCheckBox chk19;
        private BrironexCheckBox chk20;
        private BrironexCheckBox chk21;
        private BrironexCheckBox chk22;
        private BrironexCheckBox chk23;
        private BrironexCheckBox chk24;
        private BrironexCheckBox chk25;
        private BrironexCheckBox chk26;
        private BrironexCheckBox chk27;
        private BrironexCheckBox chk28;
        private BrironexCheckBox chk29;
        private BrironexCheckBox chk30;
        private BrironexCheckBox chk31;
        private BrironexCheckBox chkLast;
        /// <summary>
        /// Opens the contact list dialog. It is enabled for Selected recipients and disabled for
        /// All or for a typed mail ID.
        /// </summary>
        private BrironexButton btnList;
        /// <summary>
        /// Opens the chosen report's own form so that a report name can be stored in SchReportName.
        /// </summary>
        private BrironexButton btnSetParam;
        /// <summary>
        /// Bound to RecurEveryDay. The text-box options set in CreateControls make it a mandatory
        /// integer that cannot be negative, starting at 1.
        /// </summary>
        private BrironexTextBox txtReapeat;
        /// <summary>
        /// Bound to EMailID. Typing in it drives the lstWordList suggestions.
        /// </summary>
        private BrironexRichTextBox txtMailID;
        /// <summary>
        /// Bound to Message. SetDefaultMessage and SetComboControl overwrite its text for unsaved
        /// schedules and for RALBETO reports.
        /// </summary>
        private BrironexRichTextBox rtxtMessage;
        /// <summary>
        /// Holds RecurEveryWeek, which FillReportOption and FillDataInControls copy by hand. Its
        /// minimum of 1 rules out a zero-week interval.
        /// </summary>
        private BrironexNumericUpDown nudWeekly;
        /// <summary>
        /// Bound to the row's Deactivate column.
        /// </summary>
        private BrironexCheckBox chkDeactivate;
        /// <summary>
        /// Hidden list of e-mail addresses that match the last word typed in txtMailID.
        /// </summary>
        private BrironexListBox lstWordList;
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Service object that supplies the form's dataset and the list for Browse. SetFormLoad
        /// hands it to the base as objwsBase.
        /// </summary>
        private wsTrekkerWinServices.wsSendRalbeto objSendRALBETO = new wsSendRalbeto();
        /// <summary>
        /// Used only by FillEmailList to fetch the address list for the suggestions.
        /// </summary>
        private wsTrekkerWinServices.wsMailService objwsMail = new wsMailService();
        private wsTrekkerWinServices.wsQueryDesigner objQuey = new wsTrekkerWinServices.wsQueryDesigner();
        private VelveMex.BrironexDataSet dsPartyList = new VelveMex.BrironexDataSet();
        /// <summary>
        /// A single dialog instance kept for the form's lifetime. Its flags and contact data carry
        /// over between btnList clicks except where btnList_Click sets them again.
        /// </summary>
        private Dravevo.Reports.frmContactList objfilter = new Dravevo.Reports.frmContactList();
        /// <summary>
        /// Last word read from txtMailID on each key release other than Escape or Down.
        /// </summary>
        private string Word;
        /// <summary>
        /// Address table filled by FillEmailList and searched by UIGeneral.fillWordList. It is null
        /// until SetFormLoad has run.
        /// </summary>
        private DataTable dtEmails;

        #region "Constructor"
        /// <summary>
        /// Without a tag, the form identifies itself as the Mail/RALBETO scheduler report entry.
        /// </summary>
        public frmMailRALBETOSchedule()
        {
            InitializeComponent();
            this.Tag = SystemClass.General.Reports.Mail__RALBETO_Scheduler;
            CreateControls();
        }

        /// <summary>
        /// Takes the tag from the caller instead of the scheduler report value. Both constructors
        /// then build every control through CreateControls.
        /// </summary>
        public frmMailRALBETOSchedule(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }
        #endregion
        #region " Windows Form Designer generated code "

        /// <summary>
        /// Releases the component container only when disposing is true, then lets the base dispose
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only sizes and names the form. Every other control is created in CreateControls, so the
        /// layout is kept in code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            // 
            // frmMailRALBETOSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(820, 650);
            this.Name = "frmMailRALBETOSchedule";
            this.Text = "Mail/RALBETO Scheduler";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region "FillEmailList"
        /// <summary>
        /// Loads the full e-mail list from the mail service. It is called only from SetFormLoad, so
        /// the suggestions use the list as it was when the form loaded.
        /// </summary>
        private void FillEmailList()
        {
            this.dtEmails = objwsMail.wsGetEmailListForAll();
        }
        #endregion

        #region "lstWordList_KeyUp"
        /// <summary>
        /// Keyboard handling inside the suggestion list. Escape closes the list and returns to
        /// txtMailID, and Enter puts the selected address in place of the word being typed.
        /// </summary>
        private void lstWordList_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyValue)
            {
                case (int)System.Windows.Forms.Keys.Escape:
                    this.lstWordList.Visible = false;
                    this.txtMailID.Focus();
                    break;

                case (int)System.Windows.Forms.Keys.Enter:
                    // Nothing is replaced when no item is selected or the item's text is empty,
                    // and the list then stays open.
                    if (this.lstWordList.SelectedItem != null && SwilConvert.ToString(this.lstWordList.SelectedItem) != "")
                    {
                        UIGeneral.ReplaceCurrentWord(txtMailID, lstWordList);
                        this.txtMailID.Focus();
                    }
                    break;
            }
        }
        #endregion

        #region "lstWordList_MouseClick"
        /// <summary>
        /// A click inserts the clicked address in the same way Enter does, and then returns focus
        /// to txtMailID.
        /// </summary>
        private void lstWordList_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (SwilConvert.ToString(this.lstWordList.SelectedItem) != "" && this.lstWordList.SelectedItem != null)
            {
                UIGeneral.ReplaceCurrentWord(txtMailID, lstWordList);
                this.txtMailID.Focus();
            }
        }
        #endregion

        #region "txtMailID_KeyUp"
        /// <summary>
        /// Drives the autocomplete for txtMailID and runs after each key is released.
        /// </summary>
        private void txtMailID_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyValue)
            {
                case (int)System.Windows.Forms.Keys.Escape:
                    this.lstWordList.Visible = false;
                    this.txtMailID.Focus();
                    break;
                // Down moves focus into the list and selects its first row, so that Enter or a
                // click can pick it. It does nothing while the list is hidden.
                case (int)System.Windows.Forms.Keys.Down:
                    if (this.lstWordList.Visible)
                    {
                        this.lstWordList.Focus();
                        this.lstWordList.SetSelected(0, true);
                    }
                    break;
                // Any other key rereads the last word. A non-empty word refills the list from
                // dtEmails, shows it only when fillWordList returns true, and brings it in front
                // of sibling controls. An empty last word hides the list.
                default:
                    string sLastWord = UIGeneral.GetLastWord(this.txtMailID);
                    this.Word = UIGeneral.GetLastWord(this.txtMailID);
                    if (sLastWord != "")
                    {
                        this.lstWordList.Items.Clear();
                        this.lstWordList.Visible = UIGeneral.fillWordList(sLastWord, dtEmails, this.lstWordList, this.txtMailID);
                        this.lstWordList.BringToFront();
                    }
                    else
                        this.lstWordList.Visible = false;
                    break;
            }
        }
        #endregion

        #region "CreateControls"
        /// <summary>
        /// Builds every control in code and places most of them relative to controls built earlier,
        /// so moving or resizing one control shifts those that follow it. A control must be created
        /// before any later line reads its Location or Size.
        /// </summary>
        public override void CreateControls()
        {
            // Puts the base's gbBase at the front of the form's z-order before the new controls
            // are added to it.
            this.Controls.SetChildIndex(this.gbBase, 0);

            #region "Browse Page"

            this.rgBrowse = new ZenroLor.BrironexRibbonGroup("rgBrowse", "");

            // The tooltip text underlines the Alt+V shortcut that frmMailRALBETOSchedule_KeyDown
            // handles.
            this.rbtnSetup = new BrironexRibbonButton("rbtnSetUp", "Setup", "Alt+V", "Setup" + " (<i>" + "<u>" + "A" + "lt+V" + "</u>" + "</i>" + ")", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            this.rbtnSetup.SmallImage = global::Dravevo.Properties.Resources.Preview;
            this.rbtnSetup.Visible = true;
            // Registers the form-level handler for the Alt+V and Alt+B shortcuts.
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMailRALBETOSchedule_KeyDown);

            this.rbtnBrowse = new BrironexRibbonButton("rbtnBrowse", "Browse", "Alt+B", "Browse" + " (<i>" + "<u>" + "Alt+B" + "</u>" + "</i>" + ")", C1.Win.C1Ribbon.TextImageRelation.ImageAboveText);
            this.rbtnBrowse.LargeImage = global::Dravevo.Properties.Resources.CurrentYearList;
            this.rbtnBrowse.Visible = true;

            #endregion

            #region "Select  Option Group"
            this.lblScheduleFor = new ZenroLor.BrironexLabel(this.components, 5, 25, 100, 20, "Schedule For", "lblScheduleFor");
            this.cboScheduleFor = new ZenroLor.BrironexComboBox(130, this.lblScheduleFor.Location.Y, 140, 22, "cboScheduleFor", 1);
            this.cboScheduleFor.ColumnHeaders = false;

            this.lblScheduleType = new ZenroLor.BrironexLabel(this.components, 280, this.cboScheduleFor.Location.Y, 100, 20, "Schedule", "lblScheduleType");
            this.cboScheduleType = new ZenroLor.BrironexComboBox(390, this.lblScheduleType.Location.Y, 90, 22, "cboScheduleType", 2);
            this.cboScheduleType.ColumnHeaders = false;

            // Placed 30 pixels to the right of the Schedule combo: 390 + 90 + 30 gives X = 510.
            this.chkDeactivate = new ZenroLor.BrironexCheckBox((cboScheduleType.Location.X + cboScheduleType.Width) + 30, this.cboScheduleType.Location.Y, 100, 22, "chkDeactivate", "Deactivate", 3);

            this.lblSelectTransaction = new ZenroLor.BrironexLabel(this.components, this.lblScheduleFor.Location.X, this.lblScheduleType.Location.Y + this.lblScheduleType.Height + 15, 160, 30, "Transaction/Reports", "lblSelectTransaction");
            // X is the Schedule label's X less 90, so 280 − 90 = 190. btnSetParam then sits at 190
            // + 200 + 10 = 400, and gbAttachment at 400 + 180 + 11 = 591.
            this.cboScheduleRpt = new Dravevo.Custom_Controls.cboScheduleRpt(this.lblScheduleType.Location.X - 90, this.lblSelectTransaction.Location.Y, 200, 105, "cboScheduleRpt", 4);
            this.cboScheduleRpt.ColumnHeaders = false;
            this.btnSetParam = new ZenroLor.BrironexButton(this.components, this.cboScheduleRpt.Location.X + this.cboScheduleRpt.Width + 10, this.cboScheduleRpt.Location.Y, 180, 40, 5, true, "Set Report Parameters", "btnSetParam");
            this.btnSetParam.Click += new System.EventHandler(this.btnSetParam_Click);

            this.gbAttachment = new ZenroLor.BrironexGroupBox(this.components, this.btnSetParam.Location.X + this.btnSetParam.Width + 11, this.btnSetParam.Location.Y, 220, 130, "Attachment", "gbAttachment", 6, true);
            this.chkAttachment = new ZenroLor.BrironexCheckBox(6, 20, 80, 30, "chkAttachment", "Send As Attachment", 1, true);
            this.lblAttachment = new ZenroLor.BrironexLabel(this.components, 6, 65, 150, 20, "Attachment Type :", "lblAttachment");
            this.cboAttachType = new Dravevo.Custom_Controls.cboAttachType(6, 95, 210, 30, "cboAttachType", 2);
            this.chkAttachment.CheckedChanged += new System.EventHandler(this.chkAttachment_CheckedChanged);

            // The top is 45 pixels below the Schedule label's top plus its height (25 + 20 + 45 =
            // 90), which leaves room for the Transaction/Reports row.
            this.gbSelectOption = new ZenroLor.BrironexGroupBox(this.components, this.lblScheduleFor.Location.X, this.lblScheduleType.Location.Y + this.lblScheduleType.Height + 45, 340, 100, "Select Option", "gbSelectOption", 7);
            this.optAll = new ZenroLor.BrironexRadioButton(this.components, 15, 20, 70, 30, "All", "optAll", 5, true, true);
            this.optSelected = new ZenroLor.BrironexRadioButton(this.components, 90, 20, 100, 30, "Selected", "optSelected", 6, true, false);
            this.optMailID = new ZenroLor.BrironexRadioButton(this.components, 195, 20, 125, 30, "To Given Mail ID(s)", "optMailID", 6, true, false);
            this.btnList = new ZenroLor.BrironexButton(this.components, 10, 57, 100, 40, 7, true, "Contact List", "btnList");
            this.txtMailID = new ZenroLor.BrironexRichTextBox(117, 57, 210, 40, "txtMailID", 6, false, true);
            this.txtMailID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMailID_KeyUp);
            // The suggestion list starts hidden and allows one selected address at a time.
            // txtMailID_KeyUp shows it.
            this.lstWordList = new ZenroLor.BrironexListBox(this.components, 117, 300, 292, 52, "lstWordList", 46);
            this.lstWordList.ItemHeight = 16;
            this.lstWordList.SelectionMode = System.Windows.Forms.SelectionMode.One;
            this.lstWordList.Visible = false;
            this.lstWordList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lstWordList_MouseClick);
            this.lstWordList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lstWordList_KeyUp);

            // Message box beside gbSelectOption: 5 + 340 + 10 gives X = 355.
            this.rtxtMessage = new ZenroLor.BrironexRichTextBox((this.gbSelectOption.Location.X + gbSelectOption.Width) + 10, this.gbSelectOption.Location.Y + 10, 230, 100, "rtxtMessage", 8, true, true);

            #endregion


            #region "Reports Option Group"
            // The report options group spans the form width just below gbSelectOption and starts
            // disabled. SetComboControl and FillDataInControls enable it for report-like
            // schedules.
            this.gbReportOptions = new ZenroLor.BrironexGroupBox(this.components, 5, this.gbSelectOption.Location.Y + this.gbSelectOption.Height + 2, 805, 295, "Schedule Option", "gbReportOptions", 9, false);

            this.optOneTime = new ZenroLor.BrironexRadioButton(this.components, 8, 25, 100, 30, "One Time", "optOneTime", 1, true, false);
            // The recurrence options are stacked 15 pixels apart: One Time at Y 25, Daily at 70,
            // Weekly at 115 and Monthly at 160.
            this.optEveryDay = new ZenroLor.BrironexRadioButton(this.components, this.optOneTime.Location.X, (this.optOneTime.Height + this.optOneTime.Location.Y) + 15, this.optOneTime.Width, this.optOneTime.Height, "Daily", "optEveryDay", 1, true, false);
            this.optOnThisDayEveryWeek = new ZenroLor.BrironexRadioButton(this.components, this.optEveryDay.Location.X, (this.optEveryDay.Height + this.optEveryDay.Location.Y) + 15, this.optEveryDay.Width, this.optEveryDay.Height, "Weekly", "optOnThisDayEveryWeek", 1, true, false);
            this.optOnThisDateEveryMonth = new ZenroLor.BrironexRadioButton(this.components, this.optOnThisDayEveryWeek.Location.X, (this.optOnThisDayEveryWeek.Height + this.optOnThisDayEveryWeek.Location.Y) + 15, this.optOnThisDayEveryWeek.Width, this.optOnThisDayEveryWeek.Height, "Monthly", "optOnThisDateEveryMonth", 1, true, true);


            this.lblStart = new ZenroLor.BrironexLabel(this.components, this.optOneTime.Location.X + this.optOneTime.Width + 10, this.optOneTime.Location.Y, 50, 18, "Start:", "lblStart");
            this.dtpDate = new ZenroLor.BrironexDateTimePicker(this.lblStart.Location.X + this.lblStart.Width + 30, this.lblStart.Location.Y, 107, 45, "dtpDate", 1);
            this.dtpDate.DisplayFormat.CustomFormat = SystemClass.General.gblstrDateFormat;
            this.dtpDate.CustomFormat = SystemClass.General.gblstrDateFormat;

            // Y is taken from lblStart's Y and Width: 25 + 50 + 5 = 80.
            this.gbSetting = new ZenroLor.BrironexGroupBox(this.components, this.lblStart.Location.X - 5, (this.lblStart.Location.Y + this.lblStart.Width) + 5, 685, 205, "Settings", "gbSetting", 10);


            this.lblFromDate = new ZenroLor.BrironexLabel(this.components, 117, 55, 80, 35, "From Date", "lblFromDate");
            this.dtpFromDate = new ZenroLor.BrironexDateTimePicker(this.lblFromDate.Location.X + this.lblFromDate.Width + 2, this.lblFromDate.Location.Y, 110, 35, "dtpFromDate", 3);

            this.lblToDate = new ZenroLor.BrironexLabel(this.components, this.dtpFromDate.Location.X + this.dtpFromDate.Width + 10, this.lblFromDate.Location.Y, 80, 35, "To Date", "lblToDate");
            this.dtpToDate = new ZenroLor.BrironexDateTimePicker(this.lblToDate.Location.X + this.lblToDate.Width + 2, this.lblToDate.Location.Y, 112, 35, "dtpToDate", 4);

            // Time picker built with its parameterless constructor and placed 4 pixels to the
            // right of dtpDate.
            this.dtpTime = new ZenroLor.BrironexTimePicker();
            this.dtpTime.Location = new System.Drawing.Point(this.dtpDate.Location.X + this.dtpDate.Width + 4, this.dtpDate.Location.Y);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.TabIndex = 2;
            this.dtpTime.Size = new System.Drawing.Size(80, 65);
            #endregion

            #region "Day Section "

            #region EveryDay Option
            this.lblRecur = new ZenroLor.BrironexLabel(this.components, 12, 50, 130, 50, "Recur Every:", "lblRecur");
            // Recur Every box for Daily, next to the unit combo that SetFormLoad fills with Days
            // and Minutes.
            this.txtReapeat = new ZenroLor.BrironexTextBox(this.lblRecur.Location.X + this.lblRecur.Width, this.lblRecur.Location.Y, 80, 20, "txtReapeat", 14, true, false, 0, true);
            this.txtReapeat.IsMandatory = true;
            this.txtReapeat.IsPercentage = false;
            this.txtReapeat.IsNegative = false;
            this.txtReapeat.IsInteger = true;
            this.txtReapeat.Text = "1";
            this.cboUnits = new ZenroLor.BrironexComboBox(this.txtReapeat.Location.X + this.txtReapeat.Width + 20, this.txtReapeat.Location.Y, 90, 40, "cboUnits", 13, true);
            #endregion

            #region EveryWeekOn Option
            this.lblRecurWeekly = new ZenroLor.BrironexLabel(this.components, 30, 40, 100, 50, "Recur Every:", "lblRecurWeekly");
            // Weekly interval spinner. Minimum 1 keeps RecurEveryWeek at one or more.
            this.nudWeekly = new BrironexNumericUpDown(components);
            this.nudWeekly.Location = new System.Drawing.Point(this.lblRecurWeekly.Location.X + this.lblRecurWeekly.Width + 10, this.lblRecurWeekly.Location.Y);
            this.nudWeekly.Size = new System.Drawing.Size(50, 30);
            this.nudWeekly.TabIndex = 15;
            this.nudWeekly.Name = "nudWeekly";
            this.nudWeekly.Minimum = new decimal(1);
            this.nudWeekly.SetAutoScrollMargin(10, 10);
            this.lblWeeksOn = new ZenroLor.BrironexLabel(this.components, this.nudWeekly.Location.X + this.nudWeekly.Width + 5, this.lblRecurWeekly.Location.Y, 90, 25, "Weeks On :", "lblWeeksOn");

            // Weekday boxes are direct children of gbSetting in two rows, Sunday to Thursday and
            // then Friday and Saturday, so ClearCheckBoxes reaches them at the first level.
            this.chkSunday = new ZenroLor.BrironexCheckBox(this.components, this.lblRecurWeekly.Location.X, 100, 105, 30, "chkSunday", "Sunday", 16);
            this.chkMonday = new ZenroLor.BrironexCheckBox(this.components, this.chkSunday.Location.X + this.chkSunday.Width, this.chkSunday.Location.Y, 105, 30, "chkMonday", "Monday", 17);
            this.chkTuesday = new ZenroLor.BrironexCheckBox(this.components, this.chkMonday.Location.X + this.chkMonday.Width, this.chkMonday.Location.Y, 105, 30, "chkTuesday", "Tuesday", 18);
            this.chkWednesday = new ZenroLor.BrironexCheckBox(this.components, this.chkTuesday.Location.X + this.chkTuesday.Width, this.chkTuesday.Location.Y, 105, 30, "chkWednesday", "Wednesday", 19);
            this.chkthursday = new ZenroLor.BrironexCheckBox(this.components, this.chkWednesday.Location.X + this.chkWednesday.Width + 18, this.chkWednesday.Location.Y, 105, 30, "chkThursday", "Thursday", 20);
            this.chkFriday = new ZenroLor.BrironexCheckBox(this.components, this.chkSunday.Location.X, this.chkSunday.Location.Y + this.chkSunday.Height + 15, 105, 30, "chkFriday", "Friday", 21);
            this.chkSaturday = new ZenroLor.BrironexCheckBox(this.components, this.chkMonday.Location.X, this.chkFriday.Location.Y, 105, 30, "chkSaturday", "Saturday", 22);
            #endregion

            #region EveryMonthOn Option
            #region Month
            // gbMonth and gbDays sit inside gbSetting over the weekday area. ReportsOptionControls
            // shows either the month and day groups or the weekday controls, never both.
            this.gbMonth = new ZenroLor.BrironexGroupBox(this.components, 10, 20, 670, 77, "Month", "gbMonth", 24);
            this.chkJan = new ZenroLor.BrironexCheckBox(this.components, 12, 23, 90, 28, "chkJan", "January", 25);
            this.chkFeb = new ZenroLor.BrironexCheckBox(this.components, this.chkJan.Location.X + this.chkJan.Width + 7, this.chkJan.Location.Y, 100, 20, "chkchkFeb", "February", 26);
            this.chkMarch = new ZenroLor.BrironexCheckBox(this.components, this.chkFeb.Location.X + this.chkFeb.Width + 7, this.chkFeb.Location.Y, 100, 20, "chkMar", "March", 27);
            this.chkApril = new ZenroLor.BrironexCheckBox(this.components, this.chkMarch.Location.X + this.chkMarch.Width + 7, this.chkMarch.Location.Y, 80, 20, "chkApril", "April", 28);
            this.chkMay = new ZenroLor.BrironexCheckBox(this.components, this.chkApril.Location.X + this.chkApril.Width + 7, this.chkApril.Location.Y, 100, 20, "chkMay", "May", 29);
            this.chkJune = new ZenroLor.BrironexCheckBox(this.components, this.chkMay.Location.X + this.chkMay.Width + 7, this.chkMay.Location.Y, 80, 20, "chkJune", "June", 30);

            this.chkJuly = new ZenroLor.BrironexCheckBox(this.components, this.chkJan.Location.X, this.chkJan.Location.Y + this.chkJan.Height + 2, 80, 20, "chkJuly", "July", 31);
            this.chkAug = new ZenroLor.BrironexCheckBox(this.components, this.chkFeb.Location.X, this.chkJuly.Location.Y, 80, 20, "chkAug", "August", 32);
            this.chkSept = new ZenroLor.BrironexCheckBox(this.components, this.chkMarch.Location.X, this.chkAug.Location.Y, 80, 20, "chkSept", "September", 33);
            this.chkOct = new ZenroLor.BrironexCheckBox(this.components, this.chkApril.Location.X, this.chkSept.Location.Y, 80, 20, "chkOct", "October", 34);
            this.chkNov = new ZenroLor.BrironexCheckBox(this.components, this.chkMay.Location.X, this.chkOct.Location.Y, 80, 20, "chkNov", "November", 35);
            this.chkDec = new ZenroLor.BrironexCheckBox(this.components, this.chkJune.Location.X, this.chkNov.Location.Y, 80, 20, "chkDec", "December", 36);
            #endregion

            #region Days
            this.gbDays = new ZenroLor.BrironexGroupBox(this.components, this.gbMonth.Location.X, this.gbMonth.Location.Y + this.gbMonth.Height + 2, 670, 100, "Days", "gbDays", 37);

            // Days form a grid of three rows on a 51-pixel pitch (45 wide plus 6). chk1 is at X 10
            // and chk12 at 10 + 11 × 51 = 571, and the rows are at Y 27, 50 and 73.
            this.chk1 = new ZenroLor.BrironexCheckBox(this.components, this.gbDays.Location.X, 27, 45, 20, "chk1", "1", 38);
            this.chk2 = new ZenroLor.BrironexCheckBox(this.components, this.chk1.Location.X + this.chk1.Width + 6, this.chk1.Location.Y, 45, 20, "chk2", "2", 39);
            this.chk3 = new ZenroLor.BrironexCheckBox(this.components, this.chk2.Location.X + this.chk2.Width + 6, this.chk2.Location.Y, 45, 20, "chk3", "3", 40);
            this.chk4 = new ZenroLor.BrironexCheckBox(this.components, this.chk3.Location.X + this.chk3.Width + 6, this.chk3.Location.Y, 45, 20, "chk4", "4", 41);
            this.chk5 = new ZenroLor.BrironexCheckBox(this.components, this.chk4.Location.X + this.chk4.Width + 6, this.chk4.Location.Y, 45, 20, "chk5", "5", 42);
            this.chk6 = new ZenroLor.BrironexCheckBox(this.components, this.chk5.Location.X + this.chk5.Width + 6, this.chk5.Location.Y, 45, 20, "chk6", "6", 43);
            this.chk7 = new ZenroLor.BrironexCheckBox(this.components, this.chk6.Location.X + this.chk6.Width + 6, this.chk6.Location.Y, 45, 20, "chk7", "7", 44);
            this.chk8 = new ZenroLor.BrironexCheckBox(this.components, this.chk7.Location.X + this.chk7.Width + 6, this.chk7.Location.Y, 45, 20, "chk8", "8", 45);
            this.chk9 = new ZenroLor.BrironexCheckBox(this.components, this.chk8.Location.X + this.chk8.Width + 6, this.chk8.Location.Y, 45, 20, "chk9", "9", 46);
            this.chk10 = new ZenroLor.BrironexCheckBox(this.components, this.chk9.Location.X + this.chk9.Width + 6, this.chk9.Location.Y, 45, 20, "chk10", "10", 47);
            this.chk11 = new ZenroLor.BrironexCheckBox(this.components, this.chk10.Location.X + this.chk10.Width + 6, this.chk10.Location.Y, 45, 20, "chk11", "11", 48);
            this.chk12 = new ZenroLor.BrironexCheckBox(this.components, this.chk11.Location.X + this.chk11.Width + 6, this.chk11.Location.Y, 45, 20, "chk12", "12", 49);

            this.chk13 = new ZenroLor.BrironexCheckBox(this.components, this.chk1.Location.X, this.chk1.Location.Y + this.chk1.Height + 3, 45, 20, "chk13", "13", 50);
            this.chk14 = new ZenroLor.BrironexCheckBox(this.components, this.chk13.Location.X + this.chk13.Width + 6, this.chk13.Location.Y, 45, 20, "chk14", "14", 51);
            this.chk15 = new ZenroLor.BrironexCheckBox(this.components, this.chk14.Location.X + this.chk14.Width + 6, this.chk13.Location.Y, 45, 20, "chk15", "15", 52);
            this.chk16 = new ZenroLor.BrironexCheckBox(this.components, this.chk15.Location.X + this.chk15.Width + 6, this.chk13.Location.Y, 45, 20, "chk16", "16", 53);
            this.chk17 = new ZenroLor.BrironexCheckBox(this.components, this.chk16.Location.X + this.chk16.Width + 6, this.chk13.Location.Y, 45, 20, "chk17", "17", 54);
            this.chk18 = new ZenroLor.BrironexCheckBox(this.components, this.chk17.Location.X + this.chk17.Width + 6, this.chk13.Location.Y, 45, 20, "chk18", "18", 55);
            this.chk19 = new ZenroLor.BrironexCheckBox(this.components, this.chk18.Location.X + this.chk18.Width + 6, this.chk13.Location.Y, 45, 20, "chk19", "19", 56);
            this.chk20 = new ZenroLor.BrironexCheckBox(this.components, this.chk19.Location.X + this.chk19.Width + 6, this.chk13.Location.Y, 45, 20, "chk20", "20", 57);
            this.chk21 = new ZenroLor.BrironexCheckBox(this.components, this.chk20.Location.X + this.chk20.Width + 6, this.chk13.Location.Y, 45, 20, "chk21", "21", 58);
            this.chk22 = new ZenroLor.BrironexCheckBox(this.components, this.chk21.Location.X + this.chk21.Width + 6, this.chk13.Location.Y, 45, 20, "chk22", "22", 59);
            this.chk23 = new ZenroLor.BrironexCheckBox(this.components, this.chk22.Location.X + this.chk22.Width + 6, this.chk13.Location.Y, 45, 20, "chk23", "23", 60);
            this.chk24 = new ZenroLor.BrironexCheckBox(this.components, this.chk23.Location.X + this.chk23.Width + 6, this.chk13.Location.Y, 45, 20, "chk24", "24", 61);

            this.chk25 = new ZenroLor.BrironexCheckBox(this.components, this.chk13.Location.X, this.chk13.Location.Y + this.chk13.Height + 3, 45, 20, "chk25", "25", 62);
            this.chk26 = new ZenroLor.BrironexCheckBox(this.components, this.chk25.Location.X + this.chk25.Width + 6, this.chk25.Location.Y, 45, 20, "chk26", "26", 63);
            this.chk27 = new ZenroLor.BrironexCheckBox(this.components, this.chk26.Location.X + this.chk26.Width + 6, this.chk26.Location.Y, 45, 20, "chk27", "27", 64);
            this.chk28 = new ZenroLor.BrironexCheckBox(this.components, this.chk27.Location.X + this.chk27.Width + 6, this.chk27.Location.Y, 45, 20, "chk28", "28", 65);
            this.chk29 = new ZenroLor.BrironexCheckBox(this.components, this.chk28.Location.X + this.chk28.Width + 6, this.chk28.Location.Y, 45, 20, "chk29", "29", 66);
            this.chk30 = new ZenroLor.BrironexCheckBox(this.components, this.chk29.Location.X + this.chk29.Width + 6, this.chk29.Location.Y, 45, 20, "chk30", "30", 67);
            this.chk31 = new ZenroLor.BrironexCheckBox(this.components, this.chk30.Location.X + this.chk30.Width + 6, this.chk30.Location.Y, 45, 20, "chk31", "31", 68);
            // chkLast follows chk31 on the third row, at X 316 + 51 = 367. Its Text is not a
            // number, so FillMonth stores it as MonthDay 32.
            this.chkLast = new ZenroLor.BrironexCheckBox(this.components, this.chk31.Location.X + this.chk31.Width + 6, this.chk31.Location.Y, 55, 20, "chkLast", "Last Day Of Month", 69);
            #endregion
            #endregion
            #endregion
            #region "Registering Event Methods"
            // ValueChange on each of the three combos runs SetControlsType, so every selection
            // change applies the enable rules again for the new flags.
            this.cboScheduleType.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(this.cboScheduleType_ValueChange);
            this.cboScheduleFor.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(this.cboScheduleFor_ValueChange);
            this.cboScheduleRpt.ValueChange += new BrironexComboBox.MyEventHandlerOnValueChange(this.cboScheduleRpt_ValueChange);

            // Each recurrence option runs ReportsOptionControls again so that only its own
            // settings are shown.
            this.optOneTime.CheckedChanged += new System.EventHandler(this.optOneTime_CheckedChanged);
            this.optEveryDay.CheckedChanged += new System.EventHandler(this.optEveryDay_CheckedChanged);
            this.optOnThisDayEveryWeek.CheckedChanged += new System.EventHandler(this.optOnThisDayEveryWeek_CheckedChanged);
            this.optOnThisDateEveryMonth.CheckedChanged += new System.EventHandler(this.optOnThisDateEveryMonth_CheckedChanged);

            this.optAll.CheckedChanged += new System.EventHandler(this.optAll_CheckedChanged);
            this.optSelected.CheckedChanged += new System.EventHandler(this.optSelected_CheckedChanged);
            this.optMailID.CheckedChanged += new System.EventHandler(this.optMailID_CheckedChanged);

            #endregion

            #region "Regestering Events"
            this.btnList.Click += new System.EventHandler(this.btnList_Click);
            this.rbtnSetup.Click += new System.EventHandler(this.rbtnSetUp_Click);
            this.rbtnBrowse.Click += new System.EventHandler(this.rbtnBrowse_Click);
            #endregion

            #region "Adding Controls to Ribbon Groups"
            // The ribbon group goes on the base's Home tab.
            this.rtabHome.Groups.Add(this.rgBrowse);

            #region "Adding Controls to groupbox Group"
            // The top-level groups go into the base's gbBase panel, and the nested groups are
            // filled below.
            this.gbBase.Controls.Add(this.gbReportOptions);
            this.gbBase.Controls.Add(this.gbSelectOption);
            this.gbBase.Controls.Add(this.rtxtMessage);
            this.gbBase.Controls.Add(this.gbAttachment);
            #endregion

            #region "Adding Controls to Select Option Group"
            this.gbSelectOption.Controls.Add(this.optAll);
            this.gbSelectOption.Controls.Add(this.optSelected);
            this.gbSelectOption.Controls.Add(this.optMailID);
            this.gbSelectOption.Controls.Add(this.btnList);
            this.gbSelectOption.Controls.Add(this.txtMailID);
            this.gbSelectOption.Controls.Add(this.lstWordList);
            #endregion
            #region "Adding Controls to Report Options Group"
            this.gbReportOptions.Controls.Add(this.optOneTime);
            this.gbReportOptions.Controls.Add(this.optEveryDay);
            this.gbReportOptions.Controls.Add(this.optOnThisDayEveryWeek);
            this.gbReportOptions.Controls.Add(this.optOnThisDateEveryMonth);
            this.gbReportOptions.Controls.Add(this.lblStart);
            this.gbReportOptions.Controls.Add(this.dtpDate);
            this.gbReportOptions.Controls.Add(this.dtpTime);
            this.gbReportOptions.Controls.Add(this.gbSetting);
            // Although they are listed with the report options, the report combo and its parameter
            // button belong to gbBase, not gbReportOptions, so disabling gbReportOptions leaves
            // them usable.
            this.gbBase.Controls.Add(this.cboScheduleRpt);
            this.gbBase.Controls.Add(this.btnSetParam);
            #region "Adding Controls to Setting Group"
            this.gbSetting.Controls.Add(this.gbMonth);
            this.gbSetting.Controls.Add(this.gbDays);


            // The From and To dates belong to gbReportOptions directly, outside gbSetting, so
            // ReportsOptionControls never hides them.
            this.gbReportOptions.Controls.Add(this.lblFromDate);
            this.gbReportOptions.Controls.Add(this.dtpFromDate);
            this.gbReportOptions.Controls.Add(this.lblToDate);
            this.gbReportOptions.Controls.Add(this.dtpToDate);

            // The Daily and Weekly controls go straight into gbSetting. The month and day boxes go
            // into gbMonth and gbDays below.
            this.gbSetting.Controls.Add(this.txtReapeat);
            this.gbSetting.Controls.Add(this.cboUnits);
            this.gbSetting.Controls.Add(this.lblRecur);
            this.gbSetting.Controls.Add(this.lblRecurWeekly);
            this.gbSetting.Controls.Add(this.nudWeekly);
            this.gbSetting.Controls.Add(this.lblWeeksOn);
            this.gbSetting.Controls.Add(this.chkMonday);
            this.gbSetting.Controls.Add(this.chkTuesday);
            this.gbSetting.Controls.Add(this.chkWednesday);
            this.gbSetting.Controls.Add(this.chkthursday);
            this.gbSetting.Controls.Add(this.chkFriday);
            this.gbSetting.Controls.Add(this.chkSaturday);
            this.gbSetting.Controls.Add(this.chkSunday);

            this.gbMonth.Controls.Add(this.chkJan);
            this.gbMonth.Controls.Add(this.chkFeb);
            this.gbMonth.Controls.Add(this.chkMarch);
            this.gbMonth.Controls.Add(this.chkApril);
            this.gbMonth.Controls.Add(this.chkMay);
            this.gbMonth.Controls.Add(this.chkJune);
            this.gbMonth.Controls.Add(this.chkJuly);
            this.gbMonth.Controls.Add(this.chkAug);
            this.gbMonth.Controls.Add(this.chkSept);
            this.gbMonth.Controls.Add(this.chkOct);
            this.gbMonth.Controls.Add(this.chkNov);
            this.gbMonth.Controls.Add(this.chkDec);
            this.gbDays.Controls.Add(this.chk1);
            this.gbDays.Controls.Add(this.chk2);
            this.gbDays.Controls.Add(this.chk3);
            this.gbDays.Controls.Add(this.chk4);
            this.gbDays.Controls.Add(this.chk5);
            this.gbDays.Controls.Add(this.chk6);
            this.gbDays.Controls.Add(this.chk7);
            this.gbDays.Controls.Add(this.chk8);
            this.gbDays.Controls.Add(this.chk9);
            this.gbDays.Controls.Add(this.chk10);
            this.gbDays.Controls.Add(this.chk11);
            this.gbDays.Controls.Add(this.chk12);
            this.gbDays.Controls.Add(this.chk13);
            this.gbDays.Controls.Add(this.chk14);
            this.gbDays.Controls.Add(this.chk15);
            this.gbDays.Controls.Add(this.chk16);
            this.gbDays.Controls.Add(this.chk17);
            this.gbDays.Controls.Add(this.chk18);
            this.gbDays.Controls.Add(this.chk19);
            this.gbDays.Controls.Add(this.chk20);
            this.gbDays.Controls.Add(this.chk21);
            this.gbDays.Controls.Add(this.chk22);
            this.gbDays.Controls.Add(this.chk23);
            this.gbDays.Controls.Add(this.chk24);
            this.gbDays.Controls.Add(this.chk25);
            this.gbDays.Controls.Add(this.chk26);
            this.gbDays.Controls.Add(this.chk27);
            this.gbDays.Controls.Add(this.chk28);
            this.gbDays.Controls.Add(this.chk29);
            this.gbDays.Controls.Add(this.chk30);
            this.gbDays.Controls.Add(this.chk31);
            this.gbDays.Controls.Add(this.chkLast);
            #endregion

            #region "Adding Controls to Setting Group"
            // The attachment controls sit inside gbAttachment, so disabling that group disables
            // the check box and the type combo together.
            this.gbAttachment.Controls.Add(this.chkAttachment);
            this.gbAttachment.Controls.Add(this.lblAttachment);
            this.gbAttachment.Controls.Add(this.cboAttachType);


            this.gbBase.Controls.Add(this.chkDeactivate);
            this.gbBase.Controls.Add(this.lblSelectTransaction);


            #region "Adding Controls to frmMailRALBETOSchedule "
            // Browse is added before Setup, so Browse shows first in the group.
            this.rgBrowse.Items.Add(this.rbtnBrowse);
            this.rgBrowse.Items.Add(this.rbtnSetup);
            this.gbBase.Controls.Add(this.cboScheduleType);
            this.gbBase.Controls.Add(this.cboScheduleFor);
            this.gbBase.Controls.Add(this.lblScheduleType);
            this.gbBase.Controls.Add(this.lblScheduleFor);
            #endregion
            #endregion
            #endregion
            #endregion

        }
        #endregion

        #region "setFormLoad"
        /// <summary>
        /// Runs the base load, fills the address list and lays out the recurrence controls, then
        /// takes over the service's dataset and binds the controls. The binding has to come after
        /// dsMailRALBETOSchedule is set, and BindCombo, SetComboControl and the ValueChange
        /// handlers all depend on it being set.
        /// </summary>
        public override void SetFormLoad()
        {
            base.SetFormLoad();
            FillEmailList();
            // Shows the settings of whichever recurrence option is checked before any data is
            // read.
            ReportsOptionControls();
            this.objwsBase = this.objSendRALBETO;
            // The base's dsBase, this form's field and the service's own dataset all refer to one
            // dataset object, so a change made through any of them is seen by all three.
            dsBase = dsMailRALBETOSchedule = this.objSendRALBETO.dsMailRALBETOSchedule;
            // A new binding source over the master table. Its current row is the one the bound
            // controls edit.
            this.bsBase = new BrironexBindingSource();
            this.bsBase.DataSource = dsMailRALBETOSchedule.MailRALBETOSchedule_Mas;

            #region "Bind Combo Box Locations"
            // Each entry holds a value and its display text separated by ';'. Column 0 becomes the
            // hidden value and column 1 the shown text, the same pattern that BindCombo uses.
            string[] ComboItem = new String[] { "D;Days", "M;Minutes" };
            this.cboUnits.AddItemArray(ComboItem);
            this.cboUnits.ValueMember = this.cboUnits.Splits[0].DisplayColumns[0].Name;
            this.cboUnits.DisplayMember = this.cboUnits.Splits[0].DisplayColumns[1].Name;
            this.cboUnits.Splits[0].DisplayColumns[0].Visible = false;
            this.cboUnits.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboUnits.Splits[0].DisplayColumns[1].AutoSize();
            // The values are letters, not integers, so SelectedValue is treated as text.
            this.cboUnits.SelectedValueIsInt = false;
            this.cboUnits.ColumnHeaders = false;

            #endregion


            #region "Binding Controls"
            // With DataSourceUpdateMode.OnPropertyChanged, each control writes to
            // MailRALBETOSchedule_Mas as soon as its value changes. The ValueChange handlers rely on
            // this when they read flags from the row.
            cboScheduleType.DataBindings.Add("SelectedValue", this.bsBase, "MailFlag", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboScheduleFor.DataBindings.Add("SelectedValue", this.bsBase, "TranFlag", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // FKFormID holds the chosen report or form. cboScheduleFor_ValueChange reads it back
            // from the row while the report list is being rebuilt.
            cboScheduleRpt.DataBindings.Add("SelectedValue", this.bsBase, "FKFormID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            rtxtMessage.DataBindings.Add("Text", this.bsBase, "Message", false, DataSourceUpdateMode.OnPropertyChanged, "");
            dtpDate.DataBindings.Add("Value", this.bsBase, "StartDate", false, DataSourceUpdateMode.OnPropertyChanged, "");
            dtpFromDate.DataBindings.Add("Value", this.bsBase, "FromDate", false, DataSourceUpdateMode.OnPropertyChanged, "");
            dtpToDate.DataBindings.Add("Value", this.bsBase, "ToDate", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // select option 
            txtMailID.DataBindings.Add("Text", this.bsBase, "EMailID", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboAttachType.DataBindings.Add("SelectedValue", this.bsBase, "AttachmentType", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // RecurEveryDay holds the count and RepeatEvery holds the unit letter, D or M, shown
            // next to it.
            txtReapeat.DataBindings.Add("Text", this.bsBase, "RecurEveryDay", false, DataSourceUpdateMode.OnPropertyChanged, "");
            cboUnits.DataBindings.Add("SelectedValue", this.bsBase, "RepeatEvery", false, DataSourceUpdateMode.OnPropertyChanged, "");
            chkDeactivate.DataBindings.Add("Checked", this.bsBase, "Deactivate", false, DataSourceUpdateMode.OnPropertyChanged, "");
            // Only optMailID is bound. optAll and optSelected reach the row through SendToList in
            // FillDataTable.
            optMailID.DataBindings.Add("Checked", this.bsBase, "ToGiveMailID", false, DataSourceUpdateMode.OnPropertyChanged);
            #endregion



            // Names Schedule For as the control that receives focus first.
            this.FirstControlToFocused = this.cboScheduleFor;

        }
        #endregion

        #region "ReadData"
        /// <summary>
        /// After the base reads the record, a new record receives Birthday-by-Email defaults and
        /// the matching enable state. Every mode then resets the recurrence controls.
        /// </summary>
        public override void ReadData(General.FormMode nMode)
        {
            base.ReadData(nMode);
            if (this.DevMode == General.FormMode.DevAdd)
            {
                // Defaults are MailFlag E and TranFlag B, with the birthday message, no list, no
                // mail ID, and a daily interval of 1 in Days.
                dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag = 'E';
                dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag = 'B';
                dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].Message = "Happy Birth Day  ";
                dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].SendToList = false;
                dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].Deactivete = false;
                dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].ToGiveMailID = false;
                dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].RecurEveryDay = 1;
                dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].RepeatEvery = "D";
                // StartDate takes the picker's current value. StartTime takes the current hour and
                // minute as zero-padded text, so 9:05 becomes "09:05".
                dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].StartDate = SwilConvert.ToDateTime(this.dtpDate.Value);
                dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].StartTime = SwilConvert.ToDateTime(System.DateTime.Now).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + SwilConvert.ToDateTime(System.DateTime.Now).TimeOfDay.Minutes.ToString().PadLeft(2, '0');
                // FromDate and ToDate both start at the current moment.
                dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].FromDate = System.DateTime.Now;
                dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].ToDate = System.DateTime.Now;
                // Applies the enable rules for the defaults. SetDefaultMessage, called inside it,
                // rewrites Message because PKID is still 0.
                this.SetControlsType();
            }
            // For any mode, resets the units to D and the week interval to 1 and clears every
            // recurrence box. The saved recurrence boxes are checked again only in
            // FillDataInControls.
            ClearReportOption();
        }
        #endregion

        #region "FillDataTable"
        /// <summary>
        /// Copies the state that has no binding into the row after the base fill: optSelected into
        /// SendToList, chkAttachment into SendAttachment, and then the recurrence details through
        /// FillReportOption.
        /// </summary>
        public override void FillDataTable()
        {
            base.FillDataTable();

            // optAll and optMailID both store SendToList as false. The state of optMailID itself
            // travels through its binding to ToGiveMailID.
            if (this.optSelected.Checked)
            {
                dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].SendToList = true;
            }
            else
            {
                dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].SendToList = false;
            }

            if (this.chkAttachment.Checked)
            {
                dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].SendAttachment = true;
            }
            else
            {
                dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].SendAttachment = false;
            }

            // Clears tblMailRpt_Dtl and builds it again from the current checkboxes, after the
            // flags above are set.
            FillReportOption();
        }
        #endregion

        #region "FillDataInControls"
        /// <summary>
        /// Restores the controls from the loaded row: the time, the recipient option, the enable
        /// state by TranFlag and MailFlag, the recurrence option and its checked boxes. It then
        /// rebuilds the dropdowns.
        /// </summary>
        public override void FillDataInControls()
        {
            base.FillDataInControls();
            // dtpTime has no binding, so StartTime is copied in by hand.
            this.dtpTime.Value = dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].StartTime;
            // Enabled here first. The Transaction Upload and Receivables report branches below
            // disable it again.
            this.rtxtMessage.Enabled = true;

            //for both Mail and RALBETO

            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].SendToList == true)
            {
                // SendToList true selects Selected and false selects All. Both options are enabled
                // in either case.
                this.optSelected.Enabled = true;
                this.optAll.Enabled = true;
                this.optSelected.Checked = true;
            }
            else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].SendToList == false)
            {
                this.optSelected.Enabled = true;
                this.optAll.Enabled = true;
                this.optAll.Checked = true;
            }


            // Birthday and Anniversary schedules have no report, parameters, attachment or
            // recurrence, so those controls are disabled and the recurrence boxes are cleared.
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'B')
            {
                this.optSelected.Enabled = true;
                this.optAll.Enabled = true;
                this.gbAttachment.Enabled = false;
                this.cboScheduleRpt.Enabled = false;
                this.btnSetParam.Enabled = false;
                this.gbReportOptions.Enabled = false;
                ClearCheckBoxes();
            }
            else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'A')
            {
                this.optSelected.Enabled = true;
                this.optAll.Enabled = true;
                this.gbAttachment.Enabled = false;
                this.cboScheduleRpt.Enabled = false;
                this.btnSetParam.Enabled = false;
                this.gbReportOptions.Enabled = false;
                ClearCheckBoxes();
            }
            else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'T')
            {
                // Transactions take their attachment state from the row, the report combo lists
                // transactions ('T'), and recurrence stays disabled. An Upload also locks the All
                // and mail ID options and the message.
                SetAttachment();
                this.optSelected.Enabled = true;
                this.optAll.Enabled = true;
                this.cboScheduleRpt.Enabled = true;
                this.cboScheduleRpt.ScheduleRpt = 'T';
                this.btnSetParam.Enabled = false;
                this.gbReportOptions.Enabled = false;
                ClearCheckBoxes();
                if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag == 'U')
                {
                    this.optAll.Enabled = false;
                    this.optMailID.Enabled = false;
                    this.rtxtMessage.Enabled = false;
                }
            }
            else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'R' || dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'F' || (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'M' && dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag == 'R'))
            {
                // Reports, UserDefine Forms and Message Reminders share the recurrence settings
                // and take their attachment state from the row. For a Message Reminder no report
                // can be chosen and the recipient group is disabled.
                SetAttachment();
                this.dtpTime.Value = dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].StartTime;
                if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'M' && dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag == 'R')
                {
                    this.btnSetParam.Enabled = false;
                    this.gbSelectOption.Enabled = false;
                    this.cboScheduleRpt.Enabled = false;
                }
                else
                {
                    this.btnSetParam.Enabled = true;
                    this.cboScheduleRpt.Enabled = true;
                }
                this.gbReportOptions.Enabled = true;

                // Only Reports keep the recipient options and pass MailFlag to the combo as
                // ScheduleFor. UserDefine Forms and Message Reminders get ScheduleRpt 'F', with
                // All and Selected disabled.
                if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'R')
                {
                    this.cboScheduleRpt.ScheduleRpt = 'R';
                    this.cboScheduleRpt.ScheduleFor = dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag;
                    this.optSelected.Enabled = true;
                    this.optAll.Enabled = true;
                    // The Receivables report uses a fixed message. The text box is locked, and the
                    // row's Message is set to the template.
                    if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].FKFormID == (long)SystemClass.General.Reports.Receivables)
                    {
                        this.rtxtMessage.Enabled = false;
                    }
                    else
                    {
                        this.rtxtMessage.Enabled = true;
                    }

                    if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].FKFormID == (long)SystemClass.General.Reports.Receivables)
                    {
                        dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].Message = "You have Trn.<No Of Bills> Pending Bill With Net Amount of Trn.<NetAmt>. Due Amount Trn.<DueAmt> Trn.<EntryNo>";
                    }

                }
                else
                {
                    this.optSelected.Enabled = false;
                    this.optAll.Enabled = false;
                    this.cboScheduleRpt.ScheduleRpt = 'F';
                }
                // The Report letters map back to options: O One Time, E Daily, W Weekly and M
                // Monthly. Checking an option raises CheckedChanged, which runs
                // ReportsOptionControls and shows the matching settings.
                if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].Report == 'O')
                {
                    this.optOneTime.Checked = true;
                }
                else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].Report == 'E')
                {
                    this.optEveryDay.Checked = true;
                    // The units can be edited only for a UserDefine Form Upload, the same rule
                    // that SetComboControl applies.
                    if ((dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag == 'U' && dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'F'))
                    {
                        this.cboUnits.Enabled = true;
                    }
                    else
                    {
                        this.cboUnits.Enabled = false;
                    }
                }
                else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].Report == 'W')
                {
                    this.optOnThisDayEveryWeek.Checked = true;
                    // The saved week interval goes into the spinner before the weekday boxes are
                    // checked.
                    this.nudWeekly.Value = dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].RecurEveryWeek;
                    // Each detail row's WeekDay, from 1 for Sunday to 7 for Saturday, checks one
                    // box. A row with any other WeekDay value checks nothing.
                    foreach (VelveMex.DataSets.drMailRptDtl dr in dsMailRALBETOSchedule.tblMailRpt_Dtl.Rows)
                    {
                        if (dr.WeekDay == 1)
                        {
                            this.chkSunday.Checked = true;
                        }
                        if (dr.WeekDay == 2)
                        {
                            this.chkMonday.Checked = true;
                        }
                        if (dr.WeekDay == 3)
                        {
                            this.chkTuesday.Checked = true;
                        }
                        if (dr.WeekDay == 4)
                        {
                            this.chkWednesday.Checked = true;
                        }
                        if (dr.WeekDay == 5)
                        {
                            this.chkthursday.Checked = true;
                        }
                        if (dr.WeekDay == 6)
                        {
                            this.chkFriday.Checked = true;
                        }
                        if (dr.WeekDay == 7)
                        {
                            this.chkSaturday.Checked = true;
                        }
                    }
                }

                else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].Report == 'M')
                {
                    this.optOnThisDateEveryMonth.Checked = true;

                    // Monthly details store one row per month and day pair, so each row checks one
                    // month box here and one day box in the next loop. For example, rows (3, 15)
                    // and (6, 15) check March, June and 15.
                    foreach (VelveMex.DataSets.drMailRptDtl dr in dsMailRALBETOSchedule.tblMailRpt_Dtl.Rows)
                    {
                        if (dr.Month == 1)
                        {
                            this.chkJan.Checked = true;
                        }
                        if (dr.Month == 2)
                        {
                            this.chkFeb.Checked = true;
                        }
                        if (dr.Month == 3)
                        {
                            this.chkMarch.Checked = true;
                        }
                        if (dr.Month == 4)
                        {
                            this.chkApril.Checked = true;
                        }
                        if (dr.Month == 5)
                        {
                            this.chkMay.Checked = true;
                        }
                        if (dr.Month == 6)
                        {
                            this.chkJune.Checked = true;
                        }
                        if (dr.Month == 7)
                        {
                            this.chkJuly.Checked = true;
                        }
                        if (dr.Month == 1)
                        {
                            this.chkJan.Checked = true;
                        }
                        if (dr.Month == 8)
                        {
                            this.chkAug.Checked = true;
                        }
                        if (dr.Month == 9)
                        {
                            this.chkSept.Checked = true;
                        }
                        if (dr.Month == 10)
                        {
                            this.chkOct.Checked = true;
                        }
                        if (dr.Month == 11)
                        {
                            this.chkNov.Checked = true;
                        }
                        if (dr.Month == 12)
                        {
                            this.chkDec.Checked = true;
                        }
                    }


                    foreach (VelveMex.DataSets.drMailRptDtl dr in dsMailRALBETOSchedule.tblMailRpt_Dtl.Rows)
                    {
                        if (dr.MonthDay == 1)
                        {
                            this.chk1.Checked = true;
                        }
                        if (dr.MonthDay == 2)
                        {
                            this.chk2.Checked = true;
                        }
                        if (dr.MonthDay == 3)
                        {
                            this.chk3.Checked = true;
                        }
                        if (dr.MonthDay == 4)
                        {
                            this.chk4.Checked = true;
                        }
                        if (dr.MonthDay == 5)
                        {
                            this.chk5.Checked = true;
                        }
                        if (dr.MonthDay == 6)
                        {
                            this.chk6.Checked = true;
                        }
                        if (dr.MonthDay == 7)
                        {
                            this.chk7.Checked = true;
                        }
                        if (dr.MonthDay == 8)
                        {
                            this.chk8.Checked = true;
                        }
                        if (dr.MonthDay == 9)
                        {
                            this.chk9.Checked = true;
                        }
                        if (dr.MonthDay == 10)
                        {
                            this.chk10.Checked = true;
                        }
                        if (dr.MonthDay == 11)
                        {
                            this.chk11.Checked = true;
                        }
                        if (dr.MonthDay == 12)
                        {
                            this.chk12.Checked = true;
                        }
                        if (dr.MonthDay == 13)
                        {
                            this.chk13.Checked = true;
                        }
                        if (dr.MonthDay == 14)
                        {
                            this.chk14.Checked = true;
                        }
                        if (dr.MonthDay == 15)
                        {
                            this.chk15.Checked = true;
                        }
                        if (dr.MonthDay == 16)
                        {
                            this.chk16.Checked = true;
                        }
                        if (dr.MonthDay == 17)
                        {
                            this.chk17.Checked = true;
                        }
                        if (dr.MonthDay == 18)
                        {
                            this.chk18.Checked = true;
                        }
                        if (dr.MonthDay == 19)
                        {
                            this.chk19.Checked = true;
                        }
                        if (dr.MonthDay == 20)
                        {
                            this.chk20.Checked = true;
                        }
                        if (dr.MonthDay == 21)
                        {
                            this.chk21.Checked = true;
                        }
                        if (dr.MonthDay == 22)
                        {
                            this.chk22.Checked = true;
                        }
                        if (dr.MonthDay == 23)
                        {
                            this.chk23.Checked = true;
                        }
                        if (dr.MonthDay == 24)
                        {
                            this.chk24.Checked = true;
                        }
                        if (dr.MonthDay == 25)
                        {
                            this.chk25.Checked = true;
                        }
                        if (dr.MonthDay == 26)
                        {
                            this.chk26.Checked = true;
                        }
                        if (dr.MonthDay == 27)
                        {
                            this.chk27.Checked = true;
                        }
                        if (dr.MonthDay == 28)
                        {
                            this.chk28.Checked = true;
                        }
                        if (dr.MonthDay == 29)
                        {
                            this.chk29.Checked = true;
                        }
                        if (dr.MonthDay == 30)
                        {
                            this.chk30.Checked = true;
                        }
                        if (dr.MonthDay == 31)
                        {
                            this.chk31.Checked = true;
                        }
                        // MonthDay 32 is the value stored for chkLast, as FillMonth writes it.
                        if (dr.MonthDay == 32)
                        {
                            this.chkLast.Checked = true;
                        }
                    }
                }
            }
            // Called after the branches above have set ScheduleRpt and ScheduleFor on the report
            // combo.
            cboScheduleRpt.SetDropDown();
            cboAttachType.SetDropDown();
            // Rebuilds the Schedule list for the loaded TranFlag.
            BindCombo();
        }
        #endregion

        #region " EventMethod "

        /// <summary>
        /// Applies the enable rules for the new Schedule, then runs SetDropDown on the report combo
        /// for the Schedule For letters that have a report list (T, R and F).
        /// </summary>
        private void cboScheduleType_ValueChange(object sender, System.EventArgs e)
        {
            SetControlsType();

            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'T' || dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'R' || dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'F')
            {
                this.cboScheduleRpt.SetDropDown();
            }
        }

        /// <summary>
        /// A Schedule For change rebuilds the Schedule list through SetControlsType. For
        /// Transaction, Report and UserDefine Form it also runs the report list's SetDropDown.
        /// </summary>
        private void cboScheduleFor_ValueChange(object sender, System.EventArgs e)
        {

            SetControlsType();
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'T' || dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'R' || dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'F')
            {
                // FKFormID is read before SetDropDown and assigned back after it, so the row's
                // report is selected again once SetDropDown has run.
                long FormID = dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].FKFormID;

                this.cboScheduleRpt.SetDropDown();
                this.cboScheduleRpt.SelectedValue = FormID;
            }
        }

        /// <summary>
        /// Changing the report re-runs SetDefaultMessage through SetComboControl, so for an unsaved
        /// RALBETO report schedule form 6803 switches to its fixed message text.
        /// </summary>
        private void cboScheduleRpt_ValueChange(object sender, System.EventArgs e)
        {
            SetControlsType();
        }

        /// <summary>
        /// The four recurrence options share one handler body. CheckedChanged also fires for the
        /// option being unchecked, so ReportsOptionControls can run twice for one click.
        /// </summary>
        private void optOneTime_CheckedChanged(object sender, System.EventArgs e)
        {
            ReportsOptionControls();
        }

        private void optEveryDay_CheckedChanged(object sender, System.EventArgs e)
        {
            ReportsOptionControls();
        }

        private void optOnThisDayEveryWeek_CheckedChanged(object sender, System.EventArgs e)
        {
            ReportsOptionControls();

        }

        private void optOnThisDateEveryMonth_CheckedChanged(object sender, System.EventArgs e)
        {
            ReportsOptionControls();
        }

        /// <summary>
        /// Selected enables the contact list. txtMailID is left as SetoptMailID set it.
        /// </summary>
        private void optSelected_CheckedChanged(object sender, System.EventArgs e)
        {
            this.btnList.Enabled = true;
        }

        /// <summary>
        /// All sends to everyone, so neither the contact list nor a typed address is used.
        /// </summary>
        private void optAll_CheckedChanged(object sender, System.EventArgs e)
        {
            this.btnList.Enabled = false;
            this.txtMailID.Enabled = false;
        }

        /// <summary>
        /// Runs on both checking and unchecking, so leaving optMailID clears the typed addresses.
        /// </summary>
        private void optMailID_CheckedChanged(object sender, System.EventArgs e)
        {
            SetoptMailID();
        }

        /// <summary>
        /// Keeps txtMailID and btnList mutually exclusive. The text is cleared through the EMailID
        /// binding, so an address typed earlier is not saved once another option is chosen.
        /// </summary>
        private void SetoptMailID()
        {
            this.txtMailID.Enabled = this.optMailID.Checked;
            this.btnList.Enabled = !this.optMailID.Checked;

            if (!this.optMailID.Checked)
            {
                this.txtMailID.Text = "";
            }
        }

        /// <summary>
        /// Chooses from Schedule For which contact categories the dialog offers and seeds the
        /// dialog with the schedule's saved contacts. After the dialog closes, its result replaces
        /// Contact_Mas.
        /// </summary>
        private void btnList_Click(object sender, System.EventArgs e)
        {

            if (SwilConvert.ToString((this.cboScheduleFor.SelectedValue)) == "T")
            {
                objfilter.AcContacts = false;
                objfilter.AddrBook = false;
                // Transactions whose selected report item text starts with Purchase or contains
                // (In) list vendors. All other transactions list customers.
                if (Convert.ToString(this.cboScheduleRpt.SelectedItem).StartsWith("Purchase") || Convert.ToString(this.cboScheduleRpt.SelectedItem).Contains("(In)"))
                {
                    objfilter.VendorContacts = true;
                    objfilter.CustomerContacts = false;
                }
                else
                {
                    objfilter.CustomerContacts = true;
                    objfilter.VendorContacts = false;
                }
            }
            else if (SwilConvert.ToString((this.cboScheduleFor.SelectedValue)) == "B" || SwilConvert.ToString((this.cboScheduleFor.SelectedValue)) == "A")
            {
                // Birthday and Anniversary schedules can go to contacts of every kind.
                objfilter.AddrBook = true;
                objfilter.AcContacts = true;
                objfilter.VendorContacts = true;
                objfilter.CustomerContacts = true;
                objfilter.ReferByContacts = true;
            }
            else if (SwilConvert.ToString((this.cboScheduleFor.SelectedValue)) == "R")
            {
                // Reports start with every category off and then turn on the one named by the
                // RptParam column of the selected report, compared from its third character
                // onward.
                objfilter.AddrBook = false;
                objfilter.AcContacts = false;
                objfilter.VendorContacts = false;
                objfilter.CustomerContacts = false;
                objfilter.ReferByContacts = false;

                // For example, an RptParam whose text from index 2 reads Vendor enables only
                // vendor contacts. A value that matches none of the four names leaves every
                // category off.
                if (SwilConvert.ToString((this.cboScheduleRpt.Columns["RptParam"].Value)).Substring(2) == "Customer")
                {
                    objfilter.CustomerContacts = true;
                }
                else if (SwilConvert.ToString((this.cboScheduleRpt.Columns["RptParam"].Value)).Substring(2) == "Vendor")
                {
                    objfilter.VendorContacts = true;
                }
                else if (SwilConvert.ToString((this.cboScheduleRpt.Columns["RptParam"].Value)).Substring(2) == "Account")
                {
                    objfilter.AcContacts = true;
                }
                else if (SwilConvert.ToString((this.cboScheduleRpt.Columns["RptParam"].Value)).Substring(2) == "ReferBy")
                {
                    objfilter.ReferByContacts = true;
                }
            }
            // Copies the schedule's current MailFlag and TranFlag onto the dialog.
            objfilter.MailFlag = dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag;
            objfilter.TranFlag = dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag;
            // A saved schedule (PKID above 0) opens with its own contacts in the dialog's first
            // table, and that table is created when the dialog has none. A new schedule opens with
            // the dialog's data cleared.
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].PKID > 0)
            {
                if (objfilter.dsContact.Tables.Count == 0)
                {
                    objfilter.dsContact.Tables.Add();
                }
                else
                {
                    objfilter.dsContact.Tables[0].Clear();
                }
                // Merge copies the saved Contact_Mas rows into the first table, which was created
                // or emptied just above.
                objfilter.dsContact.Tables[0].Merge(dsMailRALBETOSchedule.Contact_Mas);
            }
            else
            {
                objfilter.dsContact.Clear();
            }
            // The dialog is modal. Contact_Mas is cleared and refilled from the dialog's first
            // party table after it closes, without checking its DialogResult.
            objfilter.ShowDialog();
            dsMailRALBETOSchedule.Contact_Mas.Clear();
            dsMailRALBETOSchedule.Contact_Mas.Merge(objfilter.dsParty.Tables[0]);

        }
        private void cboOnThisDateEveryMonth_SelectedValueChanged(object sender, System.EventArgs e)
        {
            this.SetControlsType();
        }

        private void rbtnSetUp_Click(object sender, System.EventArgs e)
        {
            SetUp();
        }

        /// <summary>
        /// Alt+V runs SetUp and Alt+B runs Browse, only while Alt is held without Ctrl or Shift and
        /// only while the matching ribbon button is visible and enabled. Handled stops the key from
        /// going further.
        /// </summary>
        private void frmMailRALBETOSchedule_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (!e.Control && !e.Shift && e.Alt && e.KeyCode == System.Windows.Forms.Keys.V && this.rbtnSetup.Visible && this.rbtnSetup.Enabled)
            {
                SetUp();
                e.Handled = true;
            }
            else if (!e.Control && !e.Shift && e.Alt && e.KeyCode == System.Windows.Forms.Keys.B && this.rbtnBrowse.Visible && this.rbtnBrowse.Enabled)
            {
                Browse();
                e.Handled = true;
            }
        }

        private void rbtnBrowse_Click(object sender, System.EventArgs e)
        {
            Browse();
        }

        /// <summary>
        /// Asks the main form for the form instance named by the selected report value. If that
        /// form derives from frmReportbaseNew, it is opened modally in schedule mode.
        /// </summary>
        private void btnSetParam_Click(object sender, System.EventArgs e)
        {
            object frmBase = ((Dravevo.Base.frmMainPage)SystemClass.General.gblMainForm).GetFormInstance(SwilConvert.ToString(this.cboScheduleRpt.SelectedValue), true);
            // IsSubclassOf is false for frmReportbaseNew itself and for unrelated forms, and a
            // null instance is skipped, so in those cases the click does nothing.
            if (frmBase != null && frmBase.GetType().IsSubclassOf(typeof(frmReportbaseNew)))
            {
                ((frmReportbaseNew)frmBase).ToScheduleReport = true;
                // A saved report name is passed in before the dialog opens. Whatever RptName holds
                // when the dialog closes is written back to SchReportName.
                if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].SchReportName != "")
                {
                    ((frmReportbaseNew)frmBase).RptName = dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].SchReportName;
                }

                ((frmReportbaseNew)frmBase).ShowDialog(this);
                dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].SchReportName = ((frmReportbaseNew)frmBase).RptName;
            }
        }
        #endregion

        /// <summary>
        /// Unchecking also clears the selected attachment type. Checking only enables the combo and
        /// leaves the choice of type to the user.
        /// </summary>
        private void chkAttachment_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAttachment.Checked)
            {
                this.cboAttachType.Enabled = true;
            }
            else
            {
                this.cboAttachType.SelectedItem = "";
                this.cboAttachType.Enabled = false;
            }
        }

        #region "SetComboControl"
        /// <summary>
        /// Holds the main enable rules and runs on every SetControlsType. It rebuilds the Schedule
        /// list, applies the default message for new records, resets shared controls and then
        /// branches on TranFlag and MailFlag. A MailFlag R check at the end overrides parts of the
        /// branch for Reminders.
        /// </summary>
        private void SetComboControl()
        {
            // BindCombo runs first so that the Schedule list matches TranFlag before any other
            // control is set.
            this.BindCombo();
            this.SetDefaultMessage();
            // The units combo starts disabled. Only the UserDefine Form Upload branch enables it
            // again.
            this.cboUnits.Enabled = false;
            this.gbSelectOption.Enabled = true;
            this.gbSelectOption.Enabled = true;
            this.dtpFromDate.Enabled = true;
            this.dtpToDate.Enabled = true;


            //Mail and RALBETO togather for Sales,Purchase, Cash/Bank and C/D N/D


            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'B')
            {
                // Birthday allows any recipient option and checks All by default. It has no
                // report, attachment or recurrence.
                this.optMailID.Enabled = true;
                this.optAll.Enabled = true;
                this.optSelected.Enabled = true;
                this.optAll.Checked = true;
                this.cboScheduleRpt.Enabled = false;
                this.chkAttachment.Checked = false;
                this.cboAttachType.SelectedItem = "";
                this.gbAttachment.Enabled = false;
                this.btnSetParam.Enabled = false;
                ClearCheckBoxes();
                this.gbReportOptions.Enabled = false;
            }
            else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'A')
            {
                // Anniversary matches Birthday except that All is not checked by this branch.
                this.optMailID.Enabled = true;
                this.optAll.Enabled = true;
                this.optSelected.Enabled = true;
                this.cboScheduleRpt.Enabled = false;
                this.chkAttachment.Checked = false;
                this.cboAttachType.SelectedItem = "";
                this.gbAttachment.Enabled = false;
                this.btnSetParam.Enabled = false;
                ClearCheckBoxes();
                this.gbReportOptions.Enabled = false;
            }
            else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'T')
            {
                // Transaction limits the report combo to transactions, unchecks the attachment and
                // disables recurrence. Of the sends reached here, only Email leaves the attachment
                // group enabled.
                ClearCheckBoxes();
                this.optMailID.Enabled = true;
                this.optAll.Enabled = true;
                this.optSelected.Enabled = true;
                this.chkAttachment.Checked = false;
                if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag == 'S')
                {
                    this.gbAttachment.Enabled = false;
                    this.cboAttachType.Enabled = true;
                }
                else
                {
                    this.gbAttachment.Enabled = true;
                    this.cboAttachType.Enabled = false;
                }
                // Upload allows no typed address, no attachment and no message text.
                if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag == 'U')
                {
                    this.optMailID.Enabled = false;
                    this.optMailID.Checked = false;
                    this.SetoptMailID();
                    this.chkAttachment.Checked = false;
                    this.gbAttachment.Enabled = false;
                    this.rtxtMessage.Enabled = false;
                }
                this.cboScheduleRpt.Enabled = true;
                this.cboScheduleRpt.ScheduleRpt = 'T';
                this.btnSetParam.Enabled = false;
                this.gbReportOptions.Enabled = false;
                // chkAttachment was unchecked earlier in this branch, so the type combo ends
                // disabled until the user ticks the box.
                if (this.chkAttachment.Checked)
                {
                    this.cboAttachType.Enabled = true;
                }
                else
                {
                    this.cboAttachType.Enabled = false;
                }
            }
            else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'R')
            {
                // Report enables every recipient option and recurrence, checks the attachment with
                // type XLS, enables the parameters button, and fixes the units to Days.
                this.optAll.Enabled = true;
                this.optSelected.Enabled = true;
                this.optMailID.Enabled = true;
                this.gbReportOptions.Enabled = true;

                this.gbAttachment.Enabled = true;
                this.chkAttachment.Enabled = true;
                this.chkAttachment.Checked = true;
                this.cboAttachType.Enabled = true;
                this.cboAttachType.SelectedValue = "XLS";

                this.cboScheduleRpt.Enabled = true;
                this.cboScheduleRpt.ScheduleRpt = 'R';
                this.btnSetParam.Enabled = true;

                // Sets both the value D and the display text Days.
                this.cboUnits.SelectedValue = "D";
                this.cboUnits.SelectedItem = "Days";
                this.cboUnits.Enabled = false;

                // For RALBETO, the report list is limited to RALBETO-capable reports through ScheduleFor
                // 'S', and the attachment group is disabled while chkAttachment stays checked.
                if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag == 'S')
                {
                    this.cboScheduleRpt.ScheduleFor = 'S';
                    this.rtxtMessage.Enabled = true;
                    this.gbAttachment.Enabled = false;
                    // Receivables gets the fixed template and a locked message box. Any other
                    // RALBETO report gets the shopping template, which stays editable.
                    if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].FKFormID == (long)SystemClass.General.Reports.Receivables)
                    {
                        this.rtxtMessage.Text = "You have Trn.<No Of Bills> Pending Bill With Net Amount of Trn.<NetAmt>. Due Amount Trn.<DueAmt> Trn.<EntryNo>";
                        this.rtxtMessage.Enabled = false;
                    }
                    else
                    {
                        this.rtxtMessage.Text = "Dear Trn.<Customer> Thanks For Shopping at <CompanyName>. Your Total Billing Amount Trn.<Net Amt> for Transaction Trn.<EntryNo> of Date Trn.<EntryDate>.";
                    }
                }
                else
                {
                    this.cboScheduleRpt.ScheduleFor = 'E';
                }
            }
            else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'F' && dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag == 'E')
            {
                // UserDefine Form by Email goes only to typed mail IDs. optMailID is checked,
                // SetoptMailID enables txtMailID, and recurrence stays disabled.
                this.optAll.Enabled = false;
                this.optSelected.Enabled = false;
                this.optMailID.Enabled = true;
                this.optMailID.Checked = true;
                this.SetoptMailID();
                this.gbReportOptions.Enabled = false;
                this.gbAttachment.Enabled = true;
                this.chkAttachment.Checked = false;

                this.cboScheduleRpt.Enabled = true;
                this.cboScheduleRpt.ScheduleRpt = 'F';
                this.btnSetParam.Enabled = false;

                this.cboUnits.SelectedValue = "D";
                this.cboUnits.Enabled = false;
            }
            else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'F' && dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag == 'U')
            {
                // UserDefine Form Upload has no recipients and no attachment. Recurrence and the
                // units combo are enabled.
                this.optAll.Enabled = false;
                this.optSelected.Enabled = false;
                this.optMailID.Enabled = false;
                this.optMailID.Checked = false;
                this.SetoptMailID();
                this.cboUnits.Enabled = true;
                this.gbReportOptions.Enabled = true;
                this.chkAttachment.Checked = false;
                this.gbAttachment.Enabled = false;

                this.cboScheduleRpt.Enabled = true;
                this.cboScheduleRpt.ScheduleRpt = 'F';
                this.btnSetParam.Enabled = false;
            }
            // Reminder overrides: no attachment and no report. A Message Reminder enables
            // recurrence but disables the recipients and the date range.
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag == 'R')
            {
                if ((dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'M'))
                {
                    this.gbReportOptions.Enabled = true;
                    this.gbSelectOption.Enabled = false;
                    this.dtpFromDate.Enabled = false;
                    this.dtpToDate.Enabled = false;
                }
                else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'B' && dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'A')
                {
                    this.gbReportOptions.Enabled = false;
                    this.gbSelectOption.Enabled = true;
                }
                this.gbAttachment.Enabled = false;
                this.cboScheduleRpt.Enabled = false;
            }

        }
        #endregion

        #region "Checkbox Action for controls "
        /// <summary>
        /// Shows only the settings of the checked recurrence option: none for One Time, the count
        /// and unit for Daily, the interval and weekdays for Weekly, and the month and day boxes
        /// for Monthly. Only visibility changes; every box keeps its checked state.
        /// </summary>
        private void ReportsOptionControls()
        {
            // One Time hides the whole gbSetting group as well as each control in it.
            if (this.optOneTime.Checked == true)
            {
                this.gbMonth.Visible = false;
                this.gbDays.Visible = false;
                this.lblRecur.Visible = false;
                this.txtReapeat.Visible = false;
                this.lblRecurWeekly.Visible = false;
                this.nudWeekly.Visible = false;
                this.lblWeeksOn.Visible = false;
                this.chkSunday.Visible = false;
                this.chkMonday.Visible = false;
                this.chkTuesday.Visible = false;
                this.chkWednesday.Visible = false;
                this.chkthursday.Visible = false;
                this.chkFriday.Visible = false;
                this.chkSaturday.Visible = false;
                this.chkJan.Visible = false;
                this.chkFeb.Visible = false;
                this.chkMarch.Visible = false;
                this.chkApril.Visible = false;
                this.chkMay.Visible = false;
                this.chkJune.Visible = false;
                this.chkJuly.Visible = false;
                this.chkAug.Visible = false;
                this.chkSept.Visible = false;
                this.chkOct.Visible = false;
                this.chkNov.Visible = false;
                this.chkDec.Visible = false;
                this.chk1.Visible = false;
                this.chk2.Visible = false;
                this.chk3.Visible = false;
                this.chk4.Visible = false;
                this.chk5.Visible = false;
                this.chk6.Visible = false;
                this.chk7.Visible = false;
                this.chk8.Visible = false;
                this.chk9.Visible = false;
                this.chk10.Visible = false;
                this.chk11.Visible = false;
                this.chk12.Visible = false;
                this.chk13.Visible = false;
                this.chk14.Visible = false;
                this.chk15.Visible = false;
                this.chk16.Visible = false;
                this.chk17.Visible = false;
                this.chk18.Visible = false;
                this.chk19.Visible = false;
                this.chk20.Visible = false;
                this.chk21.Visible = false;
                this.chk22.Visible = false;
                this.chk23.Visible = false;
                this.chk24.Visible = false;
                this.chk25.Visible = false;
                this.chk26.Visible = false;
                this.chk27.Visible = false;
                this.chk28.Visible = false;
                this.chk29.Visible = false;
                this.chk30.Visible = false;
                this.chk31.Visible = false;
                this.chkLast.Visible = false;
                this.gbSetting.Visible = false;
                this.cboUnits.Visible = false;
            }
            else if (this.optEveryDay.Checked == true)
            {
                // Daily shows lblRecur, txtReapeat and cboUnits. cboUnits ends up visible once
                // this branch is done.
                this.gbSetting.Visible = true;
                this.gbMonth.Visible = false;
                this.gbDays.Visible = false;
                this.txtReapeat.Visible = true;
                this.cboUnits.Visible = false;

                this.lblRecurWeekly.Visible = false;
                this.nudWeekly.Visible = false;
                this.lblWeeksOn.Visible = false;
                this.chkSunday.Visible = false;
                this.chkMonday.Visible = false;
                this.chkTuesday.Visible = false;
                this.chkWednesday.Visible = false;
                this.chkthursday.Visible = false;
                this.chkFriday.Visible = false;
                this.chkSaturday.Visible = false;
                this.chkJan.Visible = false;
                this.chkFeb.Visible = false;
                this.chkMarch.Visible = false;
                this.chkApril.Visible = false;
                this.chkMay.Visible = false;
                this.chkJune.Visible = false;
                this.chkJuly.Visible = false;
                this.chkAug.Visible = false;
                this.chkSept.Visible = false;
                this.chkOct.Visible = false;
                this.chkNov.Visible = false;
                this.chkDec.Visible = false;
                this.chk1.Visible = false;
                this.chk2.Visible = false;
                this.chk3.Visible = false;
                this.chk4.Visible = false;
                this.chk5.Visible = false;
                this.chk6.Visible = false;
                this.chk7.Visible = false;
                this.chk8.Visible = false;
                this.chk9.Visible = false;
                this.chk10.Visible = false;
                this.chk11.Visible = false;
                this.chk12.Visible = false;
                this.chk13.Visible = false;
                this.chk14.Visible = false;
                this.chk15.Visible = false;
                this.chk16.Visible = false;
                this.chk17.Visible = false;
                this.chk18.Visible = false;
                this.chk19.Visible = false;
                this.chk20.Visible = false;
                this.chk21.Visible = false;
                this.chk22.Visible = false;
                this.chk23.Visible = false;
                this.chk24.Visible = false;
                this.chk25.Visible = false;
                this.chk26.Visible = false;
                this.chk27.Visible = false;
                this.chk28.Visible = false;
                this.chk29.Visible = false;
                this.chk30.Visible = false;
                this.chk31.Visible = false;
                this.chkLast.Visible = false;
                this.lblRecur.Visible = true;
                this.cboUnits.Visible = true;
            }
            else if (this.optOnThisDayEveryWeek.Checked == true)
            {
                // Weekly shows the interval spinner, its labels and the seven weekday boxes, and
                // hides the Daily and Monthly controls.
                this.gbSetting.Visible = true;
                this.txtReapeat.Visible = false;
                this.cboUnits.Visible = false;
                this.lblRecur.Visible = false;
                this.gbMonth.Visible = false;
                this.gbDays.Visible = false;
                this.chkJan.Visible = false;
                this.chkFeb.Visible = false;
                this.chkMarch.Visible = false;
                this.chkApril.Visible = false;
                this.chkMay.Visible = false;
                this.chkJune.Visible = false;
                this.chkJuly.Visible = false;
                this.chkAug.Visible = false;
                this.chkSept.Visible = false;
                this.chkOct.Visible = false;
                this.chkNov.Visible = false;
                this.chkDec.Visible = false;
                this.chk1.Visible = false;
                this.chk2.Visible = false;
                this.chk3.Visible = false;
                this.chk4.Visible = false;
                this.chk5.Visible = false;
                this.chk6.Visible = false;
                this.chk7.Visible = false;
                this.chk8.Visible = false;
                this.chk9.Visible = false;
                this.chk10.Visible = false;
                this.chk11.Visible = false;
                this.chk12.Visible = false;
                this.chk13.Visible = false;
                this.chk14.Visible = false;
                this.chk15.Visible = false;
                this.chk16.Visible = false;
                this.chk17.Visible = false;
                this.chk18.Visible = false;
                this.chk19.Visible = false;
                this.chk20.Visible = false;
                this.chk21.Visible = false;
                this.chk22.Visible = false;
                this.chk23.Visible = false;
                this.chk24.Visible = false;
                this.chk25.Visible = false;
                this.chk26.Visible = false;
                this.chk27.Visible = false;
                this.chk28.Visible = false;
                this.chk29.Visible = false;
                this.chk30.Visible = false;
                this.chk31.Visible = false;
                this.chkLast.Visible = false;
                this.lblRecurWeekly.Visible = true;
                this.nudWeekly.Visible = true;
                this.lblWeeksOn.Visible = true;
                this.chkSunday.Visible = true;
                this.chkMonday.Visible = true;
                this.chkTuesday.Visible = true;
                this.chkWednesday.Visible = true;
                this.chkthursday.Visible = true;
                this.chkFriday.Visible = true;
                this.chkSaturday.Visible = true;
                this.cboUnits.Visible = false;
            }
            else if (this.optOnThisDateEveryMonth.Checked == true)
            {
                // Monthly shows gbMonth and gbDays with every month and day box, and hides the
                // Daily and Weekly controls.
                this.gbSetting.Visible = true;
                this.txtReapeat.Visible = false;
                this.cboUnits.Visible = false;
                this.lblRecur.Visible = false;
                this.lblRecurWeekly.Visible = false;
                this.nudWeekly.Visible = false;
                this.lblWeeksOn.Visible = false;
                this.chkSunday.Visible = false;
                this.chkMonday.Visible = false;
                this.chkTuesday.Visible = false;
                this.chkWednesday.Visible = false;
                this.chkthursday.Visible = false;
                this.chkFriday.Visible = false;
                this.chkSaturday.Visible = false;
                this.gbMonth.Visible = true;
                this.chkJan.Visible = true;
                this.chkFeb.Visible = true;
                this.chkMarch.Visible = true;
                this.chkApril.Visible = true;
                this.chkMay.Visible = true;
                this.chkJune.Visible = true;
                this.chkJuly.Visible = true;
                this.chkAug.Visible = true;
                this.chkSept.Visible = true;
                this.chkOct.Visible = true;
                this.chkNov.Visible = true;
                this.chkDec.Visible = true;
                this.gbDays.Visible = true;
                this.chk1.Visible = true;
                this.chk2.Visible = true;
                this.chk3.Visible = true;
                this.chk4.Visible = true;
                this.chk5.Visible = true;
                this.chk6.Visible = true;
                this.chk7.Visible = true;
                this.chk8.Visible = true;
                this.chk9.Visible = true;
                this.chk10.Visible = true;
                this.chk11.Visible = true;
                this.chk12.Visible = true;
                this.chk13.Visible = true;
                this.chk14.Visible = true;
                this.chk15.Visible = true;
                this.chk16.Visible = true;
                this.chk17.Visible = true;
                this.chk18.Visible = true;
                this.chk19.Visible = true;
                this.chk20.Visible = true;
                this.chk21.Visible = true;
                this.chk22.Visible = true;
                this.chk23.Visible = true;
                this.chk24.Visible = true;
                this.chk25.Visible = true;
                this.chk26.Visible = true;
                this.chk27.Visible = true;
                this.chk28.Visible = true;
                this.chk29.Visible = true;
                this.chk30.Visible = true;
                this.chk31.Visible = true;
                this.chkLast.Visible = true;
                this.cboUnits.Visible = false;
            }
        }

        /// <summary>
        /// Applies SetComboControl and then sets btnList to match the recipient option. When
        /// optMailID is checked neither branch runs, and btnList keeps the state that SetoptMailID
        /// gave it.
        /// </summary>
        private void SetControlsType()
        {
            SetComboControl();

            if (this.optAll.Checked == true)
            {
                this.btnList.Enabled = false;
            }
            else if (this.optSelected.Checked == true)
            {
                this.btnList.Enabled = true;
            }
        }
        #endregion

        #region "Fillreportoption"

        /// <summary>
        /// Rebuilds the recurrence part of the row from the controls. Detail rows are cleared first
        /// so that repeated saves do not pile up rows; One Time and Daily leave the table empty.
        /// </summary>
        private void FillReportOption()
        {
            dsMailRALBETOSchedule.tblMailRpt_Dtl.Rows.Clear();
            // Only Report, UserDefine Form and Message Reminder schedules store a time and
            // recurrence. For the others tblMailRpt_Dtl stays empty and Report keeps its previous
            // value.
            if (SwilConvert.ToString((this.cboScheduleFor.SelectedValue)) == "R" || SwilConvert.ToString((this.cboScheduleFor.SelectedValue)) == "F" || (SwilConvert.ToString((this.cboScheduleFor.SelectedValue)) == "M" && SwilConvert.ToString(this.cboScheduleType.SelectedValue) == "R"))
            {
                // StartTime becomes zero-padded HH:mm text; for example, 7:30 gives "07:30".
                dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].StartTime = SwilConvert.ToDateTime(this.dtpTime.Value).TimeOfDay.Hours.ToString().PadLeft(2, '0') + ":" + SwilConvert.ToDateTime(this.dtpTime.Value).TimeOfDay.Minutes.ToString().PadLeft(2, '0');
                if (this.optOneTime.Checked == true)
                {
                    dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].Report = 'O';
                }
                else if (this.optEveryDay.Checked == true)
                {
                    dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].Report = 'E';
                }
                else if (this.optOnThisDayEveryWeek.Checked == true)
                {
                    dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].Report = 'W';
                    // Adds one row per checked weekday, numbered from Sunday = 1, so Monday and
                    // Friday give rows 2 and 6.
                    if (this.chkSunday.Checked == true)
                    {
                        this.FillWeekDay(1);
                    }
                    if (this.chkMonday.Checked == true)
                    {
                        this.FillWeekDay(2);
                    }
                    if (this.chkTuesday.Checked == true)
                    {
                        this.FillWeekDay(3);
                    }
                    if (this.chkWednesday.Checked == true)
                    {
                        this.FillWeekDay(4);
                    }
                    if (this.chkthursday.Checked == true)
                    {
                        this.FillWeekDay(5);
                    }
                    if (this.chkFriday.Checked == true)
                    {
                        this.FillWeekDay(6);
                    }
                    if (this.chkSaturday.Checked == true)
                    {
                        this.FillWeekDay(7);
                    }

                    // The spinner's decimal value is stored as a 16-bit integer in RecurEveryWeek.
                    dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].RecurEveryWeek = SwilConvert.ToInt16(this.nudWeekly.Value);
                }
                else if (this.optOnThisDateEveryMonth.Checked == true)
                {
                    dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].Report = 'M';
                    // Each checked month calls FillMonth, which adds a row for every checked day,
                    // so months and days combine as a cross product. For example, three months and
                    // two days give six rows.
                    if (this.chkJan.Checked == true)
                    {
                        this.FillMonth(1);
                    }
                    if (this.chkFeb.Checked == true)
                    {
                        this.FillMonth(2);
                    }
                    if (this.chkMarch.Checked == true)
                    {
                        this.FillMonth(3);
                    }
                    if (this.chkApril.Checked == true)
                    {
                        this.FillMonth(4);
                    }
                    if (this.chkMay.Checked == true)
                    {
                        this.FillMonth(5);
                    }
                    if (this.chkJune.Checked == true)
                    {
                        this.FillMonth(6);
                    }
                    if (this.chkJuly.Checked == true)
                    {
                        this.FillMonth(7);
                    }
                    if (this.chkAug.Checked == true)
                    {
                        this.FillMonth(8);
                    }
                    if (this.chkSept.Checked == true)
                    {
                        this.FillMonth(9);
                    }
                    if (this.chkOct.Checked == true)
                    {
                        this.FillMonth(10);
                    }
                    if (this.chkNov.Checked == true)
                    {
                        this.FillMonth(11);
                    }
                    if (this.chkDec.Checked == true)
                    {
                        this.FillMonth(12);
                    }
                }
            }
        }
        #endregion

        #region "Fill Month"
        /// <summary>
        /// Adds one detail row for each checked box in gbDays, for the given month. For example,
        /// month 2 with chk10 and chkLast checked adds (2, 10) and (2, 32), and a month with no day
        /// checked adds nothing.
        /// </summary>
        private void FillMonth(long Month)
        {
            ZenroLor.BrironexCheckBox chk = null;
            // gbDays holds only the day checkboxes, so every checked control found there is a day.
            System.Windows.Forms.Control.ControlCollection control = this.gbDays.Controls;
            foreach (System.Windows.Forms.Control ctrl in control)
            {
                if (ctrl is ZenroLor.BrironexCheckBox)
                {
                    chk = (ZenroLor.BrironexCheckBox)ctrl;
                    if (chk.Checked == true)
                    {
                        VelveMex.DataSets.drMailRptDtl DR = dsMailRALBETOSchedule.tblMailRpt_Dtl.GetNewRow();
                        dsMailRALBETOSchedule.tblMailRpt_Dtl.AddRow(DR);
                        // The row's index is looked up after AddRow so that the typed indexer can
                        // set its fields.
                        int i = dsMailRALBETOSchedule.tblMailRpt_Dtl.Rows.IndexOf(DR);

                        dsMailRALBETOSchedule.tblMailRpt_Dtl[i].Month = Month;

                        // chkLast's text is a phrase, so it is stored as 32 instead of being
                        // parsed.
                        if (chk == this.chkLast)
                        {
                            dsMailRALBETOSchedule.tblMailRpt_Dtl[i].MonthDay = 32;
                        }
                        else
                        {
                            dsMailRALBETOSchedule.tblMailRpt_Dtl[i].MonthDay = SwilConvert.ToInt64(chk.Text);
                        }

                    }

                }

            }

        }
        #endregion


        #region "FillWeekday"

        /// <summary>
        /// Adds one detail row with only WeekDay set. FillDataInControls reads WeekDay back for
        /// Weekly schedules.
        /// </summary>
        private void FillWeekDay(long WeekDay)
        {
            VelveMex.DataSets.drMailRptDtl DR = dsMailRALBETOSchedule.tblMailRpt_Dtl.GetNewRow();
            dsMailRALBETOSchedule.tblMailRpt_Dtl.AddRow(DR);
            int i = dsMailRALBETOSchedule.tblMailRpt_Dtl.Rows.IndexOf(DR);
            dsMailRALBETOSchedule.tblMailRpt_Dtl[i].WeekDay = WeekDay;
        }
        #endregion

        #region "ClearReportOption"
        /// <summary>
        /// Restores the recurrence defaults: Days, a one-week interval and no checked boxes.
        /// </summary>
        private void ClearReportOption()
        {
            this.cboUnits.SelectedValue = "D";
            this.nudWeekly.Value = 1;
            ClearCheckBoxes();
        }
        #endregion

        #region "ClearCheckBoxes"
        /// <summary>
        /// Unchecks the weekday boxes that sit directly in gbSetting and the month and day boxes
        /// one level down in gbMonth and gbDays. It looks only one group deep, which covers the
        /// layout built in CreateControls.
        /// </summary>
        private void ClearCheckBoxes()
        {
            System.Windows.Forms.Control.ControlCollection Control2 = this.gbSetting.Controls;
            System.Windows.Forms.Control.ControlCollection Control = null;
            BrironexCheckBox Chk;
            foreach (System.Windows.Forms.Control ctrl in Control2)
            {
                if (ctrl is ZenroLor.BrironexGroupBox)
                {
                    Control = ctrl.Controls;
                    foreach (System.Windows.Forms.Control SubCtrl in Control)
                    {
                        if (SubCtrl is ZenroLor.BrironexCheckBox)
                        {
                            Chk = (BrironexCheckBox)SubCtrl;
                            // Only checked boxes are changed, so boxes that are already clear
                            // raise no CheckedChanged.
                            if (Chk.Checked == true)
                            {
                                Chk.Checked = false;
                            }
                        }
                    }
                }
                if (ctrl is ZenroLor.BrironexCheckBox)
                {
                    Chk = (BrironexCheckBox)ctrl;
                    if (Chk.Checked == true)
                    {
                        Chk.Checked = false;
                    }
                }
            }
        }
        #endregion

        #region "SetUp"
        /// <summary>
        /// Opens the delivery setup for the current channel: mail options for Email, the RALBETO API
        /// chooser for RALBETO. Upload and Reminder open nothing.
        /// </summary>
        private void SetUp()
        {
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag == 'E')
            {
                frmMailOption frmMailOption = new frmMailOption();
                frmMailOption.ShowDialog();
            }
            else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag == 'S')
            {
                frmChooseApi frmChooseApi = new frmChooseApi();
                frmChooseApi.ShowDialog();
            }
        }
        #endregion

        #region "Browse"
        private void Browse()
        {
            // Fetches the schedule list from the service and shows it in the base browse dialog,
            // modal and owned by this form.
            DataSet dsBrowse = this.objSendRALBETO.wsGetScheduleList();
            Dravevo.Base.frmBrowse objBrowse = new Dravevo.Base.frmBrowse(this, "Mail/RALBETO Schedule", dsBrowse);
            objBrowse.Normal = true;
            objBrowse.Owner = this;
            objBrowse.ShowDialog();
        }
        #endregion

        #region "SetAttachment"
        /// <summary>
        /// Sets the attachment controls from the saved SendAttachment flag. With an attachment, an
        /// RALBETO report keeps the box checked but locks the group. Without one, only Email reports
        /// and transactions leave the group open to add one.
        /// </summary>
        void SetAttachment()
        {
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].SendAttachment)
            {
                this.gbAttachment.Enabled = true;
                this.chkAttachment.Checked = true;
                this.cboAttachType.Enabled = true;
                // This matches the Report branch of SetComboControl, which also keeps the box
                // checked and the group disabled for RALBETO.
                if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag == 'S' && dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'R')
                {
                    this.gbAttachment.Enabled = false;
                }
            }
            else
            {
                if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag == 'E')
                {
                    if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'R' || dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'T')
                    {
                        this.gbAttachment.Enabled = true;
                        this.chkAttachment.Checked = false;
                        this.cboAttachType.Enabled = false;
                    }
                    else
                    {
                        this.gbAttachment.Enabled = false;
                        this.chkAttachment.Checked = false;
                        this.cboAttachType.Enabled = false;
                    }
                }
                else
                {
                    this.gbAttachment.Enabled = false;
                    this.chkAttachment.Checked = false;
                    this.cboAttachType.Enabled = false;
                }
            }
        }
        #endregion

        #region "BindCombo"
        /// <summary>
        /// Rebuilds the Schedule list for the current Schedule For: UserDefine Form offers
        /// Email/Upload, Report offers Email/RALBETO, Transaction offers Email/RALBETO/Upload, Message
        /// offers Reminder only, and Birthday/Anniversary offer Email/RALBETO/Reminder.
        /// </summary>
        void BindCombo()
        {
            // Each entry is a value letter and display text separated by ';'. Below, column 0 is
            // bound as the hidden value and column 1 as the shown text.
            string[] strScheduleType1 = new String[] { "E;Email", "U;Upload" };
            string[] strScheduleType2 = new String[] { "E;Email", "S;RALBETO", "U;Upload" };
            string[] strScheduleType3 = new String[] { "E;Email", "S;RALBETO" };
            string[] strScheduleType4 = new String[] { "E;Email", "S;RALBETO", "R;Reminder" };
            string[] strScheduleType5 = new String[] { "R;Reminder" };
            string[] strScheduleFor = new String[] { "A;Anniversary", "B;Birthday", "M;Message", "R;Report", "T;Transaction", "F;UserDefine Form" };

            // The Schedule For list is the same every time, so it is filled only once. Clearing it
            // would lose the selection and, through the binding, the row's TranFlag.
            if (this.cboScheduleFor.ListCount == 0)
                this.cboScheduleFor.AddItemArray(strScheduleFor);
            // Value and display columns are set again on every call, just as they are for
            // cboScheduleType after each refill.
            this.cboScheduleFor.ValueMember = this.cboScheduleFor.Splits[0].DisplayColumns[0].Name;
            this.cboScheduleFor.DisplayMember = this.cboScheduleFor.Splits[0].DisplayColumns[1].Name;
            this.cboScheduleFor.Splits[0].DisplayColumns[0].Visible = false;
            this.cboScheduleFor.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboScheduleFor.Splits[0].DisplayColumns[1].AutoSize();
            this.cboScheduleFor.SelectedValueIsInt = false;

            // Only the Schedule list depends on TranFlag, and it is cleared and refilled on every
            // call.
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'F')
            {
                this.cboScheduleType.ClearItems();
                this.cboScheduleType.AddItemArray(strScheduleType1);

                // Reminder (R) is not in the UserDefine Form list, so a row that still holds R has
                // its selection moved to Email.
                if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag == 'R')
                {
                    this.cboScheduleType.SelectedItem = "Email";
                }
            }
            else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'R')
            {
                this.cboScheduleType.ClearItems();
                this.cboScheduleType.AddItemArray(strScheduleType3);
            }
            else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'T')
            {
                this.cboScheduleType.ClearItems();
                this.cboScheduleType.AddItemArray(strScheduleType2);
                if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag == 'R')
                {
                    this.cboScheduleType.SelectedItem = "Email";
                }
            }
            else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'M')
            {
                this.cboScheduleType.ClearItems();
                this.cboScheduleType.AddItemArray(strScheduleType5);
            }

            else
            {
                this.cboScheduleType.ClearItems();
                this.cboScheduleType.AddItemArray(strScheduleType4);
            }
            // The value column is hidden and the display column sized to fit, the same column
            // setup used for cboScheduleFor.
            this.cboScheduleType.ValueMember = this.cboScheduleType.Splits[0].DisplayColumns[0].Name;
            this.cboScheduleType.DisplayMember = this.cboScheduleType.Splits[0].DisplayColumns[1].Name;
            this.cboScheduleType.Splits[0].DisplayColumns[0].Visible = false;
            this.cboScheduleType.Splits[0].DisplayColumns[1].ColumnDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboScheduleType.Splits[0].DisplayColumns[1].AutoSize();
            this.cboScheduleType.SelectedValueIsInt = false;
        }
        #endregion

        #region "Set Default Message"
        /// <summary>
        /// Writes a default message only for an unsaved schedule (PKID 0), setting both the row and
        /// the text box. Saved schedules keep their own text.
        /// </summary>
        private void SetDefaultMessage()
        {
            if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].PKID == 0)

            {
                // Default texts by type: greetings for Birthday and Anniversary, a Transaction
                // template, a Report text that depends on Email or RALBETO, a Reminder text, and
                // empty for UserDefine Forms. A Report with any other MailFlag keeps its message.
                if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'B')
                {
                    this.dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].Message = "Happy Birth Day  ";
                    this.rtxtMessage.Text = "Happy Birth Day  ";
                }
                else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'A')
                {
                    this.dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].Message = "Happy Anniversary  ";
                    this.rtxtMessage.Text = "Happy Anniversary  ";
                }
                else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'T')
                {
                    this.dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].Message = "Dear Trn.<Party>, Thanks, Your Faithfully <CompanyName>, Mobile No <CompanyMobileNo> Address <CompanyAddress>";
                    this.rtxtMessage.Text = "Dear Trn.<Party>, Thanks, Your Faithfully <CompanyName>, Mobile No <CompanyMobileNo> Address <CompanyAddress>";
                }
                else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'R' && dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag == 'E')
                {
                    this.dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].Message = "Reports Attached.Please Check Attachments";
                    this.rtxtMessage.Text = "Reports Attached.Please Check Attachments";
                }
                else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'R' && dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].MailFlag == 'S')
                {
                    this.dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].Message = "Dear Trn.<Customer> Thanks For Shopping at <CompanyName>. Your Total Billing Amount Trn.<Net Amt> for Transaction Trn.<EntryNo> of Date Trn.<EntryDate>.";
                    this.rtxtMessage.Text = "Dear Trn.<Customer> Thanks For Shopping at <CompanyName>. Your Total Billing Amount Trn.<Net Amt> for Transaction Trn.<EntryNo> of Date Trn.<EntryDate>.";
                }
                else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'M')
                {
                    this.dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].Message = "Reminder Message ";
                    this.rtxtMessage.Text = "Reminder Message ";
                }
                else if (dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].TranFlag == 'F')
                {
                    // UserDefine Forms start with an empty message in both the row and the text
                    // box.
                    this.dsMailRALBETOSchedule.MailRALBETOSchedule_Mas[0].Message = "";
                    this.rtxtMessage.Text = "";
                }
            }
        }
        #endregion
    }
}
