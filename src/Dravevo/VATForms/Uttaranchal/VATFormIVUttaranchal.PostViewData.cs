/*
 * Builds the form with PrintForm, then previews it by handing ShowPreview one array of the main
 * render objects and a second array holding rtxtTxHead1 and rtTxType.
 */
using System.Windows.Forms;
using System.Web;
using C1.C1Preview;

namespace Dravevo.VATForms.Uttaranchal
{
    public partial class VATFormIVUttaranchal : BaseVATFormNew
    {
        #region Public Members
        #region PostViewData
        public override void PostViewData()
        {
            // Preview form
            PrintForm();

            // ShowPreview receives the main objects in exactly the order listed here.
            RenderObject[] rendobj = {rtHead,rtxtPartI,rtPartI,rtPartIIHead,rtPartIIDetail,rtxtPartIIFooter,rtxt3,rt3,rt4Head,rtxt4Footer
            ,rtxtPartIII,rtxtPartIII1,rtPartIII1,rtxtPartIII2,rtPartIII2,rtxtPartIII3,rtPartIII3,rtxtPartIII4,rtPartIII4,rtxtPartIII5,
            rtPartIII51, rtxtPartIII51Footer,rtPartIII523,rtPartIII6to10,rtSign};

            // These two objects are passed apart from rendobj, as their own array.
            RenderObject[] rendBrowseobj = { rtxtTxHead1, rtTxType };

            // Both arrays go to ShowPreview in a single call, after PrintForm has run.
            ShowPreview(rendobj, rendBrowseobj);
        } 
        #endregion

        

        #endregion
    }
}
