using ZenroLor;
using wsTrekkerWinServices;
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// State picker. It has only the positional constructor, so it is always placed with explicit
    /// bounds and tab settings.
    /// </summary>
    public class cboState:BrironexComboBox
    {
        private wsState objwsState;
        private System.ComponentModel.IContainer components;

        public cboState(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            this.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWs();
        }
        private void SetWs()
        {
            this.FormTag = 104;
            objwsState = new wsState();
            this.objwsBase = objwsState;
            this.dtList = objwsState.dsStateList.State_Mas;
            this.UniqueColumn = objwsState.UniqueColumn;

            // The shown text is the service's UniqueColumn, while the selected value is PKID.
            this.DisplayMem = UniqueColumn;
            this.ValueMem = "PKID";
            this.FormInfo="Dravevo.CommonUI.StateMaster";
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
