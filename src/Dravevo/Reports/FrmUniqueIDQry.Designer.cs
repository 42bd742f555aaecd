using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using wsTrekkerWinServices;

namespace Dravevo.Reports
{
	partial class FrmUniqueIDQry
	{
		private System.ComponentModel.IContainer components;

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.SuspendLayout();
			//
			//FrmUniqueIDQry
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1010, 650);
			this.Name = "FrmUniqueIDQry";
			this.Text = "Unique ID Query";
			this.Shown += new System.EventHandler(FrmUniqueIDQry_Shown);
			this.ResumeLayout(false);

		}

		private wsTrekkerWinServices.wsUniqueIDQry objUniqueIDQry = new wsUniqueIDQry();
	}
}
