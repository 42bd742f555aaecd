using System.Collections.Generic;
using System.Windows.Forms;

namespace ZenroLor
{
    /// <summary>
    /// Column of a BrironexComboHost list: its field, caption and width, and whether it is hidden
    /// or kept in view.
    /// </summary>
    public class BrironexComboHostColumn
    {
        public string Key;
        public string Caption;
        public int Width;
        public bool Hidden = false;
        public bool Frozen = false;

        public BrironexComboHostColumn(string Key, string Caption, int Width)
        {
            this.Key = Key;
            this.Caption = Caption;
            this.Width = Width;
        }
    }

    /// <summary>
    /// The columns of a BrironexComboHost, looked up by key.
    /// </summary>
    public class BrironexComboHostColumnCollection : List<BrironexComboHostColumn>
    {
        public BrironexComboHostColumn Add(string Key, string Caption, int Width)
        {
            BrironexComboHostColumn col = new BrironexComboHostColumn(Key, Caption, Width);
            this.Add(col);
            return col;
        }

        public bool Contains(string Key)
        {
            return this.Exists(c => c.Key == Key);
        }

        public BrironexComboHostColumn this[string Key]
        {
            get { return this.Find(c => c.Key == Key); }
        }
    }

    /// <summary>
    /// List combo of the report designer's templates: a combo box that also keeps the columns the
    /// list is described by, and gives the chosen row's value as Value.
    /// </summary>
    public class BrironexComboHost : System.Windows.Forms.ComboBox
    {
        private System.ComponentModel.IContainer components = null;
        private BrironexComboHostColumnCollection varColumns = new BrironexComboHostColumnCollection();

        public BrironexComboHost()
        {
            InitializeComponent();
        }

        public BrironexComboHost(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        public BrironexComboHostColumnCollection Columns
        {
            get { return varColumns; }
        }

        /// <summary>
        /// The value of the chosen row, or null when nothing is chosen.
        /// </summary>
        public object Value
        {
            get { return this.SelectedIndex < 0 ? null : this.SelectedValue ?? this.SelectedItem; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
