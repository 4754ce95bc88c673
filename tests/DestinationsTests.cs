/*
 * Tests the destination editor (ConnectionEditorForm), the reserve-copy list of the settings form
 * and the copying of archives to targets through TrustVerifier. The editor tests type into the
 * boxes of each tab and watch when OK becomes enabled; adding and editing targets go through the
 * shared settings form reached through Accounts.MyProviders.Forms.BackupSettings. The last test
 * needs an SSH server on localhost port 2222 with a backuptest account whose home folder it reads
 * directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using About;
using ErrorReporting;
using h;
using Profiles;
using Xunit;

namespace BackupApp.Tests
{
    public class DestinationsTests
    {
        /// <summary>
        /// Each call creates a new, uniquely named folder under the temp path; it is never deleted
        /// afterwards.
        /// </summary>
        private static string NewFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(path);
            return path;
        }

        [Fact]
        public void LocalTabAllowsOkOnlyWithANameAndAnExistingFolder()
        {
            using (ConnectionEditorForm form = new ConnectionEditorForm())
            {
                // The folder exists but the name is still empty, so OK must stay off; naming the
                // target turns it on, and pointing the path at a subfolder that does not exist
                // turns it off again.
                form.TextBoxLocalPath.Text = NewFolder();
                Assert.False(form.ButtonOk.Enabled);
                form.TextBoxLocalName.Text = "Copy";
                Assert.True(form.ButtonOk.Enabled);
                form.TextBoxLocalPath.Text = Path.Combine(form.TextBoxLocalPath.Text, "missing");
                Assert.False(form.ButtonOk.Enabled);
            }
        }

        [Fact]
        public void RemoteTabsAllowOkOnlyWithNameHostUserAndFolder()
        {
            using (ConnectionEditorForm f = new ConnectionEditorForm())
            {
                // Each row lists one tab's name, host, user and folder boxes in that order.
                foreach (var tab in new[]
                {
                    new[] { f.TextBoxFtpName, f.TextBoxFtpHost, f.TextBoxFtpUser, f.TextBoxFtpFolder },
                    new[] { f.TextBoxSftpName, f.TextBoxSftpHost, f.TextBoxSftpUser, f.TextBoxSftpFolder },
                    new[] { f.TextBoxScpName, f.TextBoxScpHost, f.TextBoxScpUser, f.TextBoxScpFolder },
                    new[] { f.TextBoxWebdavName, f.TextBoxWebdavHost, f.TextBoxWebdavUser, f.TextBoxWebdavFolder }
                })
                {
                    // With the folder set first, OK stays off until the third of name, host and
                    // user is filled; a folder of one space then counts as empty.
                    tab[3].Text = "/backup";
                    for (int i = 0; i < 3; i++)
                    {
                        Assert.False(f.ButtonOk.Enabled);
                        tab[i].Text = "x";
                    }
                    Assert.True(f.ButtonOk.Enabled);
                    tab[3].Text = " ";
                    Assert.False(f.ButtonOk.Enabled);
                }
            }
        }

        [Fact]
        public void OkOnAFilledLocalTabAddsTheTargetToTheSettingsProfile()
        {
            BackupProfile profile = AppCore.AppSettings.NewProfile();
            // The editor adds new targets to the profile of the shared settings form, so that form
            // must hold this profile.
            Accounts.MyProviders.Forms.BackupSettings.backupOptions = profile;
            string folder = NewFolder();
            // selectedMode picks the local kind of target before the form is shown.
            ConnectionEditorForm form = new ConnectionEditorForm { selectedMode = SessionHandle.Local };
            form.Show();
            form.TextBoxLocalName.Text = "Copy";
            form.TextBoxLocalPath.Text = folder;
            form.ButtonOk.PerformClick();

            SftpTarget target = Assert.Single(profile.Targets);
            Assert.Equal("Copy", target.TargetName);
            Assert.Equal(folder, target.LocalPath);
            Assert.Equal(SessionHandle.Local, target.Connection);
            // OK adds the target and also closes and disposes the editor.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ActivatingAReserveCopyEditsThatEntryInPlace()
        {
            BackupProfile profile = AppCore.AppSettings.NewProfile();
            SftpTarget target = new SftpTarget { TargetName = "Copy", Connection = SessionHandle.Local, LocalPath = NewFolder(), Enabled = true };
            profile.Targets.Add(target);
            Encryption.SettingsForm settings = Accounts.MyProviders.Forms.BackupSettings;
            settings.backupOptions = profile;
            settings.FillReserveCopies();
            // Reading Handle creates the list view's native window before an item is selected in
            // it.
            IntPtr handle = settings.ListViewReserveCopies.Handle;
            settings.ListViewReserveCopies.Items[0].Selected = true;
            // A WinForms timer ticks only while a message loop runs, so its ticks come from the
            // loop of the window that the activate handler opens and waits on, and the timer
            // drives that window from inside it.
            using (Timer editor = new Timer { Interval = 200, Enabled = true })
            {
                // Fills the editor and presses OK; closes any other window, such as an error message.
                editor.Tick += (sender, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(open =>
                {
                    // Every open form is closed on each tick; the editor is filled and confirmed
                    // before its Close call.
                    if (open is ConnectionEditorForm edit) { edit.TextBoxLocalName.Text = "Renamed"; edit.ButtonOk.PerformClick(); } open.Close();
                });
                // The handler is non-public, so it is called through reflection with a null
                // sender.
                typeof(Encryption.SettingsForm).GetMethod("ListViewReserveCopies_ItemActivate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(settings, new object[] { null, EventArgs.Empty });
            }
            // The edit must change the existing object in place rather than remove it or add a
            // second entry.
            Assert.Same(target, Assert.Single(profile.Targets));
            Assert.Equal("Renamed", target.TargetName);
        }

        [Fact]
        public void TheNasLoginShowsItsCancelOkAndTestButtonsInFront()
        {
            using (Accounts.SettingsForm form = new Accounts.SettingsForm())
            {
                form.Show();
                foreach (string name in new[] { "ButtonCancel", "ButtonOk", "Button3" })
                {
                    // A point one pixel inside the button's lower-left corner is turned into form
                    // coordinates by adding the box's offset; if any visible sibling of the box
                    // covered that spot, GetChildAtPoint would return that sibling instead.
                    Control button = form.Controls.Find(name, true)[0], box = button.Parent;
                    Assert.True(box.ClientRectangle.Contains(button.Bounds), name);
                    Assert.Same(box, form.GetChildAtPoint(new System.Drawing.Point(box.Left + button.Left + 1, box.Top + button.Bottom - 1), GetChildAtPointSkip.Invisible));
                }
            }
        }

        [Fact]
        public void CopyToALocalTargetCopiesTheArchiveIntoItsFolder()
        {
            string archive = Path.Combine(NewFolder(), "backup.zip");
            File.WriteAllText(archive, "archive");
            string folder = NewFolder();

            // A Network target is given a LocalPath and is copied like a local folder.
            TrustVerifier.CopyToTarget(new SftpTarget { Connection = SessionHandle.Network, LocalPath = folder }, archive);

            Assert.Equal("archive", File.ReadAllText(Path.Combine(folder, "backup.zip")));
        }

        [Fact]
        public void WebdavAddressGivesItsHostAndPutsItsPortInThePortBox()
        {
            using (ConnectionEditorForm form = new ConnectionEditorForm())
            {
                Assert.Equal("dav.example.com", TrustVerifier.WebdavHost("dav.example.com/remote/dav", form));
                Assert.Equal(0m, form.NumericUpDownWebdavPort.Value);
                Assert.Equal("127.0.0.1", TrustVerifier.WebdavHost("http://127.0.0.1:8080/dav/x", form));
                Assert.Equal(8080m, form.NumericUpDownWebdavPort.Value);
            }
        }

        /// <summary>The SSH server that .ci/run starts on this machine for the tests (port 2222, user backuptest).</summary>
        private static SftpTarget SftpTarget(string password)
        {
            return new SftpTarget
            {
                Connection = SessionHandle.Remote,
                RemotePath = "/home/backuptest",
                ProtocolOptions = new WinSCP.SessionOptions { Protocol = WinSCP.Protocol.Sftp, HostName = "localhost", PortNumber = 2222, UserName = "backuptest", Password = password }
            };
        }

        [Fact]
        public void ReserveCopyOverSftpArrivesOnTheServerAndAWrongPasswordFails()
        {
            string archive = Path.Combine(NewFolder(), Guid.NewGuid() + ".zip");
            File.WriteAllText(archive, "archive");
            TrustVerifier.CopyToTarget(SftpTarget("backuptest-secret"), archive);
            // The server runs on this machine, so the upload is checked by reading the user's home
            // folder directly.
            Assert.Equal("archive", File.ReadAllText(Path.Combine("/home/backuptest", Path.GetFileName(archive))));
            // The exception type comes from the SSH library, so any exception counts as a refused
            // login.
            Assert.ThrowsAny<Exception>(() => TrustVerifier.CopyToTarget(SftpTarget("wrong"), archive));
        }
    }
}
