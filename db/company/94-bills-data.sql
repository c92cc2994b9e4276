-- Demo data of the VAT, invoice and e-banking screens (db-bills): the invoice kinds, ways of payment and
-- print layout every company DB offers; for the demo company 1483 an invoice release with one invoice,
-- one cancelled and one lost number, one transfer, and VAT vouchers of November 2026 (keys 'VAT-')
-- whose output VAT invoices come from a chit invoice release.

INSERT IGNORE INTO bill_kind (BILLKIND_CD, BILLKIND_NM_KOR, BILLKIND_NM_ENG, BILLKIND_NM_VIET, BILLKIND_NM_RUS, BILLKIND_SYMBOL, ISDEL) VALUES
  ('01', '부가가치세 계산서', 'Value added invoice', 'Hóa đơn giá trị gia tăng', 'Value added invoice', '01GTKT', '0'),
  ('02', '판매 계산서', 'Sales invoice', 'Hóa đơn bán hàng', 'Sales invoice', '02GTTT', '0');

INSERT IGNORE INTO bill_release (BILL_RELEASE_CD, BILL_KIND_CD, RELEASE_COUNT, FROM_NUM, TO_NUM, FORM_SYMBOL, BILL_SYMBOL,
    RELEASE_YMD, USE_YMD, FORMAT_YEAR, USERID, REGIST_DATE, ISDEL)
SELECT '0000000001', '01', 50, '0000001', '0000050', '01GTKT3/001', 'AA/17P', '20260105', '20260110', '2', 'admin', '2026-01-05 09:00:00', '0'
 WHERE DATABASE() = 'am_c200_1483';

INSERT IGNORE INTO bill_info (BILL_CD, BILL_RELEASE_CD, BILL_NO, BILL_YMD, BUYER_NM, TAX_CD, CUSTOMER_CD, VAT_COMPANY_ISSUE,
    VAT_COMPANY_ADDRESS, PAYMENT_CD, VAT, AMOUNT, VAT_AMOUNT, PAYMENT_AMOUNT, ISNOTUSE, ISNOTVAT, USERID, ISDEL)
SELECT '0000000001', '0000000001', '0000001', '20260112', 'Nguyen Van An', '0101111111', 'C0001', 'Saigon Trading Co., Ltd',
    '12 Le Loi, District 1, Ho Chi Minh City', 'TM', 10, 10000000, 1000000, 11000000, '0', '0', 'admin', '0'
 WHERE DATABASE() = 'am_c200_1483';

INSERT IGNORE INTO billdetail_info (BILLDETAIL_CD, BILL_CD, PRODUCT_NM, UNIT_NM, QUANTITY, UNIT_PRICE, BILL_AMOUNT, VAT, VAT_AMOUNT, PAYMENT_AMOUNT, ISDEL)
SELECT '0000000001', '0000000001', 'Accounting software licence', 'set', 1, 10000000, 10000000, 10, 1000000, 11000000, '0'
 WHERE DATABASE() = 'am_c200_1483';

-- Of the demo release 0000001-0000050 in January 2026: 0000001 used, 0000002 cancelled, 0000003 lost.
INSERT IGNORE INTO bill_loss (BILL_LOSS_CD, BILL_RELEASE_CD, BILL_NUM, REASON, BILL_LOSS_TYPE, BILL_LOSS_YMD, USERID, ISDEL)
SELECT '0000000001', '0000000001', '0000002', 'Misprinted', '0', '20260115', 'admin', '0' WHERE DATABASE() = 'am_c200_1483'
UNION ALL
SELECT '0000000002', '0000000001', '0000003', 'Lost in the mail', '1', '20260120', 'admin', '0' WHERE DATABASE() = 'am_c200_1483';

INSERT IGNORE INTO bill_payment_form (PAYMENT_CD, PAYMENT_NM, PAYMENT_NM_KOR, PAYMENT_NM_ENG, PAYMENT_NM_VIET, PAYMENT_ORDER, ISDEL) VALUES
  ('TM', 'TM', '현금', 'Cash', 'Tiền mặt', 1, '0'),
  ('CK', 'CK', '계좌이체', 'Bank transfer', 'Chuyển khoản', 2, '0'),
  ('TM/CK', 'TM/CK', '현금/계좌이체', 'Cash or bank transfer', 'Tiền mặt/Chuyển khoản', 3, '0');

