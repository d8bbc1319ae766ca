-- Stand-in for the hospital's HOSxP database (MySQL), which belongs to the host system: only the
-- tables and columns that NCD_Notify reads, with a few sample patients. Dates are relative to the
-- day the file is loaded, so ages and visit order stay the same whenever it is loaded.
SET NAMES utf8mb4;

CREATE TABLE opdconfig (hospitalcode VARCHAR(5));
CREATE TABLE hospcode (hospcode VARCHAR(5) PRIMARY KEY, chwpart VARCHAR(2));
CREATE TABLE sys_var (sys_name VARCHAR(100) PRIMARY KEY, sys_value VARCHAR(250));
CREATE TABLE lab_items (lab_items_code INT PRIMARY KEY, lab_items_name VARCHAR(150));
CREATE TABLE lab_head (lab_order_number INT PRIMARY KEY, vn VARCHAR(13), hn VARCHAR(9), order_date DATE);
CREATE TABLE lab_order (lab_order_number INT, lab_items_code INT, lab_items_name_ref VARCHAR(150),
  lab_order_result VARCHAR(50), PRIMARY KEY (lab_order_number, lab_items_code));
CREATE TABLE vn_stat (vn VARCHAR(13) PRIMARY KEY, hn VARCHAR(9), vstdate DATE);
CREATE TABLE vn_lock (vn VARCHAR(13), lock_computer VARCHAR(100), lock_date_time DATETIME);
CREATE TABLE opdscreen (vn VARCHAR(13) PRIMARY KEY, vstdate DATE, bps INT, smoking_type_id INT,
  height DOUBLE, bw DOUBLE, bmi DOUBLE, waist DOUBLE);
CREATE TABLE smoking_type (smoking_type_id INT PRIMARY KEY, smoking_type_name VARCHAR(100));
CREATE TABLE patient (hn VARCHAR(9) PRIMARY KEY, pname VARCHAR(25), fname VARCHAR(100), lname VARCHAR(100),
  sex CHAR(1), birthday DATE);
CREATE TABLE person (person_id INT PRIMARY KEY, patient_hn VARCHAR(9), pname VARCHAR(25), fname VARCHAR(100),
  lname VARCHAR(100), cid VARCHAR(13), sex CHAR(1), birthdate DATE, death CHAR(1));
CREATE TABLE sex (code CHAR(1) PRIMARY KEY, name VARCHAR(20));
CREATE TABLE clinic (clinic CHAR(3) PRIMARY KEY, name VARCHAR(100));
CREATE TABLE clinic_member_status (clinic_member_status_id INT PRIMARY KEY, clinic_member_status_name VARCHAR(100));
CREATE TABLE clinicmember (clinicmember_id INT PRIMARY KEY, hn VARCHAR(9), clinic CHAR(3), clinic_member_status_id INT);
CREATE TABLE clinicmember_cormobidity_screen (clinicmember_cormobidity_screen_id INT PRIMARY KEY, clinicmember_id INT,
  vn VARCHAR(13), hn VARCHAR(9), screen_date DATE, do_eye_screen CHAR(1), do_foot_screen CHAR(1),
  has_eye_cormobidity CHAR(1), has_foot_cormobidity CHAR(1));
CREATE TABLE clinicmember_cormobidity_stroke_screen (clinicmember_cormobidity_screen_id INT PRIMARY KEY,
  smoking CHAR(1), update_datetime DATETIME);
CREATE TABLE clinicmember_cormobidity_eye_screen (clinicmember_cormobidity_screen_id INT PRIMARY KEY,
  dmht_eye_screen_type_id INT, dmht_eye_screen_result_left_id INT, dmht_eye_screen_result_right_id INT,
  va_left_text VARCHAR(20), va_right_text VARCHAR(20), iop_left_text VARCHAR(20), iop_right_text VARCHAR(20),
  dmht_eye_screen_macular_id INT, dmht_eye_screen_laser_id INT, dmht_eye_screen_cataract_id INT,
  dmht_eye_screen_blindness_id INT, treatment_text VARCHAR(250), remark_text VARCHAR(250));
