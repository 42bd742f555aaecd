/*
 * Declares an empty internal class with only a parameterless constructor.
 */
namespace VelveMex
{
    class dsCategory
    {
        public dsCategory()
        {
        }
    }
}
