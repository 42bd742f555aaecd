using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using VelveMex;
using Dravevo.Properties;

namespace Dravevo.CommonUI
{
	/// <summary>
	/// Export/import screen built on BrironexC1Form. It reuses the inherited rbnBase, rtabHome,
	/// rgbHome, slBase and gbBase, which are not declared here. This form only adds four more
	/// ribbon tabs and fills the home group with inventory buttons.
	/// </summary>
	public class ExpImpMasterData : BrironexC1Form
	{
		#region Variable Declaration
		private BrironexRibbonButton btnProduct;
		private BrironexRibbonButton btnProdCatg;
		private BrironexRibbonButton btnTax;
		private BrironexRibbonButton btnMfgMkt;
		private BrironexRibbonButton btnAttribute;
		private BrironexRibbonButton btnColor;
		private BrironexRibbonButton btnStkLocation;
		private BrironexRibbonTab rtabLocation;
		private BrironexRibbonGroup rgbLocation;
		private BrironexRibbonButton btnRegion;
		private BrironexRibbonButton btnArea;
		private BrironexRibbonButton btnStation;
		private BrironexRibbonButton btnLocation;
		private BrironexRibbonButton btnDistrict;
		private BrironexRibbonButton btnState;
		private BrironexRibbonButton btnCountry;
		private BrironexRibbonTab rtabAccount;
		private BrironexRibbonGroup rgbAccount;
		private BrironexRibbonButton btnLedgerAc;
		private BrironexRibbonButton btnLedgerGp;
		private BrironexRibbonButton btnNarration;
		private BrironexRibbonTab rtabResources;
		private BrironexRibbonGroup rgbResources;
		private BrironexRibbonButton btnEmployee;
		private BrironexRibbonButton btnDepartment;
		private BrironexRibbonButton btnQualification;
		private BrironexRibbonButton btnDesignation;
		private BrironexRibbonButton btnGuestUser;
		private BrironexRibbonTab rtabOthers;
		private BrironexRibbonGroup rgbOthers;
		private BrironexRibbonButton btnCustomer;
		private BrironexRibbonButton btnVendor;
		private BrironexRibbonButton btnBank;
		private BrironexRibbonButton btnCrCardType;
		private BrironexRibbonButton btnCarrier;
		private BrironexRibbonButton btnCoupon;
		private BrironexRibbonButton btnCurrency;
		private BrironexRibbonButton btnPromotion;
		private System.ComponentModel.IContainer components;

		#endregion

		/// <summary>
		/// Parameterless constructor, used by the designer and by callers that pass no Tag.
		/// </summary>
		public ExpImpMasterData()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The parameter name shadows the Tag property, which is why the assignment needs "this."
		/// to reach the property.
		/// </summary>
		public ExpImpMasterData(object Tag)
		{
			InitializeComponent();
			// Keeps the caller's value in the Control.Tag property. This form does not read it
			// itself, so its meaning is up to the caller that opens the screen.
			this.Tag = Tag;
		}

