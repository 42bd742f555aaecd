/*
 * A Windows form that either changes one master value to another across product records or runs
 * one of three stock-transfer actions on a received entry. The constructors choose the mode. The
 * table and column constructors keep FillComboes true and store the names that Load uses to fill
 * the lists, while the transaction-name constructors set TrnName and skip that fill. Load lays out
 * and fills the controls for the chosen mode. The Change button checks the inputs, sends one
 * web-service call for that mode, reports the outcome and clears the inputs. The filter dialogs,
 * the static multi-selection list and dsUnique hold the state that the Change click reads later.
 */
using BrironexComboBox = Dravevo.Custom_Controls.BrironexComboBox;
using System;
using GeneralClass;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Dravevo.Inventory;
using Dravevo.VATForms;
using VelveMex;
using VelveMex.DataSets;
using Dravevo.CommonUI;
using SystemClass;
using Dravevo.Custom_Controls;
using ZenroLor;
using wsTrekkerWinServices;
using System.Data;
using Dravevo.Reports;
using C1.Win.C1List;
namespace Dravevo.CommonUI
{
	/// <summary>
	/// The form has two kinds of mode. Master-value modes are driven by tableName, ColName and
	/// DisplayMem; transaction modes are driven by TrnName. Load, the Change click and the
	/// old-value handler all branch on these fields, so a new mode has to be added in each of them.
	/// </summary>
	public class frmFacilities : Dravevo.Custom_Controls.BrironexForm
	{
		/// <summary>
		/// Each service proxy is created with the form and reused for every call it makes.
		/// objSetProdMerge carries the generic value changes and the UniqueID change.
		/// </summary>
		private wsTrekkerWinServices.wsSetProdMerge objSetProdMerge = new wsTrekkerWinServices.wsSetProdMerge();
		/// <summary>
		/// objStockTran serves both "Stock Transfer" and "Cancel Received Goods". Its dsInvoice
		/// dataset is read after wsGetData has loaded an entry.
		/// </summary>
		private wsTrekkerWinServices.wsStkTransfer objStockTran = new wsTrekkerWinServices.wsStkTransfer();
		private wsTrekkerWinServices.wsTaxMaster objTax = new wsTrekkerWinServices.wsTaxMaster();
		private wsTrekkerWinServices.wsProduct objProd = new wsTrekkerWinServices.wsProduct();
		private wsTrekkerWinServices.wsJournalVoucher objwsVoucher = new wsTrekkerWinServices.wsJournalVoucher();
		/// <summary>
		/// When IsInt is true, the Change click sends the selected key values of both combo boxes
		/// instead of their display text.
		/// </summary>
		bool IsInt = false;
		/// <summary>
		/// The value "tblProdUnique_Mas" switches on the UniqueID duplicate check, keeps the
		/// new-value drop-down closed and routes the change through wsChangeUniqueID.
		/// </summary>
		string tableName = "";
		string ColName = "";
		/// <summary>
		/// Starts empty and is set only by the product filter dialog. Its value at the moment of
		/// the click is passed to wsChangeValues.
		/// </summary>
		string strFilterProduct = "";
		/// <summary>
		/// The field is evaluated once per form instance: empty for an administrator, otherwise the
		/// user's location ID. The product filter dialog overwrites it.
		/// </summary>
		string strFilterLocation = SystemClass.General.gblboolIsAdmin ? "" : SystemClass.General.gblstrUserLocationID;
		/// <summary>
		/// Rebuilt on every Change click from the shared category selection, and passed to
		/// wsChangeValues.
		/// </summary>
		string strFilterCatg = "";
		/// <summary>
		/// ComboTbl, ValueMem and DisplayMem are the table and the value and display members that
		/// Load passes to FillCombo. DisplayMem values of "Brand" and "UniqueID" also select
		/// special layouts.
		/// </summary>
		string ComboTbl = "";
		string DisplayMem = "";
		string ValueMem = "";
		/// <summary>
		/// Only the transaction-name constructors set this to false.
		/// </summary>
		bool FillComboes = true;
		/// <summary>
		/// Compared against "Stock Transfer", "Cancel Received Goods" and "Cancel Received Indent".
		/// Any other value, including the empty default, means master-value mode.
		/// </summary>
		string TrnName = "";

		/// <summary>
		/// Replaced whenever a product is picked. The Change click searches its first table for
		/// duplicate UniqueIDs.
		/// </summary>
		DataSet dsUnique = new DataSet();
		SwilMessageBox SwilMsgBox = new SwilMessageBox();
		/// <summary>
		/// This proxy is the unique-ID query service. It is used only to load one product's unique
		/// IDs.
		/// </summary>
		wsTrekkerWinServices.wsUniqueIDQry objwsProduct = new wsTrekkerWinServices.wsUniqueIDQry();

		/// <summary>
		/// Applied to btnFilter at the end of Load, after every layout branch has run.
		/// </summary>
		private bool ProdfilterVisible = false;
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components holds the designer-created controls that were given this.components as
			// their container. Disposing it releases them along with the form.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}


		#region " Windows Form Designer generated code "

		/// <summary>
		/// With this constructor every mode field keeps its initial value, so Load takes its final
		/// generic branch with empty table and member names.
		/// </summary>
		public frmFacilities()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Master-value mode. The arguments are only stored here; nothing is filled until Load
		/// runs.
		/// </summary>
		public frmFacilities(string tblName, string ColumnName, bool IsColInt, string CombotblName, string DisplayMember, string ValueMember, bool IsprodFilterVisible)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			// These assignments run after InitializeComponent, so the designer has built all
			// controls before the mode is known.
			tableName = tblName;
			ColName = ColumnName;
			IsInt = IsColInt;
			ComboTbl = CombotblName;
			DisplayMem = DisplayMember;
			ValueMem = ValueMember;
			ProdfilterVisible = IsprodFilterVisible;
		}

