/*
 * Recipe master form with a name box and two grids, one for input products and one for output
 * products, edited against the dsRecipe DataSet taken from the wsRecipe service. CreateControls
 * builds the controls and hands the service, DataSet and binding source to the base form.
 * SetFormLoad binds them, and ReadData passes each mode on to both grids. The Copy To New button,
 * or Alt+Y, opens another instance of the form in Add mode holding a copy of the current recipe
 * and its product lines.
 */
using SystemClass;
using System;
using System.Data;
using System.Windows.Forms;
using ZenroLor;
using System.Reflection;
namespace Dravevo.Inventory
{
    public class frmRecipeMaster : Dravevo.Base.frmBaseFormView
    {
        private System.ComponentModel.IContainer components;
        private VelveMex.DataSets.dsRecipe dsRecipe;
        private BrironexLabel lblRecipe;
        private BrironexLabel lblRecipeMan;
        private BrironexTextBox txtRecipe;
        private Dravevo.User_Controls.ucRecipe ucRecipeInput;
        private Dravevo.User_Controls.ucRecipe ucRecipeOutput;
        private BrironexRibbonButton rbtnCopyToNew;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
            this.SuspendLayout();
            // 
            // frmRecipeMaster
            // 
            this.slBase.SetAutoResize(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.hlpBase.SetHelpTopic(this, (C1.Win.C1DynamicHelp.MapItem)null);
            this.Name = "frmRecipeMaster";
            this.Text = "Recipe";
            ((System.ComponentModel.ISupportInitialize)(this.bsBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Its dsRecipe becomes both dsRecipe and dsBase, so the form and the service work on the
        /// same DataSet object.
        /// </summary>
        wsTrekkerWinServices.wsRecipe objRecipe = new wsTrekkerWinServices.wsRecipe();

        public frmRecipeMaster()
        {
            InitializeComponent();
        }
        public frmRecipeMaster(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            CreateControls();
        }
        /// <summary>
        /// Unlike the Tag-only constructor, this one sets Tag and nUID only after CreateControls
        /// has run.
        /// </summary>
        public frmRecipeMaster(object Tag, long nUID)
        {
            InitializeComponent();
            CreateControls();
            this.Tag = Tag;
            this.nUID = nUID;
        }
        public override void CreateControls()
        {
            base.CreateControls();

            objwsBase = objRecipe;
            dsBase = dsRecipe = objRecipe.dsRecipe;
            UniqueColumn = objRecipe.UniqueColumn;

            bsBase = new BrironexBindingSource();
            // Bound to the master table; txtRecipe's binding in SetFormLoad reads its Recipe
            // column.
            bsBase.DataSource = dsRecipe.Recipe_Mas;

            components = new System.ComponentModel.Container();
            // Index 0 puts gbBase on top of the form's other controls.
            this.Controls.SetChildIndex(this.gbBase, 0);

            lblRecipeMan = new BrironexLabel(this.components, 10, 20, "lblRecipeMan", true);
            lblRecipe = new BrironexLabel(this.components, 20, 20, 100, 25, "Recipe", "lblRecipe");
            txtRecipe = new BrironexTextBox(120, 20, 200, 25, "txtRecipe", 1, false);
            txtRecipe.MaxLength = 100;

            //Inputs
            ucRecipeInput = new User_Controls.ucRecipe(10, 40, 785, 170, dsRecipe, dsRecipe.RecipeDtl.TableName, "dgProdInput");

            //Output
            ucRecipeOutput = new User_Controls.ucRecipe(10, 215, 785, 170, dsRecipe, dsRecipe.RecipeReturn.TableName, "dgProdOutput");



            // Both grids share dsRecipe but use different tables: RecipeDtl for inputs and
            // RecipeReturn for outputs.
            ucRecipeInput.dgRecipe.Caption = "Input Product";
            ucRecipeOutput.dgRecipe.Caption = "Output Product";

            rbtnCopyToNew = new ZenroLor.BrironexRibbonButton("rbtnCopyToNew", "Copy To New", "Alt+Y", "Copy To New (<i><u>Alt+Y</u></i>)");
            rbtnCopyToNew.LargeImage = Dravevo.Properties.Resources.CopyToNew;
            rbtnCopyToNew.SmallImage = Dravevo.Properties.Resources.CopyToNew;
            rbtnCopyToNew.Click += new EventHandler(rbtnCopyToNew_Click);
            this.rgbHome.Items.Add(rbtnCopyToNew);

            this.KeyDown += new KeyEventHandler(frmRecipeMaster_KeyDown);
            this.gbBase.Controls.Add(this.lblRecipeMan);
            this.gbBase.Controls.Add(this.lblRecipe);
            this.gbBase.Controls.Add(this.txtRecipe);
            this.gbBase.Controls.Add(ucRecipeInput);
            this.gbBase.Controls.Add(ucRecipeOutput);
        }
        /// <summary>
        /// Needs CreateControls to have run, since bsBase and both grids are created there.
        /// </summary>
        public override void SetFormLoad()
        {
            ucRecipeInput.SetFormLoad();
            ucRecipeOutput.SetFormLoad();

            this.txtRecipe.DataBindings.Add("Text", bsBase, "Recipe", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");

            FirstControlToFocused = this.txtRecipe;
        }
        public override void ReadData(SystemClass.General.FormMode nMode)
        {
            base.ReadData(nMode);

            ucRecipeInput.ReadData(nMode);
            ucRecipeOutput.ReadData(nMode);
        }

        void rbtnCopyToNew_Click(object sender, EventArgs e)
        {
            CopyToNew();
        }

        void frmRecipeMaster_KeyDown(object sender, KeyEventArgs e)
        {
            // Only plain Alt+Y triggers the copy; holding Shift or Ctrl with it does nothing.
            if (!e.Shift && !e.Control && e.Alt && e.KeyCode == Keys.Y)
            {
                CopyToNew();
            }
        }
        void CopyToNew()
        {
            if (this.dsRecipe != null && this.dsRecipe.Tables.Count > 1)
            {
                // Copying needs at least one input row and one output row that are not in ModeForm
                // 2 and carry a non-zero FKRecipeID; otherwise nothing happens.
                DataRow[] dr = dsRecipe.RecipeDtl.GetSelectedRows("ModeForm <> 2 And ISNULL(FKRecipeID,0) <> 0");
                DataRow[] dr1 = dsRecipe.RecipeReturn.GetSelectedRows("ModeForm <> 2 And ISNULL(FKRecipeID,0) <> 0");

                if (dr.Length > 0 && dr1.Length>0)
                {
                    object[] args;
                    args = new object[] { this.Tag };
                    // Created by reflection from this object's own type with the Tag argument, so
                    // the one-argument constructor runs and CreateControls builds the new form's
                    // controls.
                    frmRecipeMaster objfrmProd = (frmRecipeMaster)(System.Reflection.Assembly.GetExecutingAssembly().CreateInstance(this.GetType().FullName, true, System.Reflection.BindingFlags.CreateInstance, null, args, null, null));

                    // Binding stays suspended while the copy is filled and is resumed afterwards,
                    // even when the copy fails and the error is reported.
                    objfrmProd.bsBase.SuspendBinding();

                    objfrmProd.Show();

                    try
                    {
                        // The copy starts with nUID 0 and in Add mode; the source recipe keeps its
                        // own ID.
                        objfrmProd.nUID = 0;
                        objfrmProd.DevMode = SystemClass.General.FormMode.Add;
                        objfrmProd.dsRecipe.Clear();
                        objfrmProd.dsRecipe.Recipe_Mas.Merge(this.dsRecipe.Recipe_Mas);
                        // Recipe_Mas[0] is the merged source row; its PKID goes to 0 and its name
                        // is blanked so the user enters a new one.
                        objfrmProd.dsRecipe.Recipe_Mas[0].PKID = 0;
                        objfrmProd.dsRecipe.Recipe_Mas[0].Recipe = "";

                        objfrmProd.dsRecipe.RecipeDtl.Merge(dsRecipe.RecipeDtl);
                        foreach (VelveMex.DataSets.drRecipeDtl r in objfrmProd.dsRecipe.RecipeDtl.Rows)
                        {
                            // FKRecipeID 0 detaches each line from the source recipe; ModeForm 2
                            // stays 2 and any other value becomes 0, so 1 becomes 0.
                            r.FKRecipeID = 0;
                            r.ModeForm = (r.ModeForm == 2 ? 2 : 0);
                            r.prevModeForm = 0;


                        }
                        // Output lines are reset the same way as the input lines above.
                        objfrmProd.dsRecipe.RecipeReturn.Merge(dsRecipe.RecipeReturn);
                        foreach (VelveMex.DataSets.drRecipeDtl r in objfrmProd.dsRecipe.RecipeReturn.Rows)
                        {
                            r.FKRecipeID = 0;
                            r.ModeForm = (r.ModeForm == 2 ? 2 : 0);
                            r.prevModeForm = 0;


                        }
                    }
                    catch (Exception Ex)
                    {
                        // The new form stays open with whatever was copied before the failure.
                        GlobalError.ErrorHandling("Exception", Ex, true, Ex.Message, "frmRecipeMaster.CopyToNew()");
                    }
                    objfrmProd.bsBase.ResumeBinding();
                }
            }
        }
    }
}
