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
            Ui.Set.Reload();

            using (Form1 form = Ui.Start())
            {
                Assert.Equal("/cam", Ui.Get<TextBox>(form, "tbCymeRaExe").Text);
                Assert.Equal("/servo", Ui.Get<TextBox>(form, "tbServoConfig").Text);
                Assert.Equal("/bldc", Ui.Get<TextBox>(form, "tbBLConfig").Text);
                Assert.Equal("/backup", Ui.Get<TextBox>(form, "tbBackupTo").Text);
                Assert.Equal("Cell7", Ui.Get<TextBox>(form, "tbSubFix").Text);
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
                Ui.Run(search.PerformClick, Ui.Folder(folder));
                Ui.Set.Reload();
                Assert.Equal(folder, Ui.Set.ServoConfig);
                Assert.Equal(folder, Ui.Get<TextBox>(form, "tbServoConfig").Text);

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
                form.Close();
            }
            Ui.Set.Reload();
            using (Form1 form = Ui.Start())
            {
                Assert.Equal("/c", Ui.Get<TextBox>(form, "tbCymeRaExe").Text);
                Assert.Equal("/s", Ui.Get<TextBox>(form, "tbServoConfig").Text);
                Assert.Equal("/b", Ui.Get<TextBox>(form, "tbBLConfig").Text);
                Assert.Equal("/to", Ui.Get<TextBox>(form, "tbBackupTo").Text);
                Assert.Equal("Line2", Ui.Get<TextBox>(form, "tbSubFix").Text);
            }
        }
    }
}
