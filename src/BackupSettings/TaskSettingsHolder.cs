/*
 * Holds one private GeneralSetting reference, which the empty constructor leaves null.
 */
namespace BackupSettings {

	internal class TaskSettingsHolder {

		Backup_Task.GeneralSetting generalSetting;

		public TaskSettingsHolder () {}

	}

}
