namespace Dravevo.Reports
{
    partial class frmFilterAccount
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Region");
            treeNode1.Name = "ndRegion";
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Area");
            treeNode2.Name = "ndArea";
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Station");
            treeNode3.Name = "ndStation";
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Locality");
            treeNode4.Name = "ndLocality";
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Ledger Group");
            treeNode5.Name = "ndAccGroup";
            ((System.Windows.Forms.TreeView)this.tvParty).Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
                treeNode1,
                treeNode2,
                treeNode3,
                treeNode4,
                treeNode5});
            ((System.Windows.Forms.TreeView)this.tvParty).NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvParty_NodeMouseClick);
        }
    }
}
