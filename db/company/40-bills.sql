-- Paper invoices (bill_*), chit invoices for VAT (chit_bill_*), the VAT list and the e-banking
-- history tables of a company DB, in their plainest working form (db-bills).
-- Columns and procedure parameters are read from the screens: 011 frmBillRelease, frmBillInfo,
-- frmBillLoss, frmBillList, frmBillReportUsing, frmChitBill*, frmVatList; 010 frmTransferHistory,
-- frmInquiryHistory, frmTransferRequest; 005 frmBeneficiaryAccountManagement.
-- Dates the screens cast to DateTime are DATE columns; codes are text.

CREATE TABLE IF NOT EXISTS bill_kind (
  BILLKIND_CD      VARCHAR(10)  NOT NULL PRIMARY KEY,
  BILLKIND_NM_KOR  VARCHAR(200) NOT NULL DEFAULT '',
  BILLKIND_NM_ENG  VARCHAR(200) NOT NULL DEFAULT '',
  BILLKIND_NM_VIET VARCHAR(200) NOT NULL DEFAULT '',
  BILLKIND_NM_RUS  VARCHAR(200) NOT NULL DEFAULT '',
  BILLKIND_SYMBOL  VARCHAR(20)  NOT NULL DEFAULT '',
  ISDEL            VARCHAR(1)   DEFAULT '0'
);

-- One release (block of numbered invoice forms) for paper invoices.
CREATE TABLE IF NOT EXISTS bill_release (
  BILL_RELEASE_CD VARCHAR(20)  NOT NULL PRIMARY KEY,
  BILL_KIND_CD    VARCHAR(10)  NOT NULL DEFAULT '',
  RELEASE_COUNT   INT          NOT NULL DEFAULT 0,
  FROM_NUM        VARCHAR(10)  NOT NULL DEFAULT '',
  TO_NUM          VARCHAR(10)  NOT NULL DEFAULT '',
  FORM_SYMBOL     VARCHAR(50)  NOT NULL DEFAULT '',
  BILL_SYMBOL     VARCHAR(50)  NOT NULL DEFAULT '',
  RELEASE_YMD     DATE         NULL,
  USE_YMD         DATE         NULL,
  FORMAT_YEAR     VARCHAR(1)   NOT NULL DEFAULT '2',
  IS_DIGIT        VARCHAR(1)   NOT NULL DEFAULT '0',
  IS_MERGE_YMD    VARCHAR(1)   NOT NULL DEFAULT '0',
  AUTO_SAVE       VARCHAR(1)   NOT NULL DEFAULT '0',
  HAS_ENDLINE     VARCHAR(1)   NOT NULL DEFAULT '0',
  MORE_SPACE_TAX  VARCHAR(1)   NOT NULL DEFAULT '0',
  USERSN          INT          NOT NULL DEFAULT 0,
  USERID          VARCHAR(50)  NOT NULL DEFAULT '',
  REGIST_DATE     DATETIME     NULL,
  ISDEL           VARCHAR(1)   DEFAULT '0'
);

-- The same for the chit (VAT voucher) invoices.
CREATE TABLE IF NOT EXISTS chit_bill_release (
  BILL_RELEASE_CD VARCHAR(20)  NOT NULL PRIMARY KEY,
  BILL_KIND_CD    VARCHAR(10)  NOT NULL DEFAULT '',
  RELEASE_COUNT   INT          NOT NULL DEFAULT 0,
  FROM_NUM        VARCHAR(10)  NOT NULL DEFAULT '',
  TO_NUM          VARCHAR(10)  NOT NULL DEFAULT '',
  FORM_SYMBOL     VARCHAR(50)  NOT NULL DEFAULT '',
  BILL_SYMBOL     VARCHAR(50)  NOT NULL DEFAULT '',
  RELEASE_YMD     DATE         NULL,
  USE_YMD         DATE         NULL,
  FORMAT_YEAR     VARCHAR(1)   NOT NULL DEFAULT '2',
  STATE           VARCHAR(1)   NOT NULL DEFAULT '0',
  USERSN          INT          NOT NULL DEFAULT 0,
  USERID          VARCHAR(50)  NOT NULL DEFAULT '',
  REGIST_DATE     DATETIME     NULL,
  ISDEL           VARCHAR(1)   DEFAULT '0'
);

-- Lost / cancelled invoice numbers of a release.
CREATE TABLE IF NOT EXISTS bill_loss (
  BILL_LOSS_CD    VARCHAR(20)  NOT NULL PRIMARY KEY,
  BILL_RELEASE_CD VARCHAR(20)  NOT NULL DEFAULT '',
  BILL_NUM        VARCHAR(10)  NOT NULL DEFAULT '',
  REASON          VARCHAR(500) NOT NULL DEFAULT '',
  BILL_LOSS_TYPE  VARCHAR(1)   NOT NULL DEFAULT '0',
  BILL_LOSS_YMD   DATE         NULL,
  USERSN          INT          NOT NULL DEFAULT 0,
  USERID          VARCHAR(50)  NOT NULL DEFAULT '',
  ISDEL           VARCHAR(1)   DEFAULT '0'
);

CREATE TABLE IF NOT EXISTS chit_bill_loss (
  BILL_LOSS_CD    VARCHAR(20)  NOT NULL PRIMARY KEY,
  BILL_RELEASE_CD VARCHAR(20)  NOT NULL DEFAULT '',
  BILL_NUM        VARCHAR(10)  NOT NULL DEFAULT '',
  REASON          VARCHAR(500) NOT NULL DEFAULT '',
  BILL_LOSS_TYPE  VARCHAR(1)   NOT NULL DEFAULT '0',
  BILL_LOSS_YMD   DATE         NULL,
  VAT_CHIT_TYPE   VARCHAR(2)   NOT NULL DEFAULT '',
  USERSN          INT          NOT NULL DEFAULT 0,
  USERID          VARCHAR(50)  NOT NULL DEFAULT '',
  ISDEL           VARCHAR(1)   DEFAULT '0'
);

-- Paper invoices and their lines.
CREATE TABLE IF NOT EXISTS bill_info (
  BILL_CD           VARCHAR(20)  NOT NULL PRIMARY KEY,
  BILL_RELEASE_CD   VARCHAR(20)  NOT NULL DEFAULT '',
  BILL_NO           VARCHAR(10)  NOT NULL DEFAULT '',
  BILL_YMD          DATE         NULL,
  CUSTOMER_CD       VARCHAR(20)  NOT NULL DEFAULT '',
  CUSTOMER_NM       VARCHAR(300) NOT NULL DEFAULT '',
  ADDRESS           VARCHAR(500) NOT NULL DEFAULT '',
  PAYMENT_CD        VARCHAR(10)  NOT NULL DEFAULT '',
  VAT               DOUBLE       NOT NULL DEFAULT 0,
  AMOUNT            DOUBLE       NOT NULL DEFAULT 0,
  AMOUNT_FC         DOUBLE       NOT NULL DEFAULT 0,
  VAT_AMOUNT        DOUBLE       NOT NULL DEFAULT 0,
  VAT_AMOUNT_FC     DOUBLE       NOT NULL DEFAULT 0,
  PAYMENT_AMOUNT    DOUBLE       NOT NULL DEFAULT 0,
  PAYMENT_AMOUNT_FC DOUBLE       NOT NULL DEFAULT 0,
  ISNOTUSE          VARCHAR(1)   NOT NULL DEFAULT '0',
  ISNOTVAT          VARCHAR(1)   NOT NULL DEFAULT '0',
  ISEXPORT_INVOICE  INT          NULL,
  AUTO_CHIT_CD      VARCHAR(20)  NOT NULL DEFAULT '',
  NUM_ORDER         VARCHAR(50)  NOT NULL DEFAULT '',
  DELIVERY_NOTES    VARCHAR(500) NOT NULL DEFAULT '',
  USERID            VARCHAR(50)  NOT NULL DEFAULT '',
  Modify_UserID     VARCHAR(50)  NOT NULL DEFAULT '',
  ISDEL             VARCHAR(1)   DEFAULT '0'
);

