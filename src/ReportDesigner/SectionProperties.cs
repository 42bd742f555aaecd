/*
 * Wraps a single report section so a property grid can edit it, with properties grouped into the
 * Design, Layout, Appearance and Script categories. Every accessor passes straight through to the
 * wrapped section. The static Create overloads build wrappers for one section or for a whole
 * selection. The implicit conversion turns a wrapper back into its section, so callers can use
 * either form.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;

namespace ReportDesigner
{
    class SectionProperties
    {
        /// <summary>
        /// The wrapped section; it is protected so derived wrappers can reach it when they override
        /// the virtual properties.
        /// </summary>
        protected C1.C1Report.Section Section;
        public static string fieldText;

        public SectionProperties(C1.C1Report.Section Section)
        {
            this.Section = Section;
        }


        /// <summary>
        /// Returns object so that the result fits directly into the array built by the overload
        /// below.
        /// </summary>
        public static object Create(C1.C1Report.Section Section)
        {
            return new SectionProperties(Section);
        }

        /// <summary>
        /// Builds one wrapper per element, in the same order, so a grid editing several sections at
        /// once sees matching objects. For example, two selected sections give a two-element array.
        /// An empty selection gives an empty array, and any element that is not a Section makes the
        /// cast throw.
        /// </summary>
        public static object[] Create(object[] selection)
        {
            object[] retval = new object[selection.Length];
            for (int i = 0; i < retval.Length; i++)
            {
                retval[i] = Create((C1.C1Report.Section)selection[i]);
            }
            return retval;
        }

        /// <summary>
        /// Lets a wrapper stand wherever a Section is expected; converting a null wrapper throws,
        /// since the field is read from it.
        /// </summary>
        public static implicit operator C1.C1Report.Section(SectionProperties fWrapper)
        {
            return fWrapper.Section;
        }


        /// <summary>
        /// Hidden from the grid, but code holding the wrapper can still reach the owning report.
        /// </summary>
        [Browsable(false)]
        public C1.C1Report.C1Report ParentReport
        {
            get { return Section.ParentReport; }
        }

        /// <summary>
        /// MergableProperty(false) keeps Name off the grid when several sections are selected,
        /// because each section has its own name. ParenthesizePropertyName shows it as "(Name)",
        /// which sorts to the top.
        /// </summary>
        [Category("Design")]
        [MergableProperty(false)]
        [ParenthesizePropertyName(true)]
        [DefaultValue(null)]
        public string Name
        {
            get { return Section.Name; }
            set { Section.Name = value; }
        }

        [Category("Design")]
        [DefaultValue(true)]
        public bool Visible
        {
            get { return Section.Visible; }
            set { Section.Visible = value; }
        }

        [Category("Design")]
        [DefaultValue(null)]
        [TypeConverter(typeof(StringConverter))]
        public object Tag
        {
            get { return Section.Tag; }
            set { Section.Tag = value; }
        }

        [Category("Layout")]
        [DefaultValue(C1.C1Report.ForcePageBreakEnum.None)]
        public C1.C1Report.ForcePageBreakEnum ForcePageBreak
        {
            get { return Section.ForcePageBreak; }
            set { Section.ForcePageBreak = value; }
        }

        /// <summary>
        /// Declared virtual so that a derived wrapper can replace these accessors for a particular
        /// kind of section.
        /// </summary>
        [Category("Layout")]
        [DefaultValue(false)]
        public virtual bool CanGrow
        {
            get { return Section.CanGrow; }
            set { Section.CanGrow = value; }
        }

        [Category("Layout")]
        [DefaultValue(false)]
        public virtual bool CanShrink
        {
            get { return Section.CanShrink; }
            set { Section.CanShrink = value; }
        }

        [Category("Layout")]
        [DefaultValue(false)]
        public virtual bool KeepTogether
        {
            get { return Section.KeepTogether; }
            set { Section.KeepTogether = value; }
        }

        [Category("Layout")]
        [DefaultValue(false)]
        public bool Repeat
        {
            get { return Section.Repeat; }
            set { Section.Repeat = value; }
        }

        [DefaultValue(0D)]
        [Category("Layout")]
        [TypeConverter(typeof(QuotesTODoubleConverter))]
        public double Height
        {
            get { return Section.Height; }
            set { Section.Height = value; }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(Color), "Transparent")]
        public virtual Color BackColor
        {
            get { return Section.BackColor; }
            set { Section.BackColor = value; }
        }

        [Category("Script")]
        [DefaultValue(null)]
        [Editor(typeof(TextDropdowneditor), typeof(UITypeEditor))]
        public string OnFormat
        {
            get { return Section.OnFormat; }
            set { Section.OnFormat = value; }
        }

        [Category("Script")]
        [DefaultValue(null)]
        [Editor(typeof(TextDropdowneditor), typeof(UITypeEditor))]
        public string OnPrint
        {
            get { return Section.OnPrint; }
            set { Section.OnPrint = value; }
        }
    }
}
