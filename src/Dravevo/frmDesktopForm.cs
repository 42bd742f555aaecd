/*
 * Shows a full-screen desktop of shortcut buttons inside a WinForms form, with five pages chosen
 * by the string in elementHost.Tag. GetDesktopButtonLayout fetches the current page's layout as
 * XML from the web service, rebuilds the WPF grid of buttons from it and loads the page's
 * background image. Each edit (creating, deleting or re-iconing a button, or renaming the caption)
 * ends in SetDesktopButtonLayout, which writes the whole grid back as XML. A button's Tag holds
 * either a numeric form id or a path: StartProcess opens the form or starts the path.
 * Right-clicking a button stores it in the main form's Folder property before ctmsButton opens,
 * because the button menu reads Folder rather than the click.
 */
using System;
using System.Drawing;
using System.Windows;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Text;
using FolderBrowserDll;
using ZenroLor;
using Dravevo.Utilities;
using Dravevo.Properties;
using GeneralClass;
using Dravevo.Base;
using System.Windows.Controls;
using System.Diagnostics;
using WinForms = System.Windows.Forms;
using Dravevo.Custom_Controls;
using SystemClass;
using Dravevo.User_Controls;
using Control = System.Windows.Controls.Button;
using wsTrekkerWinServices;

namespace Dravevo
{
    /// <summary>
    /// Borderless desktop form whose WPF host fills the client area, while the arrow buttons and
    /// caption label sit above it.
    /// </summary>
    public class frmDesktopForm : Dravevo.Custom_Controls.BrironexForm
    {
        /// <summary>
        /// Icon picker shown for "Choose Icon"; its ImgList also supplies the images for button
        /// names carrying a "___" index suffix.
        /// </summary>
        frmChangeIcon objChangeIcon;
        /// <summary>
        /// Web service client that reads, writes and deletes the stored layouts, keyed by form name
        /// and page.
        /// </summary>
        wsGeneralService objwsGeneral = new wsGeneralService();
        BrironexContextMenuStrip ctmsList, ctmsButton;
        double number;
        /// <summary>
        /// Page arrows at the left and right edges; they stay 10x10 until hovered, then grow to
        /// 30x30.
        /// </summary>
        BrironexButton btnNext,btnPrevious;
        /// <summary>
        /// Page caption shown at the top right; it is renamed through ctmsRename and saved with the
        /// layout as LableText.
        /// </summary>
        BrironexLabel lblRecog;
        BrironexContextMenuStrip ctmsRename;
        System.Windows.Forms.OpenFileDialog opnFileDialog;
        /// <summary>
        /// Exists only while the Calendar menu item is checked; unchecking disposes it.
        /// </summary>
        frmCalendar frmCalendar;
        /// <summary>
        /// Same object as elementHost.Child; its grid holds the desktop buttons.
        /// </summary>
        public BrironexDesktop BrironexDesktop;
        /// <summary>
        /// The string in its Tag names the current page and is the key for service calls and for
        /// the background file name.
        /// </summary>
        public BrironexElementHost elementHost;
        private System.ComponentModel.IContainer components;

        public frmDesktopForm()
        {
            // InitializeComponent sets the client size to 1020x658 before CreateControls runs, so
            // this.Width is 1020 when the arrows and label are placed: btnNext at x 1010, lblRecog
            // at x 770.
            InitializeComponent();

            CreateControls();
        }

