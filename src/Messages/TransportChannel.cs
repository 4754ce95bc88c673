namespace Messages
{
    internal enum TransportChannel { ZoneManager }
}
