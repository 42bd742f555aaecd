/*
 * A WPF Label that reuses the stock Label style, takes its text, name and margin in its
 * constructor with a font size of 15, and carries extra public fields plus an empty virtual
 * SetDropDown hook.
 */
using System.Windows;
using System.Windows.Controls;


namespace BralaDor
{
    public class BrironexLabel : Label
    {
        public long ButtonFormID;
        public string SeqVal;
        public string ControlType;
        static BrironexLabel()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BrironexLabel), new FrameworkPropertyMetadata(typeof(Label)));
        }
        public BrironexLabel(double left, double right, double top, double bottom, string Text, string Name)
        {


            this.FontSize = 15;
            // The arguments arrive as left, right, top, bottom but Thickness takes left, top,
            // right, bottom, so (1, 2, 3, 4) gives Thickness(1, 3, 2, 4).
            this.Margin = new Thickness(left, top, right, bottom);
            this.Name = Name;
            this.Content = Text;



        }

        public virtual void SetDropDown(string Prefix, int RecordCount)
        {



        }

    }
}
