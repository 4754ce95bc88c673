namespace Accounts
{
    /// <summary>The about box's resources; the picture is a blank placeholder.</summary>
    internal static class a
    {
        internal static System.Drawing.Image apb
        {
            get { return new System.Drawing.Bitmap(64, 64); }
        }
    }
}
