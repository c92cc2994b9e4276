-- Currency screens (menu [I]: frmCurrencyOpenning, frmCurrencyLedger, frmExchangeRateDiff,
-- frmCalculateExchangeRate; AccountManager.Common frmExrate1122) in the company DB. The foreign currency held on an
-- account (1122...) is in currency_input / currency_output (db/company/20-vouchers.sql): the opening
-- balances (STATE '0', as at the currency opening date company_info.CURRENCY_YMD) and the voucher lines
-- (STATE '1', STATE_CD = the line, written by voucher entry). Loadable again.

DELIMITER $$

-- The company's own row of company_info, as the screens read and set it in the company DB (CURRENCY_YMD:
-- frmCurrencyOpenning sets it, frmMain and the rate queries read it; the C200/C133 wizards copy it).
-- The row is copied from the manager's in 96-currency-salary-data.sql.
DROP VIEW IF EXISTS company_info $$
CREATE TABLE IF NOT EXISTS company_info LIKE am_manager.company_info $$

-- One row per movement of a currency on an account: in (+) or out, the opening balances and the live
-- voucher lines, with the line's date, rate time and the other account of the line.
CREATE OR REPLACE VIEW currency_move_vw AS
  SELECT 'IN' AS MOVE_KIND, i.INPUT_CD AS MOVE_CD, i.ACC_CD, i.CURRENCY_CD, i.QUANTITY, i.AMOUNT_CC, i.EXCHANGE_RATE,
         i.BANK_EXCHANGE_RATE, i.SUMMARY, i.STATE, i.STATE_CD, d.CHIT_CD, d.CHIT_YMD, IFNULL(d.FC_DATETIME, d.CHIT_YMD) AS FC_DATETIME,
         IF(d.DEBIT = i.ACC_CD, d.CREDIT, d.DEBIT) AS COR_ACC_CD
    FROM currency_input i LEFT JOIN chitdetailinfo d ON i.STATE = '1' AND d.CHITDETAIL_CD = i.STATE_CD AND d.ISDEL <> '1'
   WHERE i.ISDEL <> '1' AND (i.STATE = '0' OR d.CHITDETAIL_CD IS NOT NULL)
  UNION ALL
  SELECT 'OUT', o.OUTPUT_CD, o.ACC_CD, o.CURRENCY_CD, o.QUANTITY, o.AMOUNT_CC, o.EXCHANGE_RATE,
         o.BANK_EXCHANGE_RATE, o.SUMMARY, o.STATE, o.STATE_CD, d.CHIT_CD, d.CHIT_YMD, IFNULL(d.FC_DATETIME, d.CHIT_YMD),
         IF(d.CREDIT = o.ACC_CD, d.DEBIT, d.CREDIT)
    FROM currency_output o LEFT JOIN chitdetailinfo d ON o.STATE = '1' AND d.CHITDETAIL_CD = o.STATE_CD AND d.ISDEL <> '1'
   WHERE o.ISDEL <> '1' AND (o.STATE = '0' OR d.CHITDETAIL_CD IS NOT NULL) $$

-- frmCurrencyOpenning: getCurrency_Input(kind, account, currency, language, from, to, state): the
-- opening balances ('0'), every account and currency when those are ''.
CREATE OR REPLACE PROCEDURE getCurrency_Input(IN pKIND VARCHAR(1), IN pACC VARCHAR(20), IN pCUR VARCHAR(10), IN pLANG VARCHAR(10),
    IN pFROM VARCHAR(30), IN pTO VARCHAR(30), IN pSTATE VARCHAR(5))
  SELECT INPUT_CD, ACC_CD, CURRENCY_CD, QUANTITY, EXCHANGE_RATE, AMOUNT_CC, BANK_EXCHANGE_RATE, AV_EXCHANGE_RATE, SUMMARY, INPUT_YMD
    FROM currency_input
   WHERE ISDEL <> '1' AND (IFNULL(pSTATE, '') = '' OR STATE = pSTATE)
     AND (IFNULL(pACC, '') = '' OR ACC_CD = pACC) AND (IFNULL(pCUR, '') = '' OR CURRENCY_CD = pCUR)
   ORDER BY ACC_CD, CURRENCY_CD, INPUT_CD $$

-- The opening sets of the ledgers (kind 2 opening in, 3 opening out, 4 voucher lines in before pFROM,
-- 5 voucher lines out before pFROM): QUANTITY and AMOUNT (VND) per currency and account.
CREATE OR REPLACE PROCEDURE amCurrencyOpening(IN pKIND VARCHAR(1), IN pCUR VARCHAR(10), IN pACC TEXT, IN pFROM VARCHAR(30))
  SELECT CURRENCY_CD, ACC_CD, SUM(QUANTITY) AS QUANTITY, SUM(AMOUNT_CC) AS AMOUNT
    FROM currency_move_vw
   WHERE MOVE_KIND = IF(pKIND IN ('2', '4'), 'IN', 'OUT') AND (IFNULL(pCUR, '') = '' OR CURRENCY_CD = pCUR) AND amAccIn(ACC_CD, pACC) = 1
     AND IF(pKIND IN ('2', '3'), STATE = '0', STATE = '1' AND CHIT_YMD < DATE(amDate(pFROM)))
   GROUP BY CURRENCY_CD, ACC_CD
   ORDER BY CURRENCY_CD, ACC_CD $$

