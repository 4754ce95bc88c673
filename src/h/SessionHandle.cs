/*
 * Three enum values, Local, Network and Remote, numbered zero to two in order.
 */
namespace h
{
    internal enum SessionHandle { Local, Network, Remote }
}
