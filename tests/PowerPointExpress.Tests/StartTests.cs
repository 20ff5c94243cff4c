/*
 * Checks what the program reads when it starts: the three lines of settings.dat, and a .ppex
 * project named on the command line. The project test runs this test assembly again under mono
 * with the project as its only argument. Program.Main handles that case by opening the form and
 * printing the strip's paths, one per line, which the test then reads back.
 */
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using Ionic.Zip;
using Xunit;

namespace PowerPointExpress.Tests
{
    public class StartTests
    {
        [Fact]
        public void SettingsDatSetsLanguageStyleAndDownloadPlace()
        {
            // The three lines are language, ribbon style and download place; Temp turns
            // googleDownloadPath off here, and Ask turns it on in the second start.
            Form1 form = Ui.Start("Serbian\nWindows7\nTemp\n");
            Assert.Equal("Ekspert za prezentacije", form.Text);
            Assert.Equal("Nova", Ui.Get<DevComponents.DotNetBar.ButtonItem>(form, "buttonItem11").Text);
            // Windows7 selects the Windows7Blue style, and Office2010 below selects
            // Office2010Blue.
            Assert.Equal(DevComponents.DotNetBar.eStyle.Windows7Blue, form.styleManager1.ManagerStyle);
            Assert.False(form.googleDownloadPath);
            form.Dispose();

            form = Ui.Start("English\nOffice2010\nAsk\n");
            Assert.Equal("PowerPoint Express", form.Text);
            Assert.Equal(DevComponents.DotNetBar.eStyle.Office2010Blue, form.styleManager1.ManagerStyle);
            Assert.True(form.googleDownloadPath);
            form.Dispose();
        }

        [Fact]
        public void ProjectNamedOnTheCommandLineOpensIntoTheStrip()
        {
            string folder = Ui.Folder();
            string project = folder + "/deck.ppex";
            using (var zip = new ZipFile())
            {
                zip.AddEntry("1red.jpg", File.ReadAllBytes(Ui.Picture(folder, "red.jpg", Color.Red)));
                zip.AddEntry("2blue.jpg", File.ReadAllBytes(Ui.Picture(folder, "blue.jpg", Color.Blue)));
                zip.Save(project);
            }
            // The child process reads settings.dat from the same start folder, so the file is
            // written here instead of through Ui.Start.
            File.WriteAllText(Ui.Dir + "/settings.dat", "English\nOffice2010\nTemp\n");
            var start = new ProcessStartInfo("mono", "\"" + Ui.Dir + "/PowerPointExpress.Tests.exe\" \"" + project + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (Process program = Process.Start(start))
            {
                // Output is read to the end before WaitForExit, so the child cannot stall on a
                // full output pipe.
                string[] strip = program.StandardOutput.ReadToEnd().Split(new[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
                program.WaitForExit();
                // The project's entry names must come through unchanged and in zip order.
                Assert.Equal(new[] { "1red.jpg", "2blue.jpg" }, strip.Select(Path.GetFileName));
                // The second slide's centre must still be strongly blue after extraction.
                Assert.True(Ui.Middle(strip[1]).B > 200);
            }
        }
    }
}
