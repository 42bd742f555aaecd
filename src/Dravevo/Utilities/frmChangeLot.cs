/*
 * A form for replacing one lot with another in issued transactions, for a chosen product and
 * location. The location list is filled once when the form loads. Each lot list is fetched again
 * from the product service whenever that dropdown opens, using the product and location selected
 * at that moment. Changing the product or location resets both lot selections. Update checks that
 * all four fields are filled and that the two lots differ, then sends the ids to the merge service
 * and reports the result.
 */
using System;
using System.Windows.Forms;

using ZenroLor;
using GeneralClass;
using SystemClass;
using Dravevo.Properties;
using System.ComponentModel;
using System.Data;
using Dravevo.Utilities;

#region Old Change Lot Form
namespace Dravevo.Utilities
{
    /// <summary>
    /// Replaces a lot in issued transactions.
    /// </summary>
    public class frmChangeLot : Dravevo.Custom_Controls.BrironexForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Product picker. Its SelectedValue becomes the product id sent to both services, and its
        /// TrnDate is set when the form loads.
        /// </summary>
        private Dravevo.Custom_Controls.cboProduct cboProduct;
        /// <summary>
        /// Proxy for the lot-detail service, created with the form and reused by every SetLot call.
        /// </summary>
        private wsTrekkerWinServices.wsProductMaster objwsProduct = new wsTrekkerWinServices.wsProductMaster();
        /// <summary>
        /// Proxy called only by the Update button to carry out the lot replacement.
        /// </summary>
        private wsTrekkerWinServices.wsSetProdMerge objwsSetProdMerge = new wsTrekkerWinServices.wsSetProdMerge();
        private BrironexLabel lblProduct;
        private BrironexLabel lblLocation;
        private BrironexLabel lblOldLot;
        private BrironexLabel lblNewLot;
        /// <summary>
        /// Filled from tblLoc_Mas at load. Its SelectedValue is the location id used for both the
        /// lot lookup and the change call.
        /// </summary>
        private BrironexComboBox cboLocation;
        private BrironexComboBox cboOldLot;
        private BrironexComboBox cboNewLot;
        private BrironexButton btnOK;
        private BrironexButton btnExit;
        /// <summary>
        /// One balloon tooltip shared by the four MouseEnter handlers.
        /// </summary>
        private BrironexToolTip ttChangeLot;

        public frmChangeLot()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the caller's Tag on the form so it is available after construction.
        /// </summary>
        public frmChangeLot(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
        }
        #region Form Event Handling
        //Create Event Handlers for the control of the form
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Starts as 1 and drops to 0 when any field is blank. Every field is checked, even
            // after one fails, so all empty fields are highlighted together rather than one at a
            // time.
            int FlagValid = 1;

