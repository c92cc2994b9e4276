-- The manager DB as the program's start reads it (Acc_Manager frmMain/frmLogin, AccountManager.Common Common/CompanySerial/
-- LanguageManager): companies, users, the login procedure, the licence check, the start-up
-- settings tables and the procedures the start calls. Plainest form: only the columns the code
-- reads or writes. Loadable again on a loaded DB (tables are re-created and re-seeded).
-- Demo data (companies, users, captions) is in 21-manager-data.sql and 22-messages.sql.
CREATE DATABASE IF NOT EXISTS am_manager DEFAULT CHARACTER SET utf8 COLLATE utf8_unicode_ci;
USE am_manager;

-- Net_Define members backed by a procedure of this DB (ProcedureNo = the member's number).
DELETE FROM Procedure_info WHERE ProcedureNo IN (1);
INSERT INTO Procedure_info (ProcedureNo, ProcedureName, Comment) VALUES
  (1, 'login', 'Net_Login: user and company row, company IP limits, the user''s allowed IPs');

DROP TABLE IF EXISTS company_info;
CREATE TABLE company_info (
  COMPANY_CD            VARCHAR(10)  NOT NULL PRIMARY KEY,
  DE_COMPANY_CD         VARCHAR(10)  NOT NULL DEFAULT '',
  COMPANY_NM            VARCHAR(200) NOT NULL DEFAULT '',
  COMPANY_LV            VARCHAR(5)   NOT NULL DEFAULT '11',
  COMPANY_TYPE          INT          NOT NULL DEFAULT 1,
  DECISION              VARCHAR(5)   NOT NULL DEFAULT '200',
  IS_VAT_TYPE           VARCHAR(1)   NOT NULL DEFAULT '0',
  STOCKCALC_TYPE        INT          NOT NULL DEFAULT 1,
  ADDRESS_NM            VARCHAR(200) NOT NULL DEFAULT '',
  ADDRESS_DO            VARCHAR(200) NOT NULL DEFAULT '',
  ADDRESS               VARCHAR(300) NOT NULL DEFAULT '',
  TAX_CD                VARCHAR(30)  NOT NULL DEFAULT '',
  FAX                   VARCHAR(30)  NOT NULL DEFAULT '',
  TEL                   VARCHAR(30)  NOT NULL DEFAULT '',
  EMAIL                 VARCHAR(100) NOT NULL DEFAULT '',
  WEBSITE               VARCHAR(100) NOT NULL DEFAULT '',
  BANK_NM               VARCHAR(100) NOT NULL DEFAULT '',
  ACCOUNT_NUM           VARCHAR(50)  NOT NULL DEFAULT '',
  CARRYFORWARD_YMD      VARCHAR(8)   NOT NULL DEFAULT '',
  OWNER_NM              VARCHAR(100) NOT NULL DEFAULT '',
  CHIEF_ACC             VARCHAR(100) NOT NULL DEFAULT '',
  CASHIER               VARCHAR(100) NOT NULL DEFAULT '',
  STOREKEEPER           VARCHAR(100) NOT NULL DEFAULT '',
  PREPARED              VARCHAR(100) NOT NULL DEFAULT '',
  ISDISPLAY             VARCHAR(1)   NOT NULL DEFAULT '0',
  ISDISPLAYUSER         VARCHAR(1)   NOT NULL DEFAULT '0',
  VAT_METHOD            VARCHAR(5)   NOT NULL DEFAULT '1',
  CLOSING_DAY           VARCHAR(5)   NOT NULL DEFAULT '31',
  NUMBER_DIGIT          INT          NOT NULL DEFAULT 0,
  NUMBER_DIGIT_QTY      INT          NOT NULL DEFAULT 0,
  IS_CLOSE_INFO_PROCESS VARCHAR(1)   NOT NULL DEFAULT '0',
  INVENTORY_TYPE        INT          NOT NULL DEFAULT 0,
  IS_TITLE              VARCHAR(1)   NOT NULL DEFAULT '0',
  ISUSED_ANTIVIRUS      VARCHAR(1)   NOT NULL DEFAULT '0',
  IS_BILLER             VARCHAR(1)   NOT NULL DEFAULT '0',
  IS_FIRM_BANKING       VARCHAR(1)   NOT NULL DEFAULT '0',
  CODE_FIRM_BANKING     VARCHAR(30)  NOT NULL DEFAULT '',
  IS_CHILD_ACCOUNT      VARCHAR(1)   NOT NULL DEFAULT '0',
  IS_QUESTION_CONFIRM   VARCHAR(1)   NOT NULL DEFAULT '0',
  IS_POPUP_ADS          VARCHAR(1)   NOT NULL DEFAULT '0',
  CURRENCY_YMD          VARCHAR(8)   NOT NULL DEFAULT '',
  ISDEL                 VARCHAR(1)   NOT NULL DEFAULT '0'
);

DROP TABLE IF EXISTS user_info;
CREATE TABLE user_info (
  SN                       INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  COMPANY_CD               VARCHAR(10)  NOT NULL,
  USERID                   VARCHAR(50)  NOT NULL,
  USERNM                   VARCHAR(100) NOT NULL DEFAULT '',
  PASSWD                   VARCHAR(200) NOT NULL,
  PASSWD_LV2               VARCHAR(200) NOT NULL DEFAULT '',
  USERLV                   VARCHAR(5)   NOT NULL DEFAULT '41',
  CANLOGIN                 VARCHAR(1)   NOT NULL DEFAULT '0',
  IS_DIRECTOR              VARCHAR(1)   NOT NULL DEFAULT '0',
  CAN_LOCK                 VARCHAR(1)   NOT NULL DEFAULT '0',
  IS_MANAGER               VARCHAR(1)   NOT NULL DEFAULT '0',
  TEAM_NUMBER              INT          NOT NULL DEFAULT 0,
  IS_LEADER                VARCHAR(1)   NOT NULL DEFAULT '0',
  DEPARTMENT_CD            VARCHAR(20)  NOT NULL DEFAULT '',
  USER_ACCESS_MENU         VARCHAR(200) NOT NULL DEFAULT '',
  IS_NEXT_6MONTH           VARCHAR(1)   NOT NULL DEFAULT '0',
  LASTEST_UPDATE_PW        DATETIME     NULL,
  IS_FIRM_BANKING          VARCHAR(1)   NOT NULL DEFAULT '0',
  ShowOnly_BelbevexHistory VARCHAR(1)   NOT NULL DEFAULT '0',
  ISDEL                    VARCHAR(1)   NOT NULL DEFAULT '0',
  UNIQUE KEY (COMPANY_CD, USERID)
);

-- Accounting years of a company (getBasicData, setCompany_Accdate_Info, the login row).
DROP TABLE IF EXISTS company_accdate_info;
CREATE TABLE company_accdate_info (
  ACCDATE_CD   INT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
  COMPANY_CD   VARCHAR(10) NOT NULL,
  ACCOUNT_CNT  INT         NOT NULL DEFAULT 1,
  ACCSTART_YMD VARCHAR(8)  NOT NULL,
  ACCEND_YMD   VARCHAR(8)  NOT NULL,
  USERID       VARCHAR(50) NOT NULL DEFAULT '',
  ISDEL        VARCHAR(1)  NOT NULL DEFAULT '0'
);

-- Companies a user works for besides its own (the responsible-companies submenu).
DROP TABLE IF EXISTS usercharge;
CREATE TABLE usercharge (
  Company_CD       VARCHAR(10) NOT NULL,
  User_SN          INT         NOT NULL,
  CompanyParent_CD VARCHAR(10) NOT NULL DEFAULT '',
  PRIMARY KEY (Company_CD, User_SN)
);

-- IP limits of the login: a company with rows here accepts only the listed addresses, and for
-- a user also the addresses listed for that user in user_ip_limit.
DROP TABLE IF EXISTS company_ip_limit;
CREATE TABLE company_ip_limit (
  COMPANY_CD VARCHAR(10) NOT NULL,
  IP_CONFIG  VARCHAR(50) NOT NULL,
  PRIMARY KEY (COMPANY_CD, IP_CONFIG)
);
DROP TABLE IF EXISTS user_ip_limit;
CREATE TABLE user_ip_limit (
  COMPANY_CD VARCHAR(10) NOT NULL,
  USERID     VARCHAR(50) NOT NULL,
  IP_CONFIG  VARCHAR(50) NOT NULL DEFAULT '',
  PRIMARY KEY (COMPANY_CD, USERID, IP_CONFIG)
);

-- Text replacements applied to later queries (GlobalData.data.Unicode); none needed here.
DROP TABLE IF EXISTS unicode_char;
CREATE TABLE unicode_char (
  id            INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Unicode_Cop   VARCHAR(20)  NOT NULL,
  Unicode_Stand VARCHAR(20)  NOT NULL
);

DROP TABLE IF EXISTS amnote_control;
CREATE TABLE amnote_control (
  `KEY`   VARCHAR(100) NOT NULL PRIMARY KEY,
  `VALUE` VARCHAR(200) NOT NULL DEFAULT ''
);

DROP TABLE IF EXISTS antivirus_info;
CREATE TABLE antivirus_info (
  PROCESS_NAME VARCHAR(100) NOT NULL PRIMARY KEY,
  LOCAL_PATH   VARCHAR(300) NOT NULL DEFAULT '',
  is_del       VARCHAR(1)   NOT NULL DEFAULT '0'
);

DROP TABLE IF EXISTS einvoice_config_user;
CREATE TABLE einvoice_config_user (
  COMPANY_CD                  VARCHAR(10)  NOT NULL PRIMARY KEY,
  Email_Supplier              VARCHAR(10)  NOT NULL DEFAULT '',
  Email_Server                VARCHAR(100) NOT NULL DEFAULT '',
  Email_Port                  VARCHAR(10)  NOT NULL DEFAULT '',
  Email_SendName              VARCHAR(100) NOT NULL DEFAULT '',
  Email_MailFrom              VARCHAR(100) NOT NULL DEFAULT '',
  Email_User                  VARCHAR(100) NOT NULL DEFAULT '',
  Email_Pass                  VARCHAR(200) NOT NULL DEFAULT '',
  Email_SecurityType          VARCHAR(5)   NOT NULL DEFAULT '',
  SMS_ID                      VARCHAR(100) NOT NULL DEFAULT '',
  SMS_PASS                    VARCHAR(200) NOT NULL DEFAULT '',
  SMS_BRAND_NM                VARCHAR(100) NOT NULL DEFAULT '',
  SMS_SHAREKEY                VARCHAR(200) NOT NULL DEFAULT '',
  Website_User                VARCHAR(200) NOT NULL DEFAULT '',
  Website_Pass                VARCHAR(200) NOT NULL DEFAULT '',
  WebRequest_Authorization_PW VARCHAR(200) NOT NULL DEFAULT '',
  ISDEL                       VARCHAR(1)   NOT NULL DEFAULT '0'
);

-- Firm-banking keys and bank accounts (read at login when the company has a firm-banking code).
DROP TABLE IF EXISTS company_fb_key;
CREATE TABLE company_fb_key (
  CODE_FIRM_BANKING VARCHAR(30)  NOT NULL PRIMARY KEY,
  SEND_PP           VARCHAR(200) NOT NULL DEFAULT '',
  RECEIVE_PP        VARCHAR(200) NOT NULL DEFAULT '',
  TOKEN             VARCHAR(200) NOT NULL DEFAULT '',
  ISDEL             VARCHAR(1)   NOT NULL DEFAULT '0'
);
DROP TABLE IF EXISTS company_bankaccount_info;
CREATE TABLE company_bankaccount_info (
  Company_BankAccount_CD INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Company_CD             VARCHAR(10)  NOT NULL,
  BANK_NM                VARCHAR(100) NOT NULL DEFAULT '',
  ACCOUNT_NUM            VARCHAR(50)  NOT NULL,
  PASSBOOK_NM            VARCHAR(100) NOT NULL DEFAULT '',
  CODE_FIRM_BANKING      VARCHAR(30)  NOT NULL DEFAULT '',
  REMARK                 VARCHAR(200) NOT NULL DEFAULT '',
  USERID                 VARCHAR(50)  NOT NULL DEFAULT '',
  ISDEL                  VARCHAR(1)   NOT NULL DEFAULT '0'
);

DROP TABLE IF EXISTS company_einvoice_info;
CREATE TABLE company_einvoice_info (
  company_cd   VARCHAR(10) NOT NULL,
  is_use       VARCHAR(1)  NOT NULL DEFAULT '0',
  `count`      INT         NOT NULL DEFAULT 0,
  deadline_ymd DATE        NOT NULL,
  have_invoice VARCHAR(1)  NOT NULL DEFAULT '0'
);

-- Conversion of a company's old DB (am_<cd>) to the C200/C133 one (am_c200_<cd>/am_c133_<cd>).
DROP TABLE IF EXISTS c200_convert_status;
CREATE TABLE c200_convert_status (
  COMPANY_CD     VARCHAR(10) NOT NULL PRIMARY KEY,
  CONVERT_FINISH VARCHAR(1)  NOT NULL DEFAULT '0'
);
DROP TABLE IF EXISTS c133_convert_status;
CREATE TABLE c133_convert_status (
  COMPANY_CD     VARCHAR(10) NOT NULL PRIMARY KEY,
  CONVERT_FINISH VARCHAR(1)  NOT NULL DEFAULT '0'
);

-- The company's serial number, made on its first request (CompanySerial caches it in
-- CompanySerial.xml beside the exe).
DROP TABLE IF EXISTS company_serial;
CREATE TABLE company_serial (
  xSN        INT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
  COMPANY_CD VARCHAR(10) NOT NULL UNIQUE
);

