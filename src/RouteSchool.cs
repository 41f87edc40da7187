namespace UploadData
{
    /// <summary>
    /// One school served by a route. RouteId ties it to the route it belongs to.
    /// </summary>
    public class RouteSchool
    {
        public string SchoolName { get; set; }
        public int RouteId { get; set; }
    }
}
