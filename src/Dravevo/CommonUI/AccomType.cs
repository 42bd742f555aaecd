/*
 * Accommodation type master form that reuses frmBaseFormView for its grid and data handling, and
 * connects it to the wsAccomType service, that service's datasets and its unique column in
 * CreateControls. The only behaviour of its own is on the grid: editing the Alias column makes the
 * service issue a fresh alias for the current row.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZenroLor;
using System.Data;
using Dravevo.Base;
using wsTrekkerWinServices;
using VelveMex.DataSets;
using SystemClass;
using C1.Win.C1TrueDBGrid;
using GeneralClass;
using ErrorClass;

namespace Dravevo.CommonUI
{
    public class AccomType : frmBaseFormView
    {
        #region Decalaration
        private IContainer components;
        dsAccomType dsAccomTypeList;
        dsAccomType dsAccomType;
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "Accommodation Type";
            Name = "AccomType";
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Unlike the other constructor, this one leaves Tag and FormInfo unset.
        /// </summary>
        public AccomType()
        {
            InitializeComponent();
            CreateControls();
        }

        public AccomType(object Tag)
        {
            InitializeComponent();
            this.Tag = Tag;
            FormInfo = "Dravevo.CommonUI.frmAccomType";
            CreateControls();
        }
        #endregion

        #region Create Controls
        public override void CreateControls()
        {
            objwsBase = new wsTrekkerWinServices.wsAccomType();

            // dsBaseList and dsAccomTypeList are assigned the same object, as are dsBase and
            // dsAccomType, so the typed fields see whatever the base class loads.
            dsBaseList = dsAccomTypeList = ((wsTrekkerWinServices.wsAccomType)objwsBase).dsAccomTypeList;
            dsBase = dsAccomType = ((wsTrekkerWinServices.wsAccomType)objwsBase).dsAccomType;
            UniqueColumn = ((wsTrekkerWinServices.wsAccomType)objwsBase).UniqueColumn;

            dgName.AfterColumnUpdate += new BrironexTrueDbGridNew.MyEventHandlerOnAfterColUpdate(dgName_AfterColumnUpdate);
        }
        #endregion
        public override void SetFormLoad()
        {

            base.SetFormLoad();
        }
        private void dgName_AfterColumnUpdate(ColEventArgs e)
        {
            // The current grid row is cast through DataRowView to the typed drAccomType. After an
            // Alias edit, the value the user typed is replaced by the one wsGetNewAlias returns.
            drAccomType drAccomTypeTmp = (drAccomType)((System.Data.DataRowView)dgName[dgName.Row]).Row;
            if (e.Column.DataColumn.DataField == "Alias")
            {
                string TempString = objwsBase.wsGetNewAlias();
                drAccomTypeTmp.Alias = TempString;
            }
        }
    }
}
