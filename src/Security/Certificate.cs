/*
 * Three enum values, None, Automatic and Custom, with None as the zero default.
 */
namespace Security
{
    internal enum Certificate { None, Automatic, Custom }
}
