-- Demo vouchers of company 1483 (only in am_c200_1483), VND unless said. Every line has both sides
-- (DEBIT / CREDIT) and one amount, so each voucher balances; the voucher AMOUNT is the sum of its lines.
-- Voucher codes are "<user>-<type>-D<yymm><n>" and numbers as the entry screen makes them (IN-/OUT-/TF-
-- and the code); types 1 receipt, 2 payment, 3 transfer. Department A001 is "common" (all).
--   opening 2026-01-01 (before_states): 1111 20,000,000 D; 1121 80,000,000 D; 1122 25,000,000 D
--                                     (USD 1,000 at 25,000); 4111 125,000,000 C
--   2026-01-10 TF  sale on credit, C0001, D02, project M01: 1311/511 20,000,000; 1311/3331 2,000,000
--                  (output VAT 10%, invoice AA/26E 0000101)
--   2026-01-20 IN  C0001 pays in cash: 1111/1311 12,000,000
--   2026-02-05 TF  purchase of goods, C0002: 156/3311 8,000,000; 1331/3311 800,000 (input VAT 10%, TC/26E 0000045)
--                  50 gift boxes (P0003) at 160,000 into store S01
--   2026-02-25 OUT office expenses, D01, project M02: 642/1111 1,500,000
--   2026-03-10 TF  supplier C0002 paid by bank B01: 3311/1121 8,800,000
--   2026-03-31 OUT selling expenses, D02: 641/1111 700,000
--   2026-04-02 TF  export sale to C0003, USD 2,000 at 25,400: 1311/511 50,800,000
--   2026-04-15 TF  C0003 pays USD 2,000 at 25,400 into 1122 (bank B02): 1122/1311 50,800,000
--   2026-05-06 OUT cash into the bank B01: 1121/1111 10,000,000
--   2026-06-30 TF  salaries, D01: 642/334 15,000,000; paid by bank B01: 334/1121 15,000,000
--   2026-08-31 TF  bank interest, B01: 1121/515 150,000
--   2026-09-15 TF  sale paid by bank, C0002, D02: 1121/511 30,000,000; 1121/3331 3,000,000 (AA/26E 0000102)
--                  of 40 gift boxes (P0003)
--   2026-09-15 TF  cost of the goods sold, D02: 632/156 6,400,000
--   2026-10-08 OUT materials bought in cash, D03: 152/1111 2,000,000; 1331/1111 200,000 (input VAT, HD/26E 0000078)
--   2026-12-01 IN  cash sale, C0001: 1111/511 5,000,000; 1111/3331 500,000
--   2026-12-02 OUT cash into the bank: 1121/1111 3,000,000
-- The stock moves of those lines (inventory_input/output, STATE_CD = the line): the gift boxes in and out,
-- 100 kg of flour (P0001) at 20,000 in on 2026-10-08.
-- Cash 1111 at 2026-12-31: 20,000,000 + 12,000,000 + 5,500,000 - 1,500,000 - 700,000 - 10,000,000
--   - 2,200,000 - 3,000,000 = 20,100,000. VAT of November: db/company/94-bills-data.sql (keys VAT-).
DELIMITER $$
BEGIN NOT ATOMIC
  IF DATABASE() = 'am_c200_1483' THEN
    REPLACE INTO chitinfo (CHIT_CD, CHIT_NO, CHIT_YMD, CHIT_TYPE, ISDEL, USERID, AMOUNT, Modify_UserID, RECENT_IP) VALUES
      ('1-3-D26011', 'TF-1-3-D26011', '2026-01-10', 3, '0', 'admin', 22000000, 'admin', '127.0.0.1'),
      ('1-1-D26011', 'IN-1-1-D26011', '2026-01-20', 1, '0', 'admin', 12000000, 'admin', '127.0.0.1'),
      ('1-3-D26021', 'TF-1-3-D26021', '2026-02-05', 3, '0', 'admin', 8800000, 'admin', '127.0.0.1'),
      ('1-2-D26021', 'OUT-1-2-D26021', '2026-02-25', 2, '0', 'admin', 1500000, 'admin', '127.0.0.1'),
      ('1-3-D26031', 'TF-1-3-D26031', '2026-03-10', 3, '0', 'admin', 8800000, 'admin', '127.0.0.1'),
      ('1-2-D26031', 'OUT-1-2-D26031', '2026-03-31', 2, '0', 'admin', 700000, 'admin', '127.0.0.1'),
      ('1-3-D26041', 'TF-1-3-D26041', '2026-04-02', 3, '0', 'admin', 50800000, 'admin', '127.0.0.1'),
      ('1-3-D26042', 'TF-1-3-D26042', '2026-04-15', 3, '0', 'admin', 50800000, 'admin', '127.0.0.1'),
      ('1-2-D26051', 'OUT-1-2-D26051', '2026-05-06', 2, '0', 'admin', 10000000, 'admin', '127.0.0.1'),
      ('1-3-D26061', 'TF-1-3-D26061', '2026-06-30', 3, '0', 'admin', 30000000, 'admin', '127.0.0.1'),
      ('1-3-D26081', 'TF-1-3-D26081', '2026-08-31', 3, '0', 'admin', 150000, 'admin', '127.0.0.1'),
      ('1-3-D26091', 'TF-1-3-D26091', '2026-09-15', 3, '0', 'admin', 33000000, 'admin', '127.0.0.1'),
      ('1-3-D26092', 'TF-1-3-D26092', '2026-09-15', 3, '0', 'admin', 6400000, 'admin', '127.0.0.1'),
      ('1-2-D26101', 'OUT-1-2-D26101', '2026-10-08', 2, '0', 'admin', 2200000, 'admin', '127.0.0.1'),
      ('1-1-DEMO1', 'IN-000001', '2026-12-01', 1, '0', 'admin', 5500000, 'admin', '127.0.0.1'),
      ('1-2-DEMO2', 'OUT-000001', '2026-12-02', 2, '0', 'admin', 3000000, 'admin', '127.0.0.1');
    REPLACE INTO chitdetailinfo (CHITDETAIL_CD, CHIT_CD, CHIT_YMD, DEPARTMENT_CD, DEBIT, CREDIT, AMOUNT, MG_CD, CUSTOMER_CD, BANK_CD,
        FC_TYPE, FC_AMOUNT, FC_SUM_AMOUNT, FC_RATE, FC_DATETIME, VAT_SERIAL_NO, VAT_CHIT_NO, VAT_AMOUNT, VAT_INFO_TYPE, VAT_PRODUCT_NM, VAT_YMD) VALUES
      ('1-3-D26011-1', '1-3-D26011', '2026-01-10', 'D02', '1311', '511', 20000000, 'M01', 'C0001', '', 'VND', 0, 0, 0, NULL, '', '', 0, '', '', NULL),
      ('1-3-D26011-2', '1-3-D26011', '2026-01-10', 'D02', '1311', '3331', 2000000, 'M01', 'C0001', '', 'VND', 0, 0, 0, NULL, 'AA/26E', '0000101', 20000000, '3', 'Bakery equipment', '2026-01-10'),
      ('1-1-D26011-1', '1-1-D26011', '2026-01-20', 'A001', '1111', '1311', 12000000, '', 'C0001', '', 'VND', 0, 0, 0, NULL, '', '', 0, '', '', NULL),
      ('1-3-D26021-1', '1-3-D26021', '2026-02-05', 'A001', '156', '3311', 8000000, '', 'C0002', '', 'VND', 0, 0, 0, NULL, '', '', 0, '', '', NULL),
      ('1-3-D26021-2', '1-3-D26021', '2026-02-05', 'A001', '1331', '3311', 800000, '', 'C0002', '', 'VND', 0, 0, 0, NULL, 'TC/26E', '0000045', 8000000, '', 'Gift boxes', '2026-02-05'),
      ('1-2-D26021-1', '1-2-D26021', '2026-02-25', 'D01', '642', '1111', 1500000, 'M02', '', '', 'VND', 0, 0, 0, NULL, '', '', 0, '', '', NULL),
      ('1-3-D26031-1', '1-3-D26031', '2026-03-10', 'A001', '3311', '1121', 8800000, '', 'C0002', '1', 'VND', 0, 0, 0, NULL, '', '', 0, '', '', NULL),
      ('1-2-D26031-1', '1-2-D26031', '2026-03-31', 'D02', '641', '1111', 700000, '', '', '', 'VND', 0, 0, 0, NULL, '', '', 0, '', '', NULL),
      ('1-3-D26041-1', '1-3-D26041', '2026-04-02', 'D02', '1311', '511', 50800000, '', 'C0003', '', 'USD', 2000, 2000, 25400, '2026-04-02', '', '', 0, '', '', NULL),
      ('1-3-D26042-1', '1-3-D26042', '2026-04-15', 'A001', '1122', '1311', 50800000, '', 'C0003', '2', 'USD', 2000, 2000, 25400, '2026-04-15', '', '', 0, '', '', NULL),
      ('1-2-D26051-1', '1-2-D26051', '2026-05-06', 'A001', '1121', '1111', 10000000, '', '', '1', 'VND', 0, 0, 0, NULL, '', '', 0, '', '', NULL),
      ('1-3-D26061-1', '1-3-D26061', '2026-06-30', 'D01', '642', '334', 15000000, '', '', '', 'VND', 0, 0, 0, NULL, '', '', 0, '', '', NULL),
      ('1-3-D26061-2', '1-3-D26061', '2026-06-30', 'A001', '334', '1121', 15000000, '', '', '1', 'VND', 0, 0, 0, NULL, '', '', 0, '', '', NULL),
      ('1-3-D26081-1', '1-3-D26081', '2026-08-31', 'A001', '1121', '515', 150000, '', '', '1', 'VND', 0, 0, 0, NULL, '', '', 0, '', '', NULL),
      ('1-3-D26091-1', '1-3-D26091', '2026-09-15', 'D02', '1121', '511', 30000000, '', 'C0002', '1', 'VND', 0, 0, 0, NULL, '', '', 0, '', '', NULL),
      ('1-3-D26091-2', '1-3-D26091', '2026-09-15', 'D02', '1121', '3331', 3000000, '', 'C0002', '1', 'VND', 0, 0, 0, NULL, 'AA/26E', '0000102', 30000000, '3', 'Cakes for an event', '2026-09-15'),
      ('1-3-D26092-1', '1-3-D26092', '2026-09-15', 'D02', '632', '156', 6400000, '', 'C0002', '', 'VND', 0, 0, 0, NULL, '', '', 0, '', '', NULL),
      ('1-2-D26101-1', '1-2-D26101', '2026-10-08', 'D03', '152', '1111', 2000000, '', '', '', 'VND', 0, 0, 0, NULL, '', '', 0, '', '', NULL),
      ('1-2-D26101-2', '1-2-D26101', '2026-10-08', 'D03', '1331', '1111', 200000, '', '', '', 'VND', 0, 0, 0, NULL, 'HD/26E', '0000078', 2000000, '', 'Flour', '2026-10-08'),
      ('1-1-DEMO1-1', '1-1-DEMO1', '2026-12-01', 'A001', '1111', '511', 5000000, '', 'C0001', '', 'VND', 0, 0, 0, NULL, '', '', 0, '', '', NULL),
      ('1-1-DEMO1-2', '1-1-DEMO1', '2026-12-01', 'A001', '1111', '3331', 500000, '', 'C0001', '', 'VND', 0, 0, 0, NULL, '', '', 0, '', '', NULL),
      ('1-2-DEMO2-1', '1-2-DEMO2', '2026-12-02', 'A001', '1121', '1111', 3000000, '', '', '1', 'VND', 0, 0, 0, NULL, '', '', 0, '', '', NULL);
    REPLACE INTO chitdescriptioninfo (DESC_CD, CHIT_CD, LANG_TYPE, DESCRIPTION) VALUES
      (1, '1-3-D26011', 'VIET', 'Bán hàng chưa thu tiền'), (2, '1-3-D26011', 'ENG', 'Sale on credit'), (3, '1-3-D26011', 'KOR', '외상 매출'),
      (1, '1-1-D26011', 'VIET', 'Khách hàng trả tiền'), (2, '1-1-D26011', 'ENG', 'Customer pays in cash'), (3, '1-1-D26011', 'KOR', '외상 대금 회수'),
      (1, '1-3-D26021', 'VIET', 'Mua hàng hóa'), (2, '1-3-D26021', 'ENG', 'Purchase of goods'), (3, '1-3-D26021', 'KOR', '상품 매입'),
      (1, '1-2-D26021', 'VIET', 'Chi phí văn phòng'), (2, '1-2-D26021', 'ENG', 'Office expenses'), (3, '1-2-D26021', 'KOR', '사무 비용'),
      (1, '1-3-D26031', 'VIET', 'Trả tiền nhà cung cấp'), (2, '1-3-D26031', 'ENG', 'Supplier paid by bank'), (3, '1-3-D26031', 'KOR', '매입 대금 지급'),
      (1, '1-2-D26031', 'VIET', 'Chi phí bán hàng'), (2, '1-2-D26031', 'ENG', 'Selling expenses'), (3, '1-2-D26031', 'KOR', '판매 비용'),
      (1, '1-3-D26041', 'VIET', 'Xuất khẩu'), (2, '1-3-D26041', 'ENG', 'Export sale'), (3, '1-3-D26041', 'KOR', '수출 매출'),
      (1, '1-3-D26042', 'VIET', 'Thu tiền USD'), (2, '1-3-D26042', 'ENG', 'USD received'), (3, '1-3-D26042', 'KOR', '외화 입금'),
      (1, '1-2-D26051', 'VIET', 'Nộp tiền vào ngân hàng'), (2, '1-2-D26051', 'ENG', 'Cash to bank'), (3, '1-2-D26051', 'KOR', '은행 입금'),
      (1, '1-3-D26061', 'VIET', 'Lương tháng 6'), (2, '1-3-D26061', 'ENG', 'June salaries'), (3, '1-3-D26061', 'KOR', '6월 급여'),
      (1, '1-3-D26081', 'VIET', 'Lãi tiền gửi'), (2, '1-3-D26081', 'ENG', 'Bank interest'), (3, '1-3-D26081', 'KOR', '이자 수익'),
      (1, '1-3-D26091', 'VIET', 'Bán hàng thu qua ngân hàng'), (2, '1-3-D26091', 'ENG', 'Sale paid by bank'), (3, '1-3-D26091', 'KOR', '매출 계좌 입금'),
      (1, '1-3-D26092', 'VIET', 'Giá vốn hàng bán'), (2, '1-3-D26092', 'ENG', 'Cost of goods sold'), (3, '1-3-D26092', 'KOR', '매출 원가'),
      (1, '1-2-D26101', 'VIET', 'Mua nguyên liệu'), (2, '1-2-D26101', 'ENG', 'Materials bought'), (3, '1-2-D26101', 'KOR', '원재료 매입'),
      (1, '1-1-DEMO1', 'VIET', 'Thu tiền bán hàng'), (2, '1-1-DEMO1', 'ENG', 'Cash sale'), (3, '1-1-DEMO1', 'KOR', '현금 매출'),
      (1, '1-2-DEMO2', 'VIET', 'Nộp tiền vào ngân hàng'), (2, '1-2-DEMO2', 'ENG', 'Cash to bank'), (3, '1-2-DEMO2', 'KOR', '은행 입금');
    REPLACE INTO chitdetaildescriptioninfo (DESC_CD, CHITDETAIL_CD, LANG_TYPE, DESCRIPTION) VALUES
      (1, '1-3-D26011-1', 'ENG', 'Sales'), (1, '1-3-D26011-2', 'ENG', 'Output VAT'), (1, '1-3-D26021-2', 'ENG', 'Input VAT'),
      (1, '1-3-D26061-1', 'ENG', 'Salaries'), (1, '1-3-D26061-2', 'ENG', 'Salaries paid'), (1, '1-3-D26091-2', 'ENG', 'Output VAT'),
      (1, '1-2-D26101-2', 'ENG', 'Input VAT'),
      (1, '1-1-DEMO1-1', 'ENG', 'Sales'), (1, '1-1-DEMO1-2', 'ENG', 'Output VAT'), (1, '1-2-DEMO2-1', 'ENG', 'Deposit');
    REPLACE INTO before_states (ACC_CD, DEBIT_ACCMONEY, CREDIT_ACCMONEY, OPEN_YMD, USERID, DEBIT_USD) VALUES
      ('1111', 20000000, 0, '2026-01-01', 'admin', 0), ('1121', 80000000, 0, '2026-01-01', 'admin', 0),
      ('1122', 25000000, 0, '2026-01-01', 'admin', 1000), ('4111', 0, 125000000, '2026-01-01', 'admin', 0);
    DELETE FROM before_states WHERE ACC_CD = '411' AND OPEN_YMD = '2026-01-01' AND USERID = 'admin';
    -- The USD held on 1122: the opening 1,000 and the 2,000 of 2026-04-15 (as the entry screen records it).
    REPLACE INTO currency_input (INPUT_CD, ACC_CD, CURRENCY_CD, QUANTITY, EXCHANGE_RATE, AMOUNT_CC, SUMMARY, STATE, STATE_CD, INPUT_YMD, USERID) VALUES
      ('1-231-DEMO', '1122', 'USD', 1000, 25000, 25000000, 'Opening USD', '0', '', '2026-01-01', 'admin'),
      ('1-231-D26042', '1122', 'USD', 2000, 25400, 50800000, 'Auto input from C-A', '1', '1-3-D26042-1', '2026-04-15', 'admin');
    REPLACE INTO inventory_input (INPUT_CD, PRODUCT_CD, CUSTOMER_CD, STORE_CD, DEPARTMENT_CD, QUANTITY, UNIT_PRICE_CC, AMOUNT_CC,
        AMOUNT_TOTAL, SUMMARY, STATE, STATE_CD, INVENTORY_YMD, IS_CHIT, FC_TYPE, USERID) VALUES
      ('IN-V26021', 'P0003', 'C0002', 'S01', 'A001', 50, 160000, 8000000, 8000000, 'Gift boxes bought', '1', '1-3-D26021-1', '2026-02-05', '1', 'VND', 'admin'),
      ('IN-V26101', 'P0001', '', 'S01', 'D03', 100, 20000, 2000000, 2000000, 'Flour bought', '1', '1-2-D26101-1', '2026-10-08', '1', 'VND', 'admin');
    REPLACE INTO inventory_output (OUTPUT_CD, PRODUCT_CD, CUSTOMER_CD, STORE_CD, DEPARTMENT_CD, QUANTITY, UNIT_PRICE_CC, AVE_AMOUNT,
        AMOUNT_CC, AMOUNT_TOTAL, SUMMARY, STATE, STATE_CD, INVENTORY_YMD, IS_CHIT, FC_TYPE, USERID) VALUES
      ('OUT-V26091', 'P0003', 'C0002', 'S01', 'D02', 40, 160000, 160000, 6400000, 6400000, 'Gift boxes sold', '1', '1-3-D26091-1', '2026-09-15', '1', 'VND', 'admin');
  END IF;
END $$
DELIMITER ;
