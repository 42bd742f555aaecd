namespace Dravevo.Custom_Controls
{
    public partial class cboProduct
    {
        /// <summary>
        /// Product name the list starts from: when set, a plain SetDropDown lists the products
        /// whose name begins with it (so a grid cell's product is in the list when it is edited);
        /// when empty, the list starts from the beginning as usual.
        /// </summary>
        public string Product = "";

        public override void SetDropDown()
        {
            if (!string.IsNullOrEmpty(Product))
            {
                SetDropDown(Product + "%", Count);
            }
            else
            {
                base.SetDropDown();
            }
        }
    }
}
