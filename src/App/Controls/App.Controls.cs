/*
 * Pairs a text label with a VssSnapshotSession value held in Target.
 */
namespace App.Controls {
	internal class ConfigItem {
		internal string Label;
		internal LicensingRecords.VssSnapshotSession Target;
	}
}
