/*
 * A dropdown derived from SwilDropDown that lists narrations. SetddProperties creates the
 * narration web-service proxy and gives it to the base class as objwsBase. It then points the list
 * table and the unique column at that proxy's narration master data.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using C1.Win.C1List;
using C1.Win.C1TrueDBGrid;
using Dravevo.CommonUI;
using Dravevo.Custom_Controls;
using VelveMex;
using GeneralClass;

namespace Dravevo.Custom_Controls
{
    public class ddNarration : SwilDropDown
    {
        private System.ComponentModel.IContainer components;
        wsTrekkerWinServices.wsNarration objwsNarration;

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
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // _dropDownList
            // 
            this.RowDivider.Color = System.Drawing.Color.DarkGray;
            this.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        public ddNarration()
        {
            InitializeComponent();
            this.Name = "ddNarration";
            this.Size = new System.Drawing.Size(124, 118);
        }

        public override void SetddProperties()
        {
            Tag = 213;
            FormInfo = "Dravevo.CommonUI.NarrationMaster";
            objwsNarration = new wsTrekkerWinServices.wsNarration();
            objwsBase = objwsNarration;
            dtList = objwsNarration.dsNarrationList.Narration_Mas;
            UniqueColumn = objwsNarration.UniqueColumn;

            // Display and value both use the unique column, so the text shown and the value kept
            // for a selection come from the same field.
            DisplayMem = UniqueColumn;
            ValueMem = UniqueColumn;
        }
    }
}
