/*
 * Opens FormMain and reads its boxes by control name, then checks what App loads from the settings
 * file afterwards. These tests depend on the form loading that file and writing it again whenever
 * a box changes.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace UploadData.Tests
{
    /// <summary>
    /// The window shows the saved settings, and a change in a box is saved.
    /// </summary>
    public class WindowTests
    {
        private static string Text(Form form, string name)
        {
            // The recursive search also finds controls inside panels or group boxes; indexing the
            // first match throws when no control has that name.
            return form.Controls.Find(name, true)[0].Text;
        }

        [Fact]
        public void WindowShowsTheSavedSettingsAndTheVersion()
        {
            // Saved before the form exists, so the form reads these values when it starts.
            Site.Save("District9");

            using (FormMain form = new FormMain())
            {
                form.Show();

                Assert.Equal("DEMO-1001", Text(form, "textBoxCustomerCode"));
                Assert.Equal("localhost", Text(form, "textBoxServer"));
                Assert.Equal("uploaddata", Text(form, "textBoxDatabase"));
                Assert.Equal("uploaddata", Text(form, "textBoxUser"));
                Assert.Equal("uploaddata", Text(form, "textBoxPassword"));
                Assert.Equal("District9", Text(form, "textBoxDestinationDatabase"));
                Assert.Equal("Version: 1.0.0", Text(form, "labelVersion"));
                Assert.NotNull(form.Icon);
            }
        }

        [Fact]
        public void ChangeInABoxIsSavedForTheNextStart()
        {
            // Nothing calls Save here, so the test passes only if each box change is written at
            // once.
            using (FormMain form = new FormMain())
            {
                form.Show();
                form.Controls.Find("textBoxDestinationDatabase", true)[0].Text = "District12";
                form.Controls.Find("textBoxPassword", true)[0].Text = "changed";
            }

            // A new App reads the file from disk, so it sees only what the form wrote.
            App app = new App();
            Assert.Equal("District12", app.Config.DestinationDatabase);
            Assert.Equal("changed", app.Config.Password);
        }

        [Fact]
        public void FirstStartHasEmptySettings()
        {
            // Without the file, Load takes its no-file branch and every setting stays null.
            File.Delete(Path.Combine(Path.GetDirectoryName(typeof(App).Assembly.Location), "UploadData.xml"));

            App app = new App();

            Assert.Null(app.Config.CustomerCode);
        }
    }
}
