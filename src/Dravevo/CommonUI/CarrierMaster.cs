/*
 * Carrier master form: the constructor runs the layout code, stores Tag and nUID, then calls
 * CreateControls, which gets a carrier web-service object, uses its dataset as the form's dataset,
 * points bsBase at the Carrier_Mas table, and builds the labelled inputs inside gbBase.
 * SetFormLoad then fills the two combo boxes and binds each input to a column of the current
 * bsBase row, so edits are written into the dataset as they are made. SetFormLoad depends on
 * CreateControls having run, because it binds controls that CreateControls creates.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace Dravevo.CommonUI
{
	public class CarrierMaster : Dravevo.Base.frmBaseFormView 
   {
        #region Auto-generated Code

        /// <summary>
        /// Created in CreateControls, not in InitializeComponent, so it stays null until
        /// CreateControls runs. The labels are constructed with it as their container; the text
        /// boxes and combos are not.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Refers to the same dataset object as dsBase once CreateControls has run.
        /// </summary>
        private VelveMex.DataSets.dsCarrier dsCarrier;
        
        /// <summary>
        /// Disposes the component container only on explicit disposal and only if CreateControls
        /// created it; the base class handles everything else.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
               
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

             
        /// <summary>
        /// InitializeComponent must run first because it initialises bsBase and sizes gbBase, and
        /// CreateControls uses both.
        /// </summary>
        public CarrierMaster(Object Tag, long nUID)
        {
            this.InitializeComponent();
            this.Tag         = Tag;
            this.nUID        = nUID;
            this.CreateControls();
        }
         /// <summary>
         /// Uses a different constructor from the other labels, taking a position, a name and a
         /// flag instead of a position, a size and text.
         /// </summary>
         private ZenroLor.BrironexLabel lblNameMan;
         private ZenroLor.BrironexLabel lblName;
         private ZenroLor.BrironexTextBox txtName;
         private ZenroLor.BrironexLabel lblAddress;
         private ZenroLor.BrironexRichTextBox txtAddress;
         private ZenroLor.BrironexLabel lblStation;
         private Dravevo.Custom_Controls.cboStation cboStation;
         private ZenroLor.BrironexLabel lblLocality;
         private Dravevo.Custom_Controls.cboLocality cboLocality;
         private ZenroLor.BrironexLabel lblPincode;
         private ZenroLor.BrironexTextBox txtPincode;
         private ZenroLor.BrironexLabel lblFax;
         private ZenroLor.BrironexTextBox txtFax;
         private ZenroLor.BrironexLabel lblPhone;
         private ZenroLor.BrironexTextBox txtPhone;
         private ZenroLor.BrironexLabel lblMobile;
         private ZenroLor.BrironexTextBox txtMobile;
         private ZenroLor.BrironexLabel lblMail;
         private ZenroLor.BrironexTextBox txtMail;
         private ZenroLor.BrironexLabel lblWeb;
         private ZenroLor.BrironexTextBox txtWeb;
     
         /// <summary>
         /// Sets up only the inherited ribbon, group box, status bar and help topics and sizes the
         /// form to 500x450; none of the carrier controls are created here.
         /// </summary>
         private void InitializeComponent()
         {
             ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
             this.SuspendLayout();
             // 
             // hlpBase
             // 
             this.hlpBase.SetHelpTopic(this.bsBase, null);
             this.hlpBase.SetHelpTopic(this.errRemark, null);
             // 
             // rbnBase
             // 
             this.rbnBase.Selectable = false;
             this.rbnBase.Size = new System.Drawing.Size(500, 156);
             this.rbnBase.SupportsKeyTips = false;
             this.rbnBase.ToolTipSettings.IsBalloon = true;
             // 
             // gbBase
             // 
             this.gbBase.Size = new System.Drawing.Size(500, 450);
             // 
             // slBase
             // 
             this.slBase.Enabled = true;
             this.slBase.SetAutoResize(this, true);
             // 
             // CarrierMaster
             // 
             this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
             this.ClientSize = new System.Drawing.Size(500, 450);
             this.hlpBase.SetHelpTopic(this, null);
             this.Name = "CarrierMaster";
             this.Text = "Carrier Master";
             ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
             ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
             ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
             ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
             this.ResumeLayout(false);
             this.PerformLayout();

         }  
         #endregion

         #region StandardBaseFunction
         public override void CreateControls()
         {
             
             // objwsBase is held through a base-class type, so the lines below cast it back to
             // wsCarrierServices to reach its members.
             objwsBase= new wsTrekkerWinServices.wsCarrierServices();             
             // The chained assignment points dsBase and dsCarrier at the one dataset exposed by
             // the service object.
             dsBase =dsCarrier= ((wsTrekkerWinServices.wsCarrierServices)objwsBase).dsCarrier;
             // UniqueColumn is read through the service object's wsMaster type.
             UniqueColumn = ((wsTrekkerWinServices.wsMaster)((wsTrekkerWinServices.wsCarrierServices)objwsBase)).UniqueColumn;
             bsBase.DataSource =  dsCarrier.Carrier_Mas; 

             // Index 0 puts gbBase at the front of the form's z-order.
             this.Controls.SetChildIndex((Control)this.gbBase, 0);
             // The container must exist before the label constructors below, which receive it.
             components = new System.ComponentModel.Container();

             this.Controls.SetChildIndex((Control)this.gbBase, 0);
             this.lblNameMan	    = new ZenroLor.BrironexLabel(this.components, 5,37,"lblNameMan",true);	
             this.lblName		= new ZenroLor.BrironexLabel(this.components, 15, 40, 80, 25, "Name", "lblName");
             // The sixth argument runs from 0 for txtName to 9 for txtWeb, following the on-screen
             // order top to bottom and left to right. Coordinates place each input at x=110 or
             // x=315, and rows are 27 pixels apart.
             this.txtName		= new ZenroLor.BrironexTextBox(110, 40, 320, 22,"txtName", 0, true, false, 0, true);
             this.txtName.MaxLength=30;
             this.lblAddress		= new ZenroLor.BrironexLabel(this.components, 15, 67, 80, 25, "Address", "lblAddress");
             // The address box is 59 pixels tall, so the Station row starts at y=128 instead of
             // the usual 27-pixel step.
             this.txtAddress		= new ZenroLor.BrironexRichTextBox(110, 67, 320, 59, "txtAddress", 1, true, true);
             this.txtAddress.MaxLength=200;
             this.lblStation		= new ZenroLor.BrironexLabel(this.components, 15, 128, 80, 25, "Station", "lblStation");
             this.cboStation    = new Dravevo.Custom_Controls.cboStation(110, 128, 116, 22, "cboStation",2, true);
             this.lblLocality		= new ZenroLor.BrironexLabel(this.components, 235, 128, 70, 25, "Locality", "lblLocality");
             this.cboLocality = new Dravevo.Custom_Controls.cboLocality(315, 128, 116, 22, "cboLoc", 3, true);
             this.lblPincode		= new ZenroLor.BrironexLabel(this.components, 15, 155, 80, 25, "Pincode", "lblPincode");
             this.txtPincode		= new ZenroLor.BrironexTextBox(110, 155, 116, 22,"txtPincode", 4, true, true, 0, true);
             this.txtPincode.MaxLength=20;
             this.lblFax		= new ZenroLor.BrironexLabel(this.components, 235, 155, 60, 25, "Fax", "lblFax");
             this.txtFax		= new ZenroLor.BrironexTextBox(315, 155, 116, 22,"txtFax", 5, true, false, 0, true);
             this.txtFax.MaxLength=20;
             this.lblPhone		= new ZenroLor.BrironexLabel(this.components, 15, 182, 80, 25, "Phone", "lblPhone");
             this.txtPhone		= new ZenroLor.BrironexTextBox(110, 182, 116, 22,"txtPhone", 6, true, false, 0, true);
             this.txtPhone.MaxLength=20;
             this.lblMobile		= new ZenroLor.BrironexLabel(this.components, 235, 182, 60, 25, "Mobile", "lblMobile");
             this.txtMobile		= new ZenroLor.BrironexTextBox(315, 182, 116, 22,"txtMobile", 7, true, false, 0, true);
             this.txtMobile.MaxLength=20;
             this.lblMail		= new ZenroLor.BrironexLabel(this.components, 15, 209, 80, 25, "EMail", "lblMail");
             this.txtMail		= new ZenroLor.BrironexTextBox(110, 209, 320, 22,"txtMail", 8, true, false, 0, true);
             this.txtMail.MaxLength=50;
             this.lblWeb		= new ZenroLor.BrironexLabel(this.components, 15, 236, 80, 25, "WebSite", "lblWeb");
             this.txtWeb		= new ZenroLor.BrironexTextBox(110, 236, 320, 22,"txtWeb", 9, true, false, 0, true);
             this.txtWeb.MaxLength=50;

             // All controls are added to gbBase rather than to the form. They use absolute
             // positions, so the order they are added in does not change the layout.
             this.gbBase.Controls.Add(this.lblNameMan);

             this.gbBase.Controls.Add(this.lblName);
             this.gbBase.Controls.Add(this.txtName);
             this.gbBase.Controls.Add(this.lblAddress);
             this.gbBase.Controls.Add(this.txtAddress);
             this.gbBase.Controls.Add(this.lblLocality);
             this.gbBase.Controls.Add(this.cboLocality);
             this.gbBase.Controls.Add(this.lblStation);
             this.gbBase.Controls.Add(this.cboStation);
             this.gbBase.Controls.Add(this.lblPincode);
             this.gbBase.Controls.Add(this.txtPincode);
             this.gbBase.Controls.Add(this.lblFax);
             this.gbBase.Controls.Add(this.txtFax);
             this.gbBase.Controls.Add(this.lblMail);
             this.gbBase.Controls.Add(this.txtMail);
             this.gbBase.Controls.Add(this.lblMobile);
             this.gbBase.Controls.Add(this.txtMobile);
             this.gbBase.Controls.Add(this.lblPhone);
             this.gbBase.Controls.Add(this.txtPhone);
             this.gbBase.Controls.Add(this.lblWeb);
             this.gbBase.Controls.Add(this.txtWeb);        
          }

         public override void SetFormLoad() //Functions To Set Before Form Load
         {
             // Fills both combo lists before their SelectedValue bindings are added below.
             cboLocality.SetDropDown();
             cboStation.SetDropDown();
            
            // Formatting is off and OnPropertyChanged copies every change straight into the bound
            // row; a null cell shows as an empty string.
            this.txtWeb.DataBindings.Add(new Binding("Text",this.bsBase,"WebSite", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The display names differ from the column names: txtName maps to Carrier, txtPhone to
            // Phone1 and txtMobile to Phone2.
            this.txtName.DataBindings.Add(new Binding("Text",this.bsBase,"Carrier", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtAddress.DataBindings.Add(new Binding("Text",this.bsBase,"Address", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtFax.DataBindings.Add(new Binding("Text",this.bsBase,"Fax", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtMail.DataBindings.Add(new Binding("Text",this.bsBase,"Email", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtPhone.DataBindings.Add(new Binding("Text",this.bsBase,"Phone1", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtMobile.DataBindings.Add(new Binding("Text",this.bsBase,"Phone2", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtPincode.DataBindings.Add(new Binding("Text",this.bsBase,"PinCode", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            // The combos bind SelectedValue, not Text, so the row stores the selected item's value
            // in FKLocalityID and FkStationID.
            this.cboLocality.DataBindings.Add(new Binding("SelectedValue",this.bsBase,"FKLocalityID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            this.cboStation.DataBindings.Add(new Binding("SelectedValue", this.bsBase, "FkStationID", false, DataSourceUpdateMode.OnPropertyChanged, ""));
            // Names txtName as the control the base form should focus first.
            FirstControlToFocused=this.txtName;
         }
         #endregion
    }
}