		/// <summary>
		/// Same as the master-value constructor, but it also stores a caller-supplied Tag on the
		/// form.
		/// </summary>
		public frmFacilities(object Tag, string tblName, string ColumnName, bool IsColInt, string CombotblName, string DisplayMember, string ValueMember, bool IsprodFilterVisible)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			this.Tag = Tag;
			tableName = tblName;
			ColName = ColumnName;
			IsInt = IsColInt;
			ComboTbl = CombotblName;
			DisplayMem = DisplayMember;
			ValueMem = ValueMember;
			ProdfilterVisible = IsprodFilterVisible;
		}

		/// <summary>
		/// Transaction mode. The master-value names stay empty, and Load relies on TrnName alone.
		/// </summary>
		public frmFacilities(string TranName)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

			// With FillComboes false, Load skips the master-value branches and goes straight to
			// the TrnName branch.
			FillComboes = false;
			TrnName = TranName;
		}

		/// <summary>
		/// Transaction mode with a Tag, matching the plain transaction constructor in every other
		/// way.
		/// </summary>
		public frmFacilities(object Tag, string TranName)
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			this.Tag = Tag;
			FillComboes = false;
			TrnName = TranName;
		}

		#endregion
		#region Local Variables

		private System.Windows.Forms.Label lblEntryNo;

		private System.Windows.Forms.Label lbldate;

		/// <summary>
		/// Both boxes are disabled. In stock transfer mode they are filled from the selected
		/// entry's EntryNo and EntryDate.
		/// </summary>
		private System.Windows.Forms.TextBox txtEntryNo;

		private System.Windows.Forms.TextBox txtDate;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Used in the Brand and UniqueID layouts, where the new value is typed instead of picked.
		/// </summary>
		private ZenroLor.BrironexTextBox txtNewValue;
		private ZenroLor.BrironexTextBox txtOldValue;
		private ZenroLor.BrironexLabel lblProduct;
		/// <summary>
		/// Shown only in the UniqueID layout, where choosing a product loads that product's unique
		/// IDs into cboOldValue.
		/// </summary>
		private Dravevo.Custom_Controls.BrironexComboBox cboProduct;
		
		/// <summary>
		/// In the master-value modes the user picks the value to be replaced here; in transaction
		/// modes it lists entries. Hidden key columns of its current row are read by the Change
		/// click.
		/// </summary>
		private Dravevo.Custom_Controls.BrironexComboBox cboOldValue;
		private Dravevo.Custom_Controls.BrironexComboBox cboNewValue;
		private BrironexLabel lblOldValue;
		private BrironexLabel lblNewValue;
		private BrironexButton BtnChange;
		private BrironexButton btnFilter;

		private BrironexButton btnCatgFilter;

		#endregion

		#region Methods
		/// <summary>
		/// Designer-built layout. The old and new combo boxes sit at the same points as the old and
		/// new text boxes, and Load decides which of each pair is visible. It also wires the
		/// value-change, before-drop-down, click and Load handlers that drive the form.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFacilities));
			this.cboOldValue = new BrironexComboBox(this.components);
			this.cboNewValue = new BrironexComboBox(this.components);
			this.lblOldValue = new BrironexLabel(this.components);
			this.lblNewValue = new BrironexLabel(this.components);
			this.BtnChange = new BrironexButton(this.components);
			this.btnFilter = new BrironexButton(this.components);
			this.btnCatgFilter = new BrironexButton(this.components);
			this.lblEntryNo = new System.Windows.Forms.Label();
			this.lbldate = new System.Windows.Forms.Label();
			this.txtEntryNo = new System.Windows.Forms.TextBox();
			this.txtDate = new System.Windows.Forms.TextBox();
			this.txtNewValue = new ZenroLor.BrironexTextBox();
			this.txtOldValue = new ZenroLor.BrironexTextBox();
			this.lblProduct = new ZenroLor.BrironexLabel(this.components);
			this.cboProduct = new BrironexComboBox(this.components);
			((System.ComponentModel.ISupportInitialize)this.cboOldValue).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboNewValue).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboProduct).BeginInit();
			this.SuspendLayout();
			this.cboOldValue.AddItemSeparator = ';';
			this.cboOldValue.AutoCompletion = true;
			this.cboOldValue.AutoDropDown = true;
			this.cboOldValue.Caption = "";
			this.cboOldValue.CaptionHeight = 17;
			this.cboOldValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboOldValue.CheckTextValidation = true;
			this.cboOldValue.ColumnCaptionHeight = 17;
			this.cboOldValue.ColumnFooterHeight = 17;
			this.cboOldValue.ColumnHeaders = false;
			this.cboOldValue.ContentHeight = 15;
			this.cboOldValue.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboOldValue.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
			this.cboOldValue.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboOldValue.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cboOldValue.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboOldValue.EditorHeight = 15;
			this.cboOldValue.FormattingEnabled = true;
			this.cboOldValue.Images.Add((System.Drawing.Image)resources.GetObject("cboOldValue.Images"));
			this.cboOldValue.IsAlias = false;
			this.cboOldValue.ItemHeight = 15;
			this.cboOldValue.LimitToList = true;
			this.cboOldValue.Location = new System.Drawing.Point(7, 27);
			this.cboOldValue.MatchEntryTimeout = ((long)(2000));
			this.cboOldValue.MaxDropDownItems = ((short)(5));
			this.cboOldValue.MaxLength = 32767;
			this.cboOldValue.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboOldValue.Name = "cboOldValue";
			this.cboOldValue.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboOldValue.SelectedItem = "";
			this.cboOldValue.Size = new System.Drawing.Size(221, 21);
			this.cboOldValue.SuperBack = true;
			this.cboOldValue.TabIndex = 4;
			this.cboOldValue.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboOldValue_ValueChange);
			this.cboOldValue.PropBag = resources.GetString("cboOldValue.PropBag");
			this.cboNewValue.AddItemSeparator = ';';
			this.cboNewValue.AllowColMove = false;
			this.cboNewValue.AutoCompletion = true;
			this.cboNewValue.AutoDropDown = true;
			this.cboNewValue.Caption = "";
			this.cboNewValue.CaptionHeight = 17;
			this.cboNewValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboNewValue.CheckTextValidation = true;
			this.cboNewValue.ColumnCaptionHeight = 17;
			this.cboNewValue.ColumnFooterHeight = 17;
			this.cboNewValue.ColumnHeaders = false;
			this.cboNewValue.ContentHeight = 15;
			this.cboNewValue.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboNewValue.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
			this.cboNewValue.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboNewValue.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cboNewValue.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboNewValue.EditorHeight = 15;
			this.cboNewValue.FormattingEnabled = true;
			this.cboNewValue.Images.Add((System.Drawing.Image)resources.GetObject("cboNewValue.Images"));
			this.cboNewValue.IsAlias = false;
			this.cboNewValue.ItemHeight = 15;
			this.cboNewValue.LimitToList = true;
			this.cboNewValue.Location = new System.Drawing.Point(7, 72);
			this.cboNewValue.MatchCol = C1.Win.C1List.MatchColEnum.LeftVisibleCol;
			this.cboNewValue.MatchEntry = C1.Win.C1List.MatchEntryEnum.Extended;
			this.cboNewValue.MatchEntryTimeout = ((long)(2000));
			this.cboNewValue.MaxDropDownItems = ((short)(5));
			this.cboNewValue.MaxLength = 32767;
			this.cboNewValue.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboNewValue.Name = "cboNewValue";
			this.cboNewValue.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboNewValue.SelectedItem = "";
			this.cboNewValue.Size = new System.Drawing.Size(221, 21);
			this.cboNewValue.SuperBack = true;
			this.cboNewValue.TabIndex = 7;
			this.cboNewValue.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboNewValue_ValueChange);
			this.cboNewValue.BeforeDropDown += new ZenroLor.BrironexComboBox.MyEventHandlerBeforeDropDown(this.cboNewValue_BeforeDropDown);
			this.cboNewValue.PropBag = resources.GetString("cboNewValue.PropBag");
			this.lblOldValue.AutoSize = true;
			this.lblOldValue.Location = new System.Drawing.Point(3, 9);
			this.lblOldValue.Name = "lblOldValue";
			this.lblOldValue.Size = new System.Drawing.Size(73, 13);
			this.lblOldValue.TabIndex = 2;
			this.lblOldValue.Text = "Present Value";
			this.lblNewValue.AutoSize = true;
			this.lblNewValue.Location = new System.Drawing.Point(3, 52);
			this.lblNewValue.Name = "lblNewValue";
			this.lblNewValue.Size = new System.Drawing.Size(59, 13);
			this.lblNewValue.TabIndex = 5;
			this.lblNewValue.Text = "New Value";
			this.BtnChange.Location = new System.Drawing.Point(111, 106);
			this.BtnChange.Name = "BtnChange";
			this.BtnChange.Size = new System.Drawing.Size(75, 23);
			this.BtnChange.TabIndex = 10;
			this.BtnChange.Text = "Change";
			this.BtnChange.UseVisualStyleBackColor = true;
			this.BtnChange.Click += new System.EventHandler(this.BtnChange_Click);
			this.btnFilter.Location = new System.Drawing.Point(24, 106);
			this.btnFilter.Name = "btnFilter";
			this.btnFilter.Size = new System.Drawing.Size(77, 23);
			this.btnFilter.TabIndex = 9;
			this.btnFilter.Text = "Filter Product";
			this.btnFilter.UseVisualStyleBackColor = true;
			this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
			this.btnCatgFilter.Location = new System.Drawing.Point(19, 105);
			this.btnCatgFilter.Name = "btnCatgFilter";
			this.btnCatgFilter.Size = new System.Drawing.Size(82, 23);
			this.btnCatgFilter.TabIndex = 8;
			this.btnCatgFilter.Text = "Filter Category";
			this.btnCatgFilter.UseVisualStyleBackColor = true;
			this.btnCatgFilter.Click += new System.EventHandler(this.btnCatgFilter_Click);
			this.lblEntryNo.AutoSize = true;
			this.lblEntryNo.Location = new System.Drawing.Point(245, 25);
			this.lblEntryNo.Name = "lblEntryNo";
			this.lblEntryNo.Size = new System.Drawing.Size(51, 13);
			this.lblEntryNo.TabIndex = 11;
			this.lblEntryNo.Text = "Entry No.";
			this.lbldate.AutoSize = true;
			this.lbldate.Location = new System.Drawing.Point(245, 55);
			this.lbldate.Name = "lbldate";
			this.lbldate.Size = new System.Drawing.Size(30, 13);
			this.lbldate.TabIndex = 13;
			this.lbldate.Text = "Date";
			this.txtEntryNo.Enabled = false;
			this.txtEntryNo.Location = new System.Drawing.Point(302, 27);
			this.txtEntryNo.Name = "txtEntryNo";
			this.txtEntryNo.Size = new System.Drawing.Size(100, 20);
			this.txtEntryNo.TabIndex = 12;
			this.txtDate.Enabled = false;
			this.txtDate.Location = new System.Drawing.Point(302, 53);
			this.txtDate.Name = "txtDate";
			this.txtDate.Size = new System.Drawing.Size(67, 20);
			this.txtDate.TabIndex = 14;
			this.txtNewValue.DecimalPlace = 2;
			this.txtNewValue.IsInteger = false;
			this.txtNewValue.IsMandatory = false;
			this.txtNewValue.IsNegative = true;
			this.txtNewValue.IsNumeric = false;
			this.txtNewValue.IsPercentage = false;
			this.txtNewValue.Location = new System.Drawing.Point(7, 72);
			this.txtNewValue.Name = "txtNewValue";
			this.txtNewValue.Size = new System.Drawing.Size(221, 20);
			this.txtNewValue.TabIndex = 6;
			this.txtOldValue.DecimalPlace = 2;
			this.txtOldValue.IsInteger = false;
			this.txtOldValue.IsMandatory = false;
			this.txtOldValue.IsNegative = true;
			this.txtOldValue.IsNumeric = false;
			this.txtOldValue.IsPercentage = false;
			this.txtOldValue.Location = new System.Drawing.Point(7, 27);
			this.txtOldValue.Name = "txtOldValue";
			this.txtOldValue.Size = new System.Drawing.Size(221, 20);
			this.txtOldValue.TabIndex = 3;
			this.txtOldValue.Visible = false;
			this.lblProduct.AutoSize = true;
			this.lblProduct.Location = new System.Drawing.Point(320, 92);
			this.lblProduct.Name = "lblProduct";
			this.lblProduct.Size = new System.Drawing.Size(75, 13);
			this.lblProduct.TabIndex = 0;
			this.lblProduct.Text = "Product Name";
			this.cboProduct.AddItemSeparator = ';';
			this.cboProduct.AutoCompletion = true;
			this.cboProduct.AutoDropDown = true;
			this.cboProduct.Caption = "";
			this.cboProduct.CaptionHeight = 17;
			this.cboProduct.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.cboProduct.CheckTextValidation = true;
			this.cboProduct.ColumnCaptionHeight = 17;
			this.cboProduct.ColumnFooterHeight = 17;
			this.cboProduct.ColumnHeaders = false;
			this.cboProduct.ContentHeight = 15;
			this.cboProduct.DeadAreaBackColor = System.Drawing.Color.Empty;
			this.cboProduct.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
			this.cboProduct.EditorBackColor = System.Drawing.SystemColors.Window;
			this.cboProduct.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cboProduct.EditorForeColor = System.Drawing.SystemColors.WindowText;
			this.cboProduct.EditorHeight = 15;
			this.cboProduct.FormattingEnabled = true;
			this.cboProduct.Images.Add((System.Drawing.Image)resources.GetObject("cboProduct.Images"));
			this.cboProduct.IsAlias = false;
			this.cboProduct.ItemHeight = 15;
			this.cboProduct.LimitToList = true;
			this.cboProduct.Location = new System.Drawing.Point(320, 3);
			this.cboProduct.MatchEntryTimeout = ((long)(2000));
			this.cboProduct.MaxDropDownItems = ((short)(5));
			this.cboProduct.MaxLength = 32767;
			this.cboProduct.MouseCursor = System.Windows.Forms.Cursors.Default;
			this.cboProduct.Name = "cboProduct";
			this.cboProduct.RowSubDividerColor = System.Drawing.Color.DarkGray;
			this.cboProduct.SelectedItem = "";
			this.cboProduct.Size = new System.Drawing.Size(121, 21);
			this.cboProduct.SuperBack = true;
			this.cboProduct.TabIndex = 1;
			this.cboProduct.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboProduct_ValueChange);
			this.cboProduct.PropBag = resources.GetString("cboProduct.PropBag");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.ClientSize = new System.Drawing.Size(237, 139);
			this.Controls.Add(this.cboProduct);
			this.Controls.Add(this.lblProduct);
			this.Controls.Add(this.txtOldValue);
			this.Controls.Add(this.txtNewValue);
			this.Controls.Add(this.txtDate);
			this.Controls.Add(this.txtEntryNo);
			this.Controls.Add(this.lbldate);
			this.Controls.Add(this.lblEntryNo);
			this.Controls.Add(this.btnCatgFilter);
			this.Controls.Add(this.btnFilter);
			this.Controls.Add(this.BtnChange);
			this.Controls.Add(this.lblNewValue);
			this.Controls.Add(this.lblOldValue);
			this.Controls.Add(this.cboNewValue);
			this.Controls.Add(this.cboOldValue);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmFacilities";
			this.Text = "Facilities";
			this.Load += new System.EventHandler(this.frmFacilities_Load);
			((System.ComponentModel.ISupportInitialize)this.cboOldValue).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboNewValue).EndInit();
			((System.ComponentModel.ISupportInitialize)this.cboProduct).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}


		/// <summary>
		/// Runs the checks in a fixed order: old value present, new value present, UniqueID
		/// duplicate, then the mode-specific checks. Only then does it make one service call,
		/// chosen first by TrnName and otherwise by IsInt and tableName. An early return leaves the
		/// inputs as they are; every other path ends by clearing them.
		/// </summary>
		private void BtnChange_Click(object sender, EventArgs e)
		{
			try
			{
				// IsDone starts true, and each failed check sets it to false. Its final value
				// chooses between the success and failure messages.
				bool IsDone = true;

				// The check passes if either control has text, even one that is hidden in the
				// current layout.
				if (cboOldValue.Text == "" && txtOldValue.Text == "")
				{
					// The caption is the first 30 characters of the title. Math.Min keeps
					// Substring in range when the title is shorter; for example, "Change Brand In
					// Product" has 23 characters and is used whole.
					SwilMsgBox.show("Please Select An Old value To Be Change", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
					return;
				}
				else if (cboNewValue.Text == "" && cboNewValue.Visible || txtNewValue.Text == "" && txtNewValue.Visible)
				{
					// Because && binds tighter than ||, the condition reads as (combo empty and
					// visible) or (text box empty and visible). In the two cancel modes both
					// new-value controls are hidden, so this check never blocks them.
					SwilMsgBox.show("Please Select An New value To Be Change", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
					return;
				}

				// Every failed check above has already returned, so IsDone is still true at this
				// point.
				if (IsDone)
				{
					if (tableName == "tblProdUnique_Mas")
					{
						// The duplicate check runs against the unique IDs loaded for the selected
						// product only: the same text under a different FKProdID is not counted as
						// a duplicate. Single quotes are doubled so the typed value stays a valid
						// filter literal.
						DataRow[] SRow = dsUnique.Tables[0].Select("UniqueID = '" + txtNewValue.Text.Replace("'", "''") + "' And FKProdID = " + cboOldValue.Columns["FKProdID"].Value);
						// Returning here skips the clearing at the end, so the typed value stays
						// in place for correction.
						if (SRow.Length > 0)
						{
							SwilMsgBox.show("Duplicate UniqueID, Please Fill Another Value For UniqueID", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
							IsDone = false;
							txtNewValue.Focus();
							return;
						}
					}
				}
				if (IsDone)
				{
					// The category filter is rebuilt from the shared multi-selection list on every
					// Change click. Each ID is padded to 12 characters and joined with commas; for
					// example, IDs 5 and 17 give "5           ,17          ". The leading comma is
					// then removed.
					if (VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0 && VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0)
					{
						this.strFilterCatg = "";
						// If the shared list holds rows from some other selection without a
						// PKProdCatgID column, strFilterCatg is left empty.
						if (VATForms.frmMultiSelectionBase.dsList.Tables[0].Columns.Contains("PKProdCatgID"))
						{
							for (int i = 0; i < VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Count; i++)
							{
								this.strFilterCatg = this.strFilterCatg + "," + VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows[i]["PKProdCatgID"].ToString().PadRight(12, ' ');
							}
							// The outer check guarantees at least one row, and every row adds a
							// leading comma, so the string is never empty here and Substring(0, 1)
							// stays in range.
							if (this.strFilterCatg.Substring(0, 1) == ",")
							{
								this.strFilterCatg = this.strFilterCatg.Substring(1, this.strFilterCatg.Length - 1);
							}
						}
					}
					// Stock transfer moves an entry's header to a new location. It first rejects a
					// new location equal to the header location or to any detail row's location,
					// then validates stock, and only then sends the dataset.
					if (TrnName == "Stock Transfer")
					{
						dsPurchase DS = new dsPurchase();
						// DS is taken from dsInvoice before wsGetData runs, so it relies on
						// wsGetData filling that same dataset in place rather than swapping in a
						// new one; the checks below read whatever it loaded.
						DS = objStockTran.dsInvoice;
						// The FKSeriesID and PKSTID values come from hidden columns of the current
						// row in cboOldValue, which are bound by SetStockTransfer.
						objStockTran.wsGetData(SwilConvert.ToInt64(cboOldValue.Columns["FKSeriesID"].Value), SwilConvert.ToInt64(cboOldValue.Columns["PKSTID"].Value));

						// When the loaded entry has no header or no detail rows, nothing in this
						// branch sets IsDone to false, so the success message is still shown.
						if (DS.Transaction.Rows.Count > 0 && DS.Detail.Rows.Count > 0)
						{
							// A mismatch with the header location is checked first. The detail
							// rows are still queried afterwards, but that result is only acted on
							// when the first check passed.
							if (DS.Transaction[0].FKLocationID == SwilConvert.ToInt64(cboNewValue.SelectedValue))
							{
								SwilMsgBox.show("Old And New Locations Are Same", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
								IsDone = false;
							}

							// Collects the detail rows whose FKLocationID equals the chosen new
							// location. A match means the goods would be received at the same
							// place they were issued from.
							DataRow[] dr = DS.Detail.GetSelectedRows("FKLocationID =" + SwilConvert.ToInt64(cboNewValue.SelectedValue));
							if (IsDone)
							{
								if (dr.Length > 0)
								{
									SwilMsgBox.show("Issued Location And Received Location Are Same", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
									IsDone = false;
								}
							}
							if (IsDone)
							{
								// Stock is validated at the old location from the selected entry.
								// Any non-blank text returned is treated as a failure and shown as
								// it is.
								string strValidateStock = objStockTran.wsSTValidateStock(DS, SwilConvert.ToInt64(cboOldValue.Columns["FKLocationID"].Value));
								if (strValidateStock.Trim().Length != 0)
								{
									SwilMsgBox.show(strValidateStock, this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
									IsDone = false;
								}
							}
							if (IsDone)
							{
								// Only the first header row is moved to the new location; the
								// detail rows keep their own locations.
								if (DS.Tables.Count > 0 && DS.Transaction.Rows.Count > 0)
								{
									DS.Transaction[0].FKLocationID = SwilConvert.ToInt64(cboNewValue.SelectedValue);
								}
								// Setting the computed total column to the constant "0" before
								// AcceptChanges stops the expression from recalculating while the
								// dataset is sent to wsSTChangeLocation.
								DS.Detail.pTotalQtyColumn.Expression = "0";
								DS.Detail.AcceptChanges();
								// The service result counts as success only when it is greater
								// than zero. The location list is then reloaded whatever the
								// result.
								IsDone = objStockTran.wsSTChangeLocation(DS) > 0 ? true : false;
								SetStockTransfer();
								// Clearing the expression turns the column back into a plain one,
								// and ReadOnly is set to false so the column can be written again
								// on later loads.
								DS.Detail.pTotalQtyColumn.Expression = null;
								DS.Detail.pTotalQtyColumn.ReadOnly = false;
							}
						}
					}
					else if (TrnName == "Cancel Received Goods")
					{
						// DSRec is captured before wsGetData for the same reason as in the stock
						// transfer branch: it must be the dataset that wsGetData fills.
						dsPurchase DSRec = objStockTran.dsInvoice;
						// Loads the selected entry into the shared dsInvoice, using the same
						// hidden series and key columns as the stock transfer branch.
						objStockTran.wsGetData(SwilConvert.ToInt64(cboOldValue.Columns["FKSeriesID"].Value), SwilConvert.ToInt64(cboOldValue.Columns["PKSTID"].Value));
						if (DSRec.Transaction.Rows.Count > 0 && DSRec.Detail.Rows.Count > 0)
						{
							// Stock is validated at the old location of the selected entry before
							// the voucher check. Both checks run, so both messages can appear in
							// one click.
							string strValidateStock = objStockTran.wsSTValidateStock(DSRec, SwilConvert.ToInt64(cboOldValue.Columns["FKLocationID"].Value));
							if (strValidateStock.Trim().Length != 0)
							{
								// The run of 30 spaces in the stock validation message is replaced
								// with a "Lot No:" label before it is shown.
								strValidateStock = strValidateStock.Replace("                              ", "  Lot No:");
								SwilMsgBox.show(strValidateStock, this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
								IsDone = false;
							}

							// Cancelling is allowed only when the entry is auto-verified or
							// wsVouchGetDraftMode returns true for its series and ID. Otherwise
							// the message "Vouchers Exist" is shown and nothing is sent.
							bool IsAutoVerified = DSRec.Transaction[0].AutoVerify || objwsVoucher.wsVouchGetDraftMode(SwilConvert.ToInt64(cboOldValue.Columns["FKSeriesID"].Value), SwilConvert.ToInt64(cboOldValue.Columns["PKSTID"].Value));
							if (!IsAutoVerified)
							{
								IsDone = false;
								SwilMsgBox.show("Vouchers Exist", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
							}
							if (IsDone)
							{
								// Clearing IsReceived marks the entry as no longer received in the
								// dataset that is sent to the cancel service.
								DSRec.Transaction[0].IsReceived = false;
								// The total quantity expression is pinned to "0" for the cancel
								// call. After the call it is set back to null and made writable
								// again, so later loads of the shared dsInvoice start without the
								// constant.
								DSRec.Detail.pTotalQtyColumn.Expression = "0";
								// The received goods are pointed at the global in-transit
								// location, and IsReceived is cleared, before the rows are
								// accepted and passed to wsSTCancelRcvd.
								DSRec.Transaction[0].TempLocationID = SystemClass.General.gblstrInTransitStockLoc;
								// AcceptChanges runs after the edits, so the dataset sent to the
								// service shows those edits as current values with no pending row
								// state.
								DSRec.AcceptChanges();
								// Success requires a service result greater than zero.
								// CancelStockTransfer then reloads the list of received entries,
								// whatever the result.
								IsDone = objStockTran.wsSTCancelRcvd(DSRec) > 0 ? true : false;
								CancelStockTransfer();
								DSRec.Detail.pTotalQtyColumn.Expression = null;
								DSRec.Detail.pTotalQtyColumn.ReadOnly = false;
							}
						}
					}
					else if (TrnName == "Cancel Received Indent")
					{
						// The indent branch makes no local checks. A fresh proxy sends the
						// selected series and PKTIID, its bool result is taken directly, and the
						// indent list is reloaded.
						wsTrekkerWinServices.wsStkTransferIndent objwsStkTransferIndent = new wsTrekkerWinServices.wsStkTransferIndent();
						IsDone = objwsStkTransferIndent.wsCancelReceiveIndent(SwilConvert.ToInt64(cboOldValue.Columns["FKSeriesID"].Value), SwilConvert.ToInt64(cboOldValue.Columns["PKTIID"].Value));
						CancelIndent();
					}
					else
					{
						// For integer key columns the selected values, not the display text, are
						// sent to the service, together with any product and category filters.
						if (IsInt == true)
						{
							// SelectedValue.ToString() sends the key, not the shown text. For
							// example, a tax code shown as text is sent as its PKID.
							IsDone = objSetProdMerge.wsChangeValues(tableName, ColName, cboOldValue.SelectedValue.ToString(), cboNewValue.SelectedValue.ToString(), IsInt, this.strFilterProduct, this.strFilterCatg);
						}
						else if (tableName == "tblProdUnique_Mas")
						{
							// The old unique ID is sent as text, together with the typed new value
							// and the product key from the hidden FKProdID column of the selected
							// row.
							IsDone = objSetProdMerge.wsChangeUniqueID(cboOldValue.Text, txtNewValue.Text, SwilConvert.ToInt64(cboOldValue.Columns["FKProdID"].Value));
							txtNewValue.Text = "";
						}
						else
						{
							// Whichever old/new control is in use supplies the text. A combo box
							// with empty text falls back to its text box, which covers the Brand
							// layout where only the text boxes are visible.
							string strOldValue = cboOldValue.Text == "" ? txtOldValue.Text : cboOldValue.Text;
							string strNewValue = cboNewValue.Text == "" ? txtNewValue.Text : cboNewValue.Text;
							// In this branch IsInt is false, so the service receives text values
							// along with the current product and category filters.
							IsDone = objSetProdMerge.wsChangeValues(tableName, ColName, strOldValue, strNewValue, IsInt, strFilterProduct, strFilterCatg);
						}
					}
				}

				if (IsDone)
				{
					// The message only reflects IsDone; it does not show what the service changed.
					SwilMsgBox.show("Values Changed Successfully", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
				}
				else
				{
					SwilMsgBox.show("Values Not Changed", this.Text.Substring(0, Math.Min(this.Text.Length, 30)), SwilMessageBox.SwilMessageBoxButtons.OK);
				}
				// All inputs are cleared after every attempt, successful or not, so the next
				// change always starts with nothing selected.
				cboOldValue.SelectedIndex = -1;
				cboNewValue.SelectedIndex = -1;
				cboProduct.SelectedIndex = -1;
				txtOldValue.Text = "";
				txtNewValue.Text = "";
			}
			catch (Exception ex)
			{
				// Every exception in the click is reported through GlobalError with code 100 and
				// this handler's name. The inputs are not cleared in that case.
				SystemClass.GlobalError.ErrorHandling(100, ex, true, ex.Message, "frmFacilities_BtnChange_Click");
			}
		}

		/// <summary>
		/// Load sets up the controls for the mode chosen by the constructor. The master-value
		/// branches run first, then the transaction branches override them, and the product filter
		/// button visibility is applied last.
		/// </summary>
		private void frmFacilities_Load(object sender, EventArgs e)
		{
			// The category filter button starts hidden and is shown only by the two tax branches.
			btnCatgFilter.Visible = false;
			// FillComboes is false only for the constructors that take a transaction name. Those
			// skip the master-value setup and are laid out by the TrnName branch below.
			if (FillComboes)
			{
				// Brand is handled as free text: both old and new values are typed, with
				// auto-complete suggestions taken from the first column of the brand list.
				if (DisplayMem == "Brand")
				{
					txtOldValue.Visible = true;
					cboOldValue.Visible = false;
					this.Text = "Change Brand In Product";
					// The limits are relaxed on combo boxes that this layout hides; the Change
					// click then reads the text boxes through its empty-combo fallback.
					this.cboOldValue.LimitToList = false;
					this.cboNewValue.LimitToList = false;
					txtNewValue.Visible = true;
					cboNewValue.Visible = false;
					// Both text boxes share one suggestion collection built from column 0 of the
					// first table. An empty brand list just gives no suggestions.
					DataSet DS = objProd.wsGetAllBrand("Brand");
					this.txtOldValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
					this.txtOldValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
					System.Windows.Forms.AutoCompleteStringCollection coll = new System.Windows.Forms.AutoCompleteStringCollection();
					for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
					{
						coll.Add(DS.Tables[0].Rows[i][0].ToString());
					}
					this.txtOldValue.AutoCompleteCustomSource = coll;
					this.txtNewValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
					this.txtNewValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
					this.txtNewValue.AutoCompleteCustomSource = coll;
					lblProduct.Visible = false;
					cboProduct.Visible = false;
				}
				else if (ColName == "FKSaleTaxID")
				{
					// The "S" code is passed to the tax service to choose the tax list. The
					// purchase branch below passes "P".
					SetTaxCombo("S");
					this.Text = "Change Sales Tax";
					btnCatgFilter.Visible = true;
					txtNewValue.Visible = false;
					cboNewValue.Visible = true;
					txtOldValue.Visible = false;
					cboOldValue.Visible = true;
					lblProduct.Visible = false;
					cboProduct.Visible = false;

				}
				else if (ColName == "FKPurchaseTaxID")
				{
					SetTaxCombo("P");
					this.Text = "Change Purchase Tax";
					btnCatgFilter.Visible = true;
					txtNewValue.Visible = false;
					cboNewValue.Visible = true;
					txtOldValue.Visible = false;
					cboOldValue.Visible = true;
					lblProduct.Visible = false;
					cboProduct.Visible = false;
				}
				else if (ColName == "FKMktGroupID")
				{
					// The same FillCombo call as the generic branch, but with a fixed title
					// instead of "Change " followed by DisplayMem.
					UIGeneral.FillCombo(cboOldValue, ComboTbl, ValueMem, DisplayMem, false);
					UIGeneral.FillCombo(cboNewValue, ComboTbl, ValueMem, DisplayMem, false);
					this.Text = "Change Marketing Company";
					txtNewValue.Visible = false;
					cboNewValue.Visible = true;
					txtOldValue.Visible = false;
					cboOldValue.Visible = true;
					lblProduct.Visible = false;
					cboProduct.Visible = false;
				}
				else if (ColName == "FKMfgGroupId")
				{
					UIGeneral.FillCombo(cboOldValue, ComboTbl, ValueMem, DisplayMem, false);
					UIGeneral.FillCombo(cboNewValue, ComboTbl, ValueMem, DisplayMem, false);
					this.Text = "Change Manufacturing Company";
					txtNewValue.Visible = false;
					cboNewValue.Visible = true;
					txtOldValue.Visible = false;
					cboOldValue.Visible = true;
					lblProduct.Visible = false;
					cboProduct.Visible = false;
				}
				else if (DisplayMem == "UniqueID")
				{
					//Unique IDs are filled product-wise, after a product is selected
					UIGeneral.FillCombo(cboProduct, "tblProd_Mas", "PKProdID", "NameToDisplay", "NameToDisplay", "Status='C'", "Alias", false);
					// With no product selected, cboOldValue stays unbound until
					// cboProduct_ValueChange loads a product's unique IDs.
					cboProduct.SelectedIndex = -1;
					this.Text = "Change UniqueID";
					this.cboOldValue.LimitToList = true;
					this.cboOldValue.SuperBack = true;
					this.cboOldValue.AutoCompletion = true;
					txtNewValue.Visible = true;
					cboNewValue.Visible = false;
					txtOldValue.Visible = false;
					cboOldValue.Visible = true;
					cboProduct.Visible = true;
					// The UniqueID layout moves the controls and widens the form to 310.
					// cboOldValue_ValueChange keeps that width by checking the form title, so the
					// title text must stay "Change UniqueID".
					this.Width = 310;
					txtEntryNo.Location = new Point(318, 31);
					txtDate.Location = new Point(318, 6);
					txtOldValue.Location = new Point(76, 47);
					txtNewValue.Location = new Point(76, 81);
					BtnChange.Location = new Point(198, 110);
					btnCatgFilter.Location = new Point(320, 114);
					btnFilter.Location = new Point(320, 90);
					lbldate.Location = new Point(320, 73);
					lblEntryNo.Location = new Point(316, 58);
					lblProduct.Location = new Point(0, 14);
					lblNewValue.Location = new Point(1, 84);
					lblOldValue.Location = new Point(0, 49);
					cboOldValue.Location = new Point(76, 47);
					cboNewValue.Location = new Point(76, 81);
					cboProduct.Location = new Point(76, 11);
					cboProduct.Width = 221;
					BtnChange.Width = 100;
				}
				else
				{
					UIGeneral.FillCombo(cboOldValue, ComboTbl, ValueMem, DisplayMem, false);
					UIGeneral.FillCombo(cboNewValue, ComboTbl, ValueMem, DisplayMem, false);
					this.Text = "Change " + DisplayMem;
					txtNewValue.Visible = false;
					cboNewValue.Visible = true;
					txtOldValue.Visible = false;
					cboOldValue.Visible = true;
					lblProduct.Visible = false;
					cboProduct.Visible = false;
				}
			}

			// The transaction branches run after the master-value setup and override the title,
			// labels and old-value list it set.
			if (TrnName == "Stock Transfer")
			{
				SetStockTransfer();
				lblProduct.Visible = false;
				cboProduct.Visible = false;
			}
			else if (TrnName == "Cancel Received Goods")
			{
				CancelStockTransfer();
				lblProduct.Visible = false;
				cboProduct.Visible = false;
			}
			else if (TrnName == "Cancel Received Indent")
			{
				CancelIndent();
				lblProduct.Visible = false;
				cboProduct.Visible = false;
			}
			// Applied after every branch, so the constructor argument decides this button's
			// visibility in every mode. The transaction constructors leave it false.
			btnFilter.Visible = ProdfilterVisible;
			cboProduct.Focus();
		}

		/// <summary>
		/// Shows the product filter dialog modally and copies its two public filter strings
		/// afterwards. The Change click reads them at the time of the click.
		/// </summary>
		private void btnFilter_Click(object sender, EventArgs e)
		{
			frmFilterProduct SelProd = new frmFilterProduct();
			SelProd.ShowDialog();
			// Both filters are overwritten even if the dialog is closed without a selection. Only
			// strFilterProduct is passed to the change services here.
			strFilterProduct = SelProd.strFilterProduct;
			strFilterLocation = SelProd.strFilterLocationIDs;
		}

		/// <summary>
		/// Loads all product categories and clears any rows left in the shared static selection
		/// list before showing the multi-selection dialog. The selection then remains in that list,
		/// where the Change click reads it on each click.
		/// </summary>
		private void btnCatgFilter_Click(object sender, EventArgs e)
		{
			wsProdCategoryServices objwsProductCategory = new wsProdCategoryServices();
			DataSet ds = objwsProductCategory.wsGetAllProdCatg();
			string[,] multiSelection ={ 
										{"Category",
											"Category","200"
										}
									 };

			//Clear the previous category selection before showing the multi-selection form
			if (VATForms.frmMultiSelectionBase.dsList != null)
			{
				if (VATForms.frmMultiSelectionBase.dsList.Tables.Count > 0)
				{
					if (VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Count > 0)
					{
						VATForms.frmMultiSelectionBase.dsList.Tables[0].Rows.Clear();
					}
				}
			}

			VATForms.frmMultiSelectionBase SelCatg = new VATForms.frmMultiSelectionBase(ds, multiSelection, "Category",250,200,new Point(115,130));
			SelCatg.ShowDialog();
		}
		#endregion

		/// <summary>
		/// Wired to the new-value combo box in every mode, but it only acts for the unique ID
		/// table.
		/// </summary>
		private void cboNewValue_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.tableName == "tblProdUnique_Mas")
			{
				// In UniqueID mode the new value is typed into txtNewValue, so the combo box
				// drop-down is always cancelled.
				this.cboNewValue.DroppedDown = false;
			}
		}

		/// <summary>
		/// Each selection in the old-value list resets the form width. In stock transfer mode it
		/// also copies the selected entry's number and date into the read-only boxes.
		/// </summary>
		private void cboOldValue_ValueChange(object sender, EventArgs e)
		{
			// Stock transfer widens the form to 417 so the entry number and date boxes at the
			// right can be seen.
			if (TrnName == "Stock Transfer")
			{
				this.Width = 417;
				// EntryNo and EntryDate are columns of the list bound by SetStockTransfer. Other
				// modes do not read them.
				txtEntryNo.Text = cboOldValue.Columns["EntryNo"].Value.ToString();
				txtDate.Text = cboOldValue.Columns["EntryDate"].Value.ToString();
			}
			else if (this.Text == "Change UniqueID")
			{
				this.Width = 310;
			}
			else
			{
				this.Width = 250;
			}
		}

		/// <summary>
		/// Acts only in stock transfer mode, where the location list is filled with FillCombo's
		/// final argument set to true.
		/// </summary>
		private void cboNewValue_ValueChange(object sender, EventArgs e)
		{
			if (TrnName == "Stock Transfer")
			{
				// A selected value of -1 opens the stock location form. The list is then refilled
				// and the value returned as nUID is selected, so a location added there can be
				// chosen straight away.
				if (this.cboNewValue.SelectedIndex != -1 && this.cboNewValue.SelectedValue.ToString() == "-1")
				{
					frmStockLocation SelProd = new frmStockLocation();
					SelProd.ShowDialog();
					UIGeneral.FillCombo(cboNewValue, "tblLoc_Mas", "PKLocationID", "StockLocation", true);
					// nUID is read after the dialog closes. If it matches no row, the refilled
					// list has no location selected for it.
					cboNewValue.SelectedValue = SelProd.nUID;
				}
			}
		}

		/// <summary>
		/// Fills both combo boxes with the tax list for the given transaction type, using PKID as
		/// the value and Code as the display text. Each table is requested separately, and most of
		/// its columns are hidden.
		/// </summary>
		private void SetTaxCombo(string TransactionType)
		{
			DataSet dsTax = new DataSet();
			// An empty DataSet is passed in, and the filled DataSet returned by the service
			// replaces it.
			dsTax = objTax.wsGetTax(dsTax, TransactionType);
			// Moving Code to position 2 puts it before the hidden columns, so it is the visible
			// column in the drop-down.
			dsTax.Tables[0].Columns["Code"].SetOrdinal(2);

			cboOldValue.DataSource = dsTax.Tables[0];
			cboOldValue.ValueMember = "PKID";
			cboOldValue.DisplayMember = "Code";
			cboOldValue.ColumnHeaders = true;
			cboOldValue.HeadingStyle.BackColor = SystemColors.InactiveCaptionText;
			// The hidden column names must all exist in the returned table. Any name missing from
			// it would make this lookup fail.
			cboOldValue.Splits[0].DisplayColumns["PKID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["InterState"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["AppliedOn"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["FormType"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["TaxType"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["StateRate"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["ICRate"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["ICDescription"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["FKICPostAccID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["ICDRate"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["ICOnFG"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["ICOnMRP"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["ICOnDC"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["TaxRate"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["TaxDescription"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["FKTPostAccID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["TaxDRate"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["TaxOnFG"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["TaxOnMRP"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["TaxOnDC"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["ICDTVFor"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["TaxDRate"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["ForVAT"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["Date_MODIFIED"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["TaxDTVFor"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["ICPostAcc"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["FKUserID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["FKRateDesc"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["TaxTPostAcc"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["UserName"].Visible = false;

			// The new-value combo box gets its own copy of the tax list instead of sharing the
			// old-value table, so the two controls do not share one data source.
			DataSet DS = new DataSet();
			DS = objTax.wsGetTax(DS, TransactionType);
			cboNewValue.DataSource = DS.Tables[0];
			cboNewValue.ValueMember = "PKID";
			cboNewValue.DisplayMember = "Code";
			cboNewValue.ColumnHeaders = true;
			cboNewValue.HeadingStyle.BackColor = SystemColors.InactiveCaptionText;

            cboNewValue.Splits[0].DisplayColumns["PKID"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["InterState"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["AppliedOn"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["FormType"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["TaxType"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["StateRate"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["ICRate"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["ICDescription"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["FKICPostAccID"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["ICDRate"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["ICOnFG"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["ICOnMRP"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["ICOnDC"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["TaxRate"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["TaxDescription"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["FKTPostAccID"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["TaxDRate"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["TaxOnFG"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["TaxOnMRP"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["TaxOnDC"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["ICDTVFor"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["TaxDRate"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["ForVAT"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["Date_MODIFIED"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["TaxDTVFor"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["ICPostAcc"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["FKUserID"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["FKRateDesc"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["TaxTPostAcc"].Visible = false;
            cboNewValue.Splits[0].DisplayColumns["UserName"].Visible = false;

        }

		/// <summary>
		/// Binds every product's unique IDs, fetched in one call, to cboOldValue and stores them in
		/// dsUnique. The duplicate check would then search across that whole set.
		/// </summary>
		private void SetUniqueIDCombo()
		{
			dsUnique = objProd.wsGetAllUniqueID();

			cboOldValue.DataSource = dsUnique.Tables[0];
			cboOldValue.ValueMember = "PKProdUniqueID";
			cboOldValue.DisplayMember = "UniqueID";
			cboOldValue.ColumnHeaders = true;
			cboOldValue.HeadingStyle.BackColor = SystemColors.InactiveCaptionText;
			cboOldValue.Splits[0].DisplayColumns["PKProdUniqueID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["FKProdID"].Visible = false;
		}

		/// <summary>
		/// Lays out stock transfer mode. Load calls it once, and the Change click calls it again
		/// after each attempt so both lists are reloaded.
		/// </summary>
		private void SetStockTransfer()
		{
			txtNewValue.Visible = false;
			cboNewValue.Visible = true;
			txtOldValue.Visible = false;
			cboOldValue.Visible = true;
			// The location list for new values is refilled on each call, since this also runs
			// after every change attempt.
			UIGeneral.FillCombo(cboNewValue, "tblLoc_Mas", "PKLocationID", "StockLocation", true);
			lblNewValue.Text = "New Location";
			lblOldValue.Text = "Stock Transfer Entry Location";
			this.Text = "Change Location In Stock Transfer";

			DataSet DS = new DataSet();
			// Columns and SearchValues are parallel arrays matched by position. For example,
			// "OnlyIsReceivedData" pairs with true and "FKUserID" with the current user's ID.
			string[] Columns = { "FromDate", "ToDate", "SeriesFilter", "OnlyIsReceivedData", "FKUserID" };
			// The list is limited to received entries for the current user, with no date or series
			// limits.
			object[] SearchValues = { null, null, "", true, SystemClass.General.gblstrUserID };
			DS = objStockTran.wsGetList(Columns, SearchValues);

			// PKSTID, FKSeriesID and FKLocationID are bound but hidden, because the Change click
			// reads them from the selected row.
			cboOldValue.DataSource = DS.Tables[0];
			cboOldValue.ValueMember = "PKSTID";
			cboOldValue.DisplayMember = "StockLocation";
			cboOldValue.ColumnHeaders = true;
			cboOldValue.HeadingStyle.BackColor = SystemColors.InactiveCaptionText;
			cboOldValue.Splits[0].DisplayColumns["PKSTID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["FKSeriesID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["FKLocationID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["UserName"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["Date_MODIFIED"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["PRINT_Count"].Visible = false;

			// The entry date uses the application's global date format. Every display column is
			// then auto-sized to its contents.
			cboOldValue.Columns["EntryDate"].NumberFormat = SystemClass.General.gblstrDateFormat;
			for (int i = 0; i < cboOldValue.Splits[0].DisplayColumns.Count; i++)
			{
				cboOldValue.Splits[0].DisplayColumns[i].AllowSizing = true;
				cboOldValue.Splits[0].DisplayColumns[i].AutoSize();
			}

			txtNewValue.Visible = false;
			cboNewValue.Visible = true;
		}

		/// <summary>
		/// Lays out the cancel-received-goods mode: only the entry list is visible and the button
		/// reads "OK". Load calls it, and so does the Change click after each cancel attempt.
		/// </summary>
		private void CancelStockTransfer()
		{
			txtNewValue.Visible = false;
			cboNewValue.Visible = false;
			lblNewValue.Visible = false;
			txtOldValue.Visible = false;
			cboOldValue.Visible = true;
			BtnChange.Text = "OK";
			// The location list is filled even though the new-value controls are hidden in this
			// mode.
			UIGeneral.FillCombo(cboNewValue, "tblLoc_Mas", "PKLocationID", "StockLocation", true);
			lblOldValue.Text = "Stock Transfer Entry Location";
			this.Text = "Cancel Received Goods";

			DataSet DS = new DataSet();
			string[] Columns = { "TranName", "FromDate", "ToDate", "PartyName", "SeriesFilter", "OnlyIsReceivedData", "FKUserID" };
			// The values match the Columns array by position: TranName and the dates are null,
			// PartyName and SeriesFilter are empty, and only received entries for the current user
			// are listed.
			object[] SearchValues = { null, null, null, "", "", true, SystemClass.General.gblstrUserID };
			DS = objStockTran.wsGetList(Columns, SearchValues);

			// PKSTID is the value member, and the hidden FKSeriesID and FKLocationID columns are
			// read by the cancel branch of the Change click.
			cboOldValue.DataSource = DS.Tables[0];
			cboOldValue.ValueMember = "PKSTID";
			cboOldValue.DisplayMember = "StockLocation";
			cboOldValue.ColumnHeaders = true;
			cboOldValue.HeadingStyle.BackColor = SystemColors.InactiveCaptionText;
			cboOldValue.Splits[0].DisplayColumns["PKSTID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["FKSeriesID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["FKLocationID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["UserName"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["Date_MODIFIED"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["PRINT_Count"].Visible = false;

			cboOldValue.Columns["EntryDate"].NumberFormat = SystemClass.General.gblstrDateFormat;
			for (int i = 0; i < cboOldValue.Splits[0].DisplayColumns.Count; i++)
			{
				cboOldValue.Splits[0].DisplayColumns[i].AllowSizing = true;
				cboOldValue.Splits[0].DisplayColumns[i].AutoSize();
			}

			txtNewValue.Visible = false;
			cboNewValue.Visible = false;
		}

		/// <summary>
		/// Lays out the cancel-received-indent mode from the indent service's list, keyed by
		/// PKTIID. Load calls it, and so does the Change click after each cancel attempt.
		/// </summary>
		private void CancelIndent()
		{
			txtNewValue.Visible = false;
			cboNewValue.Visible = false;
			lblNewValue.Visible = false;
			txtOldValue.Visible = false;
			cboOldValue.Visible = true;
			BtnChange.Text = "OK";
			UIGeneral.FillCombo(cboNewValue, "tblLoc_Mas", "PKLocationID", "StockLocation", true);
			lblOldValue.Text = "Received Indent";
			this.Text = "Cancel Received Indent";

			DataSet DS = new DataSet();
			string[] Columns = { "FromDate", "ToDate", "SeriesFilter", "OnlyIsReceivedData", "FKUserID" };
			object[] SearchValues = { null, null, "", true, SystemClass.General.gblstrUserID };
			// A separate indent proxy is created for each call, just as the indent branch of the
			// Change click creates its own.
			wsTrekkerWinServices.wsStkTransferIndent objStockTransfer = new wsTrekkerWinServices.wsStkTransferIndent();
			DS = objStockTransfer.wsGetStocktransListGet(Columns, SearchValues);

			cboOldValue.DataSource = DS.Tables[0];
			cboOldValue.ValueMember = "PKTIID";
			cboOldValue.DisplayMember = "StockLocation";
			cboOldValue.ColumnHeaders = true;
			cboOldValue.HeadingStyle.BackColor = SystemColors.InactiveCaptionText;
			// The hidden IsReceived and DraftMode columns are bound but not read by this form;
			// PKTIID and FKSeriesID are what the cancel call uses.
			cboOldValue.Splits[0].DisplayColumns["PKTIID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["FKSeriesID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["IsReceived"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["DraftMode"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["FKLocationID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["UserName"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["Date_MODIFIED"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["PRINT_Count"].Visible = false;

			cboOldValue.Columns["EntryDate"].NumberFormat = SystemClass.General.gblstrDateFormat;
			for (int i = 0; i < cboOldValue.Splits[0].DisplayColumns.Count; i++)
			{
				cboOldValue.Splits[0].DisplayColumns[i].AllowSizing = true;
				cboOldValue.Splits[0].DisplayColumns[i].AutoSize();
			}

			txtNewValue.Visible = false;
			cboNewValue.Visible = false;
			// The old-value text is cleared after binding, so the button click's check for an
			// empty old value stops a cancel until an indent is chosen.
			cboOldValue.Text = "";
		}
		//Fills the unique IDs of the selected product
		private void cboProduct_ValueChange(object sender, EventArgs e)
		{
			// A lot ID of 0 is passed together with the product ID to ask for that product's
			// unique IDs.
			long FKLotID = 0;
			// Replaces dsUnique with the selected product's unique IDs. The duplicate check in the
			// Change click therefore compares only against this product's IDs.
			dsUnique = objwsProduct.wsGetUniqueIDDtl(FKLotID, SwilConvert.ToInt64(cboProduct.SelectedValue));
			// Rebinding cboOldValue discards any earlier selection, so a unique ID from a
			// previously selected product cannot stay selected.
			cboOldValue.DataSource = dsUnique.Tables[0];
			cboOldValue.ValueMember = "PKProdUniqueID";
			cboOldValue.DisplayMember = "UniqueID";
			cboOldValue.ColumnHeaders = true;
			cboOldValue.HeadingStyle.BackColor = SystemColors.InactiveCaptionText;
			cboOldValue.Splits[0].DisplayColumns["PKProdUniqueID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["FKProdID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["NameToDisplay"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["Alias"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["FKLotID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["FKLocationID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["NoOfPrompt"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["PromptVal1"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["PromptVal2"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["PromptVal3"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["InTrnFKSeriesID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["InTrnName"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["InTrnID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["InTrnSrNo"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["RefInTrnFKSeriesID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["RefInTrnName"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["RefInTrnID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["RefInTrnSrNo"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["OutTrnFKSeriesID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["OutTrnName"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["OutTrnID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["OutTrnSrNo"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["RefOutTrnFKSeriesID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["RefOutTrnName"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["RefOutTrnID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["RefOutTrnSrNo"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["UserName"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["FKUserID"].Visible = false;
			cboOldValue.Splits[0].DisplayColumns["Date_Modified"].Visible = false;
			// Width 201 lets the visible UniqueID column fill most of the 221-pixel drop-down set
			// in the UniqueID layout.
			cboOldValue.Splits[0].DisplayColumns["UniqueID"].Width = 201;

			// The empty check runs after binding and hiding columns. When a product has no unique
			// IDs, the old and new texts are cleared and focus goes back to product selection.
			if (dsUnique.Tables.Count == 0 || dsUnique.Tables[0].Rows.Count == 0)
			{
				SwilMsgBox.show("Selected Product Has No Unique ID, Please Select Some Other Product.", this.Text, SwilMessageBox.SwilMessageBoxButtons.OK);
				cboOldValue.Text = "";
				cboNewValue.Text = "";
				cboProduct.Focus();
			}
		}
	}
}