CREATE TABLE IF NOT EXISTS billdetail_info (
  BILLDETAIL_CD     VARCHAR(20)  NOT NULL PRIMARY KEY,
  BILL_CD           VARCHAR(20)  NOT NULL DEFAULT '',
  PRODUCT_CD        VARCHAR(20)  NOT NULL DEFAULT '',
  PRODUCT_NM        VARCHAR(500) NOT NULL DEFAULT '',
  UNIT_NM           VARCHAR(50)  NOT NULL DEFAULT '',
  QUANTITY          DOUBLE       NULL,
  UNIT_PRICE        DOUBLE       NULL,
  UNIT_PRICE_FC     DOUBLE       NULL,
  BILL_AMOUNT       DOUBLE       NOT NULL DEFAULT 0,
  BILL_AMOUNT_FC    DOUBLE       NOT NULL DEFAULT 0,
  VAT               DOUBLE       NOT NULL DEFAULT 0,
  VAT_AMOUNT        DOUBLE       NOT NULL DEFAULT 0,
  VAT_AMOUNT_FC     DOUBLE       NOT NULL DEFAULT 0,
  PAYMENT_AMOUNT    DOUBLE       NOT NULL DEFAULT 0,
  PAYMENT_AMOUNT_FC DOUBLE       NOT NULL DEFAULT 0,
  ISDEL             VARCHAR(1)   DEFAULT '0'
);

-- E-banking: transfers sent, transfer requests waiting for approval, the bank's account
-- inquiry lines and the last balance per account.
CREATE TABLE IF NOT EXISTS transfer_history (
  History_CD                       INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  seq_no                           VARCHAR(20)  NOT NULL DEFAULT '',
  Chit_CD                          VARCHAR(20)  NOT NULL DEFAULT '',
  CUSTOMER_CD                      VARCHAR(20)  NOT NULL DEFAULT '',
  FileNM                           VARCHAR(200) NOT NULL DEFAULT '',
  Regist_Date                      DATETIME     NULL,
  Receive_Date                     DATETIME     NULL,
  Remark                           VARCHAR(500) NOT NULL DEFAULT '',
  Company_BankAccount_CD           VARCHAR(20)  NOT NULL DEFAULT '',
  Company_ACCOUNT_NUM              VARCHAR(50)  NOT NULL DEFAULT '',
  Company_BANK_NM                  VARCHAR(200) NOT NULL DEFAULT '',
  Company_PASSBOOK_NM              VARCHAR(200) NOT NULL DEFAULT '',
  DEBIT                            VARCHAR(20)  NOT NULL DEFAULT '',
  CREDIT                           VARCHAR(20)  NOT NULL DEFAULT '',
  AMOUNT                           DOUBLE       NOT NULL DEFAULT 0,
  CURRENCY_TYPE                    VARCHAR(5)   NOT NULL DEFAULT 'VND',
  Customer_BankAccount_CD          VARCHAR(50)  NOT NULL DEFAULT '',
  Customer_ACCOUNT_NUM             VARCHAR(50)  NOT NULL DEFAULT '',
  Customer_BANK_NM                 VARCHAR(200) NOT NULL DEFAULT '',
  Customer_PASSBOOK_NM             VARCHAR(200) NOT NULL DEFAULT '',
  Customer_CITAD_CODE              VARCHAR(20)  NOT NULL DEFAULT '',
  Customer_VIETNAM_CITAD_BANK_NAME VARCHAR(200) NOT NULL DEFAULT '',
  Customer_ACCOUNT_COUNTRY         VARCHAR(5)   NOT NULL DEFAULT 'VN',
  Customer_ADDRESS                 VARCHAR(300) NOT NULL DEFAULT '',
  Transfer_Type                    VARCHAR(2)   NOT NULL DEFAULT '',
  Status                           VARCHAR(2)   NOT NULL DEFAULT '0',
  ErrorMessage                     VARCHAR(500) NOT NULL DEFAULT '',
  ISDEL                            VARCHAR(1)   DEFAULT '0'
);

CREATE TABLE IF NOT EXISTS transfer_request (
  Transfer_Request_CD              INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Chit_CD                          VARCHAR(20)  NOT NULL DEFAULT '',
  Regist_Date                      DATETIME     NULL,
  Company_ACCOUNT_NUM              VARCHAR(50)  NOT NULL DEFAULT '',
  Company_ACCOUNT_COUNTRY          VARCHAR(5)   NOT NULL DEFAULT 'VN',
  Company_PASSBOOK_NM              VARCHAR(200) NOT NULL DEFAULT '',
  AMOUNT                           DOUBLE       NOT NULL DEFAULT 0,
  CURRENCY_TYPE                    VARCHAR(5)   NOT NULL DEFAULT 'VND',
  Customer_ACCOUNT_NUM             VARCHAR(50)  NOT NULL DEFAULT '',
  Customer_BANK_NM                 VARCHAR(200) NOT NULL DEFAULT '',
  Customer_PASSBOOK_NM             VARCHAR(200) NOT NULL DEFAULT '',
  Customer_CITAD_CODE              VARCHAR(20)  NOT NULL DEFAULT '',
  Customer_ACCOUNT_COUNTRY         VARCHAR(5)   NOT NULL DEFAULT 'VN',
  Customer_ADDRESS                 VARCHAR(300) NOT NULL DEFAULT '',
  Remark                           VARCHAR(500) NOT NULL DEFAULT '',
  Is_Approve                       VARCHAR(1)   NOT NULL DEFAULT '0',
  CUSTOMER_CD                      VARCHAR(20)  NOT NULL DEFAULT '',
  Company_BankAccount_CD           VARCHAR(20)  NOT NULL DEFAULT '',
  Company_BANK_NM                  VARCHAR(200) NOT NULL DEFAULT '',
  Customer_BankAccount_CD          VARCHAR(50)  NOT NULL DEFAULT '',
  Customer_VIETNAM_CITAD_BANK_NAME VARCHAR(200) NOT NULL DEFAULT '',
  STATE                            VARCHAR(2)   NOT NULL DEFAULT '',
  LIST_CD                          VARCHAR(50)  NOT NULL DEFAULT '',
  hdr_upmu_g                       VARCHAR(10)  NOT NULL DEFAULT '',
  Is_NotApprove                    VARCHAR(1)   NOT NULL DEFAULT '0',
  Approve_Date                     DATETIME     NULL,
  FileNM                           VARCHAR(200) NOT NULL DEFAULT '',
  ISDEL                            VARCHAR(1)   DEFAULT '0'
);

