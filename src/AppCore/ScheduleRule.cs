// The profile's schedule is the schedule class of Accounts under another name.
global using ScheduleRule = Accounts.BackupSchedule;
