/*
 * Groups a server flag with machine name, OS version and user name.
 */
namespace About {
	internal class MachineProfile {
		bool isServer;
		string machineName;
		string osVersion;
		string userName;
	}
}
