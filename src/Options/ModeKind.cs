/*
 * Two modes valued 1 and 2, so the default value 0 matches neither.
 */
namespace Options
{
    internal enum ModeKind
    {
        Primary = 1,
        Secondary
    }
}
