/*
 * Plain record pairing a description and a long timestamp with a FileItem target.
 */
namespace BackupTasks {

	internal class WorkItem {

		internal string Description;

		internal long Timestamp;

		internal TaskSettings.FileItem Target;

	}

}
