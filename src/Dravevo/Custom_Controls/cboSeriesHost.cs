/*
 * Labelled host control that wraps a cboSeries combo. The constructor adds the combo to the host's
 * inner control and then applies name, label, widths and visibility. SetDropDown reaches the combo
 * through the host's ComboBoxRibbon and fills it for the transaction alias held in TranAlias.
 */
using System.ComponentModel;
using ZenroLor;
using C1.Win.C1List;
using C1.Win.C1TrueDBGrid;
using System.Windows.Forms;
using SystemClass;
using wsTrekkerWinServices;

namespace Dravevo.Custom_Controls
{
	public class cboSeriesHost : ZenroLor.BrironexComboBoxHost
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cboSeriesHost));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
		public cboSeriesHost(string Name, string Label, int LabelWidth, int ComboBoxWidth, bool Visible):base()
		{
			// SetDropDown later reads this combo back as Controls[1] of the ComboBoxRibbon, so it
			// must end up at that position.
			this.Control.Controls.Add(new Dravevo.Custom_Controls.cboSeries());
			SetProperties(Name,Label,LabelWidth,ComboBoxWidth, Visible);
		}

		/// <summary>
		/// Transaction alias whose series SetDropDown lists.
		/// </summary>
		public string TranAlias = "";

		/// <summary>
		/// Lists every series of TranAlias (cboSeries' edit mode, without the location filter of a
		/// new entry).
		/// </summary>
		public new void SetDropDown()
		{
			((cboSeries)((ZenroLor.ComboBoxRibbon)this.Control).Controls[1]).SetDropDown("", 2, TranAlias);
		}
		
	}
}
