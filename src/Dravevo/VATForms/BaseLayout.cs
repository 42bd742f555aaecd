/*
 * Lets the user choose, in a check-box tree, which toolbar groups and items, the navigation panel
 * and the two ruler sides are on, and keeps those choices in public static flags and in a
 * comma-separated file in the working directory. Load mutes AfterCheck and calls
 * RestoreParameters, which fills the tree and the flags from the file, or resets only the flags
 * when there is no file. A mouse press or Space then arms the handlers. After that, each check
 * change runs SetChecks to copy a group's state down to its items, then SetFileCheck to sync
 * parents from their items, with per-group guards that stop nested events from bouncing back.
 * Apply copies the tree into the flags and writes the file; Cancel and Escape close the form
 * without writing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GeneralClass;

namespace Dravevo.VATForms
{
    /// <summary>
    /// This is the layout dialog. A check-box tree chooses which toolbar groups and items, the
    /// navigation panel and the rulers are shown, and the choices are kept in static fields and a
    /// comma-separated text file.
    /// </summary>
    public class BaseLayout : ZenroLor.BrironexForm
    {
        /// <summary>
        /// The tree view is constructed with this container, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The roots are always in the order Toolbar, Navigation Panel, Ruler, and every handler
        /// reaches nodes by position under them. Reordering or inserting a node in the designer
        /// shifts the indexes used in RestoreParameters, SetChecks, SetFileCheck and btnApply_Click
        /// all at once.
        /// </summary>
        private ZenroLor.BrironexTreeView TreeViewLayout;
        /// <summary>
        /// Its Click handler copies the tree into the statics, writes the file and closes the form.
        /// </summary>
        public System.Windows.Forms.Button btnApply;
        /// <summary>
        /// Despite its name, this is the Cancel button; its Click is wired to btnCancel_Click.
        /// </summary>
        public System.Windows.Forms.Button button2;
        /// <summary>
        /// Set true by the same mouse and Space handlers and never cleared in this class. Until
        /// then, SetFileCheck leaves parent nodes alone.
        /// </summary>
        private bool IsVisible;
        /// <summary>
        /// Stays false until the first mouse press or Space key in the tree. While it is false,
        /// AfterCheck does nothing, so the Checked writes in RestoreParameters set each node to its
        /// stored value without cascading to children or parents.
        /// </summary>
        private bool Check;

        /// <summary>
        /// These hold the last applied or loaded choice. Being static, they outlive each dialog
        /// instance, and every instance shares them. Their order here matches the file order.
        /// </summary>
        public static bool toolbar = true;
        public static bool file = true;
        public static bool fileopen = true;
        public static bool filesave = true;
        public static bool print = true;
        public static bool pagesetup = true;
        public static bool reflow = true;
        public static bool pageview = true;
        public static bool pagesingle = true;
        public static bool pagecontinuous = true;
        public static bool pagefacing = true;
        public static bool pagefacingcontinuous = true;
        /// <summary>
        /// This flag belongs to the seven-item toolbar group under Toolbar. It is separate from
        /// navigationpanel, which maps to the second root node.
        /// </summary>
        public static bool navigation = true;
        public static bool gofirst = true;
        public static bool goprev = true;
        public static bool gopage = true;
        public static bool gonext = true;
        public static bool golast = true;
        public static bool historyprev = true;
        public static bool historynext = true;
        public static bool text = true;
        public static bool handtool = true;
        public static bool selecttexttool = true;
        public static bool find = true;
        public static bool zoom = true;
        public static bool zoomtool = true;
        public static bool zoomout = true;
        public static bool zoomfactor = true;
        public static bool zoomin = true;
        /// <summary>
        /// This is the only flag whose default is false. It matches the designer, where Navigation
        /// Panel is the only node never set Checked.
        /// </summary>
        public static bool navigationpanel = false;
        /// <summary>
        /// ruler, horizontal and vertical map to the third root and its two children, which lie
        /// outside the Toolbar subtree, so Toolbar changes never touch them.
        /// </summary>
        public static bool ruler = true;
        public static bool horizontal = true;
        public static bool vertical = true;
        /// <summary>
        /// These are one-shot guards, one per group. SetFileCheck clears a guard just before it
        /// changes that group's Checked state itself, so the nested AfterCheck does not cascade the
        /// change back to the group's items. MouseDown and Space re-arm all of them before each
        /// user action.
        /// </summary>
        bool ToolbarCheck = true;        
        bool FileCheck = true;
        bool PageViewCheck = true;                
        bool NavigationCheck = true;        
        bool TextCheck = true;        
        bool ZoomCheck = true;
        bool RulerCheck = true;                                
        /// <summary>
        /// The constructor only builds the controls. Node states and the statics are set later,
        /// when Load calls RestoreParameters.
        /// </summary>
        public BaseLayout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The container is disposed only on an explicit Dispose, when disposing is true. The base
        /// form then finishes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tree bottom-up: leaves first, then each group from its leaves, then Toolbar
        /// from its five groups, and finally the three roots are added. Every node is set Checked
        /// except Navigation Panel. These writes happen before AfterCheck is attached and while
        /// Check still holds its default false, so they set each node alone with no cascade.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("File Open");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("File Save");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Print");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Page Setup");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Reflow");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("File", new System.Windows.Forms.TreeNode[] { treeNode1, treeNode2, treeNode3, treeNode4, treeNode5 });
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Page Single");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Page Continuous");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Page Facing");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Page Facing Continuous");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("PageView", new System.Windows.Forms.TreeNode[] { treeNode7, treeNode8, treeNode9, treeNode10 });
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Go First");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Go Prev");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Go Page");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Go Next");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Go Last");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("History Prev");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("History Next");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Navigation", new System.Windows.Forms.TreeNode[] { treeNode12, treeNode13, treeNode14, treeNode15, treeNode16, treeNode17, treeNode18 });
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Hand Tool");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Select Text Tool");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Find");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Text", new System.Windows.Forms.TreeNode[] { treeNode20, treeNode21, treeNode22 });
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Zoom Tool");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Zoom Out");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Zoom Factor");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Zoom In");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("Zoom", new System.Windows.Forms.TreeNode[] { treeNode24, treeNode25, treeNode26, treeNode27 });
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("Toolbar", new System.Windows.Forms.TreeNode[] { treeNode6, treeNode11, treeNode19, treeNode23, treeNode28 });
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("Navigation Panel");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("Horizontal");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("Vertical");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("Ruler", new System.Windows.Forms.TreeNode[] { treeNode31, treeNode32 });
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseLayout));
            this.TreeViewLayout = new ZenroLor.BrironexTreeView(this.components);
            this.btnApply = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TreeViewLayout
            // 
            this.TreeViewLayout.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.TreeViewLayout.CheckBoxes = true;
            this.TreeViewLayout.Location = new System.Drawing.Point(3, 4);
            this.TreeViewLayout.Name = "TreeViewLayout";
            treeNode1.Checked = true;
            treeNode1.ImageIndex = 0;
            treeNode1.Name = "FileOpen1";
            treeNode1.Text = "File Open";
            treeNode2.Checked = true;
            treeNode2.ImageIndex = 1;
            treeNode2.Name = "Node2";
            treeNode2.Text = "File Save";
            treeNode3.Checked = true;
            treeNode3.Name = "Node3";
            treeNode3.Text = "Print";
            treeNode4.Checked = true;
            treeNode4.Name = "Node4";
            treeNode4.Text = "Page Setup";
            treeNode5.Checked = true;
            treeNode5.Name = "Node6";
            treeNode5.Text = "Reflow";
            treeNode6.Checked = true;
            treeNode6.Name = "File";
            treeNode6.Text = "File";
            treeNode7.Checked = true;
            treeNode7.Name = "PageSingle";
            treeNode7.Text = "Page Single";
            treeNode8.Checked = true;
            treeNode8.Name = "PageContinuous";
            treeNode8.Text = "Page Continuous";
            treeNode9.Checked = true;
            treeNode9.Name = "PageFacing";
            treeNode9.Text = "Page Facing";
            treeNode10.Checked = true;
            treeNode10.Name = "PageFacingContinuous";
            treeNode10.Text = "Page Facing Continuous";
            treeNode11.Checked = true;
            treeNode11.Name = "PageView";
            treeNode11.Text = "PageView";
            treeNode12.Checked = true;
            treeNode12.Name = "GoFirst";
            treeNode12.Text = "Go First";
            treeNode13.Checked = true;
            treeNode13.Name = "GoPrev";
            treeNode13.Text = "Go Prev";
            treeNode14.Checked = true;
            treeNode14.Name = "GoPage";
            treeNode14.Text = "Go Page";
            treeNode15.Checked = true;
            treeNode15.Name = "GoNext";
            treeNode15.Text = "Go Next";
            treeNode16.Checked = true;
            treeNode16.Name = "GoLast";
            treeNode16.Text = "Go Last";
            treeNode17.Checked = true;
            treeNode17.Name = "HistoryPrev";
            treeNode17.Text = "History Prev";
            treeNode18.Checked = true;
            treeNode18.Name = "HistoryNext";
            treeNode18.Text = "History Next";
            treeNode19.Checked = true;
            treeNode19.Name = "Navigation";
            treeNode19.Text = "Navigation";
            treeNode20.Checked = true;
            treeNode20.Name = "HandTool";
            treeNode20.Text = "Hand Tool";
            treeNode21.Checked = true;
            treeNode21.Name = "SelectTextTool";
            treeNode21.Text = "Select Text Tool";
            treeNode22.Checked = true;
            treeNode22.Name = "Find";
            treeNode22.Text = "Find";
            treeNode23.Checked = true;
            treeNode23.Name = "Text";
            treeNode23.Text = "Text";
            treeNode24.Checked = true;
            treeNode24.Name = "ZoomTool";
            treeNode24.Text = "Zoom Tool";
            treeNode25.Checked = true;
            treeNode25.Name = "ZoomOut";
            treeNode25.Text = "Zoom Out";
            treeNode26.Checked = true;
            treeNode26.Name = "ZoomFactor";
            treeNode26.Text = "Zoom Factor";
            treeNode27.Checked = true;
            treeNode27.Name = "ZoomIn";
            treeNode27.Text = "Zoom In";
            treeNode28.Checked = true;
            treeNode28.Name = "Zoom";
            treeNode28.Text = "Zoom";
            treeNode29.Checked = true;
            treeNode29.Name = "Toolbar";
            treeNode29.Text = "Toolbar";
            treeNode30.Name = "NavigationPanel";
            treeNode30.Text = "Navigation Panel";
            treeNode31.Checked = true;
            treeNode31.Name = "Horizontal";
            treeNode31.Text = "Horizontal";
            treeNode32.Checked = true;
            treeNode32.Name = "Vertical";
            treeNode32.Text = "Vertical";
            treeNode33.Checked = true;
            treeNode33.Name = "Ruler";
            treeNode33.Text = "Ruler";
            this.TreeViewLayout.Nodes.AddRange(new System.Windows.Forms.TreeNode[] { treeNode29, treeNode30, treeNode33 });
            this.TreeViewLayout.Size = new System.Drawing.Size(286, 233);
            this.TreeViewLayout.TabIndex = 0;
            this.TreeViewLayout.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.TreeViewLayout_AfterCheck);
            this.TreeViewLayout.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeViewLayout_AfterSelect);
            this.TreeViewLayout.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeViewLayout_KeyDown);
            this.TreeViewLayout.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TreeViewLayout_MouseDown);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(167, 240);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(60, 23);
            this.btnApply.TabIndex = 1;
            this.btnApply.Text = "&Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(230, 240);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(60, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "&Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // BaseLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.TreeViewLayout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BaseLayout";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Layout";
            this.Load += new System.EventHandler(this.BaseLayout_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BaseLayout_KeyDown);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// This loads the saved choices into both the tree and the static fields, so opening the
        /// dialog always resets the statics from disk. The file must hold at least 33 non-empty
        /// values in the order SaveLayoutParameters writes them; an index past the end throws. The
        /// relative path is resolved against the current working directory.
        /// </summary>
        public void RestoreParameters()
        {

            // Callers must have Check false, as Load ensures. If Check were armed, each Checked
            // write below would run the cascades and overwrite neighbouring nodes before their own
            // values were read. When the file is missing, the tree keeps the designer's states and
            // only the statics are reset.
            if (File.Exists(".\\VFParameters.txt"))
            {

                // The whole file is read into memory and the reader closed before any node is
                // touched, so all parsing below works on the string alone.
                StreamReader reader = new StreamReader(".\\VFParameters.txt");
                // Only commas separate values. SaveLayoutParameters writes no newline, so
                // whitespace or a line break added by hand would stay inside the neighbouring
                // value.
                string[] delimiter = { "," };
                // The location is assigned only on this path. When there is no file, the else
                // branch leaves the form where it already was.
                this.Location = new Point(227, 100);

                string savedText = reader.ReadToEnd();
                // RemoveEmptyEntries drops blank fields, so every later value moves down one index
                // rather than leaving a gap.
                string[] a = savedText.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                reader.Close();
                // Indexes follow a depth-first walk of the tree: Toolbar 0, File 1 to 6, PageView
                // 7 to 11, Navigation 12 to 19, Text 20 to 23, Zoom 24 to 28, Navigation Panel 29,
                // Ruler 30 to 32.
                TreeViewLayout.Nodes[0].Checked = SwilConvert.ToBoolean(a[0]);
                // With Check false, each write sets just its own node. A stored false for a group
                // next to true items is therefore kept as read and is not recomputed from the
                // items.
                TreeViewLayout.Nodes[0].Nodes[0].Checked = SwilConvert.ToBoolean(a[1]);
                TreeViewLayout.Nodes[0].Nodes[0].Nodes[0].Checked = SwilConvert.ToBoolean(a[2]);
                TreeViewLayout.Nodes[0].Nodes[0].Nodes[1].Checked = SwilConvert.ToBoolean(a[3]);
                TreeViewLayout.Nodes[0].Nodes[0].Nodes[2].Checked = SwilConvert.ToBoolean(a[4]);
                TreeViewLayout.Nodes[0].Nodes[0].Nodes[3].Checked = SwilConvert.ToBoolean(a[5]);
                TreeViewLayout.Nodes[0].Nodes[0].Nodes[4].Checked = SwilConvert.ToBoolean(a[6]);
                TreeViewLayout.Nodes[0].Nodes[1].Checked = SwilConvert.ToBoolean(a[7]);
                TreeViewLayout.Nodes[0].Nodes[1].Nodes[0].Checked = SwilConvert.ToBoolean(a[8]);
                TreeViewLayout.Nodes[0].Nodes[1].Nodes[1].Checked = SwilConvert.ToBoolean(a[9]);
                TreeViewLayout.Nodes[0].Nodes[1].Nodes[2].Checked = SwilConvert.ToBoolean(a[10]);
                TreeViewLayout.Nodes[0].Nodes[1].Nodes[3].Checked = SwilConvert.ToBoolean(a[11]);
                TreeViewLayout.Nodes[0].Nodes[2].Checked = SwilConvert.ToBoolean(a[12]);
                TreeViewLayout.Nodes[0].Nodes[2].Nodes[0].Checked = SwilConvert.ToBoolean(a[13]);
                TreeViewLayout.Nodes[0].Nodes[2].Nodes[1].Checked = SwilConvert.ToBoolean(a[14]);
                TreeViewLayout.Nodes[0].Nodes[2].Nodes[2].Checked = SwilConvert.ToBoolean(a[15]);
                TreeViewLayout.Nodes[0].Nodes[2].Nodes[3].Checked = SwilConvert.ToBoolean(a[16]);
                TreeViewLayout.Nodes[0].Nodes[2].Nodes[4].Checked = SwilConvert.ToBoolean(a[17]);
                TreeViewLayout.Nodes[0].Nodes[2].Nodes[5].Checked = SwilConvert.ToBoolean(a[18]);
                TreeViewLayout.Nodes[0].Nodes[2].Nodes[6].Checked = SwilConvert.ToBoolean(a[19]);
                TreeViewLayout.Nodes[0].Nodes[3].Checked = SwilConvert.ToBoolean(a[20]);
                TreeViewLayout.Nodes[0].Nodes[3].Nodes[0].Checked = SwilConvert.ToBoolean(a[21]);
                TreeViewLayout.Nodes[0].Nodes[3].Nodes[1].Checked = SwilConvert.ToBoolean(a[22]);
                TreeViewLayout.Nodes[0].Nodes[3].Nodes[2].Checked = SwilConvert.ToBoolean(a[23]);
                TreeViewLayout.Nodes[0].Nodes[4].Checked = SwilConvert.ToBoolean(a[24]);
                TreeViewLayout.Nodes[0].Nodes[4].Nodes[0].Checked = SwilConvert.ToBoolean(a[25]);
                TreeViewLayout.Nodes[0].Nodes[4].Nodes[1].Checked = SwilConvert.ToBoolean(a[26]);
                TreeViewLayout.Nodes[0].Nodes[4].Nodes[2].Checked = SwilConvert.ToBoolean(a[27]);
                TreeViewLayout.Nodes[0].Nodes[4].Nodes[3].Checked = SwilConvert.ToBoolean(a[28]);
                // Navigation Panel is a root with no children, so its single value at index 29
                // sits between the Toolbar subtree and Ruler.
                TreeViewLayout.Nodes[1].Checked = SwilConvert.ToBoolean(a[29]);
                TreeViewLayout.Nodes[2].Checked = SwilConvert.ToBoolean(a[30]);
                TreeViewLayout.Nodes[2].Nodes[0].Checked = SwilConvert.ToBoolean(a[31]);
                TreeViewLayout.Nodes[2].Nodes[1].Checked = SwilConvert.ToBoolean(a[32]);

                // Each static takes the same array entry as its node above, so after this method
                // the tree and the statics hold the same 33 values.
                toolbar = SwilConvert.ToBoolean(a[0]);
                file = SwilConvert.ToBoolean(a[1]);
                fileopen = SwilConvert.ToBoolean(a[2]);
                filesave = SwilConvert.ToBoolean(a[3]);
                print = SwilConvert.ToBoolean(a[4]);
                pagesetup = SwilConvert.ToBoolean(a[5]);
                reflow = SwilConvert.ToBoolean(a[6]);
                pageview = SwilConvert.ToBoolean(a[7]);
                pagesingle = SwilConvert.ToBoolean(a[8]);
                pagecontinuous = SwilConvert.ToBoolean(a[9]);
                pagefacing = SwilConvert.ToBoolean(a[10]);
                pagefacingcontinuous = SwilConvert.ToBoolean(a[11]);
                navigation = SwilConvert.ToBoolean(a[12]);
                gofirst = SwilConvert.ToBoolean(a[13]);
                // The statement order differs here, but a[14] is goprev and a[15] is gopage, which
                // matches the write order.
                gopage = SwilConvert.ToBoolean(a[15]);
                goprev = SwilConvert.ToBoolean(a[14]);
                gonext = SwilConvert.ToBoolean(a[16]);
                golast = SwilConvert.ToBoolean(a[17]);
                historyprev = SwilConvert.ToBoolean(a[18]);
                historynext = SwilConvert.ToBoolean(a[19]);
                text = SwilConvert.ToBoolean(a[20]);
                handtool = SwilConvert.ToBoolean(a[21]);
                selecttexttool = SwilConvert.ToBoolean(a[22]);
                find = SwilConvert.ToBoolean(a[23]);
                zoom = SwilConvert.ToBoolean(a[24]);
                zoomtool = SwilConvert.ToBoolean(a[25]);
                zoomout = SwilConvert.ToBoolean(a[26]);
                zoomfactor = SwilConvert.ToBoolean(a[27]);
                zoomin = SwilConvert.ToBoolean(a[28]);
                navigationpanel = SwilConvert.ToBoolean(a[29]);
                ruler = SwilConvert.ToBoolean(a[30]);
                horizontal = SwilConvert.ToBoolean(a[31]);
                vertical = SwilConvert.ToBoolean(a[32]);
            }
            else
            {
                // These defaults must stay in step with the field initializers and the designer's
                // Checked states. Everything is on except the navigation panel.
                toolbar = true;
                file = true;
                fileopen = true;
                filesave = true;
                print = true;
                pagesetup = true;
                reflow = true;
                pageview = true;
                pagesingle = true;
                pagecontinuous = true;
                pagefacing = true;
                pagefacingcontinuous = true;
                navigation = true;
                gofirst = true;
                goprev = true;
                gopage = true;
                gonext = true;
                golast = true;
                historyprev = true;
                historynext = true;
                text = true;
                handtool = true;
                selecttexttool = true;
                find = true;
                zoom = true;
                zoomtool = true;
                zoomout = true;
                zoomfactor = true;
                zoomin = true;
                navigationpanel = false;
                ruler = true;
                horizontal = true;
                vertical = true;                
            }
        }

        private void BaseLayout_Load(object sender, EventArgs e)
        {
            // This must be false before RestoreParameters runs. Otherwise restoring Toolbar as
            // unchecked would cascade to all 28 nodes below it, and each restored item would
            // re-tick its parents, overwriting values that were just loaded.
            Check = false;
            // Only Toolbar and Ruler are expanded, since Navigation Panel has no children.
            // Expanding raises no AfterCheck, so it does not matter that this runs before the
            // restore.
            TreeViewLayout.Nodes[0].Expand();
            TreeViewLayout.Nodes[2].Expand();
            this.StartPosition = FormStartPosition.CenterScreen;
            // RestoreParameters runs last. Check stays false after it until the user presses a
            // mouse button or Space in the tree.
            RestoreParameters();
        }

        /// <summary>
        /// This handler runs for check changes only; selecting a node leaves its items as they
        /// are. Every Checked assignment made inside runs this
        /// handler again, nested.
        /// </summary>
        private void TreeViewLayout_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Check is set false only in Load, and the mouse and Space handlers set it true. Once
            // the user has pressed either, every later Checked write on this instance, including
            // one from code, runs both rules.
            if (Check == true)
            {
                // Push-down runs before parent sync. Because each Checked write in SetChecks
                // raises AfterCheck nested and synchronously, the nested events have already run
                // their own SetFileCheck by the time this outer call starts.
                SetChecks(e);
                SetFileCheck(e);
            }
        }

        /// <summary>
        /// Selecting a node changes no check state.
        /// </summary>
        private void TreeViewLayout_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        /// <summary>
        /// This pushes a group's state down to its items. Nodes are matched by Text, not Name,
        /// because the Names are not uniform. Renaming a node's Text here, in SetFileCheck or in
        /// the designer breaks the link. The top-level "Navigation Panel" has no children and no
        /// entry here.
        /// </summary>
        public void SetChecks(TreeViewEventArgs e)
        {
            // Toolbar sets its 5 groups and all 23 items directly. Each assignment also raises
            // AfterCheck nested, where the group and item rules run again under their own guards.
            if (e.Node.Text == "Toolbar")
            {
                // Groups are written before their items. Each group write nests an AfterCheck
                // whose branch below sets that group's items while the group's guard is still
                // armed, so the item writes that follow repeat states already set.
                if (e.Node.Checked == true && ToolbarCheck == true)
                {
                    e.Node.Nodes[0].Checked = true;
                    e.Node.Nodes[1].Checked = true;
                    e.Node.Nodes[2].Checked = true;
                    e.Node.Nodes[3].Checked = true;
                    e.Node.Nodes[4].Checked = true;
                    e.Node.Nodes[0].Nodes[0].Checked = true;
                    e.Node.Nodes[0].Nodes[1].Checked = true;
                    e.Node.Nodes[0].Nodes[2].Checked = true;
                    e.Node.Nodes[0].Nodes[3].Checked = true;
                    e.Node.Nodes[0].Nodes[4].Checked = true;
                    e.Node.Nodes[1].Nodes[0].Checked = true;
                    e.Node.Nodes[1].Nodes[1].Checked = true;
                    e.Node.Nodes[1].Nodes[2].Checked = true;
                    e.Node.Nodes[1].Nodes[3].Checked = true;
                    e.Node.Nodes[2].Nodes[0].Checked = true;
                    e.Node.Nodes[2].Nodes[1].Checked = true;
                    e.Node.Nodes[2].Nodes[2].Checked = true;
                    e.Node.Nodes[2].Nodes[3].Checked = true;
                    e.Node.Nodes[2].Nodes[4].Checked = true;
                    e.Node.Nodes[2].Nodes[5].Checked = true;
                    e.Node.Nodes[2].Nodes[6].Checked = true;
                    e.Node.Nodes[3].Nodes[0].Checked = true;
                    e.Node.Nodes[3].Nodes[1].Checked = true;
                    e.Node.Nodes[3].Nodes[2].Checked = true;
                    e.Node.Nodes[4].Nodes[0].Checked = true;
                    e.Node.Nodes[4].Nodes[1].Checked = true;
                    e.Node.Nodes[4].Nodes[2].Checked = true;
                    e.Node.Nodes[4].Nodes[3].Checked = true;
                }
                else if (e.Node.Checked == false && ToolbarCheck == true)
                {
                    e.Node.Nodes[0].Checked = false;
                    e.Node.Nodes[1].Checked = false;
                    e.Node.Nodes[2].Checked = false;
                    e.Node.Nodes[3].Checked = false;
                    e.Node.Nodes[4].Checked = false;
                    e.Node.Nodes[0].Nodes[0].Checked = false;
                    e.Node.Nodes[0].Nodes[1].Checked = false;
                    e.Node.Nodes[0].Nodes[2].Checked = false;
                    e.Node.Nodes[0].Nodes[3].Checked = false;
                    e.Node.Nodes[0].Nodes[4].Checked = false;
                    e.Node.Nodes[1].Nodes[0].Checked = false;
                    e.Node.Nodes[1].Nodes[1].Checked = false;
                    e.Node.Nodes[1].Nodes[2].Checked = false;
                    e.Node.Nodes[1].Nodes[3].Checked = false;
                    e.Node.Nodes[2].Nodes[0].Checked = false;
                    e.Node.Nodes[2].Nodes[1].Checked = false;
                    e.Node.Nodes[2].Nodes[2].Checked = false;
                    e.Node.Nodes[2].Nodes[3].Checked = false;
                    e.Node.Nodes[2].Nodes[4].Checked = false;
                    e.Node.Nodes[2].Nodes[5].Checked = false;
                    e.Node.Nodes[2].Nodes[6].Checked = false;
                    e.Node.Nodes[3].Nodes[0].Checked = false;
                    e.Node.Nodes[3].Nodes[1].Checked = false;
                    e.Node.Nodes[3].Nodes[2].Checked = false;
                    e.Node.Nodes[4].Nodes[0].Checked = false;
                    e.Node.Nodes[4].Nodes[1].Checked = false;
                    e.Node.Nodes[4].Nodes[2].Checked = false;
                    e.Node.Nodes[4].Nodes[3].Checked = false;
                }
            }

            // Every group branch follows the same pattern: while its guard is armed, copy the
            // group's Checked state to each child. The guard is false only when SetFileCheck has
            // just set this group from its items, and skipping here keeps that sync from
            // overwriting the items.
            if (e.Node.Text == "File")
            {
                if (e.Node.Checked == true && FileCheck == true)
                {
                    e.Node.Nodes[0].Checked = true;
                    e.Node.Nodes[1].Checked = true;
                    e.Node.Nodes[2].Checked = true;
                    e.Node.Nodes[3].Checked = true;
                    e.Node.Nodes[4].Checked = true;
                }
                else if (e.Node.Checked == false && FileCheck == true)
                {
                    e.Node.Nodes[0].Checked = false;
                    e.Node.Nodes[1].Checked = false;
                    e.Node.Nodes[2].Checked = false;
                    e.Node.Nodes[3].Checked = false;
                    e.Node.Nodes[4].Checked = false;
                }
            }
            if (e.Node.Text == "PageView")
            {
                if (e.Node.Checked == true && PageViewCheck == true)
                {
                    e.Node.Nodes[0].Checked = true;
                    e.Node.Nodes[1].Checked = true;
                    e.Node.Nodes[2].Checked = true;
                    e.Node.Nodes[3].Checked = true;
                }
                else if (e.Node.Checked == false && PageViewCheck == true)
                {
                    e.Node.Nodes[0].Checked = false;
                    e.Node.Nodes[1].Checked = false;
                    e.Node.Nodes[2].Checked = false;
                    e.Node.Nodes[3].Checked = false;
                }
            }
            // This matches the toolbar group under Toolbar, with seven items. The Navigation Panel
            // root has different Text and matches no branch, so changing it cascades nowhere.
            if (e.Node.Text == "Navigation")
            {
                if (e.Node.Checked == true && NavigationCheck == true)
                {
                    e.Node.Nodes[0].Checked = true;
                    e.Node.Nodes[1].Checked = true;
                    e.Node.Nodes[2].Checked = true;
                    e.Node.Nodes[3].Checked = true;
                    e.Node.Nodes[4].Checked = true;
                    e.Node.Nodes[5].Checked = true;
                    e.Node.Nodes[6].Checked = true;
                }
                else if (e.Node.Checked == false && NavigationCheck == true)
                {
                    e.Node.Nodes[0].Checked = false;
                    e.Node.Nodes[1].Checked = false;
                    e.Node.Nodes[2].Checked = false;
                    e.Node.Nodes[3].Checked = false;
                    e.Node.Nodes[4].Checked = false;
                    e.Node.Nodes[5].Checked = false;
                    e.Node.Nodes[6].Checked = false;
                }
            }
            if (e.Node.Text == "Text")
            {
                if (e.Node.Checked == true && TextCheck == true)
                {
                    e.Node.Nodes[0].Checked = true;
                    e.Node.Nodes[1].Checked = true;
                    e.Node.Nodes[2].Checked = true;

                }
                else if (e.Node.Checked == false && TextCheck == true)
                {
                    e.Node.Nodes[0].Checked = false;
                    e.Node.Nodes[1].Checked = false;
                    e.Node.Nodes[2].Checked = false;
                }
            }
            if (e.Node.Text == "Zoom")
            {
                if (e.Node.Checked == true && ZoomCheck == true)
                {
                    e.Node.Nodes[0].Checked = true;
                    e.Node.Nodes[1].Checked = true;
                    e.Node.Nodes[2].Checked = true;
                    e.Node.Nodes[3].Checked = true;
                }
                else if (e.Node.Checked == false && ZoomCheck == true)
                {
                    e.Node.Nodes[0].Checked = false;
                    e.Node.Nodes[1].Checked = false;
                    e.Node.Nodes[2].Checked = false;
                    e.Node.Nodes[3].Checked = false;
                }
            }
            // Ruler is a root, and its branch copies both states to Horizontal and Vertical in the
            // same way as the groups do.
            if (e.Node.Text == "Ruler")
            {
                if (e.Node.Checked == true && RulerCheck == true)
                {
                    e.Node.Nodes[0].Checked = true;
                    e.Node.Nodes[1].Checked = true;
                } 
                else if (e.Node.Checked == false && RulerCheck == true)
                {
                    e.Node.Nodes[0].Checked = false;
                    e.Node.Nodes[1].Checked = false;
                }
            }
        }

        /// <summary>
        /// This pulls item states up to their parents. A group is unchecked once all its items are
        /// unchecked, and it is checked together with Toolbar once any item is checked. Despite the
        /// name, it covers every group and Ruler. The outer Text tests skip the group that raised
        /// the event, because SetChecks has just set its items.
        /// </summary>
        public void SetFileCheck(TreeViewEventArgs e)
        {
            // Only Text is tested, so this section also runs for events on Ruler, its children and
            // Navigation Panel. For example, unticking Horizontal still re-tests the five groups
            // and unchecks Toolbar if they are all off.
            if (e.Node.Text != "Toolbar")
            {
                // ToolbarCheck is false when an earlier step in this action has already set
                // Toolbar itself, so this section stops re-testing it until the next mouse press
                // or Space.
                if (ToolbarCheck == true)
                {
                    if (IsVisible == true)
                    {
                        // Toolbar is unchecked only when all five groups are unchecked.
                        if (TreeViewLayout.Nodes[0].Nodes[0].Checked == false && TreeViewLayout.Nodes[0].Nodes[1].Checked == false && TreeViewLayout.Nodes[0].Nodes[2].Checked == false && TreeViewLayout.Nodes[0].Nodes[3].Checked == false && TreeViewLayout.Nodes[0].Nodes[4].Checked == false)
                        {
                            // The guard is cleared before the assignment because setting Checked
                            // raises AfterCheck again for Toolbar. With ToolbarCheck false,
                            // SetChecks skips the Toolbar cascade, so the parent change does not
                            // push back down onto the items.
                            ToolbarCheck = false;
                            TreeViewLayout.Nodes[0].Checked = false;
                        }
                        // Unticks and ticks follow different rules. An untick is judged by the
                        // children's states above, while a tick is judged by which node changed.
                        if (e.Node.Checked == true)
                        {
                            // Only group nodes are matched, so re-ticking any group also re-ticks
                            // Toolbar.
                            if ((e.Node.Text == "File") || (e.Node.Text == "PageView") || (e.Node.Text == "Navigation") || (e.Node.Text == "Text") || (e.Node.Text == "Zoom"))
                            {
                                if (IsVisible == true)
                                {
                                    // Without clearing the guard first, ticking a single item such
                                    // as Zoom In while Toolbar is off would make the Toolbar
                                    // cascade tick all 5 groups and their 23 items, 28 nodes in
                                    // all.
                                    ToolbarCheck = false;
                                    TreeViewLayout.Nodes[0].Checked = true;
                                }
                            }
                        }
                    }
                }
            }
            // Each section runs for any event whose node is not that section's own group, so a
            // single event re-tests every group. A section whose guard was cleared earlier in the
            // same action, directly or in a nested call, is skipped until the guards are re-armed.
            if (e.Node.Text != "File")
            {
                if (FileCheck == true)
                {
                    if (IsVisible == true)
                    {
                        // File is unchecked only when all five of its items are unchecked.
                        if (TreeViewLayout.Nodes[0].Nodes[0].Nodes[0].Checked == false && TreeViewLayout.Nodes[0].Nodes[0].Nodes[1].Checked == false && TreeViewLayout.Nodes[0].Nodes[0].Nodes[2].Checked == false && TreeViewLayout.Nodes[0].Nodes[0].Nodes[3].Checked == false && TreeViewLayout.Nodes[0].Nodes[0].Nodes[4].Checked == false)
                        {
                            FileCheck = false;
                            TreeViewLayout.Nodes[0].Nodes[0].Checked = false;
                        }
                        // An untick needs no branch of its own here. It matters only when it
                        // leaves every item off, and the test just above has already handled that
                        // case.
                        if (e.Node.Checked == true)
                        {
                            // A ticked File item ticks both File and Toolbar, each behind a guard
                            // that is cleared first.
                            if ((e.Node.Text == "File Open") || (e.Node.Text == "File Save") || (e.Node.Text == "Page Setup") || (e.Node.Text == "Print") || (e.Node.Text == "Reflow"))
                            {
                                if (IsVisible == true)
                                {
                                    FileCheck = false;
                                    TreeViewLayout.Nodes[0].Nodes[0].Checked = true;
                                    TreeViewLayout.Nodes[0].Checked = true;
                                }
                            }
                        }
                    }
                }
            }
            if (e.Node.Text != "PageView")
            {
                if (PageViewCheck == true)
                {
                    if (IsVisible == true)
                    {
                        if (TreeViewLayout.Nodes[0].Nodes[1].Nodes[0].Checked == false && TreeViewLayout.Nodes[0].Nodes[1].Nodes[1].Checked == false && TreeViewLayout.Nodes[0].Nodes[1].Nodes[2].Checked == false && TreeViewLayout.Nodes[0].Nodes[1].Nodes[3].Checked == false)
                        {
                            PageViewCheck = false;
                            TreeViewLayout.Nodes[0].Nodes[1].Checked = false;
                        }
                        if (e.Node.Checked == true)
                        {
                            // These strings must equal the designer's node Text exactly, including
                            // spaces and case. A node renamed there would no longer tick PageView
                            // or Toolbar.
                            if ((e.Node.Text == "Page Single") || (e.Node.Text == "Page Facing") || (e.Node.Text == "Page Continuous") || (e.Node.Text == "Page Facing Continuous"))
                            {
                                if (IsVisible == true) { 
                                    PageViewCheck = false;
                                    TreeViewLayout.Nodes[0].Nodes[1].Checked = true;
                                    TreeViewLayout.Nodes[0].Checked = true;
                                }
                            }
                        }
                    }
                }

            }
            // This group is Nodes[0].Nodes[2]. Events from Navigation Panel pass through this
            // section and only re-test the group's seven items.
            if (e.Node.Text != "Navigation")
            {
                if (NavigationCheck == true)
                {
                    if (IsVisible == true)
                    {
                        if (TreeViewLayout.Nodes[0].Nodes[2].Nodes[0].Checked == false && TreeViewLayout.Nodes[0].Nodes[2].Nodes[1].Checked == false && TreeViewLayout.Nodes[0].Nodes[2].Nodes[2].Checked == false && TreeViewLayout.Nodes[0].Nodes[2].Nodes[3].Checked == false && TreeViewLayout.Nodes[0].Nodes[2].Nodes[4].Checked == false && TreeViewLayout.Nodes[0].Nodes[2].Nodes[5].Checked == false && TreeViewLayout.Nodes[0].Nodes[2].Nodes[6].Checked == false)
                        {
                            NavigationCheck = false;
                            TreeViewLayout.Nodes[0].Nodes[2].Checked = false;
                        }
                        if (e.Node.Checked == true)
                        {
                            if ((e.Node.Text == "Go First") || (e.Node.Text == "Go Prev") || (e.Node.Text == "Go Page") || (e.Node.Text == "Go Next") || (e.Node.Text == "Go Last") || (e.Node.Text == "History Prev") || (e.Node.Text == "History Next"))
                            {
                                if (IsVisible == true)
                                {
                                    NavigationCheck = false;
                                    TreeViewLayout.Nodes[0].Nodes[2].Checked = true;
                                    TreeViewLayout.Nodes[0].Checked = true;
                                }
                            }
                        }
                    }
                }
            }
            if (e.Node.Text != "Text")
            {
                if (TextCheck == true)
                {
                    if (IsVisible == true)
                    {
                        if (TreeViewLayout.Nodes[0].Nodes[3].Nodes[0].Checked == false && TreeViewLayout.Nodes[0].Nodes[3].Nodes[1].Checked == false && TreeViewLayout.Nodes[0].Nodes[3].Nodes[2].Checked == false)
                        {
                            TextCheck = false;
                            TreeViewLayout.Nodes[0].Nodes[3].Checked = false;
                        }
                        if (e.Node.Checked == true)
                        {
                            if ((e.Node.Text == "Hand Tool") || (e.Node.Text == "Select Text Tool") || (e.Node.Text == "Find"))
                            {
                                if (IsVisible == true)
                                {
                                    TextCheck = false;
                                    TreeViewLayout.Nodes[0].Nodes[3].Checked = true;
                                    TreeViewLayout.Nodes[0].Checked = true;
                                }
                            }
                        }
                    }
                }
            }
            if (e.Node.Text != "Zoom")
            {
                if (ZoomCheck == true)
                {
                    if (IsVisible == true)
                    {
                        // Example: unticking Zoom Tool, Zoom Out and Zoom Factor one by one leaves
                        // Zoom checked. Unticking Zoom In as the fourth makes all four false, so
                        // ZoomCheck is cleared and Zoom is unchecked. In that nested Zoom event,
                        // the Toolbar section then unchecks Toolbar too if the other four groups
                        // are already off.
                        if (TreeViewLayout.Nodes[0].Nodes[4].Nodes[0].Checked == false && TreeViewLayout.Nodes[0].Nodes[4].Nodes[1].Checked == false && TreeViewLayout.Nodes[0].Nodes[4].Nodes[2].Checked == false && TreeViewLayout.Nodes[0].Nodes[4].Nodes[3].Checked == false)
                        {
                            ZoomCheck = false;
                            TreeViewLayout.Nodes[0].Nodes[4].Checked = false;
                        }
                        if (e.Node.Checked == true)
                        {
                            if ((e.Node.Text == "Zoom Tool") || (e.Node.Text == "Zoom Out") || (e.Node.Text == "Zoom Factor") || (e.Node.Text == "Zoom In"))
                            {
                                if (IsVisible == true)
                                {
                                    ZoomCheck = false;
                                    TreeViewLayout.Nodes[0].Nodes[4].Checked = true;
                                    TreeViewLayout.Nodes[0].Checked = true;
                                }
                            }
                        }
                    }
                }
            }
            // Ruler is a root node, so ticking Horizontal or Vertical ticks only Ruler and never
            // Toolbar.
            if (e.Node.Text != "Ruler")
            {
                if (RulerCheck == true)
                {
                    if (IsVisible == true)
                    {
                        // Example: unticking Vertical while Horizontal is already off makes both
                        // false, so RulerCheck is cleared and Ruler is set unchecked. The nested
                        // Ruler event finds RulerCheck false, so SetChecks leaves both children as
                        // they are.
                        if (TreeViewLayout.Nodes[2].Nodes[0].Checked == false && TreeViewLayout.Nodes[2].Nodes[1].Checked == false)
                        {
                            RulerCheck = false;
                            TreeViewLayout.Nodes[2].Checked = false;
                        }
                        if (e.Node.Checked == true)
                        {
                            if ((e.Node.Text == "Horizontal") || (e.Node.Text == "Vertical"))
                            {
                                if (IsVisible == true)
                                {
                                    // Example: ticking Horizontal while Ruler is off sets Ruler
                                    // checked with RulerCheck already cleared. The nested
                                    // SetChecks skips the Ruler branch, so Vertical stays
                                    // unchecked.
                                    RulerCheck = false;
                                    TreeViewLayout.Nodes[2].Checked = true;
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Space toggles the focused node's check box in a TreeView, so all guards and both
        /// switches are armed before that toggle raises AfterCheck.
        /// </summary>
        private void TreeViewLayout_KeyDown(object sender, KeyEventArgs e)
        {
            // Only KeyCode is tested, so Space with modifiers also arms the handlers. Other keys,
            // such as arrows moving the selection, leave the guards as they were.
            if (e.KeyCode == Keys.Space)
            {
                ToolbarCheck = true;
                FileCheck = true;
                PageViewCheck = true;
                NavigationCheck = true;
                TextCheck = true;
                ZoomCheck = true;
                IsVisible = true;
                RulerCheck = true;
                Check = true;
            }            
        }

        /// <summary>
        /// This copies every node's Checked state into the statics, persists them and closes. It
        /// uses the same index map as RestoreParameters.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // Nodes are read exactly as they stand, with no check that groups agree with their
            // items, so whatever mix the tree shows is what gets stored.
            toolbar = TreeViewLayout.Nodes[0].Checked;
            file = TreeViewLayout.Nodes[0].Nodes[0].Checked;
            fileopen = TreeViewLayout.Nodes[0].Nodes[0].Nodes[0].Checked;
            filesave = TreeViewLayout.Nodes[0].Nodes[0].Nodes[1].Checked;
            print = TreeViewLayout.Nodes[0].Nodes[0].Nodes[2].Checked;
            pagesetup = TreeViewLayout.Nodes[0].Nodes[0].Nodes[3].Checked;
            reflow = TreeViewLayout.Nodes[0].Nodes[0].Nodes[4].Checked;
            pageview = TreeViewLayout.Nodes[0].Nodes[1].Checked;
            pagesingle = TreeViewLayout.Nodes[0].Nodes[1].Nodes[0].Checked;
            pagecontinuous = TreeViewLayout.Nodes[0].Nodes[1].Nodes[1].Checked;
            pagefacing = TreeViewLayout.Nodes[0].Nodes[1].Nodes[2].Checked;
            pagefacingcontinuous = TreeViewLayout.Nodes[0].Nodes[1].Nodes[3].Checked;
            navigation = TreeViewLayout.Nodes[0].Nodes[2].Checked;
            gofirst = TreeViewLayout.Nodes[0].Nodes[2].Nodes[0].Checked;
            goprev = TreeViewLayout.Nodes[0].Nodes[2].Nodes[1].Checked;
            gopage = TreeViewLayout.Nodes[0].Nodes[2].Nodes[2].Checked;
            gonext = TreeViewLayout.Nodes[0].Nodes[2].Nodes[3].Checked;
            golast = TreeViewLayout.Nodes[0].Nodes[2].Nodes[4].Checked;
            historyprev = TreeViewLayout.Nodes[0].Nodes[2].Nodes[5].Checked;
            historynext = TreeViewLayout.Nodes[0].Nodes[2].Nodes[6].Checked;
            text = TreeViewLayout.Nodes[0].Nodes[3].Checked;
            handtool = TreeViewLayout.Nodes[0].Nodes[3].Nodes[0].Checked;
            selecttexttool = TreeViewLayout.Nodes[0].Nodes[3].Nodes[1].Checked;
            find = TreeViewLayout.Nodes[0].Nodes[3].Nodes[2].Checked;
            zoom = TreeViewLayout.Nodes[0].Nodes[4].Checked;
            zoomtool = TreeViewLayout.Nodes[0].Nodes[4].Nodes[0].Checked;
            zoomout = TreeViewLayout.Nodes[0].Nodes[4].Nodes[1].Checked;
            zoomfactor = TreeViewLayout.Nodes[0].Nodes[4].Nodes[2].Checked;
            zoomin = TreeViewLayout.Nodes[0].Nodes[4].Nodes[3].Checked;
            // Nodes[1] is the Navigation Panel root, which is stored as a flag of its own at
            // position 29.
            navigationpanel = TreeViewLayout.Nodes[1].Checked;
            ruler = TreeViewLayout.Nodes[2].Checked;
            horizontal = TreeViewLayout.Nodes[2].Nodes[0].Checked;
            vertical = TreeViewLayout.Nodes[2].Nodes[1].Checked;
            // Saving must come after the statics are copied from the tree, because
            // SaveLayoutParameters writes the statics and not the tree.
            SaveLayoutParameters();
            this.Close();
        }

        /// <summary>
        /// Writes the 33 static flags rather than the tree. Code that changes the statics directly
        /// can call this to persist them, and the next RestoreParameters will read them back in the
        /// same positions.
        /// </summary>
        public void SaveLayoutParameters()
        {
            // The path-only StreamWriter constructor replaces any existing file rather than
            // appending to it.
            StreamWriter sreader = new StreamWriter(".\\VFParameters.txt");
            // The value order must match the indexes in RestoreParameters. Values are comma-joined
            // with no trailing separator or newline, and reading back uses the matching
            // SwilConvert.ToBoolean.
            sreader.Write(SwilConvert.ToString(toolbar) + "," + SwilConvert.ToString(file) + "," + SwilConvert.ToString(fileopen) + "," + SwilConvert.ToString(filesave) + "," + SwilConvert.ToString(print) + "," + SwilConvert.ToString(pagesetup) + "," + SwilConvert.ToString(reflow) + "," + SwilConvert.ToString(pageview) + "," + SwilConvert.ToString(pagesingle) + "," + SwilConvert.ToString(pagecontinuous) + "," + SwilConvert.ToString(pagefacing) + "," + SwilConvert.ToString(pagefacingcontinuous) + "," + SwilConvert.ToString(navigation) + "," + SwilConvert.ToString(gofirst) + "," + SwilConvert.ToString(goprev) + "," + SwilConvert.ToString(gopage) + "," + SwilConvert.ToString(gonext) + "," + SwilConvert.ToString(golast) + "," + SwilConvert.ToString(historyprev) + "," + SwilConvert.ToString(historynext) + "," + SwilConvert.ToString(text) + "," + SwilConvert.ToString(handtool) + "," + SwilConvert.ToString(selecttexttool) + "," + SwilConvert.ToString(find) + "," + SwilConvert.ToString(zoom) + "," + SwilConvert.ToString(zoomtool) + "," + SwilConvert.ToString(zoomout) + "," + SwilConvert.ToString(zoomfactor) + "," + SwilConvert.ToString(zoomin) + "," + SwilConvert.ToString(navigationpanel) + "," + SwilConvert.ToString(ruler) + "," + SwilConvert.ToString(horizontal) + "," + SwilConvert.ToString(vertical));
            // Closing the writer flushes the text to the file. The new values reach the tree only
            // on the next Load, through RestoreParameters.
            sreader.Close();
        }
        /// <summary>
        /// Closes without writing. The statics keep the values RestoreParameters gave them when the
        /// dialog loaded, so tree edits are dropped.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This fires on any press in the tree, including expand clicks and empty space. It arms
        /// every guard and both switches so the coming check change cascades and syncs.
        /// </summary>
        private void TreeViewLayout_MouseDown(object sender, MouseEventArgs e)
        {
            ToolbarCheck = true;
            FileCheck = true;
            PageViewCheck = true;
            NavigationCheck = true;
            TextCheck = true;
            ZoomCheck = true;
            IsVisible = true;
            RulerCheck = true;
            // After this, the flags stay true for the life of the form, because nothing in this
            // class sets IsVisible back to false, and only Load sets Check false.
            Check = true;
        }

        /// <summary>
        /// Escape closes the dialog like Cancel, without saving.
        /// </summary>
        private void BaseLayout_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Escape is handled here; every other key is ignored by this handler.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
