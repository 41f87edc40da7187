/*
 * Holds one key and value that RestClient sends as a header.
 */
namespace UploadData
{
    public class Header
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
