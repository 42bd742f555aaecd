/*
 * Runs PrintForm, then hands two lists of C1 preview render objects, front side and back side, to
 * ShowPreview.
 */
#region USING DIRECTIVES
using C1.C1Preview;
using System.Windows.Forms;
using System.Management;
using Dravevo.VATForms;
#endregion
namespace Dravevo.VATForms.JK
{
    public partial class VatForm53JK : BaseVATFormNew
    {
        public override void PostViewData()
        {
            // Called first, so the render object fields below are read only after it returns.
            PrintForm();
            // The element order here is the order ShowPreview receives.
            RenderObject[] frontSideObj = new RenderObject[] { rtxtVat, rtxtRule, rtxtHead, rtxtPartA, rt1to9, rtBusiness, rt10to13, rt13, rtxt14, rt14, rtxtPartB, rtxt15, rt15, rtxt16, rt16, rtxt17, rt17, rtxt18, rt18A, rtxtSp1, rt18B, rtxtSp2, rt18C, rtxt19, rt19, rtxt20, rt20, rtxt21, rtxt22, rt22, rtxt23, rt23, rtxt24, rt24, rtxtPartC, rtxtExportSales, rtxt25, rt25, rtxtPartD, rtxtInterStatetSales, rtxt26, rt26, rtxt27, rtxt27A, rt27A, rtxt27B, rt27B, rtxt28, rt28, rtxt29, rtxt30, rtxt31, rt31, rtxt32, rtxt33, rt33, rtxt34, rt34, rtxtPartE, rtxtPartEHead, rtPartE, rtFooter };
            // The back side holds just these two objects.
            RenderObject[] backSideObj = new RenderObject[] { rtxtTxHead1, rtTxType };
            ShowPreview(frontSideObj, backSideObj);
        }
    }
}
