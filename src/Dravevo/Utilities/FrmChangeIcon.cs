/*
 * Shows the icons held in a file as 32-by-32 images in a ListView and applies the picked one to
 * the main form's Folder button. On first Load it reads shell32.dll through ExtractIconEx.
 * IconsFromFile turns each native handle into a managed Icon and frees the handle, and
 * LoadFileToList puts those icons into a new ImageList with one list item per image. OK converts
 * the chosen bitmap to a WPF BitmapSource, rebuilds the button's Grid content around it, and
 * closes.
 */
using ZenroLor;
using System;
using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Windows.Media.Effects;
using System.Windows.Media.Imaging;
using Dravevo.Base;




namespace Dravevo.Utilities
{
    public class frmChangeIcon : BrironexForm
    {
        /// <summary>
        /// After LoadFileToList runs, this holds the handle of the last icon added.
        /// </summary>
        nint IconHandle;
        System.Drawing.Icon[] IconsList;
        public System.Windows.Forms.ImageList ImgList;

        /// <summary>
        /// Called with index -1 and null arrays, it returns the number of icons in the file.
        /// Otherwise it fills the given large or small array with up to nIcons handles, starting at
        /// nIconIndex.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Shell32", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        internal static extern int ExtractIconEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)]
                string lpszFile, int nIconIndex,nint[] phIconLarge, nint[] phIconSmall, int nIcons);

        /// <summary>
        /// Frees a handle obtained from ExtractIconEx; IconsFromFile passes each handle it gets
        /// here once.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32")]
        private static extern bool DestroyIcon(nint hIcon);

        /// <summary>
        /// Chooses which handle array of ExtractIconEx is filled: Large fills the first, Small the
        /// second.
        /// </summary>
        public enum IconSize : uint
        {
            Large = 0, Small = 1
        }


        public frmChangeIcon()
        {
            InitializeComponent();

            CreateControls();
        }

        public frmChangeIcon(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;

            CreateControls();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmChangeIcon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(257, 261);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmChangeIcon";
            this.Text = "ChangeIcon";
            this.Load += new System.EventHandler(this.ChangeIcon_Load);
            this.ResumeLayout(false);

        }
        #endregion

        #region Controls Declaration
        private System.Windows.Forms.ListView IconBrowse;
        private BrironexButton btnOk;
        private BrironexButton btnCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.ComponentModel.IContainer components;
        private ZenroLor.BrironexLabel lblSelect;
        #endregion Controls Declaration

        private void CreateControls()
        {
            components = new System.ComponentModel.Container();
            this.IconBrowse = new System.Windows.Forms.ListView();
            this.IconBrowse.Location = new System.Drawing.Point(3, 22);
            this.IconBrowse.Name = "IconBrowse";
            this.IconBrowse.Size = new System.Drawing.Size(253, 206);
            this.IconBrowse.TabIndex = 2;
            this.IconBrowse.UseCompatibleStateImageBehavior = false;

            
            btnOk = new BrironexButton(components, 86, 235, 75, 23, 3, false, "Ok", "btnOk");
            btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);

            btnCancel = new BrironexButton(components, 182, 235, 75, 23, 4, false, "Cancel", "btnCancel");
            btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.Filter = " \"Icon files (*.dll)|*.dll|All files (*.*)|*.*\"";

            lblSelect = new BrironexLabel(components, 3, 4, 166, 13, "Select an Icon from the list below:", "lblSelect");
            ((System.Windows.Forms.Control)lblSelect).AutoSize = true;

