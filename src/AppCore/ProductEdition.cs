/*
 * Names the two product editions, Free (0) and Licensed (1).
 */
namespace AppCore
{
    internal enum ProductEdition { Free, Licensed }
}
