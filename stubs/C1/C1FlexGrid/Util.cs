// Stands in for the namespace ComponentOne C1.Win.C1FlexGrid.Util, which the screens name only in a using.
namespace C1.Win.C1FlexGrid.Util
{
    internal class UtilMarker { }
}
