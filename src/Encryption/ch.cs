namespace Encryption
{
    internal class ch
    {
    }
}