-- The printed invoice's field places (pixels of the designer), A4 ('4') and A5 ('5') alike.
INSERT IGNORE INTO billreport_info (NAME_CD, X, Y, WIDTH, HEIGHT, ISINDETAIL, TYPE)
SELECT f.NAME_CD, f.X, f.Y, f.WIDTH, f.HEIGHT, f.ISINDETAIL, t.TYPE
  FROM (SELECT 'Header' AS NAME_CD, 0 AS X, 0 AS Y, 0 AS WIDTH, 234 AS HEIGHT, '0' AS ISINDETAIL
        UNION ALL SELECT 'Detail', 55, 0, 781, 124, '0' UNION ALL SELECT 'xrSignal', 0, 0, 0, 100, '0'
        UNION ALL SELECT 'xrDAY', 45, 24, 62, 25, '0' UNION ALL SELECT 'xrMONTH', 140, 24, 50, 25, '0'
        UNION ALL SELECT 'xrYEAR', 215, 24, 55, 25, '0' UNION ALL SELECT 'xrTAX', 45, 73, 611, 22, '0'
        UNION ALL SELECT 'xrADDRESS', 57, 108, 611, 22, '0' UNION ALL SELECT 'xrPAYMENT_FORM', 57, 149, 611, 22, '0'
        UNION ALL SELECT 'xrCUSTOMER_NM', 55, 193, 611, 22, '0' UNION ALL SELECT 'xrNUM_ORDER', 55, 215, 169, 25, '0'
        UNION ALL SELECT 'xrDELIVERY_NOTES', 428, 215, 169, 25, '0' UNION ALL SELECT 'xrTEXT_MONEY', 57, 32, 338, 25, '0'
        UNION ALL SELECT 'xrAMOUNT', 72, 57, 323, 25, '0' UNION ALL SELECT 'xrVAT', 456, 57, 201, 25, '0'
        UNION ALL SELECT 'xrTOTAL', 125, 101, 149, 25, '0' UNION ALL SELECT 'xrVAT_TAX', 281, 101, 198, 25, '0'
        UNION ALL SELECT 'xrNO', 0, 0, 40, 0, '1' UNION ALL SELECT 'xrPRODUCT_NM', 0, 0, 261, 0, '1'
        UNION ALL SELECT 'xrPRODUCT_UNIT', 0, 0, 70, 0, '1' UNION ALL SELECT 'xrQUANTITY', 0, 0, 70, 0, '1'
        UNION ALL SELECT 'xrUNIT_PRICE', 0, 0, 110, 0, '1' UNION ALL SELECT 'xrAMOUNT_DT', 0, 0, 130, 0, '1'
        UNION ALL SELECT 'xrColVAT', 0, 0, 40, 0, '1' UNION ALL SELECT 'xrVAT_AMOUNT', 0, 0, 100, 0, '1'
        UNION ALL SELECT 'xrPAYMENT_AMOUNT', 0, 0, 110, 0, '1') f
 CROSS JOIN (SELECT '4' AS TYPE UNION ALL SELECT '5') t;

INSERT IGNORE INTO transfer_history (History_CD, seq_no, FileNM, Regist_Date, Receive_Date, Remark, Company_ACCOUNT_NUM,
    Company_BANK_NM, Company_PASSBOOK_NM, AMOUNT, CURRENCY_TYPE, Customer_ACCOUNT_NUM, Customer_BANK_NM, Customer_PASSBOOK_NM,
    Customer_ACCOUNT_COUNTRY, Transfer_Type, Status, ISDEL)
SELECT 1, '000001', 'TR20261201000001.txt', '2026-12-01 10:00:00', '2026-12-01 10:05:00', 'Invoice 0000001', '700-001',
    'Belbevex Bank', 'Demo Trading Company', 11000000, 'VND', '0071000123456', 'Vietcombank', 'Saigon Trading Co., Ltd',
    'VN', '3', '2', '0'
 WHERE DATABASE() = 'am_c200_1483';

