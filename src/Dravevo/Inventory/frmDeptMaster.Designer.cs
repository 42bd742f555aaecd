using System.Windows.Forms;
namespace Dravevo.Inventory
{
	/// <summary>
	/// <para>Class Name  : frmDeptMaster.</para>
	/// <para>Purpose     : Form for maintaining Department Details.</para>
	/// </summary>
	/// <remarks>Inherits from frmBaseFormView</remarks>
	partial class frmDeptMaster
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeptMaster));
			((System.ComponentModel.ISupportInitialize)(this.dgName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
			this.gbBase.SuspendLayout();
			this.SuspendLayout();
			// 
			// dgName
			// 
			this.dgName.ExtendRightColumn = false;
			this.dgName.FetchRowStyles = false;
			this.dgName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dgName.Location = new System.Drawing.Point(3, 10);
			this.dgName.PreviewInfo.Location = new System.Drawing.Point(0, 0);
			this.dgName.PreviewInfo.Size = new System.Drawing.Size(0, 0);
			this.dgName.PreviewInfo.ZoomFactor = 75D;
			this.dgName.PrintInfo.PageSettings = ((System.Drawing.Printing.PageSettings)(resources.GetObject("dgName.PrintInfo.PageSettings")));
			this.dgName.Size = new System.Drawing.Size(508, 230);
			this.dgName.PropBag = resources.GetString("dgName.PropBag");
			// 
			// gbBase
			// 
			this.gbBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
			this.gbBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.587106F, System.Drawing.FontStyle.Bold);
			this.gbBase.Location = new System.Drawing.Point(0, 156);
			this.gbBase.Size = new System.Drawing.Size(514, 243);
			// 
			// frmDeptMaster
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(514, 650);
			this.Name = "frmDeptMaster";
			this.Tag = "162";
			this.Text = "Department Master";
			this.Controls.SetChildIndex(this.rbnBase, 0);
			this.Controls.SetChildIndex(this.gbBase, 0);
			((System.ComponentModel.ISupportInitialize)(this.dgName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
			this.gbBase.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
