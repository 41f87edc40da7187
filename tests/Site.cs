using System.Collections;
using System.IO;
using System.Text;
using System.Web.Script.Serialization;
using Xunit;

// The tests share the settings file and the stand-in's folders, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UploadData.Tests
{
    /// <summary>
    /// The sample site that stubs/start.sh starts: the client database and the service stand-in.
    /// </summary>
    internal static class Site
    {
        /// <summary>
        /// Settings for the sample database and a known customer code, uploading to destination.
        /// </summary>
        public static ConfigItem Config(string destination)
        {
            return new ConfigItem { CustomerCode = "DEMO-1001", Server = "localhost", Database = "uploaddata", Username = "uploaddata", Password = "uploaddata", DestinationDatabase = destination };
        }

        /// <summary>
        /// Saves the settings of Config(destination) through the program's own App.
        /// </summary>
        public static void Save(string destination)
        {
            App app = new App();
            ConfigItem config = Config(destination);
            app.Config.CustomerCode = config.CustomerCode;
            app.Config.Server = config.Server;
            app.Config.Database = config.Database;
            app.Config.Username = config.Username;
            app.Config.Password = config.Password;
            app.Config.DestinationDatabase = config.DestinationDatabase;
            app.Save();
        }

        /// <summary>
        /// Clears what the stand-in stored for destination.
        /// </summary>
        public static void Clear(string destination)
        {
            string folder = Path.Combine("/tmp/uploaddata-service/DEMO-1001", destination);
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// What the stand-in stored for a method and destination, or null when it stored nothing.
        /// </summary>
        public static ArrayList Stored(string destination, string method)
        {
            string path = Path.Combine("/tmp/uploaddata-service/DEMO-1001", destination, method + ".json");
            return File.Exists(path) ? new JavaScriptSerializer().Deserialize<ArrayList>(File.ReadAllText(path, Encoding.UTF8)) : null;
        }
    }
}
