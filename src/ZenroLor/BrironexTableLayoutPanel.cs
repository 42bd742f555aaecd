namespace ZenroLor
{
    /// <summary>
    /// The table the dynamic forms lay their generated labels and fields out in (rows and columns
    /// added as the form definition asks); a Windows Forms table layout panel.
    /// </summary>
    public class BrironexTableLayoutPanel : System.Windows.Forms.TableLayoutPanel
    {
        public BrironexTableLayoutPanel()
        {
            this.DoubleBuffered = true;
        }
    }
}
