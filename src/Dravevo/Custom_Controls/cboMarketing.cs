/*
 * Sets up a combo that lists marketing groups from the MktGroup_Mas table of the wsMktGroup
 * service. Both constructors first run InitializeComponent, which loads designer property bags for
 * the control and its _dropDownList. They then call SetWS, which puts the service, the list table
 * and the column mapping into fields inherited from BrironexComboBox. SetWS comes last, so that
 * wiring is in place once construction ends.
 */
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using C1.Win.C1TrueDBGrid;

using ZenroLor;
using wsTrekkerWinServices;
using GeneralClass;
using SystemClass;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Marketing group combo. FormTag 122 ties it to the marketing master form.
    /// </summary>
    public class cboMarketing : BrironexComboBox
    {
        #region Fields

        private wsMktGroup objwsMarketing;
        private System.ComponentModel.IContainer components;

        #endregion

        #region Standard

        public cboMarketing()
        {
            InitializeComponent();

            this.Name = "cboMarketing";
            this.Size = new System.Drawing.Size(124, 118);

            SetWS();
        }

        /// <summary>
        /// Only this constructor applies position and base properties. The parameterless one sets
        /// name and size directly.
        /// </summary>
        public cboMarketing(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();

            SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetBaseProperties();

            SetWS();
        }

        #endregion

        #region Construtors

        private void SetWS()
        {
            FormTag = 122;
            FormInfo = "Dravevo.Inventory.MkgMktMaster";
            
            objwsMarketing = new wsMktGroup();
            // objwsBase holds the same service instance, so base-class code uses the object whose
            // dataset dtList points into.
            objwsBase = objwsMarketing;
            // dtList refers to the MktGroup_Mas table held by the service's dsMkgMktMasterList.
            dtList = objwsMarketing.dsMkgMktMasterList.MktGroup_Mas;

            UniqueColumn = objwsMarketing.UniqueColumn;
            // The shown text comes from the service's UniqueColumn, which is also the column used
            // as the unique key.
            DisplayMem = UniqueColumn;
            // The value is PKID while the text is the unique column, so SelectedValue is the
            // record id.
            ValueMem = "PKID"; 
        }

        #endregion

        #region Standard

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cboMarketing));
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this._dropDownList.PropBag = resources.GetString("_dropDownList.PropBag");
            this.PropBag = resources.GetString("$this.PropBag");
            ((System.ComponentModel.ISupportInitialize)(this._dropDownList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