            this.Controls.Add(lblSelect);
            this.Controls.Add(btnCancel);
            this.Controls.Add(btnOk);
            this.Controls.Add(IconBrowse);
        }

        /// <summary>
        /// Public so a caller can set it false before showing the form and fill the list itself
        /// with LoadFileToList. Otherwise the first Load loads shell32.dll and clears the flag, so
        /// later Loads keep the current list.
        /// </summary>
        public bool IsLoadFileToListCalled = true;

        private void ChangeIcon_Load(object sender, EventArgs e)
        {   
            this.TopMost = true;
            if (IsLoadFileToListCalled)
            {
                LoadFileToList(@"C:/Windows/System32/shell32.dll");
                IsLoadFileToListCalled = false;
            }
        }

        public void LoadFileToList(string FileName)
        {
            // Each call starts a new ImageList and clears the items, so a second file replaces the
            // first instead of adding to it.
            ImgList = new System.Windows.Forms.ImageList();
            ImgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            ImgList.ImageSize = new System.Drawing.Size(32, 32);
            IconsList = IconsFromFile(FileName, IconSize.Large);
            this.IconBrowse.Items.Clear();
            foreach (System.Drawing.Icon I in IconsList)
            {
                IconHandle = I.Handle;
                ImgList.Images.Add(I);
            }
            this.IconBrowse.LargeImageList = ImgList;
            int i;
            System.Windows.Forms.ListViewItem Ilist;
            for (i = 0; i < ImgList.Images.Count; i++)
            {
                Ilist = new System.Windows.Forms.ListViewItem();
                Ilist.ImageIndex = i;
                // Every item gets the same Tag, the handle left in IconHandle after the loop. For
                // example, with 3 icons all three Tags hold the third icon's handle.
                Ilist.Tag = (object)IconHandle;
                this.IconBrowse.Items.Add(Ilist);
            }

        }

        public static System.Drawing.Icon GetManagedIcon(ref System.Drawing.Icon UnmanagedIcon)
        {
            return (System.Drawing.Icon)UnmanagedIcon.Clone();
        }

        public static System.Drawing.Icon[] IconsFromFile(string Filename, IconSize Size)
        {
            int iconCount,i;
            System.Drawing.Icon Icon;
            // A file with no icons gives a count of 0, so the arrays and the list stay empty; a
            // system without the Windows shell library (Mono) gives the empty list as well.
            try { iconCount = ExtractIconEx(Filename, -1, null, null, 0); } catch (DllNotFoundException) { return new System.Drawing.Icon[0]; }
                // Sized from the first call's count, so the second call asks for exactly that many
                // handles starting at index 0.
                nint[] IconPtr = new nint[iconCount];
            
                if (Size == IconSize.Small)
                    ExtractIconEx(Filename, 0, null, IconPtr, iconCount);
                else
                    ExtractIconEx(Filename, 0, IconPtr, null, iconCount);

                System.Drawing.Icon[] Icons = new System.Drawing.Icon[iconCount];
                for(i = 0;i<iconCount;i++)
                {
                    // FromHandle does not own the native icon, so the clone is taken first; then
                    // the wrapper is disposed and DestroyIcon frees the handle. The returned array
                    // holds only the clones.
                    Icon = System.Drawing.Icon.FromHandle(IconPtr[i]);
                    Icons[i] = frmChangeIcon.GetManagedIcon(ref Icon);
                    Icon.Dispose();
                    DestroyIcon(IconPtr[i]);
                }
            return Icons;
        }


        #region Button Events
        private void btnOk_Click(object sender, EventArgs e)
        {
            int i=0;
            try
            {
                // With no focused item the lookup throws and the exception is swallowed, so i
                // stays 0 and the first image is used.
                i= IconBrowse.FocusedItem.ImageIndex;
            }
            catch
            { }

            var ImageControl = this.ImgList.Images[i];

            var Browse = (System.Drawing.Bitmap)ImageControl;

            var TransactionBtn = (System.Windows.Controls.Button)((frmMainPage)SystemClass.General.gblMainForm).Folder;

            System.Windows.Controls.Image MyImage = new System.Windows.Controls.Image();

            // The BitmapSource is sized to the bitmap's own width and height, which is 32 by 32
            // for lists from LoadFileToList.
            System.Windows.Media.Imaging.BitmapSource bs = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(Browse.GetHbitmap(), 
                IntPtr.Zero, System.Windows.Int32Rect.Empty, System.Windows.Media.Imaging.BitmapSizeOptions.FromWidthAndHeight(Browse.Width, Browse.Height));


            MyImage.Source = bs;

            // The text block is read from child 1 before Clear empties the grid, then put back in
            // row 3, below the image in row 1.
            var TextBlock = (System.Windows.Controls.TextBlock)(((Grid)TransactionBtn.Content).Children[1]);
            

            ((Grid)TransactionBtn.Content).Children.Clear();

            System.Windows.Controls.Grid.SetRow(MyImage, 1);
            ((Grid)TransactionBtn.Content).Children.Add(MyImage);
            
            System.Windows.Controls.Grid.SetRow(TextBlock, 3);
            ((Grid)TransactionBtn.Content).Children.Add(TextBlock);

            // The name keeps the chosen index; for example, picking image 5 names the button ___5.
            TransactionBtn.Name = "___" + GeneralClass.SwilConvert.ToString(i);
            
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion Button Events
    }

}
