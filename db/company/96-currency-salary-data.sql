-- Demo data of the currency screens (keys CUR-), besides the USD of 92-vouchers-data.sql (opening USD 1,000
-- at 25,000 and USD 2,000 at 25,400 received on 2026-04-15 into 1122):
--   2026-07-10 TF  EUR 1,000 bought at 27,000 with VND: 1122/1121 27,000,000
--   2026-10-05 TF  EUR 300 paid for services at 27,000, D01: 642/1122 8,100,000
--   2026-12-03 TF  USD 500 sold to the bank at 25,400: 1121/1122 12,700,000
-- So on 1122 at 2026-12-31: USD 2,500 / 63,100,000 VND, EUR 700 / 18,900,000 VND.
-- The company's own row of company_info (db/company/60-currency-salary.sql).
INSERT IGNORE INTO company_info SELECT * FROM am_manager.company_info WHERE COMPANY_CD = SUBSTRING_INDEX(DATABASE(), '_', -1);
INSERT IGNORE INTO codedesc_info (TABLE_NM, FIELD_NM, FIELD_VALUE, DESC_KOR, DESC_ENG, DESC_VIET, DESC_JAPAN, DESC_CHINA) VALUES
  ('currency_info', 'CURRENCY_CD', 'USD', '미국 달러', 'US dollar', 'Đô la Mỹ', 'US dollar', 'US dollar'),
  ('currency_info', 'CURRENCY_CD', 'KRW', '원', 'Korean won', 'Won Hàn Quốc', 'Korean won', 'Korean won'),
  ('currency_info', 'CURRENCY_CD', 'EUR', '유로', 'Euro', 'Euro', 'Euro', 'Euro'),
  ('currency_info', 'CURRENCY_CD', 'HKD', '홍콩 달러', 'Hong Kong dollar', 'Đô la Hồng Kông', 'Hong Kong dollar', 'Hong Kong dollar'),
  ('currency_info', 'CURRENCY_CD', 'JPY', '엔', 'Japanese yen', 'Yên Nhật', 'Japanese yen', 'Japanese yen'),
  ('currency_info', 'CURRENCY_CD', 'SGD', '싱가포르 달러', 'Singapore dollar', 'Đô la Singapore', 'Singapore dollar', 'Singapore dollar');

DELIMITER $$
BEGIN NOT ATOMIC
  IF DATABASE() = 'am_c200_1483' THEN
    REPLACE INTO chitinfo (CHIT_CD, CHIT_NO, CHIT_YMD, CHIT_TYPE, ISDEL, USERID, AMOUNT, Modify_UserID, RECENT_IP) VALUES
      ('CUR-3-D26071', 'TF-CUR-3-D26071', '2026-07-10', 3, '0', 'admin', 27000000, 'admin', '127.0.0.1'),
      ('CUR-3-D26101', 'TF-CUR-3-D26101', '2026-10-05', 3, '0', 'admin', 8100000, 'admin', '127.0.0.1'),
      ('CUR-3-D26121', 'TF-CUR-3-D26121', '2026-12-03', 3, '0', 'admin', 12700000, 'admin', '127.0.0.1');
    REPLACE INTO chitdetailinfo (CHITDETAIL_CD, CHIT_CD, CHIT_YMD, DEPARTMENT_CD, DEBIT, CREDIT, AMOUNT, BANK_CD,
        FC_TYPE, FC_AMOUNT, FC_SUM_AMOUNT, FC_RATE, FC_BANK_RATE, FC_DATETIME) VALUES
      ('CUR-3-D26071-1', 'CUR-3-D26071', '2026-07-10', 'A001', '1122', '1121', 27000000, '2', 'EUR', 1000, 1000, 27000, 27000, '2026-07-10 10:00:00'),
      ('CUR-3-D26101-1', 'CUR-3-D26101', '2026-10-05', 'D01', '642', '1122', 8100000, '2', 'EUR', 300, 300, 27000, 27000, '2026-10-05 10:00:00'),
      ('CUR-3-D26121-1', 'CUR-3-D26121', '2026-12-03', 'A001', '1121', '1122', 12700000, '2', 'USD', 500, 500, 25400, 25400, '2026-12-03 10:00:00');
    REPLACE INTO chitdescriptioninfo (DESC_CD, CHIT_CD, LANG_TYPE, DESCRIPTION) VALUES
      (1, 'CUR-3-D26071', 'VIET', 'Mua EUR'), (2, 'CUR-3-D26071', 'ENG', 'EUR bought'), (3, 'CUR-3-D26071', 'KOR', '유로 매입'),
      (1, 'CUR-3-D26101', 'VIET', 'Chi phí dịch vụ bằng EUR'), (2, 'CUR-3-D26101', 'ENG', 'Services paid in EUR'), (3, 'CUR-3-D26101', 'KOR', '유로 용역비'),
      (1, 'CUR-3-D26121', 'VIET', 'Bán USD cho ngân hàng'), (2, 'CUR-3-D26121', 'ENG', 'USD sold to the bank'), (3, 'CUR-3-D26121', 'KOR', '달러 매도');
    REPLACE INTO currency_input (INPUT_CD, ACC_CD, CURRENCY_CD, QUANTITY, EXCHANGE_RATE, AMOUNT_CC, BANK_EXCHANGE_RATE, SUMMARY,
        STATE, STATE_CD, INPUT_YMD, USERID) VALUES
      ('CUR-231-D26071', '1122', 'EUR', 1000, 27000, 27000000, 27000, 'Auto input from C-A', '1', 'CUR-3-D26071-1', '2026-07-10', 'admin');
    REPLACE INTO currency_output (OUTPUT_CD, ACC_CD, CURRENCY_CD, QUANTITY, EXCHANGE_RATE, AMOUNT_CC, BANK_EXCHANGE_RATE, SUMMARY,
        STATE, STATE_CD, OUTPUT_YMD, USERID) VALUES
      ('CUR-232-D26101', '1122', 'EUR', 300, 27000, 8100000, 27000, 'Auto input from C-A', '1', 'CUR-3-D26101-1', '2026-10-05', 'admin'),
      ('CUR-232-D26121', '1122', 'USD', 500, 25400, 12700000, 25400, 'Auto input from C-A', '1', 'CUR-3-D26121-1', '2026-12-03', 'admin');
  END IF;
