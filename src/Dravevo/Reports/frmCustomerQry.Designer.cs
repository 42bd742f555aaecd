namespace Dravevo.Reports
{
    partial class frmCustomerQry
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerQry));
            this.tabDetail = new ZenroLor.BrironexTabControl(this.components);
            this.tcpCustomerDetail = new System.Windows.Forms.TabPage();
            this.dgWalkCust = new ZenroLor.BrironexFlexGrid();
            this.tcpTransactionDetail = new System.Windows.Forms.TabPage();
            this.dgTransaction = new ZenroLor.BrironexFlexGrid();
            this.tcpProductDetail = new System.Windows.Forms.TabPage();
            this.dgProd = new ZenroLor.BrironexFlexGrid();
            this.tcbFinancialDetail = new System.Windows.Forms.TabPage();
            this.dgFinancialData = new ZenroLor.BrironexFlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).BeginInit();
            this.gbBase.SuspendLayout();
            this.tabDetail.SuspendLayout();
            this.tcpCustomerDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWalkCust)).BeginInit();
            this.tcpTransactionDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgTransaction)).BeginInit();
            this.tcpProductDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProd)).BeginInit();
            this.tcbFinancialDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFinancialData)).BeginInit();
            this.SuspendLayout();
            // 
            // gbBase
            // 
            this.gbBase.Controls.Add(this.tabDetail);
            this.gbBase.Location = new System.Drawing.Point(0, 156);
            this.gbBase.Size = new System.Drawing.Size(1016, 436);
            this.gbBase.Controls.SetChildIndex(this.tabDetail, 0);
            // 
            // tabDetail
            // 
            this.tabDetail.Controls.Add(this.tcpCustomerDetail);
            this.tabDetail.Controls.Add(this.tcpTransactionDetail);
            this.tabDetail.Controls.Add(this.tcpProductDetail);
            this.tabDetail.Controls.Add(this.tcbFinancialDetail);
            this.tabDetail.Location = new System.Drawing.Point(2, 30);
            this.tabDetail.Name = "tabDetail";
            this.tabDetail.SelectedIndex = 0;
            this.tabDetail.Size = new System.Drawing.Size(1000, 550);
            this.tabDetail.TabIndex = 2;
            this.tabDetail.SelectedIndexChanged += new System.EventHandler(this.tabDetail_SelectedIndexChanged);
            // 
            // tcpCustomerDetail
            // 
            this.tcpCustomerDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tcpCustomerDetail.Controls.Add(this.dgWalkCust);
            this.tcpCustomerDetail.Location = new System.Drawing.Point(4, 25);
            this.tcpCustomerDetail.Name = "tcpCustomerDetail";
            this.tcpCustomerDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tcpCustomerDetail.Size = new System.Drawing.Size(992, 521);
            this.tcpCustomerDetail.TabIndex = 2;
            this.tcpCustomerDetail.Text = "Customer Detail";
            this.tcpCustomerDetail.Leave += new System.EventHandler(this.tcpWalkingCust_Leave);
            // 
            // dgWalkCust
            // 
            this.dgWalkCust.Location = new System.Drawing.Point(3, 3);
            this.dgWalkCust.Name = "dgWalkCust";
            this.dgWalkCust.Size = new System.Drawing.Size(990, 430);
            this.dgWalkCust.TabIndex = 1;
            this.dgWalkCust.Text = "swilTrueDbGrid1";
            this.dgWalkCust.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgWalkCust_MouseUp);
            // 
            // tcpTransactionDetail
            // 
            this.tcpTransactionDetail.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.tcpTransactionDetail.Controls.Add(this.dgTransaction);
            this.tcpTransactionDetail.Location = new System.Drawing.Point(4, 25);
            this.tcpTransactionDetail.Name = "tcpTransactionDetail";
            this.tcpTransactionDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tcpTransactionDetail.Size = new System.Drawing.Size(992, 430);
            this.tcpTransactionDetail.TabIndex = 0;
            this.tcpTransactionDetail.Text = "Transaction Detail";
            this.tcpTransactionDetail.UseVisualStyleBackColor = true;
            // 
            // dgTransaction
            // 
            this.dgTransaction.Location = new System.Drawing.Point(3, 3);
            this.dgTransaction.Name = "dgTransaction";
            this.dgTransaction.Size = new System.Drawing.Size(990, 430);
            this.dgTransaction.TabIndex = 0;
            this.dgTransaction.Text = "c1TrueDBGrid1";
            this.dgTransaction.CallDoubleClick += new ZenroLor.BrironexFlexGrid.MyEventHandlerOnDoubliCkick(this.dgTransaction_CallDoubleClick);
            this.dgTransaction.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgTransaction_MouseUp);
            // 
            // tcpProductDetail
            // 
            this.tcpProductDetail.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.tcpProductDetail.Controls.Add(this.dgProd);
            this.tcpProductDetail.Location = new System.Drawing.Point(3, 3);
            this.tcpProductDetail.Name = "tcpProductDetail";
            this.tcpProductDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tcpProductDetail.Size = new System.Drawing.Size(990, 430);
            this.tcpProductDetail.TabIndex = 1;
            this.tcpProductDetail.Text = "Product Detail";
            // 
            // dgProd
            // 
            this.dgProd.Location = new System.Drawing.Point(3, 3);
            this.dgProd.Name = "dgProd";
            this.dgProd.Size = new System.Drawing.Size(990, 430);
            this.dgProd.TabIndex = 1;
            this.dgProd.Text = "c1TrueDBGrid1";
            this.dgProd.BeforeDoubleClick += new C1.Win.C1FlexGrid.BeforeMouseDownEventHandler(this.dgProd_BeforeDoubleClick);
            this.dgProd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgProd_MouseUp);
            // 
            // tcbFinancialDetail
            // 
            this.tcbFinancialDetail.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.tcbFinancialDetail.Controls.Add(this.dgFinancialData);
            this.tcbFinancialDetail.Location = new System.Drawing.Point(4, 25);
            this.tcbFinancialDetail.Name = "tcbFinancialDetail";
            this.tcbFinancialDetail.Padding = new System.Windows.Forms.Padding(3);
            this.tcbFinancialDetail.Size = new System.Drawing.Size(992, 521);
            this.tcbFinancialDetail.TabIndex = 3;
            this.tcbFinancialDetail.Text = "Ledger Detail";
            // 
            // dgFinancialData
            // 
            this.dgFinancialData.Location = new System.Drawing.Point(3, 3);
            this.dgFinancialData.Name = "dgFinancialData";
            this.dgFinancialData.Size = new System.Drawing.Size(990, 350);
            this.dgFinancialData.TabIndex = 1;
            this.dgFinancialData.Text = "c1TrueDBGrid1";
            this.dgFinancialData.CallDoubleClick += new ZenroLor.BrironexFlexGrid.MyEventHandlerOnDoubliCkick(this.dgFinancialData_CallDoubleClick);
            this.dgFinancialData.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dgFinancialData_MouseUp);
            // 
            // frmCustomerQry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.ClientSize = new System.Drawing.Size(1010, 650);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmCustomerQry";
            this.Tag = "432";
            this.Text = "Customer Query";
            this.Controls.SetChildIndex(this.rbnBase, 0);
            this.Controls.SetChildIndex(this.gbBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.rbnBase)).EndInit();
            this.gbBase.ResumeLayout(false);
            this.tabDetail.ResumeLayout(false);
            this.tcpCustomerDetail.ResumeLayout(false);
            this.tcpCustomerDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgWalkCust)).EndInit();
            this.tcpTransactionDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgTransaction)).EndInit();
            this.tcpProductDetail.ResumeLayout(false);
            this.tcpProductDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProd)).EndInit();
            this.tcbFinancialDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgFinancialData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenroLor.BrironexTabControl tabDetail;
        private System.Windows.Forms.TabPage tcpTransactionDetail;
        private System.Windows.Forms.TabPage tcpProductDetail;
        private ZenroLor.BrironexFlexGrid dgTransaction;
        private ZenroLor.BrironexFlexGrid dgProd;
        private System.Windows.Forms.TabPage tcpCustomerDetail;
        private ZenroLor.BrironexFlexGrid dgWalkCust;
        private System.Windows.Forms.TabPage tcbFinancialDetail;
        private ZenroLor.BrironexFlexGrid dgFinancialData;
    }
}
