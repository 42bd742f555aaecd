/*
 * Builds and binds a master form for unit definitions, where one row holds a Unit, three further
 * units and two constants. The constructor runs InitializeComponent, stores Tag and nUID, then
 * calls CreateControls. CreateControls gets a wsUnitDef service object, takes its dsUnitDef
 * dataset and UniqueColumn, and points bsBase at the UnitDef_Mas table. SetFormLoad then binds
 * each text box to a UnitDef_Mas column through bsBase, so it depends on CreateControls having set
 * that data source first.
 */
using System;
using System.Windows.Forms;
using ZenroLor;
using System.ComponentModel;
using wsTrekkerWinServices;
using VelveMex.DataSets;
using GeneralClass;
using SystemClass;

namespace Dravevo.CommonUI
{
    public partial class UnitDefMaster : Dravevo.Base.frmBaseFormView
    {
        /// <summary>
        /// Typed view of the same dataset that CreateControls assigns to dsBase; both names refer
        /// to one object.
        /// </summary>
        dsUnitDef dsUnitDef;

        BrironexLabel lblUnitMan;
        BrironexLabel lblUnit;
        BrironexTextBox txtUnit;
        BrironexTextBox txtUnit1;
        BrironexTextBox txtUnit2;
        BrironexTextBox txtUnit3;
        BrironexLabel lblConstant;
        BrironexTextBox txtConstant;
        BrironexTextBox txtConstant2;

        /// <summary>
        /// Static operator labels placed between the text boxes, so by x-position the row reads
        /// Unit = Unit1 X Unit2 X Unit3 X Constant1 / Constant2.
        /// </summary>
        BrironexLabel lblequal;
        BrironexLabel lblMultiply;
        BrironexLabel lblMultiply1;
        BrironexLabel lblMultiply2;
        BrironexLabel lblDivide;


        /// <summary>
        /// CreateControls runs last, after the designer layout, so gbBase and bsBase already exist
        /// when it fills them.
        /// </summary>
        public UnitDefMaster(object Tag, Int64 nUID)
        {
            InitializeComponent();
            this.Tag = Tag;
            this.nUID = nUID;
            CreateControls();
        }
        public override void CreateControls()
        {


            this.objwsBase = new wsUnitDef();
            this.dsBase = dsUnitDef = ((wsUnitDef)objwsBase).dsUnitDef;
            this.UniqueColumn = ((wsUnitDef)objwsBase).UniqueColumn;
            this.bsBase.DataSource = dsUnitDef.UnitDef_Mas;

            // A new container is passed to every label constructor below, and the designer Dispose
            // disposes this container when the form is disposed with disposing true.
            this.components = new System.ComponentModel.Container();
            // Child index 0 is the top of the z-order, so gbBase is drawn over the form's other
            // controls.
            this.Controls.SetChildIndex(this.gbBase, 0);

            this.lblUnitMan = new BrironexLabel(this.components, 3, 95, "lblUnitMan", true);

            this.lblUnit = new BrironexLabel(this.components, 13, 100, 60, 22, "Unit", "lblUnit");
            this.txtUnit = new BrironexTextBox(10, 125, 70, 22, "txtUnit", 0, true, false, 0, true);
            this.txtUnit.MaxLength = 20;
            this.txtUnit1 = new BrironexTextBox(105, 125, 70, 22, "txtUnit1", 1, true, false, 0, true);
            this.txtUnit1.MaxLength = 20;
            this.txtUnit2 = new BrironexTextBox(200, 125, 70, 22, "txtUnit2", 2, true, false, 0, true);
            this.txtUnit2.MaxLength = 20;
            this.txtUnit3 = new BrironexTextBox(295, 125, 70, 22, "txtUnit3", 3, true, false, 0, true);
            this.txtUnit3.MaxLength = 20;
            this.lblConstant = new BrironexLabel(this.components, 295, 100, 80, 22, "Defination", "lblConstant");
            // The two constant boxes differ from the unit boxes in their fourth and fifth
            // arguments, passing true and the global amount rounding factor where the unit boxes
            // pass false and 0.
            this.txtConstant = new BrironexTextBox(390, 125, 70, 22, "txtConstant", 4, true, true, SystemClass.General.gblintAmountRoundOfFactor, true);
            this.txtConstant2 = new BrironexTextBox(485, 125, 70, 22, "txtConstant2", 5, true, true, SystemClass.General.gblintAmountRoundOfFactor, true);

            this.lblequal = new BrironexLabel(this.components, 85, 125, 15, 30, "=", "lblequal");
            this.lblMultiply = new BrironexLabel(this.components, 180, 125, 15, 30, "X", "lblMultiply");
            this.lblMultiply1 = new BrironexLabel(this.components, 275, 125, 15, 30, "X", "lblMultiply1");
            this.lblMultiply2 = new BrironexLabel(this.components, 370, 125, 15, 30, "X", "lblMultiply2");
            this.lblDivide = new BrironexLabel(this.components, 465, 125, 15, 30, "/", "lblDivide");

            this.gbBase.Controls.Add(this.lblUnitMan);
            this.gbBase.Controls.Add(this.lblUnit);
            this.gbBase.Controls.Add(this.txtUnit);
            this.gbBase.Controls.Add(this.txtUnit1);
            this.gbBase.Controls.Add(this.txtUnit2);
            this.gbBase.Controls.Add(this.txtUnit3);
            this.gbBase.Controls.Add(this.lblConstant);
            this.gbBase.Controls.Add(this.txtConstant);
            this.gbBase.Controls.Add(this.txtConstant2);

            this.gbBase.Controls.Add(this.lblequal);
            this.gbBase.Controls.Add(this.lblMultiply);
            this.gbBase.Controls.Add(this.lblMultiply1);
            this.gbBase.Controls.Add(this.lblMultiply2);
            this.gbBase.Controls.Add(this.lblDivide);



        }
        public override void SetFormLoad()
        {

            // Each binding uses OnPropertyChanged, so every edit of Text is written into the
            // current UnitDef_Mas row straight away rather than on validation.
            this.txtUnit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Unit", false, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtUnit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Unit1", false, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtUnit2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Unit2", false, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtUnit3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Unit3", false, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtConstant.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Constant1", false, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
            this.txtConstant2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsBase, "Constant2", false, global::System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, ""));
           
            FirstControlToFocused = this.txtUnit;
        }

    }
}
