SELECT route_id AS "RouteId", route_number AS "RouteNumber", bus_capacity AS "BusCapacity",
    contractor_id AS "ContractorId", plate_number AS "PlateNumber",
    CASE WHEN is_active THEN 'Y' ELSE 'N' END AS "IsActive", current_miles AS "CurrentMiles",
    comments AS "Comments", to_char(start_time, 'HH24:MI') AS "StartTime", to_char(end_time, 'HH24:MI') AS "EndTime",
    CASE WHEN is_aide_required THEN 'Y' ELSE 'N' END AS "IsAideRequired",
    administrative_notes AS "AdministrativeNotes", route_type_id AS "RouteTypeId", aide_days AS "AideDays",
    aide_price_per_day AS "AidePricePerDay", aide_price_per_year AS "AidePricePerYear", route_days AS "RouteDays",
    bus_price_per_day AS "BusPricePerDay", bus_price_per_year AS "BusPricePerYear",
    total_price_per_day AS "TotalPricePerDay", total_price_per_year AS "TotalPricePerYear",
    to_char(end_date, 'MM/DD/YYYY') AS "EndDate", to_char(start_date, 'MM/DD/YYYY') AS "StartDate"
FROM route
ORDER BY route_id