CREATE TABLE clinicmember_cormobidity_foot_screen (clinicmember_cormobidity_screen_id INT PRIMARY KEY,
  dmht_foot_screen_result_left_id INT, dmht_foot_screen_result_right_id INT, dmht_foot_screen_ulcer_id INT,
  dmht_foot_screen_history_ulcer_id INT, dmht_foot_screen_history_amputation_id INT,
  dmht_foot_screen_history_amputation_date DATE, shoes_screen_text VARCHAR(250), dmht_foot_screen_nail_id INT,
  dmht_foot_screen_wart_id INT, dmht_foot_screen_footshape_id INT, dmht_foot_screen_hair_id INT,
  dmht_foot_screen_temperature_id INT, dmht_foot_screen_tenia_id INT, dmht_foot_screen_skin_color_id INT,
  dmht_foot_screen_sensory_id INT, dmht_foot_screen_die_skin_id INT, dmht_foot_screen_posterior_tibial_left_id INT,
  dmht_foot_screen_posterior_tibial_right_id INT, dmht_foot_screen_dorsalis_pedis_left_id INT,
  dmht_foot_screen_dorsalis_pedis_right_id INT, dmht_foot_screen_history_sensory_id INT);
CREATE TABLE dmht_eye_screen_type (dmht_eye_screen_type_id INT PRIMARY KEY, dmht_eye_screen_type_name VARCHAR(100));
CREATE TABLE dmht_eye_screen_result (dmht_eye_screen_result_id INT PRIMARY KEY, dmht_eye_screen_result_name VARCHAR(100));
CREATE TABLE dmht_eye_screen_macular (dmht_eye_screen_macular_id INT PRIMARY KEY, dmht_eye_screen_macular_name VARCHAR(100));
CREATE TABLE dmht_eye_screen_laser (dmht_eye_screen_laser_id INT PRIMARY KEY, dmht_eye_screen_laser_name VARCHAR(100));
CREATE TABLE dmht_eye_screen_cataract (dmht_eye_screen_cataract_id INT PRIMARY KEY, dmht_eye_screen_cataract_name VARCHAR(100));
CREATE TABLE dmht_eye_screen_blindness (dmht_eye_screen_blindness_id INT PRIMARY KEY, dmht_eye_screen_blindness_name VARCHAR(100));
CREATE TABLE dmht_foot_screen_result (dmht_foot_screen_result_id INT PRIMARY KEY, dmht_foot_screen_result_name VARCHAR(100));
CREATE TABLE dmht_foot_screen_ulcer (dmht_foot_screen_ulcer_id INT PRIMARY KEY, dmht_foot_screen_ulcer_name VARCHAR(100));
CREATE TABLE dmht_foot_screen_history_ulcer (dmht_foot_screen_history_ulcer_id INT PRIMARY KEY, dmht_foot_screen_history_ulcer_name VARCHAR(100));
CREATE TABLE dmht_foot_screen_history_amputation (dmht_foot_screen_history_amputation_id INT PRIMARY KEY, dmht_foot_screen_history_amputation_name VARCHAR(100));
CREATE TABLE dmht_foot_screen_nail (dmht_foot_screen_nail_id INT PRIMARY KEY, dmht_foot_screen_nail_name VARCHAR(100));
CREATE TABLE dmht_foot_screen_wart (dmht_foot_screen_wart_id INT PRIMARY KEY, dmht_foot_screen_wart_name VARCHAR(100));
CREATE TABLE dmht_foot_screen_footshape (dmht_foot_screen_footshape_id INT PRIMARY KEY, dmht_foot_screen_footshape_name VARCHAR(100));
CREATE TABLE dmht_foot_screen_hair (dmht_foot_screen_hair_id INT PRIMARY KEY, dmht_foot_screen_hair_name VARCHAR(100));
CREATE TABLE dmht_foot_screen_temperature (dmht_foot_screen_temperature_id INT PRIMARY KEY, dmht_foot_screen_temperature_name VARCHAR(100));
CREATE TABLE dmht_foot_screen_tenia (dmht_foot_screen_tenia_id INT PRIMARY KEY, dmht_foot_screen_tenia_name VARCHAR(100));
CREATE TABLE dmht_foot_screen_skin_color (dmht_foot_screen_skin_color_id INT PRIMARY KEY, dmht_foot_screen_skin_color_name VARCHAR(100));
CREATE TABLE dmht_foot_screen_sensory (dmht_foot_screen_sensory_id INT PRIMARY KEY, dmht_foot_screen_sensory_name VARCHAR(100));
CREATE TABLE dmht_foot_screen_die_skin (dmht_foot_screen_die_skin_id INT PRIMARY KEY, dmht_foot_screen_die_skin_name VARCHAR(100));
CREATE TABLE dmht_foot_screen_posterior_tibial (dmht_foot_screen_posterior_tibial_id INT PRIMARY KEY, dmht_foot_screen_posterior_tibial_name VARCHAR(100));
CREATE TABLE dmht_foot_screen_dorsalis_pedis (dmht_foot_screen_dorsalis_pedis_id INT PRIMARY KEY, dmht_foot_screen_dorsalis_pedis_name VARCHAR(100));
CREATE TABLE dmht_foot_screen_history_sensory (dmht_foot_screen_history_sensory_id INT PRIMARY KEY, dmht_foot_screen_history_sensory_name VARCHAR(100));

