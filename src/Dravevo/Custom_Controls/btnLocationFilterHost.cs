using System;
using System.Data;

namespace Dravevo.Custom_Controls
{
    /// <summary>
    /// Ribbon item of the report screens that hosts a btnLocationFilter: a click lets the user
    /// tick stock locations, and the ticked keys are read back through strFilterLocation and
    /// dtFilter.
    /// </summary>
    public class btnLocationFilterHost : C1.Win.C1Ribbon.RibbonControlHost
    {
        public btnLocationFilterHost()
            : base(new btnLocationFilter())
        {
            this.BackColor = System.Drawing.Color.Transparent;
        }

        public btnLocationFilterHost(string Name, string Text, bool Visible)
            : this()
        {
            this.Name = Name;
            this.Text = Text;
            this.Visible = Visible;
        }

        /// <summary>
        /// The hosted button.
        /// </summary>
        public btnLocationFilter LocationFilter
        {
            get { return (btnLocationFilter)this.Control; }
        }

        /// <summary>
        /// Ticked location keys, each padded to 12 characters and joined by commas.
        /// </summary>
        public string strFilterLocation
        {
            get { return LocationFilter.strFilterLocation; }
        }

        /// <summary>
        /// Ticked locations as a table of PKID rows; empty when none is ticked.
        /// </summary>
        public DataTable dtFilter
        {
            get { return LocationFilter.dtFilter; }
        }

        /// <summary>
        /// Ticks the one location given and no other, as a screen opened for that location needs.
        /// </summary>
        public void SetLocationFilterbyID(long PKID)
        {
            LocationFilter.AddData();
            foreach (DataRow dr in LocationFilter.dsLocation.Tables[0].Rows)
            {
                dr["CheckIt"] = GeneralClass.SwilConvert.ToInt64(dr["PKID"]) == PKID;
            }
            LocationFilter.SetLocationFilter();
        }
    }
}
