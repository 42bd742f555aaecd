// Stands in for the ComponentOne print document (C1.C1Preview.C1PrintDocument): keeps its body objects and page settings, and gives the body back as text.
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;

namespace C1.C1Preview
{
    public class C1PageSettings
    {
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; }
        /// <summary>Margins as the screens give them: a number (inches) or a length such as "1in".</summary>
        public Unit LeftMargin { get; set; }
        public Unit RightMargin { get; set; }
        public Unit TopMargin { get; set; }
        public Unit BottomMargin { get; set; }
        public C1PageSettings() { }
        public C1PageSettings(bool color, PaperKind paperKind, bool landscape, string leftMargin, string topMargin, string rightMargin, string bottomMargin)
        {
            PaperKind = paperKind; Landscape = landscape;
            LeftMargin = new Unit(leftMargin); TopMargin = new Unit(topMargin); RightMargin = new Unit(rightMargin); BottomMargin = new Unit(bottomMargin);
        }
    }

    public class PageLayout
    {
        public C1PageSettings PageSettings { get; set; } = new C1PageSettings();
    }

    public class PageLayouts
    {
        public PageLayout Default { get; } = new PageLayout();
    }

    public class DocumentInfo
    {
        public string Creator { get; set; }
    }

    public class C1PrintDocument : Component
    {
        public RenderObject Body = new RenderObject();
        public Style Style = new Style();
        public PageLayouts PageLayouts = new PageLayouts();
        public DocumentInfo DocumentInfo = new DocumentInfo();
        public bool IsGenerating { get; private set; }
        PageLayout pageLayout;
        public PageLayout PageLayout { get { return pageLayout ?? PageLayouts.Default; } set { pageLayout = value; } }

        /// <summary>Raised after Generate, so a preview showing this document can refresh.</summary>
        public event EventHandler DocumentGenerated;

        public C1PrintDocument() { }
        public C1PrintDocument(IContainer container) { container.Add(this); }

        public void Generate()
        {
            IsGenerating = true;
            IsGenerating = false;
            if (DocumentGenerated != null) DocumentGenerated(this, EventArgs.Empty);
        }

        public void Clear() { Body.Children.Clear(); Generate(); }

        /// <summary>The body as text; a page break shows as a form feed line.</summary>
        public string GetText()
        {
            return string.Join(Environment.NewLine, Body.Children.Where(c => c.Visibility == VisibilityEnum.Visible).Select(c =>
                (c.BreakBefore == BreakEnum.Page ? "\f" + Environment.NewLine : "") + c.GetText() + (c.BreakAfter == BreakEnum.Page ? Environment.NewLine + "\f" : "")));
        }
    }
}
