// The short prefixes the code uses name the folders' namespaces.
global using f = BackupJobs;
global using g = ArchiveSettings;
global using j = BackupSettings;
global using k = TaskSettings;
global using l = BackupTasks;
global using ae = Encryption;
