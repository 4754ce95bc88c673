/*
 * Three enum values, Seconds, Minutes and Hours, numbered zero to two in order.
 */
namespace Utilities
{
    internal enum ScheduleTrigger { Seconds, Minutes, Hours }
}