        private void CreateControls()
        {
            // Replaces the container made in InitializeComponent; the buttons and label below are
            // constructed with this one, and Dispose disposes this one.
            components = new System.ComponentModel.Container();

            //btnNext button
            btnNext = new BrironexButton(components, this.Width - 10, 296, 10, 10, 0, false, "", "btnNext");
            // The right anchor keeps the next arrow on the right edge when the form is resized;
            // btnPrevious sits at x 0 and needs none.
            btnNext.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            btnNext.BackColor = Color.Transparent;
            btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNext.UseVisualStyleBackColor = false;
            btnNext.BringToFront();
            btnNext.Click += new System.EventHandler(btnnext_Click);
            btnNext.MouseEnter += new System.EventHandler(btnNext_MouseEnter);
            btnNext.MouseLeave += new System.EventHandler(btnNext_MouseLeave);
            
            //previous button
            btnPrevious = new BrironexButton(components, 0, 296, 10, 10, 0, false, "", "btnPrevious");
            btnPrevious.BackColor = Color.Transparent;
            btnPrevious.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnPrevious.UseVisualStyleBackColor = false;
            btnPrevious.BringToFront();
            btnPrevious.Click += new System.EventHandler(btnPrevious_Click);
            btnPrevious.MouseEnter += new System.EventHandler(btnPrevious_MouseEnter);
            btnPrevious.MouseLeave += new System.EventHandler(btnPrevious_MouseLeave);

            // These are added before elementHost, and controls added earlier sit higher in the
            // z-order, so the arrows and label stay above the docked host.
            this.Controls.Add(btnNext);
            this.Controls.Add(btnPrevious);

            //File Opening Settings
            opnFileDialog = new OpenFileDialog();
            opnFileDialog.Filter =  "Images|*.jpg;*.png;*.bmp;*.dib;*.jpeg;*.jpe;*.jfif;*.tif;*.tiff;";
            opnFileDialog.Title = "Select Image";

            //Values Need to Added In Rename ContxtMenu
            ctmsRename = new BrironexContextMenuStrip("ctmsRename", 153, 48);
            // Only the caption label uses this menu, so Rename is reachable only by right-clicking
            // the caption.
            ctmsRename.Items.Add("Rename");
            ctmsRename.ItemClicked += new ToolStripItemClickedEventHandler(ctmsRename_ItemClicked);
            
            lblRecog = new BrironexLabel(components, this.Width - 250, 0, 250, 30, "", "lblRecog");
            // With AutoSize the label grows with its text but never below 150x30; every caller
            // re-reads Width after changing Text to right-align it.
            lblRecog.MinimumSize = new System.Drawing.Size(150, 30);
            lblRecog.AutoSize = true;
            lblRecog.BackColor = System.Drawing.Color.Transparent;
            lblRecog.ContextMenuStrip = this.ctmsRename;
            lblRecog.Font = new System.Drawing.Font("Monotype Corsiva", 20.0F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), GraphicsUnit.Point, ((byte)(0)));
            lblRecog.ForeColor = System.Drawing.Color.White;
            lblRecog.Tag = "DesktopButton";
            lblRecog.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblRecog.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            lblRecog.BringToFront();
           

            this.Controls.Add(lblRecog);

            //WPF Control - BrironexDesktop
            elementHost = new BrironexElementHost(DockStyle.Fill, true, "DesktopButton",0,0,false);
            BrironexDesktop = new BrironexDesktop();
            elementHost.Child = BrironexDesktop;
            // Default background until GetDesktopImage finds a stored image for the page.
            this.BackgroundImage = Properties.Resources.RGShadeBkGround;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(elementHost);
            // A left click on empty grid space sends the desktop behind the other windows.
            BrironexDesktop.grid.MouseDown +=
                new System.Windows.Input.MouseButtonEventHandler(grid_MouseDown);

            //Values need to added here in ctmsList
            ctmsList = new BrironexContextMenuStrip();
            // Item order matters: ctmsList_Opening toggles Items[1], which is "Change Background".
            ctmsList.Items.Add("Create Shortcut");
            ctmsList.Items.Add("Change Background");
            ctmsList.Items.Add("Restore Default Desktop");
            ctmsList.Items.Add("Calendar");
            ctmsList.ItemClicked += new ToolStripItemClickedEventHandler(ctmsList_ItemClicked);
            ctmsList.Opening += new System.ComponentModel.CancelEventHandler(ctmsList_Opening);
            this.ContextMenuStrip = ctmsList;
            
