/*
 * Defines the application's main window. InitializeComponent makes the form a maximized MDI
 * container with KeyPreview on, loads a 227-entry image list and wires the Load, KeyDown, KeyUp
 * and FormClosing handlers. Each constructor calls CreateControls and records the working
 * directory in SystemClass.General.gblstrExecutableDir. One constructor also fills the login
 * fields from command-line arguments, and another skips InitializeComponent altogether. On Load, a
 * fresh global message DataSet gets its default rows before SetFormLoad runs. The form sees keys
 * first: KeyUp sends Ctrl+Left and Ctrl+Right to objDesktopForm, and ProcessCmdKey catches one key
 * combination to cycle through the MDI children.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Timers;

namespace Dravevo.Base
{
    // @section frmMainPage()
    // The frmMainPage is the First Form of the Trekker Software . 
    // The Login Phase also appear in this form without which none of the Forms can be loaded.
    // This form acts as the Base Form for all the MDI Child Forms. 
    // This Form has a ToolBar and a MenuStrip from which the different Forms can be opened.
    // @EndSection
    public partial class frmMainPage : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns the components created with it, such as imageList1, and Dispose releases them. It
        /// stays null on an instance built by the bool constructor.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread unless SynchronizingObject is
        /// set, so a handler that touches controls must marshal back to the UI thread.
        /// </summary>
        private System.Timers.Timer LocalTimerRALBETO;
        private System.Timers.Timer LocalTimerEmail;
        private System.Timers.Timer AWACSTimer;
        private System.Timers.Timer TimerScheduleBackup;
        public bool CloseApp;
        private System.Data.DataTable dtAuthorize;
        private int node;
        private string FormName;
        /// <summary>
        /// Static, so the value is shared by every frmMainPage instance and outlives any single
        /// form.
        /// </summary>
        public static long UserId;
        public static long MasterUserID;
        private Dravevo.Utilities.frmLocationList frmLocation;
        public bool IsValid;
        private bool Valid;
        private int scrWid;
        private int scrHei;
        private int Counter;
        public bool[] Flag;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private bool AllowBirthday;
        public bool AllowTransaction;
        private bool AllowReports;
        private bool AllowUserDefine;
        private System.Timers.Timer LocalTimerReminder;
        private ZenroLor.BrironexMenuStrip mnuOptions;
        private ZenroLor.BrironexToolStripMenuItem mnuItemCloseYear;
        private ZenroLor.BrironexToolStripMenuItem mnuItemChangeUser;
        private ZenroLor.BrironexToolStripMenuItem mnuItemRestart;
        private ZenroLor.BrironexPanel pnlSearch;
        private ZenroLor.BrironexToolStripMenuItem mnuItemCascade;
        private ZenroLor.BrironexToolStripMenuItem mnuItemTile;
        private ZenroLor.BrironexToolStripMenuItem mnuItemShutDown;
        private ZenroLor.BrironexFlexGrid fdgSearch;
        private ZenroLor.BrironexTextBox txtUserName;
        private ZenroLor.BrironexTextBox txtPassword;
        private ZenroLor.BrironexButton btnLogin;
        private ZenroLor.BrironexButton btnPicture;
        private ZenroLor.BrironexTextBox txtSearch;
        private ZenroLor.BrironexButton btnExit;
        private ZenroLor.BrironexButton btnOptions;
        private ZenroLor.BrironexButton btnSearch;
        private ZenroLor.BrironexPictureBox pctMainImage;
        private ZenroLor.BrironexTreeView tvPrgmList;
        private ZenroLor.BrironexPanel pnlMainList;
        private ZenroLor.BrironexPanel pnlLogin;
        private ZenroLor.BrironexLinkLabel linklblDataLinkProperties;
        private ZenroLor.BrironexLinkLabel linklblOnLineSupport;
        private ZenroLor.BrironexLinkLabel linklblRegister;
        private ZenroLor.BrironexLabel lblVersionDate;
        private ZenroLor.BrironexLabel lblDate;
        private ZenroLor.BrironexLabel lblVersionNo;
        private ZenroLor.BrironexLabel lblRelease;
        private ZenroLor.BrironexToolStripButton tsbStart;
        private ZenroLor.BrironexToolStrip tsMainBar;
        private ZenroLor.BrironexButton btnGetUPass;
        private ZenroLor.BrironexButton ButtonHelp;
        private ZenroLor.BrironexTextBox txtEmpEmailId;
        private ZenroLor.BrironexToolStripMenuItem mnuItemChangePassword;
        private ZenroLor.BrironexLabel lblemail;
        private ZenroLor.BrironexLabel lblNewUser;
        private ZenroLor.BrironexTextBox txtNewPwd2;
        private ZenroLor.BrironexTextBox txtNewPwd1;
        private ZenroLor.BrironexButton btnCancel;
        private ZenroLor.BrironexLabel lblNewPwd2;
        private ZenroLor.BrironexLabel lblNewPwd1;
        private ZenroLor.BrironexLabel lblOldPwd;
        private ZenroLor.BrironexLabel lblUserName;
        private ZenroLor.BrironexToolStripMenuItem mnuItemCloseAll;
        private ZenroLor.BrironexLabel lblCurrDateValue;
        private ZenroLor.BrironexTimer tiClock;
        private ZenroLor.BrironexToolTip NotifyToolTip;
        private ZenroLor.BrironexToolStripButton tsbNotify;
        private ZenroLor.BrironexContextMenuStrip CTMSTree;
        private ZenroLor.BrironexContextMenuStrip CTMSRemove;
        private ZenroLor.BrironexToolStripButton tsbButton;
        private System.Windows.Forms.ToolStripItem item;
        public ZenroLor.BrironexSuperToolTip SuperTooltip;
        private ZenroLor.BrironexToolStripButton tsbTemporary;
        private System.Windows.Forms.Form TempForm;
        private Dictionary<IntPtr, System.Windows.Forms.FormWindowState> DictionaryWindowState;
        /// <summary>
        /// KeyUp calls PreviousMethod and NextMethod on this field without a null check, so it must
        /// be assigned before Ctrl+Left or Ctrl+Right is released over the form.
        /// </summary>
        private frmDesktopForm objDesktopForm;
        public object Folder;
        private int copyHeight;

        /// <summary>
        /// These service proxies are created for every instance before any constructor body runs,
        /// including the constructor that skips InitializeComponent.
        /// </summary>
        private wsTrekkerWinServices.wsLogin objWsLogin = new wsTrekkerWinServices.wsLogin();
        private wsTrekkerWinServices.wsGeneralService objwsGeneral = new wsTrekkerWinServices.wsGeneralService();
        private wsTrekkerWinServices.wsUserMaster objwsUserMaster = new wsTrekkerWinServices.wsUserMaster();
        private wsTrekkerWinServices.wsStockLocation objStockLocation = new wsTrekkerWinServices.wsStockLocation();
        private wsTrekkerWinServices.wsSendRalbeto objSendRALBETO = new wsTrekkerWinServices.wsSendRalbeto();
        private wsTrekkerWinServices.wsMailService objSendMail = new wsTrekkerWinServices.wsMailService();
        /// <summary>
        /// Each new instance starts with these first-time flags set to true, because they are
        /// instance fields, unlike the static user IDs.
        /// </summary>
        private bool IsFirstTime = true;
        private bool IsFirstTimeOfAWACS = true;
        /// <summary>
        /// Passing false ignores the user's regional overrides, so values formatted with objGl look
        /// the same on every machine.
        /// </summary>
        public System.Globalization.CultureInfo objGl = new System.Globalization.CultureInfo("en-US", false);
        public bool LoadControls = true;
        private bool IsFirstTimeOfAlert = true;
        private System.Data.DataSet dsRemind = new System.Data.DataSet();
        private string copyImageFormat = "";

        protected override void Dispose(bool disposing)
        {
            // The null check matters for instances from the bool constructor, where
            // InitializeComponent never created the container.
            if (disposing && components != null)
            {
                // Disposing the container also disposes imageList1, because the image list was
                // constructed with this.components as its owner.
                components.Dispose();
            }
            // This call always runs, so the base Form releases its window handle and child
            // controls whether or not components existed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The image order in the resource stream fixes each index. SetKeyName only labels an
        /// index, so reordering the names without the stream attaches the wrong names to the
        /// images.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainPage));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "211.bmp");
            this.imageList1.Images.SetKeyName(1, "212.bmp");
            this.imageList1.Images.SetKeyName(2, "Reports.PNG");
            this.imageList1.Images.SetKeyName(3, "322.bmp");
            this.imageList1.Images.SetKeyName(4, "324.bmp");
            this.imageList1.Images.SetKeyName(5, "326.bmp");
            this.imageList1.Images.SetKeyName(6, "329.bmp");
            this.imageList1.Images.SetKeyName(7, "342.bmp");
            this.imageList1.Images.SetKeyName(8, "362.bmp");
            this.imageList1.Images.SetKeyName(9, "300.bmp");
            this.imageList1.Images.SetKeyName(10, "368.bmp");
            this.imageList1.Images.SetKeyName(11, "369.bmp");
            this.imageList1.Images.SetKeyName(12, "370.bmp");
            this.imageList1.Images.SetKeyName(13, "371.bmp");
            this.imageList1.Images.SetKeyName(14, "381.bmp");
            this.imageList1.Images.SetKeyName(15, "392.bmp");
            this.imageList1.Images.SetKeyName(16, "394.bmp");
            this.imageList1.Images.SetKeyName(17, "401.bmp");
            this.imageList1.Images.SetKeyName(18, "407.bmp");
            this.imageList1.Images.SetKeyName(19, "436.bmp");
            this.imageList1.Images.SetKeyName(20, "501.bmp");
            this.imageList1.Images.SetKeyName(21, "613.bmp");
            this.imageList1.Images.SetKeyName(22, "653.bmp");
            this.imageList1.Images.SetKeyName(23, "659.bmp");
            this.imageList1.Images.SetKeyName(24, "692.bmp");
            this.imageList1.Images.SetKeyName(25, "699.bmp");
            this.imageList1.Images.SetKeyName(26, "708.bmp");
            this.imageList1.Images.SetKeyName(27, "717.bmp");
            this.imageList1.Images.SetKeyName(28, "718.bmp");
            this.imageList1.Images.SetKeyName(29, "719.bmp");
            this.imageList1.Images.SetKeyName(30, "721.bmp");
            this.imageList1.Images.SetKeyName(31, "736.bmp");
            this.imageList1.Images.SetKeyName(32, "737.bmp");
            this.imageList1.Images.SetKeyName(33, "738.bmp");
            this.imageList1.Images.SetKeyName(34, "742.bmp");
            this.imageList1.Images.SetKeyName(35, "743.bmp");
            this.imageList1.Images.SetKeyName(36, "744.bmp");
            this.imageList1.Images.SetKeyName(37, "745.bmp");
            this.imageList1.Images.SetKeyName(38, "746.bmp");
            this.imageList1.Images.SetKeyName(39, "747.bmp");
            this.imageList1.Images.SetKeyName(40, "748.bmp");
            this.imageList1.Images.SetKeyName(41, "749.bmp");
            this.imageList1.Images.SetKeyName(42, "1001.bmp");
            this.imageList1.Images.SetKeyName(43, "1002.bmp");
            this.imageList1.Images.SetKeyName(44, "1003.bmp");
            this.imageList1.Images.SetKeyName(45, "1004.bmp");
            this.imageList1.Images.SetKeyName(46, "1005.bmp");
            this.imageList1.Images.SetKeyName(47, "1006.bmp");
            this.imageList1.Images.SetKeyName(48, "1007.bmp");
            this.imageList1.Images.SetKeyName(49, "1008.bmp");
            this.imageList1.Images.SetKeyName(50, "1010.bmp");
            this.imageList1.Images.SetKeyName(51, "1011.bmp");
            this.imageList1.Images.SetKeyName(52, "1012.bmp");
            this.imageList1.Images.SetKeyName(53, "6173.bmp");
            this.imageList1.Images.SetKeyName(54, "6180.bmp");
            this.imageList1.Images.SetKeyName(55, "6217.bmp");
            this.imageList1.Images.SetKeyName(56, "6229.bmp");
            this.imageList1.Images.SetKeyName(57, "6287.bmp");
            this.imageList1.Images.SetKeyName(58, "6288.bmp");
            this.imageList1.Images.SetKeyName(59, "6773.bmp");
            this.imageList1.Images.SetKeyName(60, "6774.bmp");
            this.imageList1.Images.SetKeyName(61, "6775.bmp");
            this.imageList1.Images.SetKeyName(62, "6776.bmp");
            this.imageList1.Images.SetKeyName(63, "6778.bmp");
            this.imageList1.Images.SetKeyName(64, "6779.bmp");
            this.imageList1.Images.SetKeyName(65, "6780.bmp");
            this.imageList1.Images.SetKeyName(66, "New_small.png");
            this.imageList1.Images.SetKeyName(67, "aperionu_level_masters_icon.bmp");
            this.imageList1.Images.SetKeyName(68, "301.bmp");
            this.imageList1.Images.SetKeyName(69, "321.bmp");
            this.imageList1.Images.SetKeyName(70, "341.bmp");
            this.imageList1.Images.SetKeyName(71, "100.bmp");
            this.imageList1.Images.SetKeyName(72, "600.bmp");
            this.imageList1.Images.SetKeyName(73, "391.bmp");
            this.imageList1.Images.SetKeyName(74, "1000.bmp");
            this.imageList1.Images.SetKeyName(75, "393.bmp");
            this.imageList1.Images.SetKeyName(76, "400.bmp");
            this.imageList1.Images.SetKeyName(77, "500.bmp");
            this.imageList1.Images.SetKeyName(78, "361.bmp");
            this.imageList1.Images.SetKeyName(79, "700.bmp");
            this.imageList1.Images.SetKeyName(80, "6113.bmp");
            this.imageList1.Images.SetKeyName(81, "395.bmp");
            this.imageList1.Images.SetKeyName(82, "421.bmp");
            this.imageList1.Images.SetKeyName(83, "141.bmp");
            this.imageList1.Images.SetKeyName(84, "101.bmp");
            this.imageList1.Images.SetKeyName(85, "219.bmp");
            this.imageList1.Images.SetKeyName(86, "121.bmp");
            this.imageList1.Images.SetKeyName(87, "161.bmp");
            this.imageList1.Images.SetKeyName(88, "220.bmp");
            this.imageList1.Images.SetKeyName(89, "614.bmp");
            this.imageList1.Images.SetKeyName(90, "638.bmp");
            this.imageList1.Images.SetKeyName(91, "618.bmp");
            this.imageList1.Images.SetKeyName(92, "619.bmp");
            this.imageList1.Images.SetKeyName(93, "640.bmp");
            this.imageList1.Images.SetKeyName(94, "683.bmp");
            this.imageList1.Images.SetKeyName(95, "706.bmp");
            this.imageList1.Images.SetKeyName(96, "6111.bmp");
            this.imageList1.Images.SetKeyName(97, "6108.bmp");
            this.imageList1.Images.SetKeyName(98, "6140.bmp");
            this.imageList1.Images.SetKeyName(99, "6141.bmp");
            this.imageList1.Images.SetKeyName(100, "6128.bmp");
            this.imageList1.Images.SetKeyName(101, "6129.bmp");
            this.imageList1.Images.SetKeyName(102, "6130.bmp");
            this.imageList1.Images.SetKeyName(103, "6131.bmp");
            this.imageList1.Images.SetKeyName(104, "439.bmp");
            this.imageList1.Images.SetKeyName(105, "6100.bmp");
            this.imageList1.Images.SetKeyName(106, "6102.bmp");
            this.imageList1.Images.SetKeyName(107, "6104.bmp");
            this.imageList1.Images.SetKeyName(108, "6106.bmp");
            this.imageList1.Images.SetKeyName(109, "5052.bmp");
            this.imageList1.Images.SetKeyName(110, "6112.bmp");
            this.imageList1.Images.SetKeyName(111, "440.bmp");
            this.imageList1.Images.SetKeyName(112, "5051.bmp");
            this.imageList1.Images.SetKeyName(113, "6101.bmp");
            this.imageList1.Images.SetKeyName(114, "6103.bmp");
            this.imageList1.Images.SetKeyName(115, "6105.bmp");
            this.imageList1.Images.SetKeyName(116, "6107.bmp");
            this.imageList1.Images.SetKeyName(117, "6109.bmp");
            this.imageList1.Images.SetKeyName(118, "6132.bmp");
            this.imageList1.Images.SetKeyName(119, "6133.bmp");
            this.imageList1.Images.SetKeyName(120, "6134.bmp");
            this.imageList1.Images.SetKeyName(121, "6142.bmp");
            this.imageList1.Images.SetKeyName(122, "6143.bmp");
            this.imageList1.Images.SetKeyName(123, "6110.bmp");
            this.imageList1.Images.SetKeyName(124, "1523.bmp");
            this.imageList1.Images.SetKeyName(125, "6181.bmp");
            this.imageList1.Images.SetKeyName(126, "441.bmp");
            this.imageList1.Images.SetKeyName(127, "Options.bmp");
            this.imageList1.Images.SetKeyName(128, "452.bmp");
            this.imageList1.Images.SetKeyName(129, "455.bmp");
            this.imageList1.Images.SetKeyName(130, "462.bmp");
            this.imageList1.Images.SetKeyName(131, "459.bmp");
            this.imageList1.Images.SetKeyName(132, "6200.bmp");
            this.imageList1.Images.SetKeyName(133, "1511.bmp");
            this.imageList1.Images.SetKeyName(134, "467.bmp");
            this.imageList1.Images.SetKeyName(135, "473.bmp");
            this.imageList1.Images.SetKeyName(136, "481.bmp");
            this.imageList1.Images.SetKeyName(137, "487.bmp");
            this.imageList1.Images.SetKeyName(138, "489.bmp");
            this.imageList1.Images.SetKeyName(139, "442.bmp");
            this.imageList1.Images.SetKeyName(140, "1502.bmp");
            this.imageList1.Images.SetKeyName(141, "1505.bmp");
            this.imageList1.Images.SetKeyName(142, "483.bmp");
            this.imageList1.Images.SetKeyName(143, "475.bmp");
            this.imageList1.Images.SetKeyName(144, "9000.bmp");
            this.imageList1.Images.SetKeyName(145, "650.bmp");
            this.imageList1.Images.SetKeyName(146, "9005.bmp");
            this.imageList1.Images.SetKeyName(147, "9006.bmp");
            this.imageList1.Images.SetKeyName(148, "9007.bmp");
            this.imageList1.Images.SetKeyName(149, "423.bmp");
            this.imageList1.Images.SetKeyName(150, "127.bmp");
            this.imageList1.Images.SetKeyName(151, "207.bmp");
            this.imageList1.Images.SetKeyName(152, "364.bmp");
            this.imageList1.Images.SetKeyName(153, "365.bmp");
            this.imageList1.Images.SetKeyName(154, "366.bmp");
            this.imageList1.Images.SetKeyName(155, "367.bmp");
            this.imageList1.Images.SetKeyName(156, "374.bmp");
            this.imageList1.Images.SetKeyName(157, "343.bmp");
            this.imageList1.Images.SetKeyName(158, "344.bmp");
            this.imageList1.Images.SetKeyName(159, "345.bmp");
            this.imageList1.Images.SetKeyName(160, "347.bmp");
            this.imageList1.Images.SetKeyName(161, "349.bmp");
            this.imageList1.Images.SetKeyName(162, "350.bmp");
            this.imageList1.Images.SetKeyName(163, "351.bmp");
            this.imageList1.Images.SetKeyName(164, "352.bmp");
            this.imageList1.Images.SetKeyName(165, "6208.bmp");
            this.imageList1.Images.SetKeyName(166, "601.bmp");
            this.imageList1.Images.SetKeyName(167, "622.bmp");
            this.imageList1.Images.SetKeyName(168, "623.bmp");
            this.imageList1.Images.SetKeyName(169, "625.bmp");
            this.imageList1.Images.SetKeyName(170, "628.bmp");
            this.imageList1.Images.SetKeyName(171, "629.bmp");
            this.imageList1.Images.SetKeyName(172, "726.bmp");
            this.imageList1.Images.SetKeyName(173, "6802.bmp");
            this.imageList1.Images.SetKeyName(174, "310.bmp");
            this.imageList1.Images.SetKeyName(175, "373.bmp");
            this.imageList1.Images.SetKeyName(176, "715.bmp");
            this.imageList1.Images.SetKeyName(177, "6805.bmp");
            this.imageList1.Images.SetKeyName(178, "129.bmp");
            this.imageList1.Images.SetKeyName(179, "304.bmp");
            this.imageList1.Images.SetKeyName(180, "306.bmp");
            this.imageList1.Images.SetKeyName(181, "308.bmp");
            this.imageList1.Images.SetKeyName(182, "309.bmp");
            this.imageList1.Images.SetKeyName(183, "311.bmp");
            this.imageList1.Images.SetKeyName(184, "312.bmp");
            this.imageList1.Images.SetKeyName(185, "313.bmp");
            this.imageList1.Images.SetKeyName(186, "314.bmp");
            this.imageList1.Images.SetKeyName(187, "402.bmp");
            this.imageList1.Images.SetKeyName(188, "328.bmp");
            this.imageList1.Images.SetKeyName(189, "372.bmp");
            this.imageList1.Images.SetKeyName(190, "375.bmp");
            this.imageList1.Images.SetKeyName(191, "376.bmp");
            this.imageList1.Images.SetKeyName(192, "716.bmp");
            this.imageList1.Images.SetKeyName(193, "6803.bmp");
            this.imageList1.Images.SetKeyName(194, "6804.bmp");
            this.imageList1.Images.SetKeyName(195, "229.bmp");
            this.imageList1.Images.SetKeyName(196, "382.bmp");
            this.imageList1.Images.SetKeyName(197, "383.bmp");
            this.imageList1.Images.SetKeyName(198, "385.bmp");
            this.imageList1.Images.SetKeyName(199, "386.bmp");
            this.imageList1.Images.SetKeyName(200, "387.bmp");
            this.imageList1.Images.SetKeyName(201, "388.bmp");
            this.imageList1.Images.SetKeyName(202, "389.bmp");
            this.imageList1.Images.SetKeyName(203, "6218.bmp");
            this.imageList1.Images.SetKeyName(204, "6219.bmp");
            this.imageList1.Images.SetKeyName(205, "506.bmp");
            this.imageList1.Images.SetKeyName(206, "507.bmp");
            this.imageList1.Images.SetKeyName(207, "703.bmp");
            this.imageList1.Images.SetKeyName(208, "711.bmp");
            this.imageList1.Images.SetKeyName(209, "803.bmp");
            this.imageList1.Images.SetKeyName(210, "804.bmp");
            this.imageList1.Images.SetKeyName(211, "6197.bmp");
            this.imageList1.Images.SetKeyName(212, "409.bmp");
            this.imageList1.Images.SetKeyName(213, "417.bmp");
            this.imageList1.Images.SetKeyName(214, "432.bmp");
            this.imageList1.Images.SetKeyName(215, "433.bmp");
            this.imageList1.Images.SetKeyName(216, "434.bmp");
            this.imageList1.Images.SetKeyName(217, "435.bmp");
            this.imageList1.Images.SetKeyName(218, "6193.bmp");
            this.imageList1.Images.SetKeyName(219, "6199.bmp");
            this.imageList1.Images.SetKeyName(220, "6792.bmp");
            this.imageList1.Images.SetKeyName(221, "6807.bmp");
            this.imageList1.Images.SetKeyName(222, "384.bmp");
            this.imageList1.Images.SetKeyName(223, "6806.bmp");
            this.imageList1.Images.SetKeyName(224, "302.bmp");
            this.imageList1.Images.SetKeyName(225, "725.bmp");
            this.imageList1.Images.SetKeyName(226, "6000.bmp");
            // 
            // frmMainPage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1008, 642);
            this.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.Location = new System.Drawing.Point(0, 500);
            this.Name = "frmMainPage";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMainPage_FormClosing);
            this.Load += new System.EventHandler(this.frmMainPage_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMainPage_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMainPage_KeyUp);
            this.ResumeLayout(false);
        }

        //@section frmMainpage() (Constructor)
        // This constructor is called when the form is created.
        // Create Objects of all the classes used in the Form.
        // All the controls are created in this form based on the authorization Information
        //@EndSection
        public frmMainPage()
        {
            // InitializeComponent comes first so the form properties, image list and event
            // handlers exist before CreateControls builds the rest.
            InitializeComponent();
            // This records the process working directory at construction, which depends on how the
            // program was started.
            SystemClass.General.gblstrExecutableDir = System.IO.Directory.GetCurrentDirectory();
            // This constructor stores the directory before CreateControls, and the other two store
            // it after. So only here does CreateControls see the value from this run rather than
            // whatever was stored before.
            CreateControls();
        }

        public frmMainPage(string[] strArguments)
        {
            InitializeComponent();
            // txtUserName, txtPassword and pnlLogin are not built by InitializeComponent, so the
            // argument handling below relies on CreateControls having run first.
            CreateControls();
            SystemClass.General.gblstrExecutableDir = System.IO.Directory.GetCurrentDirectory();
            // Arguments are read as user name, then password. Once both arguments are given,
            // they are read and the login panel is hidden.
            if (strArguments.Length > 1)
            {
                // Only the first two entries are used, and any further arguments are ignored.
                txtUserName.Text = strArguments[0];
                txtPassword.Text = strArguments[1];
                // Only the panel's visibility changes here. The constructor itself makes no login
                // call with these values.
                this.pnlLogin.Visible = false;
            }

        }

        /// <summary>
        /// FormClass constructor
        /// </summary>
        public frmMainPage(bool LoadControls)
        {
            // This constructor skips InitializeComponent. The image list, KeyPreview,
            // IsMdiContainer and the Load, KeyUp, KeyDown and FormClosing handlers are therefore
            // never set up on this instance.
            this.LoadControls = LoadControls;
            // LoadControls is stored before this call, so CreateControls sees the caller's value
            // rather than the field's default of true.
            CreateControls();
            SystemClass.General.gblstrExecutableDir = System.IO.Directory.GetCurrentDirectory();
        }

        /// <summary>
        /// Handles the Load event of the form
        /// </summary>
        /// <param name="sender">sender represents the reference of the Form </param>
        /// <param name="e">EventArgs parameter</param>
        /// <returns>This procedure returns nothing</returns>
        private void frmMainPage_Load(object sender, System.EventArgs e)
        {
            // The login panel's messages: the built-in table, until blGetMsgDtl reads the database's
            // after the login (the database need not exist yet).
            SystemClass.GlobalError.gbldsMsgDtl = new DataSet();
            // AddDefaultData must follow the new DataSet so the default rows land in the fresh
            // set. SetFormLoad comes after it so it can use them.
            SystemClass.GlobalError.AddDefaultData();
            SetFormLoad();
        }

        /// <summary>
        /// This procedure is called when "KeyUp" event has been triggered
        /// </summary>
        /// <param name="sender">sender represents the reference of the control</param>
        /// <param name="e">Particular entity</param>
        /// <returns>This procedure returns Nothing</returns>
        private void frmMainPage_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Ctrl must be held without Shift or Alt. Ctrl+Shift+Left and similar combinations
            // fall through to UIGeneral.SetKeyUp. This handler sees keys before child controls
            // only because KeyPreview is set in InitializeComponent.
            if (e.Control == true && e.Shift == false && e.Alt == false && e.KeyCode ==System.Windows.Forms.Keys.Left)
            {
                // Steps backwards through the desktop form, and throws if objDesktopForm has not
                // been assigned.
                objDesktopForm.PreviousMethod();
            }
            else if (e.Control == true && e.Shift == false && e.Alt == false && e.KeyCode == System.Windows.Forms.Keys.Right)
            {
                // Steps forwards, under the same condition as Ctrl+Left.
                objDesktopForm.NextMethod();
            }
            else
            {
                // Every other key release, including plain Left and Right, goes to the shared
                // UIGeneral handler.
                UIGeneral.SetKeyUp(sender, e);
            }
        }

        // @section ProcessCmdKey
        // Handle the way the MDI Forms will work.
        // Check if the Currently opened MDI Form is open or not 
        // If it is not minimized then make it minimized and check for the next Form and 
        // apply the bringToFront and WindowState=Normal to it
        // otherwise maximize it .
        //@EndSection 

        protected override bool ProcessCmdKey(ref Message msg,Keys keyData)
        {
            // keyData is compared as one whole value, so only this exact key-and-modifier
            // combination is caught. Any extra modifier sends the keystroke on to
            // base.ProcessCmdKey.
            if(System.Convert.ToInt32(keyData)==131081)
            {
                // This will handle the multiple opened MDI Child Forms.
                try
                {
                    Form objUser = ActiveMdiChild;
                    if (objUser == null)
                    {
                        // With no active child, the combination is still consumed and nothing else
                        // happens.
                        return true;
                    }
                    // IndexOf returns -1 if the active child is not in MdiChildren. The index used
                    // below would then be -2, which throws IndexOutOfRangeException, and the catch
                    // below swallows it.
                    int iPosOfForm = Array.IndexOf(MdiChildren, objUser);

                    if (objUser.WindowState != System.Windows.Forms.FormWindowState.Minimized)
                    {
                        // If the active child is first in MdiChildren, the index is set to Length
                        // so that Length - 1 picks the last child. With 3 children, active 0
                        // selects 2 and active 2 selects 1, so repeated presses step backwards
                        // through MdiChildren.
                        if (iPosOfForm == 0)
                        {
                            iPosOfForm = MdiChildren.Length;
                        }
                        // The desktop form is never minimized by cycling, so it stays behind the
                        // other children.
                        if (ActiveMdiChild.Name != "frmDesktopForm")
                        {
                            // The match is on the Name string, so any child whose Name is
                            // frmDesktopForm is spared, whatever its type.
                            ActiveMdiChild.WindowState = System.Windows.Forms.FormWindowState.Minimized;
                        }
                        // The selected child is restored to Normal rather than Maximized, then
                        // raised and given focus.
                        MdiChildren[iPosOfForm - 1].WindowState = System.Windows.Forms.FormWindowState.Normal;
                        MdiChildren[iPosOfForm - 1].BringToFront();
                        MdiChildren[iPosOfForm - 1].Select();
                    }
                    else
                    {
                        // A minimized active child is only restored. No other child is brought
                        // forward on this press.
                        objUser.WindowState = System.Windows.Forms.FormWindowState.Normal;
                    }
                }
                catch (IndexOutOfRangeException)
                {
                }
                // True is returned even when the swallowed exception cut the cycle short. The
                // combination is always consumed here and never reaches the child form or the
                // default MDI handling.
                return true;
            }
            // Every other key goes through the normal Form command-key processing, which can still
            // handle menu shortcuts.
            return base.ProcessCmdKey(ref msg, keyData);
        }

    } // End of Class frmMainPage
} // End of namespace Dravevo.Base
