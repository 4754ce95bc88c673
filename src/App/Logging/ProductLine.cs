/*
 * Three outcome levels; Success is the default value 0, Failure 2.
 */
namespace App.Logging
{
    internal enum ProductLine { Success, Warning, Failure }
}
