/*
 * Offers demo data for loading. Each .bak file in the DemoData folder under the executable
 * directory becomes a large grid button, laid out three per row, with a same-named .jpg shown as
 * its picture when one exists. Clicking a button restores that backup through the general service;
 * the separate top button creates a default database through the login service. Either action
 * stores its result in the public flag and closes the form when it returns true. The constructor
 * builds everything in SetFormLoad.
 */
namespace Dravevo.Utilities
{

    #region USE NAMESPACE
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using C1.Win.C1TrueDBGrid;
    using GeneralClass;
    using ZenroLor;
    using SystemClass;
    using wsTrekkerWinServices;
    #endregion

    public class frmDBBackUpFiles : BrironexForm
    {
        #region DECLARATION
        wsLogin objWsLogin = new wsLogin();
        wsGeneralService objwsGeneral = new wsGeneralService();

        /// <summary>
        /// Holds three pairs of columns per row: a display name and the full backup path for each
        /// of three buttons.
        /// </summary>
        DataTable dtDBBakeUp = new DataTable("DatabaseBackup");
        DataSet dsDBBakeUp = new DataSet();
        private BrironexTrueDbGridNew dgDB;
        private BrironexButton btnDefaultData;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set by whichever action ran last, and public, so the caller can read it after the form
        /// closes.
        /// </summary>
        public bool flag;
        #endregion

        #region CONSTRUCTOR
        public frmDBBackUpFiles()
        {
            InitializeComponent();
            SetFormLoad();
        }
        #endregion

        #region DISPOSE
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region INITIALIZE COMPONENT
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Load Demo Data";
            this.Name = "frmDBBackUpFiles";
            this.ClientSize = new System.Drawing.Size(435, 450);

        }
        #endregion