END $$
DELIMITER ;

-- Salary (frmEmployeeInfo, frmEmployeeSalary, frmSalary): the salary month November 2026 (no. 611: 24 working days,
-- insurance rates as fractions of the gross salary, USD at 25,400) with two employees on labour contracts:
-- E601 (VND, meal allowance, one dependent) and E602 (a foreigner paid in USD). Rows already there are kept.
INSERT IGNORE INTO company_salary_info (COMPANY_SALARY_NO, SHOW_YEAR_MONTH, START_MONTH, END_MONTH, WORKING_DAYS, EXCHANGE_RATE_1,
    LIMIT_MAX_SALARY_SOCIAL_INS, TAX_DEDUCABLE, DEPENDENT, SOCIAL_INS_EXCHANGE_RATE, SOCIAL_INS_EMPLOYEE, HEALTH_INS_EMPLOYEE,
    UNEMPLOYMENT_EMPLOYEE, SOCIAL_INS_COMPANY, HEALTH_INS_COMPANY, UNEMPLOYMENT_COMPANY, TRADE_UNION_COMPANY, OUT_PUT) VALUES
  (611, '2026-11-01', '2026-11-01', '2026-11-30', 24, 25400, 46800000, 11000000, 4400000, 25400, 0.08, 0.015, 0.01, 0.175, 0.03, 0.01, 0.02, '0');
INSERT IGNORE INTO employee_info (EMPLOYEE_NO, EMPLOYEE_CODE, NAME, JOINING_DATE, RESIGN_DATE, SEX, ID_NUMBER, DEPARTMENT_CD, MOBILE_PHONE,
    BANK_NAME, BANK_ACCOUNT_NUMBER, ADDRESS, EMAIL, PERSONAL_TAX_CODE) VALUES
  (601, 'E601', 'Trần Thị Bình', '2024-06-03', ' ', '2', '001190000601', 'D02', '0900000601', 'Demo Bank', '0001000601',
   '12 Hàng Bài, Hà Nội', 'binh@example.com', '8000000601'),
  (602, 'E602', 'John Smith', '2026-02-16', ' ', '1', 'P0000602', 'D01', '0900000602', 'Demo Bank', '0001000602',
   '5 Lý Thái Tổ, Hà Nội', 'john@example.com', '8000000602');
INSERT IGNORE INTO employee_salary_info (EMPLOYEE_SALARY_NO, COMPANY_SALARY_NO, EMPLOYEE_NO, EMPLOYEE_TYPE, PROBATION_PERIOD,
    FOREIGNER, CURRENCY, EMPLOYEE_MEAL_ALLOWANCE, GROSS_OR_NET, NUMBER_OF_DEPENDENT, MEAL_ALLOWANCE, TOTAL_ALLOWANCE, GROSS_SALARY,
    TOTAL_BONUS_ALLOWANCE) VALUES
  (601, 611, 601, '0', '0', '0', '0', '1', '0', 1, 730000, 730000, 20000000, 730000),
  (602, 611, 602, '0', '0', '1', '1', '0', '0', 0, 0, 0, 60000000, 0);
