/*
 * A query list form built on the base view form and driven by a query designer web service.
 * CreateControls makes the service object and hands its list and detail datasets and its unique
 * column to the base form. Both constructors run InitializeComponent before CreateControls. A "Pin
 * To Menu" ribbon button and the Ctrl+Alt+P shortcut both call PinToQuery, which sends the
 * selected grid row's PKID and QueryStepName to the service and reports the result.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using C1.Win.C1Ribbon;
using Dravevo.Utilities;
using ZenroLor;
using VelveMex.DataSets;

namespace MasterBase
{
    public partial class QueryCreate : Dravevo.Base.frmBaseFormView
    {
        /// <summary>
        /// Refers to the same dataset instance as dsBaseList, so the base form and this class share
        /// its rows.
        /// </summary>
        dsQueryStepMas dsQueryList;
        dsQueryStepMas dsQuery;
        BrironexRibbonButton rbtnQueryPinToMenu;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Text = "Query Create";
            this.Name = "QueryCreate";
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        public QueryCreate()
        {
            InitializeComponent();
            FormInfo = "Dravevo.Utilities.frmQueryCreate";
            CreateControls();
        }
        public QueryCreate(object Tag)
        {
            InitializeComponent();
            // Tag is stored before FormInfo and CreateControls run.
            this.Tag = Tag;
            FormInfo = "Dravevo.Utilities.frmQueryCreate";
            CreateControls();
        }
        public override void CreateControls()
        {
            IsUploadImage = false;
            // objwsBase must be set first because the next three lines read from it; PinToQuery
            // later casts it to this same service type.
            objwsBase = new wsTrekkerWinServices.wsQueryDesigner();
            dsBaseList = dsQueryList = ((wsTrekkerWinServices.wsQueryDesigner)objwsBase).dsQueryList;
            dsBase = dsQuery = ((wsTrekkerWinServices.wsQueryDesigner)objwsBase).dsQuery;
            UniqueColumn = ((wsTrekkerWinServices.wsQueryDesigner)objwsBase).UniqueColumn;
        }
        public override void SetFormLoad()
        {
            base.SetFormLoad();

        }
        public override void CreateOptionButtons()
        {
            base.CreateOptionButtons();
            // Created after the base option buttons and appended to rgbOptionsDef.
            rbtnQueryPinToMenu = new ZenroLor.BrironexRibbonButton("rbtnOption7", "Pin To Menu", "Ctrl+Alt+P",
                        "Detail Search (Ctrl+Alt+P)", C1.Win.C1Ribbon.TextImageRelation.Overlay);
            this.rbtnQueryPinToMenu.LargeImage = Dravevo.Properties.Resources.Ctrl_Alt_P_16_;
            this.rbtnQueryPinToMenu.SmallImage = Dravevo.Properties.Resources.Ctrl_Alt_P_16_;
            this.rbtnQueryPinToMenu.Click += new System.EventHandler(this.rbtnOption7_Click);
            this.rgbOptionsDef.Items.Add(this.rbtnQueryPinToMenu);

        }

        private void rbtnOption7_Click(object sender, EventArgs e)
        {
            PinToQuery();
        }
        private void PinToQuery()
        {
            // Works only when the current row index is below RowCount; with an empty grid
            // (RowCount 0, Row 0) nothing happens.
            if (dgName.RowCount > dgName.Row)
            {
                long PKID = SwilConvert.ToInt64(((DataRowView)dgName[dgName.Row]).Row["PKID"]);
                string QueryStepName = SwilConvert.ToString(((DataRowView)dgName[dgName.Row]).Row["QueryStepName"]);
                // When the service returns false, the user sees a message about a unique form name
                // instead of "Saved".
                if (((wsTrekkerWinServices.wsQueryDesigner)objwsBase).wsQueryPinToMenu(PKID, QueryStepName))
                {
                    SystemClass.GlobalError.Show("Saved", "Pin to Menu", MessageBoxButtons.OK);
                }
                else
                {
                    SystemClass.GlobalError.Show("Unique", "Form Name", "Pin to Menu", MessageBoxButtons.OK);
                }
            }
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // The base handler runs first; the shortcut works only while FirstControlToFocused is
            // set.
            if (e.Control & e.Alt & e.KeyCode == Keys.P && FirstControlToFocused != null)
            {
                PinToQuery();
                e.Handled = true;
            }
        }
    }
}
