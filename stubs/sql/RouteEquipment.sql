SELECT route_id AS "RouteId", equipment_name AS "EquipmentName", quantity AS "Quantity"
FROM route_equipment
ORDER BY route_id, equipment_name
