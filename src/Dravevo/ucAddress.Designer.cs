#pragma warning disable 1591

namespace Dravevo {
    namespace User_Controls {
        
        
        /// <summary>
        /// ucAddress
        /// </summary>
        public class ucAddress : ZenroLor.BrironexUserControl {
            
            private global::System.ComponentModel.IContainer components;
            
            public ZenroLor.BrironexBindingSource bsBase;

            public ZenroLor.BrironexLabel lblAddress;

            public ZenroLor.BrironexRichTextBox txtAddress;

            public ZenroLor.BrironexLabel lblStation;

            public global::Dravevo.Custom_Controls.cboStation cboStation;

            public ZenroLor.BrironexLabel lblLocality;

            public global::Dravevo.Custom_Controls.cboLocality cboLocality;
            
            public ZenroLor.BrironexLabel lblPincode;

            public ZenroLor.BrironexTextBox txtPincode;

            public ZenroLor.BrironexLabel lblPhone;

            public ZenroLor.BrironexTextBox txtPhone;

            public ZenroLor.BrironexLabel lblMobile;

            public ZenroLor.BrironexTextBox txtMobile;


            public ZenroLor.BrironexLabel lblFax;

            public ZenroLor.BrironexTextBox txtFax;


            public ZenroLor.BrironexLabel lblEmail;

            public ZenroLor.BrironexTextBox txtEmail;


            public ZenroLor.BrironexLabel lblWebsite;

            public ZenroLor.BrironexTextBox txtWebsite;




            /// <summary> 
            /// Clean up any resources being used.
            /// </summary>
            protected override void Dispose(bool disposing) {
                if ((disposing && (this.components != null))) {
                    this.components.Dispose();
                }
                base.Dispose(disposing);
            }
            
            #region Component Designer generated code
            
            /// <summary> 
            /// Required method for Designer support - do not modify 
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent() {
                this.components = new global::System.ComponentModel.Container();
                this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.None;
            }
            #endregion

            public ucAddress()
            {
                InitializeComponent();
                CreateControls();
            }

            public ucAddress(int x, int y, int width, int height, int TabIndex, ZenroLor.BrironexBindingSource bsBase)
            {
                InitializeComponent();
                this.Location = new global::System.Drawing.Point(x, y);
                this.Size = new global::System.Drawing.Size(width, height);
                this.TabIndex = TabIndex;
                this.bsBase = bsBase;
                CreateControls();
            }

            public override void CreateControls() 
            {

                this.BackColor = System.Drawing.Color.Transparent;

                this.lblAddress = new ZenroLor.BrironexLabel(components, 0, 10, 80, 25, "Address", "lblAddress");
                this.txtAddress = new ZenroLor.BrironexRichTextBox(85, 7, 450, 50, "txtAddress", 0, true, true);
                txtAddress.MaxLength = 200;
                this.lblStation = new ZenroLor.BrironexLabel(components, 0, 63, 80, 25, "Station", "lblStation");
                this.cboStation = new global::Dravevo.Custom_Controls.cboStation(85, 60, 150, 22, "cboStation", 1, true);

                this.lblLocality = new ZenroLor.BrironexLabel(components, 250, 63, 60, 25, "Locality", "lblLocality");
                this.cboLocality = new global::Dravevo.Custom_Controls.cboLocality(325, 60, 150, 22, "cboLocality", 2, true);


                this.lblPincode = new ZenroLor.BrironexLabel(components, 0, 91, 80, 25, "Pin Code", "lblPincode");
                this.txtPincode = new ZenroLor.BrironexTextBox(85, 88, 150, 22, "txtPincode", 3, true, false, 0, true);
                this.txtPincode.MaxLength = 20;

                this.lblPhone = new ZenroLor.BrironexLabel(components, 250, 91, 60, 25, "Phone", "lblPincode");
                this.txtPhone = new ZenroLor.BrironexTextBox(325, 88, 150, 22, "txtPhone", 4, true, false, 0, true);
                this.txtPhone.MaxLength = 20;

                this.lblMobile = new ZenroLor.BrironexLabel(components, 0, 119, 80, 25, "Mobile", "lblMobile");
                this.txtMobile = new ZenroLor.BrironexTextBox(85, 116, 150, 22, "txtMobile", 5, true, false, 0, true);
                this.txtMobile.MaxLength = 20;

                this.lblFax = new ZenroLor.BrironexLabel(components, 250, 119, 60, 25, "Fax", "lblFax");
                this.txtFax = new ZenroLor.BrironexTextBox(325, 116, 150, 22, "txtFax", 6, true, false, 0, true);
                this.txtFax.MaxLength = 20;

                this.lblEmail = new ZenroLor.BrironexLabel(components, 0, 147, 80, 25, "Email", "lblEmail");
                this.txtEmail = new ZenroLor.BrironexTextBox(85, 144, 150, 22, "txtEmail", 7, true, false, 0, true);
                this.txtEmail.MaxLength = 50;

                this.lblWebsite = new ZenroLor.BrironexLabel(components, 250, 147, 60, 25, "Website", "lblWebsite");
                this.txtWebsite = new ZenroLor.BrironexTextBox(325, 144, 150, 22, "txtWebsite", 8, true, false, 0, true);
                this.txtWebsite.MaxLength = 50;

                this.Controls.Add(this.lblAddress);
                this.Controls.Add(this.txtAddress);

                this.Controls.Add(this.lblStation);
                this.Controls.Add(this.cboStation);

                this.Controls.Add(this.lblLocality);
                this.Controls.Add(this.cboLocality);

                this.Controls.Add(this.lblPincode);
                this.Controls.Add(this.txtPincode);

                this.Controls.Add(this.lblPhone);
                this.Controls.Add(this.txtPhone);

                this.Controls.Add(this.lblMobile);
                this.Controls.Add(this.txtMobile);

                this.Controls.Add(this.lblFax);
                this.Controls.Add(this.txtFax);

                this.Controls.Add(this.lblEmail);
                this.Controls.Add(this.txtEmail);

                this.Controls.Add(this.lblWebsite);
                this.Controls.Add(this.txtWebsite);
            }

            public override void SetFormLoad()
            {
                this.txtAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Address", false, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));

                this.txtPincode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Pincode", false, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
                this.txtPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Phone1", false, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
                this.txtMobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Phone2", false, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
                this.txtFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Fax", false, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
                this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Email", false, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
                this.txtWebsite.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Website", false, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));

                this.cboStation.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase, "FKStationID", false, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
                this.cboLocality.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase, "FKLocalityID", false, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));

                cboLocality.SetDropDown();
                cboStation.SetDropDown();
            }
        }
    }
}
#pragma warning restore 1591
