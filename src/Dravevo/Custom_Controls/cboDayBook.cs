/*
 * A day book combo box that connects BrironexComboBox to the day book master service. Its only
 * constructor runs InitializeComponent and then SetWs. SetWs sets form tag 145 and the day book
 * master form name, and takes its list from the service's DayBook_Trn table. The service's unique
 * column becomes the shown text and PKID the value.
 */
using System.ComponentModel;

namespace Dravevo.Custom_Controls
{
    public class cboDayBook : BrironexComboBox
    {
        #region New Constructor
        public cboDayBook()
        {
            InitializeComponent();
            SetWs();
        }

        /// <summary>
        /// Adds nothing beyond the base painting.
        /// </summary>
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        private void SetWs()
        {
            FormTag = 145;
            objwsDayBook = new wsTrekkerWinServices.wsDayBookMaster();
            // objwsBase and objwsDayBook refer to the same service instance.
            objwsBase = objwsDayBook;
            dtList = objwsDayBook.dsDayBookMasList.DayBook_Trn;
            UniqueColumn = objwsDayBook.UniqueColumn;
            DisplayMem = UniqueColumn;
            ValueMem = "PKID";
            FormInfo = "Dravevo.Account.frmDayBookMaster";
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        #region Declaration
        /// <summary>
        /// Created in SetWs, so it is set once the constructor returns.
        /// </summary>
        wsTrekkerWinServices.wsDayBookMaster objwsDayBook;
        #endregion
    }
}
