/*
 * Exports a saved query definition to an XML file and imports one back through the wsQueryDesigner
 * service. Choosing a query in the combo loads its definition into dsQueryDesigner and shows its
 * second table in a read-only grid. Export writes that dataset, with its schema, to the path that
 * the save dialog's FileOk handler records. Import reads an XML file into the same dataset, saves
 * each query step row one at a time, and then stores the whole definition either as new or over
 * the selected query.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using C1.Win.C1Input;
using System.Data.SqlClient;
using System.Data;
using ZenroLor;
using wsTrekkerWinServices;
using GeneralClass;
using SystemClass;
using VelveMex.DataSets;

namespace Dravevo.Utilities
{
	public class frmQueryExpImp : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private BrironexComboBox cboQuery;
		private BrironexLabel lblQuery;
		private BrironexButton btnExportasXML;
		private System.Windows.Forms.SaveFileDialog dlgSave;
		private BrironexTrueDbGridNew dgQueryDesigner;
		private BrironexButton btnImport;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private wsQueryDesigner objwsQueryDesigner;
		public DataSet dsQueryDesigner=null;
		/// <summary>
		/// Set only by dlgSave_FileOk. Export checks that it is not empty before writing.
		/// </summary>
		string Path="";
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

	
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQueryExpImp));
			this.btnImport = new ZenroLor.BrironexButton(this.components);
			this.dgQueryDesigner = new ZenroLor.BrironexTrueDbGridNew();
			this.btnExportasXML = new ZenroLor.BrironexButton(this.components);
			this.dlgSave = new System.Windows.Forms.SaveFileDialog();
			this.cboQuery = new ZenroLor.BrironexComboBox(this.components);
			this.lblQuery = new ZenroLor.BrironexLabel(this.components);
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this.dgQueryDesigner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboQuery)).BeginInit();
			this.SuspendLayout();
			// 
			// btnImport
			// 
			this.btnImport.Location = new System.Drawing.Point(389, 10);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(117, 23);
			this.btnImport.TabIndex = 2;
			this.btnImport.Text = "Import";
			this.btnImport.UseVisualStyleBackColor = true;
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			// 
			// dgQueryDesigner
			// 
			this.dgQueryDesigner.AllowAddNew = true;
			this.dgQueryDesigner.AllowDelete = true;
			this.dgQueryDesigner.GroupByCaption = "Drag a column header here to group by that column";
			this.dgQueryDesigner.Images.Add(((System.Drawing.Image)(resources.GetObject("dgQueryDesigner.Images"))));
			this.dgQueryDesigner.Location = new System.Drawing.Point(-2, 55);
			this.dgQueryDesigner.Name = "dgQueryDesigner";
			this.dgQueryDesigner.PreviewInfo.Location = new System.Drawing.Point(0, 0);
			this.dgQueryDesigner.PreviewInfo.Size = new System.Drawing.Size(0, 0);
			this.dgQueryDesigner.PreviewInfo.ZoomFactor = 75;
			this.dgQueryDesigner.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgQueryDesigner.PrintInfo.PageSettings")));
			this.dgQueryDesigner.Size = new System.Drawing.Size(626, 281);
			this.dgQueryDesigner.TabAction = C1.Win.C1TrueDBGrid.TabActionEnum.GridNavigation;
			this.dgQueryDesigner.TabIndex = 3;
			this.dgQueryDesigner.WrapCellPointer = true;
			this.dgQueryDesigner.PropBag = resources.GetString("dgQueryDesigner.PropBag");
			// 
			// btnExportasXML
			// 
			this.btnExportasXML.Location = new System.Drawing.Point(266, 10);
			this.btnExportasXML.Name = "btnExportasXML";
			this.btnExportasXML.Size = new System.Drawing.Size(117, 23);
			this.btnExportasXML.TabIndex = 1;
			this.btnExportasXML.Text = "Export As XML";
			this.btnExportasXML.UseVisualStyleBackColor = true;
			this.btnExportasXML.Click += new System.EventHandler(this.btnExportasXML_Click);
			// 
			// dlgSave
			// 
			this.dlgSave.FileOk += new System.ComponentModel.CancelEventHandler(this.dlgSave_FileOk);
			// 
			// cboQuery
			// 
			this.cboQuery.AddItemSeparator = ';';
			this.cboQuery.AutoCompletion = true;
			this.cboQuery.AutoDropDown = true;
			this.cboQuery.Caption = "";
			this.cboQuery.CaptionHeight = 17;
			this.cboQuery.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboQuery.CheckTextValidation = true;
			this.cboQuery.ColumnCaptionHeight = 17;
			this.cboQuery.ColumnFooterHeight = 17;
			this.cboQuery.ColumnHeaders = false;
			this.cboQuery.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboQuery.ContentHeight = 15;
			this.cboQuery.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboQuery.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
			this.cboQuery.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboQuery.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboQuery.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboQuery.EditorHeight = 15;
			this.cboQuery.FormattingEnabled = true;
			this.cboQuery.Images.Add(((System.Drawing.Image)(resources.GetObject("cboQuery.Images"))));
			this.cboQuery.IsAlias = false;
			this.cboQuery.ItemHeight = 15;
			this.cboQuery.LimitToList = true;
			this.cboQuery.Location = new System.Drawing.Point(51, 12);
			this.cboQuery.MatchEntryTimeout = ((long)(2000));
			this.cboQuery.MaxDropDownItems = ((short)(5));
			this.cboQuery.MaxLength = 32767;
			this.cboQuery.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboQuery.Name = "cboQuery";
			this.cboQuery.RowDivider.Color = System.Drawing.Color.DarkGray;
			this.cboQuery.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
			this.cboQuery.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboQuery.SelectedItem = "";
			this.cboQuery.Size = new System.Drawing.Size(198, 21);
			this.cboQuery.SuperBack = true;
			this.cboQuery.TabIndex = 0;
			this.cboQuery.BeforeOpen += new System.ComponentModel.CancelEventHandler(this.cboQuery_BeforeOpen);
			this.cboQuery.PropBag = resources.GetString("cboQuery.PropBag");
			this.cboQuery.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboQuery_ValueChange);
			// 
			// lblQuery
			// 
			this.lblQuery.AutoSize = true;
			this.lblQuery.Location = new System.Drawing.Point(15, 14);
			this.lblQuery.Name = "lblQuery";
			this.lblQuery.Size = new System.Drawing.Size(35, 13);
			this.lblQuery.TabIndex = 4;
			this.lblQuery.Text = "Query";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// frmQueryExpImp
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(624, 337);
			this.Controls.Add(this.btnImport);
			this.Controls.Add(this.dgQueryDesigner);
			this.Controls.Add(this.btnExportasXML);
			this.Controls.Add(this.cboQuery);
			this.Controls.Add(this.lblQuery);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmQueryExpImp";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Export Import Query";
			this.Load += new System.EventHandler(this.frmQueryExpImp_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgQueryDesigner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboQuery)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	
		public frmQueryExpImp()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Overrides the designer's DropdownList style after InitializeComponent, so typed text
			// is allowed.
			cboQuery.ComboStyle= C1.Win.C1List.ComboStyleEnum.DropdownCombo ;
			MaximizeBox = false;
		}

		/// <summary>
		/// The grid is only for viewing, so adding, editing and deleting are all turned off.
		/// </summary>
		private void frmQueryExpImp_Load(object sender, System.EventArgs e)
		{
			objwsQueryDesigner = new wsQueryDesigner();
			dsQueryDesigner = objwsQueryDesigner.dsQueryDesigner;

			dgQueryDesigner.AllowAddNew= false ;
			dgQueryDesigner.AllowUpdate= false ;
			dgQueryDesigner.AllowDelete= false ;
		}

		/// <summary>
		/// Export goes ahead only when dsQueryDesigner has rows in its first table, which in
		/// practice means a query has been chosen.
		/// </summary>
		private void btnExportasXML_Click(object sender, System.EventArgs e)
		{
			try
			{
				string strFCName = "Query Designer";
				if (dsQueryDesigner !=null && dsQueryDesigner.Tables.Count > 0 && dsQueryDesigner.Tables[0].Rows.Count> 0)
				{
					dlgSave.Filter="XML Files (*.xml)|*.xml";
					// "Query Designer" has no slash, so the date is appended as two-digit day,
					// two-digit month, and the year with its first two digits removed.
					dlgSave.FileName = strFCName.Contains("/") ? strFCName.Replace("/", " ") : strFCName + System.DateTime.Today.Date.Day.ToString().PadLeft(2, '0') + System.DateTime.Today.Date.Month.ToString().PadLeft(2, '0') + System.DateTime.Today.Date.Year.ToString().Remove(0, 2).PadLeft(2, '0') ;
					DialogResult Result ;

					Result = dlgSave.ShowDialog();
					// Path comes from the FileOk handler, which runs before ShowDialog returns OK.
					if (Result == DialogResult.OK && Path != "")
					{
						dsQueryDesigner.WriteXml(Path, System.Data.XmlWriteMode.WriteSchema);
						GlobalError.Show("ExpSucc");
						cboQuery.SelectedIndex = -1;
						// After a successful export, the selection and the loaded data are
						// cleared, so the next export needs a fresh choice.
						dsQueryDesigner.Clear();
					}
				}
				else
				{
					GlobalError.Show("NoDataExp");
				}
			}
			catch(Exception err)
			{
				GlobalError.ErrorHandling("NtValid",err,true,err.Message,"frmQueryMas_ExportXmlData");
			}
		}

		/// <summary>
		/// Records the chosen file for btnExportasXML_Click to use.
		/// </summary>
		private void dlgSave_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
		{
			Path =dlgSave.FileName.ToString();
		}

		/// <summary>
		/// flg is true only when a query is selected (value &gt; 0) and the user agrees to
		/// overwrite it. Otherwise the import is stored as a new query.
		/// </summary>
		private void btnImport_Click(object sender, System.EventArgs e)
		{
			Boolean flg=false;
			if (GeneralClass.SwilConvert.ToInt64(cboQuery.SelectedValue)>0)
			{
				flg=(DialogResult.Yes == GlobalError.Show("wntOverWrt",cboQuery.Text,"Query Export/Import",System.Windows.Forms.MessageBoxButtons.YesNo));
			}
			DialogResult res = openFileDialog1.ShowDialog();

			if(res == DialogResult.OK)
			{
				// This local Path hides the field, so the import does not change the export path.
				string Path = openFileDialog1.FileName;
				dsQueryDesigner.Clear();
				// DTDs are ignored and no resolver is set, so the reader does not fetch external
				// entities or documents.
				XmlReaderSettings xmlSettings = new XmlReaderSettings();
				xmlSettings.DtdProcessing = DtdProcessing.Ignore;
				xmlSettings.XmlResolver = null;
				using (XmlReader xmlReader = XmlReader.Create(Path, xmlSettings))
				{
					dsQueryDesigner.ReadXml(xmlReader,XmlReadMode.InferSchema);
				}
				dsQueryStepMas ds = objwsQueryDesigner.dsQuery;
				Int64 iPkId;
				drQueryStepMas dr;
		
				
				// Each step is saved on its own. ds is cleared first, so QueryStep_Mas holds only
				// this row when wsSaveData is called.
				foreach(DataRow gdr in dsQueryDesigner.Tables[1].Rows)
				{
					ds.Clear();
					iPkId = objwsQueryDesigner.wsGetQueryIDbyName(gdr["QueryStepName"].ToString());
					dr = ds.QueryStep_Mas.GetNewRow();
					// A step whose name already exists keeps its ID only if the user confirms.
					// Otherwise PKID 0 saves it as a new step.
					if(iPkId > 0 &&  DialogResult.Yes == GlobalError.Show("wntOverWrt",SwilConvert.ToString(gdr["QueryStepName"]),"Query Export/Import",MessageBoxButtons.YesNo))
					{
						dr.PKID = iPkId ;
					}
					else
					{
						dr.PKID = 0;
					}
					dr.QueryStepName = SwilConvert.ToString(gdr["QueryStepName"]);
					dr.QueryString = SwilConvert.ToString(gdr["QueryString"]);
					dr.Connection = SwilConvert.ToString(gdr["Connection"]);
					dr.NoOfRecord = SwilConvert.ToInt32(gdr["NoOfRecord"]);
					ds.QueryStep_Mas.AddRow(dr);
					// The saved step's ID is written back into QueryStepID, so the definition
					// saved at 521 points at the stored steps.
					iPkId = objwsQueryDesigner.wsSaveData();
					gdr["QueryStepID"] = iPkId;
				}
				
				// With flg set, the header row takes the selected query's ID, so it is
				// overwritten. With 0, it is added as new.
				dsQueryDesigner.Tables[0].Rows[0]["PKID"]=(flg)? cboQuery.SelectedValue : 0;

				for (int i=0;i<dsQueryDesigner.Tables[1].Rows.Count;i++)
				{
					// ModeForm is 1 on every step row when overwriting and 0 when adding.
					dsQueryDesigner.Tables[1].Rows[i]["ModeForm"]=(flg)? 1:0;
				}
				// Marks the edits as unchanged rows before the service saves the whole dataset.
				dsQueryDesigner.AcceptChanges();

				// A result greater than zero counts as success. Any other result shows no message.
				if (objwsQueryDesigner.wsSetAddUpd()>0)
				{
					GlobalError.Show("ImportSuc","Data","");
				}
			}


		}

		/// <summary>
		/// Reloads the list from the service every time the dropdown opens, so queries added or
		/// imported since the last open appear.
		/// </summary>
		private void cboQuery_BeforeOpen(object sender, System.ComponentModel.CancelEventArgs e)
		{
			SetQueryCombo();
		}

		private void SetQueryCombo()
		{
			DataSet ds = new DataSet();
			ds = objwsQueryDesigner.wsGetQueryDesignerAll();
			cboQuery.ColumnHeaders=true;
			cboQuery.DataSource=ds.Tables[0];
			cboQuery.DisplayMember="QueryName";
			cboQuery.ValueMember="PKID";
			// PKID is the value member but is hidden, so only the query name shows.
			cboQuery.Splits[0].DisplayColumns["PKID"].Visible = false;
			cboQuery.Splits[0].DisplayColumns["QueryName"].AutoSize();
			cboQuery.HeadingStyle.BackColor=System.Drawing.SystemColors.InactiveCaptionText;
		}

		/// <summary>
		/// Loads the chosen query into dsQueryDesigner, which Export writes out and Import
		/// overwrites, and shows its step table in the grid.
		/// </summary>
		private void cboQuery_ValueChange(object sender, System.EventArgs e)
		{
			dsQueryDesigner= objwsQueryDesigner.wsUniqueGet(SwilConvert.ToInt64(cboQuery.SelectedValue));
			dgQueryDesigner.SetDataBinding(dsQueryDesigner, dsQueryDesigner.Tables[1].TableName, true);
		}	
	}
}
