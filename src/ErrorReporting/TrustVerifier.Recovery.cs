/*
 * Runs the Recovery and Browse tabs over zip backup files read with DotNetZip. A chosen file is
 * read by ReadBackupInfo into an UpdateInfo, which is kept in AppSettings.PrimaryWatcher for
 * recovery or AppSettings.SecondaryWatcher for browsing. ShowRecoveryFile and ShowBrowseFile then
 * refresh the tab's labels, buttons, tree and list from it. Recovery restores the whole archive
 * into the user profile folder. Browse shows the folder tree that CopyProgressForm builds, lists
 * one folder at a time and extracts chosen parts to another folder. Both paths end in Extract,
 * which asks for the key of an encrypted archive and runs ExtractEntries inside a
 * FileTransferForm; every UI handler passes its exceptions to ShowRecoveryError with a number of
 * its own.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AppCore;
using BackupApp;
using Drawing;
using Ionic.Zip;
using LicensingRecords;

namespace ErrorReporting
{
    // Recovery and Browse tabs.
    internal static partial class TrustVerifier
    {
        /// <summary>
        /// -1 matches no column, so the first click on any column sorts ascending.
        /// </summary>
        private static int browseSortColumn = -1;
        /// <summary>
        /// Starts at the enum default, SortOrder.None, until the first column click sets it.
        /// </summary>
        private static SortOrder browseSortOrder;

        /// <summary>
        /// ReadBackupInfo runs only after the dialog is accepted; if the file is not a readable zip
        /// it throws before the assignment, so PrimaryWatcher keeps its earlier value and the error
        /// is shown.
        /// </summary>
        internal static void SelectRecoveryFile(MainForm form)
        {
            try
            {
                if (form.OpenFileDialogRecoveryFile.ShowDialog() == DialogResult.OK)
                {
                    AppSettings.PrimaryWatcher = ReadBackupInfo(form.OpenFileDialogRecoveryFile.FileName);
                    ShowRecoveryFile(form);
                }
            }
            catch (Exception e)
            {
                ShowRecoveryError(107409132, e);
            }
        }

        /// <summary>Recovers the chosen backup file into the profile folder; nothing while the protected application runs.</summary>
        internal static void RecoverNow(MainForm form)
        {
            try
            {
                // CheckRecoveryApp disables this link while the protected application runs; the
                // check also covers calls from RecoverLastBackup, which get here without a click.
                if (!form.LinkLabelRecoverNow.Enabled)
                    return;
                // With no existing file chosen, the user is asked for one first; if they cancel,
                // the check below still finds no file and nothing is extracted.
                if (!File.Exists(AppSettings.PrimaryWatcher.FileName))
                    SelectRecoveryFile(form);
                // The single empty name matches every entry, because every name starts with "",
                // and the empty strip keeps full entry paths, so the whole archive is restored
                // under the profile folder; the rename radio button decides whether existing files
                // are kept.
                if (File.Exists(AppSettings.PrimaryWatcher.FileName))
                    Extract(AppSettings.PrimaryWatcher, new[] { "" }, "", AppSettings.UserProfilePath, form.RadioButtonRecoveryExistingRename.Checked);
            }
            catch (Exception e)
            {
                ShowRecoveryError(107409114, e);
            }
        }

        internal static void RecoverLastBackup(MainForm form)
        {
            try
            {
                // If the recorded last backup is missing or unreadable, ZipFile.Read fails here
                // and no tab switch or recovery follows.
                AppSettings.PrimaryWatcher = ReadBackupInfo(AppSettings.LastBackup.Path);
                // Switches to the Recovery tab first so the chosen file is on screen before the
                // key prompt or progress window appears.
                form.TabControl1.SelectedTab = form.TabPageRecovery;
                ShowRecoveryFile(form);
                RecoverNow(form);
            }
            catch (Exception e)
            {
                ShowRecoveryError(107409096, e);
            }
        }

        /// <summary>Timer tick: recovery stays off while the protected application's process runs.</summary>
        internal static void CheckRecoveryApp(MainForm form)
        {
            try
            {
                // Any running process whose name equals the Publisher of GetUpdateInfo() counts as
                // the application running.
                bool running = Process.GetProcessesByName(AppSettings.GetUpdateInfo().Publisher).Length > 0;
                form.LinkLabelRecoverNow.Enabled = !running;
                form.PictureBoxRecoverNow.Enabled = !running;
                form.ButtonSwitchToApp.Visible = running;
            }
            catch (Exception e)
            {
                // The timer stops before the message box opens, so a lasting failure shows one
                // message instead of one per tick.
                form.TimerRecoveryAppCheck.Stop();
                ShowRecoveryError(107409078, e);
            }
        }

        internal static void GetApp(MainForm form)
        {
            try
            {
                // Process.Start passes the link to the shell, which opens it in the registered
                // handler.
                Process.Start(Resources.AppDownloadLink);
            }
            catch (Exception e)
            {
                ShowRecoveryError(107409060, e);
            }
        }

        internal static void ClearBackupFile(MainForm form)
        {
            // "No file" is the sentinel the main window compares the name with.
            AppSettings.PrimaryWatcher = new UpdateInfo { FileName = AppSettings.NoFile };
            // ShowRecoveryFile calls File.Exists on the new name to decide which buttons and
            // status text to show.
            ShowRecoveryFile(form);
        }

        internal static void SelectBrowseFile(MainForm form)
        {
            try
            {
                if (form.OpenFileDialogBrowseFile.ShowDialog() == DialogResult.OK)
                {
                    // As on the Recovery tab, a file that cannot be read leaves SecondaryWatcher
                    // unchanged and the error is shown.
                    AppSettings.SecondaryWatcher = ReadBackupInfo(form.OpenFileDialogBrowseFile.FileName);
                    ShowBrowseFile(form);
                }
            }
            catch (Exception e)
            {
                ShowRecoveryError(107409042, e);
            }
        }

        internal static void BrowseLastBackup(MainForm form)
        {
            try
            {
                AppSettings.SecondaryWatcher = ReadBackupInfo(AppSettings.LastBackup.Path);
                // The Browse tab is selected before the tree is loaded, so the reading window
                // opens over that tab.
                form.TabControl1.SelectedTab = form.TabPageBrowse;
                ShowBrowseFile(form);
            }
            catch (Exception e)
            {
                ShowRecoveryError(107409024, e);
            }
        }

        internal static void ClearBrowseFile(MainForm form)
        {
            // ShowBrowseFile will then empty the tree and list, because File.Exists fails for this
            // name.
            AppSettings.SecondaryWatcher = new UpdateInfo { FileName = AppSettings.NoFile };
            ShowBrowseFile(form);
        }

        /// <summary>Lists the folder's subfolders and files: name, size, date and compression ratio.</summary>
        internal static void ShowBrowseFolder(MainForm form, TreeNode node)
        {
            try
            {
                ListView list = form.ListViewBrowse;
                list.Items.Clear();
                // Subfolder rows come from the node's children; each row's Tag is the child's
                // Name, the prefix its entries start with, and its size, date and ratio cells stay
                // empty.
                foreach (TreeNode folder in node.Nodes)
                    list.Items.Add(new ListViewItem(new[] { folder.Text, "", "", "" }) { Tag = folder.Name });
                // The browse archive is opened again each time a folder is shown.
                using (ZipFile zip = ZipFile.Read(AppSettings.SecondaryWatcher.FileName))
                {
                    foreach (ZipEntry entry in zip)
                    {
                        // Keeps only files directly in this folder: the name must start with the
                        // node's prefix and have no further '/' after it; with prefix "docs/",
                        // "docs/a.txt" is listed and "docs/sub/b.txt" is not.
                        if (entry.IsDirectory || !entry.FileName.StartsWith(node.Name) || entry.FileName.IndexOf('/', node.Name.Length) >= 0)
                            continue;
                        // The row shows the name without the folder prefix, while the Tag keeps
                        // the full entry name that ExtractBrowseSelection passes on.
                        ListViewItem item = new ListViewItem(entry.FileName.Substring(node.Name.Length)) { Tag = entry.FileName };
                        // The values ride along as tags, so that a comparer can order them by value;
                        // the row is complete before it is added, as a sorted list compares it at once.
                        item.SubItems.Add(new ListViewItem.ListViewSubItem(item, FormatSize(entry.UncompressedSize)) { Tag = entry.UncompressedSize });
                        // "g" gives the current culture's short date and short time.
                        item.SubItems.Add(new ListViewItem.ListViewSubItem(item, entry.LastModified.ToString("g")) { Tag = entry.LastModified });
                        // The cell shows the ratio rounded to a whole percent; the Tag keeps the
                        // exact value.
                        item.SubItems.Add(new ListViewItem.ListViewSubItem(item, entry.CompressionRatio.ToString("0") + "%") { Tag = entry.CompressionRatio });
                        list.Items.Add(item);
                    }
                }
            }
            catch (Exception e)
            {
                ShowRecoveryError(107409006, e);
            }
        }

        /// <summary>Sorts by the clicked column; a second click on the same column reverses the order.</summary>
        internal static void SortBrowseList(MainForm form, int column)
        {
            try
            {
                // Clicking column 2 three times gives Ascending, Descending, then Ascending again;
                // a click on a different column always starts Ascending.
                browseSortOrder = column == browseSortColumn && browseSortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
                browseSortColumn = column;
                form.ListViewBrowse.ListViewItemSorter = new Messages.ListViewSorter(column, browseSortOrder);
                // Sort is called explicitly so the rows are reordered right after the new sorter
                // is assigned.
                form.ListViewBrowse.Sort();
            }
            catch (Exception e)
            {
                ShowRecoveryError(107408970, e);
            }
        }

        /// <summary>Extracts the tree's folder, or the list's selected items, into a folder the user chooses.</summary>
        internal static void ExtractBrowseSelection(MainForm form, bool fromTree)
        {
            try
            {
                TreeNode node = form.TreeViewBrowse.SelectedNode;
                // Nothing happens when no tree node is selected or the folder dialog is cancelled.
                if (node == null || form.FolderBrowserDialogBrowseExtractLocation.ShowDialog() != DialogResult.OK)
                    return;
                // Neither branch renames, so files already in the chosen folder are overwritten.
                if (fromTree)
                    Extract(AppSettings.SecondaryWatcher, new[] { node.Name }, node.Parent == null ? "" : node.Parent.Name, form.FolderBrowserDialogBrowseExtractLocation.SelectedPath, false);
                else
                    Extract(AppSettings.SecondaryWatcher, form.ListViewBrowse.SelectedItems.Cast<ListViewItem>().Select(i => (string)i.Tag).ToArray(), node.Name, form.FolderBrowserDialogBrowseExtractLocation.SelectedPath, false);
            }
            catch (Exception e)
            {
                ShowRecoveryError(107408988, e);
            }
        }

        /// <summary>What a backup file tells of itself: name, size, date, encryption, splitting, comment and the run's lines.</summary>
        internal static UpdateInfo ReadBackupInfo(string fileName)
        {
            // FileInfo supplies the size and write time of the backup file itself, not of its
            // entries.
            FileInfo file = new FileInfo(fileName);
            using (ZipFile zip = ZipFile.Read(fileName))
            {
                // The comment is in UTF-8 only where the default code page cannot hold it (see CreateArchive); its bytes tell which.
                byte[] raw = ZipFile.DefaultEncoding.GetBytes(zip.Comment ?? "");
                string text = Encoding.UTF8.GetString(raw);
                // Keeps the raw comment when its bytes are not valid UTF-8, or when the default
                // encoding can already hold the decoded text; only text it cannot hold is taken as
                // UTF-8, and plain ASCII comes out the same either way.
                if (!Encoding.UTF8.GetBytes(text).SequenceEqual(raw) || ZipFile.DefaultEncoding.GetString(ZipFile.DefaultEncoding.GetBytes(text)) == text)
                    text = zip.Comment ?? "";
                // Text before the first BackupInfoMarker becomes ReleaseNotes; everything after it
                // is split into CRLF lines.
                string[] comment = text.Split(new[] { BackupInfoMarker }, 2, StringSplitOptions.None);
                // Without the marker, info is five nulls, so the five fields below are null and
                // Dependencies is empty; with the marker but fewer than five lines after it, the
                // indexing below throws.
                string[] info = comment.Length > 1 ? comment[1].Split(new[] { "\r\n" }, StringSplitOptions.None) : new string[5];
                return new UpdateInfo
                {
                    FileName = file.FullName,
                    FileSize = file.Length,
                    ReleasedTicks = file.LastWriteTime.Ticks,
                    IsSigned = zip.Entries.Any(e => e.UsesEncryption),
                    IsPrerelease = File.Exists(Path.ChangeExtension(fileName, ".z01")),
                    ReleaseNotes = comment[0],
                    Publisher = info[0],
                    Version = info[1],
                    MinimumVersion = info[2],
                    Name = info[3],
                    Checksum = info[4],
                    Dependencies = info.Skip(5).ToList()
                };
            }
        }

        internal static string FormatSize(long bytes)
        {
            // Rounds up to whole kilobytes: 0 bytes gives "0 KB", 1 or 1024 gives "1 KB", 1025
            // gives "2 KB"; N0 adds the current culture's group separators.
            return string.Format("{0:N0} KB", (bytes + 1023) / 1024);
        }

        /// <summary>
        /// Extracts the entries whose names start with one of the given names into the folder, the
        /// leading part "strip" left off. An existing file is overwritten or, with rename, kept
        /// and the extracted file gets the next free name "name (2).ext". A wrong password fails
        /// before any file is written. The progress window, if given, follows and may cancel it.
        /// </summary>
        internal static void ExtractEntries(string archive, string password, ICollection<string> names, string strip, string folder, bool rename, FileTransferForm progress)
        {
            using (ZipFile zip = ZipFile.Read(archive))
            {
                // Set before any entry is read so that every extraction decrypts with it;
                // unencrypted entries ignore it.
                zip.Password = password;
                // Directory entries are skipped because folders are created from file paths below;
                // an entry that matches several names is still taken once.
                List<ZipEntry> entries = zip.Entries.Where(e => !e.IsDirectory && names.Any(n => e.FileName.StartsWith(n))).ToList();
                ZipEntry encrypted = entries.FirstOrDefault(e => e.UsesEncryption);
                if (encrypted != null)
                    encrypted.Extract(Stream.Null);
                if (progress != null)
                    progress.BytesTotal = entries.Sum(e => e.UncompressedSize);
                foreach (ZipEntry entry in entries)
                {
                    // Cancellation is checked only between entries, so the current file is always
                    // written in full.
                    if (progress != null && progress.IsCancelled)
                        break;
                    // Every matched name is assumed to begin with strip, since strip.Length
                    // characters are cut off before joining to the folder.
                    string target = Path.Combine(folder, entry.FileName.Substring(strip.Length));
                    string name = target;
                    // With rename set and "report.txt" present, the file becomes "report (2).txt",
                    // then "(3)" and so on; without rename the loop never runs and File.Create
                    // truncates the existing file.
                    for (int n = 2; rename && File.Exists(name); n++)
                        name = Path.Combine(Path.GetDirectoryName(target), Path.GetFileNameWithoutExtension(target) + " (" + n + ")" + Path.GetExtension(target));
                    // Creates any missing parent folders for entries in subfolders.
                    Directory.CreateDirectory(Path.GetDirectoryName(name));
                    using (FileStream stream = File.Create(name))
                        entry.Extract(stream);
                    // Gives the extracted file the entry's modification time instead of the
                    // extraction time.
                    File.SetLastWriteTime(name, entry.LastModified);
                    if (progress != null)
                        progress.Report(entry.UncompressedSize, entry.FileName);
                }
            }
        }

        /// <summary>Asks the key of an encrypted backup file, then extracts with the progress window.</summary>
        private static void Extract(UpdateInfo backup, ICollection<string> names, string strip, string folder, bool rename)
        {
            // Stays null for an archive with no encrypted entries.
            string password = null;
            if (backup.IsSigned)
            {
                // The AboutForm serves as the key prompt, titled with BackupKeyTitle and showing
                // the file's name; cancelling it returns before any extraction starts.
                using (About.AboutForm prompt = new About.AboutForm { Title = Resources.BackupKeyTitle, Message = Path.GetFileName(backup.FileName) })
                {
                    prompt.ShowDialog();
                    if (!prompt.IsAccepted)
                        return;
                    password = prompt.TextBox1.Text;
                }
            }
            using (FileTransferForm progress = new FileTransferForm())
            {
                // The closure captures the password and arguments; the form runs it while shown
                // and reports progress through itself.
                progress.Work = () => ExtractEntries(backup.FileName, password, names, strip, folder, rename, progress);
                progress.ShowDialog();
                // A failure recorded by the form is rethrown after the dialog closes, so the
                // caller's catch logs and shows it.
                if (progress.Error != null)
                    throw progress.Error;
            }
        }

        private static void ShowRecoveryFile(MainForm form)
        {
            // The properties and clear buttons show only when the chosen name is an existing file.
            bool chosen = File.Exists(AppSettings.PrimaryWatcher.FileName);
            form.ButtonViewBackupFileProperties.Visible = chosen;
            form.ButtonClearBackupFile.Visible = chosen;
            // With no file chosen, the welcome text is shown with the string for 107409979
            // replaced by GetUpdateInfo().Name.
            form.LabelRecoveryStatus.Text = chosen ? AppSettings.PrimaryWatcher.FileName : Resources.RecoveryWelcomeStatus.Replace(MainForm.getStringDelegate(107409979), AppSettings.GetUpdateInfo().Name);
        }

        /// <summary>Shows the chosen browse file and its folder tree, which CopyProgressForm reads.</summary>
        private static void ShowBrowseFile(MainForm form)
        {
            bool chosen = File.Exists(AppSettings.SecondaryWatcher.FileName);
            form.ButtonViewBrowseFileProperties.Visible = chosen;
            form.ButtonClearBrowseFile.Visible = chosen;
            form.LabelBrowseStatus.Text = chosen ? AppSettings.SecondaryWatcher.FileName : Resources.BrowseWelcomeStatus;
            // The tree and list are emptied first, so clearing the file or choosing a missing one
            // leaves both empty.
            form.TreeViewBrowse.Nodes.Clear();
            form.ListViewBrowse.Items.Clear();
            if (!chosen)
                return;
            // The reading dialog opens the archive and builds its folder tree; its failure is
            // rethrown here.
            using (CopyProgressForm reader = new CopyProgressForm { FileName = AppSettings.SecondaryWatcher.FileName })
            {
                reader.ShowDialog();
                if (reader.Error != null)
                    throw reader.Error;
                // The root node is added, expanded and selected so its top-level folders are
                // visible at once.
                form.TreeViewBrowse.Nodes.Add(reader.Tree.RootNode);
                reader.Tree.RootNode.Expand();
                form.TreeViewBrowse.SelectedNode = reader.Tree.RootNode;
            }
        }

        /// <summary>
        /// place picks the log text and place - 9 picks the text shown before e.Message; the
        /// callers' numbers are 18 apart, so no place - 9 equals another caller's place.
        /// </summary>
        private static void ShowRecoveryError(int place, Exception e)
        {
            PathDefaults.WriteLog(MainForm.getStringDelegate(place), e);
            MessageBox.Show(string.Concat(MainForm.getStringDelegate(place - 9), e.Message), string.Concat(AppSettings.PathConstants.VendorName, MainForm.getStringDelegate(107393861), AppSettings.PathConstants.ProductFolderName), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
}
