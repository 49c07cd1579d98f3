/*
 * Tests that Form1's five text fields follow the persisted settings: they are loaded at start,
 * updated by a folder search, and written back when the window closes.
 */
using System.Windows.Forms;
using Xunit;

namespace LordaLor.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void StartShowsTheSavedSettings()
        {
            Ui.Set.CymeRaExe = "/cam";
            Ui.Set.ServoConfig = "/servo";
            Ui.Set.BLConfig = "/bldc";
            Ui.Set.BackupTo = "/backup";
            Ui.Set.SubFix = "Cell7";
            Ui.Set.Save();
            // Reload rereads the saved store, so the form shows what was persisted and not only
            // in-memory values.
            Ui.Set.Reload();

            using (Form1 form = Ui.Start())
            {
                Assert.Equal(new[] { "/cam", "/servo", "/bldc", "/backup", "Cell7" }, Ui.Fields(form));
            }
        }

        [Fact]
        public void SearchSavesAndShowsTheChosenFolderAndCancelKeepsIt()
        {
            string folder = Ui.NewFolder();
            Ui.Set.ServoConfig = "/servo";
            using (Form1 form = Ui.Start())
            {
                Button search = Ui.Get<Button>(form, "bSearchServo");
                // Choosing a folder saves it at once; the Reload below would otherwise throw the
                // unsaved value away.
                Ui.Run(search.PerformClick, Ui.Folder(folder));
                Ui.Set.Reload();
                Assert.Equal(folder, Ui.Set.ServoConfig);
                Assert.Equal(folder, Ui.Get<TextBox>(form, "tbServoConfig").Text);

                // Cancelling the folder dialog leaves the field unchanged.
                Ui.Run(search.PerformClick, Ui.Click("Cancel"));
                Assert.Equal(folder, Ui.Get<TextBox>(form, "tbServoConfig").Text);
            }
        }

        [Fact]
        public void TypedPathsAreSavedWhenTheWindowCloses()
        {
            using (Form1 form = Ui.Start())
            {
                Ui.Type(form, "/c", "/s", "/b", "/to", "Line2");
                // Closing saves the typed values, and the second form reads them back after the
                // reload.
                form.Close();
            }
            Ui.Set.Reload();
            using (Form1 form = Ui.Start())
            {
                Assert.Equal(new[] { "/c", "/s", "/b", "/to", "Line2" }, Ui.Fields(form));
            }
        }
    }
}
