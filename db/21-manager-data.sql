-- Start-up data of the manager DB: the demo companies and their users. Passwords are stored as
-- the program stores them: AriaProvider.EncryptToString(password) (stubs/AriaSecurity, default
-- key). 123456 -> D555FC11361245D6840D2983FA5C4C5F, demo1234 -> 87CF102B1A97318D19FA2AE633B3F0D8.
--   1483  demo company, C200 DB only (the login window's FreeWare button: 1483 / admin / 123456);
--         admin is a manager (user level 21) in charge of 1484 as well
--   1484  branch of 1483 (DE_COMPANY_CD 1483), C200 DB only
--   1485  has its old DB and its C200 DB: the start asks which one to use (frmSelectC200); the old
--         DB has a department the C200 DB has not (db/company/98-convert-data.sql)
--   1486  has its old DB only: the start offers the C200 conversion (frmConvertC200Manager); the old
--         DB keeps 2014 books in the Decision 15 chart (account 142, db/company/98-convert-data.sql)
--   1487  Decision 48 company with its old DB and its C133 DB: the start asks (frmSelectC133)
-- DECISION is stored as the code reads it: '15' the big-company chart (its C200 DB; the company
-- screen shows it as 15 or 200), '48' the small-company chart.
USE am_manager;

INSERT INTO company_info (COMPANY_CD, DE_COMPANY_CD, COMPANY_NM, COMPANY_LV, COMPANY_TYPE, DECISION,
                          IS_VAT_TYPE, ADDRESS, TAX_CD, TEL, OWNER_NM, IS_POPUP_ADS, CURRENCY_YMD) VALUES
  ('1483', '1483', 'Demo Trading Company', '1', 1, '15', '1', '1 Demo Street, Hanoi', '0100000001', '024-0000-0001', 'Demo Owner', '1', '20150101'),
  ('1484', '1483', 'Demo Branch',          '11', 1, '15', '0', '2 Demo Street, Hanoi', '0100000002', '024-0000-0002', 'Demo Owner', '0', '20150101'),
  ('1485', '1485', 'Two Books Company',   '11', 1, '15', '0', '3 Demo Street, Hanoi', '0100000003', '024-0000-0003', 'Owner 3', '0', '20150101'),
  ('1486', '1486', 'Old Books Company',   '11', 1, '15', '0', '4 Demo Street, Hanoi', '0100000004', '024-0000-0004', 'Owner 4', '0', '20150101'),
  ('1487', '1487', 'Decision 48 Company', '11', 1, '48',  '0', '5 Demo Street, Hanoi', '0100000005', '024-0000-0005', 'Owner 5', '0', '20170101');

INSERT INTO user_info (COMPANY_CD, USERID, USERNM, PASSWD, USERLV, LASTEST_UPDATE_PW) VALUES
  ('1483', 'admin',   'Demo Admin',     'D555FC11361245D6840D2983FA5C4C5F', '21', NOW()),
  ('1483', 'olduser', 'Old Password',   '87CF102B1A97318D19FA2AE633B3F0D8', '41', DATE_SUB(CURDATE(), INTERVAL 1 YEAR)),
  ('1484', 'admin',   'Demo Admin',     'D555FC11361245D6840D2983FA5C4C5F', '21', NOW()),
  ('1485', 'admin',   'Admin 1485',     'D555FC11361245D6840D2983FA5C4C5F', '1',  NOW()),
  ('1486', 'admin',   'Admin 1486',     'D555FC11361245D6840D2983FA5C4C5F', '1',  NOW()),
  ('1487', 'admin',   'Admin 1487',     'D555FC11361245D6840D2983FA5C4C5F', '1',  NOW());
-- A user that may not log in directly (CANLOGIN 1).
INSERT INTO user_info (COMPANY_CD, USERID, USERNM, PASSWD, USERLV, CANLOGIN, LASTEST_UPDATE_PW) VALUES
  ('1483', 'locked', 'No Direct Login', 'D555FC11361245D6840D2983FA5C4C5F', '41', '1', NOW());

INSERT INTO usercharge (Company_CD, User_SN, CompanyParent_CD)
  SELECT '1484', SN, '1483' FROM user_info WHERE COMPANY_CD = '1483' AND USERID = 'admin';

INSERT INTO company_accdate_info (COMPANY_CD, ACCOUNT_CNT, ACCSTART_YMD, ACCEND_YMD)
  SELECT COMPANY_CD, 1, CONCAT(YEAR(CURDATE()), '0101'), CONCAT(YEAR(CURDATE()), '1231') FROM company_info;

INSERT INTO company_einvoice_info (company_cd, is_use, `count`, deadline_ymd, have_invoice) VALUES
  ('1483', '1', 100, DATE_ADD(CURDATE(), INTERVAL 1 YEAR), '1');

INSERT INTO c200_convert_status (COMPANY_CD, CONVERT_FINISH) VALUES ('1485', '1');
INSERT INTO c133_convert_status (COMPANY_CD, CONVERT_FINISH) VALUES ('1487', '1');

INSERT INTO amnote_control (`KEY`, `VALUE`) VALUES ('IS_SHOW_UPDATE_CONTENTS', '0'), ('IS_CHECK_ANTIVIRUS', '0');

-- The company DB script (run by the C200/C133 wizards on a new DB, and by 30-company.sql on the
-- demo DBs): the input log every screen writes before a change.
INSERT INTO db_create_info (RUN_INDEX, CONTENT) VALUES
  (1, 'CREATE TABLE IF NOT EXISTS log_data_input (INPUT_LOG_CD INT NOT NULL AUTO_INCREMENT PRIMARY KEY, BODY TEXT NOT NULL, USERSN VARCHAR(20) NOT NULL DEFAULT '''', REGIST_DT DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP)');
