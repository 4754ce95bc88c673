/*
 * Carries one logged exception report: hardware and report IDs, web and module names, version,
 * error code, timestamp, full exception text, client language and screenshot. The class is marked
 * Serializable, so runtime serialization copies the underscore fields. Each public property only
 * reads or writes its matching field, and internal code may set those fields directly.
 */
using System;

namespace Backup_Core
{
    [Serializable]
    public class LoggedExceptionInformation
	{
		internal string _HardwareID;
		internal string _ReportID;
		internal string _WebName;
		internal string _ModuleName;
		internal string _Version;
		internal string _ErrorCode;
		internal long _Timestamp;
		internal string _FullException;
		internal string _ClientLanguage;
		internal string _Screenshot;

        /// <summary>
        /// Every field starts at its default, with null strings and a zero timestamp, until a
        /// caller assigns it.
        /// </summary>
        public LoggedExceptionInformation(){}

		#region Properties
		
        public string HardwareID { get { return _HardwareID; } set { _HardwareID = value; } }
		public string ReportID { get { return _ReportID; } set { _ReportID = value; } }
		public string WebName { get { return _WebName; } set { _WebName = value; } }
		public string ModuleName { get { return _ModuleName; } set { _ModuleName = value; } }
		public string Version { get { return _Version; } set { _Version = value; } }
		public string ErrorCode { get { return _ErrorCode; } set { _ErrorCode = value; } }
		public long Timestamp { get { return _Timestamp; } set { _Timestamp = value; } }
		public string FullException { get { return _FullException; } set { _FullException = value; } }
		public string ClientLanguage { get { return _ClientLanguage; } set { _ClientLanguage = value; } }
		public string Screenshot { get { return _Screenshot; } set { _Screenshot = value; } }

		#endregion
	}
}
