-- Stand-in for the client site's database: a small sample of school-transport routes, their
-- equipment and schools, and AIL rows, read by the SQL files of the service stand-in (sql/).
-- Loading it again starts the sample afresh.
SET client_min_messages = warning;
DROP TABLE IF EXISTS route_equipment, route_school, ail, route;

CREATE TABLE route (
    route_id integer PRIMARY KEY,
    route_number varchar(20) NOT NULL,
    bus_capacity integer NOT NULL,
    contractor_id integer NOT NULL,
    plate_number varchar(20),
    is_active boolean NOT NULL,
    current_miles numeric(10, 1) NOT NULL,
    comments text,
    start_time time,
    end_time time,
    is_aide_required boolean NOT NULL,
    administrative_notes text,
    route_type_id integer NOT NULL,
    aide_days integer NOT NULL,
    aide_price_per_day numeric(10, 2) NOT NULL,
    aide_price_per_year numeric(10, 2) NOT NULL,
    route_days integer NOT NULL,
    bus_price_per_day numeric(10, 2) NOT NULL,
    bus_price_per_year numeric(10, 2) NOT NULL,
    total_price_per_day numeric(10, 2) NOT NULL,
    total_price_per_year numeric(10, 2) NOT NULL,
    start_date date,
    end_date date
);

CREATE TABLE route_equipment (
    route_id integer NOT NULL REFERENCES route,
    equipment_name varchar(50) NOT NULL,
    quantity integer NOT NULL
);

CREATE TABLE route_school (
    route_id integer NOT NULL REFERENCES route,
    school_name varchar(80) NOT NULL
);

CREATE TABLE ail (
    ail_id integer PRIMARY KEY,
    route_id integer NOT NULL REFERENCES route,
    student_name varchar(80) NOT NULL,
    school_name varchar(80) NOT NULL,
    stop_address varchar(120),
    pickup_time time
);

INSERT INTO route VALUES
    (101, 'R-101', 48, 7, 'NY 4821', true, 15230.5, 'Morning and afternoon run', '07:05', '15:40', false, NULL, 1, 0, 0, 0, 180, 310.00, 55800.00, 310.00, 55800.00, '2026-09-08', '2027-06-25'),
    (102, 'R-102', 24, 7, 'NY 5117', true, 8421.0, 'Wheelchair lift', '06:50', '15:20', true, 'Aide from the district', 2, 180, 95.50, 17190.00, 180, 280.00, 50400.00, 375.50, 67590.00, '2026-09-08', '2027-06-25'),
    (103, 'R-103', 12, 9, NULL, false, 120.0, NULL, NULL, NULL, false, 'Café stop, suspended', 3, 0, 0, 0, 0, 0, 0, 0, 0, NULL, NULL);

INSERT INTO route_equipment VALUES
    (101, 'Two-way radio', 1),
    (102, 'Wheelchair lift', 1),
    (102, 'Car seat', 2),
    (102, 'Two-way radio', 1),
    (103, 'Booster seat', 4);

INSERT INTO route_school VALUES
    (101, 'Lincoln Elementary'),
    (101, 'Roosevelt Middle School'),
    (102, 'Hillside School'),
    (103, 'Lincoln Elementary');

INSERT INTO ail VALUES
    (1, 101, 'Ana Gómez', 'Lincoln Elementary', '12 Oak Street', '07:12'),
    (2, 101, 'Ben Carter', 'Roosevelt Middle School', '48 Elm Avenue', '07:20'),
    (3, 102, 'Chloe Dubois', 'Hillside School', '7 Birch Lane', '06:58'),
    (4, 102, 'David Kim', 'Hillside School', NULL, NULL);
