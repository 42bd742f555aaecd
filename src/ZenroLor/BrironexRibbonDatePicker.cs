/*
 * A RibbonDatePicker subclass whose constructor creates a components container for Dispose. The
 * four-argument overload also sets label, widths, name, group sizing and a date format from a
 * shared setting.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SystemClass;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;

namespace ZenroLor
{
    /// <summary>
    /// Summary description for BrironexRibbonDatePicker.
    /// </summary>
    public class BrironexRibbonDatePicker : RibbonDatePicker
    {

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

        private System.ComponentModel.IContainer components = null;

        public BrironexRibbonDatePicker()
        {
            InitializeComponent();
        }

        public BrironexRibbonDatePicker(String Name,String Label,int LabelWidth,int TextAreaWidth)
        {            
            InitializeComponent();
            base.Label = Label;
            base.LabelWidth = LabelWidth;
            base.Name = Name ;
            base.TextAreaWidth =TextAreaWidth;
            this.SupportedGroupSizing = C1.Win.C1Ribbon.SupportedGroupSizing.GroupSizingLargeWithMenu;
            // The format is read from SystemClass.General.gblstrDateFormat when the picker is
            // built. If that string is reassigned later, pickers that already exist keep the old
            // format.
            base.Format = SystemClass.General.gblstrDateFormat;
        }
    }
}
