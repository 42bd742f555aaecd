/*
 * Builds the editing panel of the Reposting form for whichever change mode the user picks on the
 * ribbon. A click handler calls a mode method, which runs ToggleButtonPressedChanged, presses that
 * mode's toggle button, records FormName, sets any extra flag such as UpdAtProd, and then calls a
 * Create...Controls builder. Each builder empties the single gbGroupBox, sizes and shows it,
 * creates new controls into form fields, wires their handlers, adds them to the box and focuses
 * the first input. Fields such as lblOldValue, cboOldValue, btnChange and dg1 are shared by
 * several modes, so they always hold the controls of the mode built last. FormName, UpdAtProd and
 * PartyName carry the chosen mode into the builders and handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1SuperTooltip;
using GeneralClass;
using C1.Win.C1TrueDBGrid;
using ZenroLor;
using System.ComponentModel.Design;
using C1.Win.C1Ribbon;
using C1.C1Zip;
using C1.Win.Olap;

namespace Dravevo.CommonUI
{
    public partial class Reposting : ZenroLor.BrironexC1Form
    {
        #region Event
        /// <summary>
        /// Switches the panel to the virtual-to-actual mode. The order is fixed: reset the toggles,
        /// press this mode's button, record FormName, then build. This way FormName already names
        /// the new mode by the time the new controls and their handlers exist.
        /// </summary>
        private void VirtualToActual()
        {
            // Runs before this mode's button is pressed, so the Pressed assignment on the next
            // line is applied last.
            ToggleButtonPressedChanged();
            this.rtgbVirtualToActual.Pressed = true;
            FormName = "VirtualToActual";
            CreateVirtualToActualControls();

        }
        /// <summary>
        /// Ignores sender and e and only delegates, so the mode can also be entered by calling
        /// ProductNameDefinition directly without a click.
        /// </summary>
        private void rtgbProductName_Click(object sender, System.EventArgs e)
        {
            ProductNameDefinition();
        }

        /// <summary>
        /// Follows the same order as VirtualToActual: reset toggles, press this button, set
        /// FormName, then create the controls.
        /// </summary>
        private void ProductNameDefinition()
        {
            ToggleButtonPressedChanged();
            this.rtgbProductName.Pressed = true;
            FormName = "ProductNameDefinition";
            CreateProductNameControls();

        }
        private void rtgbNameToPrint_Click(object sender, System.EventArgs e)
        {
            NameToPrint();
        }

        /// <summary>
        /// Name-to-print mode. Its FormName is set before CreateNameToPrintControls, whose buttons
        /// reuse handlers shared with other modes.
        /// </summary>
        private void NameToPrint()
        {
            ToggleButtonPressedChanged();
            this.rtgbNameToPrint.Pressed = true;
            FormName = "NameToPrint";
            CreateNameToPrintControls();

        }
        #endregion
        #region Brand

        /// <summary>
        /// Brand mode uses two free-text boxes for the present and new value, not combos. Unlike
        /// most builders here, it sets the group box size after the controls are added, which has
        /// the same end result.
        /// </summary>
        void CreateBrandControls()
        {
            // Removes the previous mode's controls from the box. Clear in WinForms does not
            // dispose them; their fields are simply reassigned below to new instances.
            gbGroupBox.Controls.Clear();
            gbGroupBox.Visible = true;
            lblOldValue = new BrironexLabel(components, 10, 20, 110, 18, "Present Value", "lblOldValue");
            txtOldValue = new BrironexTextBox(140, 20, 250, 18, "txtOldValue", 1, false);
            lblNewValue = new BrironexLabel(components, 10, 50, 110, 18, "New Value", "lblNewValue");
            txtNewValue = new BrironexTextBox(140, 50, 250, 18, "txtNewValue", 2, false);
            btnFilterProduct = new BrironexButton(components, 80, 80, 120, 25, 3, true, "Product Filter", "btnFilterProduct");
            btnChange = new BrironexButton(components, 230, 80, 80, 25, 4, true, "Change", "btnChange");

            // btnFilterProduct_Click is also attached in the marketer and name-to-print builders,
            // and btnChange_Click in the tax, marketer and Unique Id builders. The sender alone
            // therefore does not tell which mode is active.
            btnFilterProduct.Click += new System.EventHandler(btnFilterProduct_Click);
            btnChange.Click += new System.EventHandler(btnChange_Click);


            gbGroupBox.Controls.Add(lblOldValue);
            gbGroupBox.Controls.Add(txtOldValue);
            gbGroupBox.Controls.Add(lblNewValue);
            gbGroupBox.Controls.Add(txtNewValue);
            gbGroupBox.Controls.Add(btnFilterProduct);
            gbGroupBox.Controls.Add(btnChange);

            gbGroupBox.Size = new System.Drawing.Size(410, 120);
            // Focus is requested last, once the text box has a parent in the visible group box; a
            // control with no visible parent cannot take focus.
            txtOldValue.Focus();

        }

        #endregion
    
        #region Category

        /// <summary>
        /// Category mode pairs a present-category combo with a new-category combo and a grid. Only
        /// the present-category combo gets a ValueChange handler here; the new-category combo and
        /// the grid get none for value changes.
        /// </summary>
        void CreateCategoryControls()
        {
            gbGroupBox.Controls.Clear();
            gbGroupBox.Size = new System.Drawing.Size(1000, 475);
            gbGroupBox.Visible = true;
            lblOldValue = new BrironexLabel(components, 10, 20, 100, 18, "Present Value", "lblOldValue");
            // The trailing true/false arguments on the Zenrolor differ between modes. The
            // text boxes pass false, the combos mostly true. These values are kept as they are for
            // each mode.
            cboPrevCategory = new Dravevo.Custom_Controls.cboProductCategory(125, 20, 250, 18, "cboPrevCategory", 1, true);
            // The handler is subscribed on the new instance just created, so it fires for this
            // build's combo only.
            cboPrevCategory.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboPrevCategory_ValueChange);
            lblNewValue = new BrironexLabel(components, 385, 20, 100, 18, "New Value", "lblNewValue");
            cboNewCategory = new Dravevo.Custom_Controls.cboProductCategory(500, 20, 250, 18, "cboNewCategory", 2, true);
            btnChangeCategory = new BrironexButton(components, 910, 20, 80, 25, 4, true, "Change", "btnChangeCategory");
            // dg1 is the same field the virtual-to-actual builder uses. Each build makes a fresh
            // grid, and each mode attaches its own events to it: HeadClick here, AfterColumnUpdate
            // there.
            dg1 = new BrironexTrueDbGridNew(8, 55, 985, 400, "dg1", "", 5, true);
            btnChangeCategory.Click += new System.EventHandler(btnChangeCategory_Click); 
            dg1.HeadClick+=new ColEventHandler(dg1_HeadClick);
            dg1.IsSaveLayout = false;

            gbGroupBox.Controls.Add(lblOldValue);
            gbGroupBox.Controls.Add(cboPrevCategory);
            gbGroupBox.Controls.Add(lblNewValue);
            gbGroupBox.Controls.Add(cboNewCategory);
            gbGroupBox.Controls.Add(btnChangeCategory);
            gbGroupBox.Controls.Add(dg1);
            cboPrevCategory.Focus();

        }


        #endregion

        #region Posting Account

        /// <summary>
        /// Posting-account mode chooses its party combo from PartyName. The value 'C' gives a
        /// customer combo; any other character gives a vendor combo.
        /// </summary>
        void CreatePostingAccountControls()
        {
            gbGroupBox.Controls.Clear();
            gbGroupBox.Size = new System.Drawing.Size(410, 180);
            gbGroupBox.Visible = true;
            lbl1 = new BrironexLabel(components, 10, 20, 80, 18, "Party", "lbl1");
            // Only one of cboCustomer and cboVendor is created and added per build. The field for
            // the other party is left as it was.
            if (PartyName == 'C')
            {
                lbl1.Text = "Customer";
                cboCustomer = new Dravevo.Custom_Controls.cboCustomer(140, 20, 250, 18, "cboCustomer", 1, true);
                cboCustomer.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboCustomer_ValueChange);
                gbGroupBox.Controls.Add(cboCustomer);
            }
            else
            {
                lbl1.Text = "Vendor";
                cboVendor = new Dravevo.Custom_Controls.cboVendor(140, 20, 250, 18, "cboVendor", 1, true);
                cboVendor.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboVendor_ValueChange);
                gbGroupBox.Controls.Add(cboVendor);
            }
            lblOldValue = new BrironexLabel(components, 10, 50, 120, 18, "Current Account", "lblOldValue");
            cboOldValue = new BrironexComboBox(140, 50, 250, 18, "cboOldValue", 2, false);
            lbl2 = new BrironexLabel(components, 10, 80, 120, 18, "New Account", "lbl2");
            cboNewAccount = new Dravevo.Custom_Controls.cboAccount(140, 80, 250, 18, "cboNewAccount", 3, true);
            // chkCommon is reused by the barcode builder with a different caption, so its meaning
            // depends on the mode built last.
            chkCommon = new BrironexCheckBox(10, 110, 200, 18, "chkCommon", "Change In Existing Transactions", 4, true);
            btnChangeAcount = new BrironexButton(components, 165, 140, 80, 25, 5, true, "Change", "btnChangeAcount");
            

            // The change handler is wired before the controls are added. The order of Controls.Add
            // calls sets their z-order in the box, not their tab order, which comes from the
            // constructors.
            btnChangeAcount.Click += new System.EventHandler(btnChangeAcount_Click);
            gbGroupBox.Controls.Add(lbl1);
            gbGroupBox.Controls.Add(lblOldValue);
            gbGroupBox.Controls.Add(cboOldValue);
            gbGroupBox.Controls.Add(lbl2);
            gbGroupBox.Controls.Add(cboNewAccount);
            gbGroupBox.Controls.Add(chkCommon);
            gbGroupBox.Controls.Add(btnChangeAcount);
            
            // Repeats the test at the top of the method; PartyName does not change in between, so
            // focus goes to the combo that branch actually created.
            if (PartyName == 'C')
                cboCustomer.Focus();
            else
                cboVendor.Focus();
        }


        #endregion

        #region Tax

        /// <summary>
        /// Tax mode uses plain combos for both values and the only btnFilter in these builders,
        /// with its own btnFilter_Click handler. btnChange still shares btnChange_Click with the
        /// other modes.
        /// </summary>
        void CreateTaxControls()
        {
            gbGroupBox.Controls.Clear();
            gbGroupBox.Size = new System.Drawing.Size(410, 120);
            gbGroupBox.Visible = true;
            lblOldValue = new BrironexLabel(components, 10, 20, 110, 18, "Present Value", "lblOldValue");
            // In the tax, maker and Unique Id modes, cboOldValue and cboNewValue are plain
            // BrironexComboBox controls. They are filled somewhere other than these builders.
            cboOldValue = new BrironexComboBox(140, 20, 250, 18, "cboOldValue", 1, true);
            lblNewValue = new BrironexLabel(components, 10, 50, 110, 18, "New Value", "lblNewValue");
            cboNewValue = new BrironexComboBox(140, 50, 250, 18, "cboNewValue", 2, true);
            btnFilter = new BrironexButton(components, 75, 80, 125, 25, 3, true, "Filter Category", "btnFilter");
            btnChange = new BrironexButton(components, 245, 80, 80, 25, 4, true, "Change", "btnChange"); 
            btnFilter.Click += new System.EventHandler(btnFilter_Click);
            btnChange.Click += new System.EventHandler(btnChange_Click);

            gbGroupBox.Controls.Add(lblOldValue);
            gbGroupBox.Controls.Add(cboOldValue);
            gbGroupBox.Controls.Add(lblNewValue);
            gbGroupBox.Controls.Add(cboNewValue);
            gbGroupBox.Controls.Add(btnFilter);
            gbGroupBox.Controls.Add(btnChange);
            cboOldValue.Focus();
        }
        #endregion

        #region Marketer & Manufacturer
        /// <summary>
        /// Marketer and manufacturer mode has the same layout as tax mode. It differs in using a
        /// product filter button and hiding column headers on both combos.
        /// </summary>
        void CreateMarketingManufacturingControls()
        {
            gbGroupBox.Controls.Clear();
            gbGroupBox.Size = new System.Drawing.Size(410, 120);
            gbGroupBox.Visible = true;
            lblOldValue = new BrironexLabel(components, 10, 20, 110, 18, "Present Value", "lblOldValue");
            cboOldValue = new BrironexComboBox(140, 20, 250, 18, "cboOldValue", 1, true);
            lblNewValue = new BrironexLabel(components, 10, 50, 110, 18, "New Value", "lblNewValue");
            cboNewValue = new BrironexComboBox(140, 50, 250, 18, "cboNewValue", 2, true);
            btnFilterProduct = new BrironexButton(components, 80, 80, 120, 25, 3, true, "Product Filter", "btnFilterProduct");
            btnChange = new BrironexButton(components, 230, 80, 80, 25, 4, true, "Change", "btnChange"); 
            btnFilterProduct.Click += new System.EventHandler(btnFilterProduct_Click);
            btnChange.Click += new System.EventHandler(btnChange_Click);
            // Set after construction, so the header change applies to the instances just created
            // for this mode.
            cboOldValue.ColumnHeaders = false;
            cboNewValue.ColumnHeaders = false;
            gbGroupBox.Controls.Add(lblOldValue);
            gbGroupBox.Controls.Add(cboOldValue);
            gbGroupBox.Controls.Add(lblNewValue);
            gbGroupBox.Controls.Add(cboNewValue);
            gbGroupBox.Controls.Add(btnFilterProduct);
            gbGroupBox.Controls.Add(btnChange);

            cboOldValue.Focus();

        }
        #endregion
        
        #region Unique Id

        /// <summary>
        /// In Unique Id mode the roles shift. cboNewValue, labelled Product Name, chooses the
        /// product, cboOldValue shows the present value, and txtNewValue, not a combo, takes the
        /// new value.
        /// </summary>
        void CreateUniqueIDControls()
        {
            gbGroupBox.Controls.Clear();
            gbGroupBox.Size = new System.Drawing.Size(400, 150);
            gbGroupBox.Visible = true;
            lblNewValue = new BrironexLabel(components, 10, 20, 80, 18, "Product Name", "lblNewValue");
            cboNewValue = new BrironexComboBox(140, 20, 250, 18, "cboNewValue", 1, true);
            // Only the product combo reacts to value changes, so the present-value combo is left
            // for other code to fill from the chosen product.
            cboNewValue.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboNewValue_ValueChange);
            lblOldValue = new BrironexLabel(components, 10, 50, 120, 18, "Present Value", "lblOldValue");
            cboOldValue = new BrironexComboBox(140, 50, 250, 18, "cboOldValue", 2, true);
            lbl1 = new BrironexLabel(components, 10, 80, 120, 18, "New Value", "lbl1");
            txtNewValue = new BrironexTextBox(140, 80, 250, 18, "txtNewValue", 3, false);
            btnChange = new BrironexButton(components, 165, 110, 80, 25, 4, true, "Change", "btnChange");
            btnChange.Click += new System.EventHandler(btnChange_Click);

            gbGroupBox.Controls.Add(lblNewValue);
            gbGroupBox.Controls.Add(cboNewValue);
            gbGroupBox.Controls.Add(lblOldValue);
            gbGroupBox.Controls.Add(cboOldValue);
            gbGroupBox.Controls.Add(lbl1);
            gbGroupBox.Controls.Add(txtNewValue);
            gbGroupBox.Controls.Add(btnChange);
            // Focus starts on the product combo, matching the order in which the user is expected
            // to fill the fields.
            cboNewValue.Focus();
            
        }
        #endregion


        #region Virtual To Actual
        /// <summary>
        /// Virtual-to-actual mode shows a product combo, six rate text boxes in two rows of three,
        /// a grid and a change button. This is the largest group box of the builders here.
        /// </summary>
        void CreateVirtualToActualControls()
        {
            gbGroupBox.Controls.Clear();
            gbGroupBox.Size = new System.Drawing.Size(578, 480);
            gbGroupBox.Visible = true;
            lblOldValue = new BrironexLabel(components, 10, 20, 80, 18, "Product", "lblOldValue");
            cboOldValue = new BrironexComboBox(89, 20, 470, 18, "cboOldValue", 1, true);
            lbl1 = new BrironexLabel(components, 10, 50, 78, 18, "MRP", "lbl1");
            txt1 = new BrironexTextBox(89, 50, 80, 18, "txt1", 2, true);
            lbl2 = new BrironexLabel(components, 175, 50, 87, 18, "Trade Rate", "lbl2");
            txt2 = new BrironexTextBox(275, 50, 80, 18, "txt2", 3, true);
            lbl3 = new BrironexLabel(components, 360, 50, 110, 18, "Purchase Rate", "lbl3");
            txt3 = new BrironexTextBox(480, 50, 80, 18, "txt3", 4, true);
            lbl4 = new BrironexLabel(components, 10, 80, 78, 18, "Sale Rate", "lbl4");
            txt4 = new BrironexTextBox(89, 80, 80, 18, "txt4", 5, true);
            lbl5 = new BrironexLabel(components, 175, 80, 87, 18, "Dist. Rate", "lbl5");
            txt5 = new BrironexTextBox(275, 80, 80, 18, "txt5", 6, true);
            lbl6 = new BrironexLabel(components, 360, 80, 110, 18, "Cost Rate", "lbl6");
            txt6 = new BrironexTextBox(480, 80, 80, 18, "txt6", 7, true); 
            dg1 = new BrironexTrueDbGridNew(8, 110, 562, 330, "dg1", "", 8, true);
            btnChangeVirtualToActual = new BrironexButton(components, 250, 447, 80, 25, 9, true, "Change", "btnChangeVirtualToActual");
            
            // BeforeOpen takes a CancelEventHandler, so its handler can stop the product list from
            // opening by setting Cancel on the event args.
            cboOldValue.BeforeOpen += new System.ComponentModel.CancelEventHandler(this.cboOldValue_BeforeOpen);
            cboOldValue.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboOldValue_ValueChange);
            // After a cell edit the grid raises AfterColumnUpdate on this instance, so edits made
            // in this mode reach dg1_AfterColumnUpdate.
            dg1.AfterColumnUpdate+=new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dg1_AfterColumnUpdate); 
            // With adding and deleting turned off, users can only edit rows already in the grid,
            // not insert or remove them.
            this.dg1.AllowAddNew=false; 
            this.dg1.AllowDelete=false; 
            btnChangeVirtualToActual.Click += new System.EventHandler(btnChangeVirtualToActual_Click);


            dg1.IsSaveLayout = false;

            gbGroupBox.Controls.Add(lblOldValue);
            gbGroupBox.Controls.Add(cboOldValue);
            gbGroupBox.Controls.Add(lbl1);
            gbGroupBox.Controls.Add(txt1);
            gbGroupBox.Controls.Add(lbl2);
            gbGroupBox.Controls.Add(txt2);
            gbGroupBox.Controls.Add(lbl3);
            gbGroupBox.Controls.Add(txt3);
            gbGroupBox.Controls.Add(lbl4);
            gbGroupBox.Controls.Add(txt4);
            gbGroupBox.Controls.Add(lbl5);
            gbGroupBox.Controls.Add(txt5);
            gbGroupBox.Controls.Add(lbl6);
            gbGroupBox.Controls.Add(txt6);
            gbGroupBox.Controls.Add(dg1);
            gbGroupBox.Controls.Add(btnChangeVirtualToActual);
            cboOldValue.Focus();
        }
        #endregion

        #region ProductNameDefinition
        /// <summary>
        /// Product-name mode offers four name layouts as radio buttons. Because all four are added
        /// to the same gbGroupBox, WinForms treats them as one group and checking one unchecks the
        /// others.
        /// </summary>
        void CreateProductNameControls()
        {
            gbGroupBox.Controls.Clear();
            gbGroupBox.Visible = true;
            // opt1 is the only radio button whose last constructor argument is true; the other
            // three pass false.
            opt1 = new BrironexRadioButton(components, 10, 20, 300, 18, "Brand + Product + Strength + Unit", "opt1", 1, true, true);
            opt2 = new BrironexRadioButton(components, 10, 50, 300, 18, " Product + Brand + Strength + Unit", "opt2", 2, true, false);
            opt3 = new BrironexRadioButton(components, 10, 80, 300, 18, " Brand + Product + Strength", "opt2", 3, true, false);
            opt4 = new BrironexRadioButton(components, 10, 110, 300, 18, " Product + Brand + Strength", "opt3", 4, true, false);
            btnChangeProductName = new BrironexButton(components, 110, 140, 80, 25, 3, true, "Change", "btnChangeProductName");
           

            btnChangeProductName.Click += new System.EventHandler(btnChangeProductName_Click);
            gbGroupBox.Controls.Add(opt1);
            gbGroupBox.Controls.Add(opt2);
            gbGroupBox.Controls.Add(opt3);
            gbGroupBox.Controls.Add(opt4);
            gbGroupBox.Controls.Add(btnChangeProductName);
           
            gbGroupBox.Size = new System.Drawing.Size(315, 170);
            opt1.Focus();

        }
        #endregion

        #region NameToPrint

        /// <summary>
        /// Name-to-print mode has no input fields, only a product filter button and an update
        /// button.
        /// </summary>
        void CreateNameToPrintControls()
        { 
            gbGroupBox.Controls.Clear();
            gbGroupBox.Size = new System.Drawing.Size(315, 60);
            gbGroupBox.Visible = true; 
            btnFilterProduct = new BrironexButton(components, 30, 20, 120, 25, 1, true, "Product Filter", "btnFilterProduct");
            btnChangeNameToPrint = new BrironexButton(components, 170, 20, 120, 25, 2, true, "Update", "btnChangeNameToPrint");
          

            // The filter button reuses btnFilterProduct_Click from the brand and marketer modes,
            // while the update button has a handler used only here.
            btnFilterProduct.Click += new System.EventHandler(btnFilterProduct_Click);
            btnChangeNameToPrint.Click += new System.EventHandler(btnChangeNameToPrint_Click);
            gbGroupBox.Controls.Add(btnFilterProduct);
            gbGroupBox.Controls.Add(btnChangeNameToPrint);
            btnFilterProduct.Focus();

        }
        #endregion
        #region UpdateProductBarcode

        private void rtgbProductBarcode_Click(object sender, System.EventArgs e)
        {
            ProductBarcode();
        }

        /// <summary>
        /// Product-level barcode mode. It sets UpdAtProd to true before building, because
        /// CreateUpdateProductBarcodeControls reads the flag to choose its layout.
        /// </summary>
        private void ProductBarcode()
        {
            ToggleButtonPressedChanged();
            this.rtgbProductBarcode.Pressed = true;
            FormName = "UpdateProductBarcode";
            UpdAtProd = true;
            CreateUpdateProductBarcodeControls();

        }

        private void rtgbProductBarcodeInLot_Click(object sender, System.EventArgs e)
        {
            ProductBarcodeInLot();
        }

        /// <summary>
        /// In-lot barcode mode. It records the same FormName as ProductBarcode, so UpdAtProd set to
        /// false is what tells the two modes apart for the builder.
        /// </summary>
        private void ProductBarcodeInLot()
        {
            ToggleButtonPressedChanged();
            this.rtgbProductBarcodeInLot.Pressed = true;
            FormName = "UpdateProductBarcode";
            UpdAtProd = false;
            CreateUpdateProductBarcodeControls();

        }


        /// <summary>
        /// Builds the barcode panel from UpdAtProd, which must already be set by the calling mode
        /// method. The product combo, barcode box and update button appear in both layouts.
        /// </summary>
        void CreateUpdateProductBarcodeControls()
        {
            gbGroupBox.Controls.Clear();
            gbGroupBox.Size = new System.Drawing.Size(410, 150);
            gbGroupBox.Visible = true;
            lbl1 = new BrironexLabel(components, 10, 20, 75, 18, "Product", "lbl1");
            cboProduct = new Dravevo.Custom_Controls.cboProduct(110, 20, 280, 18, "cboProduct", 1, true);
            cboProduct.ValueChange += new ZenroLor.BrironexComboBox.MyEventHandlerOnValueChange(this.cboProduct_ValueChange);
            // The product-level layout adds a Generate link and an Update In Lot check box next to
            // the barcode box.
            if (UpdAtProd == true)
            {
                lbl2 = new BrironexLabel(components, 10, 50, 75, 18, "Barcode", "lbl2");
                txt1 = new BrironexTextBox(110, 50, 185, 18, "txt1", 2, false);
                lnkGenerateBarcode = new BrironexLinkLabel(components, 320, 50, 80, 18, "Generate", "lnkGenerateBarcode", 3, true);
                chkCommon = new BrironexCheckBox(10, 80, 120, 18, "chkCommon", "Update In Lot", 4, true);
                  
                lnkGenerateBarcode.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkGenerateBarcode_LinkClicked);
                gbGroupBox.Controls.Add(lnkGenerateBarcode);
                gbGroupBox.Controls.Add(chkCommon);
            }
            else
            {
                // The in-lot layout has no Generate link or check box. It places the barcode row
                // lower to make room for the notice label above it.
                lbl2 = new BrironexLabel(components, 10, 80, 75, 18, "Barcode", "lbl2");
                txt1 = new BrironexTextBox(110, 80, 185, 18, "txt1", 2, false);

                // This label uses a shorter constructor overload, so its size, bold font and text
                // are set separately after it is created.
                lbl3 = new BrironexLabel(components, 10, 55, "lbl3", true);
                lbl3.Size = new System.Drawing.Size(400, 18);
                lbl3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                lbl3.Text = "*** Leave Blank In Case Wants To Update For All Products";
                gbGroupBox.Controls.Add(lbl3);
            }
            // The update button and the shared product and barcode rows are added after the
            // branch, so both layouts get them the same way.
            btnUpdateBarcode = new BrironexButton(components, 150, 110, 75, 25, 5, true, "Update", "btnUpdateBarcode");
            btnUpdateBarcode.Click += new System.EventHandler(btnUpdateBarcode_Click);
            gbGroupBox.Controls.Add(lbl1);
            gbGroupBox.Controls.Add(cboProduct);
            gbGroupBox.Controls.Add(lbl2);
            gbGroupBox.Controls.Add(txt1);
            gbGroupBox.Controls.Add(btnUpdateBarcode);
            cboProduct.Focus();

        }


        #endregion

        #region Rates In Lot

        /// <summary>
        /// Ignores sender and e and delegates, as the other ribbon click handlers do.
        /// </summary>
        private void rtgbRatesInLot_Click(object sender, System.EventArgs e)
        {
            RatesInLot();
        }

        /// <summary>
        /// Follows the same order as the other modes, so FormName reads UpdateRatesInLot before its
        /// controls are created.
        /// </summary>
        private void RatesInLot()
        {
            ToggleButtonPressedChanged();
            this.rtgbRatesInLot.Pressed = true;
            FormName = "UpdateRatesInLot";
            CreateUpdateRatesInLotControls();

        }
        #endregion
    }
}
