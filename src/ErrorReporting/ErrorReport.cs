/*
 * Holds an error's message, code, source, stack trace, module, version, details and sent flag.
 */
namespace ErrorReporting {
	internal class ErrorReport {
		string message;
		int code;
		string source;
		string stackTrace;
		string module;
		string version;
		string details;
		bool sent;

		public ErrorReport(){}
	}
}
