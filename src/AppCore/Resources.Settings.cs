/*
 * Adds the settings-window messages to Resources: the failed password check, plus the test message
 * text and its confirmation.
 */
namespace AppCore
{
    internal static partial class Resources
    {
        internal const string PasswordMismatch = "The password is empty or does not match its confirmation.";
        internal const string TestMessageBody = "This is a test message from the backup settings.";
        internal const string TestMessageSent = "The test message was sent.";
    }
}
