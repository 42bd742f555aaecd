/*
 * Credit card type drop-down whose grid look comes from designer-set styles and resources.
 * SetddProperties points the list at the card type service's table and uses the service's unique
 * column as both display and value.
 */
using ZenroLor;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
	public class ddCreditCard : SwilDropDown
	{
		private wsCrCardTypeMaster objwsCrCardType;

		private IContainer components;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			C1.Win.C1TrueDBGrid.Style captionStyle = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style evenRowStyle = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style footerStyle = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style headingStyle = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style highLightRowStyle = new C1.Win.C1TrueDBGrid.Style();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ddArea));
			C1.Win.C1TrueDBGrid.Style oddRowStyle = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style recordSelectorStyle = new C1.Win.C1TrueDBGrid.Style();
			C1.Win.C1TrueDBGrid.Style defaultStyle = new C1.Win.C1TrueDBGrid.Style();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// ddCreditCard
			// 
			this.CaptionStyle = captionStyle;
			this.EvenRowStyle = evenRowStyle;
			this.FooterStyle = footerStyle;
			this.HeadingStyle = headingStyle;
			this.HighLightRowStyle = highLightRowStyle;
			this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
			this.OddRowStyle = oddRowStyle;
			this.RecordSelectorStyle = recordSelectorStyle;
			this.RowDivider.Color = System.Drawing.Color.DarkGray;
			this.RowDivider.Style = C1.Win.C1TrueDBGrid.LineStyleEnum.Single;
			this.Style = defaultStyle;
			this.PropBag = resources.GetString("$this.PropBag");
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}

		public ddCreditCard()
		{
			InitializeComponent();
			this.Name = "ddCreditCard";
			this.Size = new System.Drawing.Size(124, 118);
		}

		public override void SetddProperties()
		{
			// FormInfo names the card type master form class that goes with this drop-down.
			this.Tag = 202;
			this.FormInfo = "Dravevo.CommonUI.CrCardTypeMaster";
			objwsCrCardType = new wsCrCardTypeMaster();
			objwsBase = objwsCrCardType;
			dtList = objwsCrCardType.dsCreditCardTypeList.CreditCardType_Mas;
			this.UniqueColumn = objwsCrCardType.UniqueColumn;
			this.DisplayMem = this.UniqueColumn;
			this.ValueMem = this.UniqueColumn;
			return;
		}
	}
}
