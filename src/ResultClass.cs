/*
 * Holds a validity flag, error text and a numeric customer id.
 */
namespace UploadData
{
    public class ResultClass
    {
        public bool IsValid { get; set; }
        public string Error { get; set; }
        public int CustomerId { get; set; }
    }
}
