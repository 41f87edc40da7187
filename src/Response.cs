namespace UploadData
{
    /// <summary>
    /// Every service reply is JSON with its payload in a Result member.
    /// </summary>
    public class Response
    {
        public object Result { get; set; }
    }
}
