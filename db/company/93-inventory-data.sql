-- Demo inventory, fixed asset and salary data of a company DB (products, store, departments and
-- accounts of 91-basic-data.sql): receipts and issues of three products in the main store from March
-- to December 2026, a delivery van and a sales computer with their closed depreciation months, one
-- salary month with one employee. Rows already there are kept.

-- Accounts the demo chart lacks: the depreciation expense of selling (6414) and administration (6424), which
-- the fixed-asset editor offers as expense accounts, main raw materials (1521), which the WIP price calculation
-- reads as the materials a production line used, and finished goods (1551), where it transfers them (C200).
INSERT IGNORE INTO acclist_info (ACC_CD, DECISION, ACC_CNT, LEVEL, ISABLEINPUT, ISABLETYPE, ACCTITLE_NM_KOR, ACCTITLE_NM_ENG, ACCTITLE_NM_VIET,
    ACCTITLE_NM_JAPAN, ACCTITLE_NM_CHINA)
  SELECT a.ACC_CD, d.DECISION, 0, 2, '1', '1', a.KOR, a.ENG, a.VIET, a.ENG, a.ENG
    FROM (SELECT '6414' AS ACC_CD, '판매 감가상각비' AS KOR, 'Selling expenses: depreciation' AS ENG, 'Chi phí khấu hao TSCĐ (bán hàng)' AS VIET
          UNION ALL SELECT '6424', '관리 감가상각비', 'Administrative expenses: depreciation', 'Chi phí khấu hao TSCĐ (quản lý)'
          UNION ALL SELECT '1521', '주요 원재료', 'Main raw materials', 'Nguyên liệu, vật liệu chính'
          UNION ALL SELECT '1551', '제품', 'Finished goods', 'Thành phẩm nhập kho') a,
         (SELECT '200' AS DECISION UNION ALL SELECT '15' UNION ALL SELECT '48') d;

-- A product of this area's own: gift baskets, bought in November.
INSERT IGNORE INTO product_info (PRODUCT_CD, PRODUCT_NM, PRODUCT_NM_ENG, VIET, DIVISION, DIVISION_CD, PRODUCTKIND_CD, STANDARD_CD,
    STOCK_UNIT, INBOUND_UNIT, OUTBOUND_UNIT, MATERIALINPUT_UNIT, DEPARTMENT_CD, STORE_CD, UNIT_PRICE_CC, USERID) VALUES
  ('PINV1', 'Giỏ quà', 'Gift basket', 'Giỏ quà', '156', '156', 'PK02', 'ST01', 'U01', 'U01', 'U01', 'U01', 'D02', 'S01', 120000, 'admin');

-- A second warehouse, for store transfers.
INSERT IGNORE INTO store_info (STORE_CD, STORE_NM, STORE_KIND_CD, ADDRESS, USERID) VALUES
  ('SINV1', 'Kho cửa hàng', 'K01', '2 Demo Street, Hanoi', 'admin');

DELETE FROM inventory_input WHERE INPUT_CD LIKE 'IN-DEMO-%';
DELETE FROM inventory_output WHERE OUTPUT_CD LIKE 'OUT-DEMO-%';
INSERT INTO inventory_input (INPUT_CD, PRODUCT_CD, CUSTOMER_CD, STORE_CD, DEPARTMENT_CD, QUANTITY, UNIT_PRICE_CC,
    AMOUNT_CC, AMOUNT_TOTAL, SUMMARY, INVENTORY_YMD, USERID) VALUES
  ('IN-DEMO-0001', 'P0003', '', 'S01', 'D02', 10,  120000, 1200000, 1200000, 'Gift boxes received', '2026-11-10', 'admin'),
  ('IN-DEMO-0002', 'P0001', '', 'S01', 'D03', 100, 15000,  1500000, 1500000, 'Flour received',      '2026-12-01', 'admin'),
  ('IN-DEMO-0003', 'P0001', '', 'S01', 'D03', 200, 14000,  2800000, 2800000, 'Flour opening stock', '2026-03-02', 'admin'),
  ('IN-DEMO-0004', 'P0001', '', 'S01', 'D03', 100, 17000,  1700000, 1700000, 'Flour received',      '2026-05-12', 'admin'),
  ('IN-DEMO-0005', 'P0002', '', 'S01', 'D03', 50,  40000,  2000000, 2000000, 'Cakes finished',      '2026-06-20', 'admin'),
  ('IN-DEMO-0006', 'PINV1', '', 'S01', 'D02', 10,  120000, 1200000, 1200000, 'Gift baskets bought', '2026-11-12', 'admin');

INSERT INTO inventory_output (OUTPUT_CD, PRODUCT_CD, CUSTOMER_CD, STORE_CD, DEPARTMENT_CD, QUANTITY, UNIT_PRICE_CC,
    AVE_AMOUNT, AMOUNT_CC, AMOUNT_TOTAL, SUMMARY, INVENTORY_YMD, USERID) VALUES
  ('OUT-DEMO-0001', 'P0001', '', 'S01', 'D03', 30, 15000, 15000, 450000, 450000, 'Flour to production', '2026-12-05', 'admin'),
  ('OUT-DEMO-0002', 'P0001', '', 'S01', 'D03', 80, 14000, 14000, 1120000, 1120000, 'Flour to production', '2026-04-08', 'admin'),
  ('OUT-DEMO-0003', 'P0001', '', 'S01', 'D03', 120, 15500, 15500, 1860000, 1860000, 'Flour to production', '2026-06-03', 'admin'),
  ('OUT-DEMO-0004', 'P0002', '', 'S01', 'D02', 20, 40000, 40000, 800000, 800000, 'Cakes sold',          '2026-07-15', 'admin');

