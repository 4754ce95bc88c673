/*
 * Empty class with only a parameterless constructor; it holds no state.
 */
namespace Archiving
{
    internal class Placeholder
    {
        public Placeholder()
        {
        }
    }
}
