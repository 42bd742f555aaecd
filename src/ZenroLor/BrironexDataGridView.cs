/*
 * Wraps a WinForms grid that is bound to a DataTable through a private BindingSource and selects
 * rows by key. FieldName names the column whose bound field holds record keys, and FieldName1
 * names the column that receives the current cell. DisplayRow holds the key to show, and ActiveRow
 * holds its position in the binding source, which is also its row index in the grid. SetActiveRows
 * selects DisplayRow's record, or the last table row when MasterID is 0. A header click reselects
 * the DisplayRow record, and SetFind searches the column last clicked using FilterExpression.
 * FieldName and FieldName1 must be set before any of these run.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.ComponentModel;

namespace ZenroLor
{
    public class BrironexDataGridView : System.Windows.Forms.DataGridView
    {
        private string varFieldName;
        private string varFieldName1;
        private string varFilterExpression;
        private long varMasterID = 0;
        private int varActiveRow = 0;
        private int varDisplayRow = 0;
        private System.Data.DataTable varDt = new System.Data.DataTable();
        private System.Windows.Forms.BindingSource bs = new System.Windows.Forms.BindingSource();
        /// <summary>
        /// -1 means no column has been chosen yet; SetFind then fails on Columns[-1] and shows its
        /// format message.
        /// </summary>
        private int varSearchColIndex = -1;
        private int varSearchRowIndex = 0;

        private System.ComponentModel.IContainer components = null;
                
        /// <summary>
        /// Only this constructor applies the header colours, sizes and selection mode below; the
        /// container overload only registers the grid and initialises it.
        /// </summary>
        public BrironexDataGridView()
        {
            InitializeComponent();

            this.EditMode = DataGridViewEditMode.EditOnF2;
            this.EditMode = DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(194, 220, 255);
            this.BackgroundColor = Color.White;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ColumnHeadersHeight = 25;
            this.GridColor = SystemColors.InactiveCaptionText;
            this.RowHeadersWidth = 25;            
            this.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            this.RowHeadersDefaultCellStyle.BackColor = SystemColors.InactiveCaptionText; 
        }

        public BrironexDataGridView(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnColumnHeaderMouseClick(e);
            ColumnHeaderMouseClick1(e);
        }

         protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            OnCellClick1(e);
        }

         public long MasterID
         {
             get
             {
                 return varMasterID;
             }
             set
             {
                 varMasterID=value;
             }
         }

         public int ActiveRow
         {
             get
             {
                 return varActiveRow;
             }
             set
             {
                 varActiveRow = value;
             }
         }

         public int DisplayRow
         {
             get
             {
                 return varDisplayRow;
             }
             set
             {
                 varDisplayRow = value;
             }
         }

         public int SearchColIndex
        {
            get
            {
                return varSearchColIndex;
            }
            set
            {
                varSearchColIndex = value;
            }
        }

         public int SearchRowIndex
         {
             get
             {
                 return varSearchRowIndex;
             }
             set
             {
                 varSearchRowIndex = value;
             }
         }

         /// <summary>
         /// Setting the table rebinds the private BindingSource and makes it the grid's data
         /// source, so every later Find runs against this table's view.
         /// </summary>
         public System.Data.DataTable GridDataTable
         {
             get
             {
                 return varDt;
             }
             set
             {
                 varDt = value;
                 this.bs.DataSource = varDt;
                 this.DataSource = bs;
             }
         }

         public string FieldName
         {
             get
             {
                 return varFieldName;
             }
             set
             {
                 varFieldName = value;
             }
         }

         public string FieldName1
         {
             get
             {
                 return varFieldName1;
             }
             set
             {
                 varFieldName1= value;
             }
         }
        
         public string FilterExpression
         {
             get
             {
                 return varFilterExpression;
             }
             set
             {
                 varFilterExpression=value;
             }
         }

         /// <summary>
         /// Re-finds the DisplayRow key in the FieldName column. If the key is absent, Find gives
         /// -1, Rows[-1] throws, and the empty catch leaves the selection cleared.
         /// </summary>
         private void ColumnHeaderMouseClick1(DataGridViewCellMouseEventArgs e)
         {
             try
             {
                 // The clicked header becomes the column that SetFind will search.
                 varSearchColIndex = e.ColumnIndex;
                 this.ClearSelection();
                 this.ActiveRow = bs.Find(Columns[varFieldName].DataPropertyName, DisplayRow);
                 this.SearchRowIndex = this.ActiveRow;
                 this.Rows[this.ActiveRow].Selected = true;
                 this.CurrentCell = this.Rows[this.ActiveRow].Cells[varFieldName1];
             }
             catch
             {
             }            
         }


        private void OnCellClick1(DataGridViewCellEventArgs e)
         {
             varSearchColIndex = e.ColumnIndex;
         }
        
         /// <summary>
         /// With MasterID 0, takes the first-column value of the table's last row as the key and
         /// stores it in DisplayRow; otherwise it looks up the existing DisplayRow. Example: a
         /// last-row key of 42 gives DisplayRow 42, and ActiveRow becomes the position of 42 in the
         /// binding source.
         /// </summary>
         public void SetActiveRows()
         {
             try
             {
                 this.bs.DataSource = varDt;
                 // An empty table leaves the selection and the grid binding untouched.
                 if (varDt.Rows.Count > 0)
                 {
                     if (MasterID == 0)
                     {
                         ActiveRow = bs.Find(Columns[varFieldName].DataPropertyName, varDt.Rows[varDt.Rows.Count - 1][0]);
                         // The first column must hold values convertible to int; otherwise the
                         // catch shows the conversion message.
                         DisplayRow = Convert.ToInt32(varDt.Rows[varDt.Rows.Count - 1][0]);
                     }
                     else
                         ActiveRow = bs.Find(Columns[varFieldName].DataPropertyName, DisplayRow);
                     // The grid is bound to the source, and the row selected, only when the key
                     // was found.
                     if (ActiveRow != -1)
                     {
                         this.DataSource = bs;
                         Rows[ActiveRow].Selected = true;
                         this.CurrentCell = this.Rows[this.ActiveRow].Cells[varFieldName1];
                     }
                     else if (MasterID != 0)
                     {
                         // A stored key that no longer exists falls back to the last row. The
                         // recursive call sees MasterID 0, so it cannot take this branch again and
                         // recurses at most once.
                         MasterID = 0;
                         SetActiveRows();
                     }
                 }
             }
             catch (Exception e)
             {
                 MessageBox.Show(e.Message.ToString());
             }
         }

         /// <summary>
         /// Sorts ascending by the search column, then filters the DataTable with an expression
         /// that puts that column's bound field in brackets in front of FilterExpression.
         /// FilterExpression must therefore hold the rest of the condition: " = 5" gives "[Qty] =
         /// 5". The first match's first-column value becomes DisplayRow and is located in the
         /// FieldName column.
         /// </summary>
         public void SetFind()
         {
             DataRow[] ExistRecords;
             try
             {
                 this.Sort(Columns[this.varSearchColIndex], ListSortDirection.Ascending);
                 // The combined expression is written back to FilterExpression, so callers set it
                 // afresh before each search.
                 this.varFilterExpression = "[" + Columns[this.varSearchColIndex].DataPropertyName + "]" + this.varFilterExpression;
                 // Select does not use the grid's sort, so ExistRecords[0] need not be the first
                 // match shown in the grid.
                 ExistRecords = this.varDt.Select(this.varFilterExpression);
                 if (ExistRecords.Length != 0)
                 {
                     ActiveRow = bs.Find(Columns[varFieldName].DataPropertyName, ExistRecords[0][0]);
                     DisplayRow = Convert.ToInt32(ExistRecords[0][0]);
                     Rows[this.ActiveRow].Selected = true;
                     this.CurrentCell = this.Rows[this.ActiveRow].Cells[varFieldName1];
                 }
                 else                
                     MessageBox.Show("No Record Found.", "Search Result", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
             }
             catch
             {
                 // Any exception ends in this same message, including an unparsable filter, a
                 // search column index of -1 or a key that is not an integer.
                 MessageBox.Show("Input String Was Not In A Correct Format.", "Search Result");
             }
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
             ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
             this.SuspendLayout();
             // 
             // BrironexDataGridView
             // 
             ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
             this.ResumeLayout(false);

         }
    }
}