-- The site: its hospital is in province 99, so the province 22 check refuses it.
INSERT INTO opdconfig VALUES ('99999');
INSERT INTO hospcode VALUES ('99999', '99'), ('10001', '22');
INSERT INTO sys_var VALUES ('lab_link_cr', 'Creatinine'), ('lab_link_tc', 'Cholesterol'),
  ('lab_link_hdl', 'HDL-Cholesterol'), ('lab_link_ldl', 'LDL-Cholesterol');
INSERT INTO lab_items VALUES (101, 'Creatinine'), (102, 'Cholesterol'), (103, 'HDL-Cholesterol'), (104, 'LDL-Cholesterol');
INSERT INTO sex VALUES ('1', 'ชาย'), ('2', 'หญิง');
INSERT INTO clinic VALUES ('001', 'คลินิกเบาหวาน'), ('002', 'คลินิกความดันโลหิตสูง');
INSERT INTO clinic_member_status VALUES (1, 'ยังรักษาอยู่'), (2, 'จำหน่าย');
INSERT INTO smoking_type VALUES (1, 'ไม่สูบ'), (2, 'สูบ'), (3, 'เคยสูบแต่เลิกแล้ว');

-- 0000001: DM man aged 57, three complete visits, eye and foot screening at the latest.
-- 0000002: HT woman aged 62; the oldest visit lacks the smoking answer, the next lacks SBP.
-- 0000003: man aged 45 in both clinics.
-- 0000004: DM woman aged 52 whose cholesterol order has no HDL.
-- 0000005: woman aged 40 in neither clinic.
INSERT INTO patient VALUES
  ('0000001', 'นาย', 'สมชาย', 'ใจดี', '1', DATE_SUB(DATE_SUB(CURDATE(), INTERVAL 57 YEAR), INTERVAL 100 DAY)),
  ('0000002', 'นาง', 'สมศรี', 'มีสุข', '2', DATE_SUB(DATE_SUB(CURDATE(), INTERVAL 62 YEAR), INTERVAL 100 DAY)),
  ('0000003', 'นาย', 'สมศักดิ์', 'รักดี', '1', DATE_SUB(DATE_SUB(CURDATE(), INTERVAL 45 YEAR), INTERVAL 100 DAY)),
  ('0000004', 'นาง', 'สมใจ', 'ขาดแล็บ', '2', DATE_SUB(DATE_SUB(CURDATE(), INTERVAL 52 YEAR), INTERVAL 100 DAY)),
  ('0000005', 'นางสาว', 'สมหญิง', 'ทั่วไป', '2', DATE_SUB(DATE_SUB(CURDATE(), INTERVAL 40 YEAR), INTERVAL 100 DAY));
INSERT INTO person SELECT 1000 + CAST(hn AS UNSIGNED), hn, pname, fname, lname, CONCAT('31000000000', RIGHT(hn, 2)),
  sex, birthday, 'N' FROM patient;
INSERT INTO clinicmember VALUES (1, '0000001', '001', 1), (2, '0000002', '002', 1), (3, '0000003', '001', 1),
  (4, '0000003', '002', 1), (5, '0000004', '001', 1);

INSERT INTO vn_stat VALUES
  ('6900000001', '0000001', DATE_SUB(CURDATE(), INTERVAL 300 DAY)),
  ('6900000002', '0000001', DATE_SUB(CURDATE(), INTERVAL 150 DAY)),
  ('6900000003', '0000001', DATE_SUB(CURDATE(), INTERVAL 30 DAY)),
  ('6900000004', '0000002', DATE_SUB(CURDATE(), INTERVAL 250 DAY)),
  ('6900000005', '0000002', DATE_SUB(CURDATE(), INTERVAL 120 DAY)),
  ('6900000006', '0000002', DATE_SUB(CURDATE(), INTERVAL 10 DAY)),
  ('6900000007', '0000003', DATE_SUB(CURDATE(), INTERVAL 60 DAY)),
  ('6900000008', '0000004', DATE_SUB(CURDATE(), INTERVAL 40 DAY)),
  ('6900000009', '0000005', DATE_SUB(CURDATE(), INTERVAL 5 DAY));
