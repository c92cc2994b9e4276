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

-- 2089's demo vouchers paying by bank (keys VT-): the supplier VT-S1, whose beneficiary account 1900111333 at ACB
-- (CITAD 79307001) is its customer_bankaccount, paid 3311/1121 5,000,000 today by VT-1 (the voucher list's
-- transfer button sends it); VT-2 pays VT-S1 and C0002 in one voucher.
DELETE FROM chitinfo WHERE CHIT_CD IN ('VT-1', 'VT-2') AND DATABASE() = 'am_c200_2089';
DELETE FROM chitdetailinfo WHERE CHIT_CD IN ('VT-1', 'VT-2') AND DATABASE() = 'am_c200_2089';
DELETE FROM chitdescriptioninfo WHERE CHIT_CD IN ('VT-1', 'VT-2') AND DATABASE() = 'am_c200_2089';
DELETE FROM customer_bankaccount WHERE customer_cd = 'VT-S1' AND DATABASE() = 'am_c200_2089';
INSERT IGNORE INTO bank_info (BANK_CD, BANK_NM, ACCOUNT_NUM, PASSBOOK_NM, CITAD_CODE, USERID)
SELECT '3', 'ACB', '1900111333', 'VIET TIN SUPPLY CO', '79307001', 'admin' FROM DUAL WHERE DATABASE() = 'am_c200_2089';
INSERT IGNORE INTO customer_info (CUSTOMER_CD, CATEGORY_CD, CUSTOMER_TYPE, CUSTOMER_NM, CUSTOMER_NM_EN, CUSTOMER_NM_KOR, CUSTOMER_USER_CD,
    TAX_CD, BANK_CD, OWNER_NM, TEL, ADDRESS_DO, ADDRESS, EMAIL, USERID)
SELECT 'VT-S1', '2', '1', 'Công ty TNHH Việt Tín', 'Viet Tin Supply Co', '비엣틴', 'VIETTIN', '0103333333', '', 'Lê Văn Tín',
       '024-3333-3333', '01', '5 Tràng Tiền', 'viettin@example.com', 'admin' FROM DUAL WHERE DATABASE() = 'am_c200_2089';
INSERT INTO customer_bankaccount (customer_cd, bank_cd) SELECT 'VT-S1', '3' FROM DUAL WHERE DATABASE() = 'am_c200_2089';
INSERT INTO chitinfo (CHIT_CD, CHIT_NO, CHIT_YMD, CHIT_TYPE, ISDEL, USERID, AMOUNT, Modify_UserID, RECENT_IP)
SELECT * FROM (SELECT 'VT-1', 'TF-VT-1', CURDATE(), 3, '0', 'admin', 5000000, 'admin' AS m, '127.0.0.1'
  UNION ALL SELECT 'VT-2', 'TF-VT-2', CURDATE(), 3, '0', 'admin', 7000000, 'admin', '127.0.0.1') x WHERE DATABASE() = 'am_c200_2089';
INSERT INTO chitdetailinfo (CHITDETAIL_CD, CHIT_CD, CHIT_YMD, DEPARTMENT_CD, DEBIT, CREDIT, AMOUNT, MG_CD, CUSTOMER_CD, BANK_CD, FC_TYPE)
SELECT * FROM (SELECT 'VT-1-1', 'VT-1', CURDATE(), 'A001', '3311', '1121', 5000000, '', 'VT-S1', '' AS b, 'VND'
  UNION ALL SELECT 'VT-2-1', 'VT-2', CURDATE(), 'A001', '3311', '1121', 4000000, '', 'VT-S1', '', 'VND'
  UNION ALL SELECT 'VT-2-2', 'VT-2', CURDATE(), 'A001', '3311', '1121', 3000000, '', 'C0002', '', 'VND') x WHERE DATABASE() = 'am_c200_2089';
INSERT INTO chitdescriptioninfo (DESC_CD, CHIT_CD, LANG_TYPE, DESCRIPTION)
SELECT * FROM (SELECT 1, 'VT-1', 'VIET', 'Trả tiền hàng Việt Tín' UNION ALL SELECT 2, 'VT-1', 'ENG', 'Viet Tin paid by bank'
  UNION ALL SELECT 1, 'VT-2', 'VIET', 'Trả tiền hai nhà cung cấp' UNION ALL SELECT 2, 'VT-2', 'ENG', 'Two suppliers paid') x
 WHERE DATABASE() = 'am_c200_2089';
