/*
 * Holds the SMTP server, port, login, timeout and encryption mode, the sender, recipient and
 * subject, and flags that choose whether a message goes out on success or failure and whether it
 * carries a body or the log.
 */
using Backup_Core;

namespace Email;

internal class EmailSettings
{
    internal bool UseSsl;
    internal string Server;
    internal string Sender;
    internal string Recipient;
    internal string Subject;
    internal int Port;
    internal string UserName;
    internal string Password;
    internal int Timeout;
    internal SmtpEncryption Encryption;
    internal bool SendOnSuccess;
    internal bool SendOnFailure;
    internal bool AttachLog;
    internal bool IncludeBody;
}
