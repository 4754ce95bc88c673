namespace Profiles
{
    internal enum ViewLayout { Never, WhenMinimizing, InsteadOfClosing }
}
