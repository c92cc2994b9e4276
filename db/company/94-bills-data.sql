-- Demo data of the invoice and e-banking screens (db-bills): the invoice kinds every company DB
-- offers, and for the demo company 1483 only one invoice release, one invoice and one transfer.

INSERT IGNORE INTO bill_kind (BILLKIND_CD, BILLKIND_NM_KOR, BILLKIND_NM_ENG, BILLKIND_NM_VIET, BILLKIND_NM_RUS, BILLKIND_SYMBOL, ISDEL) VALUES
  ('01', '부가가치세 계산서', 'Value added invoice', 'Hóa đơn giá trị gia tăng', 'Value added invoice', '01GTKT', '0'),
  ('02', '판매 계산서', 'Sales invoice', 'Hóa đơn bán hàng', 'Sales invoice', '02GTTT', '0');

INSERT IGNORE INTO bill_release (BILL_RELEASE_CD, BILL_KIND_CD, RELEASE_COUNT, FROM_NUM, TO_NUM, FORM_SYMBOL, BILL_SYMBOL,
    RELEASE_YMD, USE_YMD, FORMAT_YEAR, USERID, REGIST_DATE, ISDEL)
SELECT '0000000001', '01', 50, '0000001', '0000050', '01GTKT3/001', 'AA/17P', '2026-01-05', '2026-01-10', '2', 'admin', '2026-01-05 09:00:00', '0'
 WHERE DATABASE() = 'am_c200_1483';

INSERT IGNORE INTO bill_info (BILL_CD, BILL_RELEASE_CD, BILL_NO, BILL_YMD, CUSTOMER_CD, CUSTOMER_NM, ADDRESS, PAYMENT_CD,
    VAT, AMOUNT, VAT_AMOUNT, PAYMENT_AMOUNT, ISNOTUSE, ISNOTVAT, USERID, ISDEL)
SELECT '0000000001', '0000000001', '0000001', '2026-01-12', '', 'Saigon Trading Co., Ltd', '12 Le Loi, District 1, Ho Chi Minh City', '',
    10, 10000000, 1000000, 11000000, '0', '0', 'admin', '0'
 WHERE DATABASE() = 'am_c200_1483';

INSERT IGNORE INTO billdetail_info (BILLDETAIL_CD, BILL_CD, PRODUCT_NM, UNIT_NM, QUANTITY, UNIT_PRICE, BILL_AMOUNT, VAT, VAT_AMOUNT, PAYMENT_AMOUNT, ISDEL)
SELECT '0000000001', '0000000001', 'Accounting software licence', 'set', 1, 10000000, 10000000, 10, 1000000, 11000000, '0'
 WHERE DATABASE() = 'am_c200_1483';

INSERT IGNORE INTO transfer_history (History_CD, seq_no, FileNM, Regist_Date, Receive_Date, Remark, Company_ACCOUNT_NUM,
    Company_BANK_NM, Company_PASSBOOK_NM, AMOUNT, CURRENCY_TYPE, Customer_ACCOUNT_NUM, Customer_BANK_NM, Customer_PASSBOOK_NM,
    Customer_ACCOUNT_COUNTRY, Transfer_Type, Status, ISDEL)
SELECT 1, '000001', 'TR20261201000001.txt', '2026-12-01 10:00:00', '2026-12-01 10:05:00', 'Invoice 0000001', '700-001',
    'Belbevex Bank', 'AMNote Demo Company', 11000000, 'VND', '0071000123456', 'Vietcombank', 'Saigon Trading Co., Ltd',
    'VN', '3', '2', '0'
 WHERE DATABASE() = 'am_c200_1483';