INSERT INTO opdscreen SELECT vn, vstdate, NULL, NULL, NULL, NULL, NULL, NULL FROM vn_stat;
UPDATE opdscreen SET bps = 150, smoking_type_id = 1, height = 170, bw = 70, bmi = 24.22 WHERE vn = '6900000001';
UPDATE opdscreen SET bps = 165, smoking_type_id = 2, height = 170, bw = 71, bmi = 24.57 WHERE vn = '6900000002';
UPDATE opdscreen SET bps = 150, smoking_type_id = 2, height = 170, bw = 72, bmi = 24.91, waist = 88 WHERE vn = '6900000003';
UPDATE opdscreen SET bps = 145, smoking_type_id = 1, height = 155, bw = 61, bmi = 25.39 WHERE vn = '6900000004';
UPDATE opdscreen SET bps = NULL, smoking_type_id = 1, height = 155, bw = 60, bmi = 24.97 WHERE vn = '6900000005';
UPDATE opdscreen SET bps = 135, smoking_type_id = 1, height = 155, bw = 60, bmi = 24.97 WHERE vn = '6900000006';
UPDATE opdscreen SET bps = 170, smoking_type_id = 3, height = 168, bw = 80, bmi = 28.34 WHERE vn = '6900000007';
UPDATE opdscreen SET bps = 130, smoking_type_id = 1, height = 158, bw = 55, bmi = 22.03 WHERE vn = '6900000008';
UPDATE opdscreen SET bps = 120, smoking_type_id = 1, height = 160, bw = 50, bmi = 19.53 WHERE vn = '6900000009';

INSERT INTO lab_head SELECT CAST(RIGHT(vn, 2) AS UNSIGNED), vn, hn, vstdate FROM vn_stat WHERE vn <> '6900000009';
INSERT INTO lab_order VALUES
  (1, 102, 'Cholesterol', '230'), (1, 103, 'HDL-Cholesterol', '45'), (1, 104, 'LDL-Cholesterol', '140'), (1, 101, 'Creatinine', '1.0'),
  (2, 102, 'Cholesterol', '285'), (2, 103, 'HDL-Cholesterol', '42'), (2, 104, 'LDL-Cholesterol', '160'), (2, 101, 'Creatinine', '1.1'),
  (3, 102, 'Cholesterol', '250'), (3, 103, 'HDL-Cholesterol', '40'), (3, 104, 'LDL-Cholesterol', '150'), (3, 101, 'Creatinine', '1.2'),
  (4, 102, 'Cholesterol', '215'), (4, 101, 'Creatinine', '0.7'),
  (5, 102, 'Cholesterol', '225'), (5, 101, 'Creatinine', ''),
  (6, 102, 'Cholesterol', '210'), (6, 103, 'HDL-Cholesterol', '55'), (6, 104, 'LDL-Cholesterol', '120'), (6, 101, 'Creatinine', '0.8'),
  (7, 102, 'Cholesterol', '200'), (7, 103, 'HDL-Cholesterol', '50'), (7, 104, 'LDL-Cholesterol', '110'), (7, 101, 'Creatinine', '0.9'),
  (8, 102, 'Cholesterol', '240'), (8, 104, 'LDL-Cholesterol', '150'), (8, 101, 'Creatinine', '0.6');

INSERT INTO clinicmember_cormobidity_screen VALUES
  (1, 1, '6900000001', '0000001', DATE_SUB(CURDATE(), INTERVAL 300 DAY), 'N', 'N', 'N', 'N'),
  (2, 1, '6900000002', '0000001', DATE_SUB(CURDATE(), INTERVAL 150 DAY), 'N', 'N', 'N', 'N'),
  (3, 1, '6900000003', '0000001', DATE_SUB(CURDATE(), INTERVAL 30 DAY), 'Y', 'Y', 'Y', 'N'),
  (4, 2, '6900000004', '0000002', DATE_SUB(CURDATE(), INTERVAL 250 DAY), 'N', 'N', 'N', 'N'),
  (5, 2, '6900000005', '0000002', DATE_SUB(CURDATE(), INTERVAL 120 DAY), 'N', 'N', 'N', 'N'),
  (6, 2, '6900000006', '0000002', DATE_SUB(CURDATE(), INTERVAL 10 DAY), 'N', 'N', 'N', 'N'),
  (7, 3, '6900000007', '0000003', DATE_SUB(CURDATE(), INTERVAL 60 DAY), 'N', 'N', 'N', 'N'),
  (8, 5, '6900000008', '0000004', DATE_SUB(CURDATE(), INTERVAL 40 DAY), 'N', 'N', 'N', 'N');
