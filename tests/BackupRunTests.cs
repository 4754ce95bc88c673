/*
 * Runs real backups through TrustVerifier.RunBackup against a small profile folder built in a
 * per-test temp root, then opens the resulting zip with DotNetZip to check entries, encryption,
 * splitting and the archive comment. The profile and data folders are set on the static
 * AppSettings before each run, and the tests also read the LastBackup record that RunBackup writes
 * there. Every test builds its profile with AppSettings.NewProfile and points the destination at
 * root/dest. Dispose deletes the whole root, archives included.
 */
using System;
using System.IO;
using System.Linq;
using AppCore;
using Ionic.Zip;
using Xunit;

namespace BackupApp.Tests
{
    /// <summary>
    /// AppSettings is static and shared by all test classes in this collection, and xUnit never
    /// runs tests of one collection in parallel, so one test's paths cannot leak into another's
    /// run.
    /// </summary>
    [Collection("AppSettings")]
    public class BackupRunTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own fresh root
        /// folder.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly string dest;

        public BackupRunTests()
        {
            // The fixture profile holds prefs.js, sub/mail.db and Cache/x.tmp, so exclusions and
            // nested entry names can be checked.
            dest = Path.Combine(root, "dest");
            AppSettings.DataPath = Path.Combine(root, "data");
            AppSettings.UserProfilePath = Path.Combine(root, "profile");
            Directory.CreateDirectory(Path.Combine(AppSettings.UserProfilePath, "sub"));
            Directory.CreateDirectory(Path.Combine(AppSettings.UserProfilePath, "Cache"));
            File.WriteAllText(Path.Combine(AppSettings.UserProfilePath, "prefs.js"), "user_pref");
            File.WriteAllText(Path.Combine(AppSettings.UserProfilePath, "sub", "mail.db"), "mail");
            File.WriteAllText(Path.Combine(AppSettings.UserProfilePath, "Cache", "x.tmp"), "tmp");
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        private Profiles.BackupProfile Profile()
        {
            Profiles.BackupProfile profile = AppSettings.NewProfile();
            profile.DestinationPath = dest;
            return profile;
        }

        private static string Run(Profiles.BackupProfile profile)
        {
            // The progress callback discards its values and the cancel check always returns false,
            // so the run is never cancelled; the return value is the full path of the archive
            // written.
            return ErrorReporting.TrustVerifier.RunBackup(profile, (percent, text) => { }, () => false);
        }

        [Fact]
        public void BackupZipsTheProfileFolderWithoutExcludedPathsAndRecordsSuccess()
        {
            Profiles.BackupProfile profile = Profile();
            // The exclusion is relative to the profile folder, so Cache/x.tmp is left out while
            // the sibling folder sub stays in.
            profile.ExcludedPaths.Add("Cache");
            profile.VerifyAfterBackup = true;
            string archive = Run(profile);

            Assert.Equal(dest, Path.GetDirectoryName(archive));
            // Zip entry names use forward slashes, and directory entries are filtered out so only
            // the two files are compared, in sorted order.
            using (ZipFile zip = ZipFile.Read(archive))
                Assert.Equal(new[] { "prefs.js", "sub/mail.db" }, zip.Entries.Where(e => !e.IsDirectory).Select(e => e.FileName).OrderBy(n => n));
            Assert.Equal(archive, AppSettings.LastBackup.Path);
            Assert.Equal(App.Logging.ProductLine.Success, AppSettings.LastBackup.Result);
            // Clearing LastBackup and reloading shows that the record was saved under DataPath,
            // not only kept in memory.
            AppSettings.LastBackup = null;
            AppSettings.Load();
            Assert.Equal(archive, AppSettings.LastBackup.Path);
        }

        [Fact]
        public void EncryptedArchiveOpensOnlyWithThePassword()
        {
            Profiles.BackupProfile profile = Profile();
            profile.Encryption.UseEncryption = true;
            profile.Encryption.Passphrase = "s3cret";
            profile.Encryption.Algorithm = EncryptionAlgorithm.WinZipAes256;
            string archive = Run(profile);

            using (ZipFile zip = ZipFile.Read(archive))
            {
                ZipEntry entry = zip["prefs.js"];
                Assert.Equal(EncryptionAlgorithm.WinZipAes256, entry.Encryption);
                // Only the wrong password may fail; the extract with the right one must finish
                // without throwing.
                Assert.Throws<BadPasswordException>(() => entry.ExtractWithPassword(new MemoryStream(), "wrong"));
                entry.ExtractWithPassword(new MemoryStream(), "s3cret");
            }
        }

        [Fact]
        public void RetentionKeepsTheNewestArchivesOfThisJobOnly()
        {
            Directory.CreateDirectory(dest);
            // Both seeded archives take the job's name plus a timestamp, as the run's own archives
            // do, while Other.zip does not follow that pattern.
            string name = AppSettings.GetUpdateInfo().Name;
            string older = Path.Combine(dest, name + " 2001-01-01 00-00-00.zip");
            string oldest = Path.Combine(dest, name + " 2000-01-01 00-00-00.zip");
            string other = Path.Combine(dest, "Other.zip");
            foreach (string file in new[] { older, oldest, other })
                File.WriteAllText(file, "");
            // Write times are set explicitly so the age order is fixed: oldest 2000, older 2001,
            // Other.zip 1999. With KeepCount 2 the new archive and older stay and oldest goes,
            // while Other.zip survives although it is the oldest file.
            File.SetLastWriteTime(older, new DateTime(2001, 1, 1));
            File.SetLastWriteTime(oldest, new DateTime(2000, 1, 1));
            File.SetLastWriteTime(other, new DateTime(1999, 1, 1));
            Profiles.BackupProfile profile = Profile();
            profile.RetentionPolicy.KeepAll = false;
            profile.RetentionPolicy.KeepCount = 2;
            string archive = Run(profile);

            Assert.True(File.Exists(archive));
            Assert.True(File.Exists(older));
            Assert.False(File.Exists(oldest));
            Assert.True(File.Exists(other));
        }

        [Fact]
        public void SplitArchiveHasSegmentsOfTheCustomSizeAndStillVerifies()
        {
            // Random bytes barely compress, so the archive stays near 300000 bytes and needs at
            // least three 102400-byte segments (.z01, .z02 and the final .zip); seed 1 keeps the
            // data the same on every run.
            byte[] data = new byte[300000];
            new Random(1).NextBytes(data);
            File.WriteAllBytes(Path.Combine(AppSettings.UserProfilePath, "big.bin"), data);
            Profiles.BackupProfile profile = Profile();
            profile.Splitting.Splitter = App.Controls.SplitStrategy.Custom;
            profile.Splitting.SplitSize = 100;
            profile.Splitting.SizeUnit = Backup_Core.BackupSplittingSizeUnit.KB;
            profile.VerifyAfterBackup = true;
            string archive = Run(profile);

            Assert.True(File.Exists(Path.ChangeExtension(archive, ".z01")));
            // Every file in dest, the final .zip included, must fit within 100 KB, that is 102400
            // bytes.
            Assert.All(Directory.GetFiles(dest), f => Assert.True(new FileInfo(f).Length <= 100 * 1024));
        }

        [Fact]
        public void PropertiesReadBackTheCommentTheUserAndAFileThatCouldNotBeRead()
        {
            Profiles.BackupProfile profile = Profile();
            // The comment has a non-ASCII letter and a %name% placeholder, which the assertion
            // below expects to come back replaced by the job name.
            profile.Comment = "Über %name% update";
            string locked = Path.Combine(AppSettings.UserProfilePath, "prefs.js");
            string archive;
            // FileShare.None keeps prefs.js locked for the whole run, so the backup cannot read
            // it; the run still finishes and lists the file as its path followed by ": " and a
            // message.
            using (new FileStream(locked, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                archive = Run(profile);

            // As read back here, ReleaseNotes holds the archive comment, Publisher the user who
            // ran the backup, and Dependencies the files that could not be read.
            UpdateInfo info = ErrorReporting.TrustVerifier.ReadBackupInfo(archive);
            Assert.Equal("Über " + AppSettings.GetUpdateInfo().Name + " update", info.ReleaseNotes);
            Assert.Equal(Environment.UserName, info.Publisher);
            Assert.StartsWith(locked + ": ", Assert.Single(info.Dependencies));
        }

        [Fact]
        public void NonLatinNamesAndCommentComeBackFromTheArchiveAsWritten()
        {
            File.WriteAllText(Path.Combine(AppSettings.UserProfilePath, "Отчёт.txt"), "report");
            File.WriteAllText(Path.Combine(AppSettings.UserProfilePath, "Запис.txt"), "record");
            Profiles.BackupProfile profile = Profile();
            profile.Comment = "Перед обновлением";
            string archive = Run(profile);

            string target = Path.Combine(root, "out");
            // The target lies under root, so Dispose removes the extracted files too.
            ErrorReporting.TrustVerifier.ExtractEntries(archive, null, new[] { "" }, "", target, false, null);
            Assert.Equal("report", File.ReadAllText(Path.Combine(target, "Отчёт.txt")));
            Assert.Equal("record", File.ReadAllText(Path.Combine(target, "Запис.txt")));
            Assert.Equal("Перед обновлением", ErrorReporting.TrustVerifier.ReadBackupInfo(archive).ReleaseNotes);
        }

        [Fact]
        public void ThePreCommandRunsBeforeTheArchiveIsWrittenAndThePostCommandAfter()
        {
            Profiles.BackupProfile profile = Profile();
            string post = Path.Combine(AppSettings.UserProfilePath, "post.txt");
            // The pre-command writes pre.txt into the profile folder, so it ends up in the
            // archive; post.txt is written only afterwards and must exist on disk but not in the
            // zip. Both commands need sh.
            profile.PreCommand = "sh -c \"echo > '" + Path.Combine(AppSettings.UserProfilePath, "pre.txt") + "'\"";
            profile.PostCommand = "sh -c \"echo > '" + post + "'\"";
            string archive = Run(profile);

            Assert.True(File.Exists(post));
            using (ZipFile zip = ZipFile.Read(archive))
                Assert.Equal(new[] { true, false }, new[] { zip.ContainsEntry("pre.txt"), zip.ContainsEntry("post.txt") });
        }

        [Fact]
        public void UnreadableSourceThrowsAndRecordsFailure()
        {
            // The source folder does not exist; the run must throw, record Failure in LastBackup
            // and leave no run marked as active.
            AppSettings.UserProfilePath = Path.Combine(root, "missing");
            Assert.Throws<DirectoryNotFoundException>(() => Run(Profile()));
            Assert.Equal(App.Logging.ProductLine.Failure, AppSettings.LastBackup.Result);
            Assert.False(ErrorReporting.TrustVerifier.IsBackupRunning());
        }
    }
}
