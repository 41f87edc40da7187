SELECT route_id AS "RouteId", school_name AS "SchoolName"
FROM route_school
ORDER BY route_id, school_name
