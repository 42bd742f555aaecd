/*
 * Edits one marketing company record held in MktCompany_Mas. The constructor runs
 * InitializeComponent for the designer layout, stores the tag and record id, and then calls
 * CreateControls. CreateControls builds the wsMktCompany service object, takes its dataset as the
 * form's base dataset, and creates the name, alias and address controls. SetFormLoad then binds
 * those controls to the current row of bsBase, so it depends on the controls CreateControls has
 * already made. The alias button fills in a generated alias only when the alias box is blank.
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
   /// <summary>
   /// Single-record form for a marketing company, bound through bsBase to MktCompany_Mas.
   /// </summary>
   public class MktCompanyMaster: frmBaseFormView
    {

       /// <summary>
       /// Holds the same object as dsBase, which comes from the service object, so base load and
       /// save and the bindings here work on the same rows.
       /// </summary>
       private dsMktCompany dsMktCompany;
       private BrironexLabel lblNameMan;
       private BrironexLabel lblCompName;
       private BrironexTextBox txtCompName;
       private BrironexLabel lblAlias;
       private BrironexTextBox txtAlias;
       private BrironexButton btnAlias;
       private ucAddress ucAddress;
       private System.ComponentModel.IContainer components;

       public MktCompanyMaster(object Tag, long nUID)
       {
           
           InitializeComponent();
           this.Tag = Tag;
           // The record id is stored on the base form before any controls are built.
           this.nUID = nUID;
           CreateControls();
       }
       public override void CreateControls()
       {
           objwsBase = new wsMktCompany();
           // The cast gives typed access to the service's own dataset and unique column, which the
           // base class sees only through objwsBase.
           dsBase = dsMktCompany = ((wsMktCompany)objwsBase).dsMktCompany;
           this.UniqueColumn = ((wsMktCompany)objwsBase).UniqueColumn;

           // bsBase must point at the table before ucAddress is built, because ucAddress receives
           // bsBase in its constructor.
           bsBase.DataSource = dsMktCompany.MktCompany_Mas;


           // Labels and buttons register with this container, so Dispose releases them.
           components = new System.ComponentModel.Container();

           // Brings the group box to the front of the form's controls.
           this.Controls.SetChildIndex(this.gbBase, 0);

           this.lblNameMan = new ZenroLor.BrironexLabel(this.components, 20, 37, "lblNameMan", true);
           this.lblCompName = new ZenroLor.BrironexLabel(this.components, 30, 40, 50, 25, "Name", "lblCompName");
           this.txtCompName = new ZenroLor.BrironexTextBox(115, 40, 395, 22, "txtCompName", 0, true, false,0,true);
           // The name is capped at 50 characters and the alias below at 25.
           this.txtCompName.MaxLength = 50;
           this.lblAlias = new ZenroLor.BrironexLabel(this.components, 30, 75, 50, 25, "Alias", "lblAlias");
           this.txtAlias = new ZenroLor.BrironexTextBox(115, 72, 140, 22, "txtAlias", 1, true, false,0,true);
           this.btnAlias = new ZenroLor.BrironexButton(this.components, 260, 72, 50, 27, 2, true, "...", "btnAlias");
           this.btnAlias.Click += new EventHandler(btnAlias_Click);
           this.txtAlias.MaxLength = 25;
           // The address control takes tab index 3, after the name (0), the alias box (1) and the
           // alias button (2).
           this.ucAddress =new ucAddress(30, 100, 475, 180, 3, bsBase);
           this.gbBase.Controls.Add(this.lblNameMan);
           this.gbBase.Controls.Add(this.lblCompName);
           this.gbBase.Controls.Add(this.txtCompName);
           this.gbBase.Controls.Add(this.lblAlias);
           this.gbBase.Controls.Add(this.txtAlias);
           this.gbBase.Controls.Add(this.btnAlias);
           this.gbBase.Controls.Add(this.ucAddress);
           

       }
       public override void SetFormLoad()
       {
           // Call once, since a second Text binding on the same control throws. OnPropertyChanged
           // writes to the row on every keystroke, and DBNull shows as empty text.
           this.txtCompName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "CompanyName", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
           this.txtAlias.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Alias", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));

           // The address control binds its own fields here, after the name and alias bindings are
           // added.
           ucAddress.SetFormLoad();
           this.FirstControlToFocused= txtCompName;
           
           


       }

       /// <summary>
       /// A new alias is requested only when the box is blank, so an existing alias is kept. The
       /// Text binding copies it into the row.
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
       /// The BeginInit and EndInit calls bracket the property settings, so the base form's binding
       /// source, error provider, ribbon and layout components apply them as one batch.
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
           this.rbnBase.Size = new System.Drawing.Size(590, 156);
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
           // MktCompanyMaster
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
           this.ClientSize = new System.Drawing.Size(590, 500);
           this.hlpBase.SetHelpTopic(this, ((C1.Win.C1DynamicHelp.MapItem)(null)));
           this.Name = "MktCompanyMaster";
           this.Text = "Marketing Company Master";
           ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
           ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
           this.ResumeLayout(false);
           this.PerformLayout();
       }







    }
}