-- Licences. isActive is the licence server's stand-in: it grants none (see below).
DROP TABLE IF EXISTS license_info;
CREATE TABLE license_info (
  LIC_CD     INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  COMPANY_CD VARCHAR(10)  NOT NULL,
  LIC_TYPE   INT          NOT NULL,
  BEGIN_YMD  DATE         NULL,
  END_YMD    DATE         NULL,
  STOP_MSG   VARCHAR(200) NOT NULL DEFAULT ''
);

-- Captions and messages, one row per key (LanguageManager: KR, US, VN, JP, CN). Keys are told
-- apart by case, as LanguageManager's table does (BANK_CD and Bank_CD are two keys).
DROP TABLE IF EXISTS t_message_info;
CREATE TABLE t_message_info (
  `KEY`   VARCHAR(100) COLLATE utf8_bin NOT NULL PRIMARY KEY,
  KR      VARCHAR(500) NOT NULL DEFAULT '',
  US      VARCHAR(500) NOT NULL DEFAULT '',
  VN      VARCHAR(500) NOT NULL DEFAULT '',
  JP      VARCHAR(500) NOT NULL DEFAULT '',
  CN      VARCHAR(500) NOT NULL DEFAULT '',
  TH      VARCHAR(500) NOT NULL DEFAULT '',
  COMMENT VARCHAR(500) NOT NULL DEFAULT ''
);

