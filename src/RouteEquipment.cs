/*
 * Holds one equipment name and quantity, tied to a route by RouteId.
 */
namespace UploadData
{
    public class RouteEquipment
    {
        public string EquipmentName { get; set; }
        public int Quantity { get; set; }
        public int RouteId { get; set; }
    }
}