DELIMITER $$
BEGIN NOT ATOMIC
  IF DATABASE() = 'am_c200_1483' THEN
    -- Sales 10,000,000 at 10%, 4,000,000 at 5% and 6,000,000 free of VAT, purchases 6,000,000 and
    -- 2,000,000 at 10%: output VAT 1,200,000, input VAT 800,000, VAT payable 400,000.
    INSERT IGNORE INTO chitinfo (CHIT_CD, CHIT_NO, CHIT_YMD, CHIT_TYPE, ISDEL, USERID, AMOUNT, Modify_UserID, RECENT_IP) VALUES
      ('VAT-S1', 'VAT-000001', '2026-11-05', 3, '0', 'admin', 11000000, 'admin', '127.0.0.1'),
      ('VAT-P1', 'VAT-000002', '2026-11-08', 3, '0', 'admin', 6600000, 'admin', '127.0.0.1'),
      ('VAT-S2', 'VAT-000003', '2026-11-12', 3, '0', 'admin', 4200000, 'admin', '127.0.0.1'),
      ('VAT-P2', 'VAT-000004', '2026-11-20', 3, '0', 'admin', 2200000, 'admin', '127.0.0.1'),
      ('VAT-S3', 'VAT-000005', '2026-11-25', 3, '0', 'admin', 6000000, 'admin', '127.0.0.1');
    INSERT IGNORE INTO chitdetailinfo (CHITDETAIL_CD, CHIT_CD, CHIT_YMD, DEBIT, CREDIT, AMOUNT, CUSTOMER_CD, FC_TYPE,
        VAT_SERIAL_NO, VAT_CHIT_NO, VAT_AMOUNT, VAT_INFO_TYPE, VAT_PRODUCT_NM, VAT_YMD, VAT_ISFREE) VALUES
      ('VAT-S1-1', 'VAT-S1', '2026-11-05', '1311', '511', 10000000, 'C0001', 'VND', '', '', 0, '', '', NULL, ''),
      ('VAT-S1-2', 'VAT-S1', '2026-11-05', '1311', '3331', 1000000, 'C0001', 'VND', 'CB/26E', '0000001', 10000000, '3', 'Accounting services', '2026-11-05', ''),
      ('VAT-P1-1', 'VAT-P1', '2026-11-08', '156', '3311', 6000000, 'C0002', 'VND', '', '', 0, '', '', NULL, ''),
      ('VAT-P1-2', 'VAT-P1', '2026-11-08', '1331', '3311', 600000, 'C0002', 'VND', 'TC/26E', '0000123', 6000000, '', 'Office furniture', '2026-11-08', ''),
      ('VAT-S2-1', 'VAT-S2', '2026-11-12', '1311', '511', 4000000, 'C0001', 'VND', '', '', 0, '', '', NULL, ''),
      ('VAT-S2-2', 'VAT-S2', '2026-11-12', '1311', '3331', 200000, 'C0001', 'VND', 'CB/26E', '0000002', 4000000, '2', 'Water filters', '2026-11-12', ''),
      ('VAT-P2-1', 'VAT-P2', '2026-11-20', '642', '3311', 2000000, 'C0002', 'VND', '', '', 0, '', '', NULL, ''),
      ('VAT-P2-2', 'VAT-P2', '2026-11-20', '1331', '3311', 200000, 'C0002', 'VND', 'TC/26E', '0000187', 2000000, '', 'Printing', '2026-11-20', ''),
      ('VAT-S3-1', 'VAT-S3', '2026-11-25', '1311', '511', 6000000, 'C0001', 'VND', '', '', 0, '', '', NULL, ''),
      ('VAT-S3-2', 'VAT-S3', '2026-11-25', '1311', '3331', 0, 'C0001', 'VND', 'CB/26E', '0000004', 6000000, '0', 'Textbooks', '2026-11-25', '1');
    INSERT IGNORE INTO chitdescriptioninfo (DESC_CD, CHIT_CD, LANG_TYPE, DESCRIPTION) VALUES
      (1, 'VAT-S1', 'ENG', 'Sale of services'), (1, 'VAT-P1', 'ENG', 'Purchase of furniture'),
      (1, 'VAT-S2', 'ENG', 'Sale of goods'), (1, 'VAT-P2', 'ENG', 'Printing costs'), (1, 'VAT-S3', 'ENG', 'Sale of textbooks');
    -- The output VAT invoices above (0000001, 0000002, 0000004) come from this chit invoice release
    -- (0000001-0000050), which is in use; 0000003 was cancelled.
    INSERT IGNORE INTO chit_bill_release (BILL_RELEASE_CD, BILL_KIND_CD, RELEASE_COUNT, FROM_NUM, TO_NUM, FORM_SYMBOL, BILL_SYMBOL,
        RELEASE_YMD, USE_YMD, FORMAT_YEAR, STATE, USERID, REGIST_DATE, ISDEL) VALUES
      ('0000000001', '01', 50, '0000001', '0000050', '01GTKT0/001', 'CB/26E', '20261020', '20261101', '2', '1', 'admin', '2026-10-20 09:00:00', '0');
    INSERT IGNORE INTO chit_bill_loss (BILL_LOSS_CD, BILL_RELEASE_CD, BILL_NUM, REASON, BILL_LOSS_TYPE, BILL_LOSS_YMD, VAT_CHIT_TYPE, USERID, ISDEL) VALUES
      ('0000000001', '0000000001', '0000003', 'Wrong buyer', '0', '20261115', '0', 'admin', '0');
  END IF;
END $$
DELIMITER ;