-- frmCurrencyLedger: getCurrency_Ledger(kind, language, group, accounts, from, to). Kind 1: the voucher
-- lines of the period, in the currency (QUANTITY) and in VND at the line's rate (AMOUNT), CHIT_CD the
-- voucher's number and CHIT_YMD its day as 'yyyyMMdd' (the screen turns it into the language's form);
-- kinds 2-5: amCurrencyOpening. The balances are the screen's.
CREATE OR REPLACE PROCEDURE getCurrency_Ledger(IN pKIND VARCHAR(1), IN pLANG VARCHAR(10), IN pGROUP VARCHAR(20), IN pACC TEXT,
    IN pFROM VARCHAR(30), IN pTO VARCHAR(30))
BEGIN
  IF pKIND = '1' THEN
    SELECT c.CHIT_NO AS CHIT_CD, m.STATE_CD AS CHITDETAIL_CD, m.CURRENCY_CD, amCurrencyName(m.CURRENCY_CD, pLANG) AS CURRENCY_NM,
           m.ACC_CD, amCurrencyAccName(m.ACC_CD, pLANG) AS ACC_NM, m.COR_ACC_CD, DATE_FORMAT(m.CHIT_YMD, '%Y%m%d') AS CHIT_YMD,
           m.FC_DATETIME, amChitDesc(m.CHIT_CD, 'KOR') AS DESCRIPTION_KOR, amChitDesc(m.CHIT_CD, 'ENG') AS DESCRIPTION_ENG,
           amChitDesc(m.CHIT_CD, 'VIET') AS DESCRIPTION_VIET, m.SUMMARY AS DESCRIPTION2, m.EXCHANGE_RATE,
           ROUND(m.EXCHANGE_RATE) AS ROUND_EXCHANGE_RATE, m.BANK_EXCHANGE_RATE,
           CAST(0 AS DOUBLE) AS BASE_QTY, CAST(0 AS DOUBLE) AS BASE_AMOUNT,
           IF(m.MOVE_KIND = 'IN', m.QUANTITY, 0) AS INPUT_QUANTITY, IF(m.MOVE_KIND = 'IN', m.AMOUNT_CC, 0) AS INPUT_AMOUNT,
           IF(m.MOVE_KIND = 'OUT', m.QUANTITY, 0) AS OUTPUT_QUANTITY, IF(m.MOVE_KIND = 'OUT', m.AMOUNT_CC, 0) AS OUTPUT_AMOUNT,
           CAST(0 AS DOUBLE) AS STOCK_QUANTITY, CAST(0 AS DOUBLE) AS STOCK_AMOUNT, CAST(0 AS DOUBLE) AS AVE_AMOUNT, '' AS REMARK
      FROM currency_move_vw m JOIN chitinfo c ON c.CHIT_CD = m.CHIT_CD
     WHERE m.STATE = '1' AND amAccIn(m.ACC_CD, pACC) = 1
       AND m.CHIT_YMD >= DATE(amDate(pFROM)) AND m.CHIT_YMD < DATE(amDate(pTO)) + INTERVAL 1 DAY
     ORDER BY m.CURRENCY_CD, m.ACC_CD, m.CHIT_YMD, m.FC_DATETIME, m.MOVE_CD;
  ELSE
    CALL amCurrencyOpening(pKIND, '', pACC, pFROM);
  END IF;
END $$

-- frmExchangeRateDiff / frmCalculateExchangeRate: getCurrencyExRateDiff(kind, language, currency, currency
-- ('' = all, either may name it), from, to): as getCurrency_Ledger, every 1122 account, with the columns of
-- the difference between the line's rate and the rate the bank dealt at (BANK_EXCHANGE_RATE; none = the
-- line's rate).
CREATE OR REPLACE PROCEDURE getCurrencyExRateDiff(IN pKIND VARCHAR(1), IN pLANG VARCHAR(10), IN pCUR_NM VARCHAR(50), IN pCUR VARCHAR(10),
    IN pFROM VARCHAR(30), IN pTO VARCHAR(30))