		/// <summary>
		/// The ribbon is built at Load time, not in InitializeComponent, so none of these buttons
		/// exist until the form is shown. Any code that reads a button field before Load will get
		/// null. Each Load run creates a new set of buttons and tabs, so raising Load a second time
		/// would add the tabs twice.
		/// </summary>
		private void ExpImpMasterData_Load(object sender, EventArgs e)
		{
			// ***************rtab Home start******************
			rtabHome.Text = "&1.Inventory";
			// The inherited home tab and group are renamed rather than recreated, so the inventory
			// buttons share the base form's first tab.
			rgbHome.Text = "Inventory";
			// product button start
			btnProduct = new BrironexRibbonButton();
			// The Name values match the field names, so code that looks an item up by name finds
			// the same button as the field.
			btnProduct.Name = "btnProduct";
			btnProduct.Text = "Product";
			// Assign the System.Drawing.Image to use as the large image
			btnProduct.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnProduct.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnProduct.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			// product category button start
			btnProdCatg = new BrironexRibbonButton();
			btnProdCatg.Name = "btnProdCatg";
			btnProdCatg.Text = "Product Category";
			// Assign the System.Drawing.Image to use as the large image
			btnProdCatg.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnProdCatg.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnProdCatg.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			// tax button start
			btnTax = new BrironexRibbonButton();
			btnTax.Name = "btnTax";
			btnTax.Text = "Tax Category";
			// Assign the System.Drawing.Image to use as the large image
			btnTax.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnTax.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnTax.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			// mfg mkt button start
			btnMfgMkt = new BrironexRibbonButton();
			btnMfgMkt.Name = "btnMfgMkt";
			btnMfgMkt.Text = "Mfg/Mkt Group";
			// Assign the System.Drawing.Image to use as the large image
			btnMfgMkt.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnMfgMkt.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnMfgMkt.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			// attribute button start
			btnAttribute = new BrironexRibbonButton();
			btnAttribute.Name = "btnAttribute";
			btnAttribute.Text = "Attribute";
			// Assign the System.Drawing.Image to use as the large image
			btnAttribute.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnAttribute.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnAttribute.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			// color button start
			btnColor = new BrironexRibbonButton();
			btnColor.Name = "btnColor";
			btnColor.Text = "Color";
			// Assign the System.Drawing.Image to use as the large image
			btnColor.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnColor.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnColor.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			// stock locatio button start
			btnStkLocation = new BrironexRibbonButton();
			btnStkLocation.Name = "btnStkLocation";
			btnStkLocation.Text = "Stock Location";
			// Assign the System.Drawing.Image to use as the large image
			btnStkLocation.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnStkLocation.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnStkLocation.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			// add buttons to group
			rgbHome.Items.Add(btnProduct);
			rgbHome.Items.Add(btnProdCatg);
			rgbHome.Items.Add(btnTax);
			rgbHome.Items.Add(btnMfgMkt);
			rgbHome.Items.Add(btnAttribute);
			rgbHome.Items.Add(btnColor);
			rgbHome.Items.Add(btnStkLocation);
			// ***************rtab Home end******************
			rtabLocation = new BrironexRibbonTab();
			rtabLocation.Name = "rtabLocation";
			// The "&" makes the next character the tab's keyboard mnemonic. The digits 1 to 5 give
			// the tabs unique access keys in the order they are added.
			rtabLocation.Text = "&2.Location";
			rgbLocation = new BrironexRibbonGroup();
			rgbLocation.Name = "rgbLocation";
			rgbLocation.Text = "Location";
			// No Click handler is attached to any button in this file, so clicking one does
			// nothing until a handler is wired elsewhere.
			btnRegion = new BrironexRibbonButton();
			btnRegion.Name = "btnRegion";
			btnRegion.Text = "Region";
			// Assign the System.Drawing.Image to use as the large image
			btnRegion.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnRegion.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnRegion.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			btnArea = new BrironexRibbonButton();
			btnArea.Name = "btnArea";
			btnArea.Text = "Area";
			// Assign the System.Drawing.Image to use as the large image
			btnArea.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnArea.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnArea.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			btnStation = new BrironexRibbonButton();
			btnStation.Name = "btnStation";
			btnStation.Text = "Station";
			// Assign the System.Drawing.Image to use as the large image
			btnStation.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnStation.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnStation.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			btnLocation = new BrironexRibbonButton();
			btnLocation.Name = "btnLocation";
			btnLocation.Text = "Location";
			// Assign the System.Drawing.Image to use as the large image
			btnLocation.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnLocation.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnLocation.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			btnDistrict = new BrironexRibbonButton();
			btnDistrict.Name = "btnDistrict";
			btnDistrict.Text = "District";
			// Assign the System.Drawing.Image to use as the large image
			btnDistrict.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnDistrict.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnDistrict.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			btnState = new BrironexRibbonButton();
			btnState.Name = "btnState";
			btnState.Text = "State";
			// Assign the System.Drawing.Image to use as the large image
			btnState.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnState.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnState.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			btnCountry = new BrironexRibbonButton();
			btnCountry.Name = "btnCountry";
			btnCountry.Text = "Country";
			// Assign the System.Drawing.Image to use as the large image
			btnCountry.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnCountry.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnCountry.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			rgbLocation.Items.Add(btnRegion);
			rgbLocation.Items.Add(btnArea);
			rgbLocation.Items.Add(btnStation);
			rgbLocation.Items.Add(btnLocation);
			rgbLocation.Items.Add(btnDistrict);
			rgbLocation.Items.Add(btnState);
			rgbLocation.Items.Add(btnCountry);
			// ***************rtab Account start******************
			rtabAccount = new BrironexRibbonTab();
			rtabAccount.Name = "rtabAccount";
			rtabAccount.Text = "&3.Account";
			rgbAccount = new BrironexRibbonGroup();
			rgbAccount.Name = "rgbAccount";
			rgbAccount.Text = "Account";
			btnLedgerAc = new BrironexRibbonButton();
			btnLedgerAc.Name = "btnLedgerAc";
			btnLedgerAc.Text = "Ledger Account";
			// Assign the System.Drawing.Image to use as the large image
			btnLedgerAc.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnLedgerAc.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnLedgerAc.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			btnLedgerGp = new BrironexRibbonButton();
			btnLedgerGp.Name = "btnLedgerGp";
			btnLedgerGp.Text = "Ledger Group";
			// Assign the System.Drawing.Image to use as the large image
			btnLedgerGp.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnLedgerGp.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnLedgerGp.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			btnNarration = new BrironexRibbonButton();
			btnNarration.Name = "btnNarration";
			btnNarration.Text = "Narration";
			// Assign the System.Drawing.Image to use as the large image
			btnNarration.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnNarration.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnNarration.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			rgbAccount.Items.Add(btnLedgerAc);
			rgbAccount.Items.Add(btnLedgerGp);
			rgbAccount.Items.Add(btnNarration);
			// ***************rtab Resources start******************
			rtabResources = new BrironexRibbonTab();
			rtabResources.Name = "rtabResources";
			rtabResources.Text = "&4.Resources";
			rgbResources = new BrironexRibbonGroup();
			rgbResources.Name = "rgbResources";
			rgbResources.Text = "Resources";
			btnEmployee = new BrironexRibbonButton();
			btnEmployee.Name = "btnEmployee";
			btnEmployee.Text = "Employee";
			// Assign the System.Drawing.Image to use as the large image
			btnEmployee.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnEmployee.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnEmployee.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			btnDepartment = new BrironexRibbonButton();
			btnDepartment.Name = "btnDepartment";
			btnDepartment.Text = "Department";
			// Assign the System.Drawing.Image to use as the large image
			btnDepartment.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnDepartment.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnDepartment.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			btnQualification = new BrironexRibbonButton();
			btnQualification.Name = "btnQualification";
			btnQualification.Text = "Qualification";
			// Assign the System.Drawing.Image to use as the large image
			btnQualification.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnQualification.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnQualification.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			btnDesignation = new BrironexRibbonButton();
			btnDesignation.Name = "btnDesignation";
			btnDesignation.Text = "Designation";
			// Assign the System.Drawing.Image to use as the large image
			btnDesignation.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnDesignation.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnDesignation.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			btnGuestUser = new BrironexRibbonButton();
			btnGuestUser.Name = "btnGuestUser";
			btnGuestUser.Text = "Guest User";
			// Assign the System.Drawing.Image to use as the large image
			btnGuestUser.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnGuestUser.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnGuestUser.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			rgbResources.Items.Add(btnEmployee);
			rgbResources.Items.Add(btnDepartment);
			rgbResources.Items.Add(btnQualification);
			rgbResources.Items.Add(btnDesignation);
			rgbResources.Items.Add(btnGuestUser);
			// ***************rtab Others start******************
			rtabOthers = new BrironexRibbonTab();
			rtabOthers.Name = "rtabOthers";
			rtabOthers.Text = "&5.Others";
			rgbOthers = new BrironexRibbonGroup();
			rgbOthers.Name = "rgbOthers";
			rgbOthers.Text = "Others";
			btnCustomer = new BrironexRibbonButton();
			btnCustomer.Name = "btnCustomer";
			btnCustomer.Text = "Customer";
			// Assign the System.Drawing.Image to use as the large image
			btnCustomer.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnCustomer.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnCustomer.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			btnVendor = new BrironexRibbonButton();
			btnVendor.Name = "btnVendor";
			btnVendor.Text = "Vendor";
			// Assign the System.Drawing.Image to use as the large image
			btnVendor.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnVendor.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnVendor.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			btnBank = new BrironexRibbonButton();
			btnBank.Name = "btnBank";
			btnBank.Text = "Bank";
			// Assign the System.Drawing.Image to use as the large image
			btnBank.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnBank.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnBank.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			btnCrCardType = new BrironexRibbonButton();
			btnCrCardType.Name = "btnCrCardType";
			btnCrCardType.Text = "Credit Card Type";
			// Assign the System.Drawing.Image to use as the large image
			btnCrCardType.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnCrCardType.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnCrCardType.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			btnCarrier = new BrironexRibbonButton();
			btnCarrier.Name = "btnCarrier";
			btnCarrier.Text = "Carrier";
			// Assign the System.Drawing.Image to use as the large image
			btnCarrier.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnCarrier.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnCarrier.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			btnCoupon = new BrironexRibbonButton();
			btnCoupon.Name = "btnCoupon";
			btnCoupon.Text = "Coupon";
			// Assign the System.Drawing.Image to use as the large image
			btnCoupon.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnCoupon.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnCoupon.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			btnCurrency = new BrironexRibbonButton();
			btnCurrency.Name = "btnCurrency";
			btnCurrency.Text = "Currency";
			// Assign the System.Drawing.Image to use as the large image
			btnCurrency.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnCurrency.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnCurrency.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			btnPromotion = new BrironexRibbonButton();
			btnPromotion.Name = "btnPromotion";
			btnPromotion.Text = "Promotion";
			// Assign the System.Drawing.Image to use as the large image
			btnPromotion.LargeImage = Resources.PaymentDetails;
			// Assign the System.Drawing.Image to use as the small image
			btnPromotion.SmallImage = Resources.PaymentDetails;
			// Text and image buttons
			btnPromotion.TextImageRelation = default(C1.Win.C1Ribbon.TextImageRelation);
			rgbOthers.Items.Add(btnCustomer);
			rgbOthers.Items.Add(btnVendor);
			rgbOthers.Items.Add(btnBank);
			rgbOthers.Items.Add(btnCrCardType);
			rgbOthers.Items.Add(btnCarrier);
			rgbOthers.Items.Add(btnCoupon);
			rgbOthers.Items.Add(btnCurrency);
			rgbOthers.Items.Add(btnPromotion);
			// Each group is attached to its tab before the tab goes onto the ribbon. Every tab
			// here has exactly one group, so a new record type only needs a new button added to
			// the matching group.
			rtabLocation.Groups.Add(rgbLocation);
			rtabAccount.Groups.Add(rgbAccount);
			rtabResources.Groups.Add(rgbResources);
			rtabOthers.Groups.Add(rgbOthers);
			// The home tab belongs to the base form and is already on the ribbon, so only the four
			// new tabs are added here. Their order here sets the on-screen order after the home
			// tab, which matches the numbered mnemonics &2 to &5.
			rbnBase.Tabs.Add(rtabLocation);
			rbnBase.Tabs.Add(rtabAccount);
			rbnBase.Tabs.Add(rtabResources);
			rbnBase.Tabs.Add(rtabOthers);
		}