            // Items are rebuilt on every opening, depending on the button that was right-clicked.
            ctmsButton = new BrironexContextMenuStrip();
            ctmsButton.Opening += new System.ComponentModel.CancelEventHandler(ctmsButton_Opening);
            ctmsButton.ItemClicked += new ToolStripItemClickedEventHandler(ctmsButton_ItemClicked);
            objChangeIcon = new frmChangeIcon();
            // Keeps the desktop open unless the main form is closing the application.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmDesktopForm_FormClosing);
        }

        //This method is to get the value from the database and set the entire values
        //to desktop form along with background and desktop button.
        public void GetDesktopButtonLayout()
        {
           ((Dravevo.User_Controls.BrironexDesktop)elementHost.Child).grid.Children.Clear();
           // An empty string from the service means nothing is stored for this page; the grid
           // stays empty and only the background is loaded.
           DataSet dsData = new DataSet();
           string xmlData = objwsGeneral.wsGetRibbonLayout(this.Name, SwilConvert.ToString(elementHost.Tag), true);
            if (xmlData != String.Empty)
            {
                // The XML is turned into UTF-8 bytes, so characters outside ASCII in captions or
                // paths survive the round trip.
                MemoryStream xmlStream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlData));
                xmlStream.Position = 0;
                dsData.ReadXml(xmlStream);
                if (dsData.Tables.Count != 0)
                {
                    // A page saved with no buttons holds one row with only LableText set; DataSet
                    // XML omits null columns, so ReadXml infers a single-column table and only the
                    // caption is restored.
                    if (dsData.Tables[0].Columns.Count == 1)
                    {
                        lblRecog.Text = SwilConvert.ToString(dsData.Tables[0].Rows[0]["LableText"]);
                        lblRecog.Location = new System.Drawing.Point(this.Width - (lblRecog.Width),
                                     lblRecog.Location.Y);
                    }
                    else
                    {
                        // Table name matches the TableName set in SetDesktopButtonLayout.
                        foreach (DataRow dr in dsData.Tables["DesktopButtonLayout"].Rows)
                        {
                            DataRow[] myRow = null;
                            // A numeric FullName is a form id: its button is created only when
                            // General.gbldsRights has a row for that id with RightNoAccess = 0.
                            // Path shortcuts skip the check.
                            if (General.IsDigit(SwilConvert.ToString(dr["FullName"])))
                            {
                                 myRow = General.gbldsRights.Tables[0].Select("FKFormID= " + SwilConvert.ToString(dr["FullName"]) + "and RightNoAccess = 0");
                                    if (myRow != null && myRow.Length > 0)
                                    {
                                        CreateWPFDeskButton(SwilConvert.ToString(dr["FullName"]), SwilConvert.ToString(dr["DispalyName"]),
                                                            SwilConvert.ToString(dr["Name"]), SwilConvert.ToInt32(dr["Row"]),
                                                            SwilConvert.ToInt32(dr["Column"]));
                                    }
                            }
                            else
                            {
                                CreateWPFDeskButton(SwilConvert.ToString(dr["FullName"]), SwilConvert.ToString(dr["DispalyName"]),
                                                    SwilConvert.ToString(dr["Name"]), SwilConvert.ToInt32(dr["Row"]),
                                                    SwilConvert.ToInt32(dr["Column"]));
                            }

                            // Every saved row carries the same caption, so the value from the last
                            // row is what remains.
                            if (dsData.Tables["DesktopButtonLayout"].Columns.Contains("LableText"))
                            {
                                lblRecog.Text = SwilConvert.ToString(dr["LableText"]);
                            }

                            // Right-aligns the caption: with a width of 1020 and a 150-wide label,
                            // x becomes 870.
                            lblRecog.Location = new System.Drawing.Point(this.Width - (lblRecog.Width),
                                     lblRecog.Location.Y);
                        }
                    }
                }
                else if (dsData.Tables.Count == 0)
                {
                    // A non-empty reply that yields no tables clears the caption.
                    lblRecog.Text = "";
                }

