/*
 * Serializable report of one logged exception, with a public property over each internal field.
 * Each getter returns its field and each setter stores the value unchanged, with no checks or
 * conversion.
 */
namespace Backup_Task
{
    using System;

    /// <summary>
    /// The attribute marks the type for runtime serialization, which stores the underscore fields;
    /// because the properties only forward to those fields, both views always hold the same values.
    /// </summary>
    [Serializable]
    public class LoggedExceptionInformation
    {
        /// <summary>
        /// The fields are internal, so code in the same assembly can set them directly and bypass
        /// the properties, which changes nothing because the properties add no logic.
        /// </summary>
        internal string _HardwareID;
        internal string _ReportID;
        internal string _WebName;
        internal string _ModuleName;
        internal string _Version;
        internal string _ErrorCode;
        /// <summary>
        /// Timestamp is a plain long; the class never converts or checks it, so its unit is
        /// whatever the writer chose.
        /// </summary>
        internal long _Timestamp;
        internal string _FullException;
        internal string _ClientLanguage;
        /// <summary>
        /// Screenshot is a string like the other text fields; the class does not encode, limit or
        /// check its contents.
        /// </summary>
        internal string _Screenshot;

        /// <summary>
        /// The empty constructor leaves every string null and Timestamp zero, so readers must
        /// handle missing values.
        /// </summary>
        public LoggedExceptionInformation()
        {
        }

        public string HardwareID
        {
            get
            {
                return this._HardwareID;
            }

            set
            {
                this._HardwareID = value;
            }
        }

        public string ReportID
        {
            get
            {
                return this._ReportID;
            }

            set
            {
                this._ReportID = value;
            }
        }

        public string WebName
        {
            get
            {
                return this._WebName;
            }

            set
            {
                this._WebName = value;
            }
        }

        public string ModuleName
        {
            get
            {
                return this._ModuleName;
            }

            set
            {
                this._ModuleName = value;
            }
        }

        public string Version
        {
            get
            {
                return this._Version;
            }

            set
            {
                this._Version = value;
            }
        }

        public string ErrorCode
        {
            get
            {
                return this._ErrorCode;
            }

            set
            {
                this._ErrorCode = value;
            }
        }

        public long Timestamp
        {
            get
            {
                return this._Timestamp;
            }

            set
            {
                this._Timestamp = value;
            }
        }

        public string FullException
        {
            get
            {
                return this._FullException;
            }

            set
            {
                this._FullException = value;
            }
        }

        public string ClientLanguage
        {
            get
            {
                return this._ClientLanguage;
            }

            set
            {
                this._ClientLanguage = value;
            }
        }

        public string Screenshot
        {
            get
            {
                return this._Screenshot;
            }

            set
            {
                this._Screenshot = value;
            }
        }
    }
}
