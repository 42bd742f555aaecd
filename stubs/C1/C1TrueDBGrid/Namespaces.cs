// Stands in for the namespaces C1.Win.C1TrueDBGrid.Design and .Resizer, which the screens name only in a using.
namespace C1.Win.C1TrueDBGrid.Design
{
    internal class DesignMarker { }
}

namespace C1.Win.C1TrueDBGrid.Resizer
{
    internal class ResizerMarker { }
}
