/*
 * Six enum values, B through PB, numbered zero to five in declaration order.
 */
namespace Scheduling
{
    internal enum Signature { B, KB, MB, GB, TB, PB }
}