-- Release notes per program version (the start popup, AMUpdate).
CREATE TABLE IF NOT EXISTS update_contents (
  version  VARCHAR(20)   NOT NULL PRIMARY KEY,
  CON_KOR  VARCHAR(2000) NOT NULL DEFAULT '',
  CON_ENG  VARCHAR(2000) NOT NULL DEFAULT '',
  CON_VIET VARCHAR(2000) NOT NULL DEFAULT '',
  CON_IDN  VARCHAR(2000) NOT NULL DEFAULT '',
  CON_CHINA VARCHAR(2000) NOT NULL DEFAULT '',
  CON_JAPAN VARCHAR(2000) NOT NULL DEFAULT ''
);

-- Scripts that build a company DB, run in RUN_INDEX order by the C200/C133 wizards
-- (frmConvertC200Manager.createNewDatabase) on the new am_c200_<cd> DB.
DROP TABLE IF EXISTS db_create_info;
CREATE TABLE db_create_info (
  RUN_INDEX INT           NOT NULL PRIMARY KEY,
  CONTENT   LONGTEXT      NOT NULL,
  ISDEL     VARCHAR(1)    NOT NULL DEFAULT '0'
);

DELIMITER $$

-- Net_Login. Set 0: the user's row with its company's settings and current accounting year;
-- set 1: the company's IP whitelist, each row with the caller's address as the server sees it
-- (IP_MODEM, "host:port"); set 2: the addresses allowed to this user alone that match the caller's.
DROP PROCEDURE IF EXISTS login $$
CREATE PROCEDURE login(IN p_company_cd VARCHAR(10), IN p_userid VARCHAR(50))
BEGIN
  DECLARE v_host VARCHAR(100) CHARACTER SET utf8 COLLATE utf8_unicode_ci;
  SELECT HOST INTO v_host FROM information_schema.PROCESSLIST WHERE ID = CONNECTION_ID();
  SELECT u.PASSWD, u.CANLOGIN, c.COMPANY_CD, u.USERID, u.USERNM, u.USERLV, u.IS_DIRECTOR,
         u.CAN_LOCK, u.IS_MANAGER, u.TEAM_NUMBER, u.IS_LEADER, u.DEPARTMENT_CD, u.USER_ACCESS_MENU,
         a.ACCOUNT_CNT, a.ACCSTART_YMD, c.DE_COMPANY_CD, c.COMPANY_LV, c.DECISION,
         c.STOCKCALC_TYPE, c.ADDRESS_NM, c.ADDRESS_DO, c.ADDRESS, c.TAX_CD, c.FAX, c.TEL, c.EMAIL,
         c.WEBSITE, c.COMPANY_NM, c.COMPANY_TYPE, c.IS_VAT_TYPE, c.BANK_NM, c.ACCOUNT_NUM,
         NOW() AS Today, c.CARRYFORWARD_YMD, c.OWNER_NM, c.CHIEF_ACC, c.CASHIER, c.STOREKEEPER,
         c.PREPARED, c.ISDISPLAY, c.ISDISPLAYUSER, c.VAT_METHOD, c.CLOSING_DAY, c.NUMBER_DIGIT,
         c.NUMBER_DIGIT_QTY, c.IS_CLOSE_INFO_PROCESS, c.INVENTORY_TYPE, c.IS_TITLE,
         c.ISUSED_ANTIVIRUS, c.IS_BILLER
    FROM user_info u
    JOIN company_info c ON c.COMPANY_CD = u.COMPANY_CD AND c.ISDEL <> '1'
    LEFT JOIN company_accdate_info a ON a.ACCDATE_CD =
         (SELECT MAX(x.ACCDATE_CD) FROM company_accdate_info x
           WHERE x.COMPANY_CD = c.COMPANY_CD AND x.ISDEL <> '1')
   WHERE u.COMPANY_CD = p_company_cd AND u.USERID = p_userid AND u.ISDEL <> '1';

  SELECT v_host AS IP_MODEM, l.IP_CONFIG
    FROM company_ip_limit l
   WHERE l.COMPANY_CD = p_company_cd;

  SELECT l.IP_CONFIG
    FROM user_ip_limit l
   WHERE l.COMPANY_CD = p_company_cd AND l.USERID = p_userid
     AND l.IP_CONFIG = SUBSTRING_INDEX(v_host, ':', 1);
