using System.ComponentModel;
using System.Windows.Forms;

namespace Dravevo.Custom_Controls
{
	public class dgInvoiceDetail : ZenroLor.BrironexTrueDbGridNew
	{
		private System.ComponentModel.IContainer components;

		public dgInvoiceDetail()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// The fixed name is set after InitializeComponent, so every instance carries this name
			// whatever the designer assigned.
			this.Name = "dgInvDtl";
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            
        }

		#region Code for Saving and Loading Layouts
		protected override void OnPaint(PaintEventArgs pe)
		{
			base.OnPaint(pe);
		}
		public override void SetBinding(object DataSource, string DataMember, bool HoldFields)
		{
			base.SetBinding(DataSource, DataMember, HoldFields);

			// Restores the saved layout after the base binding, which without HoldFields makes the
			// columns afresh from the data.
			UIGeneral.LoadLayout(this, "");
		}
        #endregion


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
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
	}
}
