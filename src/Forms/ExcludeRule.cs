/*
 * Defines ExcludeRule, the seven weekdays in order starting from Sunday.
 */
namespace Forms
{
    internal enum ExcludeRule { Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }
}
