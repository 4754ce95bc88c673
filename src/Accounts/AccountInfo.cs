/*
 * Declares four time units in ascending order: days, weeks, months, years.
 */
namespace Accounts
{
    internal enum AccountInfo { Days, Weeks, Months, Years }
}
