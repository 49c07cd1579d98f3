/*
 * Tests backup and restore through Form1's fields and buttons. F2 or bBackup zips the chosen files
 * into the destination, and bRestore unpacks a chosen zip. The first test checks which extensions
 * go into the archive, and that restore puts each file back in its source folder over any existing
 * copy. The second checks that a missing folder, a file that is not a zip, an entry outside the
 * target, and a cancelled dialog all leave the disk as it was.
 */
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LordaLor.Tests
{
    public class BackupRestoreTests
    {
        /// <summary>
        /// Creates or overwrites the file and returns its full path, so callers can open it or
        /// assert on it.
        /// </summary>
        static string Write(string folder, string name, string text)
        {
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void BackupZipsTheConfigFilesAndRestoreBringsThemBack()
        {
            string cam = Ui.NewFolder(), servo = Ui.NewFolder(), bldc = Ui.NewFolder(), to = Ui.NewFolder();
            // Each file holds its own name, so after restore any file can be matched to its entry;
            // notes.txt is an extension that must be left out.
            foreach (string name in new[] { "a.cfg", "b.hrz", "c.pxp", "notes.txt" })
                Write(cam, name, name);
            Write(servo, "d.car", "d.car");
            // A .cfg in the servo folder must stay out of the archive; only .car is taken from
            // there.
            Write(servo, "other.cfg", "other");
            Write(bldc, "e.bcf", "e.bcf");
            // Listed in the order OrderBy gives the archive entries below.
            string[] saved = { "a.cfg", "b.hrz", "c.pxp", "d.car", "e.bcf" };

            using (Form1 form = Ui.Start())
            {
                // Fields in order: camera, servo, BLDC, destination and name prefix.
                Ui.Type(form, cam, servo, bldc, to, "T");
                var popups = Ui.Run(() => Ui.Key(form, Keys.F2));

                string zip = Directory.GetFiles(to).Single();
                // The zip name is the prefix T, an underscore, fourteen digits and .zip.
                Assert.Matches(@"^T_\d{14}\.zip$", Path.GetFileName(zip));
                // The success popup gives the zip's full path after a newline.
                Assert.Equal(new[] { "압축 성공\n" + zip }, popups);
                using (ZipArchive archive = ZipFile.OpenRead(zip))
                    Assert.Equal(saved, archive.Entries.Select(e => e.FullName).OrderBy(n => n));

                string cam2 = Ui.NewFolder(), servo2 = Ui.NewFolder(), bldc2 = Ui.NewFolder();
                Write(cam2, "a.cfg", "older");
                // Only the three source fields change; the destination and prefix keep their
                // earlier values.
                Ui.Type(form, cam2, servo2, bldc2);
                Assert.Equal(new[] { "복구 성공" }, Ui.Run(Ui.Get<Button>(form, "bRestore").PerformClick, Ui.Open(zip)));

                Assert.Equal(new[] { "a.cfg", "b.hrz", "c.pxp" }, Directory.GetFiles(cam2).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal(new[] { "d.car" }, Directory.GetFiles(servo2).Select(Path.GetFileName));
                Assert.Equal(new[] { "e.bcf" }, Directory.GetFiles(bldc2).Select(Path.GetFileName));
                // Every content equals its name, so the a.cfg that held "older" was replaced by
                // the archived copy.
                foreach (string file in Directory.GetFiles(cam2).Concat(Directory.GetFiles(servo2)).Concat(Directory.GetFiles(bldc2)))
                    Assert.Equal(Path.GetFileName(file), File.ReadAllText(file));
            }
        }

        [Fact]
        public void FailedBackupAndRestoreWriteNothing()
        {
            string root = Ui.NewFolder();
            string cam = Directory.CreateDirectory(Path.Combine(root, "cam")).FullName;
            Write(cam, "a.cfg", "a");

            using (Form1 form = Ui.Start())
            {
                Button backup = Ui.Get<Button>(form, "bBackup");
                string missing = Path.Combine(root, "missing");
                // The destination folder does not exist, so zipping fails.
                Ui.Type(form, cam, cam, cam, missing, "T");
                Assert.Equal(new[] { "압축 실패!!!" }, Ui.Run(backup.PerformClick));
                // Now the servo source is missing and the destination is root; the prefix stays T.
                Ui.Type(form, cam, missing, cam, root);
                Assert.Equal(new[] { "압축 실패!!!" }, Ui.Run(backup.PerformClick));
                // Root still holds only cam, so neither failed attempt left a zip behind.
                Assert.Equal(new[] { cam }, Directory.GetFileSystemEntries(root));

                Button restore = Ui.Get<Button>(form, "bRestore");
                string notZip = Write(root, "notzip.zip", "not a zip");
                Assert.Equal(new[] { "복구 실패!!!" }, Ui.Run(restore.PerformClick, Ui.Open(notZip)));

                string outside = Path.Combine(root, "outside.zip");
                // Restoring into cam, the entry ../x.cfg would land in root; the test expects a
                // failure popup and no such file.
                using (ZipArchive archive = ZipFile.Open(outside, ZipArchiveMode.Create))
                    archive.CreateEntry("../x.cfg");
                Assert.Equal(new[] { "복구 실패!!!" }, Ui.Run(restore.PerformClick, Ui.Open(outside)));
                Assert.False(File.Exists(Path.Combine(root, "x.cfg")));

                // Cancelling the file dialog shows no popup, and cam keeps its file.
                Assert.Empty(Ui.Run(restore.PerformClick, Ui.Click("Cancel")));
                Assert.Equal(new[] { "a.cfg" }, Directory.GetFiles(cam).Select(Path.GetFileName));
            }
        }
    }
}
