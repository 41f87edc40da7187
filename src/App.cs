using System.IO;
using System.Xml.Serialization;

namespace UploadData
{
    /// <summary>
    /// Keeps the settings as XML in one file in the program's folder, so the window and the
    /// unattended run share them.
    /// </summary>
    public class App
    {
        private static readonly string FileName = Path.Combine(Path.GetDirectoryName(typeof(App).Assembly.Location), "UploadData.xml");

        private readonly XmlSerializer serializer = new XmlSerializer(typeof(ConfigItem));

        public ConfigItem Config { get; private set; }

        /// <summary>
        /// The settings are loaded at once, so Config is ready when the object is.
        /// </summary>
        public App()
        {
            Load();
        }

        /// <summary>
        /// Reads the saved settings. With no file yet the settings are empty.
        /// </summary>
        public void Load()
        {
            if (!File.Exists(FileName))
            {
                Config = new ConfigItem();
                return;
            }

            using (FileStream stream = File.OpenRead(FileName))
            {
                Config = (ConfigItem)serializer.Deserialize(stream);
            }
        }

        /// <summary>
        /// Writes the settings over the saved file.
        /// </summary>
        public void Save()
        {
            using (FileStream stream = File.Create(FileName))
            {
                serializer.Serialize(stream, Config);
            }
        }
    }
}
