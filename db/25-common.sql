-- AccountManager.Common: the captions its tests read (t_message_info of 20-manager.sql;
-- a key already loaded keeps its text) and test company 9001. Loadable again on a loaded DB.
USE am_manager;

INSERT IGNORE INTO t_message_info (`KEY`, KR, US, VN, JP, TH, CN, COMMENT) VALUES
  ('lblYEAR',     '년도',       'Year',             'Năm',              '年度', '', '年度', ''),
  ('txtchief',    '회계책임자', 'Chief accountant', 'Kế toán trưởng',   '', '', '', ''),
  ('TIT_BTSIGN4', '경리담당',   'Accountant',       'Kế toán',          '', '', '', ''),
  ('ShowAll',     '전체',       'Show all',         'Tất cả',           '', '', '', ''),
  ('plzsel',      '선택하세요', 'Please select',    'Vui lòng chọn',    '', '', '', ''),
  ('DONSEL',      '선택안함',   'No selection',     'Không chọn',       '', '', '', ''),
  ('rpt_txttitle_01', '입금전표', 'Receipt voucher',  'Phiếu thu', '', '', '', ''),
  ('rpt_txttitle_02', '출금전표', 'Payment voucher',  'Phiếu chi', '', '', '', ''),
  ('rpt_txttitle_03', '대체전표', 'Transfer voucher', 'Phiếu kế toán', '', '', '', '');

-- Test company 9001 (company DB am_9001, as DBConnectManager names it with no C200/C133 prefix):
-- just what the FIFO switch of frmIventoryDate and the per-user settings (chit number style) use.
CREATE DATABASE IF NOT EXISTS am_9001 DEFAULT CHARACTER SET utf8mb4;
USE am_9001;

-- Stock movements as the company's in/out view shows them (INPUT_TYPE 'IN' or 'OUT').
CREATE TABLE IF NOT EXISTS inventory_inout_vw (
  INPUT_TYPE    VARCHAR(3)  NOT NULL,
  PRODUCT_CD    VARCHAR(20) NOT NULL,
  STORE_CD      VARCHAR(20) NOT NULL,
  QUANTITY      DOUBLE      NOT NULL DEFAULT 0,
  AMOUNT_CC     DOUBLE      NOT NULL DEFAULT 0,
  INVENTORY_YMD DATETIME    NOT NULL
);

CREATE TABLE IF NOT EXISTS inventory_status_info (
  STATUS_SN         INT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
  PRODUCT_CD        VARCHAR(20) NOT NULL,
  STORE_CD          VARCHAR(20) NOT NULL,
  STATE_CD          VARCHAR(40) NOT NULL DEFAULT '',
  STOCK_YMD         DATETIME    NOT NULL,
  INOUT_TYPE        VARCHAR(2)  NOT NULL DEFAULT '1',
  UNIT_CONVERT_TYPE VARCHAR(2)  NOT NULL DEFAULT '*',
  QUANTITY          DOUBLE      NOT NULL DEFAULT 0,
  AMOUNT            DOUBLE      NOT NULL DEFAULT 0,
  AMOUNT_FC         DOUBLE      NOT NULL DEFAULT 0,
  STOCK_TYPE        VARCHAR(10) NOT NULL DEFAULT '',
  NOTE              VARCHAR(200) NOT NULL DEFAULT ''
);

-- Closed months (yyyyMM).
CREATE TABLE IF NOT EXISTS closemonth_info (
  CLOSE_YMD VARCHAR(6) NOT NULL PRIMARY KEY
);

-- Per-user screen settings (Common.getUserSettingInfo / setUserSettingInfo).
CREATE TABLE IF NOT EXISTS user_setting_info (
  USER_ID  VARCHAR(20)  NOT NULL,
  KEY_NAME VARCHAR(50)  NOT NULL,
  NAME     VARCHAR(50)  NOT NULL,
  VALUE    VARCHAR(500) NOT NULL DEFAULT '',
  PRIMARY KEY (USER_ID, KEY_NAME, NAME)
);

-- The statements the program logs (setLogDataInput(text, user serial)).
CREATE TABLE IF NOT EXISTS log_data_input (
  INPUT_LOG_CD INT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
  BODY         TEXT        NOT NULL,
  USERSN       VARCHAR(20) NOT NULL DEFAULT '',
  REGIST_DT    DATETIME    NOT NULL DEFAULT CURRENT_TIMESTAMP
);

DELIMITER //
CREATE OR REPLACE PROCEDURE setLogDataInput(IN pBODY TEXT, IN pUSERSN VARCHAR(20))
BEGIN
  INSERT INTO log_data_input (BODY, USERSN) VALUES (pBODY, pUSERSN);
END //

-- pcsType '1' adds a stock row (the FIFO switch adds one opening row per product and store).
CREATE OR REPLACE PROCEDURE setInventory_Status_Info(IN pcsType VARCHAR(2), IN pPRODUCT_CD VARCHAR(20), IN pSTORE_CD VARCHAR(20),
    IN pSTATE_CD VARCHAR(40), IN pSTOCK_YMD DATETIME, IN pINOUT_TYPE VARCHAR(2), IN pUNIT_CONVERT_TYPE VARCHAR(2),
    IN pQUANTITY DOUBLE, IN pAMOUNT DOUBLE, IN pAMOUNT_FC DOUBLE, IN pSTOCK_TYPE VARCHAR(10), IN pNOTE VARCHAR(200))
BEGIN
  IF pcsType = '1' THEN
    INSERT INTO inventory_status_info (PRODUCT_CD, STORE_CD, STATE_CD, STOCK_YMD, INOUT_TYPE, UNIT_CONVERT_TYPE, QUANTITY, AMOUNT, AMOUNT_FC, STOCK_TYPE, NOTE)
    VALUES (pPRODUCT_CD, pSTORE_CD, pSTATE_CD, pSTOCK_YMD, pINOUT_TYPE, pUNIT_CONVERT_TYPE, pQUANTITY, pAMOUNT, pAMOUNT_FC, pSTOCK_TYPE, pNOTE);
  END IF;
END //

-- EtcDataCode 14: the closed months, oldest first.
CREATE OR REPLACE PROCEDURE getEtcData_info(IN pCODE INT, IN pLANG VARCHAR(10), IN p1 VARCHAR(500), IN p2 VARCHAR(500), IN p3 VARCHAR(500))
BEGIN
  IF pCODE = 14 THEN
    SELECT CLOSE_YMD AS close_ymd FROM closemonth_info WHERE p1 = '' OR CLOSE_YMD LIKE CONCAT(p1, '%') ORDER BY CLOSE_YMD;
  END IF;
END //
DELIMITER ;