CREATE TABLE IF NOT EXISTS inquiry_transaction_type (
  Transaction_CODE          VARCHAR(20)  NOT NULL PRIMARY KEY,
  Inquiry_Transaction_NM_KOR  VARCHAR(200) NOT NULL DEFAULT '',
  Inquiry_Transaction_NM_ENG  VARCHAR(200) NOT NULL DEFAULT '',
  Inquiry_Transaction_NM_VIET VARCHAR(200) NOT NULL DEFAULT '',
  Inquiry_Transaction_NM_RUS  VARCHAR(200) NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS inquiry_history (
  Inquiry_History_CD INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  ACCOUNT_NUM        VARCHAR(50)  NOT NULL DEFAULT '',
  History_No         VARCHAR(50)  NOT NULL DEFAULT '',
  Inquiry_Date       VARCHAR(8)   NOT NULL DEFAULT '',
  Transfer_DateTime  DATETIME     NULL,
  Transfer_Type      VARCHAR(1)   NOT NULL DEFAULT '1',
  Transaction_Code   VARCHAR(20)  NOT NULL DEFAULT '',
  Amount_Before      DOUBLE       NOT NULL DEFAULT 0,
  Amount_Transfer    DOUBLE       NOT NULL DEFAULT 0,
  Amount_After       DOUBLE       NOT NULL DEFAULT 0,
  CURRENCY_TYPE      VARCHAR(5)   NOT NULL DEFAULT 'VND',
  Brand_No           VARCHAR(20)  NOT NULL DEFAULT '',
  Deposit_Payment_NM VARCHAR(200) NOT NULL DEFAULT '',
  Receive_NM         VARCHAR(200) NOT NULL DEFAULT '',
  Remark             VARCHAR(500) NOT NULL DEFAULT '',
  Regist_Date        DATETIME     NULL,
  CHIT_CD            VARCHAR(20)  NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS balance_history (
  ACCOUNT_NUM    VARCHAR(50)  NOT NULL PRIMARY KEY,
  AMOUNT         DOUBLE       NOT NULL DEFAULT 0,
  CURRENT_AMOUNT DOUBLE       NOT NULL DEFAULT 0,
  REMARK         VARCHAR(500) NOT NULL DEFAULT '',
  RegistDate     DATETIME     NULL,
  UpdateDate     DATETIME     NULL,
  ISDEL          VARCHAR(1)   DEFAULT '0'
);

-- Beneficiary accounts kept for online transfers (005 frmBeneficiaryAccountManagement).
CREATE TABLE IF NOT EXISTS beneficiary_account_management (
  Beneficiary_Account_CD   INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  TrxType                  INT          NOT NULL DEFAULT 1,
  Beneficiary_Account      VARCHAR(50)  NOT NULL DEFAULT '',
  Currency                 VARCHAR(5)   NOT NULL DEFAULT '',
  BankCode_BIC             VARCHAR(20)  NOT NULL DEFAULT '',
  ReceivingBank            VARCHAR(200) NOT NULL DEFAULT '',
  Beneficiary_Account_Name VARCHAR(200) NOT NULL DEFAULT '',
  Country                  VARCHAR(100) NOT NULL DEFAULT '',
  ISDEL                    VARCHAR(1)   DEFAULT '0'
);

CREATE TABLE IF NOT EXISTS send_otp_history (
  SEND_OTP_CD     INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  COMPANY_CD      VARCHAR(10)  NOT NULL DEFAULT '',
  OTP             VARCHAR(20)  NOT NULL DEFAULT '',
  MOBILE          VARCHAR(30)  NOT NULL DEFAULT '',
  IS_SEND_AUTO    VARCHAR(5)   NOT NULL DEFAULT '',
  USERID          VARCHAR(50)  NOT NULL DEFAULT '',
  REGIST_DATE     DATETIME     NULL
);

DELIMITER $$

-- ---------------------------------------------------------------- paper invoice releases
DROP PROCEDURE IF EXISTS getBillRelease_Info $$
CREATE PROCEDURE getBillRelease_Info(IN pBILL_RELEASE_CD VARCHAR(20))
BEGIN
  SELECT r.BILL_RELEASE_CD, r.BILL_KIND_CD, k.BILLKIND_NM_KOR, k.BILLKIND_NM_ENG, k.BILLKIND_NM_VIET, k.BILLKIND_NM_RUS,
         r.FORM_SYMBOL, r.BILL_SYMBOL, r.RELEASE_COUNT, r.FROM_NUM, r.TO_NUM, r.RELEASE_YMD, r.USE_YMD,
         r.FORMAT_YEAR, r.IS_DIGIT, r.IS_MERGE_YMD, r.AUTO_SAVE, r.HAS_ENDLINE, r.MORE_SPACE_TAX
    FROM bill_release r LEFT JOIN bill_kind k ON k.BILLKIND_CD = r.BILL_KIND_CD
   WHERE IFNULL(r.ISDEL, '0') <> '1' AND (pBILL_RELEASE_CD = '' OR r.BILL_RELEASE_CD = pBILL_RELEASE_CD)
   ORDER BY r.RELEASE_YMD, r.BILL_RELEASE_CD;
END $$

-- pTYPE: '1' insert (new code), '2' update, '3' delete.
DROP PROCEDURE IF EXISTS setBillRelease_Info $$
CREATE PROCEDURE setBillRelease_Info(IN pTYPE VARCHAR(1), IN pBILL_RELEASE_CD VARCHAR(20), IN pBILL_KIND_CD VARCHAR(10),
    IN pRELEASE_COUNT INT, IN pFROM_NUM VARCHAR(10), IN pTO_NUM VARCHAR(10), IN pFORM_SYMBOL VARCHAR(50),
    IN pBILL_SYMBOL VARCHAR(50), IN pRELEASE_YMD VARCHAR(8), IN pUSE_YMD VARCHAR(8), IN pFORMAT_YEAR VARCHAR(1),
    IN pUSERSN INT, IN pUSERID VARCHAR(50), IN pRESULT VARCHAR(200), IN pIS_DIGIT VARCHAR(1), IN pIS_MERGE_YMD VARCHAR(1),
    IN pAUTO_SAVE VARCHAR(1), IN pHAS_ENDLINE VARCHAR(1), IN pMORE_SPACE_TAX VARCHAR(1))
BEGIN
  IF pTYPE = '1' THEN
    INSERT INTO bill_release (BILL_RELEASE_CD, BILL_KIND_CD, RELEASE_COUNT, FROM_NUM, TO_NUM, FORM_SYMBOL, BILL_SYMBOL,
        RELEASE_YMD, USE_YMD, FORMAT_YEAR, IS_DIGIT, IS_MERGE_YMD, AUTO_SAVE, HAS_ENDLINE, MORE_SPACE_TAX, USERSN, USERID, REGIST_DATE, ISDEL)
    SELECT LPAD(IFNULL(MAX(CAST(BILL_RELEASE_CD AS UNSIGNED)), 0) + 1, 10, '0'), pBILL_KIND_CD, pRELEASE_COUNT, pFROM_NUM, pTO_NUM,
        pFORM_SYMBOL, pBILL_SYMBOL, pRELEASE_YMD, pUSE_YMD, pFORMAT_YEAR, pIS_DIGIT, pIS_MERGE_YMD, pAUTO_SAVE, pHAS_ENDLINE,
        pMORE_SPACE_TAX, pUSERSN, pUSERID, NOW(), '0'
      FROM bill_release;
  ELSEIF pTYPE = '2' THEN
    UPDATE bill_release SET BILL_KIND_CD = pBILL_KIND_CD, RELEASE_COUNT = pRELEASE_COUNT, FROM_NUM = pFROM_NUM, TO_NUM = pTO_NUM,
        FORM_SYMBOL = pFORM_SYMBOL, BILL_SYMBOL = pBILL_SYMBOL, RELEASE_YMD = pRELEASE_YMD, USE_YMD = pUSE_YMD,
        FORMAT_YEAR = pFORMAT_YEAR, IS_DIGIT = pIS_DIGIT, IS_MERGE_YMD = pIS_MERGE_YMD, AUTO_SAVE = pAUTO_SAVE,
        HAS_ENDLINE = pHAS_ENDLINE, MORE_SPACE_TAX = pMORE_SPACE_TAX, USERSN = pUSERSN, USERID = pUSERID
     WHERE BILL_RELEASE_CD = pBILL_RELEASE_CD;
  ELSEIF pTYPE = '3' THEN
    UPDATE bill_release SET ISDEL = '1', USERSN = pUSERSN, USERID = pUSERID WHERE BILL_RELEASE_CD = pBILL_RELEASE_CD;
  END IF;
END $$

-- ---------------------------------------------------------------- chit invoice releases
DROP PROCEDURE IF EXISTS getChitBillReleaseInfo $$
CREATE PROCEDURE getChitBillReleaseInfo(IN pBILL_RELEASE_CD VARCHAR(20))
BEGIN
  SELECT r.BILL_RELEASE_CD, r.BILL_KIND_CD, k.BILLKIND_NM_KOR, k.BILLKIND_NM_ENG, k.BILLKIND_NM_VIET, k.BILLKIND_NM_RUS,
         r.FORM_SYMBOL, r.BILL_SYMBOL, r.RELEASE_COUNT, r.FROM_NUM, r.TO_NUM, r.RELEASE_YMD, r.USE_YMD, r.FORMAT_YEAR, r.STATE
    FROM chit_bill_release r LEFT JOIN bill_kind k ON k.BILLKIND_CD = r.BILL_KIND_CD
   WHERE IFNULL(r.ISDEL, '0') <> '1' AND (pBILL_RELEASE_CD = '' OR r.BILL_RELEASE_CD = pBILL_RELEASE_CD)
   ORDER BY r.RELEASE_YMD, r.BILL_RELEASE_CD;
END $$

DROP PROCEDURE IF EXISTS setChitBillReleaseInfo $$
CREATE PROCEDURE setChitBillReleaseInfo(IN pTYPE VARCHAR(1), IN pBILL_RELEASE_CD VARCHAR(20), IN pBILL_KIND_CD VARCHAR(10),
    IN pRELEASE_COUNT INT, IN pFROM_NUM VARCHAR(10), IN pTO_NUM VARCHAR(10), IN pFORM_SYMBOL VARCHAR(50),
    IN pBILL_SYMBOL VARCHAR(50), IN pRELEASE_YMD VARCHAR(8), IN pUSE_YMD VARCHAR(8), IN pFORMAT_YEAR VARCHAR(1),
    IN pUSERSN INT, IN pUSERID VARCHAR(50), IN pRESULT VARCHAR(200))
BEGIN
  IF pTYPE = '1' THEN
    INSERT INTO chit_bill_release (BILL_RELEASE_CD, BILL_KIND_CD, RELEASE_COUNT, FROM_NUM, TO_NUM, FORM_SYMBOL, BILL_SYMBOL,
        RELEASE_YMD, USE_YMD, FORMAT_YEAR, USERSN, USERID, REGIST_DATE, ISDEL)
    SELECT LPAD(IFNULL(MAX(CAST(BILL_RELEASE_CD AS UNSIGNED)), 0) + 1, 10, '0'), pBILL_KIND_CD, pRELEASE_COUNT, pFROM_NUM, pTO_NUM,
        pFORM_SYMBOL, pBILL_SYMBOL, pRELEASE_YMD, pUSE_YMD, pFORMAT_YEAR, pUSERSN, pUSERID, NOW(), '0'
      FROM chit_bill_release;
  ELSEIF pTYPE = '2' THEN
    UPDATE chit_bill_release SET BILL_KIND_CD = pBILL_KIND_CD, RELEASE_COUNT = pRELEASE_COUNT, FROM_NUM = pFROM_NUM, TO_NUM = pTO_NUM,
        FORM_SYMBOL = pFORM_SYMBOL, BILL_SYMBOL = pBILL_SYMBOL, RELEASE_YMD = pRELEASE_YMD, USE_YMD = pUSE_YMD,
        FORMAT_YEAR = pFORMAT_YEAR, USERSN = pUSERSN, USERID = pUSERID
     WHERE BILL_RELEASE_CD = pBILL_RELEASE_CD;
  ELSEIF pTYPE = '3' THEN
    UPDATE chit_bill_release SET ISDEL = '1', USERSN = pUSERSN, USERID = pUSERID WHERE BILL_RELEASE_CD = pBILL_RELEASE_CD;
  END IF;
END $$

-- ---------------------------------------------------------------- lost invoices
-- The listing joins the release so that the screen can show its symbols and range.
DROP PROCEDURE IF EXISTS getBillLoss $$
CREATE PROCEDURE getBillLoss(IN pKIND VARCHAR(1))
BEGIN
  SELECT l.BILL_LOSS_CD, l.BILL_RELEASE_CD, r.FORM_SYMBOL, r.BILL_SYMBOL, r.RELEASE_COUNT, r.RELEASE_YMD, r.USE_YMD,
         r.FROM_NUM, r.TO_NUM, l.BILL_NUM, l.BILL_LOSS_YMD, l.BILL_LOSS_TYPE, '' AS BILL_LOSS_NAME, l.REASON
    FROM bill_loss l LEFT JOIN bill_release r ON r.BILL_RELEASE_CD = l.BILL_RELEASE_CD
   WHERE IFNULL(l.ISDEL, '0') <> '1'
   ORDER BY l.BILL_LOSS_YMD, l.BILL_NUM;
END $$

-- Arguments: user, user SN, loss code, release code, number, reason, type, date, ISDEL, mode
-- ('1' insert, '2' update, '3' delete), result text.
DROP PROCEDURE IF EXISTS setBillLoss_info $$
CREATE PROCEDURE setBillLoss_info(IN pUSERID VARCHAR(50), IN pUSERSN VARCHAR(20), IN pBILL_LOSS_CD VARCHAR(20),
    IN pBILL_RELEASE_CD VARCHAR(20), IN pBILL_NUM VARCHAR(10), IN pREASON VARCHAR(500), IN pBILL_LOSS_TYPE VARCHAR(1),
    IN pBILL_LOSS_YMD VARCHAR(8), IN pISDEL VARCHAR(1), IN pMODE VARCHAR(1), IN pRESULT VARCHAR(200))
BEGIN
  IF pMODE = '1' THEN
    INSERT INTO bill_loss (BILL_LOSS_CD, BILL_RELEASE_CD, BILL_NUM, REASON, BILL_LOSS_TYPE, BILL_LOSS_YMD, USERSN, USERID, ISDEL)
    SELECT LPAD(IFNULL(MAX(CAST(BILL_LOSS_CD AS UNSIGNED)), 0) + 1, 10, '0'), pBILL_RELEASE_CD, pBILL_NUM, pREASON,
        pBILL_LOSS_TYPE, pBILL_LOSS_YMD, CAST(pUSERSN AS SIGNED), pUSERID, '0'
      FROM bill_loss;
  ELSEIF pMODE = '2' THEN
    UPDATE bill_loss SET BILL_RELEASE_CD = pBILL_RELEASE_CD, BILL_NUM = pBILL_NUM, REASON = pREASON,
        BILL_LOSS_TYPE = pBILL_LOSS_TYPE, BILL_LOSS_YMD = pBILL_LOSS_YMD, USERID = pUSERID
     WHERE BILL_LOSS_CD = pBILL_LOSS_CD;
  ELSEIF pMODE = '3' THEN
    UPDATE bill_loss SET ISDEL = '1', USERID = pUSERID WHERE BILL_LOSS_CD = pBILL_LOSS_CD;
  END IF;
END $$

DROP PROCEDURE IF EXISTS getChitBillLoss $$
CREATE PROCEDURE getChitBillLoss(IN pKIND VARCHAR(1))
BEGIN
  SELECT l.BILL_LOSS_CD, l.BILL_RELEASE_CD, r.FORM_SYMBOL, r.BILL_SYMBOL, r.RELEASE_COUNT, r.RELEASE_YMD, r.USE_YMD,
         r.FROM_NUM, r.TO_NUM, l.BILL_NUM, l.BILL_LOSS_YMD, l.BILL_LOSS_TYPE, '' AS BILL_LOSS_NAME, l.VAT_CHIT_TYPE, l.REASON
    FROM chit_bill_loss l LEFT JOIN chit_bill_release r ON r.BILL_RELEASE_CD = l.BILL_RELEASE_CD
   WHERE IFNULL(l.ISDEL, '0') <> '1'
   ORDER BY l.BILL_LOSS_YMD, l.BILL_NUM;
END $$

-- Arguments: user, user SN, loss code, release code, number, reason, date, type, VAT chit type,
-- ISDEL, mode ('1' insert, '2' update, '3' delete), result text.
DROP PROCEDURE IF EXISTS setChitBillLoss_info $$
CREATE PROCEDURE setChitBillLoss_info(IN pUSERID VARCHAR(50), IN pUSERSN VARCHAR(20), IN pBILL_LOSS_CD VARCHAR(20),
    IN pBILL_RELEASE_CD VARCHAR(20), IN pBILL_NUM VARCHAR(10), IN pREASON VARCHAR(500), IN pBILL_LOSS_YMD VARCHAR(8),
    IN pBILL_LOSS_TYPE VARCHAR(1), IN pVAT_CHIT_TYPE VARCHAR(2), IN pISDEL VARCHAR(1), IN pMODE VARCHAR(1), IN pRESULT VARCHAR(200))
BEGIN
  IF pMODE = '1' THEN
    INSERT INTO chit_bill_loss (BILL_LOSS_CD, BILL_RELEASE_CD, BILL_NUM, REASON, BILL_LOSS_TYPE, BILL_LOSS_YMD, VAT_CHIT_TYPE, USERSN, USERID, ISDEL)
    SELECT LPAD(IFNULL(MAX(CAST(BILL_LOSS_CD AS UNSIGNED)), 0) + 1, 10, '0'), pBILL_RELEASE_CD, pBILL_NUM, pREASON,
        pBILL_LOSS_TYPE, pBILL_LOSS_YMD, pVAT_CHIT_TYPE, CAST(pUSERSN AS SIGNED), pUSERID, '0'
      FROM chit_bill_loss;
  ELSEIF pMODE = '2' THEN
    UPDATE chit_bill_loss SET BILL_RELEASE_CD = pBILL_RELEASE_CD, BILL_NUM = pBILL_NUM, REASON = pREASON,
        BILL_LOSS_TYPE = pBILL_LOSS_TYPE, BILL_LOSS_YMD = pBILL_LOSS_YMD, VAT_CHIT_TYPE = pVAT_CHIT_TYPE, USERID = pUSERID
     WHERE BILL_LOSS_CD = pBILL_LOSS_CD;
  ELSEIF pMODE = '3' THEN
    UPDATE chit_bill_loss SET ISDEL = '1', USERID = pUSERID WHERE BILL_LOSS_CD = pBILL_LOSS_CD;
  END IF;
END $$

-- ---------------------------------------------------------------- invoices
-- Set 0: the invoices of the period, set 1: their lines. pCONDITION is the screen's currency
-- filter ("AND (ISEXPORT_INVOICE IS NULL OR ISEXPORT_INVOICE <> 1)" local, "AND ISEXPORT_INVOICE = 1"
-- foreign, '' all); it is read as one of these three, not run.
DROP PROCEDURE IF EXISTS bill_Select $$
CREATE PROCEDURE bill_Select(IN pFROM VARCHAR(8), IN pTO VARCHAR(8), IN pBILL_CD VARCHAR(20), IN pCONDITION VARCHAR(200))
BEGIN
  DECLARE vExport INT DEFAULT -1;
  IF pCONDITION LIKE '%<> 1%' THEN SET vExport = 0;
  ELSEIF pCONDITION LIKE '%= 1%' THEN SET vExport = 1;
  END IF;

  DROP TEMPORARY TABLE IF EXISTS tmp_bill_select;
  CREATE TEMPORARY TABLE tmp_bill_select AS
  SELECT b.BILL_CD FROM bill_info b
   WHERE IFNULL(b.ISDEL, '0') <> '1' AND b.BILL_YMD BETWEEN pFROM AND pTO
     AND (pBILL_CD = '' OR b.BILL_CD = pBILL_CD)
     AND (vExport = -1 OR (vExport = 1 AND b.ISEXPORT_INVOICE = 1) OR (vExport = 0 AND IFNULL(b.ISEXPORT_INVOICE, 0) <> 1));

  SELECT b.BILL_CD, b.BILL_RELEASE_CD, r.FORM_SYMBOL, r.BILL_SYMBOL, b.BILL_NO, b.BILL_YMD, b.CUSTOMER_CD, b.CUSTOMER_NM,
         b.ADDRESS, b.AMOUNT, b.AMOUNT_FC, b.VAT_AMOUNT, b.VAT_AMOUNT_FC, b.PAYMENT_AMOUNT, b.PAYMENT_AMOUNT_FC,
         b.ISNOTUSE, '' AS DISPLAY_NOTUSE, b.ISNOTVAT, b.ISEXPORT_INVOICE, b.PAYMENT_CD, b.NUM_ORDER, b.DELIVERY_NOTES,
         b.USERID, b.USERID AS USERNM, r.FORMAT_YEAR, r.IS_DIGIT, r.IS_MERGE_YMD, r.AUTO_SAVE, r.HAS_ENDLINE, r.MORE_SPACE_TAX
    FROM bill_info b JOIN tmp_bill_select t ON t.BILL_CD = b.BILL_CD
    LEFT JOIN bill_release r ON r.BILL_RELEASE_CD = b.BILL_RELEASE_CD
   ORDER BY b.BILL_YMD, b.BILL_NO;

  SELECT d.BILLDETAIL_CD, d.BILL_CD, b.BILL_YMD, 0 AS STT, d.PRODUCT_CD, d.PRODUCT_NM, d.UNIT_NM, d.QUANTITY,
         d.UNIT_PRICE, d.UNIT_PRICE_FC, d.BILL_AMOUNT, d.BILL_AMOUNT_FC, d.VAT, d.VAT_AMOUNT, d.VAT_AMOUNT_FC,
         d.PAYMENT_AMOUNT, d.PAYMENT_AMOUNT_FC, b.ISNOTVAT
    FROM billdetail_info d JOIN tmp_bill_select t ON t.BILL_CD = d.BILL_CD
    JOIN bill_info b ON b.BILL_CD = d.BILL_CD
   WHERE IFNULL(d.ISDEL, '0') <> '1'
   ORDER BY d.BILL_CD, d.BILLDETAIL_CD;

  DROP TEMPORARY TABLE IF EXISTS tmp_bill_select;
END $$

-- ---------------------------------------------------------------- reports of invoice use
-- One row per form/serial symbol: the numbers released, used and lost in the period (the screen
-- works out opening, closing and totals from them).
DROP PROCEDURE IF EXISTS getBillReportUsing $$
CREATE PROCEDURE getBillReportUsing(IN pFROM VARCHAR(8), IN pTO VARCHAR(8))
BEGIN
  SELECT MAX(k.BILLKIND_NM_ENG) AS BILL_KIND_NAME, r.FORM_SYMBOL, r.BILL_SYMBOL,
         MIN(CASE WHEN r.RELEASE_YMD BETWEEN pFROM AND pTO THEN r.FROM_NUM END) AS RELEASE_FROM_NUM,
         MAX(CASE WHEN r.RELEASE_YMD BETWEEN pFROM AND pTO THEN r.TO_NUM END) AS RELEASE_TO_NUM,
         (SELECT MIN(b.BILL_NO) FROM bill_info b JOIN bill_release r2 ON r2.BILL_RELEASE_CD = b.BILL_RELEASE_CD
           WHERE r2.FORM_SYMBOL = r.FORM_SYMBOL AND r2.BILL_SYMBOL = r.BILL_SYMBOL AND IFNULL(b.ISDEL, '0') <> '1'
             AND b.BILL_YMD BETWEEN pFROM AND pTO) AS MIN_USED_FROM_NUM,
         (SELECT MAX(b.BILL_NO) FROM bill_info b JOIN bill_release r2 ON r2.BILL_RELEASE_CD = b.BILL_RELEASE_CD
           WHERE r2.FORM_SYMBOL = r.FORM_SYMBOL AND r2.BILL_SYMBOL = r.BILL_SYMBOL AND IFNULL(b.ISDEL, '0') <> '1'
             AND b.BILL_YMD BETWEEN pFROM AND pTO) AS MAX_USED_TO_NUM,
         (SELECT MIN(l.BILL_NUM) FROM bill_loss l JOIN bill_release r2 ON r2.BILL_RELEASE_CD = l.BILL_RELEASE_CD
           WHERE r2.FORM_SYMBOL = r.FORM_SYMBOL AND r2.BILL_SYMBOL = r.BILL_SYMBOL AND IFNULL(l.ISDEL, '0') <> '1'
             AND l.BILL_LOSS_YMD BETWEEN pFROM AND pTO) AS MIN_LOSS_FROM_NUM,
         (SELECT MAX(l.BILL_NUM) FROM bill_loss l JOIN bill_release r2 ON r2.BILL_RELEASE_CD = l.BILL_RELEASE_CD
           WHERE r2.FORM_SYMBOL = r.FORM_SYMBOL AND r2.BILL_SYMBOL = r.BILL_SYMBOL AND IFNULL(l.ISDEL, '0') <> '1'
             AND l.BILL_LOSS_YMD BETWEEN pFROM AND pTO) AS MAX_LOSS_TO_NUM
    FROM bill_release r LEFT JOIN bill_kind k ON k.BILLKIND_CD = r.BILL_KIND_CD
   WHERE IFNULL(r.ISDEL, '0') <> '1' AND r.RELEASE_YMD <= pTO
   GROUP BY r.FORM_SYMBOL, r.BILL_SYMBOL
   ORDER BY r.FORM_SYMBOL, r.BILL_SYMBOL;
END $$

DROP PROCEDURE IF EXISTS getChitBillReportUsing $$
CREATE PROCEDURE getChitBillReportUsing(IN pFROM VARCHAR(8), IN pTO VARCHAR(8))
BEGIN
  SELECT MAX(k.BILLKIND_NM_ENG) AS BILL_KIND_NAME, r.FORM_SYMBOL, r.BILL_SYMBOL,
         MIN(CASE WHEN r.RELEASE_YMD BETWEEN pFROM AND pTO THEN r.FROM_NUM END) AS RELEASE_FROM_NUM,
         MAX(CASE WHEN r.RELEASE_YMD BETWEEN pFROM AND pTO THEN r.TO_NUM END) AS RELEASE_TO_NUM,
         CAST(NULL AS CHAR) AS MIN_USED_FROM_NUM, CAST(NULL AS CHAR) AS MAX_USED_TO_NUM,
         (SELECT MIN(l.BILL_NUM) FROM chit_bill_loss l JOIN chit_bill_release r2 ON r2.BILL_RELEASE_CD = l.BILL_RELEASE_CD
           WHERE r2.FORM_SYMBOL = r.FORM_SYMBOL AND r2.BILL_SYMBOL = r.BILL_SYMBOL AND IFNULL(l.ISDEL, '0') <> '1'
             AND l.BILL_LOSS_YMD BETWEEN pFROM AND pTO) AS MIN_LOSS_FROM_NUM,
         (SELECT MAX(l.BILL_NUM) FROM chit_bill_loss l JOIN chit_bill_release r2 ON r2.BILL_RELEASE_CD = l.BILL_RELEASE_CD
           WHERE r2.FORM_SYMBOL = r.FORM_SYMBOL AND r2.BILL_SYMBOL = r.BILL_SYMBOL AND IFNULL(l.ISDEL, '0') <> '1'
             AND l.BILL_LOSS_YMD BETWEEN pFROM AND pTO) AS MAX_LOSS_TO_NUM
    FROM chit_bill_release r LEFT JOIN bill_kind k ON k.BILLKIND_CD = r.BILL_KIND_CD
   WHERE IFNULL(r.ISDEL, '0') <> '1' AND r.RELEASE_YMD <= pTO
   GROUP BY r.FORM_SYMBOL, r.BILL_SYMBOL
   ORDER BY r.FORM_SYMBOL, r.BILL_SYMBOL;
END $$

-- ---------------------------------------------------------------- e-banking
-- pSTATUS: '' or 'ALL' = every status; pACCOUNT: '' or 'ALL' = every account. The transfer
-- type is the Belbevex header code (hdr_upmu_g) of the request the transfer came from.
DROP PROCEDURE IF EXISTS gettransfer_history $$
CREATE PROCEDURE gettransfer_history(IN pFROM VARCHAR(8), IN pTO VARCHAR(8), IN pLANG VARCHAR(10), IN pACCOUNT VARCHAR(50), IN pSTATUS VARCHAR(10))
BEGIN
  SELECT h.History_CD, h.Regist_Date AS REGIST_DATE, h.Receive_Date AS RECEIVE_DATE, h.Transfer_Type,
         h.Company_ACCOUNT_NUM AS ACCOUNT_FROM, h.Company_BankAccount_CD AS COMPANY_BANKACCOUNT_CD,
         h.Company_BANK_NM AS COMPANY_BANK_NM, h.Company_PASSBOOK_NM AS COMPANY_PASSBOOK_NM, h.CUSTOMER_CD,
         h.Customer_PASSBOOK_NM AS ReceiverPayer, h.Customer_ACCOUNT_NUM AS CUSTOMER_ACCOUNT_NUM,
         h.Customer_BankAccount_CD AS CUSTOMER_BANKACCOUNT_CD, h.Customer_BANK_NM AS CUSTOMER_BANK_NM,
         h.Customer_CITAD_CODE AS CUSTOMER_CITAD_CODE, h.Customer_ACCOUNT_COUNTRY AS CUSTOMER_ACCOUNT_COUNTRY,
         '' AS CUSTOMER_ACCOUNT_COUNTRY_NM, h.Customer_ADDRESS AS CUSTOMER_ADDRESS,
         h.AMOUNT, h.CURRENCY_TYPE, h.Remark AS REMARK, h.FileNM AS FILENM, h.Status AS STATUS, h.ErrorMessage AS MSG_STATUS,
         h.Chit_CD AS CHIT_CD, IFNULL(c.CHIT_NO, '') AS CHIT_NO, h.DEBIT, h.CREDIT
    FROM transfer_history h
    LEFT JOIN chitinfo c ON c.CHIT_CD = h.Chit_CD AND h.Chit_CD <> ''
   WHERE IFNULL(h.ISDEL, '0') <> '1'
     AND DATE(h.Regist_Date) BETWEEN pFROM AND pTO
     AND (pACCOUNT = '' OR pACCOUNT = 'ALL' OR h.Company_ACCOUNT_NUM = pACCOUNT)
     AND (pSTATUS = '' OR pSTATUS = 'ALL' OR h.Status = pSTATUS)
   ORDER BY h.Regist_Date, h.History_CD;
END $$

-- Argument order of Net_TransferOnline.Insert_Transfer_History_sQuery; returns the new code.
DROP PROCEDURE IF EXISTS transfer_history_insert $$
CREATE PROCEDURE transfer_history_insert(IN pChit_CD VARCHAR(20), IN pCUSTOMER_CD VARCHAR(20), IN pFileNM VARCHAR(200),
    IN pRegist_Date VARCHAR(20), IN pRemark VARCHAR(500), IN pCompany_BankAccount_CD VARCHAR(20), IN pCompany_ACCOUNT_NUM VARCHAR(50),
    IN pCompany_BANK_NM VARCHAR(200), IN pCompany_PASSBOOK_NM VARCHAR(200), IN pDEBIT VARCHAR(20), IN pCREDIT VARCHAR(20),
    IN pAMOUNT VARCHAR(30), IN pCURRENCY_TYPE VARCHAR(5), IN pCustomer_BankAccount_CD VARCHAR(50), IN pCustomer_ACCOUNT_NUM VARCHAR(50),
    IN pCustomer_BANK_NM VARCHAR(200), IN pCustomer_PASSBOOK_NM VARCHAR(200), IN pCustomer_CITAD_CODE VARCHAR(20),
    IN pCustomer_VIETNAM_CITAD_BANK_NAME VARCHAR(200), IN pCustomer_ACCOUNT_COUNTRY VARCHAR(5), IN pCustomer_ADDRESS VARCHAR(300),
    IN pSTATE VARCHAR(2), IN pseq_no VARCHAR(20))
BEGIN
  INSERT INTO transfer_history (Chit_CD, CUSTOMER_CD, FileNM, Regist_Date, Remark, Company_BankAccount_CD, Company_ACCOUNT_NUM,
      Company_BANK_NM, Company_PASSBOOK_NM, DEBIT, CREDIT, AMOUNT, CURRENCY_TYPE, Customer_BankAccount_CD, Customer_ACCOUNT_NUM,
      Customer_BANK_NM, Customer_PASSBOOK_NM, Customer_CITAD_CODE, Customer_VIETNAM_CITAD_BANK_NAME, Customer_ACCOUNT_COUNTRY,
      Customer_ADDRESS, Status, seq_no, ISDEL)
  VALUES (pChit_CD, pCUSTOMER_CD, pFileNM, IF(pRegist_Date = '', NOW(), pRegist_Date), pRemark, pCompany_BankAccount_CD, pCompany_ACCOUNT_NUM,
      pCompany_BANK_NM, pCompany_PASSBOOK_NM, pDEBIT, pCREDIT, CAST(pAMOUNT AS DOUBLE), pCURRENCY_TYPE, pCustomer_BankAccount_CD,
      pCustomer_ACCOUNT_NUM, pCustomer_BANK_NM, pCustomer_PASSBOOK_NM, pCustomer_CITAD_CODE, pCustomer_VIETNAM_CITAD_BANK_NAME,
      pCustomer_ACCOUNT_COUNTRY, pCustomer_ADDRESS, pSTATE, pseq_no, '0');
  SELECT LAST_INSERT_ID() AS History_CD;
END $$

-- pIN: the approval flag wanted ('0' waiting, '1' approved); pNOTAPPROVE: '1' = the refused ones.
DROP PROCEDURE IF EXISTS transfer_request_select $$
CREATE PROCEDURE transfer_request_select(IN pFROM VARCHAR(8), IN pTO VARCHAR(8), IN pIN VARCHAR(1), IN pNOTAPPROVE VARCHAR(1))
BEGIN
  SELECT r.Transfer_Request_CD, r.Regist_Date AS REGIST_DATE, r.Approve_Date AS APPROVE_DATE, r.hdr_upmu_g AS Transfer_Type,
         r.Company_ACCOUNT_NUM AS lblCOMPANY_ACCOUNT_NUM, r.Company_BankAccount_CD, r.Company_BANK_NM, r.Company_PASSBOOK_NM,
         r.Company_ACCOUNT_COUNTRY, r.CUSTOMER_CD, r.Customer_PASSBOOK_NM AS BeneficiaryName,
         r.Customer_ACCOUNT_NUM AS lblCUSTOMER_ACCOUNT_NUM, r.Customer_BankAccount_CD, r.Customer_BANK_NM,
         r.Customer_VIETNAM_CITAD_BANK_NAME AS ReceivingBank, r.Customer_CITAD_CODE, r.Customer_ACCOUNT_COUNTRY,
         r.Customer_ADDRESS, r.AMOUNT, r.CURRENCY_TYPE, r.Remark AS REMARK, r.FileNM AS FILENM, r.Is_Approve, r.Is_NotApprove,
         r.STATE, r.LIST_CD, r.hdr_upmu_g, r.Chit_CD, r.ISDEL
    FROM transfer_request r
   WHERE IFNULL(r.ISDEL, '0') <> '1'
     AND DATE(r.Regist_Date) BETWEEN pFROM AND pTO
     AND (IF(pNOTAPPROVE = '1', IFNULL(r.Is_NotApprove, '0') = '1',
             IFNULL(r.Is_NotApprove, '0') <> '1' AND IFNULL(r.Is_Approve, '0') = pIN))
   ORDER BY r.Regist_Date, r.Transfer_Request_CD;
END $$

-- Argument order of InquiryHistory.transfer_request_insert_query (the first is 0 for a new row).
DROP PROCEDURE IF EXISTS transfer_request_insert $$
CREATE PROCEDURE transfer_request_insert(IN pTransfer_Request_CD INT, IN pChit_CD VARCHAR(20), IN pRegist_Date VARCHAR(20),
    IN pCompany_ACCOUNT_NUM VARCHAR(50), IN pCompany_ACCOUNT_COUNTRY VARCHAR(5), IN pCompany_PASSBOOK_NM VARCHAR(200),
    IN pAMOUNT VARCHAR(30), IN pCURRENCY_TYPE VARCHAR(5), IN pCustomer_ACCOUNT_NUM VARCHAR(50), IN pCustomer_BANK_NM VARCHAR(200),
    IN pCustomer_PASSBOOK_NM VARCHAR(200), IN pCustomer_CITAD_CODE VARCHAR(20), IN pCustomer_ACCOUNT_COUNTRY VARCHAR(5),
    IN pCustomer_ADDRESS VARCHAR(300), IN pRemark VARCHAR(500), IN pIs_Approve VARCHAR(1), IN pCUSTOMER_CD VARCHAR(20),
    IN pCompany_BankAccount_CD VARCHAR(20), IN pCompany_BANK_NM VARCHAR(200), IN pCustomer_BankAccount_CD VARCHAR(50),
    IN pCustomer_VIETNAM_CITAD_BANK_NAME VARCHAR(200), IN pSTATE VARCHAR(2), IN pLIST_CD VARCHAR(50), IN phdr_upmu_g VARCHAR(10))
BEGIN
  INSERT INTO transfer_request (Chit_CD, Regist_Date, Company_ACCOUNT_NUM, Company_ACCOUNT_COUNTRY, Company_PASSBOOK_NM, AMOUNT,
      CURRENCY_TYPE, Customer_ACCOUNT_NUM, Customer_BANK_NM, Customer_PASSBOOK_NM, Customer_CITAD_CODE, Customer_ACCOUNT_COUNTRY,
      Customer_ADDRESS, Remark, Is_Approve, CUSTOMER_CD, Company_BankAccount_CD, Company_BANK_NM, Customer_BankAccount_CD,
      Customer_VIETNAM_CITAD_BANK_NAME, STATE, LIST_CD, hdr_upmu_g, ISDEL)
  VALUES (pChit_CD, IF(pRegist_Date = '', NOW(), pRegist_Date), pCompany_ACCOUNT_NUM, pCompany_ACCOUNT_COUNTRY, pCompany_PASSBOOK_NM,
      CAST(pAMOUNT AS DOUBLE), pCURRENCY_TYPE, pCustomer_ACCOUNT_NUM, pCustomer_BANK_NM, pCustomer_PASSBOOK_NM, pCustomer_CITAD_CODE,
      pCustomer_ACCOUNT_COUNTRY, pCustomer_ADDRESS, pRemark, pIs_Approve, pCUSTOMER_CD, pCompany_BankAccount_CD, pCompany_BANK_NM,
      pCustomer_BankAccount_CD, pCustomer_VIETNAM_CITAD_BANK_NAME, pSTATE, pLIST_CD, phdr_upmu_g, '0');
  SELECT LAST_INSERT_ID() AS Transfer_Request_CD;
END $$

-- ---------------------------------------------------------------- beneficiary accounts
DROP PROCEDURE IF EXISTS Beneficiary_Account_Management_Select $$
CREATE PROCEDURE Beneficiary_Account_Management_Select(IN pCATEGORY INT, IN pTRXTYPE VARCHAR(5))
BEGIN
  SELECT Beneficiary_Account_CD, TrxType, Beneficiary_Account, Currency, BankCode_BIC, ReceivingBank,
         Beneficiary_Account_Name, Country
    FROM beneficiary_account_management
   WHERE IFNULL(ISDEL, '0') <> '1' AND (pTRXTYPE = '' OR TrxType = pTRXTYPE)
   ORDER BY Beneficiary_Account_CD;
END $$

-- The screen counts a save as done when a row comes back.
DROP PROCEDURE IF EXISTS Beneficiary_Account_Management_Insert $$
CREATE PROCEDURE Beneficiary_Account_Management_Insert(IN pTRXTYPE INT, IN pACCOUNT VARCHAR(50), IN pCURRENCY VARCHAR(5),
    IN pBIC VARCHAR(20), IN pBANK VARCHAR(200), IN pNAME VARCHAR(200), IN pCOUNTRY VARCHAR(100))
BEGIN
  INSERT INTO beneficiary_account_management (TrxType, Beneficiary_Account, Currency, BankCode_BIC, ReceivingBank,
      Beneficiary_Account_Name, Country, ISDEL)
  VALUES (pTRXTYPE, pACCOUNT, pCURRENCY, pBIC, pBANK, pNAME, pCOUNTRY, '0');
  SELECT LAST_INSERT_ID() AS Beneficiary_Account_CD;
END $$

DROP PROCEDURE IF EXISTS Beneficiary_Account_Management_Update $$
CREATE PROCEDURE Beneficiary_Account_Management_Update(IN pTRXTYPE INT, IN pACCOUNT VARCHAR(50), IN pCURRENCY VARCHAR(5),
    IN pBIC VARCHAR(20), IN pBANK VARCHAR(200), IN pNAME VARCHAR(200), IN pCD INT, IN pCOUNTRY VARCHAR(100))
BEGIN
  UPDATE beneficiary_account_management SET TrxType = pTRXTYPE, Beneficiary_Account = pACCOUNT, Currency = pCURRENCY,
      BankCode_BIC = pBIC, ReceivingBank = pBANK, Beneficiary_Account_Name = pNAME, Country = pCOUNTRY
   WHERE Beneficiary_Account_CD = pCD;
  SELECT Beneficiary_Account_CD FROM beneficiary_account_management WHERE Beneficiary_Account_CD = pCD;
END $$

-- Arguments of frmTransfer_VerifyMobileNumber: key ('' = new), company, OTP, mobile number,
-- sent automatically, user; returns the new key.
DROP PROCEDURE IF EXISTS send_otp_history_insert $$
CREATE PROCEDURE send_otp_history_insert(IN pSEND_OTP_CD VARCHAR(20), IN pCOMPANY_CD VARCHAR(10), IN pOTP VARCHAR(20),
    IN pMOBILE VARCHAR(30), IN pIS_SEND_AUTO VARCHAR(5), IN pUSERID VARCHAR(50))
BEGIN
  INSERT INTO send_otp_history (COMPANY_CD, OTP, MOBILE, IS_SEND_AUTO, USERID, REGIST_DATE)
  VALUES (pCOMPANY_CD, pOTP, pMOBILE, pIS_SEND_AUTO, pUSERID, NOW());
  SELECT LAST_INSERT_ID() AS SEND_OTP_CD;
END $$

DELIMITER ;
