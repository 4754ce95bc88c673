/*
 * Tracks a peer route and transport channel with online and syncing flags.
 */
namespace Drawing {
	internal class SyncState {
		internal PeerRoute Peer;
		internal Messages.TransportChannel Transport;
		internal bool IsOnline;
		internal bool IsSyncing;

		public SyncState(){}
	}
}
