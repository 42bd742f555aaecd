/*
 * A referral-source drop-down whose list comes from a wsReferBy service object. Both constructors
 * run InitializeComponent, which subscribes to BeforeDropDownOpen, and then SetBaseProperties.
 * SetBaseProperties hands the service object, its list table and its unique column to the base
 * class, then calls SetDropDown once. SetDropDown runs again each time the list is about to open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZenroLor;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    public class ddRefer : SwilDropDown
    {

        private System.ComponentModel.IContainer components;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BeforeDropDownOpen += new ZenroLor.BrironexDropDown.MyEventHandlerBeforeDropDownOpen(this.ddRefer_BeforeDropDownOpen);
        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The initializer's instance is replaced by a new one in SetBaseProperties during
        /// construction.
        /// </summary>
        wsReferBy objwsReferby = new wsReferBy();

        #region Constructor

        public ddRefer()
        {
            InitializeComponent();
            SetBaseProperties();
        }

        /// <summary>
        /// Adding the control to the container lets the container dispose it along with its other
        /// components.
        /// </summary>
        public ddRefer(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
            SetBaseProperties();
        }



        /// <summary>
        /// objwsBase, dtList and UniqueColumn are all assigned before the SetDropDown call at the
        /// end, which runs with them in place.
        /// </summary>
        private void SetBaseProperties()
        {
            base.Name = "ddRefer";
            base.Size = new System.Drawing.Size(124, 118);
            base.Visible = false;
            base.Tag = 214;

            objwsReferby = new wsReferBy();
            objwsBase = objwsReferby;
            dtList = objwsReferby.dsRefferByList.Transaction;
            UniqueColumn = objwsReferby.UniqueColumn;
            // The service's unique column serves as both display and value, so the selected value
            // equals the shown text.
            DisplayMember = UniqueColumn;
            ValueMember = UniqueColumn;
            SetDropDown();
        }

        private void ddRefer_BeforeDropDownOpen(object sender, EventArgs e)
        {
            SetDropDown();
        }
        #endregion



    }
}
