/*
 * Runs Upload against the sample database and the service, then reads back what the service stored
 * for each destination and method through Site.Stored. Each test uses its own destination name and
 * clears it first, so counts reflect only its own run; the tests share the settings file and run
 * one at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace UploadData.Tests
{
    /// <summary>
    /// Upload Now, Synchronize AIL alone and the unattended run leave the sample data at the
    /// service stand-in.
    /// </summary>
    public class UploadTests
    {
        [Fact]
        public void UploadNowSendsTheRoutesThenTheAil()
        {
            // Without the clear, files from an earlier run could make the assertions pass even if
            // this upload stored nothing.
            Site.Clear("UploadNow");
            Label progress = new Label();

            new Upload(Site.Config("UploadNow"), progress).Begin();

            ArrayList routes = Site.Stored("UploadNow", "UploadRoutes");
            Assert.Equal(3, routes.Count);
            // The stored JSON comes back as dictionaries and ArrayLists, so each member is reached
            // by name and cast.
            Dictionary<string, object> route = (Dictionary<string, object>)routes[1];
            Assert.Equal("R-102", route["RouteNumber"]);
            Assert.Equal("Y", route["IsAideRequired"]);
            // Both sides are compared as objects, so this passes only if the stored number
            // deserializes as a decimal, not a double.
            Assert.Equal(375.5m, route["TotalPricePerDay"]);
            Assert.Equal("09/08/2026", route["StartDate"]);
            Assert.Equal(3, ((ArrayList)route["Equipment"]).Count);
            Assert.Equal("Hillside School", ((Dictionary<string, object>)((ArrayList)route["Schools"])[0])["SchoolName"]);
            // Fill skips null columns, so the property keeps its default and is expected to arrive
            // as JSON null.
            Assert.Null(((Dictionary<string, object>)routes[2])["PlateNumber"]);
            Assert.Equal(4, Site.Stored("UploadNow", "SynchronizeAil").Count);
            // Trace: after the routes reply the label shows result1 and results becomes result1
            // plus a newline. The AIL steps show below it, then the last reply shows result1,
            // newline, result2, with no trailing newline.
            Assert.Equal("Stored 3 routes, 5 equipment lines and 4 schools." + Environment.NewLine + "Stored 4 AIL rows.", progress.Text);
        }

        [Fact]
        public void SynchronizeAilSendsOnlyTheAil()
        {
            Site.Clear("AilOnly");

            // A null label takes the unattended path, where Report shows nothing.
            new Upload(Site.Config("AilOnly"), null).SynchronizeAil();

            ArrayList rows = Site.Stored("AilOnly", "SynchronizeAil");
            Assert.Equal(4, rows.Count);
            Assert.Equal("Ana Gómez", ((Dictionary<string, object>)rows[0])["StudentName"]);
            Assert.Null(((Dictionary<string, object>)rows[3])["StopAddress"]);
            // Null means no UploadRoutes file exists, so SynchronizeAil posted only the AIL.
            Assert.Null(Site.Stored("AilOnly", "UploadRoutes"));
        }

        [Fact]
        public void RunArgumentUploadsWithTheSavedSettings()
        {
            Site.Clear("Unattended");
            // Main gets no ConfigItem, so the run can only find the destination through this saved
            // file.
            Site.Save("Unattended");

            // Main is not public, so reflection needs both the NonPublic and Static flags.
            MethodInfo main = typeof(App).Assembly.GetType("UploadData.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            main.Invoke(null, new object[] { new[] { "-RUN" } });

            Assert.Equal(3, Site.Stored("Unattended", "UploadRoutes").Count);
            Assert.Equal(4, Site.Stored("Unattended", "SynchronizeAil").Count);
        }

        [Fact]
        public async Task RefusedRequestStopsTheUploadWithItsError()
        {
            ConfigItem config = Site.Config("Refused");
            config.CustomerCode = "DEMO-9999";

            // Record.Exception returns the thrown exception instead of failing the test, and
            // Task.Run lets the wait be bounded.
            Task<Exception> upload = Task.Run(() => Record.Exception(() => new Upload(config, null).Begin()));

            // If the 30-second delay finishes first, the upload hung and the assertion fails.
            Assert.Same(upload, await Task.WhenAny(upload, Task.Delay(30000)));
            Exception error = await upload;
            Assert.IsType<ApplicationException>(error);
            Assert.Contains("(403)", error.Message);
        }
    }
}
