using C1.C1Preview;

namespace Dravevo.VATForms.Orissa
{
    public partial class VATForm201NewOrissa : BaseVATFormNew
    {
        public override void PostViewData()
        {
            // PrintForm is called before any array is built, so each array holds the objects that
            // the fields reference after that call.
            PrintForm();
            // Both branches pass this same heading array, rtxtTxHead1 then rtTxType, to
            // ShowPreview; only the body list differs.
            C1.C1Preview.RenderObject[] objTxType = new C1.C1Preview.RenderObject[] { rtxtTxHead1, rtTxType };
            // Only an exact true selects the full list. Any other state, such as unchecked, falls
            // to the shorter list.
            if (chkPrintBlankAnnx.Checked == true)
            {
                // Its first 41 entries match the unchecked list in the same order, and the
                // remaining annexure objects follow. A change to the shared part must be made in
                // both lists.
                C1.C1Preview.RenderObject[] obj = new C1.C1Preview.RenderObject[] { rtVat, rtxtVAT, rtxtRule, rtxtPartA,rtOriginal, rtxtSp1, rtTin, rtxtSp2, rt4_5, rtPartAPartB, rtxtPartD, rtxt56, rt56, rtxt57, rt57, rtxtSale, rtSale, rtxtPurchase, rtPurchase, rtDec, rtNote
                ,rtxtAnnIHead, rtxtAnnexureI, rtxtAnnI01, rtxtAnnI02, rtAnnexureI, rtxtSp3, rtAnnISign
                ,rtxtAnnIIHead, rtxtAnnexureII, rtxtAnnIITableI, rtxtAnnIITableIHead, rtAnnIITableI, rtxtAnnIITableI02, rtxtAnnIITableI03, rtxtAnnIITableII, rtxtAnnIITableIIHead, rtAnnIITableII, rtxtAnnIITableII04, rtxtAnnIITableII05, rtAnnIISign
                ,rtxtAnnIIAHead, rtxtAnnexureIIA, rtAnnIIA01, rtxtAnnIIATableI, rtxtAnnIIATableIHead, rtAnnIIATableI, rtxtAnnIIATableI03, rtxtAnnIIATableI04, rtxtAnnIIATableII, rtxtAnnIIATableIIHead, rtAnnIIATableII, rtxtAnnIIATableII05, rtxtAnnIIATableII06, rtxtAnnIIATableII07, rtxtAnnIIATableII08, rtAnnIIASign
                ,rtxtAnnIIIHead, rtxtAnnexureIII, rtxtAnnIIITableI, rtxtAnnIIITableIHead, rtAnnIIITableI, rtxtAnnIIITableII, rtxtAnnIIITableIIHead, rtAnnIIITableII, rtxtAnnIIITableII07, rtxtAnnIIITableII08, rtxtAnnIIITableII09, rtAnnIIISign
                ,rtxtAnnIIIAHead, rtxtAnnexureIIIA, rtxtAnnIIIATableIHead, rtxtAnnIIIATableI, rtAnnIIIATableI, rtxtAnnIIIATableIIHead, rtxtAnnIIIATableII, rtAnnIIIATableII, rtxtAnnIIIATableII03, rtxtAnnIIIATableII04, rtxtAnnIIIATableII05, rtAnnIIIASign 
                ,rtxtAnnIVHead, rtxtAnnexureIV, rtxtAnnIVTIN, rtxtAnnIVPeriod, rtAnnIVDetail, rtAnnIVSign
                ,rtxtAnnVHead, rtxtAnnexureV, rtxtAnnVTableI, rtxtAnnVTableIHead, rtAnnVTableI, rtxtAnnVTableII, rtxtAnnVTableIIHead, rtAnnVTableII, rtxtAnnVTableIII, rtxtAnnVTableIIIHead, rtAnnVTableIII
                , rtxtAnnVTableIV, rtxtAnnVTableIVHead, rtAnnVTableIV, rtAnnVSign
                ,rtxtAnnVIHead, rtxtAnnexureVI, rtxtAnnexureVI01, rtAnnVIDetail, rtAnnVISign
                ,rtxtAnnVIAHead, rtxtAnnexureVIA, rtAnnVIA01, rtxtAnnexureVIA02, rtAnnVIADetail, rtAnnVIASign};
                ShowPreview(obj, objTxType);
            }
            else
            {
                // Ends at rtAnnIISign, so every object listed after that point in the full list is
                // left out of the preview.
                C1.C1Preview.RenderObject[] obj = new C1.C1Preview.RenderObject[] { rtVat, rtxtVAT, rtxtRule, rtxtPartA, rtOriginal, rtxtSp1, rtTin, rtxtSp2, rt4_5, rtPartAPartB, rtxtPartD, rtxt56, rt56, rtxt57, rt57, rtxtSale, rtSale, rtxtPurchase, rtPurchase, rtDec, rtNote
                ,rtxtAnnIHead, rtxtAnnexureI, rtxtAnnI01, rtxtAnnI02, rtAnnexureI, rtxtSp3, rtAnnISign
                ,rtxtAnnIIHead, rtxtAnnexureII, rtxtAnnIITableI, rtxtAnnIITableIHead, rtAnnIITableI, rtxtAnnIITableI02, rtxtAnnIITableI03, rtxtAnnIITableII, rtxtAnnIITableIIHead, rtAnnIITableII, rtxtAnnIITableII04, rtxtAnnIITableII05, rtAnnIISign};
                ShowPreview(obj, objTxType);
            }
        }
    }
}
