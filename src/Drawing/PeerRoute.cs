/*
 * Declares an enum with one member, Purchase, which is also its default value.
 */
namespace Drawing
{
    internal enum PeerRoute { Purchase }
}