-- A production line (cost object) making cakes, for the WIP price calculation.
INSERT IGNORE INTO department_info (DEPARTMENT_CD, DEP_NAME_KOR, DEP_NAME_ENG, DEP_NAME_VIET, DEP_ORDER, PRODUCT_CD, DEPARTMENT_USER_CD,
    IS_PRODUCT, USERID) VALUES
  ('DINV1', '케이크 라인', 'Cake line', 'Dây chuyền bánh', 90, 'P0002', 'INV1', '1', 'admin');

DELETE FROM product_basic_rate WHERE PRODUCTKIND_CD = 'PK02';
INSERT INTO product_basic_rate (PRODUCTKIND_CD, PRODUCT_NM, PRODUCT_PERCENT, PRODUCT_GROUP) VALUES
  ('PK02', 'Thành phẩm', 100, 1);

-- The demo vouchers' lines whose stock moves are entered (inventory_input/output.STATE_CD) are marked as voucher
-- entry marks a line with products, so that the inventory journal and the receipt/issue slips list them.
UPDATE chitdetailinfo d SET d.HASINVENTORY = '1'
 WHERE EXISTS (SELECT 1 FROM inventory_input i WHERE i.STATE_CD = d.CHITDETAIL_CD AND IFNULL(i.ISDEL, '0') <> '1')
    OR EXISTS (SELECT 1 FROM inventory_output o WHERE o.STATE_CD = d.CHITDETAIL_CD AND IFNULL(o.ISDEL, '0') <> '1');

DELETE FROM fixedassets_info WHERE FA_CD LIKE 'FA-DEMO-%';
INSERT INTO fixedassets_info (FA_CD, FA_ACC_CD, FADEP_ACC_CD, FAEX_ACC_CD, DEPARTMENT_CD, FA_NM, FA_NM_EN, ACQ_MONEY, HANG_MONEY,
    ACQ_YMD, USE_YMD, DEP_MONTH, TOTAL_DEP_MONTH, QUANTITY, CC_TYPE, STATE, UNIT_NM, USERID) VALUES
  ('FA-DEMO-0001', '211', '214', '6424', 'D01', 'Xe tải giao hàng', 'Delivery van', 600000000, 0,
   '2026-01-15', '2026-02-01', 120, 120, 1, 'VND', '1', 'Chiếc', 'admin'),
  ('FA-DEMO-0002', '211', '214', '6414', 'D02', 'Máy tính bán hàng', 'Sales computer', 36000000, 0,
   '2026-03-10', '2026-04-01', 36, 36, 2, 'VND', '1', 'Bộ', 'admin');

-- Depreciation of the closed months (straight line: cost / months of the asset).
INSERT IGNORE INTO monthlyfixedassets_info (FA_CD, CLOSE_YM, AMOUNT, CHIT_CD, CHIT_NO, CHIT_YMD) VALUES
  ('FA-DEMO-0001', '202602', 5000000, '', 'DEP-2602', '2026-02-28'),
  ('FA-DEMO-0001', '202603', 5000000, '', 'DEP-2603', '2026-03-31'),
  ('FA-DEMO-0001', '202604', 5000000, '', 'DEP-2604', '2026-04-30'),
  ('FA-DEMO-0002', '202604', 1000000, '', 'DEP-2604', '2026-04-30');

INSERT IGNORE INTO company_salary_info (COMPANY_SALARY_NO, SHOW_YEAR_MONTH, START_MONTH, END_MONTH, WORKING_DAYS, EXCHANGE_RATE_1,
    LIMIT_MAX_SALARY_SOCIAL_INS, TAX_DEDUCABLE, DEPENDENT, SOCIAL_INS_EXCHANGE_RATE, SOCIAL_INS_EMPLOYEE, HEALTH_INS_EMPLOYEE,
    UNEMPLOYMENT_EMPLOYEE, SOCIAL_INS_COMPANY, HEALTH_INS_COMPANY, UNEMPLOYMENT_COMPANY, TRADE_UNION_COMPANY, OUT_PUT) VALUES
  (1, '2026-12-01', '2026-12-01', '2026-12-31', 26, 25000, 46800000, 11000000, 4400000, 25000, 0.08, 0.015, 0.01, 0.175, 0.03, 0.01, 0.02, '0');

INSERT IGNORE INTO employee_info (EMPLOYEE_NO, EMPLOYEE_CODE, NAME, JOINING_DATE, RESIGN_DATE, SEX, DEPARTMENT_CD, MOBILE_PHONE,
    BANK_NAME, BANK_ACCOUNT_NUMBER, ADDRESS, EMAIL) VALUES
  (1, 'E001', 'Nguyễn Văn An', '2025-03-01', ' ', '1', 'D01', '0900000001', 'Demo Bank', '0001000100', '1 Demo Street, Hanoi', 'an@example.com');

INSERT IGNORE INTO employee_salary_info (EMPLOYEE_SALARY_NO, COMPANY_SALARY_NO, EMPLOYEE_NO, EMPLOYEE_TYPE, PROBATION_PERIOD,
    FOREIGNER, CURRENCY, EMPLOYEE_MEAL_ALLOWANCE, GROSS_OR_NET, NUMBER_OF_DEPENDENT, MEAL_ALLOWANCE, TOTAL_ALLOWANCE, GROSS_SALARY) VALUES
  (1, 1, 1, '1', '0', '0', '0', '0', '0', 0, 730000, 730000, 15000000);
