CREATE DATABASE IF NOT EXISTS emu_farm CHARACTER SET utf8mb4 COLLATE utf8mb4_unicode_ci;
USE emu_farm;

-- changed_by (and feedback.user_id): the user id SqlManager passes (0 before login), so no foreign key.

-- owners, farms, access levels, users
CREATE TABLE IF NOT EXISTS owners (
    owner_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    owner_name VARCHAR(100) NOT NULL,
    street1 VARCHAR(100) NOT NULL DEFAULT '',
    street2 VARCHAR(100) NOT NULL DEFAULT '',
    city VARCHAR(100) NOT NULL DEFAULT '',
    state VARCHAR(50) NOT NULL DEFAULT '',
    postal VARCHAR(20) NOT NULL DEFAULT '',
    changed_by INT NULL,
    created_at DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE IF NOT EXISTS farms (
    farm_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    owner_id INT NOT NULL,
    farm_name VARCHAR(100) NOT NULL,
    street1 VARCHAR(100) NOT NULL DEFAULT '',
    street2 VARCHAR(100) NOT NULL DEFAULT '',
    city VARCHAR(100) NOT NULL DEFAULT '',
    state VARCHAR(50) NOT NULL DEFAULT '',
    postal VARCHAR(20) NOT NULL DEFAULT '',
    changed_by INT NULL,
    created_at DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    FOREIGN KEY (owner_id) REFERENCES owners (owner_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- access levels: farm_id NULL = global (root levels); a smaller level_rank is a higher level
CREATE TABLE IF NOT EXISTS access_levels (
    level_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    level_name VARCHAR(100) NOT NULL,
    farm_id INT NULL,
    level_rank INT NOT NULL,
    changed_by INT NULL,
    FOREIGN KEY (farm_id) REFERENCES farms (farm_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE IF NOT EXISTS permission_types (
    type_id INT NOT NULL PRIMARY KEY,
    type_name VARCHAR(100) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE IF NOT EXISTS level_permissions (
    level_id INT NOT NULL,
    type_id INT NOT NULL,
    changed_by INT NULL,
    PRIMARY KEY (level_id, type_id),
    FOREIGN KEY (level_id) REFERENCES access_levels (level_id) ON DELETE CASCADE,
    FOREIGN KEY (type_id) REFERENCES permission_types (type_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- password_hash = SHA2(password, 256); the key name makes a duplicate's error text hold "UNIQUE"
CREATE TABLE IF NOT EXISTS users (
    user_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    username VARCHAR(50) NOT NULL,
    password_hash CHAR(64) NOT NULL,
    owner_id INT NOT NULL,
    farm_id INT NOT NULL,
    level_id INT NOT NULL,
    email VARCHAR(255) NOT NULL DEFAULT '',
    phone BIGINT NULL,
    needs_pass_reset BOOLEAN NOT NULL DEFAULT 0,
    street1 VARCHAR(100) NOT NULL DEFAULT '',
    street2 VARCHAR(100) NOT NULL DEFAULT '',
    city VARCHAR(100) NOT NULL DEFAULT '',
    state VARCHAR(50) NOT NULL DEFAULT '',
    postal VARCHAR(20) NOT NULL DEFAULT '',
    changed_by INT NULL,
    created_at DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    UNIQUE KEY UNIQUE_username (username),
    FOREIGN KEY (owner_id) REFERENCES owners (owner_id),
    FOREIGN KEY (farm_id) REFERENCES farms (farm_id),
    FOREIGN KEY (level_id) REFERENCES access_levels (level_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE IF NOT EXISTS password_changes (
    change_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    user_id INT NOT NULL,
    reason VARCHAR(255) NOT NULL DEFAULT '',
    changed_at DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    FOREIGN KEY (user_id) REFERENCES users (user_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- feedback_type: 0 bug, 1 suggestion
CREATE TABLE IF NOT EXISTS feedback (
    feedback_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    user_id INT NULL,
    feedback_type INT NOT NULL,
    comment TEXT NULL,
    created_at DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- seasons: the first seven columns in the order of Season(DataRow)
CREATE TABLE IF NOT EXISTS seasons (
    season_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    season_name VARCHAR(100) NOT NULL,
    start_date DATE NOT NULL,
    end_date DATE NOT NULL,
    comments TEXT NULL,
    is_open BOOLEAN NOT NULL DEFAULT 1,
    farm_id INT NOT NULL,
    changed_by INT NULL,
    FOREIGN KEY (farm_id) REFERENCES farms (farm_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- locations: group (lay) locations hold bird groups; incubator locations (rooms) hold devices
CREATE TABLE IF NOT EXISTS group_locations (
    group_location_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    farm_id INT NOT NULL,
    location_name VARCHAR(100) NOT NULL,
    changed_by INT NULL,
    UNIQUE KEY UNIQUE_group_location (farm_id, location_name),
    FOREIGN KEY (farm_id) REFERENCES farms (farm_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE IF NOT EXISTS inc_locations (
    inc_location_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    farm_id INT NOT NULL,
    location_name VARCHAR(100) NOT NULL,
    changed_by INT NULL,
    UNIQUE KEY UNIQUE_inc_location (farm_id, location_name),
    FOREIGN KEY (farm_id) REFERENCES farms (farm_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- devices: one table; device_type_id 1 Incubator, 2 Hatcher, 3 Batcher
CREATE TABLE IF NOT EXISTS device_types (
    device_type_id INT NOT NULL PRIMARY KEY,
    type_name VARCHAR(50) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE IF NOT EXISTS devices (
    device_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    device_type_id INT NOT NULL,
    inc_location_id INT NOT NULL,
    make VARCHAR(100) NOT NULL DEFAULT '',
    model VARCHAR(100) NOT NULL DEFAULT '',
    year_purchased INT NULL,
    comments TEXT NULL,
    FOREIGN KEY (device_type_id) REFERENCES device_types (device_type_id),
    FOREIGN KEY (inc_location_id) REFERENCES inc_locations (inc_location_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- name tables
CREATE TABLE IF NOT EXISTS genders (
    gender_id INT NOT NULL PRIMARY KEY,
    gender_name VARCHAR(50) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE IF NOT EXISTS bird_add_reasons (
    reason_id INT NOT NULL PRIMARY KEY,
    reason_name VARCHAR(100) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE IF NOT EXISTS bird_removal_reasons (
    reason_id INT NOT NULL PRIMARY KEY,
    reason_name VARCHAR(100) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE IF NOT EXISTS egg_statuses (
    status_id INT NOT NULL PRIMARY KEY,
    status_name VARCHAR(50) NOT NULL
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE IF NOT EXISTS egg_treatments (
    treatment_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    treatment_name VARCHAR(100) NOT NULL,
    description TEXT NULL,
    changed_by INT NULL,
    UNIQUE KEY UNIQUE_treatment_name (treatment_name)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE IF NOT EXISTS lay_weather (
    weather_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    weather_name VARCHAR(100) NOT NULL,
    UNIQUE KEY UNIQUE_weather_name (weather_name)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE IF NOT EXISTS lay_conditions (
    condition_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    condition_name VARCHAR(100) NOT NULL,
    UNIQUE KEY UNIQUE_condition_name (condition_name)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE IF NOT EXISTS egg_transfer_reasons (
    reason_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    reason_name VARCHAR(100) NOT NULL,
    UNIQUE KEY UNIQUE_transfer_reason (reason_name)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- birds and groups
CREATE TABLE IF NOT EXISTS bird_groups (
    group_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    group_location_id INT NOT NULL,
    comments TEXT NULL,
    is_active BOOLEAN NOT NULL DEFAULT 1,
    created_at DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    changed_by INT NULL,
    FOREIGN KEY (group_location_id) REFERENCES group_locations (group_location_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- eggs: received_date, transfer_reason_id, source_description tell how the egg came to its
-- current farm (NULL for eggs laid there); egg_transfers keeps every transfer (from_farm_id NULL = unmanaged farm)
CREATE TABLE IF NOT EXISTS eggs (
    egg_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    farm_id INT NOT NULL,
    lay_date DATE NULL,
    lay_location_id INT NULL,
    lay_group_id INT NULL,
    weight INT NULL,
    treatment_id INT NULL,
    weather_id INT NULL,
    condition_id INT NULL,
    outside_temp INT NULL,
    celsius BOOLEAN NOT NULL DEFAULT 1,
    comment TEXT NULL,
    status_id INT NOT NULL DEFAULT 1,
    received_date DATE NULL,
    transfer_reason_id INT NULL,
    source_description TEXT NULL,
    changed_by INT NULL,
    created_at DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    FOREIGN KEY (farm_id) REFERENCES farms (farm_id),
    FOREIGN KEY (lay_location_id) REFERENCES group_locations (group_location_id),
    FOREIGN KEY (lay_group_id) REFERENCES bird_groups (group_id),
    FOREIGN KEY (treatment_id) REFERENCES egg_treatments (treatment_id),
    FOREIGN KEY (weather_id) REFERENCES lay_weather (weather_id),
    FOREIGN KEY (condition_id) REFERENCES lay_conditions (condition_id),
    FOREIGN KEY (status_id) REFERENCES egg_statuses (status_id),
    FOREIGN KEY (transfer_reason_id) REFERENCES egg_transfer_reasons (reason_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE IF NOT EXISTS birds (
    bird_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    farm_id INT NOT NULL,
    bird_name VARCHAR(100) NOT NULL DEFAULT '',
    tracking_id VARCHAR(100) NOT NULL DEFAULT '',
    gender_id INT NOT NULL,
    egg_id INT NULL,
    add_reason_id INT NOT NULL,
    is_active BOOLEAN NOT NULL DEFAULT 1,
    changed_by INT NULL,
    created_at DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    UNIQUE KEY UNIQUE_bird_egg (egg_id),
    FOREIGN KEY (farm_id) REFERENCES farms (farm_id),
    FOREIGN KEY (gender_id) REFERENCES genders (gender_id),
    FOREIGN KEY (egg_id) REFERENCES eggs (egg_id),
    FOREIGN KEY (add_reason_id) REFERENCES bird_add_reasons (reason_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE IF NOT EXISTS bird_group_members (
    group_id INT NOT NULL,
    bird_id INT NOT NULL,
    added_at DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
    changed_by INT NULL,
    PRIMARY KEY (group_id, bird_id),
    FOREIGN KEY (group_id) REFERENCES bird_groups (group_id),
    FOREIGN KEY (bird_id) REFERENCES birds (bird_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE IF NOT EXISTS bird_removals (
    removal_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    bird_id INT NOT NULL,
    reason_id INT NOT NULL,
    removal_date DATE NOT NULL,
    comment TEXT NULL,
    changed_by INT NULL,
    FOREIGN KEY (bird_id) REFERENCES birds (bird_id),
    FOREIGN KEY (reason_id) REFERENCES bird_removal_reasons (reason_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE IF NOT EXISTS processing_data (
    bird_id INT NOT NULL PRIMARY KEY,
    hanging_weight DECIMAL(8,2) NULL,
    fat_weight DECIMAL(8,2) NULL,
    meat_weight DECIMAL(8,2) NULL,
    FOREIGN KEY (bird_id) REFERENCES birds (bird_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- egg history
CREATE TABLE IF NOT EXISTS egg_weights (
    weight_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    egg_id INT NOT NULL,
    weight INT NOT NULL,
    weighed_at DATETIME NOT NULL,
    comment TEXT NULL,
    changed_by INT NULL,
    FOREIGN KEY (egg_id) REFERENCES eggs (egg_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- an egg's stay in a batcher, incubator or hatcher; end_date NULL = still there
CREATE TABLE IF NOT EXISTS egg_device_stays (
    stay_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    egg_id INT NOT NULL,
    device_id INT NOT NULL,
    start_date DATE NOT NULL,
    end_date DATE NULL,
    comment TEXT NULL,
    changed_by INT NULL,
    FOREIGN KEY (egg_id) REFERENCES eggs (egg_id),
    FOREIGN KEY (device_id) REFERENCES devices (device_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE IF NOT EXISTS egg_status_changes (
    change_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    egg_id INT NOT NULL,
    old_status_id INT NULL,
    new_status_id INT NOT NULL,
    change_date DATE NOT NULL,
    comment TEXT NULL,
    changed_by INT NULL,
    FOREIGN KEY (egg_id) REFERENCES eggs (egg_id),
    FOREIGN KEY (old_status_id) REFERENCES egg_statuses (status_id),
    FOREIGN KEY (new_status_id) REFERENCES egg_statuses (status_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

CREATE TABLE IF NOT EXISTS egg_transfers (
    transfer_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    egg_id INT NOT NULL,
    from_farm_id INT NULL,
    to_farm_id INT NOT NULL,
    reason_id INT NULL,
    transfer_date DATE NOT NULL,
    comment TEXT NULL,
    changed_by INT NULL,
    FOREIGN KEY (egg_id) REFERENCES eggs (egg_id),
    FOREIGN KEY (from_farm_id) REFERENCES farms (farm_id),
    FOREIGN KEY (to_farm_id) REFERENCES farms (farm_id),
    FOREIGN KEY (reason_id) REFERENCES egg_transfer_reasons (reason_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- readings: the device's type is devices.device_type_id
CREATE TABLE IF NOT EXISTS temp_readings (
    reading_id INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    device_id INT NOT NULL,
    farm_id INT NOT NULL,
    temperature DECIMAL(5,2) NOT NULL,
    humidity DECIMAL(5,2) NOT NULL,
    celsius BOOLEAN NOT NULL DEFAULT 1,
    reading_date DATETIME NOT NULL,
    changed_by INT NULL,
    FOREIGN KEY (device_id) REFERENCES devices (device_id),
    FOREIGN KEY (farm_id) REFERENCES farms (farm_id)
) ENGINE=InnoDB DEFAULT CHARSET=utf8mb4 COLLATE=utf8mb4_unicode_ci;

-- seed rows
INSERT IGNORE INTO permission_types (type_id, type_name) VALUES
    (1, 'Create users'),
    (2, 'Create owners'),
    (3, 'Create farms'),
    (4, 'Edit owners (own)'),
    (5, 'Edit owners (all)'),
    (6, 'Edit farms (own)'),
    (7, 'Edit farms (others)'),
    (8, 'Groupings (own farm)'),
    (9, 'Groupings (all owners)'),
    (10, 'Egg weights (own farm)'),
    (11, 'Egg weights (all owners)'),
    (12, 'View (own farm)'),
    (13, 'View (all owners)'),
    (14, 'Add eggs (own farm)'),
    (15, 'Add eggs (all owners)'),
    (16, 'Access levels'),
    (17, 'Add birds (own farm)'),
    (18, 'Add birds (all owners)'),
    (19, 'Edit users (own farm)'),
    (20, 'Edit users (all owners)'),
    (21, 'Locations (own farm)'),
    (22, 'Locations (all owners)'),
    (23, 'Egg treatments'),
    (24, 'Incubators, hatchers, batchers (own farm)'),
    (25, 'Incubators, hatchers, batchers (all owners)'),
    (26, 'Transfer birds'),
    (27, 'Transfer eggs'),
    (28, 'Add to incubator (own farm)'),
    (29, 'Add to incubator (all owners)'),
    (30, 'Select farm'),
    (31, 'View all owners'),
    (32, 'Change egg status (own farm)'),
    (33, 'Change egg status (all owners)'),
    (34, 'Add to hatcher (own farm)'),
    (35, 'Add to hatcher (all owners)'),
    (36, 'Edit incubation data (own farm)'),
    (37, 'Edit incubation data (all owners)'),
    (38, 'Edit hatcher data (own farm)'),
    (39, 'Edit hatcher data (all owners)'),
    (40, 'Edit batcher data (own farm)'),
    (41, 'Edit batcher data (all owners)'),
    (42, 'Add to batcher (own farm)'),
    (43, 'Add to batcher (all owners)'),
    (44, 'Temperature/humidity readings (own farm)'),
    (45, 'Temperature/humidity readings (all owners)'),
    (46, 'Change tracking ID (own farm)'),
    (47, 'Change tracking ID (all owners)'),
    (48, 'Change bird information (own farm)'),
    (49, 'Change bird information (all owners)'),
    (50, 'Bird weights (own farm)'),
    (51, 'Bird weights (all owners)'),
    (52, 'Remove birds (own farm)'),
    (53, 'Remove birds (all owners)'),
    (54, 'Manage seasons (own farm)'),
    (55, 'Manage seasons (all owners)');

INSERT IGNORE INTO device_types (device_type_id, type_name) VALUES
    (1, 'Incubator'), (2, 'Hatcher'), (3, 'Batcher');

INSERT IGNORE INTO genders (gender_id, gender_name) VALUES
    (1, 'Male'), (2, 'Female'), (3, 'Unknown');

INSERT IGNORE INTO bird_add_reasons (reason_id, reason_name) VALUES
    (1, 'Purchased'), (2, 'Hatched'), (3, 'Transferred'), (4, 'Other');

INSERT IGNORE INTO bird_removal_reasons (reason_id, reason_name) VALUES
    (1, 'Died'), (2, 'Sold'), (3, 'Culled'), (4, 'Transferred'), (5, 'Lost'), (6, 'Processed'), (7, 'Other');

INSERT IGNORE INTO egg_statuses (status_id, status_name) VALUES
    (1, 'Laid/Received'), (2, 'In Batcher'), (3, 'In Hatcher'), (4, 'In Incubator'),
    (5, 'Hatched'), (6, 'Infertile'), (7, 'Broken'), (8, 'Dead in Shell'), (9, 'Discarded');

INSERT IGNORE INTO owners (owner_id, owner_name) VALUES (1, 'Emu Farm Owner');
INSERT IGNORE INTO farms (farm_id, owner_id, farm_name) VALUES (1, 1, 'Home Farm');

INSERT IGNORE INTO access_levels (level_id, level_name, farm_id, level_rank) VALUES
    (1, 'root', NULL, 1), (2, 'rootadmin', NULL, 2), (3, 'admin', NULL, 3);

-- root: all; rootadmin: all but creating owners; admin: own owner/farm only, no "all owners"
INSERT IGNORE INTO level_permissions (level_id, type_id)
    SELECT 1, type_id FROM permission_types;
INSERT IGNORE INTO level_permissions (level_id, type_id)
    SELECT 2, type_id FROM permission_types WHERE type_id <> 2;
INSERT IGNORE INTO level_permissions (level_id, type_id)
    SELECT 3, type_id FROM permission_types
    WHERE type_id IN (1, 4, 6, 8, 10, 12, 14, 16, 17, 19, 21, 23, 24, 26, 27, 28, 30, 32, 34, 36, 38, 40,
                      42, 44, 46, 48, 50, 52, 54);

INSERT IGNORE INTO users (user_id, username, password_hash, owner_id, farm_id, level_id, needs_pass_reset)
    VALUES (1, 'root', SHA2('emufarm', 256), 1, 1, 1, 0);

-- the accounts of SqlManager's connection strings
CREATE USER IF NOT EXISTS 'emu_farm'@'%' IDENTIFIED BY '<password>';
CREATE USER IF NOT EXISTS 'emu_farm'@'localhost' IDENTIFIED BY '<password>';
CREATE USER IF NOT EXISTS 'dev_user'@'%' IDENTIFIED BY '<password>';
CREATE USER IF NOT EXISTS 'dev_user'@'localhost' IDENTIFIED BY '<password>';
GRANT ALL PRIVILEGES ON emu_farm.* TO 'emu_farm'@'%', 'emu_farm'@'localhost', 'dev_user'@'%', 'dev_user'@'localhost';

DELIMITER //

-- login and shared look-ups
CREATE OR REPLACE PROCEDURE loginCheck(IN U_USERNAME VARCHAR(50), IN U_PASSWORD VARCHAR(255))
BEGIN
    SELECT user_id, owner_id, level_id AS perm_id, farm_id, needs_pass_reset
    FROM users
    WHERE username = U_USERNAME AND password_hash = SHA2(U_PASSWORD, 256);
END //

CREATE OR REPLACE PROCEDURE getUserPerm(IN U_PERMID INT)
BEGIN
    SELECT l.level_id AS perm_id, l.level_name AS permissions_name, l.level_rank AS perm_rank, l.farm_id, p.type_id
    FROM access_levels l
    JOIN level_permissions p ON p.level_id = l.level_id
    WHERE l.level_id = U_PERMID
    ORDER BY p.type_id;
END //

CREATE OR REPLACE PROCEDURE getOwnersNames()
BEGIN
    SELECT owner_name, owner_id FROM owners ORDER BY owner_name;
END //

CREATE OR REPLACE PROCEDURE getOwnerInfo(IN U_USERID INT)
BEGIN
    SELECT o.owner_name, o.owner_id
    FROM users u
    JOIN owners o ON o.owner_id = u.owner_id
    WHERE u.user_id = U_USERID;
END //

CREATE OR REPLACE PROCEDURE getFarmByOwner(IN U_OWNERID INT)
BEGIN
    SELECT farm_name, farm_id FROM farms WHERE owner_id = U_OWNERID ORDER BY farm_name;
END //

CREATE OR REPLACE PROCEDURE getFarmNameList()
BEGIN
    SELECT farm_name, farm_id FROM farms ORDER BY farm_name;
END //

CREATE OR REPLACE PROCEDURE getSeasonList(IN F_ID INT)
BEGIN
    SELECT season_name, season_id FROM seasons WHERE farm_id = F_ID ORDER BY start_date DESC;
END //

-- levels below the user's rank: the farm's own and the global ones
CREATE OR REPLACE PROCEDURE permRankNorm(IN U_USERRANK INT, IN U_FARMID INT)
BEGIN
    SELECT level_id AS perm_id, level_name AS permissions_name, level_rank AS perm_rank
    FROM access_levels
    WHERE level_rank > U_USERRANK AND (farm_id = U_FARMID OR farm_id IS NULL)
    ORDER BY level_rank, level_name;
END //

CREATE OR REPLACE PROCEDURE getIncubatorLocationsByFarm(IN F_ID INT)
BEGIN
    SELECT location_name, inc_location_id FROM inc_locations WHERE farm_id = F_ID ORDER BY location_name;
END //

-- devices of a location: [0] make and model, [1] device id
CREATE OR REPLACE PROCEDURE getIncubatorsByLocation(IN LOC_ID INT)
BEGIN
    SELECT CONCAT(make, ' ', model) AS device_name, device_id
    FROM devices WHERE inc_location_id = LOC_ID AND device_type_id = 1 ORDER BY device_id;
END //

CREATE OR REPLACE PROCEDURE getHatcherByLocation(IN LOC_ID INT)
BEGIN
    SELECT CONCAT(make, ' ', model) AS device_name, device_id
    FROM devices WHERE inc_location_id = LOC_ID AND device_type_id = 2 ORDER BY device_id;
END //

CREATE OR REPLACE PROCEDURE getBatcherByLocation(IN LOC_ID INT)
BEGIN
    SELECT CONCAT(make, ' ', model) AS device_name, device_id
    FROM devices WHERE inc_location_id = LOC_ID AND device_type_id = 3 ORDER BY device_id;
END //

CREATE OR REPLACE PROCEDURE get_gender()
BEGIN
    SELECT gender_name, gender_id FROM genders ORDER BY gender_id;
END //

CREATE OR REPLACE PROCEDURE getStatusNames()
BEGIN
    SELECT status_name, status_id FROM egg_statuses ORDER BY status_id;
END //

CREATE OR REPLACE PROCEDURE reportTempReadingOld(IN FA_ID INT, IN S_DATE DATETIME)
BEGIN
    SELECT d.device_id AS d_id, d.device_type_id AS d_type
    FROM devices d
    JOIN inc_locations l ON l.inc_location_id = d.inc_location_id
    WHERE l.farm_id = FA_ID
      AND NOT EXISTS (SELECT 1 FROM temp_readings r WHERE r.device_id = d.device_id AND r.reading_date >= S_DATE)
    ORDER BY d.device_type_id, d.device_id;
END //

CREATE OR REPLACE PROCEDURE getDeviceNameLocationByIDAndType(IN D_ID INT, IN D_TYPE INT)
BEGIN
    SELECT CONCAT(d.make, ' ', d.model, ' (', l.location_name, ')') AS device_name
    FROM devices d
    JOIN inc_locations l ON l.inc_location_id = d.inc_location_id
    WHERE d.device_id = D_ID AND d.device_type_id = D_TYPE;
END //

-- owners, farms and users
CREATE OR REPLACE PROCEDURE createOwner(IN F_STREET1 VARCHAR(100), IN F_STREET2 VARCHAR(100), IN F_CITY VARCHAR(100),
    IN F_STATE VARCHAR(50), IN F_POSTAL VARCHAR(20), IN F_NAME VARCHAR(100), IN U_USERID INT)
BEGIN
    INSERT INTO owners (owner_name, street1, street2, city, state, postal, changed_by)
    VALUES (F_NAME, F_STREET1, F_STREET2, F_CITY, F_STATE, F_POSTAL, U_USERID);
END //

CREATE OR REPLACE PROCEDURE getFarmInformation(IN U_FARMID INT)
BEGIN
    SELECT farm_name, street1, street2, city, state, postal FROM farms WHERE farm_id = U_FARMID;
END //

CREATE OR REPLACE PROCEDURE updateFarmInfo(IN F_STREET1 VARCHAR(100), IN F_STREET2 VARCHAR(100), IN F_CITY VARCHAR(100),
    IN F_STATE VARCHAR(50), IN F_POSTAL VARCHAR(20), IN F_NAME VARCHAR(100), IN U_USERID INT, IN F_FARMID INT)
BEGIN
    UPDATE farms SET farm_name = F_NAME, street1 = F_STREET1, street2 = F_STREET2, city = F_CITY, state = F_STATE,
        postal = F_POSTAL, changed_by = U_USERID
    WHERE farm_id = F_FARMID;
END //

CREATE OR REPLACE PROCEDURE farmInsert(IN F_STREET1 VARCHAR(100), IN F_STREET2 VARCHAR(100), IN F_CITY VARCHAR(100),
    IN F_STATE VARCHAR(50), IN F_POSTAL VARCHAR(20), IN F_NAME VARCHAR(100), IN U_USERID INT, IN F_OWNERID INT)
BEGIN
    INSERT INTO farms (owner_id, farm_name, street1, street2, city, state, postal, changed_by)
    VALUES (F_OWNERID, F_NAME, F_STREET1, F_STREET2, F_CITY, F_STATE, F_POSTAL, U_USERID);
    SELECT farm_id FROM farms WHERE farm_id = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE createUser(IN U_PASSWORD VARCHAR(255), IN U_USERNAME VARCHAR(50), IN U_OWNERID INT,
    IN U_PERMLEVEL INT, IN F_ID INT, IN U_EMAIL VARCHAR(255), IN U_PHONENUMBER BIGINT, IN U_NEEDSPASSRESET BOOLEAN,
    IN F_STREET1 VARCHAR(100), IN F_STREET2 VARCHAR(100), IN F_CITY VARCHAR(100), IN F_STATE VARCHAR(50),
    IN F_POSTAL VARCHAR(20), IN U_USERID INT)
BEGIN
    INSERT INTO users (username, password_hash, owner_id, farm_id, level_id, email, phone, needs_pass_reset,
        street1, street2, city, state, postal, changed_by)
    VALUES (U_USERNAME, SHA2(U_PASSWORD, 256), U_OWNERID, F_ID, U_PERMLEVEL, U_EMAIL, U_PHONENUMBER, U_NEEDSPASSRESET,
        F_STREET1, F_STREET2, F_CITY, F_STATE, F_POSTAL, U_USERID);
END //

CREATE OR REPLACE PROCEDURE getUsersByFarm(IN F_FARMID INT)
BEGIN
    SELECT u.user_id, u.username, u.level_id AS perm_id, l.level_name AS permissions_name, l.level_rank AS perm_rank,
        u.email, u.phone, u.street1, u.street2, u.city, u.state, u.postal
    FROM users u
    JOIN access_levels l ON l.level_id = u.level_id
    WHERE u.farm_id = F_FARMID
    ORDER BY u.username;
END //

CREATE OR REPLACE PROCEDURE editUser(IN U_USERNAME VARCHAR(50), IN U_PERMLEVEL INT, IN F_ID INT, IN U_EMAIL VARCHAR(255),
    IN U_PHONENUMBER BIGINT, IN F_STREET1 VARCHAR(100), IN F_STREET2 VARCHAR(100), IN F_CITY VARCHAR(100),
    IN F_STATE VARCHAR(50), IN F_POSTAL VARCHAR(20), IN U_USERID INT, IN L_USERID INT)
BEGIN
    UPDATE users SET username = U_USERNAME, level_id = U_PERMLEVEL, farm_id = F_ID, email = U_EMAIL,
        phone = U_PHONENUMBER, street1 = F_STREET1, street2 = F_STREET2, city = F_CITY, state = F_STATE,
        postal = F_POSTAL, changed_by = L_USERID
    WHERE user_id = U_USERID;
END //

-- passwords
-- only where the old password matches (else no row changes): the log row, then the change
CREATE OR REPLACE PROCEDURE update_password(IN U_PASSWORD VARCHAR(255), IN U_USER_ID INT, IN U_OLDPASS VARCHAR(255),
                                            IN U_REASON VARCHAR(255))
BEGIN
    INSERT INTO password_changes (user_id, reason)
        SELECT user_id, U_REASON FROM users WHERE user_id = U_USER_ID AND password_hash = SHA2(U_OLDPASS, 256);
    UPDATE users SET password_hash = SHA2(U_PASSWORD, 256), needs_pass_reset = 0, changed_by = U_USER_ID
    WHERE user_id = U_USER_ID AND password_hash = SHA2(U_OLDPASS, 256);
END //

CREATE OR REPLACE PROCEDURE passReset(IN U_PASS VARCHAR(255), IN U_USERNAME VARCHAR(50), IN U_EMAIL VARCHAR(255))
BEGIN
    UPDATE users SET password_hash = SHA2(U_PASS, 256), needs_pass_reset = 1
    WHERE username = U_USERNAME AND email = U_EMAIL;
END //

-- access levels
CREATE OR REPLACE PROCEDURE getPermTypes()
BEGIN
    SELECT type_name, type_id FROM permission_types ORDER BY type_id;
END //

-- a row per level ranked below U_UPERMRANK and type it holds (type_id NULL for a level without types)
CREATE OR REPLACE PROCEDURE permEditRootMerge(IN U_UPERMRANK INT)
BEGIN
    SELECT l.level_id AS perm_id, l.level_name AS permissions_name, l.level_rank AS perm_rank, f.farm_name, p.type_id
    FROM access_levels l
    LEFT JOIN farms f ON f.farm_id = l.farm_id
    LEFT JOIN level_permissions p ON p.level_id = l.level_id
    WHERE l.level_rank > U_UPERMRANK
    ORDER BY l.level_rank, l.level_name, l.level_id, p.type_id;
END //

CREATE OR REPLACE PROCEDURE permEditNormMerge(IN U_UPERMRANK INT, IN F_FARMID INT)
BEGIN
    SELECT l.level_id AS perm_id, l.level_name AS permissions_name, l.level_rank AS perm_rank, f.farm_name, p.type_id
    FROM access_levels l
    JOIN farms f ON f.farm_id = l.farm_id
    LEFT JOIN level_permissions p ON p.level_id = l.level_id
    WHERE l.level_rank > U_UPERMRANK AND l.farm_id = F_FARMID
    ORDER BY l.level_rank, l.level_name, l.level_id, p.type_id;
END //

CREATE OR REPLACE PROCEDURE permEditInsertRank(IN U_RANKNAME VARCHAR(100), IN F_FARMID INT, IN U_RANKID INT,
    IN U_USERID INT, OUT U_PERMID INT)
BEGIN
    INSERT INTO access_levels (level_name, farm_id, level_rank, changed_by)
    VALUES (U_RANKNAME, F_FARMID, U_RANKID, U_USERID);
    SET U_PERMID = LAST_INSERT_ID();
    SELECT level_id FROM access_levels WHERE level_id = U_PERMID;
END //

CREATE OR REPLACE PROCEDURE permEditInsertMerge(IN U_TYPEID INT, IN U_RANKID INT, IN U_USERID INT)
BEGIN
    INSERT IGNORE INTO level_permissions (level_id, type_id, changed_by) VALUES (U_RANKID, U_TYPEID, U_USERID);
END //

CREATE OR REPLACE PROCEDURE permEditRemoveMerge(IN U_TYPEID INT, IN U_RANKID INT, IN U_USERID INT)
BEGIN
    DELETE FROM level_permissions WHERE level_id = U_RANKID AND type_id = U_TYPEID;
END //

-- a level that users hold stays
CREATE OR REPLACE PROCEDURE permEditDeleteRank(IN U_PERMID INT, IN U_USERID INT)
BEGIN
    DELETE FROM access_levels
    WHERE level_id = U_PERMID AND NOT EXISTS (SELECT 1 FROM users WHERE level_id = U_PERMID);
END //

CREATE OR REPLACE PROCEDURE permRankRoot(IN U_USERRANK INT, IN U_USER_ID INT)
BEGIN
    SELECT level_id AS perm_id, level_name AS permissions_name, level_rank AS perm_rank
    FROM access_levels
    WHERE level_rank > U_USERRANK
    ORDER BY level_rank, level_name;
END //

CREATE OR REPLACE PROCEDURE permRankEdit(IN U_RANK INT, IN U_RANK_ID INT, IN U_USER_ID INT)
BEGIN
    UPDATE access_levels SET level_rank = U_RANK, changed_by = U_USER_ID WHERE level_id = U_RANK_ID;
END //

-- farm setup
CREATE OR REPLACE PROCEDURE checkGroupLocationAvail(IN L_NAME VARCHAR(100), IN F_ID INT)
BEGIN
    SELECT group_location_id FROM group_locations WHERE location_name = L_NAME AND farm_id = F_ID;
END //

CREATE OR REPLACE PROCEDURE createGroupLocation(IN L_NAME VARCHAR(100), IN F_ID INT, IN USERID INT)
BEGIN
    INSERT INTO group_locations (farm_id, location_name, changed_by) VALUES (F_ID, L_NAME, USERID);
END //

CREATE OR REPLACE PROCEDURE checkIncLocationAvail(IN L_NAME VARCHAR(100), IN F_ID INT)
BEGIN
    SELECT inc_location_id FROM inc_locations WHERE location_name = L_NAME AND farm_id = F_ID;
END //

-- addIncLocation counts success as no rows returned
CREATE OR REPLACE PROCEDURE createIncLocation(IN L_NAME VARCHAR(100), IN F_ID INT, IN USERID INT)
BEGIN
    INSERT INTO inc_locations (farm_id, location_name, changed_by) VALUES (F_ID, L_NAME, USERID);
END //

CREATE OR REPLACE PROCEDURE addIncubator(IN L_ID INT, IN I_MAKE VARCHAR(100), IN I_MODEL VARCHAR(100), IN I_YEARP INT, IN I_COMMENT TEXT)
BEGIN
    INSERT INTO devices (device_type_id, inc_location_id, make, model, year_purchased, comments)
    VALUES (1, L_ID, I_MAKE, I_MODEL, I_YEARP, I_COMMENT);
END //

CREATE OR REPLACE PROCEDURE addHatcher(IN L_ID INT, IN H_MAKE VARCHAR(100), IN H_MODEL VARCHAR(100), IN H_YEARP INT, IN H_COMMENT TEXT)
BEGIN
    INSERT INTO devices (device_type_id, inc_location_id, make, model, year_purchased, comments)
    VALUES (2, L_ID, H_MAKE, H_MODEL, H_YEARP, H_COMMENT);
END //

CREATE OR REPLACE PROCEDURE addBatcher(IN L_ID INT, IN H_MAKE VARCHAR(100), IN H_MODEL VARCHAR(100), IN H_YEARP INT, IN H_COMMENT TEXT)
BEGIN
    INSERT INTO devices (device_type_id, inc_location_id, make, model, year_purchased, comments)
    VALUES (3, L_ID, H_MAKE, H_MODEL, H_YEARP, H_COMMENT);
END //

CREATE OR REPLACE PROCEDURE checkEggTreatmentNameAvail(IN T_NAME VARCHAR(100))
BEGIN
    SELECT treatment_id FROM egg_treatments WHERE treatment_name = T_NAME;
END //

CREATE OR REPLACE PROCEDURE addEggTreatment(IN T_NAME VARCHAR(100), IN T_DESC TEXT, IN U_ID INT)
BEGIN
    INSERT INTO egg_treatments (treatment_name, description, changed_by) VALUES (T_NAME, T_DESC, U_ID);
END //

-- [0] name, [1] id
CREATE OR REPLACE PROCEDURE getEggTreatmentNames()
BEGIN
    SELECT treatment_name, treatment_id FROM egg_treatments ORDER BY treatment_name;
END //

-- birds and groups
CREATE OR REPLACE PROCEDURE getBirdAddReasons()
BEGIN
    SELECT reason_name, reason_id FROM bird_add_reasons ORDER BY reason_id;
END //

CREATE OR REPLACE PROCEDURE checkBirdNameAvail(IN B_NAME VARCHAR(100), IN F_ID INT)
BEGIN
    SELECT bird_id FROM birds WHERE farm_id = F_ID AND bird_name = B_NAME AND B_NAME <> '' AND is_active;
END //

-- a row when the egg exists: SqlManager.checkEggIDAvail(id) is then false
CREATE OR REPLACE PROCEDURE checkEggIDAvail(IN E_ID INT)
BEGIN
    SELECT egg_id FROM eggs WHERE egg_id = E_ID;
END //

-- a row when the egg does NOT exist: SqlManager.checkEggID(id) is then true for an existing egg
CREATE OR REPLACE PROCEDURE checkEggIDExist(IN E_ID INT)
BEGIN
    SELECT E_ID AS egg_id FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM eggs WHERE egg_id = E_ID);
END //

CREATE OR REPLACE PROCEDURE addBird(IN B_EGGID INT, IN B_NAME VARCHAR(100), IN TRACKING_ID VARCHAR(100), IN F_ID INT,
    IN B_GENDER INT, IN USER_ID INT, IN B_ADDREASON INT)
BEGIN
    INSERT INTO birds (farm_id, bird_name, tracking_id, gender_id, egg_id, add_reason_id, changed_by)
    VALUES (F_ID, B_NAME, TRACKING_ID, B_GENDER, NULLIF(B_EGGID, -1), B_ADDREASON, USER_ID);
END //

CREATE OR REPLACE PROCEDURE editBirdInfo(IN B_ID INT, IN B_NAME VARCHAR(100), IN N_TRACKING_ID VARCHAR(100),
    IN B_GENDER INT, IN USER_ID INT)
BEGIN
    UPDATE birds SET bird_name = B_NAME, tracking_id = N_TRACKING_ID, gender_id = B_GENDER, changed_by = USER_ID
    WHERE bird_id = B_ID;
END //

CREATE OR REPLACE PROCEDURE getBirdsByFarm(IN F_ID INT)
BEGIN
    SELECT b.bird_id, b.bird_name, b.tracking_id, g.gender_name
    FROM birds b JOIN genders g ON g.gender_id = b.gender_id
    WHERE b.farm_id = F_ID AND b.is_active ORDER BY b.bird_name, b.tracking_id;
END //

CREATE OR REPLACE PROCEDURE getGroupLocationsByFarm(IN F_ID INT)
BEGIN
    SELECT location_name, group_location_id FROM group_locations WHERE farm_id = F_ID ORDER BY location_name;
END //

CREATE OR REPLACE PROCEDURE getGroupByLocation(IN L_ID INT)
BEGIN
    SELECT group_id FROM bird_groups WHERE group_location_id = L_ID AND is_active;
END //

CREATE OR REPLACE PROCEDURE markGroupInactive(IN G_ID INT, IN U_USERID INT)
BEGIN
    UPDATE bird_groups SET is_active = 0, changed_by = U_USERID WHERE group_id = G_ID AND is_active;
END //

CREATE OR REPLACE PROCEDURE checkBirdActiveGroup(IN B_ID INT)
BEGIN
    SELECT g.group_id FROM bird_group_members m JOIN bird_groups g ON g.group_id = m.group_id
    WHERE m.bird_id = B_ID AND g.is_active;
END //

CREATE OR REPLACE PROCEDURE create_group(IN G_COMMENTS TEXT, IN L_ID INT)
BEGIN
    INSERT INTO bird_groups (group_location_id, comments) VALUES (L_ID, G_COMMENTS);
    SELECT group_id FROM bird_groups WHERE group_id = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE addBirdToGroup(IN B_ID INT, IN G_ID INT, IN USER_ID INT)
BEGIN
    INSERT INTO bird_group_members (group_id, bird_id, changed_by) VALUES (G_ID, B_ID, USER_ID);
END //

CREATE OR REPLACE PROCEDURE getBirdIdentByGroup(IN G_ID INT)
BEGIN
    SELECT b.bird_name, b.tracking_id FROM bird_group_members m JOIN birds b ON b.bird_id = m.bird_id
    WHERE m.group_id = G_ID ORDER BY b.bird_name, b.tracking_id;
END //

-- the farm's active birds: id, name, tracking id, gender, location (active group), hatch date, egg's lay
-- location, egg weight, egg lay date
CREATE OR REPLACE PROCEDURE reportBirdOverview(IN F_ID INT)
BEGIN
    SELECT b.bird_id, b.bird_name, b.tracking_id, g.gender_name,
        (SELECT l.location_name FROM bird_group_members m
            JOIN bird_groups bg ON bg.group_id = m.group_id AND bg.is_active
            JOIN group_locations l ON l.group_location_id = bg.group_location_id
            WHERE m.bird_id = b.bird_id LIMIT 1) AS location_name,
        (SELECT MAX(c.change_date) FROM egg_status_changes c WHERE c.egg_id = b.egg_id AND c.new_status_id = 5) AS hatch_date,
        el.location_name AS egg_location, e.weight AS egg_weight, e.lay_date
    FROM birds b
    JOIN genders g ON g.gender_id = b.gender_id
    LEFT JOIN eggs e ON e.egg_id = b.egg_id
    LEFT JOIN group_locations el ON el.group_location_id = e.lay_location_id
    WHERE b.farm_id = F_ID AND b.is_active
    ORDER BY b.bird_id;
END //

CREATE OR REPLACE PROCEDURE getRemovalStatuses()
BEGIN
    SELECT reason_name, reason_id FROM bird_removal_reasons ORDER BY reason_id;
END //

CREATE OR REPLACE PROCEDURE addBirdRemoval(IN B_ID INT, IN R_ID INT, IN U_ID INT, IN R_DATE DATETIME, IN C_TEXT TEXT)
BEGIN
    INSERT INTO bird_removals (bird_id, reason_id, removal_date, comment, changed_by)
    VALUES (B_ID, R_ID, DATE(R_DATE), C_TEXT, U_ID);
    UPDATE birds SET is_active = 0, changed_by = U_ID WHERE bird_id = B_ID;
END //

CREATE OR REPLACE PROCEDURE addProcessingData(IN B_ID INT, IN H_WEIGHT DECIMAL(8,2), IN F_WEIGHT DECIMAL(8,2),
    IN M_WEIGHT DECIMAL(8,2))
BEGIN
    INSERT INTO processing_data (bird_id, hanging_weight, fat_weight, meat_weight)
    VALUES (B_ID, H_WEIGHT, F_WEIGHT, M_WEIGHT);
END //

-- eggs
CREATE OR REPLACE PROCEDURE getActiveGroupLocationsByFarm(IN F_ID INT)
BEGIN
    SELECT DISTINCT l.location_name, l.group_location_id
    FROM group_locations l
    JOIN bird_groups g ON g.group_location_id = l.group_location_id AND g.is_active
    WHERE l.farm_id = F_ID ORDER BY l.location_name;
END //

CREATE OR REPLACE PROCEDURE getEggLayWeatherNames()
BEGIN
    SELECT weather_name, weather_id FROM lay_weather ORDER BY weather_name;
END //

CREATE OR REPLACE PROCEDURE getEggLayConditionNames()
BEGIN
    SELECT condition_name, condition_id FROM lay_conditions ORDER BY condition_name;
END //

CREATE OR REPLACE PROCEDURE addEggLayWeather(IN W_NAME VARCHAR(100))
BEGIN
    INSERT IGNORE INTO lay_weather (weather_name) VALUES (W_NAME);
END //

CREATE OR REPLACE PROCEDURE addEggLayCondition(IN C_NAME VARCHAR(100))
BEGIN
    INSERT IGNORE INTO lay_conditions (condition_name) VALUES (C_NAME);
END //

-- the egg's group: the newest active group at its lay location
CREATE OR REPLACE PROCEDURE addEgg(IN F_ID INT, IN L_DATE DATE, IN T_ID INT, IN W_ID INT, IN C_ID INT, IN U_ID INT,
    IN E_COMMENT TEXT, IN E_OT INT, IN TEMPT BOOLEAN, IN LOC_ID INT, IN WEIGHT INT)
BEGIN
    INSERT INTO eggs (farm_id, lay_date, lay_location_id, lay_group_id, weight, treatment_id, weather_id,
        condition_id, outside_temp, celsius, comment, changed_by)
    VALUES (F_ID, L_DATE, LOC_ID, (SELECT MAX(group_id) FROM bird_groups WHERE group_location_id = LOC_ID AND is_active),
        WEIGHT, T_ID, W_ID, C_ID, E_OT, TEMPT, NULLIF(E_COMMENT, ''), U_ID);
    SELECT egg_id FROM eggs WHERE egg_id = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE addEggLayWeight(IN E_ID INT, IN WEIGHT INT, IN E_WT DATETIME, IN U_USERID INT,
    IN U_COMMENT TEXT)
BEGIN
    INSERT INTO egg_weights (egg_id, weight, weighed_at, comment, changed_by)
    VALUES (E_ID, WEIGHT, E_WT, NULLIF(U_COMMENT, ''), U_USERID);
END //

CREATE OR REPLACE PROCEDURE getEggTransferReasons()
BEGIN
    SELECT reason_name, reason_id FROM egg_transfer_reasons ORDER BY reason_name;
END //

CREATE OR REPLACE PROCEDURE addEggTransferReason(IN R_NAME VARCHAR(100))
BEGIN
    INSERT IGNORE INTO egg_transfer_reasons (reason_name) VALUES (R_NAME);
END //

-- T_WEIGHT 0 = not weighed
CREATE OR REPLACE PROCEDURE transferEggFromUnmanagedFarm(IN F_ID INT, IN REASON_ID INT, IN COMMENT TEXT, IN T_DATE DATE,
    IN T_WEIGHT INT, IN U_USERID INT)
BEGIN
    INSERT INTO eggs (farm_id, weight, comment, received_date, transfer_reason_id, changed_by)
    VALUES (F_ID, NULLIF(T_WEIGHT, 0), NULLIF(COMMENT, ''), T_DATE, REASON_ID, U_USERID);
    INSERT INTO egg_transfers (egg_id, from_farm_id, to_farm_id, reason_id, transfer_date, comment, changed_by)
    VALUES (LAST_INSERT_ID(), NULL, F_ID, REASON_ID, T_DATE, NULLIF(COMMENT, ''), U_USERID);
    SELECT egg_id FROM egg_transfers WHERE transfer_id = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE transferEggFromManagedFarm(IN SF_ID INT, IN DF_ID INT, IN E_ID INT, IN REASON_ID INT,
    IN COMMENT TEXT, IN T_DATE DATE, IN U_USERID INT)
BEGIN
    INSERT INTO egg_transfers (egg_id, from_farm_id, to_farm_id, reason_id, transfer_date, comment, changed_by)
    SELECT egg_id, SF_ID, DF_ID, REASON_ID, T_DATE, NULLIF(COMMENT, ''), U_USERID
    FROM eggs WHERE egg_id = E_ID AND farm_id = SF_ID AND SF_ID <> DF_ID;
    UPDATE eggs SET farm_id = DF_ID, received_date = T_DATE, transfer_reason_id = REASON_ID, changed_by = U_USERID
    WHERE egg_id = E_ID AND farm_id = SF_ID AND SF_ID <> DF_ID;
END //

-- S_ID -1 = all seasons; a season: laid (or, never laid here, received) between its start and end
CREATE OR REPLACE PROCEDURE getEggInfoChangeStatus(IN F_ID INT, IN S_ID INT)
BEGIN
    SELECT e.egg_id, e.lay_date, st.status_name, e.weight, l.location_name, e.received_date, r.reason_name
    FROM eggs e
    JOIN egg_statuses st ON st.status_id = e.status_id
    LEFT JOIN group_locations l ON l.group_location_id = e.lay_location_id
    LEFT JOIN egg_transfer_reasons r ON r.reason_id = e.transfer_reason_id
    LEFT JOIN seasons s ON s.season_id = S_ID
    WHERE e.farm_id = F_ID
      AND (S_ID = -1 OR COALESCE(e.lay_date, e.received_date) BETWEEN s.start_date AND s.end_date)
    ORDER BY e.egg_id;
END //

CREATE OR REPLACE PROCEDURE changeEggStatus(IN E_ID INT, IN F_ID INT, IN U_ID INT, IN N_STATUS INT, IN C_DATE DATE,
    IN COMMENTS TEXT)
BEGIN
    INSERT INTO egg_status_changes (egg_id, old_status_id, new_status_id, change_date, comment, changed_by)
    SELECT egg_id, status_id, N_STATUS, C_DATE, NULLIF(COMMENTS, ''), U_ID
    FROM eggs WHERE egg_id = E_ID AND farm_id = F_ID AND status_id <> N_STATUS;
    UPDATE eggs SET status_id = N_STATUS, changed_by = U_ID
    WHERE egg_id = E_ID AND farm_id = F_ID AND status_id <> N_STATUS;
END //

-- eggs through the devices
-- the egg lists: [0] egg id, [1] lay date, [2] weight, [3] lay location, [4] received date, [5] status,
-- [6] device of the open stay, [7] its start date, [8] its location id, [9] its device id, [10] its comment
CREATE OR REPLACE PROCEDURE getEggsByFarmStatus(IN F_ID INT, IN S_FIRST INT, IN S_LAST INT)
BEGIN
    SELECT e.egg_id, e.lay_date, e.weight, g.location_name, e.received_date, st.status_name,
        CONCAT(d.make, ' ', d.model) AS device_name, s.start_date, d.inc_location_id, d.device_id, s.comment
    FROM eggs e JOIN egg_statuses st ON st.status_id = e.status_id
    LEFT JOIN group_locations g ON g.group_location_id = e.lay_location_id
    LEFT JOIN egg_device_stays s ON s.egg_id = e.egg_id AND s.end_date IS NULL
    LEFT JOIN devices d ON d.device_id = s.device_id
    WHERE e.farm_id = F_ID AND e.status_id IN (S_FIRST, S_LAST) ORDER BY e.egg_id;
END //

CREATE OR REPLACE PROCEDURE getAvailBatchEggsByFarm(IN F_ID INT)
BEGIN
    CALL getEggsByFarmStatus(F_ID, 1, 1);
END //

CREATE OR REPLACE PROCEDURE getAvailIncEggsByFarm(IN F_ID INT)
BEGIN
    CALL getEggsByFarmStatus(F_ID, 1, 2);
END //

CREATE OR REPLACE PROCEDURE getBatchEggsByFarm(IN F_ID INT)
BEGIN
    CALL getEggsByFarmStatus(F_ID, 2, 2);
END //

CREATE OR REPLACE PROCEDURE getIncEggsByFarm(IN F_ID INT)
BEGIN
    CALL getEggsByFarmStatus(F_ID, 4, 4);
END //

CREATE OR REPLACE PROCEDURE getHatchEggsByFarm(IN F_ID INT)
BEGIN
    CALL getEggsByFarmStatus(F_ID, 3, 3);
END //

CREATE OR REPLACE PROCEDURE getReceiveEggDesc(IN E_ID INT)
BEGIN
    SELECT e.received_date, CONCAT_WS(': ', r.reason_name, e.source_description) AS description
    FROM eggs e LEFT JOIN egg_transfer_reasons r ON r.reason_id = e.transfer_reason_id
    WHERE e.egg_id = E_ID;
END //

-- a row when the egg belongs to the farm
CREATE OR REPLACE PROCEDURE checkEggID(IN F_ID INT, IN E_ID INT)
BEGIN
    SELECT egg_id FROM eggs WHERE egg_id = E_ID AND farm_id = F_ID;
END //

-- adding ends the egg's open stay (the step before) on the start date and sets the status
CREATE OR REPLACE PROCEDURE addEggToDevice(IN E_ID INT, IN I_ID INT, IN START_DATE DATE, IN COMMENT_DESC TEXT, IN U_USERID INT, IN STATUS INT)
BEGIN
    UPDATE egg_device_stays SET end_date = START_DATE WHERE egg_id = E_ID AND end_date IS NULL;
    UPDATE eggs SET status_id = STATUS, changed_by = U_USERID WHERE egg_id = E_ID;
    INSERT INTO egg_device_stays (egg_id, device_id, start_date, comment, changed_by)
        VALUES (E_ID, I_ID, START_DATE, COMMENT_DESC, U_USERID);
END //

CREATE OR REPLACE PROCEDURE addEggToBatcher(IN E_ID INT, IN I_ID INT, IN START_DATE DATE, IN COMMENT_DESC TEXT, IN U_USERID INT)
BEGIN
    CALL addEggToDevice(E_ID, I_ID, START_DATE, COMMENT_DESC, U_USERID, 2);
END //

CREATE OR REPLACE PROCEDURE addEggToIncubator(IN E_ID INT, IN I_ID INT, IN START_DATE DATE, IN COMMENT_DESC TEXT, IN U_USERID INT)
BEGIN
    CALL addEggToDevice(E_ID, I_ID, START_DATE, COMMENT_DESC, U_USERID, 4);
END //

CREATE OR REPLACE PROCEDURE addEggToHatcher(IN E_ID INT, IN I_ID INT, IN START_DATE DATE, IN COMMENT_DESC TEXT, IN U_USERID INT)
BEGIN
    CALL addEggToDevice(E_ID, I_ID, START_DATE, COMMENT_DESC, U_USERID, 3);
END //

-- editing changes the open stay in a device of the step's type
CREATE OR REPLACE PROCEDURE updateEggInDevice(IN E_ID INT, IN I_ID INT, IN START_DATE DATE, IN COMMENT_DESC TEXT, IN U_USERID INT, IN D_TYPE INT)
BEGIN
    UPDATE egg_device_stays s JOIN devices d ON d.device_id = s.device_id
    SET s.device_id = I_ID, s.start_date = START_DATE, s.comment = COMMENT_DESC, s.changed_by = U_USERID
    WHERE s.egg_id = E_ID AND s.end_date IS NULL AND d.device_type_id = D_TYPE;
END //

CREATE OR REPLACE PROCEDURE updateEggInIncubator(IN E_ID INT, IN I_ID INT, IN START_DATE DATE, IN COMMENT_DESC TEXT, IN U_USERID INT)
BEGIN
    CALL updateEggInDevice(E_ID, I_ID, START_DATE, COMMENT_DESC, U_USERID, 1);
END //

CREATE OR REPLACE PROCEDURE updateEggInHatcher(IN E_ID INT, IN I_ID INT, IN START_DATE DATE, IN COMMENT_DESC TEXT, IN U_USERID INT)
BEGIN
    CALL updateEggInDevice(E_ID, I_ID, START_DATE, COMMENT_DESC, U_USERID, 2);
END //

CREATE OR REPLACE PROCEDURE updateEggInBatcher(IN E_ID INT, IN I_ID INT, IN START_DATE DATE, IN COMMENT_DESC TEXT, IN U_USERID INT)
BEGIN
    CALL updateEggInDevice(E_ID, I_ID, START_DATE, COMMENT_DESC, U_USERID, 3);
END //

CREATE OR REPLACE PROCEDURE endEggIncubation(IN E_ID INT, IN E_DATE DATE)
BEGIN
    UPDATE egg_device_stays s JOIN devices d ON d.device_id = s.device_id SET s.end_date = E_DATE
    WHERE s.egg_id = E_ID AND s.end_date IS NULL AND d.device_type_id = 1;
END //

-- hatched eggs (status 5) with no bird yet
CREATE OR REPLACE PROCEDURE reportHatchEggOverview(IN F_ID INT)
BEGIN
    SELECT e.egg_id, e.lay_date, st.status_name, e.weight, g.location_name, e.received_date, r.reason_name
    FROM eggs e JOIN egg_statuses st ON st.status_id = e.status_id
    LEFT JOIN group_locations g ON g.group_location_id = e.lay_location_id
    LEFT JOIN egg_transfer_reasons r ON r.reason_id = e.transfer_reason_id
    WHERE e.farm_id = F_ID AND e.status_id = 5 AND NOT EXISTS (SELECT 1 FROM birds b WHERE b.egg_id = e.egg_id)
    ORDER BY e.egg_id;
END //

-- seasons, readings, preferences and feedback
CREATE OR REPLACE PROCEDURE getSeasonInformation(IN S_ID INT)
BEGIN
    SELECT season_id, season_name, start_date, end_date, comments, is_open + 0 AS is_open, farm_id
    FROM seasons WHERE season_id = S_ID;
END //

CREATE OR REPLACE PROCEDURE addSeason(IN F_ID INT, IN S_NAME VARCHAR(100), IN S_DATE DATE, IN E_DATE DATE,
    IN S_COMMENTS TEXT, IN S_OPEN BOOLEAN, IN U_ID INT)
BEGIN
    INSERT INTO seasons (season_name, start_date, end_date, comments, is_open, farm_id, changed_by)
    VALUES (S_NAME, S_DATE, E_DATE, S_COMMENTS, S_OPEN, F_ID, U_ID);
END //

CREATE OR REPLACE PROCEDURE updateSeason(IN S_ID INT, IN F_ID INT, IN S_NAME VARCHAR(100), IN S_DATE DATE,
    IN E_DATE DATE, IN S_COMMENTS TEXT, IN S_OPEN BOOLEAN, IN U_ID INT)
BEGIN
    UPDATE seasons SET season_name = S_NAME, start_date = S_DATE, end_date = E_DATE, comments = S_COMMENTS,
        is_open = S_OPEN, farm_id = F_ID, changed_by = U_ID
    WHERE season_id = S_ID;
END //

CREATE OR REPLACE PROCEDURE addTempReading(IN I_ID INT, IN T_VALUE DECIMAL(5,2), IN H_VALUE DECIMAL(5,2),
    IN T_TYPE BOOLEAN, IN U_USERID INT, IN L_DATE DATETIME, IN U_TYPEID INT, IN F_ID INT)
BEGIN
    INSERT INTO temp_readings (device_id, farm_id, temperature, humidity, celsius, reading_date, changed_by)
    VALUES (I_ID, F_ID, T_VALUE, H_VALUE, T_TYPE, L_DATE, U_USERID);
END //

CREATE OR REPLACE PROCEDURE addFeedback(IN U_ID INT, IN F_TYPE INT, IN U_COMMENT TEXT)
BEGIN
    INSERT INTO feedback (user_id, feedback_type, comment) VALUES (U_ID, F_TYPE, U_COMMENT);
END //

-- reports
-- each egg's latest stay in each kind of device (1 incubator, 2 hatcher, 3 batcher)
CREATE OR REPLACE VIEW egg_last_stays AS
    SELECT s.egg_id, d.device_type_id, l.location_name, d.make, d.model, d.year_purchased, s.start_date, s.end_date
    FROM egg_device_stays s
    JOIN devices d ON d.device_id = s.device_id
    JOIN inc_locations l ON l.inc_location_id = d.inc_location_id
    WHERE s.stay_id = (SELECT MAX(s2.stay_id) FROM egg_device_stays s2 JOIN devices d2 ON d2.device_id = s2.device_id
                       WHERE s2.egg_id = s.egg_id AND d2.device_type_id = d.device_type_id) //

-- the farm's eggs with their stay in one kind of device; S_DATE given: only stays still open that began before it
CREATE OR REPLACE PROCEDURE reportEggStays(IN F_ID INT, IN D_TYPE INT, IN S_DATE DATE)
BEGIN
    SELECT e.egg_id, e.lay_date, st.status_name, e.weight, s.start_date, s.end_date, s.location_name, s.make, s.model,
           e.lay_group_id, gl.location_name AS lay_location, e.received_date, tr.reason_name AS transfer_reason
    FROM eggs e
    JOIN egg_last_stays s ON s.egg_id = e.egg_id AND s.device_type_id = D_TYPE
    JOIN egg_statuses st ON st.status_id = e.status_id
    LEFT JOIN group_locations gl ON gl.group_location_id = e.lay_location_id
    LEFT JOIN egg_transfer_reasons tr ON tr.reason_id = e.transfer_reason_id
    WHERE e.farm_id = F_ID AND (S_DATE IS NULL OR (s.end_date IS NULL AND s.start_date < S_DATE))
    ORDER BY e.egg_id;
END //

CREATE OR REPLACE PROCEDURE reportEggIncubation(IN F_ID INT)
BEGIN
    CALL reportEggStays(F_ID, 1, NULL);
END //

CREATE OR REPLACE PROCEDURE reportEggHatcher(IN F_ID INT)
BEGIN
    CALL reportEggStays(F_ID, 2, NULL);
END //

CREATE OR REPLACE PROCEDURE reportEggsPastIncubationPeriod(IN F_ID INT, IN S_DATE DATE)
BEGIN
    CALL reportEggStays(F_ID, 1, S_DATE);
END //

-- S_ID -1: every season; else the eggs laid within the season
CREATE OR REPLACE PROCEDURE reportEggOverview(IN F_ID INT, IN S_ID INT)
BEGIN
    SELECT e.egg_id, e.lay_date, st.status_name, e.weight, gl.location_name AS lay_location, e.received_date,
           tr.reason_name AS transfer_reason, e.status_id,
           b.location_name, b.make, b.model, i.location_name, i.make, i.model, h.location_name, h.make, h.model
    FROM eggs e
    JOIN egg_statuses st ON st.status_id = e.status_id
    LEFT JOIN group_locations gl ON gl.group_location_id = e.lay_location_id
    LEFT JOIN egg_transfer_reasons tr ON tr.reason_id = e.transfer_reason_id
    LEFT JOIN egg_last_stays b ON b.egg_id = e.egg_id AND b.device_type_id = 3
    LEFT JOIN egg_last_stays i ON i.egg_id = e.egg_id AND i.device_type_id = 1
    LEFT JOIN egg_last_stays h ON h.egg_id = e.egg_id AND h.device_type_id = 2
    LEFT JOIN seasons se ON se.season_id = S_ID
    WHERE e.farm_id = F_ID AND (S_ID = -1 OR COALESCE(e.lay_date, e.received_date) BETWEEN se.start_date AND se.end_date)
    ORDER BY e.egg_id;
END //

-- the device the egg is in now
CREATE OR REPLACE PROCEDURE reportEggLocation(IN E_ID INT)
BEGIN
    SELECT location_name, make, model FROM egg_last_stays WHERE egg_id = E_ID AND end_date IS NULL;
END //

CREATE OR REPLACE PROCEDURE report_all_egg_data(IN F_ID INT)
BEGIN
    SELECT e.egg_id, e.lay_date, st.status_name, e.weight, gl.location_name AS lay_location, e.received_date,
           tr.reason_name AS transfer_reason, t.treatment_name, c.condition_name, e.comment, e.outside_temp,
           b.start_date, b.end_date, b.make, b.model,
           i.start_date, i.end_date, i.make, i.model, i.year_purchased,
           h.start_date, h.end_date, h.make, h.model, h.year_purchased,
           bi.bird_name, bi.tracking_id, g.gender_name
    FROM eggs e
    JOIN egg_statuses st ON st.status_id = e.status_id
    LEFT JOIN group_locations gl ON gl.group_location_id = e.lay_location_id
    LEFT JOIN egg_transfer_reasons tr ON tr.reason_id = e.transfer_reason_id
    LEFT JOIN egg_treatments t ON t.treatment_id = e.treatment_id
    LEFT JOIN lay_conditions c ON c.condition_id = e.condition_id
    LEFT JOIN egg_last_stays b ON b.egg_id = e.egg_id AND b.device_type_id = 3
    LEFT JOIN egg_last_stays i ON i.egg_id = e.egg_id AND i.device_type_id = 1
    LEFT JOIN egg_last_stays h ON h.egg_id = e.egg_id AND h.device_type_id = 2
    LEFT JOIN birds bi ON bi.egg_id = e.egg_id
    LEFT JOIN genders g ON g.gender_id = bi.gender_id
    WHERE e.farm_id = F_ID
    ORDER BY e.egg_id;
END //

DELIMITER ;
