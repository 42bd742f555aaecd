/*
 * A data column whose expression builds a printable name. It starts from a party-name expression
 * and appends address, station, pincode and phone parts, each controlled by a global flag.
 */
using VelveMex;

namespace BL.Custom_Controls
{
    public class dcNameToPrint : VelveMex.BrironexDataColumn
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

        }

        #endregion

        /// <summary>
        /// Leaves Expression unset, so this column holds plain values.
        /// </summary>
        public dcNameToPrint()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// PartyName goes into the expression unchanged, and every appended piece starts with "+".
        /// With only the address flag on, the result is PartyName + IIF(ISNULL(Address,'')='', '',
        /// ' '+Address). Each optional part adds its separator only when the field is not empty,
        /// and the order is fixed.
        /// </summary>
        public dcNameToPrint(string PartyName)
        {
            //Initialize the Controls
            this.InitializeComponent();

            // The expression refers to columns by name, so the table receiving this column needs
            // every column that an enabled flag adds.
            this.ColumnName = "NameToPrint";
            string Name = PartyName;
            if (SystemClass.General.gblboolAddressToPrint)
            {
                Name += "  + IIF(ISNULL(Address,'')='' , '' , ' '+ Address)";
            }
            if (SystemClass.General.gblboolStationToPrint)
            {
                Name += " +  IIF(ISNULL(Station,'')='' , '' ,  ' '+Station)";
            }
            if (SystemClass.General.gblboolPincodeToPrint)
            {
                Name += " + IIF(ISNULL(Pincode,'')='' , '' ,  ' -'+Pincode)";
            }
            if (SystemClass.General.gblboolPhone1ToPrint)
            {
                Name += " + IIF(ISNULL(Phone1,'')='' , '' ,  ' Phone no-'+Phone1)";
            }

            if (SystemClass.General.gblboolPhone2ToPrint)
            {
                Name += " + IIF(ISNULL(Phone2,'')='' , '' ,  ' Mobile No-'+Phone2)";
            }

            this.Expression = Name;
        }
    }
}
