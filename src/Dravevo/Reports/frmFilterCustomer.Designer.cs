namespace Dravevo.Reports
{
	partial class frmFilterCustomer
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Region");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Area");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Station");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Locality");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Posting Account");
			System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Refer By");
			System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Refer By(Region)");
			System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Refer By(Area)");
			System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Refer By(Locality)");
			this.components = new System.ComponentModel.Container();
			treeNode1.Name = "ndRegion";
			treeNode2.Name = "ndArea";
			treeNode3.Name = "ndStation";
			treeNode4.Name = "ndLocality";
			treeNode5.Name = "ndAccount";
			treeNode6.Name = "ndReferBy";
			treeNode7.Name = "ndReferByRegion";
			treeNode8.Name = "ndReferByArea";
			treeNode9.Name = "ndReferByLocality";
			this.tvParty.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {treeNode1, treeNode2, treeNode3, treeNode4, treeNode6, treeNode7, treeNode8, treeNode9, treeNode5});
			this.tvParty.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvParty_NodeMouseClick);
		}

		#endregion
	}
}
