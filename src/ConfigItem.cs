namespace UploadData
{
    /// <summary>
    /// The settings edited in the window and kept between runs: the customer code for the
    /// service, the local database connection and the destination database at the service.
    /// </summary>
    public class ConfigItem
    {
        public string CustomerCode { get; set; }
        public string Server { get; set; }
        public string Database { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string DestinationDatabase { get; set; }
    }
}
