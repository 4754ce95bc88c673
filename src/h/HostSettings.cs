/*
 * Declares an empty internal class that holds no state and has no behaviour.
 */
namespace h
{
    internal class HostSettings
    {
    }
}