BEGIN
  DECLARE vCUR VARCHAR(50) DEFAULT IF(IFNULL(pCUR, '') = '', IFNULL(pCUR_NM, ''), pCUR);
  IF pKIND = '1' THEN
    SELECT c.CHIT_NO AS CHIT_CD, m.STATE_CD AS CHITDETAIL_CD, m.CURRENCY_CD, amCurrencyName(m.CURRENCY_CD, pLANG) AS CURRENCY_NM,
           m.ACC_CD, amCurrencyAccName(m.ACC_CD, pLANG) AS ACC_NM, m.COR_ACC_CD, DATE_FORMAT(m.CHIT_YMD, '%Y%m%d') AS CHIT_YMD,
           m.FC_DATETIME, amChitDesc(m.CHIT_CD, 'KOR') AS DESCRIPTION_KOR, amChitDesc(m.CHIT_CD, 'ENG') AS DESCRIPTION_ENG,
           amChitDesc(m.CHIT_CD, 'VIET') AS DESCRIPTION_VIET, m.SUMMARY AS DESCRIPTION2, m.EXCHANGE_RATE,
           ROUND(m.EXCHANGE_RATE) AS ROUND_EXCHANGE_RATE, IF(m.BANK_EXCHANGE_RATE = 0, m.EXCHANGE_RATE, m.BANK_EXCHANGE_RATE) AS BANK_EXCHANGE_RATE,
           CAST(0 AS DOUBLE) AS BASE_QTY, CAST(0 AS DOUBLE) AS BASE_AMOUNT,
           IF(m.MOVE_KIND = 'IN', m.QUANTITY, 0) AS INPUT_QUANTITY, IF(m.MOVE_KIND = 'IN', m.AMOUNT_CC, 0) AS INPUT_AMOUNT,
           IF(m.MOVE_KIND = 'OUT', m.QUANTITY, 0) AS OUTPUT_QUANTITY, IF(m.MOVE_KIND = 'OUT', m.AMOUNT_CC, 0) AS OUTPUT_AMOUNT,
           CAST(0 AS DOUBLE) AS DEBIT_FC_AMOUNT, CAST(0 AS DOUBLE) AS CREDIT_FC_AMOUNT, CAST(0 AS DOUBLE) AS DEBIT_AMOUNT,
           CAST(0 AS DOUBLE) AS CREDIT_AMOUNT, CAST(NULL AS DOUBLE) AS DIFF_DEBIT_AMOUNT, CAST(NULL AS DOUBLE) AS DIFF_CREDIT_AMOUNT,
           CAST(0 AS DOUBLE) AS STOCK_QUANTITY, CAST(0 AS DOUBLE) AS STOCK_AMOUNT, CAST(0 AS DOUBLE) AS AVE_AMOUNT, '' AS REMARK
      FROM currency_move_vw m JOIN chitinfo c ON c.CHIT_CD = m.CHIT_CD
     WHERE m.STATE = '1' AND (vCUR = '' OR m.CURRENCY_CD = vCUR)
       AND m.CHIT_YMD >= DATE(amDate(pFROM)) AND m.CHIT_YMD < DATE(amDate(pTO)) + INTERVAL 1 DAY
     ORDER BY m.CURRENCY_CD, m.ACC_CD, m.CHIT_YMD, m.FC_DATETIME, m.MOVE_CD;
  ELSE
    CALL amCurrencyOpening(pKIND, vCUR, '', pFROM);
  END IF;
END $$

-- frmCalculateExchangeRate: UpdateExChangeRate(line, currency, account, calculated rate, amount at that
-- rate) books the currency a voucher line took out at the account's average rate.
CREATE OR REPLACE PROCEDURE UpdateExChangeRate(IN pCHITDETAIL_CD VARCHAR(80), IN pCUR VARCHAR(10), IN pACC VARCHAR(20),
    IN pRATE DOUBLE, IN pCONVERT DOUBLE)
  UPDATE currency_output SET EXCHANGE_RATE = pRATE, AMOUNT_CC = pCONVERT
   WHERE STATE = '1' AND STATE_CD = pCHITDETAIL_CD AND CURRENCY_CD = pCUR AND ACC_CD = pACC AND ISDEL <> '1' $$

-- Names in the screen's language (KOR / ENG / VIET).
CREATE OR REPLACE FUNCTION amCurrencyName(pCUR VARCHAR(10), pLANG VARCHAR(10)) RETURNS VARCHAR(100) READS SQL DATA
  RETURN IFNULL((SELECT CASE pLANG WHEN 'KOR' THEN DESC_KOR WHEN 'VIET' THEN DESC_VIET ELSE DESC_ENG END FROM codedesc_info
                  WHERE TABLE_NM = 'currency_info' AND FIELD_NM = 'CURRENCY_CD' AND FIELD_VALUE = pCUR), '') $$
CREATE OR REPLACE FUNCTION amCurrencyAccName(pACC VARCHAR(20), pLANG VARCHAR(10)) RETURNS VARCHAR(200) READS SQL DATA
  RETURN IFNULL((SELECT CASE pLANG WHEN 'KOR' THEN ACCTITLE_NM_KOR WHEN 'VIET' THEN ACCTITLE_NM_VIET ELSE ACCTITLE_NM_ENG END
                   FROM acclist_info WHERE ACC_CD = pACC ORDER BY DECISION LIMIT 1), '') $$
CREATE OR REPLACE FUNCTION amChitDesc(pCHIT VARCHAR(60), pLANG VARCHAR(10)) RETURNS VARCHAR(500) READS SQL DATA
  RETURN IFNULL((SELECT DESCRIPTION FROM chitdescriptioninfo WHERE CHIT_CD = pCHIT AND LANG_TYPE = pLANG ORDER BY DESC_CD LIMIT 1), '') $$

DELIMITER ;
