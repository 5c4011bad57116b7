-- Stand-in schema of the upload server (MySQL), made from the columns that the program's SQL
-- reads and writes (UploadForm.cs, SetupForm_Events.cs). The real server's schema is not in the tree.
CREATE TABLE IF NOT EXISTS depart_table (
    depart_id INT AUTO_INCREMENT PRIMARY KEY,
    depart VARCHAR(255) NOT NULL
);

CREATE TABLE IF NOT EXISTS customer (
    member_id INT AUTO_INCREMENT PRIMARY KEY,
    identity VARCHAR(64), name VARCHAR(255), phone VARCHAR(64), birthday VARCHAR(32),
    gender VARCHAR(16), address VARCHAR(255), medical_num VARCHAR(64), unit_num VARCHAR(64),
    primary_unit VARCHAR(255), major_unit VARCHAR(255), minor_unit VARCHAR(255),
    SN INT, mac VARCHAR(64)
);

CREATE TABLE IF NOT EXISTS historical_record (
    record_id INT AUTO_INCREMENT PRIMARY KEY,
    member_id INT, member_name VARCHAR(255), date VARCHAR(32), diagnosis TEXT,
    class VARCHAR(64), depart VARCHAR(255), SN INT, upload INT DEFAULT 0,
    info_code TEXT, info_value TEXT
);

CREATE TABLE IF NOT EXISTS customer_image (
    image_id INT AUTO_INCREMENT PRIMARY KEY,
    path VARCHAR(255), URL VARCHAR(255), width VARCHAR(32), record_id INT, member_id INT,
    date VARCHAR(32), normal_con TEXT,
    abnormal_con1 TEXT, abnormal_con2 TEXT, abnormal_con3 TEXT, abnormal_con4 TEXT, abnormal_con5 TEXT,
    abnormal_con6 TEXT, abnormal_con7 TEXT, abnormal_con8 TEXT, abnormal_con9 TEXT, abnormal_con10 TEXT,
    abnormal_con11 TEXT, abnormal_con12 TEXT, abnormal_con13 TEXT, abnormal_con14 TEXT, abnormal_con15 TEXT,
    note TEXT, score VARCHAR(16), major_part VARCHAR(64), minor_part VARCHAR(64), diagnosis TEXT,
    eye_pos VARCHAR(16), eye_part VARCHAR(64), descript TEXT
);
