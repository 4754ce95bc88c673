/*
 * Declares an enum with one member, None, which is also its default value.
 */
namespace BackupApp
{
    internal enum PricingPlan { None }
}
