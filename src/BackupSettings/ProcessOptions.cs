/*
 * Holds three strings, server, database and address, as a plain record without behavior.
 */
namespace BackupSettings {

	internal class ProcessOptions {

		internal string Server;

		internal string Database;

		internal string Address;

	}

}