            //Test Selection Criteria
            if (cboProduct.Text.Trim().Length == 0)
            {
                // The Info back color marks the field as missing. The MouseEnter handlers test for
                // this exact color to decide whether to show the "Please Select A Value" tooltip,
                // so the two colors must stay in step.
                cboProduct.EditorBackColor = System.Drawing.SystemColors.Info;
                FlagValid = 0;
            }
            else
            {
                // A filled field is set back to Window, which clears a highlight left over from an
                // earlier failed attempt.
                cboProduct.EditorBackColor = System.Drawing.SystemColors.Window;
            }
            if (cboLocation.Text.Trim().Length == 0)
            {
                cboLocation.EditorBackColor = System.Drawing.SystemColors.Info;
                FlagValid = 0;
            }
            else
            {
                cboLocation.EditorBackColor = System.Drawing.SystemColors.Window;
            }
            if (cboOldLot.Text.Trim().Length == 0)
            {
                cboOldLot.EditorBackColor = System.Drawing.SystemColors.Info;
                FlagValid = 0;
            }
            else
            {
                cboOldLot.EditorBackColor = System.Drawing.SystemColors.Window;
            }
            if (cboNewLot.Text.Trim().Length == 0)
            {
                cboNewLot.EditorBackColor = System.Drawing.SystemColors.Info;
                FlagValid = 0;
            }
            else
            {
                cboNewLot.EditorBackColor = System.Drawing.SystemColors.Window;
            }
            if (FlagValid == 1)
            {
                // Runs only when all four fields are filled. Lots are compared by their numeric
                // SelectedValue, not by the displayed text, so picking the same lot in both lists
                // is refused before any service call is made.
                if (SwilConvert.ToInt64(cboOldLot.SelectedValue) == SwilConvert.ToInt64(cboNewLot.SelectedValue))
                {
                    SystemClass.GlobalError.Show("OldNewLot", "Change Lot", System.Windows.Forms.MessageBoxButtons.OK);
                    return;
                }
            }
            // A second test, because the same-lot branch above returns early. Reaching this point
            // means all four fields are filled and the two lot ids differ.
            if (FlagValid == 1)
            {
                bool rslt = false;
                // Argument order is product, old lot, new lot, location; the location comes last
                // here, though the form asks for it second. A false result is reported as the
                // "QtyNtForLot" message, so any refusal from the service reaches the user as that
                // one message.
                rslt = objwsSetProdMerge.wsChangeLot(SwilConvert.ToInt64(cboProduct.SelectedValue), SwilConvert.ToInt64(cboOldLot.SelectedValue), SwilConvert.ToInt64(cboNewLot.SelectedValue), SwilConvert.ToInt64(cboLocation.SelectedValue));
                if (rslt == true)
                {
                    GlobalError.Show("Done", "Change Lot", System.Windows.Forms.MessageBoxButtons.OK);
                }
                else
                {
                    GlobalError.Show("QtyNtForLot", "Change Lot", System.Windows.Forms.MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Closing only hides the form's work from view. A change already sent by Update was
        /// applied when that call returned and is not undone here.
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        } //btnExit_Click
        #endregion

        private void frmChangeLot_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so this replaces the designer's "Change Lot" title
            // before the user sees it.
            this.Text = "Replace Lot in Issued Transactions";
            // The designer turns column headers off on all four combos. They are turned on here
            // for the lot lists only, so the "Lot No" caption set in SetLot shows in the dropdown
            // grid.
            cboOldLot.ColumnHeaders = true;
            cboNewLot.ColumnHeaders = true;
            cboOldLot.HeadingStyle.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            cboNewLot.HeadingStyle.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            // Locations are loaded once when the form loads. Lots are loaded later, when each
            // dropdown opens.
            UIGeneral.FillCombo(cboLocation, "tblLoc_Mas", "PKLocationID", "StockLocation", false);
            // Passes the current time to the product combo as the transaction date.
            cboProduct.TrnDate = System.DateTime.Now;
        }

        /// <summary>
        /// BeforeOpen fires before the list drops down, so SetLot can swap in fresh data before the
        /// list is drawn.
        /// </summary>
        private void cboOldLot_BeforeOpen(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetLot(cboOldLot);
        }
        private void cboNewLot_BeforeOpen(object sender, System.ComponentModel.CancelEventArgs e)
        {
            SetLot(cboNewLot);
        }

        private void cboProduct_ValueChange(object sender, EventArgs e)
        {
            // Lots depend on both product and location, so any lot chosen earlier may not exist
            // under the new choice. Both lot selections are cleared.
            cboOldLot.SelectedValue = 0;
            cboNewLot.SelectedValue = 0;
        }

        private void cboLocation_ValueChange(object sender, EventArgs e)
        {
            // Same reason as for a product change: the lot list is filtered by location.
            cboOldLot.SelectedValue = 0;
            cboNewLot.SelectedValue = 0;
        }

        /// <summary>
        /// The Info color is set back to Window only by the next Update click. Until then this
        /// tooltip keeps appearing over the field, even after a value has been picked.
        /// </summary>
        private void cboProduct_MouseEnter(object sender, EventArgs e)
        {
            if (cboProduct.EditorBackColor == System.Drawing.SystemColors.Info)
            {
                // Shown 10 pixels right and 10 down from the control's corner, for 1000 ms.
                ttChangeLot.Show("Please Select A Value", cboProduct, 10, 10, 1000);
            }
        }

        private void cboLocation_MouseEnter(object sender, EventArgs e)
        {
            if (cboLocation.EditorBackColor == System.Drawing.SystemColors.Info)
            {
                ttChangeLot.Show("Please Select A Value", cboLocation, 10, 10, 1000);
            }
        }

        private void cboOldLot_MouseEnter(object sender, EventArgs e)
        {
            if (cboOldLot.EditorBackColor == System.Drawing.SystemColors.Info)
            {
                ttChangeLot.Show("Please Select A Value", cboOldLot, 10, 10, 1000);
            }
        }

        private void cboNewLot_MouseEnter(object sender, EventArgs e)
        {
            if (cboNewLot.EditorBackColor == System.Drawing.SystemColors.Info)
            {
                ttChangeLot.Show("Please Select A Value", cboNewLot, 10, 10, 1000);
            }
        }

        /// <summary>
        /// Rebinds objCombo to a newly fetched table on each call. FKLotID serves as both
        /// DisplayMember and ValueMember, so the lot number shown is the same id that btnOK_Click
        /// compares and sends.
        /// </summary>
        private void SetLot(BrironexComboBox objCombo)
        {
            // This empty DataSet is replaced at once by the service result.
            DataSet ds = new DataSet();
            // The lot list is fetched again from the service each time a lot dropdown opens. This
            // keeps it matched to the product and location chosen at that moment. With no product
            // or location chosen, those ids go to the service as whatever ToInt64 makes of an
            // empty selection.
            ds = objwsProduct.wsGetProdLotDtl(SwilConvert.ToInt64(cboProduct.SelectedValue), SwilConvert.ToInt64(cboLocation.SelectedValue), true);
            // Only the first table of the returned set is bound. If the set has no tables, this
            // indexer throws when the dropdown opens.
            objCombo.DataSource = ds.Tables[0];
            objCombo.DisplayMember = "FKLotID";
            objCombo.ValueMember = "FKLotID";
            // The service table must contain all the columns named here. A missing column makes
            // the indexer lookup fail when the dropdown opens.
            objCombo.Columns["FKLotID"].Caption = "Lot No";
            // These id and flag columns stay in the bound table but are hidden from the grid.
            // FKLotID and any other returned columns stay visible.
            objCombo.Splits[0].DisplayColumns["FKProdID"].Visible = false;
            objCombo.Splits[0].DisplayColumns["FKLocationID"].Visible = false;
            objCombo.Splits[0].DisplayColumns["FKProdCatgID"].Visible = false;
            objCombo.Splits[0].DisplayColumns["FKMktGroupID"].Visible = false;
            objCombo.Splits[0].DisplayColumns["IsUniqueIDApplied"].Visible = false;
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // True when disposal comes from Close or Dispose, rather than from a finalizer. Only
            // in that case are the controls created with this.components as their container
            // released.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base form is disposed in both cases, after the components.
            base.Dispose(disposing);
        }

        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Builds every control, sets its position and tab order, wires the ValueChange,
        /// BeforeOpen, MouseEnter, Click and Load handlers that run the form, and adds the
        /// controls. The BeginInit and EndInit calls bracket the combo setup so that each combo's
        /// properties are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChangeLot));
            this.cboProduct = new Dravevo.Custom_Controls.cboProduct();
            this.lblProduct = new ZenroLor.BrironexLabel(this.components);
            this.lblLocation = new ZenroLor.BrironexLabel(this.components);
            this.lblOldLot = new ZenroLor.BrironexLabel(this.components);
            this.lblNewLot = new ZenroLor.BrironexLabel(this.components);
            this.cboLocation = new ZenroLor.BrironexComboBox(this.components);
            this.cboOldLot = new ZenroLor.BrironexComboBox(this.components);
            this.cboNewLot = new ZenroLor.BrironexComboBox(this.components);
            this.btnOK = new ZenroLor.BrironexButton(this.components);
            this.btnExit = new ZenroLor.BrironexButton(this.components);
            this.ttChangeLot = new ZenroLor.BrironexToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cboProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOldLot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNewLot)).BeginInit();
            this.SuspendLayout();
            // 
            // cboProduct
            // 
            this.cboProduct.AddItemSeparator = ';';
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
            this.cboProduct.Images.Add(((System.Drawing.Image)(resources.GetObject("cboProduct.Images"))));
            this.cboProduct.IsAlias = false;
            this.cboProduct.ItemHeight = 15;
            this.cboProduct.Location = new System.Drawing.Point(67, 17);
            this.cboProduct.MatchEntryTimeout = ((long)(2000));
            this.cboProduct.MaxDropDownItems = ((short)(5));
            this.cboProduct.MaxLength = 32767;
            this.cboProduct.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboProduct.Name = "cboProduct";
            this.cboProduct.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboProduct.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboProduct.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboProduct.SelectedItem = "";
            this.cboProduct.Size = new System.Drawing.Size(261, 21);
            this.cboProduct.SuperBack = true;
            this.cboProduct.TabIndex = 0;
            this.cboProduct.MouseEnter += new System.EventHandler(this.cboProduct_MouseEnter);
            this.cboProduct.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboProduct_ValueChange);
            this.cboProduct.PropBag = resources.GetString("cboProduct.PropBag");
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Location = new System.Drawing.Point(8, 21);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(44, 13);
            this.lblProduct.TabIndex = 6;
            this.lblProduct.Text = "Product";
            // 
            // lblLocation
            // 
            this.lblLocation.AutoSize = true;
            this.lblLocation.Location = new System.Drawing.Point(8, 50);
            this.lblLocation.Name = "lblLocation";
            this.lblLocation.Size = new System.Drawing.Size(48, 13);
            this.lblLocation.TabIndex = 7;
            this.lblLocation.Text = "Location";
            // 
            // lblOldLot
            // 
            this.lblOldLot.AutoSize = true;
            this.lblOldLot.Location = new System.Drawing.Point(8, 79);
            this.lblOldLot.Name = "lblOldLot";
            this.lblOldLot.Size = new System.Drawing.Size(41, 13);
            this.lblOldLot.TabIndex = 8;
            this.lblOldLot.Text = "Old Lot";
            // 
            // lblNewLot
            // 
            this.lblNewLot.AutoSize = true;
            this.lblNewLot.Location = new System.Drawing.Point(8, 108);
            this.lblNewLot.Name = "lblNewLot";
            this.lblNewLot.Size = new System.Drawing.Size(47, 13);
            this.lblNewLot.TabIndex = 9;
            this.lblNewLot.Text = "New Lot";
            // 
            // cboLocation
            // 
            this.cboLocation.AddItemSeparator = ';';
            this.cboLocation.AutoCompletion = true;
            this.cboLocation.AutoDropDown = true;
            this.cboLocation.Caption = "";
            this.cboLocation.CaptionHeight = 17;
            this.cboLocation.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLocation.CheckTextValidation = true;
            this.cboLocation.ColumnCaptionHeight = 17;
            this.cboLocation.ColumnFooterHeight = 17;
            this.cboLocation.ColumnHeaders = false;
            this.cboLocation.ContentHeight = 15;
            this.cboLocation.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLocation.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboLocation.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLocation.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboLocation.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLocation.EditorHeight = 15;
            this.cboLocation.FormattingEnabled = true;
            this.cboLocation.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLocation.Images"))));
            this.cboLocation.IsAlias = false;
            this.cboLocation.ItemHeight = 15;
            this.cboLocation.LimitToList = true;
            this.cboLocation.Location = new System.Drawing.Point(67, 46);
            this.cboLocation.MatchEntryTimeout = ((long)(2000));
            this.cboLocation.MaxDropDownItems = ((short)(5));
            this.cboLocation.MaxLength = 32767;
            this.cboLocation.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboLocation.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboLocation.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLocation.SelectedItem = "";
            this.cboLocation.Size = new System.Drawing.Size(261, 21);
            this.cboLocation.SuperBack = true;
            this.cboLocation.TabIndex = 1;
            this.cboLocation.MouseEnter += new System.EventHandler(this.cboLocation_MouseEnter);
            this.cboLocation.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboLocation_ValueChange);
            this.cboLocation.PropBag = resources.GetString("cboLocation.PropBag");
            // 
            // cboOldLot
            // 
            this.cboOldLot.AddItemSeparator = ';';
            this.cboOldLot.AutoCompletion = true;
            this.cboOldLot.AutoDropDown = true;
            this.cboOldLot.Caption = "";
            this.cboOldLot.CaptionHeight = 17;
            this.cboOldLot.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboOldLot.CheckTextValidation = true;
            this.cboOldLot.ColumnCaptionHeight = 17;
            this.cboOldLot.ColumnFooterHeight = 17;
            this.cboOldLot.ColumnHeaders = false;
            this.cboOldLot.ContentHeight = 15;
            this.cboOldLot.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboOldLot.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboOldLot.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboOldLot.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboOldLot.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboOldLot.EditorHeight = 15;
            this.cboOldLot.FormattingEnabled = true;
            this.cboOldLot.Images.Add(((System.Drawing.Image)(resources.GetObject("cboOldLot.Images"))));
            this.cboOldLot.IsAlias = false;
            this.cboOldLot.ItemHeight = 15;
            this.cboOldLot.LimitToList = true;
            this.cboOldLot.Location = new System.Drawing.Point(67, 75);
            this.cboOldLot.MatchEntryTimeout = ((long)(2000));
            this.cboOldLot.MaxDropDownItems = ((short)(5));
            this.cboOldLot.MaxLength = 32767;
            this.cboOldLot.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboOldLot.Name = "cboOldLot";
            this.cboOldLot.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboOldLot.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboOldLot.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboOldLot.SelectedItem = "";
            this.cboOldLot.Size = new System.Drawing.Size(261, 21);
            this.cboOldLot.SuperBack = true;
            this.cboOldLot.TabIndex = 2;
            this.cboOldLot.MouseEnter += new System.EventHandler(this.cboOldLot_MouseEnter);
            this.cboOldLot.BeforeOpen += new System.ComponentModel.CancelEventHandler(this.cboOldLot_BeforeOpen);
            this.cboOldLot.PropBag = resources.GetString("cboOldLot.PropBag");
            // 
            // cboNewLot
            // 
            this.cboNewLot.AddItemSeparator = ';';
            this.cboNewLot.AutoCompletion = true;
            this.cboNewLot.AutoDropDown = true;
            this.cboNewLot.Caption = "";
            this.cboNewLot.CaptionHeight = 17;
            this.cboNewLot.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboNewLot.CheckTextValidation = true;
            this.cboNewLot.ColumnCaptionHeight = 17;
            this.cboNewLot.ColumnFooterHeight = 17;
            this.cboNewLot.ColumnHeaders = false;
            this.cboNewLot.ContentHeight = 15;
            this.cboNewLot.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboNewLot.DropDownStyle = C1.Win.C1List.ComboStyleEnum.DropdownCombo;
            this.cboNewLot.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboNewLot.EditorFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboNewLot.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboNewLot.EditorHeight = 15;
            this.cboNewLot.FormattingEnabled = true;
            this.cboNewLot.Images.Add(((System.Drawing.Image)(resources.GetObject("cboNewLot.Images"))));
            this.cboNewLot.IsAlias = false;
            this.cboNewLot.ItemHeight = 15;
            this.cboNewLot.LimitToList = true;
            this.cboNewLot.Location = new System.Drawing.Point(67, 104);
            this.cboNewLot.MatchEntryTimeout = ((long)(2000));
            this.cboNewLot.MaxDropDownItems = ((short)(5));
            this.cboNewLot.MaxLength = 32767;
            this.cboNewLot.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboNewLot.Name = "cboNewLot";
            this.cboNewLot.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.cboNewLot.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this.cboNewLot.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboNewLot.SelectedItem = "";
            this.cboNewLot.Size = new System.Drawing.Size(261, 21);
            this.cboNewLot.SuperBack = true;
            this.cboNewLot.TabIndex = 3;
            this.cboNewLot.MouseEnter += new System.EventHandler(this.cboNewLot_MouseEnter);
            this.cboNewLot.BeforeOpen += new System.ComponentModel.CancelEventHandler(this.cboNewLot_BeforeOpen);
            this.cboNewLot.PropBag = resources.GetString("cboNewLot.PropBag");
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(90, 136);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "&Update";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(173, 136);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "E&xit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // ttChangeLot
            // 
            this.ttChangeLot.IsBalloon = true;
            // 
            // frmChangeLot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(337, 173);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cboNewLot);
            this.Controls.Add(this.cboOldLot);
            this.Controls.Add(this.cboLocation);
            this.Controls.Add(this.lblNewLot);
            this.Controls.Add(this.lblOldLot);
            this.Controls.Add(this.lblLocation);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.cboProduct);
            this.Name = "frmChangeLot";
            this.Text = "Change Lot";
            this.Load += new System.EventHandler(this.frmChangeLot_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOldLot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNewLot)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
#endregion