                xmlStream = null;
                dsData = null;
            }

            // Runs even when no layout was stored, so each page switch also swaps the background.
            GetDesktopImage();
        }

        private void GetDesktopImage()
        {
            //Getting Background Picture from Folder
            string strpicturepath = General.gblstrExecutableDir + "\\SWILTemp\\" + SwilConvert.ToString(elementHost.Tag) + General.gblstrUserID + ".jpg";
            if (System.IO.File.Exists(strpicturepath))
            {
                FileStream fileStream = new FileStream(strpicturepath, FileMode.Open, FileAccess.Read);
                // The image is copied into a new Bitmap, so the file stream can be closed right
                // after; a GDI+ image read from a stream needs that stream for its lifetime.
                using (System.Drawing.Image img = System.Drawing.Image.FromStream(fileStream))
                    this.BackgroundImage = new Bitmap(img);
                fileStream.Close();
                fileStream = null;
            }
            else
            {
                // No stored file for this page and user, so the default background is shown.
                this.BackgroundImage = Properties.Resources.RGShadeBkGround;
            }
        }
        
       #region Events

        private void frmDesktopForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Lets the close proceed only when the main form has set CloseApp; any other close
            // request is cancelled.
            if (((frmMainPage)General.gblMainForm).CloseApp)
            {
                return;
            }

            e.Cancel = true;
            return;
        }

        private void ctmsList_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Change Background is hidden on the DesktopButton page and shown on the four other
            // pages.
            if (SwilConvert.ToString(elementHost.Tag) != "DesktopButton")
                ctmsList.Items[1].Visible = true;
            else
                ctmsList.Items[1].Visible = false; 
        }

        private void ctmsRename_ItemClicked(object sender, WinForms.ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem.Text == "Rename")
            {
                // A temporary text box edits the caption; txt_KeyUp commits it on Enter or
                // discards it on Escape, and either way disposes it.
                ZenroLor.BrironexTextBox txt = new BrironexTextBox();
                txt.TabIndex = 0;
                txt.Size = new System.Drawing.Size(80, 15);
                // Placed at the Left and Top values of the menu that raised the click.
                txt.Location = new System.Drawing.Point(((BrironexContextMenuStrip)sender).Left, ((BrironexContextMenuStrip)sender).Top);
                
                this.Controls.Add(txt);
                txt.Select();
                txt.BringToFront();

                txt.KeyUp += new KeyEventHandler(txt_KeyUp);
            }

        }
       
        private void ctmsButton_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ctmsButton.Items.Clear();
            // Folder holds the button right-clicked last. Tags longer than four characters, e.g.
            // "C:\a.txt", get Choose Icon and Delete; shorter tags such as "1203" get only Delete.
            if (((Control)((frmMainPage)General.gblMainForm).Folder).Tag.ToString().Length > 4)
            {
                ctmsButton.Items.Add("Choose Icon");
                ctmsButton.Items.Add("Delete");
            }
            else
                ctmsButton.Items.Add("Delete");
        }

        private void ctmsButton_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            ((BrironexDesktop)elementHost.Child).WPFButton = (Control)((frmMainPage)(General.gblMainForm)).Folder;
            if (e.ClickedItem.Text == "Choose Icon")
            {
                objChangeIcon.ShowDialog();
            }
            else if (e.ClickedItem.Text == "Delete")
            {
                ((BrironexDesktop)elementHost.Child).grid.Children.Remove(((BrironexDesktop)elementHost.Child).WPFButton);
                
            }

            // The layout is saved after either item, so a deletion survives the next load.
            SetDesktopButtonLayout();

        }

        private void ctmsList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu is closed before any modal dialog opens from it.
            ctmsList.Close();
            if (e.ClickedItem.Text == "Create Shortcut")
            {
                ShellBrowserForFolderDialog objDiv = new ShellBrowserForFolderDialog();
                // Owner is set on each pass, so the last form in OpenForms ends up as the owner of
                // the folder dialog.
                foreach (System.Windows.Forms.Form f in WinForms.Application.OpenForms) 
                    objDiv.hwndOwner = f.Handle;
                if (objDiv.ShowDialog())
                {
                    // A new shortcut goes to row 0, column 0 with an empty name, so its image
                    // comes from the path's associated icon or the folder image.
                    CreateWPFDeskButton(objDiv.FullName, objDiv.DisplayName, "", 0, 0);
                    SetDesktopButtonLayout();
                }
            }
            else if (e.ClickedItem.Text == "Change Background")
            {
                opnFileDialog.ShowDialog();
                // The rest runs only when the dialog holds a file name.
                if (opnFileDialog.FileName != "")
                {
                    FileStream fileStream = new FileStream(opnFileDialog.FileName, FileMode.Open, FileAccess.Read);
                    // The whole file is read into memory; the same bytes feed the on-screen image
                    // and the saved copy.
                    byte[] bytArray = new byte[fileStream.Length];
                    fileStream.Read(bytArray, 0, (int)fileStream.Length);
                    // Image.FromStream detects the format from the content, so GetDesktopImage can
                    // load the saved copy whatever its format, despite the .jpg name.
                    this.BackgroundImage = System.Drawing.Image.FromStream(new MemoryStream(bytArray));

                    // SWILTemp is created the first time any background is changed.
                    if (!Directory.Exists(General.gblstrExecutableDir + "\\SWILTemp"))
                    {
                        Directory.CreateDirectory(General.gblstrExecutableDir + "\\SWILTemp");
                    }

                    // FileMode.CreateNew below throws if the file exists, so any old image for
                    // this page and user is deleted first.
                    if (System.IO.File.Exists(General.gblstrExecutableDir + "\\SWILTemp\\" + SwilConvert.ToString(elementHost.Tag) + General.gblstrUserID + ".jpg") == true)
                    {
                        System.IO.File.Delete(General.gblstrExecutableDir + "\\SWILTemp\\" + SwilConvert.ToString(elementHost.Tag) + General.gblstrUserID + ".jpg");
                    }

                    FileStream fileStream1 = new FileStream(General.gblstrExecutableDir + "\\SWILTemp\\" + SwilConvert.ToString(elementHost.Tag) + General.gblstrUserID + ".jpg", FileMode.CreateNew, FileAccess.Write);
                    // Writes the original bytes unchanged; nothing is re-encoded.
                    fileStream1.Write(bytArray, 0, (int)fileStream.Length);
                    fileStream1.Close();
                    fileStream1 = null;
                    fileStream.Close();
                    fileStream = null;
                    bytArray = null;
                    
                    this.BackgroundImageLayout = ImageLayout.Stretch;
                }
            }
            else if (e.ClickedItem.Text == "Restore Default Desktop")
            {
                // On OK, the stored layout for this page is deleted and a restart message follows;
                // the grid on screen is left as it is.
                if (GlobalError.Show("RestoreDesktop", SwilConvert.ToString(elementHost.Tag), MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    objwsGeneral.wsGridLayoutsDelete("frmDesktopForm", SwilConvert.ToString(elementHost.Tag),true);
                    GlobalError.Show("RestartRG", "Restore Desktop", MessageBoxButtons.OK);
                }
            }
            else if (e.ClickedItem.Text == "Calendar")
            {
                // The item's Checked state tracks whether the calendar is open, so each click
                // toggles it.
                if (((ToolStripMenuItem)e.ClickedItem).Checked != true)
                {
                    frmCalendar = new frmCalendar();
                    frmCalendar.MdiParent = this.MdiParent;
                    frmCalendar.StartPosition = FormStartPosition.Manual;
                    // Placed 30 pixels in from the right edge at y 200: for a 1020-wide desktop
                    // and a 200-wide calendar, x is 790.
                    frmCalendar.Location = new System.Drawing.Point(this.Width - (frmCalendar.Width + 30), 200);
                    frmCalendar.Show();
                    // Repaints the calendar's container each time the calendar moves.
                    frmCalendar.Move += new EventHandler(frmCalendar_Move);
                    ((ToolStripMenuItem)e.ClickedItem).Checked = true;
                }
                else if (((ToolStripMenuItem)e.ClickedItem).Checked == true)
                {

                    // The second click disposes the calendar and clears the check.
                    frmCalendar.Dispose();
                    ((ToolStripMenuItem)e.ClickedItem).Checked = false;
                }
                }
          }

        #region Button-Events

        private void btnPrevious_MouseLeave(object sender, System.EventArgs e)
        {
            // Both arrows share MouseEnter and MouseLeave, so hovering either one enlarges or
            // shrinks both together.
            MouseLeave();
        }

        private void btnPrevious_MouseEnter(object sender, System.EventArgs e)
        {
            MouseEnter();
        }

        private void btnNext_MouseLeave(object sender, System.EventArgs e)
        {
            MouseLeave();
        }

        private void btnNext_MouseEnter(object sender, System.EventArgs e)
        {
            MouseEnter();
        }

        #endregion

        private void frmCalendar_Move(object sender, EventArgs e)
        {
            ((Form)sender).Parent.Refresh();
        }

       private void grid_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (e.ChangedButton == System.Windows.Input.MouseButton.Left)
            {
                // Only the left button reacts; right clicks are left to the context menus.
                SendToBack();
            }
        }
        
        #endregion
                
        private void txt_KeyUp(object sender, WinForms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Enter on an empty box does nothing and leaves the box open.
                if (((BrironexTextBox)sender).Text == "")
                    return;

                // The new caption is right-aligned again, because AutoSize has changed its width.
                lblRecog.Text = ((BrironexTextBox)(sender)).Text;
                lblRecog.Location = new System.Drawing.Point(this.Width - (lblRecog.Width),
                                     lblRecog.Location.Y);

                ((BrironexTextBox)(sender)).Dispose();

                // Saving stores the caption as LableText on every row of the page layout.
                SetDesktopButtonLayout();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                ((BrironexTextBox)(sender)).Dispose();
            }
        }

        #region Button-Events

        private void btnPrevious_Click(object sender, System.EventArgs e)
        {
           // The desktop goes behind the other windows before the page is switched.
           this.SendToBack();
            PreviousMethod();
        }

        private void btnnext_Click(object sender, System.EventArgs e)
        {
            this.SendToBack();
            NextMethod();
        }

        private void WPFButton_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.SendToBack();
            // Double-click and Enter both open the button's target through StartProcess.
            StartProcess(sender);
        }

        private void WPFButton_PreviewKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Return)
                StartProcess(sender);
        }

        private void WPFButton_PreviewMouseRightButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            ((frmMainPage)(General.gblMainForm)).Folder = (Control)sender;
            ctmsButton.Show(MousePosition);
        }

		#endregion

        #region Methods

        /// <summary>
        /// Tag holds either a numeric form id or a file path, and StartProcess and the rights check
        /// depend on that. Name can carry a "___" icon index suffix. The new button stays in
        /// BrironexDesktop.WPFButton until the next one is created.
        /// </summary>
        public void CreateWPFDeskButton
        (string Tag, string Text, string name,
          int GridRow, int GridCol)
        {
            // The image is resolved from Tag and name before the button is built, so CreateButton
            // receives it ready.
            System.Drawing.Bitmap bmp = AddWPFButtonImage(Tag, name);
            ((BrironexDesktop)elementHost.Child).WPFButton = ((BrironexDesktop)elementHost.Child).CreateButton(Text, bmp, GridRow, GridCol);
            ((BrironexDesktop)elementHost.Child).WPFButton.Name = name;
            ((BrironexDesktop)elementHost.Child).WPFButton.Tag = Tag;

            ((BrironexDesktop)elementHost.Child).WPFButton.PreviewMouseRightButtonDown +=
            new System.Windows.Input.MouseButtonEventHandler(
                 WPFButton_PreviewMouseRightButtonDown);

            ((BrironexDesktop)elementHost.Child).WPFButton.MouseDoubleClick +=
           new System.Windows.Input.MouseButtonEventHandler(
                WPFButton_MouseDoubleClick);

            ((BrironexDesktop)elementHost.Child).WPFButton.PreviewKeyUp +=
           new System.Windows.Input.KeyEventHandler(
                WPFButton_PreviewKeyUp);
        }
            
        /// <summary>
        /// Steps backward: DesktopButton → Others → Analysis → Reports → Transactions →
        /// DesktopButton. An unknown tag is left unchanged, but the page still reloads.
        /// </summary>
        public void PreviousMethod()
        {
            switch (SwilConvert.ToString(elementHost.Tag))
            {
                case "DesktopButton":
                    elementHost.Tag = "Others";
                    break;
                case "Others":
                    elementHost.Tag = "Analysis";
                    break;
                case "Analysis":
                    elementHost.Tag = "Reports";
                    break;
                case "Reports":
                    elementHost.Tag = "Transactions";
                    break;
                case "Transactions":
                    elementHost.Tag = "DesktopButton";
                    break;
            }
                 GetDesktopButtonLayout();
        }

        /// <summary>
        /// Steps forward: DesktopButton → Transactions → Reports → Analysis → Others →
        /// DesktopButton, then reloads the page.
        /// </summary>
        public void NextMethod()
        {
            switch (SwilConvert.ToString(elementHost.Tag))
            {
                case "DesktopButton":
                    elementHost.Tag = "Transactions";
                    break;
                case "Transactions":
                    elementHost.Tag = "Reports";
                    break;
                case "Reports":
                    elementHost.Tag = "Analysis";
                    break;
                case "Analysis":
                    elementHost.Tag = "Others";
                    break;
                case "Others":
                    elementHost.Tag = "DesktopButton";
                    break;
            }
                GetDesktopButtonLayout();
        }

        private System.Drawing.Bitmap AddWPFButtonImage(string FullName, string name)
        {
            System.Drawing.Bitmap bmp;
            // A numeric FullName is a form id. Lookup order: no resource but imageList1 has
            // "<id>.bmp", so that image; no resource at all, so resource "300" scaled to 30x30; an
            // Icon resource converted to 30x30; otherwise the bitmap resource scaled to 30x30.
            if (double.TryParse(FullName, out number))
            {
                string strKey = FullName;

                if (Resources.ResourceManager.GetObject(strKey) == null && ((frmMainPage)General.gblMainForm).imageList1.Images.ContainsKey(strKey + ".bmp"))
                {
                    bmp = (Bitmap)(((frmMainPage)General.gblMainForm).imageList1.Images[strKey + ".bmp"]);
                }
                else if (Resources.ResourceManager.GetObject(strKey) == null)
                {
                    bmp = new Bitmap((Bitmap)Resources.ResourceManager.GetObject("300"),30,30);
                }
                else if (Resources.ResourceManager.GetObject(strKey).GetType() == typeof(Icon))
                {
                    bmp = new Bitmap(((Icon)(Resources.ResourceManager.GetObject(strKey))).ToBitmap(), 30, 30);
                }
                else
                {
                    bmp = new Bitmap(((Bitmap)(Resources.ResourceManager.GetObject(strKey))), 30, 30);
                }
            }
            else if (name.Contains("___"))
            {
                // When the flag is true, the picker loads the icons from shell32.dll into ImgList
                // and the flag is cleared, so later calls skip the reload.
                if (objChangeIcon.IsLoadFileToListCalled)
                {
                    objChangeIcon.IsLoadFileToListCalled = false;
                    objChangeIcon.LoadFileToList("C:/Windows/System32/shell32.dll");
                }

                // The index follows "___", e.g. name "Notes___12" selects ImgList entry 12.
                bmp = (Bitmap)objChangeIcon.ImgList.Images[Int32.Parse(name.Substring((name.IndexOf("___") + 3)))];

            }
            else
            {
                try
                {
                    // A file path shows its associated icon; any exception, such as for a missing
                    // file, falls back to the folder image.
                    System.Drawing.Icon icon = System.Drawing.Icon.ExtractAssociatedIcon(FullName);
                    bmp = icon.ToBitmap();
                }
                catch
                {
                    bmp = new Bitmap(Resources.folder, 30, 30);
                }
            }
            return bmp;
        }

        private void StartProcess(object sender)
        {
           string strGotoPath =  SwilConvert.ToString(((Control)(sender)).Tag);
            // Digits open the form with that id through the main form; any other tag is handed to
            // Process.Start, which opens it with its associated program.
            if (General.IsDigit(strGotoPath))
            {
                ((frmMainPage)(General.gblMainForm)).FormInfo(strGotoPath);
            }
            else
            {
                System.Diagnostics.Process.Start(strGotoPath);
            }

        }

        public void SetDesktopButtonLayout()
        {
            //Create Table and add it to dataset
            DataTable dtGrid = new DataTable();
            DataSet dsDesktopButtonLayout = new DataSet();

            dtGrid.Columns.Add("FullName", typeof(string));
            dtGrid.Columns.Add("DispalyName", typeof(string));
            dtGrid.Columns.Add("Name", typeof(string));
            dtGrid.Columns.Add("Row", typeof(Int32));
            dtGrid.Columns.Add("Column", typeof(Int32));
            dtGrid.Columns.Add("LableText", typeof(string));

            dtGrid.TableName = "DesktopButtonLayout";
            dsDesktopButtonLayout.Tables.Add(dtGrid);

            foreach (Control wpfCharts in ((BrironexDesktop)elementHost.Child).grid.Children)
            {
                DataRow dr = dtGrid.NewRow();
                dr["FullName"] = wpfCharts.Tag;
                // Assumes each button's content is a Grid whose second child is the TextBlock
                // holding the display name.
                dr["DispalyName"] = ((TextBlock)((Grid)wpfCharts.Content).Children[1]).Text;
                dr["Name"] = wpfCharts.Name;
                dr["Row"] = System.Windows.Controls.Grid.GetRow(wpfCharts);
                dr["Column"] = System.Windows.Controls.Grid.GetColumn(wpfCharts);
                dr["LableText"] = lblRecog.Text;
                dtGrid.Rows.Add(dr);
            }
            // An empty grid still saves one row, so the caption persists; on load this becomes the
            // single-column case.
            if (((BrironexDesktop)elementHost.Child).grid.Children.Count == 0)
            {
                DataRow dr = dtGrid.NewRow();
                dr["LableText"] = lblRecog.Text;
                dtGrid.Rows.Add(dr);
            }
                if (dsDesktopButtonLayout.Tables[0].Rows.Count >= 0)
                {
                    string xmlData = dsDesktopButtonLayout.GetXml();
                    // Stored under the form name and the current page tag, the same keys
                    // wsGetRibbonLayout uses.
                    objwsGeneral.wsSetRibbonLayout(xmlData, this.Name, SwilConvert.ToString(elementHost.Tag), true);
                }

                dtGrid = null;
                dsDesktopButtonLayout = null;
        }

        void MouseEnter()
        {
            // Hover size: next moves to Width - 30 (990 on a 1020 form) so its larger body stays
            // inside the right edge.
            btnNext.Size = new System.Drawing.Size(30, 30);
            btnPrevious.Size = new System.Drawing.Size(30, 30);
            btnNext.Location = new System.Drawing.Point(this.Width - 30, 296);

            btnNext.Image = new Bitmap(Resources.next_image, 35, 35);
            btnPrevious.Image = new Bitmap(Resources.previous_image, 35, 35);
        }

        void MouseLeave()
        {
            // Back to the resting 10x10 size at Width - 10, with the images removed.
            btnNext.Size = new System.Drawing.Size(10, 10);
            btnPrevious.Size = new System.Drawing.Size(10, 10);
            btnNext.Location = new System.Drawing.Point(this.Width - 10, 296);

            btnNext.Image = null;
            btnPrevious.Image = null;
        }
        
		#endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the container that the arrow buttons and label were built with.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the fixed 1020x658 borderless size and KeyPreview before CreateControls adds the
        /// controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1020, 658);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmDesktopForm";
            this.Text = "";
            this.ResumeLayout(false);
        }

     } 
    
    }
