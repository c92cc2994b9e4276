-- Part 001 (AccountManager.Common): what its tests read from the manager DB.
-- t_message_info (captions, LanguageManager / frmLanguageInfo) and getCompanySerial (CompanySerial.getSN)
-- are created here only when the start-up data (20-*.sql) has not made them; rows are added only
-- when the key is missing. Loadable again on a loaded DB.
USE am_manager;

CREATE TABLE IF NOT EXISTS t_message_info (
  `KEY`   VARCHAR(100) NOT NULL PRIMARY KEY,
  KR      TEXT,
  US      TEXT,
  VN      TEXT,
  JP      TEXT,
  TH      TEXT,
  CN      TEXT,
  COMMENT TEXT
) DEFAULT CHARACTER SET utf8mb4;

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

-- One serial per company, made on first request (the user serial that prefixes voucher codes).
CREATE TABLE IF NOT EXISTS company_serial_info (
  SN         INT         NOT NULL AUTO_INCREMENT PRIMARY KEY,
  COMPANY_CD VARCHAR(20) NOT NULL UNIQUE
);

DELIMITER //
CREATE PROCEDURE IF NOT EXISTS getCompanySerial(IN pCOMPANY_CD VARCHAR(20))
BEGIN
  INSERT IGNORE INTO company_serial_info (COMPANY_CD) VALUES (pCOMPANY_CD);
  SELECT CAST(SN AS CHAR) AS xSN FROM company_serial_info WHERE COMPANY_CD = pCOMPANY_CD;
END //
DELIMITER ;

-- Test company 9001 (company DB am_9001, as DBConnectManager names it with no C200/C133 prefix):
-- just what the FIFO switch of frmIventoryDate reads and writes.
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

DELIMITER //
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
