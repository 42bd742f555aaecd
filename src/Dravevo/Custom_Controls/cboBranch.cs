using ZenroLor;
using System.ComponentModel;
using Dravevo.Base;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Branch picker backed by the branch service.
    /// </summary>
    public partial class cboBranch:BrironexComboBox
    {
        private wsBranch objwsBranch;
        private IContainer components;

        /// <summary>
        /// Both constructors finish with SetWS, so the service and list table are set whichever one
        /// is used.
        /// </summary>
        public cboBranch()
        {
            InitializeComponent();
            SetWS();
        }
        public cboBranch(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWS();
        }
        private void SetWS()
        {
            this.FormTag = 210;
            this.FormInfo ="Dravevo.CommonUI.BranchMaster";
            this.objwsBranch = new wsBranch();
            this.objwsBase = objwsBranch;
            this.dtList = objwsBranch.dsBranchList.Branch_Mas;

            this.UniqueColumn = objwsBranch.UniqueColumn;
            this.DisplayMem = UniqueColumn;
            // The shown text is the service's UniqueColumn, while the selected value is PKID.
            this.ValueMem="PKID";
         }
       
        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        #endregion

    }
}
