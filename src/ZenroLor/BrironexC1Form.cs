/*
 * Provides a ribbon window that screens derive from. InitializeComponent builds a ribbon with
 * Info, Remarks and Close buttons on its configuration toolbar, a Home tab with an empty group,
 * and a group box under the ribbon. Button clicks and their Alt shortcuts call the virtual hooks,
 * so the behaviour comes from derived forms. ProcessCmdKey offers each command key to SetKeyDown
 * first. The KeyUp handler turns Up arrow into a backward focus move unless the focused control
 * needs Up. Load sets up sizing and the ribbon, FormClosed forces a collection, and Dispose
 * releases the ribbon itself.
 */
namespace ZenroLor
{
    using C1.Win.C1Ribbon;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Base window for the application's screens. The ribbon buttons and the key handling call the
    /// virtual hooks below, and each hook does nothing unless a derived form overrides it.
    /// </summary>
    public class BrironexC1Form : C1RibbonForm
    {
        /// <summary>
        /// Owns gbBase, which InitializeComponent creates with this container. Dispose releases it
        /// only when disposing is true.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Application menu, attached to rbnBase through ApplicationMenuHolder and given images
        /// from the form's resources.
        /// </summary>
        public C1.Win.C1Ribbon.RibbonApplicationMenu rbnApplicationMenu;
        public C1.Win.C1Ribbon.RibbonConfigToolBar rbnConfigToolBar;
        /// <summary>
        /// Custom ribbon at the top of the form. Dispose releases it directly after the components
        /// container, and Load turns off its selection and key tips.
        /// </summary>
        public BrironexRibbon rbnBase;
        /// <summary>
        /// Quick access toolbar, attached through QatHolder. Nothing here adds items to it.
        /// </summary>
        public C1.Win.C1Ribbon.RibbonQat rbnqatBase;
        /// <summary>
        /// Home is the only tab added to rbnBase. It holds rgbHome, which starts with no items.
        /// </summary>
        public C1.Win.C1Ribbon.RibbonTab rtabHome;
        /// <summary>
        /// Content area below the ribbon. Load docks it to Fill, so it takes the space the ribbon
        /// leaves.
        /// </summary>
        public BrironexGroupBox gbBase;
        public C1.Win.C1Ribbon.RibbonGroup rgbHome;
        public bool RateInclusiveTax;
        /// <summary>
        /// Created in the constructor rather than in InitializeComponent, and set up in Load to
        /// scale the layout with the form.
        /// </summary>
        public BrironexSizerLight slBase;
        public long SearchID;
        public bool IsDisposing = false;
        /// <summary>
        /// These three buttons sit on the configuration toolbar, and each Click handler forwards to
        /// one virtual hook.
        /// </summary>
        public BrironexRibbonButton rbtnInfo;
        public BrironexRibbonButton rbtnRemarks;
        public BrironexRibbonButton rbtnClose;

        public BrironexC1Form()
        {
            // This must run first: it creates rbnBase, gbBase and the buttons, and it wires the
            // Load, KeyUp, Shown and FormClosed handlers that later use them.
            this.InitializeComponent();
            // Created after InitializeComponent and first used in the Load handler, so it exists
            // before SetAutoResize is called.
            this.slBase = new BrironexSizerLight();
        }

        /// <summary>
        /// Reached from rbtnClose, by a click or by Alt+X, unless SetKeyDown consumes that key.
        /// </summary>
        public virtual void BaseExit()
        {
        }

        /// <summary>
        /// Reached from rbtnInfo, by a click or by Alt+I.
        /// </summary>
        public virtual void BaseInformation()
        {
        }

        /// <summary>
        /// Reached from rbtnRemarks, by a click or by Alt+M.
        /// </summary>
        public virtual void BaseRemark()
        {
        }

        public virtual void ChangeRate()
        {
        }

        public virtual void DeductTaxFromRate(bool DeductTaxFromRateAllItem)
        {
        }