		/// <summary>
		/// Only components is disposed here. The ribbon items created in Load are never placed in
		/// it, so they are released through the ribbon when base.Dispose runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is never assigned in this file, so it stays null unless the base form or
			// some other code sets it. The null check keeps Dispose from throwing when it is null.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// Always call the base so the inherited ribbon and sizer controls are disposed too,
			// even when disposing is false.
			base.Dispose(disposing);
		}

		/// <summary>
		/// Only adjusts controls inherited from the base form. The BeginInit/EndInit pairs and
		/// SuspendLayout/ResumeLayout must stay around these settings so the sizer and ribbon apply
		/// them in one pass instead of re-laying out after each change.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.slBase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
			this.SuspendLayout();
			// 
			// slBase
			// 
			this.slBase.ResizeFonts = false;
			// 
			// gbBase
			// 
			this.gbBase.Dock = DockStyle.Fill;
			this.gbBase.Location = new Point(0, 0);
			this.gbBase.Size = new Size(1016, 592);
			this.slBase.SetAutoResize(this, true);
			// 
			// ExpImpMasterData
			// 
			this.AutoScaleDimensions = new SizeF(9F, 16F);
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(1016, 592);
			this.Name = "ExpImpMasterData";
			this.Text = "Export Import Master Data";
			this.Load += new EventHandler(this.ExpImpMasterData_Load);
			((System.ComponentModel.ISupportInitialize)(this.slBase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
