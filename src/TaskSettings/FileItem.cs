/*
 * Plain record of host, user name, password, domain and an SSL flag, with no behavior.
 */
namespace TaskSettings {

	internal class FileItem {

		internal string Host;

		internal string UserName;

		internal string Password;

		internal string Domain;

		internal bool UseSsl;

	}

}