        #region SET FORM LOAD
        private void SetFormLoad()
        {
            btnDefaultData = new BrironexButton(this.components, 5, 5, 425, 30, 1, true, "CREATE DEFAULT DATA", "btnDefaultData");
            btnDefaultData.Click += new EventHandler(btnDefaultData_Click);

            dgDB = new BrironexTrueDbGridNew(5, 35, 425, 410, "dgDB", "", 1, true);
            dgDB.BackColor = System.Drawing.SystemColors.ButtonFace;
            dgDB.TabAction = TabActionEnum.GridNavigation;
            dgDB.ContextMenuStrip = null;
            dgDB.ButtonClick += new ColEventHandler(dgDB_ButtonClick);
            dgDB.EmptyRows = true;
            dgDB.RecordSelectors = false;
            dgDB.Caption = "Select Your Business Type To Load Demo Data";
            dgDB.CaptionHeight = 30;
            dgDB.CaptionStyle.BackColor = Color.AliceBlue;

            this.Controls.Add(btnDefaultData);
            this.Controls.Add(dgDB);

            // This creates the columns BackUp0, BackUpID0, BackUp1, BackUpID1, BackUp2 and
            // BackUpID2, so each ID column directly follows its name column.
            for (int i = 0; i < 3; i++)
            {
                dtDBBakeUp.Columns.Add("BackUp" + i.ToString(), typeof(string));
                dtDBBakeUp.Columns.Add("BackUpID" + i.ToString(), typeof(string));
            }

            if (System.IO.Directory.Exists(General.gblstrExecutableDir + @"\DemoData"))
            {
                string[] strArr = System.IO.Directory.GetFiles(General.gblstrExecutableDir + @"\DemoData", "*.bak");
                if (strArr.Length > 0)
                {
                    // Rounds up to whole rows of three. For example, 7 files gives 7 / 3 = 2 with
                    // remainder 1, so 3 rows; 6 files gives exactly 2 rows.
                    int iCounter = strArr.Length % 3 == 0 ? strArr.Length / 3 : (strArr.Length / 3) + 1;
                    int j = 0;
                    for (int i = 0; i < iCounter; i++)
                    {
                        DataRow dr = dtDBBakeUp.NewRow();
                        dtDBBakeUp.Rows.Add(dr);
                        for (int k = 0; k < 3; k++)
                        {
                            // Once j runs past the last file, the remaining cells of the final row
                            // are left empty.
                            if (j < strArr.Length)
                            {
                                // Takes the text between the last backslash and the last dot. For
                                // example, "...\DemoData\Shop.bak" gives "Shop".
                                dtDBBakeUp.Rows[i]["BackUp" + k.ToString()] = strArr[j].Substring(strArr[j].LastIndexOf(@"\") + 1, strArr[j].LastIndexOf(".") - (strArr[j].LastIndexOf(@"\") + 1));
                                // The full path is kept in the hidden ID column; the restore
                                // handler reads it from there.
                                dtDBBakeUp.Rows[i]["BackUpID" + k.ToString()] = strArr[j];
                                j++;
                            }
                        }
                    }

                }
            }
            dsDBBakeUp.Tables.Add(dtDBBakeUp);
            dgDB.SetDataBinding(dsDBBakeUp, dsDBBakeUp.Tables[0].TableName, false);
            dgDB.AllowAddNew = false;
            dgDB.ColumnHeaders = false;
            dgDB.ColumnFooters = false;
            dgDB.FilterBar = false;
            int intButWidth = 140;
            dgDB.RowHeight = 75;
            dgDB.ExtendRightColumn = false;
            // "BackUpID" has to be tested first, because names like "BackUpID0" also contain
            // "BackUp".
            foreach (C1.Win.C1TrueDBGrid.C1DisplayColumn c in dgDB.Splits[0].DisplayColumns)
            {
                if (c.Name.ToString().Contains("BackUpID"))
                {
                    c.Visible = false;
                }
                else if (c.Name.ToString().Contains("BackUp"))
                {
                    c.ButtonAlways = true;
                    c.ButtonText = true;
                    c.Width = intButWidth;
                    c.HeaderDivider = true;
                    c.Style.WrapText = true;
                    // The caption drops "BackUp", so for example the BackUp0 column gets the
                    // caption "0".
                    c.DataColumn.Caption = c.DataColumn.Caption.Replace("BackUp", "");
                    c.Style.GradientMode = GradientModeEnum.Vertical;
                    c.DataColumn.ValueItems.AnnotatePicture = true;
                    c.Style.BackColor = Color.RoyalBlue;
                    c.Style.BackgroundPictureDrawMode = BackgroundPictureDrawModeEnum.UnscaledShift;
                    c.Style.ForeGroundPicturePosition = ForeGroundPicturePositionEnum.TopOfText;
                    c.Style.Font = new Font("Calibri", 10, FontStyle.Bold);
                    c.Style.HorizontalAlignment = C1.Win.C1TrueDBGrid.AlignHorzEnum.Center;
                    c.Style.VerticalAlignment = C1.Win.C1TrueDBGrid.AlignVertEnum.Center;
                }
            }

            // A second pass walks the grid row by row to attach a picture to each button whose
            // backup has a .jpg beside it.
            if (System.IO.Directory.Exists(General.gblstrExecutableDir + @"\DemoData"))
            {
                dgDB.MoveFirst();
                for (int i = 0; i < dgDB.RowCount; i++)
                {
                    foreach (C1.Win.C1TrueDBGrid.C1DisplayColumn c in dgDB.Splits[0].DisplayColumns)
                    {
                        // The .jpg path is built by replacing everything after the last dot of the
                        // stored .bak path.
                        if (c.DataColumn.DataField.Contains("BackUpID") &&
                            c.DataColumn.Text != "" && System.IO.File.Exists(c.DataColumn.Text.Substring(0, c.DataColumn.Text.LastIndexOf(".")) + ".jpg"))
                        {
                            // The picture is scaled to the button width and to the row height
                            // minus 30 for the text, which here is 140 by 45.
                            System.Drawing.Image imgForSize = new Bitmap(Image.FromFile(c.DataColumn.Text.Substring(0, c.DataColumn.Text.LastIndexOf(".")) + ".jpg"), new Size(intButWidth, dgDB.RowHeight - 30));
                            try
                            {
                                // Removing "BackUpID" from a field such as "BackUpID0" leaves "0",
                                // the caption given to the matching name column. A ValueItem then
                                // maps that cell's text to the image, and Translate makes the cell
                                // show it. Any exception here is ignored, and that cell keeps its
                                // plain text.
                                C1.Win.C1TrueDBGrid.ValueItem valitem = new C1.Win.C1TrueDBGrid.ValueItem(dgDB.Columns[c.DataColumn.DataField.ToString().Replace("BackUpID", "")].Value.ToString(), imgForSize);
                                dgDB.Columns[c.DataColumn.DataField.ToString().Replace("BackUpID", "")].ValueItems.Values.Add(valitem);
                                dgDB.Columns[c.DataColumn.DataField.ToString().Replace("BackUpID", "")].ValueItems.Translate = true;
                            }
                            catch
                            {
                            }
                        }
                    }
                    // Advancing the grid row makes the next iteration's DataColumn.Text read the
                    // following row.
                    dgDB.MoveNext();
                }
                dgDB.MoveFirst();
                dgDB.Refresh();
            }
        }
        #endregion

        #region EVENTS
        private void btnDefaultData_Click(object sender, EventArgs e)
        {
            // Creates the default database; the form stays open if this returns false.
            flag = objWsLogin.wsCreateDB();
            if (flag)
            {
                this.Close();
            }
        }

        private void dgDB_ButtonClick(object sender, ColEventArgs e)
        {
            // Only non-empty name cells react, so blank cells in a partly filled last row do
            // nothing.
            if (e.Column.DataColumn.DataField.ToString().Contains("BackUp") &&
                dgDB.Columns[e.ColIndex].Text != "")
            {
                this.Cursor = Cursors.WaitCursor;
                // ColIndex + 1 is the hidden path column paired with the clicked name column,
                // because of the order in which the columns were added.
                flag = objwsGeneral.wsRestoreDb(false, Convert.ToString(dgDB.Columns[e.ColIndex + 1].Value));
                if (flag)
                {
                    this.Close();
                }
                // The cursor is reset whether or not the restore succeeded.
                this.Cursor = Cursors.Default;

            }
        }
        #endregion
    }
}
