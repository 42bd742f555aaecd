/*
 * Hooks a caption-master form to its web service: each constructor sets Tag, then CreateControls
 * builds a wsCaptionMaster and copies its list dataset, detail dataset and unique column into the
 * base form's fields. SetFormLoad runs the base load first, then restricts the grid so rows can't
 * be added or deleted.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Dravevo.CommonUI
{
	/// <summary>
	/// Summary description for CaptionMaster.
	/// </summary>
	public class CaptionMaster : Dravevo.Base.frmBaseFormView
	{
		private VelveMex.DataSets.dsCaptionMaster dsCaptionMasterList;
		
		private VelveMex.DataSets.dsCaptionMaster dsCaptionMaster;
		private System.ComponentModel.IContainer components;

		#region Constructors

		public CaptionMaster()
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			// Without an argument, the form uses the CaptionMaster option as its Tag.
			Tag = SystemClass.General.Options.CaptionMaster;
			CreateControls();
		}

		public CaptionMaster(object Tag)
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			this.Tag = Tag;
			CreateControls();
		}
		#endregion

		#region CreateControls
		public override void CreateControls()
		{
			objwsBase = new wsTrekkerWinServices.wsCaptionMaster();

			// The typed field and the base field hold the same dataset object from the service, so
			// either name reaches the same data.
			dsBaseList = dsCaptionMasterList = ((wsTrekkerWinServices.wsCaptionMaster)objwsBase).dsCaptionMasterList;
			dsBase = dsCaptionMaster = ((wsTrekkerWinServices.wsCaptionMaster)objwsBase).dsCaptionMaster;
			UniqueColumn = ((wsTrekkerWinServices.wsCaptionMaster)objwsBase).UniqueColumn;
		}
		#endregion

		#region SetFormLoad
		public override void SetFormLoad()
		{
			base.SetFormLoad();

			dgName.AllowAddNew = false;
			dgName.AllowDelete = false;
			// DefaultName is read-only, so only AlternateName can be edited, shown in the label
			// font at 10 points.
			dgName.Splits[0].DisplayColumns["DefaultName"].Locked = true;
			dgName.Splits[0].DisplayColumns["AlternateName"].Style.Font = new Font(
				SystemClass.General.gblstrLBLFont, 10, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
		}
		#endregion

	    #region Dispose
	    protected override void Dispose(bool disposing)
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
	    #endregion

	    #region Component Designer generated code
	    /// <summary>
	    /// Required method for Designer support - do not modify
	    /// the contents of this method with the code editor.
	    /// </summary>
	    private void InitializeComponent()
	    {
	        this.components = new System.ComponentModel.Container();
	        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	        this.Text = "CaptionMaster";
	        this.Name = "CaptionMaster";
	    }
	    #endregion
	}
}
