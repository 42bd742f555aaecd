// Stands in for ComponentOne C1.Win.C1Chart.RotationEnum: the turn of a chart label's text.
namespace C1.Win.C1Chart
{
    public enum RotationEnum { Rotate0, Rotate90, Rotate180, Rotate270 }
}
