/*
 * Read-only dialog that shows five figures passed to its constructor: purchase, MRP and sale
 * values, then vendor and customer margins. The margins are drawn red when negative. Nothing is
 * calculated here; each value is displayed as the caller gives it. The OK button only closes the
 * form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZenroLor;
using VelveMex;
using C1.Win.C1TrueDBGrid;
using Dravevo.Custom_Controls;
using System.Data.SqlClient;

namespace Dravevo.Inventory
{
	/// <summary>
	/// Summary description for frmProdConvMarginCalc.
	/// </summary>
	public class frmProdConvMarginCalc : Dravevo.Custom_Controls.BrironexForm
	{
		#region Class Member Declaration
        
		/// <summary>
		/// Every label and the OK button are created with this container, so Dispose releases them
		/// all through components.Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private ZenroLor.BrironexLabel lblPurchCost;
        private ZenroLor.BrironexButton btnOk;
        private ZenroLor.BrironexLabel lblValPurchCost;
        private ZenroLor.BrironexLabel lblMRPCost;
        private ZenroLor.BrironexLabel lblValMRPCost;
        private ZenroLor.BrironexLabel lblSaleCost;
        private ZenroLor.BrironexLabel lblValSaleCost;
        private ZenroLor.BrironexLabel lblVendMargin;
        private ZenroLor.BrironexLabel lblValVendMargin;
        private ZenroLor.BrironexLabel lblCustMargin;
        private ZenroLor.BrironexLabel lblValCustMargin;

		#endregion

        #region Constructor /Destructor

		/// <summary>
		/// This constructor leaves the designer's placeholder text, such as "lblValPurchCost", and
		/// its blue colours on screen.
		/// </summary>
		public frmProdConvMarginCalc()
		{
			// Only the designer layout runs here; no values or colours are set.
			InitializeComponent();
		}
        /// <summary>
        /// The margins get " %" appended as they are, so the caller must pass percentages: 12.5m
        /// means 12.5 %, not 0.125.
        /// </summary>
        public frmProdConvMarginCalc(decimal PurchCost , decimal MRPCost , decimal SaleCost , decimal vendMargin , decimal custMargin)
        {
            // The labels are created inside this call, so every assignment below must follow it,
            // and the blue colours the designer sets here are then overwritten.
            InitializeComponent();

            // No rounding or formatting is applied: 1234.5m shows as "1234.5".
            lblValPurchCost.Text = PurchCost.ToString();
            lblValMRPCost.Text = MRPCost.ToString();
            lblValSaleCost.Text = SaleCost.ToString();
            // Decimal ToString keeps the value's scale and uses the current culture, so 12.50m
            // shows as "12.50 %".
            lblValVendMargin.Text = vendMargin.ToString() + " %";
            lblValCustMargin.Text = custMargin.ToString() + " %";

            // These three values always show green, even when negative.
            lblValPurchCost.ForeColor = Color.Green;
            lblValMRPCost.ForeColor = Color.Green;
            lblValSaleCost.ForeColor = Color.Green;

            // A margin of exactly zero counts as non-negative and shows green; only values below
            // zero turn red.
            if (vendMargin < 0)
            {
                lblValVendMargin.ForeColor = Color.Red;
            }
            else
            {
                lblValVendMargin.ForeColor = Color.Green;
            }

            if (custMargin < 0)
            {
                lblValCustMargin.ForeColor = Color.Red;
            }
            else
            {
                lblValCustMargin.ForeColor = Color.Green;
            }

            // Caption labels get black explicitly only on this path; the designer sets no
            // ForeColor for them.
            lblPurchCost.ForeColor = Color.Black;
            lblMRPCost.ForeColor = Color.Black;
            lblSaleCost.ForeColor = Color.Black;
            lblVendMargin.ForeColor = Color.Black;
            lblCustMargin.ForeColor = Color.Black;
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false, the container is skipped and only the base class cleans up.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

        #region Windows Designer Generated Code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProdConvMarginCalc));
            this.lblPurchCost = new ZenroLor.BrironexLabel(this.components);
            this.btnOk = new ZenroLor.BrironexButton(this.components);
            this.lblValPurchCost = new ZenroLor.BrironexLabel(this.components);
            this.lblMRPCost = new ZenroLor.BrironexLabel(this.components);
            this.lblValMRPCost = new ZenroLor.BrironexLabel(this.components);
            this.lblSaleCost = new ZenroLor.BrironexLabel(this.components);
            this.lblValSaleCost = new ZenroLor.BrironexLabel(this.components);
            this.lblVendMargin = new ZenroLor.BrironexLabel(this.components);
            this.lblValVendMargin = new ZenroLor.BrironexLabel(this.components);
            this.lblCustMargin = new ZenroLor.BrironexLabel(this.components);
            this.lblValCustMargin = new ZenroLor.BrironexLabel(this.components);
            this.SuspendLayout();
            // 
            // lblPurchCost
            // 
            this.lblPurchCost.AutoSize = true;
            this.lblPurchCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPurchCost.Location = new System.Drawing.Point(21, 22);
            this.lblPurchCost.Name = "lblPurchCost";
            this.lblPurchCost.Size = new System.Drawing.Size(120, 13);
            this.lblPurchCost.TabIndex = 0;
            this.lblPurchCost.Text = "Net Purchase Value";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(153, 171);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblValPurchCost
            // 
            this.lblValPurchCost.AutoSize = true;
            this.lblValPurchCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValPurchCost.ForeColor = System.Drawing.Color.Blue;
            this.lblValPurchCost.Location = new System.Drawing.Point(167, 22);
            this.lblValPurchCost.Name = "lblValPurchCost";
            this.lblValPurchCost.Size = new System.Drawing.Size(96, 13);
            this.lblValPurchCost.TabIndex = 0;
            this.lblValPurchCost.Text = "lblValPurchCost";
            // 
            // lblMRPCost
            // 
            this.lblMRPCost.AutoSize = true;
            this.lblMRPCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMRPCost.Location = new System.Drawing.Point(21, 51);
            this.lblMRPCost.Name = "lblMRPCost";
            this.lblMRPCost.Size = new System.Drawing.Size(70, 13);
            this.lblMRPCost.TabIndex = 0;
            this.lblMRPCost.Text = "MRP Value";
            // 
            // lblValMRPCost
            // 
            this.lblValMRPCost.AutoSize = true;
            this.lblValMRPCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValMRPCost.ForeColor = System.Drawing.Color.Blue;
            this.lblValMRPCost.Location = new System.Drawing.Point(167, 51);
            this.lblValMRPCost.Name = "lblValMRPCost";
            this.lblValMRPCost.Size = new System.Drawing.Size(90, 13);
            this.lblValMRPCost.TabIndex = 0;
            this.lblValMRPCost.Text = "lblValMRPCost";
            // 
            // lblSaleCost
            // 
            this.lblSaleCost.AutoSize = true;
            this.lblSaleCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaleCost.Location = new System.Drawing.Point(21, 80);
            this.lblSaleCost.Name = "lblSaleCost";
            this.lblSaleCost.Size = new System.Drawing.Size(68, 13);
            this.lblSaleCost.TabIndex = 0;
            this.lblSaleCost.Text = "Sale Value";
            // 
            // lblValSaleCost
            // 
            this.lblValSaleCost.AutoSize = true;
            this.lblValSaleCost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValSaleCost.ForeColor = System.Drawing.Color.Blue;
            this.lblValSaleCost.Location = new System.Drawing.Point(167, 80);
            this.lblValSaleCost.Name = "lblValSaleCost";
            this.lblValSaleCost.Size = new System.Drawing.Size(88, 13);
            this.lblValSaleCost.TabIndex = 0;
            this.lblValSaleCost.Text = "lblValSaleCost";
            // 
            // lblVendMargin
            // 
            this.lblVendMargin.AutoSize = true;
            this.lblVendMargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVendMargin.Location = new System.Drawing.Point(21, 109);
            this.lblVendMargin.Name = "lblVendMargin";
            this.lblVendMargin.Size = new System.Drawing.Size(89, 13);
            this.lblVendMargin.TabIndex = 0;
            this.lblVendMargin.Text = "Vendor Margin";
            // 
            // lblValVendMargin
            // 
            this.lblValVendMargin.AutoSize = true;
            this.lblValVendMargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValVendMargin.ForeColor = System.Drawing.Color.Blue;
            this.lblValVendMargin.Location = new System.Drawing.Point(167, 109);
            this.lblValVendMargin.Name = "lblValVendMargin";
            this.lblValVendMargin.Size = new System.Drawing.Size(105, 13);
            this.lblValVendMargin.TabIndex = 0;
            this.lblValVendMargin.Text = "lblValVendMargin";
            // 
            // lblCustMargin
            // 
            this.lblCustMargin.AutoSize = true;
            this.lblCustMargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustMargin.Location = new System.Drawing.Point(21, 138);
            this.lblCustMargin.Name = "lblCustMargin";
            this.lblCustMargin.Size = new System.Drawing.Size(101, 13);
            this.lblCustMargin.TabIndex = 0;
            this.lblCustMargin.Text = "Customer Margin";
            // 
            // lblValCustMargin
            // 
            this.lblValCustMargin.AutoSize = true;
            this.lblValCustMargin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValCustMargin.ForeColor = System.Drawing.Color.Blue;
            this.lblValCustMargin.Location = new System.Drawing.Point(167, 138);
            this.lblValCustMargin.Name = "lblValCustMargin";
            this.lblValCustMargin.Size = new System.Drawing.Size(101, 13);
            this.lblValCustMargin.TabIndex = 0;
            this.lblValCustMargin.Text = "lblValCustMargin";
            // 
            // frmProdConvMarginCalc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(308, 203);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblValVendMargin);
            this.Controls.Add(this.lblVendMargin);
            this.Controls.Add(this.lblValCustMargin);
            this.Controls.Add(this.lblValMRPCost);
            this.Controls.Add(this.lblValSaleCost);
            this.Controls.Add(this.lblCustMargin);
            this.Controls.Add(this.lblMRPCost);
            this.Controls.Add(this.lblSaleCost);
            this.Controls.Add(this.lblValPurchCost);
            this.Controls.Add(this.lblPurchCost);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmProdConvMarginCalc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Margin Calculation";
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        #region Methods and Events

        private void btnOk_Click(object sender, EventArgs e)
        {
            // No DialogResult is set first, so a caller using ShowDialog gets Cancel.
            this.Close();
        }
        #endregion

    }
}
