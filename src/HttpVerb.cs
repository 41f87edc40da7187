namespace UploadData
{
    /// <summary>
    /// The HTTP methods the client sends. The name is sent as the request method.
    /// </summary>
    public enum HttpVerb
    {
        Get,
        Post
    }
}
