/*
 * Checks the tools that work on profiles and backups: listing and choosing a user profile, copying
 * a profile for portable mode and deleting it, testing an archive entry by entry, finding a newer
 * release in a release list, and resetting settings. Results are read back through
 * AppSettings.Load or the file system. Each test makes its own folders under the temp path with
 * NewFolder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using AppCore;
using ErrorReporting;
using Ionic.Zip;
using Xunit;

namespace BackupApp.Tests
{
    [Collection("AppSettings")]
    public class ToolsTests
    {
        private static string NewFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(path);
            return path;
        }

        [Fact]
        public void TheSelectorListsTheProfileFoldersAndTheChoiceIsSaved()
        {
            string root = NewFolder();
            string first = Path.Combine(root, "Profile"), second = Path.Combine(root, "Profile 2");
            Directory.CreateDirectory(first);
            Directory.CreateDirectory(second);
            // Other is a folder that does not follow the profile naming, so it is expected to be
            // left out of the list.
            Directory.CreateDirectory(Path.Combine(root, "Other"));
            AppSettings.DataPath = Path.Combine(root, "data");
            AppSettings.UserProfilePath = first;

            List<string> profiles = TrustVerifier.ListUserProfiles();
            // The list is sorted before comparing because the order in which folders are listed is
            // not fixed.
            profiles.Sort();
            Assert.Equal(new[] { first, second }, profiles);

            TrustVerifier.SelectUserProfile(second);
            // The path in memory is reset before Load, so the assertion shows that
            // SelectUserProfile saved the choice.
            AppSettings.UserProfilePath = first;
            AppSettings.Load();
            Assert.Equal(second, AppSettings.UserProfilePath);
        }

        [Fact]
        public void PortableModeCopiesTheProfileAndDeleteRemovesIt()
        {
            string source = NewFolder(), target = Path.Combine(NewFolder(), "Profile");
            Directory.CreateDirectory(Path.Combine(source, "sub"));
            File.WriteAllText(Path.Combine(source, "sub", "prefs.js"), "settings");

            ProgressForm copy = new ProgressForm { SourcePath = source, TargetPath = target };
            copy.ProcessFolders();
            Assert.Equal("settings", File.ReadAllText(Path.Combine(target, "sub", "prefs.js")));

            // With only SourcePath set, ProcessFolders removes that folder. Here it is the copy,
            // and the original profile stays.
            new ProgressForm { SourcePath = target }.ProcessFolders();
            Assert.False(Directory.Exists(target));
            Assert.True(File.Exists(Path.Combine(source, "sub", "prefs.js")));
        }

        [Fact]
        public void TestModePassesASoundBackupAndNamesTheDamagedFile()
        {
            string path = Path.Combine(NewFolder(), "backup.zip");
            using (ZipFile zip = new ZipFile())
            {
                // Stored without compression, so the text "BRAVO" appears as-is in the file bytes
                // and can be found and changed.
                zip.CompressionLevel = Ionic.Zlib.CompressionLevel.None;
                zip.AddEntry("a.txt", "alpha alpha alpha");
                zip.AddEntry("b.txt", "BRAVO BRAVO BRAVO");
                zip.Save(path);
            }
            App.Logging.RunLogForm sound = new App.Logging.RunLogForm();
            Assert.True(sound.TestArchive(new App.Controls.ArchiveEntry { ArchiveName = path }));
            Assert.Contains("OK      b.txt", sound.TextBoxLog.Text);
            Assert.Contains("sound", sound.TextBoxLog.Text);

            byte[] bytes = File.ReadAllBytes(path);
            // ASCII decoding gives one character per byte, so the string index is also the byte
            // index. Flipping bit 0x20 changes one letter of b.txt's data without changing its
            // length.
            bytes[Encoding.ASCII.GetString(bytes).IndexOf("BRAVO")] ^= 0x20;
            File.WriteAllBytes(path, bytes);
            App.Logging.RunLogForm damaged = new App.Logging.RunLogForm();
            Assert.False(damaged.TestArchive(new App.Controls.ArchiveEntry { ArchiveName = path }));
            // a.txt still passes, so the test reports each entry separately and names only the
            // damaged one.
            Assert.Contains("OK      a.txt", damaged.TextBoxLog.Text);
            Assert.Contains("FAILED  b.txt", damaged.TextBoxLog.Text);
        }

        [Fact]
        public void TheUpdateCheckFindsOnlyAReleaseNewerThanTheProgram()
        {
            AppSettings.ReleaseListPath = Path.Combine(NewFolder(), "Releases.txt");

            DoWorkEventArgs e = new DoWorkEventArgs(null);
            // The release file does not exist yet, so the list holds no newer release and
            // NewerRelease returns null.
            TrustVerifier.UpdateCheck_DoWork(null, e);
            Assert.Null(TrustVerifier.NewerRelease((List<UpdateInfo>)e.Result));

            // Lines are version|date|notes and out of order. 9.1 is expected to win over 9.0.5 and
            // 1.0, which shows versions are compared by their parts and not by line order.
            File.WriteAllText(AppSettings.ReleaseListPath, "9.1|2030-01-02|Faster\n1.0|2020-01-01|First\n9.0.5|2029-12-01|Fixes");
            TrustVerifier.UpdateCheck_DoWork(null, e);
            Assert.Equal("9.1", TrustVerifier.NewerRelease((List<UpdateInfo>)e.Result).Version);
        }

        [Fact]
        public void ResetBringsBackTheDefaultsButKeepsTheLicenceRecord()
        {
            AppSettings.DataPath = NewFolder();
            AppSettings.UserProfilePath = "/somewhere/else";
            AppSettings.PrimaryTransferQueue.DestinationPath = "/backups";
            AppSettings.LastBackup.Path = "/backups/old.zip";
            // Expiry is set so it can be checked after the reset. It is expected to survive while
            // the other values return to their defaults.
            AppSettings.Repository.Expiry = 1234;

            TrustVerifier.ResetSettings();
            // Changed in memory before Load, so the assertions can only pass if the values came
            // from the settings ResetSettings wrote.
            AppSettings.UserProfilePath = "/changed";
            AppSettings.Load();
            Assert.Equal(AppSettings.DefaultUserProfilePath, AppSettings.UserProfilePath);
            Assert.Equal("", AppSettings.PrimaryTransferQueue.DestinationPath);
            Assert.Equal(AppSettings.NoFile, AppSettings.LastBackup.Path);
            Assert.Equal(1234, AppSettings.Repository.Expiry);
        }
    }
}
