using System.Xml.Serialization;

namespace VelveMex.DataSets
{
    internal class dsDBLink
    {
    }
}
