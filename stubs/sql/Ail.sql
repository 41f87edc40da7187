SELECT a.ail_id AS "AilId", r.route_number AS "RouteNumber", a.student_name AS "StudentName",
    a.school_name AS "SchoolName", a.stop_address AS "StopAddress", to_char(a.pickup_time, 'HH24:MI') AS "PickupTime"
FROM ail a
JOIN route r ON r.route_id = a.route_id
ORDER BY a.ail_id