        /// <summary>
        /// The ribbon is disposed whether or not disposing is true, and the IsDisposed check stops
        /// a second Dispose. Any exception thrown while disposing is swallowed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components holds gbBase, so the group box is released here only on the disposing
                // path.
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
                if (!this.rbnBase.IsDisposed)
                {
                    this.rbnBase.Dispose();
                }
                // This runs last, after the container and the ribbon are released. If either of
                // those throws, control jumps to the catch and this call is skipped.
                base.Dispose(disposing);
            }
            catch
            {
            }
        }

        public virtual void ExportToClipboard()
        {
        }

        public virtual void ExportToExcel()
        {
        }

        /// <summary>
        /// The grid hooks take the grid as an argument, so one override can act on whichever grid
        /// is passed.
        /// </summary>
        public virtual void FindData(BrironexTrueDbGridNew dg)
        {
        }

        public virtual void FormView()
        {
        }

        /// <summary>
        /// Builds a fixed layout: a ribbon 1016 wide and 156 high at the top, and gbBase starting
        /// at y=155 with height 435, inside a client area 592 high. The two overlap by one pixel
        /// until Load docks gbBase. BeginInit on the ribbon and SuspendLayout hold back updates
        /// until every item is added, and EndInit and ResumeLayout then apply them. KeyPreview is
        /// set so the form's key handlers see keys before the focused control. Images and the icon
        /// come from resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager ccomponentResourceManager = new global::System.ComponentModel.ComponentResourceManager(typeof(BrironexC1Form));
            this.rbnBase = new global::ZenroLor.BrironexRibbon();
            this.rbnApplicationMenu = new global::C1.Win.C1Ribbon.RibbonApplicationMenu();
            this.rbnConfigToolBar = new global::C1.Win.C1Ribbon.RibbonConfigToolBar();
            this.rbtnInfo = new global::ZenroLor.BrironexRibbonButton();
            this.rbtnRemarks = new global::ZenroLor.BrironexRibbonButton();
            this.rbtnClose = new global::ZenroLor.BrironexRibbonButton();
            this.rbnqatBase = new global::C1.Win.C1Ribbon.RibbonQat();
            this.rtabHome = new global::C1.Win.C1Ribbon.RibbonTab();
            this.rgbHome = new global::C1.Win.C1Ribbon.RibbonGroup();
            this.gbBase = new ZenroLor.BrironexGroupBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnBase
            // 
            this.rbnBase.ApplicationMenuHolder = this.rbnApplicationMenu;
            this.rbnBase.ConfigToolBarHolder = this.rbnConfigToolBar;
            this.rbnBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rbnBase.FontPadding = C1.Win.C1Ribbon.FontPadding.System;
            this.rbnBase.Location = new System.Drawing.Point(0, 0);
            this.rbnBase.Margin = new System.Windows.Forms.Padding(4);
            this.rbnBase.Name = "rbnBase";
            this.rbnBase.QatHolder = this.rbnqatBase;
            this.rbnBase.Size = new System.Drawing.Size(1016, 156);
            this.rbnBase.Tabs.Add(this.rtabHome);
            // 
            // rbnApplicationMenu
            // 
            this.rbnApplicationMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.rbnApplicationMenu.FontPadding = C1.Win.C1Ribbon.FontPadding.System;
            this.rbnApplicationMenu.LargeImage = ((System.Drawing.Image)(ccomponentResourceManager.GetObject("rbnApplicationMenu.LargeImage")));
            this.rbnApplicationMenu.Name = "rbnApplicationMenu";
            this.rbnApplicationMenu.SmallImage = ((System.Drawing.Image)(ccomponentResourceManager.GetObject("rbnApplicationMenu.SmallImage")));
            // 
            // rbnConfigToolBar
            // 
            this.rbnConfigToolBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.rbnConfigToolBar.FontPadding = C1.Win.C1Ribbon.FontPadding.System;
            this.rbnConfigToolBar.Items.Add(this.rbtnInfo);
            this.rbnConfigToolBar.Items.Add(this.rbtnRemarks);
            this.rbnConfigToolBar.Items.Add(this.rbtnClose);
            this.rbnConfigToolBar.Name = "rbnConfigToolBar";
            // 
            // rbtnInfo
            // 
            this.rbtnInfo.AllowSelection = true;
            this.rbtnInfo.FontPadding = C1.Win.C1Ribbon.FontPadding.System;
            this.rbtnInfo.LargeImage = global::ZenroLor.Properties.Resources.help;
            this.rbtnInfo.Name = "rbtnInfo";
            this.rbtnInfo.ShortcutKeyDisplayString = "Alt+I";
            this.rbtnInfo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.I)));
            this.rbtnInfo.SmallImage = global::ZenroLor.Properties.Resources.help;
            this.rbtnInfo.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbtnInfo.ToolTip = "Information (<i><u>Alt+I</u></i>)";
            this.rbtnInfo.Click += new System.EventHandler(this.rbtnInfo_Click);
            // 
            // rbtnRemarks
            // 
            this.rbtnRemarks.AllowSelection = true;
            this.rbtnRemarks.FontPadding = C1.Win.C1Ribbon.FontPadding.System;
            this.rbtnRemarks.LargeImage = global::ZenroLor.Properties.Resources.New2;
            this.rbtnRemarks.Name = "rbtnRemarks";
            this.rbtnRemarks.ShortcutKeyDisplayString = "Alt+M";
            this.rbtnRemarks.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.M)));
            this.rbtnRemarks.SmallImage = global::ZenroLor.Properties.Resources.New2;
            this.rbtnRemarks.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbtnRemarks.ToolTip = "Insert Remarks (<i><u>Alt+M</u></i>)";
            this.rbtnRemarks.Click += new System.EventHandler(this.rbtnRemarks_Click);
            // 
            // rbtnClose
            // 
            this.rbtnClose.AllowSelection = true;
            this.rbtnClose.FontPadding = C1.Win.C1Ribbon.FontPadding.System;
            this.rbtnClose.LargeImage = global::ZenroLor.Properties.Resources.imagesCAROQB8MNew;
            this.rbtnClose.Name = "rbtnClose";
            this.rbtnClose.ShortcutKeyDisplayString = "Alt+X";
            this.rbtnClose.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.X)));
            this.rbtnClose.SmallImage = global::ZenroLor.Properties.Resources.imagesCAROQB8MNew;
            this.rbtnClose.TextImageRelation = C1.Win.C1Ribbon.TextImageRelation.ImageAboveText;
            this.rbtnClose.ToolTip = "Close (<i><u>Alt+X</u></i>)";
            this.rbtnClose.Click += new System.EventHandler(this.rbtnClose_Click);
            // 
            // rbnqatBase
            // 
            this.rbnqatBase.FontPadding = C1.Win.C1Ribbon.FontPadding.System;
            this.rbnqatBase.Name = "rbnqatBase";
            this.rbnqatBase.ToolTip = "<b><i>Customize Quick Access Toolbar</i></b>";
            // 
            // rtabHome
            // 
            this.rtabHome.Groups.Add(this.rgbHome);
            this.rtabHome.Name = "rtabHome";
            this.rtabHome.Text = "&1.Home";
            // 
            // rgbHome
            // 
            this.rgbHome.Name = "rgbHome";
            // 
            // gbBase
            // 
            this.gbBase.BackColor = System.Drawing.Color.Transparent;
            this.gbBase.Location = new System.Drawing.Point(0, 155);
            this.gbBase.Name = "gbBase";
            this.gbBase.Size = new System.Drawing.Size(1016, 435);
            this.gbBase.TabIndex = 198;
            this.gbBase.TabStop = false;
            // 
            // BrironexC1Form
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackgroundColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1016, 592);
            this.Controls.Add(this.rbnBase);
            this.Controls.Add(this.gbBase);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(ccomponentResourceManager.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BrironexC1Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.VisualStyleHolder = C1.Win.C1Ribbon.VisualStyle.Custom;
            this.Load += new System.EventHandler(this.BrironexC1Form_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.BrironexC1Form_KeyUp);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BrironexC1Form_FormClosed);
            this.Shown += new System.EventHandler(this.BrironexC1Form_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public virtual void ImportFromClipboard()
        {
        }

        public virtual void ImportFromExcel()
        {
        }

        public virtual void PrintBarcode()
        {
        }

        /// <summary>
        /// KeyPreview is on, so the form sees every key before the focused control. The wait cursor
        /// stays up only while the base handlers run.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            base.OnKeyDown(e);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Wraps the KeyPress handlers in the same wait cursor as OnKeyDown.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            base.OnKeyPress(e);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// base.OnKeyUp raises KeyUp, so BrironexC1Form_KeyUp and its focus move run while the wait
        /// cursor is shown.
        /// </summary>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            base.OnKeyUp(e);
            this.Cursor = Cursors.Default;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// If SetKeyDown returns true, the key is consumed here and base.ProcessCmdKey never sees
        /// it, so the ribbon shortcuts (Alt+I, Alt+M, Alt+X) do not fire for that key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            this.Cursor = Cursors.WaitCursor;
            // keyData carries the modifiers combined with the key, so Alt+X arrives as Keys.Alt |
            // Keys.X. An override has to compare the whole value, not just the key code.
            if (this.SetKeyDown(keyData))
            {
                // The cursor is reset on both paths because this return skips the reset below.
                this.Cursor = Cursors.Default;
                return true;
            }
            this.Cursor = Cursors.Default;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Close only calls BaseExit, so a derived form that does not override it cannot be closed
        /// from this button.
        /// </summary>
        private void rbtnClose_Click(object sender, EventArgs e)
        {
            this.BaseExit();
        }

        private void rbtnInfo_Click(object sender, EventArgs e)
        {
            this.BaseInformation();
        }

        private void rbtnRemarks_Click(object sender, EventArgs e)
        {
            this.BaseRemark();
        }

        /// <summary>
        /// Up arrow moves focus to the previous control unless the focused control uses Up itself.
        /// Examples are a multiline text box, an open combo list, a grid, a tree, a radio button or
        /// a rich text box. moveToPrevious stays true only when none of the checks below clears it.
        /// </summary>
        private void BrironexC1Form_KeyUp(object sender, KeyEventArgs e)
        {
            bool moveToPrevious;
            BrironexTextBox textBox;
            BrironexComboBox comboBox;
            // Only Up is handled. Any other key leaves e.Handled false and focus unchanged.
            if (e.KeyCode == Keys.Up)
            {
                moveToPrevious = true;
                // ActiveControl can be a container such as a user control, so the branches below
                // try to narrow it to the control that actually has focus before deciding.
                Control activeControl = base.ActiveControl;
                // These checks compare type names as strings, so renaming or moving one of these
                // types silently turns off its exception.
                if (activeControl.GetType().ToString() == "Dravevo.User_Controls.ucDetail")
                {
                    moveToPrevious = false;
                }
                else if (activeControl.GetType().BaseType.ToString() == "Dravevo.User_Controls.ucDetail")
                {
                    moveToPrevious = false;
                }
                else if (activeControl.GetType().ToString() == "Dravevo.User_Controls.ucReceiptDetail")
                {
                    moveToPrevious = false;
                }
                else if (activeControl.GetType().IsSubclassOf(typeof(UserControl)))
                {
                    // Scans direct children in Controls order. The loop ends at the focused child
                    // or at a table layout panel, whichever comes first. A focused group box or a
                    // nested user control is searched one level deeper, and then the outer scan
                    // continues.
                    foreach (Control control in activeControl.Controls)
                    {
                        if (control.Focused)
                        {
                            // These tests use exact type equality, so subclasses of these controls
                            // fall through to the else branch.
                            if (control.GetType() == typeof(BrironexLinkLabel))
                            {
                                moveToPrevious = false;
                                activeControl = control;
                            }
                            else if (control.GetType() == typeof(BrironexTextBox))
                            {
                                textBox = (BrironexTextBox)control;
                                if (textBox.Multiline)
                                {
                                    moveToPrevious = false;
                                }
                                activeControl = control;
                            }
                            else if (control.GetType() == typeof(BrironexRadioButton))
                            {
                                moveToPrevious = false;
                            }
                            else
                            {
                                activeControl = control;
                            }
                            break;
                        }
                        // A table layout panel met before the focused child ends the scan and
                        // keeps Up for the panel's own use.
                        if (control.GetType().ToString() == "ZenroLor.BrironexTableLayoutPanel")
                        {
                            moveToPrevious = false;
                            activeControl = control;
                            break;
                        }
                        // Looks one level into a focused group box to find the control that
                        // actually holds focus.
                        if ((control.GetType() == typeof(BrironexGroupBox)) && control.ContainsFocus)
                        {
                            foreach (Control control2 in control.Controls)
                            {
                                if (control2.Focused)
                                {
                                    if (activeControl.GetType() == typeof(BrironexRadioButton))
                                    {
                                        moveToPrevious = false;
                                        break;
                                    }
                                    // Example: a closed combo box inside a focused group box gives
                                    // moveToPrevious true and sets activeControl to the combo, so
                                    // Up moves to the control before the combo. With its list
                                    // open, the value is false and Up stays with the list.
                                    if (control2.GetType() == typeof(BrironexComboBox))
                                    {
                                        comboBox = (BrironexComboBox)control2;
                                        // Up is left to an open combo box, so the user can move
                                        // within its list.
                                        moveToPrevious = !comboBox.DroppedDown;
                                        activeControl = control2;
                                        break;
                                    }
                                    if (activeControl.GetType() == typeof(BrironexTextBox))
                                    {
                                        textBox = (BrironexTextBox)activeControl;
                                        if (textBox.Multiline)
                                        {
                                            moveToPrevious = false;
                                        }
                                        activeControl = control2;
                                        break;
                                    }
                                    if (activeControl.GetType().ToString() == "ZenroLor.BrironexRichTextBox")
                                    {
                                        moveToPrevious = false;
                                        activeControl = control2;
                                        break;
                                    }
                                    activeControl = control2;
                                    break;
                                }
                            }
                        }
                        else if (control.GetType().IsSubclassOf(typeof(UserControl)))
                        {
                            // A user control nested inside the active user control gets the same
                            // checks as the first level, plus a search into its group boxes.
                            // Deeper nesting is not searched.
                            foreach (Control control3 in control.Controls)
                            {
                                if (control3.Focused)
                                {
                                    if (control3.GetType() == typeof(BrironexLinkLabel))
                                    {
                                        moveToPrevious = false;
                                        activeControl = control3;
                                    }
                                    else if (control3.GetType() == typeof(BrironexTextBox))
                                    {
                                        textBox = (BrironexTextBox)control3;
                                        if (textBox.Multiline)
                                        {
                                            moveToPrevious = false;
                                        }
                                        activeControl = control3;
                                    }
                                    else if (control3.GetType() == typeof(BrironexRadioButton))
                                    {
                                        moveToPrevious = false;
                                    }
                                    else
                                    {
                                        activeControl = control3;
                                    }
                                    break;
                                }
                                if (control3.GetType().ToString() == "ZenroLor.BrironexTableLayoutPanel")
                                {
                                    moveToPrevious = false;
                                    activeControl = control;
                                    break;
                                }
                                // A group box in the nested user control is entered only if it
                                // holds focus somewhere inside it.
                                if ((control3.GetType() == typeof(BrironexGroupBox)) && control3.ContainsFocus)
                                {
                                    foreach (Control control4 in control3.Controls)
                                    {
                                        if (control4.Focused)
                                        {
                                            // Same outcomes as the first-level group box: a radio
                                            // button keeps Up, and a combo box keeps it only while
                                            // its list is dropped down.
                                            if (control4.GetType() == typeof(BrironexRadioButton))
                                            {
                                                moveToPrevious = false;
                                            }
                                            else if (control4.GetType() == typeof(BrironexComboBox))
                                            {
                                                comboBox = (BrironexComboBox)control4;
                                                moveToPrevious = !comboBox.DroppedDown;
                                                activeControl = control4;
                                            }
                                            else
                                            {
                                                activeControl = control4;
                                            }
                                            break;
                                        }
                                        // Focus is nested even deeper than this scan reaches, so
                                        // Up is left alone rather than guessing the previous
                                        // control.
                                        if (control4.ContainsFocus)
                                        {
                                            moveToPrevious = false;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Focus inside a C1List combo sits on its inner editor. The cast assumes that
                // editor's parent is a BrironexComboBox and throws InvalidCastException otherwise.
                // Focus then moves relative to the combo, not the editor.
                if (activeControl.GetType().ToString() == "C1.Win.C1List.EditorCtrl")
                {
                    comboBox = (BrironexComboBox)activeControl.Parent;
                    moveToPrevious = !comboBox.DroppedDown;
                    activeControl = activeControl.Parent;
                }
                else if (activeControl.GetType().IsSubclassOf(typeof(BrironexComboBox)))
                {
                    comboBox = (BrironexComboBox)activeControl;
                    moveToPrevious = !comboBox.DroppedDown;
                }
                else if (activeControl.GetType().ToString() == "C1.Win.C1TrueDBGrid.GridEditor")
                {
                    moveToPrevious = false;
                }
                else if (activeControl.GetType().ToString() == "ZenroLor.BrironexTreeView")
                {
                    moveToPrevious = false;
                }
                else if (activeControl.GetType().ToString() == "ZenroLor.BrironexRadioButton")
                {
                    moveToPrevious = false;
                }
                else if (activeControl.GetType().ToString() == "ZenroLor.BrironexTrueDbGrid")
                {
                    moveToPrevious = false;
                }
                else if (activeControl.GetType().ToString() == "ZenroLor.BrironexTrueDbGridNew")
                {
                    moveToPrevious = false;
                }
                else if (activeControl.GetType().ToString() == "ZenroLor.BrironexFlexGrid")
                {
                    moveToPrevious = false;
                }
                else if (activeControl.GetType().ToString() == "ZenroLor.BrironexTextBox")
                {
                    // A single-line text box leaves moveToPrevious as set, so Up there moves focus
                    // backwards.
                    textBox = (BrironexTextBox)activeControl;
                    if (textBox.Multiline)
                    {
                        moveToPrevious = false;
                    }
                }
                else if (activeControl.GetType().ToString() == "ZenroLor.BrironexRichTextBox")
                {
                    moveToPrevious = false;
                }
                // The previous control is found by searching backwards through all controls, not
                // only tab stops. Nested children are included, and the search wraps from the
                // first control to the last.
                if (moveToPrevious)
                {
                    e.Handled = true;
                    base.SelectNextControl(activeControl, false, false, true, true);
                }
            }
        }

        /// <summary>
        /// ResizeFonts is cleared before SetAutoResize, so resizing scales the layout but not the
        /// fonts. gbBase fills the area below the ribbon at run time, replacing its fixed
        /// design-time size.
        /// </summary>
        private void BrironexC1Form_Load(object sender, EventArgs e)
        {
            this.slBase.ResizeFonts = false;
            this.slBase.SetAutoResize(this, true);
            this.gbBase.Dock = DockStyle.Fill;
            // Turning off key tips keeps Alt presses from starting ribbon key-tip navigation.
            this.rbnBase.Selectable = false;
            this.rbnBase.SupportsKeyTips = false;
            this.rbnBase.ToolTipSettings.IsBalloon = true;
        }

        private void BrironexC1Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Forces a full garbage collection each time a form derived from this class is closed.
            GC.Collect();
        }

        private void BrironexC1Form_Shown(object sender, EventArgs e)
        {
            // Clears any wait cursor left from loading once the form is first shown.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Hook for derived forms to handle a key before normal command-key processing. Returning
        /// true marks the key as handled. The default returns false, so every key goes on to the
        /// base class.
        /// </summary>
        public virtual bool SetKeyDown(Keys KeyData)
        {
            return false;
        }

        public virtual void SetGridLayout(BrironexTrueDbGridNew dg)
        {
        }

        public virtual void SaveLayout(Control.ControlCollection conCollection)
        {
        }

        public virtual void SetSearchCondition()
        {
        }

        public virtual void UpdateBarcode()
        {
        }
    }
}
