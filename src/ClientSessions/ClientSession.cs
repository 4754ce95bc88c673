/*
 * Holds a connected flag with a private session ID and token string.
 */
namespace ClientSessions {
	internal class ClientSession {
		bool connected;
		string sessionId;
		string token;
	}
}