END $$

-- The company's current accounting year.
DROP PROCEDURE IF EXISTS getBasicData $$
CREATE PROCEDURE getBasicData(IN p_company_cd VARCHAR(10))
BEGIN
  SELECT ACCOUNT_CNT, ACCDATE_CD, ACCSTART_YMD, ACCEND_YMD
    FROM company_accdate_info
   WHERE COMPANY_CD = p_company_cd AND ISDEL <> '1'
   ORDER BY ACCDATE_CD DESC
   LIMIT 1;
END $$

-- 'NEW': opens the accounting year of today's year after the company's last one (called at login
-- when the last year started before this year).
DROP PROCEDURE IF EXISTS setCompany_Accdate_Info $$
CREATE PROCEDURE setCompany_Accdate_Info(IN p_mode VARCHAR(10), IN p_company_cd VARCHAR(10), IN p_userid VARCHAR(50))
BEGIN
  DECLARE v_cnt INT DEFAULT 0;
  IF p_mode = 'NEW' AND NOT EXISTS (SELECT 1 FROM company_accdate_info
       WHERE COMPANY_CD = p_company_cd AND ISDEL <> '1' AND LEFT(ACCSTART_YMD, 4) = YEAR(CURDATE())) THEN
    SELECT IFNULL(MAX(ACCOUNT_CNT), 0) INTO v_cnt FROM company_accdate_info
     WHERE COMPANY_CD = p_company_cd AND ISDEL <> '1';
    INSERT INTO company_accdate_info (COMPANY_CD, ACCOUNT_CNT, ACCSTART_YMD, ACCEND_YMD, USERID)
    VALUES (p_company_cd, v_cnt + 1, CONCAT(YEAR(CURDATE()), '0101'), CONCAT(YEAR(CURDATE()), '1231'), p_userid);
  END IF;
