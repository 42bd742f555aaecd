/*
 * Lets the user narrow a product list by checking values in two trees and then picking products in
 * a grid. Each tvParty root (category, marketing, brand, attribute, product, size, description)
 * loads its children from a web service or global list when clicked while still empty, and stores
 * a copy of that table in SystemClass.General.gbldsFilterProdAttribute. RefreshList reads the
 * checked children into comma lists, writes each child's state back into those global tables by
 * row index, and binds the products that objReports returns to dgParty. Location choices live in
 * tvLocation and dsLocation. On close, setFilterString turns the checked products and locations
 * into XML strings and a label text, and BaseClosed keeps both sets in globals so SetFormLoad can
 * rebuild the same state next time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenroLor;
using GeneralClass;


namespace Dravevo.Reports
{
    /// <summary>
    /// Builds on frmFilter, using its tvParty tree and dgParty grid and overriding ChkUnChkNodes,
    /// SetFormLoad, RefreshList, BaseCancel and BaseClosed.
    /// </summary>
    public class frmFilterProduct : frmFilter
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Service proxies: objwsProduct supplies brand, product and strength lists, objGenreal
        /// id/name lists for categories, marketing groups, attributes and locations, objReports the
        /// filtered product set, and objVendor the marketing companies approved for VendorID.
        /// </summary>
        wsTrekkerWinServices.wsProduct objwsProduct = new wsTrekkerWinServices.wsProduct();
        wsTrekkerWinServices.wsGeneralService objGenreal = new wsTrekkerWinServices.wsGeneralService();
        wsTrekkerWinServices.wsReports objReports = new wsTrekkerWinServices.wsReports();
        wsTrekkerWinServices.wsVendorServices objVendor = new wsTrekkerWinServices.wsVendorServices();

        /// <summary>
        /// Tree with a single Location root. Its children are built from dsLocation row by row, so
        /// child i and row i of dsLocation.Tables[0] describe the same location.
        /// </summary>
        ZenroLor.BrironexTreeView tvLocation;
        /// <summary>
        /// Location list behind tvLocation. It is filled on the first Location click, in
        /// SetLocationString if still empty, or from SystemClass.General.gbldsFilterLocation in
        /// SetFormLoad, and gains a Selected column that mirrors each node's check.
        /// </summary>
        DataSet dsLocation = new DataSet();
        DataSet dsFilterAttribute = new DataSet();
        /// <summary>
        /// Product rows returned by RefreshList and shown in dgParty. They are saved to
        /// SystemClass.General.gbldsFilterProduct on close and read back in SetFormLoad.
        /// </summary>
        public DataSet dsProduct = new DataSet();
        /// <summary>
        /// XML built from dsProduct's PKProdID column by setFilterString. It is set to null by
        /// BaseCancel and at the start of setFilterString.
        /// </summary>
        public string strFilterProduct;
        /// <summary>
        /// XML of dsFilterLoc. SetLocationString resets it to null and sets it again only when at
        /// least one location node is checked.
        /// </summary>
        public string strFilterLocationIDs = "";
        /// <summary>
        /// Checked location names joined by commas, for example Main,Annex, and also shown in
        /// LblFilterLoacation.
        /// </summary>
        public string strFilterLocations = "";
        /// <summary>
        /// One table with a single long column PKID, holding one row per checked location. It is
        /// rebuilt on every SetLocationString call.
        /// </summary>
        public DataSet dsFilterLoc;
        /// <summary>
        /// Zero means marketing comes from the full master list and is cached in the global
        /// attribute set. Any other value loads that vendor's approved marketing companies and
        /// keeps them out of the global set.
        /// </summary>
        public long VendorID;
        /// <summary>
        /// Label that setFilterString fills with the checked location names. The second constructor
        /// swaps in the caller's label, so the text appears there instead.
        /// </summary>
        public ZenroLor.BrironexLabel LblFilterLoacation = new BrironexLabel();
        public frmFilterProduct()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Copies the current text and visibility of the built-in label onto lblFooter, then
        /// replaces the field with lblFooter. Later updates from setFilterString therefore write
        /// straight into the caller's footer label.
        /// </summary>
        public frmFilterProduct(BrironexLabel lblFooter)
        {
            InitializeComponent();
            lblFooter.Text = LblFilterLoacation.Text;
            lblFooter.Visible = LblFilterLoacation.Visible;
            LblFilterLoacation = lblFooter;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region UserDefinedFunctions

        /// <summary>
        /// Adds one child under root 0 for each Category row, tags it with PKProdCatgID and checks
        /// it from the row's Selected value. Does nothing if the set has no Category table. Root 0
        /// must be empty on entry, because Nodes[i] addresses the child just added only when no
        /// children were there before.
        /// </summary>
        private void SetCategoryNodes(DataSet dsCategory)
        {
            //Category Collection in Product Tab
            if (dsCategory.Tables.Contains("Category"))
            {
                for (int i = 0; i < dsCategory.Tables["Category"].Rows.Count; i++)
                {
                    tvParty.Nodes[0].Nodes.Add(dsCategory.Tables["Category"].Rows[i]["Category"].ToString());
                    tvParty.Nodes[0].Nodes[i].Tag = dsCategory.Tables["Category"].Rows[i]["PKProdCatgID"].ToString();
                    tvParty.Nodes[0].Nodes[i].Checked = SwilConvert.ToBoolean(dsCategory.Tables["Category"].Rows[i]["Selected"]);
                }
                tvParty.Nodes[0].Expand();
            }
        }
        /// <summary>
        /// Same pattern as SetCategoryNodes for root 1, using GroupName as the text and
        /// PKMktGroupID as the tag. RefreshList sends these tags as the marketing id list.
        /// </summary>
        private void SetMarketingNodes(DataSet dsMarketing)
        {
            // Marketing Company Collection from Product Tab
            if (dsMarketing.Tables.Contains("Marketing"))
            {
                for (int i = 0; i < dsMarketing.Tables["Marketing"].Rows.Count; i++)
                {
                    tvParty.Nodes[1].Nodes.Add(dsMarketing.Tables["Marketing"].Rows[i]["GroupName"].ToString());
                    tvParty.Nodes[1].Nodes[i].Tag = dsMarketing.Tables["Marketing"].Rows[i]["PKMktGroupID"].ToString();
                    tvParty.Nodes[1].Nodes[i].Checked = SwilConvert.ToBoolean(dsMarketing.Tables["Marketing"].Rows[i]["Selected"]);
                }
                tvParty.Nodes[1].Expand();
            }
        }
        /// <summary>
        /// Fills root 2 from the Brand table without setting a Tag, since RefreshList builds the
        /// brand list from each node's Text.
        /// </summary>
        private void SetBrandNodes(DataSet dsBrand)
        {
            //Brand Collection
            if (dsBrand.Tables.Contains("Brand"))
            {
                for (int i = 0; i < dsBrand.Tables["Brand"].Rows.Count; i++)
                {
                    tvParty.Nodes[2].Nodes.Add(dsBrand.Tables["Brand"].Rows[i]["Brand"].ToString());
                    tvParty.Nodes[2].Nodes[i].Checked = SwilConvert.ToBoolean(dsBrand.Tables["Brand"].Rows[i]["Selected"]);
                }
                tvParty.Nodes[2].Expand();
            }

        }

        /// <summary>
        /// Fills root 3 from the Attribute table and tags each child with PKProdAttrId for the
        /// attribute id list.
        /// </summary>
        private void SetAttributeNodes(DataSet dsAttribute)
        {
            //Product Attribute Collection
            if (dsAttribute.Tables.Contains("Attribute"))
            {
                for (int i = 0; i < dsAttribute.Tables["Attribute"].Rows.Count; i++)
                {
                    tvParty.Nodes[3].Nodes.Add(dsAttribute.Tables["Attribute"].Rows[i]["Attribute"].ToString());
                    tvParty.Nodes[3].Nodes[i].Tag = dsAttribute.Tables["Attribute"].Rows[i]["PKProdAttrId"].ToString();
                    tvParty.Nodes[3].Nodes[i].Checked = SwilConvert.ToBoolean(dsAttribute.Tables["Attribute"].Rows[i]["Selected"]);
                }
                tvParty.Nodes[3].Expand();
            }

        }
        /// <summary>
        /// Fills root 4 from the Product table. Text and Tag both hold the Product value, and
        /// RefreshList quotes the Tag into the product list.
        /// </summary>
        private void SetProductNodes(DataSet dsProd)
        {
            // Getting Product Tab
            if (dsProd.Tables.Contains("Product"))
            {
                for (int i = 0; i < dsProd.Tables["Product"].Rows.Count; i++)
                {
                    tvParty.Nodes[4].Nodes.Add(dsProd.Tables["Product"].Rows[i]["Product"].ToString());
                    tvParty.Nodes[4].Nodes[i].Tag = dsProd.Tables["Product"].Rows[i]["Product"].ToString();
                    tvParty.Nodes[4].Nodes[i].Checked = SwilConvert.ToBoolean(dsProd.Tables["Product"].Rows[i]["Selected"]);
                }
                tvParty.Nodes[4].Expand();
            }
        }

        /// <summary>
        /// Fills root 5 with the Strength values of the Size table. No Tag is set because the size
        /// list is built from the node Text.
        /// </summary>
        private void SetSizeNodes(DataSet dsSize)
        {
            //Size/Strength Collection
            if (dsSize.Tables.Contains("Size"))
            {
                for (int i = 0; i < dsSize.Tables["Size"].Rows.Count; i++)
                {
                    tvParty.Nodes[5].Nodes.Add(dsSize.Tables["Size"].Rows[i]["Strength"].ToString());
                    tvParty.Nodes[5].Nodes[i].Checked = SwilConvert.ToBoolean(dsSize.Tables["Size"].Rows[i]["Selected"]);
                }
                tvParty.Nodes[5].Expand();
            }

        }

        /// <summary>
        /// Fills root 6 with the Word column of the Description table. RefreshList passes these
        /// words on unquoted.
        /// </summary>
        private void SetDescNodes(DataSet dsDesc)
        {
            //Description Filter
            if (dsDesc.Tables.Contains("Description"))
            {
                for (int i = 0; i < dsDesc.Tables["Description"].Rows.Count; i++)
                {
                    tvParty.Nodes[6].Nodes.Add(dsDesc.Tables["Description"].Rows[i]["Word"].ToString());
                    tvParty.Nodes[6].Nodes[i].Checked = SwilConvert.ToBoolean(dsDesc.Tables["Description"].Rows[i]["Selected"]);
                }
                tvParty.Nodes[6].Expand();
            }
        }

        /// <summary>
        /// After the base form's own handling, makes each location root agree with its children.
        /// </summary>
        public override void ChkUnChkNodes()
        {
            base.ChkUnChkNodes();

            ////Check/Uncheck Location Nodes 1
            for (int i = 0; i < tvLocation.Nodes.Count; i++)
            {
                if (tvLocation.Nodes[i].Checked && tvLocation.Nodes[i].Nodes.Count > 0)
                {
                    // The inner bound counts children of tvLocation.Nodes[i], so every loaded
                    // location child follows the root's state.
                    for (int j = 0; j < tvLocation.Nodes[i].Nodes.Count; j++)
                    {
                        tvLocation.Nodes[i].Nodes[j].Checked = tvLocation.Nodes[i].Checked;
                    }
                }
                else if ((tvLocation.Nodes[i].Nodes.Count == 0 || tvLocation.Nodes[i].Checked == false))
                {
                    // A root with no loaded children is cleared even if it was checked, so this
                    // loop never leaves a root checked with nothing beneath it.
                    tvLocation.Nodes[i].Checked = false;
                }
            }

        }
        #endregion
        #region Events
        /// <summary>
        /// The order in which treeNode1 to treeNode7 are added fixes tvParty root indices 0 to 6,
        /// which the Set*Nodes methods and RefreshList rely on. The nd* names are the keys the
        /// click handlers test. tvLocation sits below tvParty and wires AfterCheck and
        /// NodeMouseClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Category");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Marketing");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Brand");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Attribute");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Product");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Size/Strength");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Description");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFilterProduct));
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Location");
            this.tvLocation = new BrironexTreeView(this.components);
            this.SuspendLayout();
            // 
            // tvParty
            // 
            this.tvParty.Location = new System.Drawing.Point(1, 0);
            treeNode1.Name = "ndCategory";
            treeNode1.Text = "Category";
            treeNode2.Name = "ndMarketing";
            treeNode2.Text = "Marketing";
            treeNode3.Name = "ndBrand";
            treeNode3.Text = "Brand";
            treeNode4.Name = "ndAttribute";
            treeNode4.Text = "Attribute";
            treeNode5.Name = "ndProduct";
            treeNode5.Text = "Product";
            treeNode6.Name = "ndSize";
            treeNode6.Text = "Size/Strength";
            treeNode7.Name = "ndDesc";
            treeNode7.Text = "description";
            this.tvParty.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7});
            this.tvParty.Size = new System.Drawing.Size(286, 300);
            this.tvParty.TabIndex = 0;
            this.tvParty.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvParty_NodeMouseClick);
            // 
            // tvLocation
            // 
            this.tvLocation.CheckBoxes = true;
            this.tvLocation.Location = new System.Drawing.Point(1, 305);
            this.tvLocation.Name = "tvLocation";
            treeNode8.Name = "ndLocation";
            treeNode8.Text = "Location";
            this.tvLocation.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode8});
            this.tvLocation.Size = new System.Drawing.Size(286, 125);
            this.tvLocation.TabIndex = 1;
            this.tvLocation.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvLocation_AfterCheck);
            this.tvLocation.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvLocation_NodeMouseClick);
            // 
            // frmFilterProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(765, 465);
            this.Controls.Add(this.tvLocation);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "frmFilterProduct";
            this.Text = "Product Filter";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Loads a tvParty root's children on demand. Each branch runs only when the clicked root
        /// is the one named and still has no children, so a list is fetched at most once per form,
        /// and never when SetFormLoad has already rebuilt it.
        /// </summary>
        private void tvParty_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Name == "ndCategory" && tvParty.Nodes["ndCategory"].Nodes.Count == 0)
            {

                DataSet dsCategory = objGenreal.wsGetList("tblProdCatg_Mas", "PKProdCatgID", "Category", false);
                // The first table is renamed Category so that SetCategoryNodes and RefreshList can
                // find it by name.
                dsCategory.Tables[0].TableName = "Category";
                // DefaultValue is set after the column is added, so it governs rows added later.
                // The check each existing row yields is whatever SwilConvert.ToBoolean makes of
                // its current Selected cell.
                dsCategory.Tables["Category"].Columns.Add("Selected", typeof(bool));
                dsCategory.Tables["Category"].Columns["Selected"].DefaultValue = true;
                // Any earlier Category table in the global set is dropped first, because
                // Tables.Add rejects a second table with the same name.
                if (SystemClass.General.gbldsFilterProdAttribute != null && SystemClass.General.gbldsFilterProdAttribute.Tables.Contains("Category"))
                {
                    SystemClass.General.gbldsFilterProdAttribute.Tables.Remove("Category");
                }
                this.SetCategoryNodes(dsCategory);
                // A copy is added because a DataTable can belong to only one DataSet. RefreshList
                // later writes each child's state into this copy by row index, and SetFormLoad
                // rebuilds the nodes from it.
                SystemClass.General.gbldsFilterProdAttribute.Tables.Add((dsCategory.Tables["Category"].Copy()));
            }
            if (e.Node.Name == "ndMarketing" && tvParty.Nodes["ndMarketing"].Nodes.Count == 0)
            {
                DataSet dsMarketing = new DataSet();
                // With no vendor the full marketing master list is used. With a vendor, only that
                // vendor's approved companies are loaded.
                if (VendorID == 0)
                {
                    dsMarketing = objGenreal.wsGetList("tblMktGroup_Mas", "PKMktGroupID", "GroupName", false);
                }
                else
                {
                    dsMarketing = objVendor.wsGetVendorApprovedMktCo(VendorID);
                }
                dsMarketing.Tables[0].TableName = "Marketing";
                // The vendor result may already carry a Selected column, and adding a second
                // column with the same name would throw.
                if (!dsMarketing.Tables["Marketing"].Columns.Contains("Selected"))
                {
                    dsMarketing.Tables["Marketing"].Columns.Add("Selected", typeof(bool));
                    dsMarketing.Tables["Marketing"].Columns["Selected"].DefaultValue = true;
                }


                // The global Marketing table is replaced only in the no-vendor case, so a
                // vendor-specific list never enters the shared set. SetFormLoad fetches the vendor
                // list again instead.
                if (VendorID == 0 && SystemClass.General.gbldsFilterProdAttribute != null && SystemClass.General.gbldsFilterProdAttribute.Tables.Contains("Marketing"))
                {
                    SystemClass.General.gbldsFilterProdAttribute.Tables.Remove("Marketing");
                }
                this.SetMarketingNodes(dsMarketing);
                if (VendorID == 0)
                {
                    SystemClass.General.gbldsFilterProdAttribute.Tables.Add((dsMarketing.Tables["Marketing"].Copy()));
                }
            }
            if (e.Node.Name == "ndBrand" && tvParty.Nodes["ndBrand"].Nodes.Count == 0)
            {
                // wsGetAllBrand is called with the string Brand here. The Product and Size
                // branches below call it with Product and Strength.
                DataSet dsBrand = objwsProduct.wsGetAllBrand("Brand");
                dsBrand.Tables[0].TableName = "Brand";
                dsBrand.Tables["Brand"].Columns.Add("Selected", typeof(bool));
                dsBrand.Tables["Brand"].Columns["Selected"].DefaultValue = true;
                if (SystemClass.General.gbldsFilterProdAttribute != null && SystemClass.General.gbldsFilterProdAttribute.Tables.Contains("Brand"))
                {
                    SystemClass.General.gbldsFilterProdAttribute.Tables.Remove("Brand");
                }
                this.SetBrandNodes(dsBrand);
                SystemClass.General.gbldsFilterProdAttribute.Tables.Add((dsBrand.Tables["Brand"].Copy()));
            }

            if (e.Node.Name == "ndAttribute" && tvParty.Nodes["ndAttribute"].Nodes.Count == 0)
            {   //Attribute
                DataSet dsAttribute = objGenreal.wsGetList("tblProdAttr_Mas", "PKProdAttrId", "Attribute", false);
                dsAttribute.Tables[0].TableName = "Attribute";
                dsAttribute.Tables["Attribute"].Columns.Add("Selected", typeof(bool));
                dsAttribute.Tables["Attribute"].Columns["Selected"].DefaultValue = true;
                if (SystemClass.General.gbldsFilterProdAttribute != null && SystemClass.General.gbldsFilterProdAttribute.Tables.Contains("Attribute"))
                {
                    SystemClass.General.gbldsFilterProdAttribute.Tables.Remove("Attribute");
                }
                this.SetAttributeNodes(dsAttribute);
                SystemClass.General.gbldsFilterProdAttribute.Tables.Add((dsAttribute.Tables["Attribute"].Copy()));
            }
            if (e.Node.Name == "ndProduct" && tvParty.Nodes["ndProduct"].Nodes.Count == 0)
            {   //Product
                DataSet dsProd = objwsProduct.wsGetAllBrand("Product");
                dsProd.Tables[0].TableName = "Product";
                dsProd.Tables["Product"].Columns.Add("Selected", typeof(bool));
                dsProd.Tables["Product"].Columns["Selected"].DefaultValue = true;
                if (SystemClass.General.gbldsFilterProdAttribute != null && SystemClass.General.gbldsFilterProdAttribute.Tables.Contains("Product"))
                {
                    SystemClass.General.gbldsFilterProdAttribute.Tables.Remove("Product");
                }
                this.SetProductNodes(dsProd);
                SystemClass.General.gbldsFilterProdAttribute.Tables.Add((dsProd.Tables["Product"].Copy()));
            }
            if (e.Node.Name == "ndSize" && tvParty.Nodes["ndSize"].Nodes.Count == 0)
            {   //Size/Strength
                DataSet dsSize = objwsProduct.wsGetAllBrand("Strength");
                // Renamed Size, the name that SetSizeNodes and RefreshList look up, although the
                // request passes Strength.
                dsSize.Tables[0].TableName = "Size";
                dsSize.Tables["Size"].Columns.Add("Selected", typeof(bool));
                dsSize.Tables["Size"].Columns["Selected"].DefaultValue = true;
                if (SystemClass.General.gbldsFilterProdAttribute != null && SystemClass.General.gbldsFilterProdAttribute.Tables.Contains("Size"))
                {
                    SystemClass.General.gbldsFilterProdAttribute.Tables.Remove("Size");
                }
                this.SetSizeNodes(dsSize);
                SystemClass.General.gbldsFilterProdAttribute.Tables.Add((dsSize.Tables["Size"].Copy()));
            }
            if (e.Node.Name == "ndDesc" && tvParty.Nodes["ndDesc"].Nodes.Count == 0)
            {   //Description
                DataSet dsDesc = new DataSet();
                // The word list is copied so that the rename and the new column do not alter
                // gbldtWordList itself. The copy is also required because the original table
                // cannot be added to a second DataSet.
                dsDesc.Tables.Add(SystemClass.General.gbldtWordList.Copy());
                dsDesc.Tables[0].TableName = "Description";
                dsDesc.Tables["Description"].Columns.Add("Selected", typeof(bool));
                dsDesc.Tables["Description"].Columns["Selected"].DefaultValue = true;
                if (SystemClass.General.gbldsFilterProdAttribute != null && SystemClass.General.gbldsFilterProdAttribute.Tables.Contains("Description"))
                {
                    SystemClass.General.gbldsFilterProdAttribute.Tables.Remove("Description");
                }
                this.SetDescNodes(dsDesc);
                SystemClass.General.gbldsFilterProdAttribute.Tables.Add((dsDesc.Tables["Description"].Copy()));
            }
        }
        /// <summary>
        /// Loads the location children on the first click of the Location root while it is still
        /// empty.
        /// </summary>
        private void tvLocation_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Name == "ndLocation" && tvLocation.Nodes["ndLocation"].Nodes.Count == 0)
            {   //Location
                // Administrators get every stock location from tblLoc_Mas. Other users get a copy
                // of their own location set, so the Selected column added later leaves
                // gbldsUserLocation unchanged.
                if (SystemClass.General.gblboolIsAdmin)
                {
                    dsLocation = objGenreal.wsGetList("tblLoc_Mas", "PKLocationID", "StockLocation", false);
                }
                else
                {
                    dsLocation = SystemClass.General.gbldsUserLocation.Copy();
                }
                this.SetLocationNodes(dsLocation);

            }
        }
        /// <summary>
        /// Adds one child under the Location root per row of the first table. A Selected column is
        /// added first if missing, so the check lookup below does not fail. Does nothing when the
        /// set has no tables.
        /// </summary>
        private void SetLocationNodes(DataSet dsLocation)
        {
            // Getting Master Location
            if (dsLocation.Tables.Count > 0 && !dsLocation.Tables[0].Columns.Contains("Selected"))
            {
                dsLocation.Tables[0].Columns.Add("Selected", typeof(bool));
            }
            if (dsLocation.Tables.Count > 0)
            {
                for (int i = 0; i < dsLocation.Tables[0].Rows.Count; i++)
                {
                    tvLocation.Nodes[0].Nodes.Add(dsLocation.Tables[0].Rows[i]["StockLocation"].ToString());
                    //for Other Form
                    if (dsLocation.Tables[0].Columns.Contains("PKLocationID"))
                    {
                        // A set without PKLocationID must supply FKLocationID. Either way, the Tag
                        // holds the id that SetLocationString writes to dsFilterLoc.
                        tvLocation.Nodes[0].Nodes[i].Tag = dsLocation.Tables[0].Rows[i]["PKLocationID"].ToString();
                    }
                    else
                    {
                        tvLocation.Nodes[0].Nodes[i].Tag = dsLocation.Tables[0].Rows[i]["FKLocationID"].ToString();
                    }
                    tvLocation.Nodes[0].Nodes[i].Checked = SwilConvert.ToBoolean(dsLocation.Tables[0].Rows[i]["Selected"]);
                    tvLocation.Nodes[0].Expand();
                }
            }
        }
        /// <summary>
        /// Keeps parent and children consistent. Unchecking a node unchecks each of its children,
        /// and checking a child also checks its parent and then sends a Down key press.
        /// </summary>
        private void tvLocation_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Each child set here raises AfterCheck again. Location children have no children of
            // their own, so that inner call changes nothing more.
            if (e.Node.Checked == false)
            {
                for (int i = 0; i < e.Node.Nodes.Count; i++)
                {
                    e.Node.Nodes[i].Checked = false;
                }
            }
            else if (e.Node.Checked == true && e.Node.Parent != null)
            {
                // Setting the parent raises AfterCheck for the root, which has no parent, so the
                // chain stops there.
                e.Node.Parent.Checked = true;
                SendKeys.Send("{Down}");
            }

        }
        /// <summary>
        /// Turns the current picks into the values read after closing: strFilterProduct,
        /// strFilterLocationIDs, strFilterLocations and the footer label. It may replace dsProduct
        /// and dsLocation, so it runs before BaseClosed stores them.
        /// </summary>
        private void setFilterString()
        {
            // If the grid was never filled, RefreshList(true) runs so that checked tree values
            // still produce a product set. With nothing checked, dsProduct stays without tables
            // and strFilterProduct stays null.
            if( dsProduct.Tables.Count==0)
            {
                 RefreshList(true);
            }
           

            SetLocationString();

            strFilterProduct = null;

            //Product String
            if (dsProduct.Tables.Count > 0 && dsProduct.Tables.Count > 0 && dsProduct.Tables[0].Columns.Contains("PKProdID"))
            {
                // Built only when the product table has a PKProdID column; otherwise
                // strFilterProduct remains null.
                strFilterProduct = GetXMLFromFilter(dsProduct, "PKProdID");
            }

            // end
             LblFilterLoacation.Text = strFilterLocations;
             // The label is hidden when no location is checked, because strFilterLocations is then
             // empty.
             LblFilterLoacation.Visible = strFilterLocations.Trim().Length > 0;
        }
        /// <summary>
        /// Rebuilds the location filter from tvLocation. It adds the Tag of each checked child to
        /// dsFilterLoc, joins the child texts into strFilterLocations, and writes each check into
        /// the matching dsLocation row by index.
        /// </summary>
        private void SetLocationString()
        {
            // If locations were never loaded, the same source as the Location click is fetched and
            // every row is marked unselected.
            if (dsLocation.Tables.Count == 0)
            {
                if (SystemClass.General.gblboolIsAdmin)
                {
                    dsLocation = objGenreal.wsGetList("tblLoc_Mas", "PKLocationID", "StockLocation", false);
                }
                else
                {
                    dsLocation = SystemClass.General.gbldsUserLocation.Copy();
                }
                // Added only when missing, since adding a column name that already exists would
                // throw.
                if (!dsLocation.Tables[0].Columns.Contains("Selected"))
                {
                    dsLocation.Tables[0].Columns.Add("Selected", typeof(bool));
                }
                for (int i = 0; i < dsLocation.Tables[0].Rows.Count; i++)
                {
                    dsLocation.Tables[0].Rows[i]["Selected"] = false;
                }
            }
            //Location String
            strFilterLocationIDs = null;
            strFilterLocations = "";
            // A fresh set is built on each call, so locations unchecked since the last call do not
            // linger.
            dsFilterLoc = new DataSet();
            dsFilterLoc.Tables.Add();
            dsFilterLoc.Tables[0].Columns.Add("PKID", typeof(long));
            DataRow dr;
            for (int i = 0; i < tvLocation.Nodes[0].Nodes.Count; i++)
            {
                if (tvLocation.Nodes[0].Nodes[i].Checked == true)
                {
                    dr = dsFilterLoc.Tables[0].NewRow();
                    // The PKID column is typed long, so each Tag must hold a numeric id.
                    dr["PKID"] = tvLocation.Nodes[0].Nodes[i].Tag;
                    dsFilterLoc.Tables[0].Rows.Add(dr);
                    strFilterLocations = strFilterLocations + "," + tvLocation.Nodes[0].Nodes[i].Text;
                    // Row i of dsLocation is taken to be the row that produced child i. This holds
                    // when SetLocationNodes built the children from this same set.
                    dsLocation.Tables[0].Rows[i]["Selected"] = true;

                }
                else
                {
                    dsLocation.Tables[0].Rows[i]["Selected"] = false;
                }
            }
            if (strFilterLocations.Length > 0)
            {
                // Every name is appended with a leading comma, so a non-empty result always starts
                // with one. For example, ,Main,Annex becomes Main,Annex, and only then is the XML
                // taken.
                if (strFilterLocations.Substring(0, 1).ToString() == ",")
                {
                    strFilterLocationIDs = dsFilterLoc.GetXml();
                    strFilterLocations = strFilterLocations.Remove(0, 1);
                }
            }
            // end
        }
        #endregion
        /// <summary>
        /// Restores the previous filter if either saved global exists. It rebinds dsProduct to the
        /// grid, rebuilds the location children, and rebuilds every tvParty root from the saved
        /// attribute tables. Otherwise it only runs ChkUnChkNodes.
        /// </summary>
        public override void SetFormLoad()
        {


            if (SystemClass.General.gbldsFilterProduct != null || SystemClass.General.gbldsFilterLocation != null)
            {
                dsProduct = SystemClass.General.gbldsFilterProduct;
                dsLocation = SystemClass.General.gbldsFilterLocation;
                if (dsProduct.Tables.Count > 0)
                {
                    // Same grid setup as RefreshList: column 0 is hidden, Selected is shown as
                    // check boxes, and NameToDisplay is sized to its contents.
                    this.dgParty.SetDataBinding(dsProduct, dsProduct.Tables[0].TableName, false);
                    this.dgParty.Splits[0].DisplayColumns[0].Visible = false;
                    this.dgParty.Columns["Selected"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                    this.dgParty.Splits[0].DisplayColumns["NameToDisplay"].AutoSize();
                }
                SetLocationNodes(dsLocation);
                if (SystemClass.General.gbldsFilterProdAttribute != null)
                {
                    // The vendor marketing list is not kept in the global set, so it is fetched
                    // again here. SetMarketingNodes fills root 1 only if the returned set has a
                    // table named Marketing.
                    if (VendorID == 0)
                    {
                        SetMarketingNodes(SystemClass.General.gbldsFilterProdAttribute);
                    }
                    else
                    {
                        DataSet dsMarketing = objVendor.wsGetVendorApprovedMktCo(VendorID);
                        SetMarketingNodes(dsMarketing);
                    }
                    // Each Set*Nodes call skips a category whose table is absent. Roots never
                    // loaded before therefore stay empty and still load when clicked.
                    SetAttributeNodes(SystemClass.General.gbldsFilterProdAttribute);
                    SetProductNodes(SystemClass.General.gbldsFilterProdAttribute);
                    SetCategoryNodes(SystemClass.General.gbldsFilterProdAttribute);
                    SetBrandNodes(SystemClass.General.gbldsFilterProdAttribute);
                    SetSizeNodes(SystemClass.General.gbldsFilterProdAttribute);
                    SetDescNodes(SystemClass.General.gbldsFilterProdAttribute);
                }
            }
            else
                ChkUnChkNodes();
        }

        /// <summary>
        /// Collects the checked children of every checked tvParty root into one comma list per
        /// category and saves each child's state into SystemClass.General.gbldsFilterProdAttribute.
        /// It then loads the matching products into dgParty.
        /// </summary>
        public override void RefreshList(bool IsFromLeftClick)
        {
            string strProdID = "";
            string strAttributeID = "";
            string strBrandID = "";
            string strCatgID = "";
            string strMktID = "";
            string strSize = "";
            string strTable = "";
            string strDesc = "";


            #region Finding the Nodes Check
            for (int i = 0; i < tvParty.Nodes.Count; i++)
            {
                // The try covers one root at a time. An error is reported with the table name last
                // stored in strTable, and the loop moves on to the next root, keeping the values
                // already gathered.
                try
                {
                    // Children of an unchecked root, or of a root never loaded, are skipped
                    // entirely. They add nothing to the lists, and their saved Selected values
                    // stay as they were.
                    if (tvParty.Nodes[i].Checked == true && tvParty.Nodes[i].Nodes.Count > 0)
                    {

                        for (int j = 0; j < tvParty.Nodes[i].Nodes.Count; j++)
                        {
                            if (tvParty.Nodes[i].Nodes[j].Checked == true)
                            {
                                if (i == 0)
                                {
                                    strTable = "Category";
                                    if (SystemClass.General.gbldsFilterProdAttribute.Tables.Contains(strTable))
                                    {
                                        // Row j of the global table is updated for child j, which
                                        // relies on the nodes having been created in that table's
                                        // row order.
                                        SystemClass.General.gbldsFilterProdAttribute.Tables[strTable].Rows[j]["Selected"] = true;
                                    }

                                    // Category, marketing and attribute values are Tag ids joined
                                    // without quotes. For example, tags 3 and 7 give ,3,7, later
                                    // trimmed to 3,7.
                                    strCatgID = strCatgID + "," + tvParty.Nodes[i].Nodes[j].Tag.ToString().Replace("'", "''");
                                }
                                else if (i == 1)
                                {
                                    strTable = "Marketing";
                                    if (SystemClass.General.gbldsFilterProdAttribute.Tables.Contains(strTable))
                                    {
                                        SystemClass.General.gbldsFilterProdAttribute.Tables[strTable].Rows[j]["Selected"] = true;
                                    }
                                    strMktID = strMktID + "," + tvParty.Nodes[i].Nodes[j].Tag.ToString().Replace("'", "''");
                                }
                                else if (i == 2)
                                {
                                    strTable = "Brand";
                                    if (SystemClass.General.gbldsFilterProdAttribute.Tables.Contains(strTable))
                                    {
                                        SystemClass.General.gbldsFilterProdAttribute.Tables[strTable].Rows[j]["Selected"] = true;
                                    }
                                    // Brand, product and size values are wrapped in single quotes,
                                    // with any inner quote doubled. For example, brands Kid's and
                                    // Basic give ,'Kid''s','Basic'.
                                    strBrandID = strBrandID + ",'" + tvParty.Nodes[i].Nodes[j].Text.ToString().Replace("'", "''") + "'";
                                }
                                else if (i == 3)
                                {
                                    strTable = "Attribute";
                                    if (SystemClass.General.gbldsFilterProdAttribute.Tables.Contains(strTable))
                                    {
                                        SystemClass.General.gbldsFilterProdAttribute.Tables[strTable].Rows[j]["Selected"] = true;
                                    }
                                    strAttributeID = strAttributeID + "," + tvParty.Nodes[i].Nodes[j].Tag.ToString().Replace("'", "''");
                                }
                                else if (i == 4)
                                {
                                    strTable = "Product";
                                    if (SystemClass.General.gbldsFilterProdAttribute.Tables.Contains(strTable))
                                    {
                                        SystemClass.General.gbldsFilterProdAttribute.Tables[strTable].Rows[j]["Selected"] = true;
                                    }
                                    // Product uses the Tag, which SetProductNodes sets to the same
                                    // Product text.
                                    strProdID = strProdID + ",'" + tvParty.Nodes[i].Nodes[j].Tag.ToString().Replace("'", "''") + "'";
                                }
                                else if (i == 5)
                                {
                                    strTable = "Size";
                                    if (SystemClass.General.gbldsFilterProdAttribute.Tables.Contains(strTable))
                                    {
                                        SystemClass.General.gbldsFilterProdAttribute.Tables[strTable].Rows[j]["Selected"] = true;
                                    }
                                    strSize = strSize + ",'" + tvParty.Nodes[i].Nodes[j].Text.ToString().Replace("'", "''") + "'";
                                }
                                else if (i == 6)
                                {
                                    strTable = "Description";
                                    if (SystemClass.General.gbldsFilterProdAttribute.Tables.Contains(strTable))
                                    {
                                        SystemClass.General.gbldsFilterProdAttribute.Tables[strTable].Rows[j]["Selected"] = true;
                                    }
                                    // Description words are appended as they are, with no quotes
                                    // and no quote doubling.
                                    strDesc = strDesc + "," + tvParty.Nodes[i].Nodes[j].Text.ToString();
                                }
                            }
                            else
                            {
                                // Unchecked children only clear their Selected flag in the saved
                                // table and add nothing to the lists.
                                if (i == 0)
                                {
                                    strTable = "Category";
                                    if (SystemClass.General.gbldsFilterProdAttribute.Tables.Contains(strTable))
                                    {
                                        SystemClass.General.gbldsFilterProdAttribute.Tables[strTable].Rows[j]["Selected"] = false;
                                    }
                                }
                                else if (i == 1)
                                {
                                    strTable = "Marketing";
                                    if (SystemClass.General.gbldsFilterProdAttribute.Tables.Contains(strTable))
                                    {
                                        SystemClass.General.gbldsFilterProdAttribute.Tables[strTable].Rows[j]["Selected"] = false;
                                    }
                                }
                                else if (i == 2)
                                {
                                    strTable = "Brand";
                                    if (SystemClass.General.gbldsFilterProdAttribute.Tables.Contains(strTable))
                                    {
                                        SystemClass.General.gbldsFilterProdAttribute.Tables[strTable].Rows[j]["Selected"] = false;
                                    }
                                }
                                else if (i == 3)
                                {
                                    strTable = "Attribute";
                                    if (SystemClass.General.gbldsFilterProdAttribute.Tables.Contains(strTable))
                                    {
                                        SystemClass.General.gbldsFilterProdAttribute.Tables[strTable].Rows[j]["Selected"] = false;
                                    }
                                }
                                else if (i == 4)
                                {
                                    strTable = "Product";
                                    if (SystemClass.General.gbldsFilterProdAttribute.Tables.Contains(strTable))
                                    {
                                        SystemClass.General.gbldsFilterProdAttribute.Tables[strTable].Rows[j]["Selected"] = false;
                                    }
                                }
                                else if (i == 5)
                                {
                                    strTable = "Size";
                                    if (SystemClass.General.gbldsFilterProdAttribute.Tables.Contains(strTable))
                                    {
                                        SystemClass.General.gbldsFilterProdAttribute.Tables[strTable].Rows[j]["Selected"] = false;
                                    }
                                }
                                else if (i == 6)
                                {
                                    strTable = "Description";
                                    if (SystemClass.General.gbldsFilterProdAttribute.Tables.Contains(strTable))
                                    {
                                        SystemClass.General.gbldsFilterProdAttribute.Tables[strTable].Rows[j]["Selected"] = false;
                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                    SystemClass.GlobalError.Show("ToRefreshPrlst", strTable, "");
                }
            }

            // Each list starts with the comma placed before its first value, which is removed
            // here. For example, ,'A','B' becomes 'A','B'.
            if (strProdID.Length > 0)
            {
                if (strProdID.Substring(0, 1).ToString() == ",")
                {
                    strProdID = strProdID.Remove(0, 1);
                }
            }

            if (strBrandID.Length > 0)
            {
                if (strBrandID.Substring(0, 1).ToString() == ",")
                {
                    strBrandID = strBrandID.Remove(0, 1);
                }
            }

            if (strAttributeID.Length > 0)
            {
                if (strAttributeID.Substring(0, 1).ToString() == ",")
                {
                    strAttributeID = strAttributeID.Remove(0, 1);
                }
            }

            if (strCatgID.Length > 0)
            {
                if (strCatgID.Substring(0, 1).ToString() == ",")
                {
                    strCatgID = strCatgID.Remove(0, 1);
                }
            }

            if (strMktID.Length > 0)
            {
                if (strMktID.Substring(0, 1).ToString() == ",")
                {
                    strMktID = strMktID.Remove(0, 1);
                }
            }


            if (strSize.Length > 0)
            {
                if (strSize.Substring(0, 1).ToString() == ",")
                {
                    strSize = strSize.Remove(0, 1);
                }
            }

            if (strDesc.Length > 0)
            {
                if (strDesc.Substring(0, 1).ToString() == ",")
                {
                    strDesc = strDesc.Remove(0, 1);
                }
            }

            #endregion
            // A left-click refresh with nothing checked empties the grid instead of calling the
            // service; if dsProduct has no table yet, nothing happens at all. Any other call,
            // including a non-left-click call with empty lists, queries wsGetFilterProduct.
            if (IsFromLeftClick && strProdID == "" && strAttributeID == "" && strBrandID == "" && strCatgID == "" && strMktID == "" && strSize == "" && strDesc == "")
            {
                if (dsProduct.Tables.Count > 0)
                {
                    dsProduct.Tables[0].Rows.Clear();
                    this.dgParty.SetDataBinding(dsProduct, dsProduct.Tables[0].TableName, false);
                    return;

                }
            }
            else
            {
                // The two arguments between the category list and the marketing list are always
                // passed blank from this form. The binding below expects at least one returned
                // table.
                dsProduct = objReports.wsGetFilterProduct(strProdID, strAttributeID, strBrandID, strCatgID, "", "", strMktID, strSize,strDesc);
                this.dgParty.SetDataBinding(dsProduct, dsProduct.Tables[0].TableName, false);
                this.dgParty.Splits[0].DisplayColumns[0].Visible = false;
                this.dgParty.Columns["Selected"].ValueItems.Presentation = C1.Win.C1TrueDBGrid.PresentationEnum.CheckBox;
                this.dgParty.Splits[0].DisplayColumns["NameToDisplay"].AutoSize();
            }
        }
        #region Form Closing
        /// <summary>
        /// Abandons the selection. It clears the product filter XML, empties the product table and
        /// calls AcceptChanges, so the set carries no pending row changes.
        /// </summary>
        public override void BaseCancel()
        {
            strFilterProduct = null;
            if (dsProduct.Tables.Count > 0)
            {
                dsProduct.Tables[0].Rows.Clear();
                dsProduct.AcceptChanges();
            }
        }
        /// <summary>
        /// Computes the filter strings, then saves dsProduct and dsLocation to the globals that
        /// SetFormLoad reads. The order matters because setFilterString may replace both sets.
        /// </summary>
        public override void BaseClosed()
        {
           
           
            setFilterString();
        
            SystemClass.General.gbldsFilterProduct = dsProduct;
            SystemClass.General.gbldsFilterLocation = dsLocation;
                    
           
        }
        #endregion
    }
}