INSERT INTO clinicmember_cormobidity_stroke_screen VALUES
  (1, 'N', NOW()), (2, 'Y', NOW()), (3, 'Y', NOW()), (4, NULL, NOW()), (5, 'N', NOW()), (6, 'N', NOW()),
  (7, 'N', NOW()), (8, 'N', NOW());

INSERT INTO dmht_eye_screen_type VALUES (1, 'Fundus camera'), (2, 'Ophthalmoscope');
INSERT INTO dmht_eye_screen_result VALUES (1, 'ปกติ'), (2, 'Mild NPDR'), (3, 'Moderate NPDR');
INSERT INTO dmht_eye_screen_macular VALUES (1, 'ไม่พบ'), (2, 'พบ');
INSERT INTO dmht_eye_screen_laser VALUES (1, 'ไม่เคย'), (2, 'เคย');
INSERT INTO dmht_eye_screen_cataract VALUES (1, 'ไม่มี'), (2, 'มี');
INSERT INTO dmht_eye_screen_blindness VALUES (1, 'ไม่บอด'), (2, 'บอด');
INSERT INTO clinicmember_cormobidity_eye_screen VALUES (3, 1, 1, 2, '20/30', '20/40', '14', '16', 1, 1, 2, 1,
  'นัดตรวจซ้ำ 1 ปี', 'ต้อกระจกตาขวาเล็กน้อย');

INSERT INTO dmht_foot_screen_result VALUES (1, 'ปกติ'), (2, 'เสี่ยงต่ำ'), (3, 'เสี่ยงสูง');
INSERT INTO dmht_foot_screen_ulcer VALUES (1, 'ไม่มีแผล'), (2, 'มีแผล');
INSERT INTO dmht_foot_screen_history_ulcer VALUES (1, 'ไม่เคย'), (2, 'เคย');
INSERT INTO dmht_foot_screen_history_amputation VALUES (1, 'ไม่เคย'), (2, 'เคย');
INSERT INTO dmht_foot_screen_nail VALUES (1, 'ปกติ'), (2, 'ผิดปกติ');
INSERT INTO dmht_foot_screen_wart VALUES (1, 'ไม่มี'), (2, 'มี');
INSERT INTO dmht_foot_screen_footshape VALUES (1, 'ปกติ'), (2, 'ผิดรูป');
INSERT INTO dmht_foot_screen_hair VALUES (1, 'ปกติ'), (2, 'ขนร่วง');
INSERT INTO dmht_foot_screen_temperature VALUES (1, 'ปกติ'), (2, 'เย็น');
INSERT INTO dmht_foot_screen_tenia VALUES (1, 'ไม่มี'), (2, 'มี');
INSERT INTO dmht_foot_screen_skin_color VALUES (1, 'ปกติ'), (2, 'คล้ำ');
INSERT INTO dmht_foot_screen_sensory VALUES (1, 'ปกติ'), (2, 'ชา');
INSERT INTO dmht_foot_screen_die_skin VALUES (1, 'ไม่มี'), (2, 'มี');
INSERT INTO dmht_foot_screen_posterior_tibial VALUES (1, 'คลำได้'), (2, 'คลำไม่ได้');
INSERT INTO dmht_foot_screen_dorsalis_pedis VALUES (1, 'คลำได้'), (2, 'คลำไม่ได้');
INSERT INTO dmht_foot_screen_history_sensory VALUES (1, 'ไม่เคยชา'), (2, 'เคยชา');
INSERT INTO clinicmember_cormobidity_foot_screen VALUES (3, 1, 2, 1, 1, 1, NULL, 'รองเท้าหุ้มส้น', 1, 1, 1, 1, 1, 1,
  1, 2, 1, 1, 1, 1, 2, 1);
