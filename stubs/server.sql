-- Stand-in for the maker's MySQL server: the schema and a few rows of what the program reads
-- (update check and downloads in `File`, the Schottky diode list in `cadence_lib`), and the
-- read_only account of the program's connection string. Loaded by stubs/start_db.sh; may run again.
SET NAMES utf8mb4;

CREATE DATABASE IF NOT EXISTS `File` DEFAULT CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS `cadence_lib` DEFAULT CHARACTER SET utf8mb4;

DROP TABLE IF EXISTS `File`.software_files;
CREATE TABLE `File`.software_files (
    software_name VARCHAR(64) NOT NULL,
    version VARCHAR(32) NOT NULL,
    version_note TEXT,
    note TEXT,
    file LONGBLOB
);
INSERT INTO `File`.software_files VALUES
    ('HEX Converter', '1.0.0', '首个版本', '旧版本', 'HEX Converter 1.0.0 stand-in file'),
    ('HEX Converter', '1.1.0', '新增进制转换结果显示, 输入内容关闭后保存', '当前版本', 'HEX Converter 1.1.0 stand-in file'),
    ('HEX Converter Win7', '1.1.0', 'Win7版本', 'Win7版本', 'HEX Converter Win7 1.1.0 stand-in file'),
    ('HEX Converter_LED_CODE', '2.1', 'LED代码查询', 'LED代码查询', 'LED code tool 2.1 stand-in file');

DROP TABLE IF EXISTS `File`.App_data;
CREATE TABLE `File`.App_data (
    data_name VARCHAR(64) NOT NULL,
    data_str TEXT,
    data_version VARCHAR(32) NOT NULL
);
INSERT INTO `File`.App_data VALUES
    ('Keil uVision5 C51', 'https://downloads.example/keil/C51V960.EXE', '9.60'),
    ('Keil uVision5 C51', 'https://downloads.example/keil/C51V961.EXE', '9.61'),
    ('Keil uVision5 ARM', 'https://downloads.example/keil/MDK537.EXE', '5.37'),
    ('Keil uVision5 ARM', 'https://downloads.example/keil/MDK538.EXE', '5.38');

DROP TABLE IF EXISTS `cadence_lib`.DIODE;
CREATE TABLE `cadence_lib`.DIODE (
    Part_Type VARCHAR(64) NOT NULL,
    Part_Number VARCHAR(64) NOT NULL,
    Max_Average_Forward_Rectified_Current VARCHAR(32),
    Max_Forward_Voltage VARCHAR(32),
    Max_RMS_Voltage VARCHAR(32)
);
INSERT INTO `cadence_lib`.DIODE VALUES
    ('Schottky(肖特基二极管)', 'SS14', '1A', '500mV', '28V'),
    ('Schottky(肖特基二极管)', 'SS34', '3A', '0.5V', '28V'),
    ('Schottky(肖特基二极管)', 'SS54', '5A', '550mV', '28V'),
    ('Schottky(肖特基二极管)', 'B5819W', '1A', '0.45V', '28V'),
    ('Rectifier(整流二极管)', '1N4007', '1A', '1.1V', '700V');

CREATE USER IF NOT EXISTS 'read_only'@'%' IDENTIFIED BY 'YOUR_DB_PASSWORD';
CREATE USER IF NOT EXISTS 'read_only'@'localhost' IDENTIFIED BY 'YOUR_DB_PASSWORD';
GRANT SELECT ON `File`.* TO 'read_only'@'%', 'read_only'@'localhost';
GRANT SELECT ON `cadence_lib`.* TO 'read_only'@'%', 'read_only'@'localhost';
FLUSH PRIVILEGES;
