using C1.C1Report;

namespace ReportDesigner
{
    /// <summary>
    /// Wraps a field drawn as a box (a border or a back colour), with the area and colour
    /// properties of a solid area.
    /// </summary>
    public class BoxField: SolidAreaField
    {
        public BoxField(Field field) : base(field) {}
    }
}
