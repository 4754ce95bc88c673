/*
 * Three regions valued 1 to 3, so the default value 0 matches none of them.
 */
namespace Options
{
    internal enum RegionKind
    {
        Inner = 1,
        Outer,
        Edge
    }
}
