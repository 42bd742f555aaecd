/*
 * A combo box of sales or purchase taxes, wired by SetWS to wsTaxMaster and its list table for the
 * base class. SetDropDown(string) records the transaction type and calls the base SetDropDown. The
 * SetDropDown(string, int) override copies the global sales tax set when the type is "S" and the
 * global purchase tax set otherwise. It puts a --New-- row with ID -1 at the top, binds the table
 * and shows TaxCode with PKTaxID as the hidden value.
 */
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1List;
using C1.Win.C1List.ListBase;
using GeneralClass;

namespace Dravevo.Custom_Controls
{
	public class cboTaxDetail : BrironexComboBox
	{

		#region Declaration
		#endregion
		//                                                                  EVENT HANDLERS
		#region LOCAL EVENTS
		#endregion

		#region LOCAL METHODS
		public cboTaxDetail()
		{
			InitializeComponent();
			SetWS();
		}

			public cboTaxDetail(int x,int y,int width,int height,string Name,int TabIndex,bool TabStop)
		{
			InitializeComponent();

			this.SetProperties(x,y,width,height,Name,TabIndex,TabStop);
			SetWS();
		}

        private void SetWS()
        {
                 this.FormTag = 208;
            this.FormInfo = "Dravevo.CommonUI.frmTaxMaster";
            this.objwsTax = new wsTrekkerWinServices.wsTaxMaster();

            this.objwsBase = objwsTax;

            this.dtList = objwsTax.dsTaxList.Tax_Mas;

            UniqueColumn = this.objwsTax.UniqueColumn;
            DisplayMem = UniqueColumn;

            ValueMem = "PKID";
        }
        
        wsTrekkerWinServices.wsTaxMaster objwsTax;

		protected override void Dispose(bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		//                                                                      USER CONTROL EVENTS
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dravevo.Custom_Controls.cboTaxDetail));
            this._dropDownList.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// _dropDownList
			// 
			this._dropDownList.RowDivider.Color = System.Drawing.Color.DarkGray;
            this._dropDownList.RowDivider.Style = C1.Win.C1List.LineStyleEnum.None;
            this._dropDownList.PropBag = resources.GetString("_dropDownList.PropBag");
            this.Images.Add(((System.Drawing.Image)(resources.GetObject("$this.Images"))));
            this.PropBag = resources.GetString("$this.PropBag");
            this._dropDownList.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		#region Control Variables
		private System.ComponentModel.IContainer components;
		#endregion
		#region Variable Initialize Function
		/// <summary>
		/// Starts empty, which selects the purchase tax set until a caller supplies "S".
		/// </summary>
		public string TransactionType="";
		#endregion


		public void SetDropDown(string TranType)
		{
			TransactionType = TranType;
			SetDropDown();
		}


        public override void SetDropDown(string Prefix, int RecordCount)
        {
            objwsTax.wsGetAllTaxForList(SwilConvert.ToChar(TransactionType));
            System.Data.DataSet ds = new System.Data.DataSet();
            // Copy gives a separate DataSet, so the --New-- row added below never reaches the
            // global sets.
            if (TransactionType == "S")
                ds = SystemClass.General.gbldsSalesTax.Copy();                
            else  
                ds = SystemClass.General.gbldsPurchaseTax.Copy();                    

            // Inserted only if absent; since the copy is fresh, this matters only when the global
            // set already holds a --New-- row.
            if ((ds.Tables[0].Select("[TaxCode]='--New--'")).Length  == 0)
            {
                DataRow Dr;
                Dr = ds.Tables[0].NewRow();
            
                Dr["PKTaxID"] = -1;

                Dr["TaxCode"] = "--New--";

                // InsertAt 0 puts it first, and AcceptChanges then marks it unchanged, so the
                // table shows no pending additions.
                ds.Tables[0].Rows.InsertAt(Dr, 0);
                ds.Tables[0].AcceptChanges();
            }

            DataSource = ds.Tables[0];

            DisplayMember = "TaxCode";
            ValueMember = "PKTaxID";

            Splits[0].DisplayColumns["PKTaxID"].Visible = false;

            // All columns, including the hidden PKTaxID, are made resizable and auto-sized to
            // their content.
            foreach (C1DisplayColumn col in Splits[0].DisplayColumns)
            {
                col.AllowSizing = true;
                col.AutoSize();
            }

            
            ColumnHeaders = true;
            HeadingStyle.BackColor = SystemColors.InactiveCaptionText;
            DropDownWidth = 250;

            AfterSetDropDown();
        }

	
	}
}
