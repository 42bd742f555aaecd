using System.Drawing;
using System.IO;
using GeneralClass;
using wsTrekkerWinServices;

namespace Dravevo
{
    /// <summary>
    /// The pictures the customer and vendor queries draw in their product grids, rows
    /// SystemClass.General.gblintImageSize high.
    /// </summary>
    public static partial class UIGeneral
    {
        /// <summary>
        /// The picture kept for a product (IsProduct, ImageID its product id) or for a product
        /// category (ImageID the category id), through uspProductGetImage, scaled to the grid's
        /// image size; null when none is kept or it cannot be read.
        /// </summary>
        public static Image LoadImage(long ImageID, bool IsProduct)
        {
            wsProductMaster objProduct = new wsProductMaster();
            string strImage = IsProduct ? objProduct.wsGetProdImage(ImageID, 0, "") : objProduct.wsGetProdImage(0, ImageID, "");
            return ToGridImage(strImage);
        }

        /// <summary>
        /// The picture of the category a row names by CUImageID (LoadImage of a category).
        /// </summary>
        public static Image LoadCUImage(long CUImageID)
        {
            return LoadImage(CUImageID, false);
        }

        /// <summary>
        /// A Base64 picture as the grid shows it: a square of gblintImageSize.
        /// </summary>
        private static Image ToGridImage(string strImage)
        {
            if (SwilConvert.ToString(strImage).Trim() == "")
            {
                return null;
            }
            try
            {
                using (MemoryStream ms = new MemoryStream(SwilConvert.FromBase64String(strImage)))
                using (Image img = Image.FromStream(ms))
                {
                    int intSize = SystemClass.General.gblintImageSize;
                    return new Bitmap(img, new Size(intSize, intSize));
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
