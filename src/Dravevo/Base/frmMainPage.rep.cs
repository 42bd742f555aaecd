namespace Dravevo.Base
{
    public partial class frmMainPage
    {
        /// <summary>
        /// Creates the form named in the rights table together with the assembly the rights table
        /// names for it; every part is built into this one program, so the form is looked up here
        /// as the three-argument form does.
        /// </summary>
        public object CreateInstance(string FormName, object[] args, bool WaitCursor, string AssemblyName)
        {
            return CreateInstance(FormName, args, WaitCursor);
        }
    }
}
