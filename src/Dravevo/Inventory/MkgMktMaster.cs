/*
 * Edits one marketing group record. CreateControls takes the dataset and unique column from a
 * wsMktGroup service, points bsBase at its MktGroup_Mas table and builds the input controls in
 * code. SetFormLoad then binds those controls to bsBase. The constructor runs InitializeComponent,
 * sets Tag and nUID, and only then calls CreateControls. The "..." button asks the service for a
 * new alias, but only when the alias box is empty.
 */
using System;
using Dravevo.Base;
using Dravevo.User_Controls;
using System.Windows.Forms;
using VelveMex.DataSets;
using System.ComponentModel;
using ZenroLor;
using wsTrekkerWinServices;
using Dravevo.Custom_Controls;



namespace Dravevo.Inventory
{
    public class MkgMktMaster : frmBaseFormView
    {

        /// <summary>
        /// The same typed dataset object is also stored in the base field dsBase, so the base form
        /// and this field see the same data.
        /// </summary>
        private dsMkgMktMaster dsMkgMktMaster;
       private BrironexLabel lblNameMan;
       private BrironexLabel lblName;
       private BrironexTextBox txtName;
       private BrironexLabel lblAlias;
       private BrironexTextBox txtAlias;
       private BrironexButton btnAlias;
       private BrironexLabel lblCompName;
       private cboMktCompany cboMktComp;
       private ucAddress ucAddress;
       private System.ComponentModel.IContainer components;

       public MkgMktMaster(object Tag, long nUID)
       {
           
           InitializeComponent();
           this.Tag = Tag;
           this.nUID = nUID;
           CreateControls();
       }
       public override void CreateControls()
       {
           objwsBase = new wsMktGroup();
           dsBase = dsMkgMktMaster = ((wsMktGroup)objwsBase).dsMkgMktMaster;
           this.UniqueColumn = ((wsMktGroup)objwsBase).UniqueColumn;

           // bsBase gets its data source before the address control is built, because that control
           // is handed bsBase in its constructor.
           bsBase.DataSource = dsMkgMktMaster.MktGroup_Mas;


           // Controls built with this container are disposed through it in Dispose.
           components = new System.ComponentModel.Container();

           // Child index 0 puts the group box at the front of the form's z-order, above the other
           // base controls.
           this.Controls.SetChildIndex(this.gbBase, 0);

           this.lblNameMan = new ZenroLor.BrironexLabel(this.components, 20, 37, "lblNameMan", true);
           this.lblName = new ZenroLor.BrironexLabel(this.components, 30, 40, 80, 25, "Name", "lblName");
           this.txtName = new ZenroLor.BrironexTextBox(115, 40, 395, 22, "txtName", 0, true, false,0,true);
           this.txtName.MaxLength = 50;
           this.lblAlias = new ZenroLor.BrironexLabel(this.components, 30, 67, 80, 25, "Alias", "lblAlias");
           this.txtAlias = new ZenroLor.BrironexTextBox(115, 67, 150, 22, "txtAlias", 1, true, false,0,true);
           this.btnAlias = new ZenroLor.BrironexButton(this.components, 270, 65, 50, 27, 2, true, "...", "btnAlias");
           this.btnAlias.Click += new EventHandler(btnAlias_Click);
           this.txtAlias.MaxLength = 25;
           this.lblCompName = new ZenroLor.BrironexLabel(this.components, 30, 100, 80, 35, "Marketing \r\nCompany", "lblCompName");
           this.cboMktComp = new cboMktCompany(115, 100, 395, 22, "cboMktComp", 3, true);
           
           // The address control is given bsBase, so it works on the same current record as the
           // fields above it.
           this.ucAddress =new ucAddress(30, 130, 475, 475, 4, bsBase);
           this.gbBase.Controls.Add(this.lblNameMan);
           this.gbBase.Controls.Add(this.lblName);
           this.gbBase.Controls.Add(this.txtName);
           this.gbBase.Controls.Add(this.lblAlias);
           this.gbBase.Controls.Add(this.txtAlias);
           this.gbBase.Controls.Add(this.btnAlias);
           this.gbBase.Controls.Add(this.lblCompName);
           this.gbBase.Controls.Add(this.cboMktComp);
           this.gbBase.Controls.Add(this.ucAddress);
           

       }
       /// <summary>
       /// OnPropertyChanged writes each change into the bound row at once, not only when the
       /// control loses focus.
       /// </summary>
       public override void SetFormLoad()
       {
           this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "GroupName", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
           this.txtAlias.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Alias", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
           // The combo's SelectedValue carries the marketing company's foreign key. Its list is
           // filled by SetDropDown just below.
           this.cboMktComp.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bsBase, "FKMktCompanyID", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));

           ucAddress.SetFormLoad();
           cboMktComp.SetDropDown();
           this.FirstControlToFocused= txtName;
           
           


       }

       /// <summary>
       /// An alias that is already filled in, even one made only of spaces that trim to empty, is
       /// handled this way: text that trims to empty is replaced, and any other text is left as it
       /// is.
       /// </summary>
       void btnAlias_Click(object sender, EventArgs e)
       {
           if (txtAlias.Text.Trim() == String.Empty)
           {
               txtAlias.Text = objwsBase.wsGetNewAlias();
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

       /// <summary>
       /// Sets the window to 590x520 with the title "Marketing Group" and sizes the ribbon and
       /// group box. The input controls themselves are added later, in CreateControls.
       /// </summary>
       private void InitializeComponent()
       {
           ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
           ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
           this.SuspendLayout();
           this.hlpBase.SetHelpTopic(this.bsBase, ((C1.Win.C1DynamicHelp.MapItem)(null)));
           this.hlpBase.SetHelpTopic(this.errRemark, ((C1.Win.C1DynamicHelp.MapItem)(null)));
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
           this.gbBase.Size = new System.Drawing.Size(590, 500);
           // 
           // slBase
           // 
           this.slBase.Enabled = true;
           this.slBase.SetAutoResize(this, true);
           // 
           // MkgMktMaster
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
           this.ClientSize = new System.Drawing.Size(590, 520);
           this.hlpBase.SetHelpTopic(this, ((C1.Win.C1DynamicHelp.MapItem)(null)));
           this.Name = "MkgMktMaster";
           this.Text = "Marketing Group";
           ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
           this.ResumeLayout(false);
           this.PerformLayout();
       }







    }
}
