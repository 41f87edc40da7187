/*
 * Carries one route's data: identifiers, bus and contractor details, schedule, aide requirement
 * and prices. Flags such as IsActive and IsAideRequired, and the dates and times, are kept as
 * strings, and the per-day and per-year prices are separate stored values, not computed from the
 * day counts here. Equipment and Schools are get-only collections created in the constructor, so
 * they are never null and callers add to them rather than replace them.
 */
using System.Collections.ObjectModel;

namespace UploadData
{
    public class Route
    {
        public int RouteId { get; set; }
        public string RouteNumber { get; set; }
        public int BusCapacity { get; set; }
        public int ContractorId { get; set; }
        public string PlateNumber { get; set; }
        public string IsActive { get; set; }
        public decimal CurrentMiles { get; set; }
        public string Comments { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string IsAideRequired { get; set; }
        public string AdministrativeNotes { get; set; }
        public int RouteTypeId { get; set; }
        public int AideDays { get; set; }
        public decimal AidePricePerDay { get; set; }
        public decimal AidePricePerYear { get; set; }
        public int RouteDays { get; set; }
        public decimal BusPricePerDay { get; set; }
        public decimal BusPricePerYear { get; set; }
        public decimal TotalPricePerDay { get; set; }
        public decimal TotalPricePerYear { get; set; }
        public string EndDate { get; set; }
        public string StartDate { get; set; }
        public Collection<RouteEquipment> Equipment { get; }
        public Collection<RouteSchool> Schools { get; }

        public Route()
        {
            Equipment = new Collection<RouteEquipment>();
            Schools = new Collection<RouteSchool>();
        }
    }
}
