/*
 * Three outcome levels, Success, Warning and Failure, numbered 0 to 2.
 */
namespace Archiving
{
    internal enum ErrorDetails { Success, Warning, Failure }
}
