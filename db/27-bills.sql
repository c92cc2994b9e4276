-- Manager-DB objects of the VAT list, invoice and e-banking screens (db-bills): the Procedure_info
-- row of the Net_Define member frmVatList calls, the Belbevex sign-in's security answers, the
-- foreign bank list, exchange rates and bank holidays that firm banking reads.
USE am_manager;

-- Net_GetVATList_info (member 12): frmVatList's purchase/sales list.
-- Net_GetVAT_info (11): frmVatStatement's return; Net_GetVatAllocationTable (83): the VAT lines
-- frmVatStatement and frmVatAllocationTable allocate, the same list as member 12.
REPLACE INTO Procedure_info (ProcedureNo, ProcedureName, Comment) VALUES
  (11, 'getVAT_info', 'Net_GetVAT_info: VAT return lines (from yyyyMM, to yyyyMM, month before)'),
  (12, 'getVATList_info', 'Net_GetVATList_info: VAT purchase/sales list (-, SELL|BUY, from, to)'),
  (83, 'getVATList_info', 'Net_GetVatAllocationTable: VAT lines of the allocation (-, SELL|BUY, from, to)');

-- The question a user answers to sign in to Belbevex firm banking (the answer ARIA-encrypted).
-- tests/Transfer.Tests creates the same table.
CREATE TABLE IF NOT EXISTS security_answer (
  COMPANY_CD VARCHAR(10)  NOT NULL,
  USERID     VARCHAR(50)  NOT NULL,
  QUESTION   VARCHAR(200) NOT NULL DEFAULT '',
  ANSWER     VARCHAR(400) NOT NULL DEFAULT '',
  ISDEL      VARCHAR(1)   NOT NULL DEFAULT '0'
);

-- Foreign banks by BIC (beneficiary accounts, overseas transfers, the bank file import).
CREATE TABLE IF NOT EXISTS bank_abbroad_info (
  BIC_C      VARCHAR(20)  NOT NULL PRIMARY KEY,
  BIC_BNK_NM VARCHAR(200) NOT NULL DEFAULT '',
  BIC_NAT_C  VARCHAR(5)   NOT NULL DEFAULT '',
  BIC_ADR1   VARCHAR(200) NOT NULL DEFAULT '',
  BIC_ADR2   VARCHAR(200) NOT NULL DEFAULT '',
  ISDEL      VARCHAR(1)   NOT NULL DEFAULT '0'
);

INSERT IGNORE INTO bank_abbroad_info (BIC_C, BIC_BNK_NM, BIC_NAT_C, BIC_ADR1, BIC_ADR2, ISDEL) VALUES
  ('KOEXKRSE', 'KEB HANA BANK', 'KR', 'KOREA, REPUBLIC OF', 'SEOUL', '0'),
  ('CHASUS33', 'JPMORGAN CHASE BANK', 'US', 'UNITED STATES OF AMERICA', 'NEW YORK', '0'),
  ('BFTVVNVX', 'JOINT STOCK COMMERCIAL BANK FOR FOREIGN TRADE OF VIETNAM', 'VN', 'VIETNAM', 'HA NOI', '0');

-- Bank exchange rates (ucExchangeRate writes them from the bank's file).
CREATE TABLE IF NOT EXISTS exchangerate (
  ExchangeRate_CD   INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Exchange_Datetime DATETIME     NOT NULL,
  Currency          VARCHAR(5)   NOT NULL DEFAULT '',
  tt_buy            DOUBLE       NOT NULL DEFAULT 0,
  tt_sell           DOUBLE       NOT NULL DEFAULT 0,
  cash_buy          DOUBLE       NOT NULL DEFAULT 0,
  cash_sell         DOUBLE       NOT NULL DEFAULT 0,
  isLastTime        VARCHAR(1)   NOT NULL DEFAULT '0'
);

-- Days the bank does not work (transfer dates skip them).
CREATE TABLE IF NOT EXISTS holidays (
  holiday_YMD  VARCHAR(8)  NOT NULL PRIMARY KEY,
  holiday_year INT         NOT NULL,
  ISDEL        VARCHAR(1)  NOT NULL DEFAULT '0'
);
