/*
 * Hosts one read-only grid that fills the control. The constructor runs designer setup, then
 * applies the caller's position, size and visibility, then builds the grid and adds it to
 * Controls. The grid field is public so the owner can fill and read it.
 */
using System.Windows.Forms;
using System.Drawing;
using Dravevo.Custom_Controls;
using SystemClass;

namespace Dravevo.User_Controls
{
    public partial class ucPreviousInfo : ZenroLor.BrironexUserControl
    {
        public ZenroLor.BrironexTrueDbGridNew dgPreviousInfo;

        #region Public Constructors
        public ucPreviousInfo(int x, int y, int width, int height, bool visible)
        {
            InitializeComponent();
            // This runs after InitializeComponent, so the caller's size replaces the designer's
            // 1003x100 default.
            this.SetProperties(x, y, width, height, visible);
            this.CreateControls();
        }
        #endregion

        #region Create Controls
        /// <summary>
        /// Creates all the controls for this class object.
        /// </summary>
        public override void CreateControls()
        {
            base.CreateControls();
            dgPreviousInfo = new ZenroLor.BrironexTrueDbGridNew();
            dgPreviousInfo.Name = "dgPreviousInfo";
            // Fill docking makes the grid take the size SetProperties applied, for example all of
            // a 400x100 control.
            dgPreviousInfo.Dock = DockStyle.Fill;
            dgPreviousInfo.FilterBar = false;
            // With adding and updating turned off, users can view rows but not change them.
            dgPreviousInfo.AllowAddNew = false;
            dgPreviousInfo.AllowUpdate = false;
            dgPreviousInfo.ColumnFooters = false;
            this.Controls.Add(dgPreviousInfo);
        }
        #endregion
        
        #region Set Properties
        /// <summary>
        /// Sets the properties of the control
        /// </summary>
        private void SetProperties(int x, int y, int width, int height, bool visible)
        {
            this.Location = new System.Drawing.Point(x, y);
            this.Size = new System.Drawing.Size(width, height);
            this.Visible = visible;
        }
        #endregion
    }
}
