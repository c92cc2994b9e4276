-- Demo data of firm banking in the company DB (tables of db/company/40-bills.sql): the bank's transaction
-- codes its statements carry (every company DB), and the firm-banking company 2089's beneficiaries, one of
-- each transfer type (1 within Belbevex, 2 domestic by CITAD code, 3 overseas by BIC).
INSERT IGNORE INTO inquiry_transaction_type (Transaction_CODE, Inquiry_Transaction_NM_KOR, Inquiry_Transaction_NM_ENG,
    Inquiry_Transaction_NM_VIET, Inquiry_Transaction_NM_RUS) VALUES
  ('TRS', '이체', 'Transfer', 'Giao dịch chuyển tiền', 'Transfer'),
  ('ORE', '타행 송금', 'Transfer to another bank', 'Chuyển tiền gửi ngân hàng khác', 'Transfer to another bank');

DELETE FROM beneficiary_account_management WHERE DATABASE() = 'am_c200_2089';
INSERT INTO beneficiary_account_management (TrxType, Beneficiary_Account, Currency, BankCode_BIC, ReceivingBank,
    Beneficiary_Account_Name, Country, ISDEL)
SELECT * FROM (
  SELECT 1 AS t, '700300400501' AS a, 'VND' AS c, '' AS b, 'Belbevex Bank' AS r, 'SAIGON TRADING CO LTD' AS n, 'VN' AS k, '0' AS d
  UNION ALL SELECT 2, '0071000123456', 'VND', '01202001', 'Ngân hàng TMCP Ngoại thương Việt Nam - Sở giao dịch', 'HANOI SUPPLY JSC', 'VN', '0'
  UNION ALL SELECT 3, '4012345678', 'USD', 'CHASUS33', 'JPMORGAN CHASE BANK', 'PACIFIC PARTS INC', 'US', '0') x
 WHERE DATABASE() = 'am_c200_2089';
