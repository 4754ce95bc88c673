/*
 * Builds small zip archives in a temporary folder and checks restoring them with ExtractEntries,
 * refusing a wrong password, and the browse tree and list built from an archive. Every entry's
 * content is its own name, so reading an extracted file shows which entry it came from. The tests
 * share the "AppSettings" collection, so they never run alongside other tests in that collection
 * that change the static settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ErrorReporting;
using Ionic.Zip;
using Xunit;

namespace BackupApp.Tests
{
    [Collection("AppSettings")]
    public class RecoveryTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public void Dispose()
        {
            // Every test calls Zip, which creates root, so the folder exists when this recursive
            // delete runs.
            Directory.Delete(root, true);
        }

        /// <summary>A backup file as the backup run writes it: file entries only, each holding its name.</summary>
        private string Zip(string password, params string[] names)
        {
            Directory.CreateDirectory(root);
            string path = Path.Combine(root, Guid.NewGuid() + ".zip");
            using (ZipFile zip = new ZipFile())
            {
                // A null password leaves the archive unencrypted. Any other value encrypts every
                // entry with WinZip AES-256.
                if (password != null)
                {
                    zip.Password = password;
                    zip.Encryption = EncryptionAlgorithm.WinZipAes256;
                }
                foreach (string name in names)
                    zip.AddEntry(name, name);
                zip.Save(path);
            }
            return path;
        }

        /// <summary>
        /// Only builds the path. The folder is created by the test or by the extraction itself.
        /// </summary>
        private string Folder(string name)
        {
            return Path.Combine(root, name);
        }

        [Fact]
        public void RecoveryOverwritesOrKeepsTheExistingFileAndRenamesTheRecoveredOne()
        {
            string zip = Zip(null, "prefs.js", "sub/mail.db");
            string profile = Folder("profile");
            Directory.CreateDirectory(profile);
            File.WriteAllText(Path.Combine(profile, "prefs.js"), "changed");

            // The empty name as the whole selection and the empty shown folder extract the whole
            // archive. With false, the existing prefs.js is overwritten.
            TrustVerifier.ExtractEntries(zip, null, new[] { "" }, "", profile, false, null);
            Assert.Equal("prefs.js", File.ReadAllText(Path.Combine(profile, "prefs.js")));
            Assert.Equal("sub/mail.db", File.ReadAllText(Path.Combine(profile, "sub", "mail.db")));

            File.WriteAllText(Path.Combine(profile, "prefs.js"), "changed");
            // With true, existing files are kept and the recovered copy gets " (2)" before its
            // extension. mail.db was written by the first extraction, so it is renamed too, inside
            // its subfolder.
            TrustVerifier.ExtractEntries(zip, null, new[] { "" }, "", profile, true, null);
            Assert.Equal("changed", File.ReadAllText(Path.Combine(profile, "prefs.js")));
            Assert.Equal("prefs.js", File.ReadAllText(Path.Combine(profile, "prefs (2).js")));
            Assert.Equal("sub/mail.db", File.ReadAllText(Path.Combine(profile, "sub", "mail (2).db")));
        }

        [Fact]
        public void AWrongPasswordIsRefusedBeforeAnyFileIsTouched()
        {
            string zip = Zip("right", "prefs.js");
            string profile = Folder("profile");
            Directory.CreateDirectory(profile);
            File.WriteAllText(Path.Combine(profile, "prefs.js"), "mine");
            // The archive made with a password is expected to report IsSigned.
            Assert.True(TrustVerifier.ReadBackupInfo(zip).IsSigned);

            // The wrong password throws, and prefs.js still reads "mine". This shows the password
            // is checked before anything is written.
            Assert.Throws<BadPasswordException>(() => TrustVerifier.ExtractEntries(zip, "wrong", new[] { "" }, "", profile, false, null));
            Assert.Equal("mine", File.ReadAllText(Path.Combine(profile, "prefs.js")));

            TrustVerifier.ExtractEntries(zip, "right", new[] { "" }, "", profile, false, null);
            Assert.Equal("prefs.js", File.ReadAllText(Path.Combine(profile, "prefs.js")));
        }

        [Fact]
        public void TheBrowseTreeHoldsTheArchivesFolders()
        {
            AppCore.CopyProgressForm reader = new AppCore.CopyProgressForm { FileName = Zip(null, "a.txt", "docs/x.txt", "docs/sub/y.txt", "music/z.mp3") };
            reader.BuildTree();
            TreeNode tree = reader.Tree.RootNode;
            // Only folders become nodes: a.txt at the archive root adds none, and docs/sub is
            // nested under docs instead of appearing at the top.
            Assert.Equal(new[] { "docs", "music" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            // Node names are the full archive path with a trailing slash, so child nodes are
            // looked up by keys such as "docs/".
            Assert.Equal("docs/sub/", tree.Nodes["docs/"].Nodes.Cast<TreeNode>().Single().Name);
        }

        [Fact]
        public void TheBrowseListFillsWhileSortedBySize()
        {
            // SecondaryWatcher is static, so the current value is kept and restored after the form
            // is disposed.
            AppCore.UpdateInfo browsed = AppCore.AppSettings.SecondaryWatcher;
            AppCore.AppSettings.SecondaryWatcher = new AppCore.UpdateInfo { FileName = Zip(null, "docs/a_long.txt", "docs/zz.txt", "docs/sub/y.txt") };
            // This node is made by hand with the same Name and child layout that BuildTree
            // produces.
            TreeNode docs = new TreeNode("docs") { Name = "docs/" };
            docs.Nodes.Add("docs/sub/", "sub");
            using (MainForm form = new MainForm())
            using (Timer closer = new Timer { Interval = 500, Enabled = true })
            {
                // Closes an error message, should one come.
                closer.Tick += (sender, e) => Application.OpenForms.Cast<Form>().Where(open => open != form).ToList().ForEach(open => open.Close());
                // Creating the list view's handle lets items be added and sorted as they would be
                // on a visible window.
                IntPtr handle = form.ListViewBrowse.Handle;
                // Column 1 is chosen before the folder is filled, so the items are sorted as they
                // are added.
                TrustVerifier.SortBrowseList(form, 1);
                TrustVerifier.ShowBrowseFolder(form, docs);
                // The subfolder comes first. The files follow in ascending size: each holds its
                // own name, so zz.txt holds 11 characters and a_long.txt holds 15.
                Assert.Equal(new[] { "sub", "zz.txt", "a_long.txt" }, form.ListViewBrowse.Items.Cast<ListViewItem>().Select(i => i.Text));
            }
            AppCore.AppSettings.SecondaryWatcher = browsed;
        }

        [Fact]
        public void ExtractingASelectionWritesExactlyThoseFilesBelowTheShownFolder()
        {
            string zip = Zip(null, "a.txt", "docs/w.txt", "docs/x.txt", "docs/y.txt", "docs/sub/z.txt");
            string target = Folder("out");
            // With "docs/" as the shown folder, selected files are written directly into the
            // target without the docs prefix. The other entries, a.txt, x.txt and sub, are not
            // written.
            TrustVerifier.ExtractEntries(zip, null, new[] { "docs/w.txt", "docs/y.txt" }, "docs/", target, false, null);
            Assert.Equal(new[] { "w.txt", "y.txt" }, Directory.GetFileSystemEntries(target).Select(Path.GetFileName).OrderBy(n => n));

            string folder = Folder("tree");
            // Selecting a folder extracts everything under it, keeping the folder's own name below
            // the target.
            TrustVerifier.ExtractEntries(zip, null, new[] { "docs/sub/" }, "docs/", folder, false, null);
            Assert.Equal("docs/sub/z.txt", File.ReadAllText(Path.Combine(folder, "sub", "z.txt")));
        }
    }
}
