/*
 * Plain log entry with no behaviour; Message, Details and Error start null until set.
 */
namespace Backup_Task.Resources
{
    using System;

    internal class LogRecord
    {
        public LogRecord()
        {
        }

        internal DateTime Timestamp;
        internal string Message;
        internal string Details;
        internal Archiving.ErrorDetails Error;
    }
}
