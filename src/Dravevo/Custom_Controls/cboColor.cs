/*
 * Binds a BrironexComboBox subclass to the Color_Mas table of a wsColorMaster service's
 * dsColorList dataset. Both constructors create the component container and then call SetWs. The
 * sized constructor first applies position, size, name and tab settings through the base
 * SetProperties.
 */
using System.Windows.Forms;
using System.ComponentModel;

using C1.Win.C1List;
using C1.Win.C1Input;

using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
    public class cboColor : BrironexComboBox
    {
      private System.ComponentModel.IContainer components;
      wsColorMaster objwsColor;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #region Initialization
        public cboColor()
        {
            InitializeComponent();
            SetWs();
        }

        public cboColor(int x, int y, int width, int height, string Name, int TabIndex, bool TabStop)
        {
            InitializeComponent();
            base.SetProperties(x, y, width, height, Name, TabIndex, TabStop);
            SetWs();
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // Call the OnPaint method of the base class.
            base.OnPaint(pe);
        }

        void SetWs()
        {
            FormTag = 125;
            objwsColor = new wsColorMaster();
            // One service instance is stored both in the typed field and in the base field
            // objwsBase, so both refer to the same object.
            objwsBase = objwsColor;
            dtList = objwsColor.dsColorList.Color_Mas;
            // The unique column is read through the wsMaster view of the service. The display
            // member reuses it, so the shown text comes from that column while PKID supplies the
            // value.
            UniqueColumn = ((wsMaster)objwsColor).UniqueColumn;
            DisplayMem = UniqueColumn;
            ValueMem = "PKID";
            FormInfo = "Dravevo.CommonUI.ColorMaster";
        }
        #endregion
    }
}