END $$

-- The company's serial number (made on the first request).
DROP PROCEDURE IF EXISTS getCompanySerial $$
CREATE PROCEDURE getCompanySerial(IN p_company_cd VARCHAR(10))
BEGIN
  INSERT IGNORE INTO company_serial (COMPANY_CD) VALUES (p_company_cd);
  SELECT CAST(xSN AS CHAR) AS xSN FROM company_serial WHERE COMPANY_CD = p_company_cd;
END $$

-- The company's firm-banking child accounts with their keys.
DROP PROCEDURE IF EXISTS company_bankaccount_child_select $$
CREATE PROCEDURE company_bankaccount_child_select(IN p_company_cd VARCHAR(10))
BEGIN
  SELECT b.ACCOUNT_NUM, b.CODE_FIRM_BANKING, k.SEND_PP, k.RECEIVE_PP
    FROM company_bankaccount_info b
    JOIN company_fb_key k ON k.CODE_FIRM_BANKING = b.CODE_FIRM_BANKING AND k.ISDEL <> '1'
   WHERE b.Company_CD = p_company_cd AND b.ISDEL <> '1' AND b.CODE_FIRM_BANKING <> '';
END $$

-- Licence server stand-in (Common.CheckLic): it grants no licence to any company, so it never
-- returns a licence row and the program runs with its commands disabled.
DROP PROCEDURE IF EXISTS isActive $$
CREATE PROCEDURE isActive(IN p_company_cd VARCHAR(10))
BEGIN
  SELECT LIC_CD, LIC_TYPE, BEGIN_YMD, END_YMD, STOP_MSG
    FROM license_info
   WHERE COMPANY_CD = p_company_cd AND FALSE;
END $$

-- Marks a licence as expired (LIC_TYPE 3 = stopped).
DROP PROCEDURE IF EXISTS setlicense $$
CREATE PROCEDURE setlicense(IN p_lic_cd INT, IN p_company_cd VARCHAR(10))
BEGIN
  UPDATE license_info SET LIC_TYPE = 3, STOP_MSG = 'expired'
   WHERE LIC_CD = p_lic_cd AND COMPANY_CD = p_company_cd;
END $$

DELIMITER ;
