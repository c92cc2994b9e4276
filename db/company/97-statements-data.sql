-- Demo rows of the financial statements (only in am_c200_1483), keys 'ST-':
--   the accounts the statements read that the demo chart lacks: 1541 (short-term work in progress, under
--   154), 4212 (this year's undistributed profit, under 421), 622 direct labour, 627 manufacturing overheads
--   with 6271 factory staff and 6277 outside services;
--   a month of production in the bakery (department D03), VND:
--     2026-10-12 TF  flour into production: 621/152 1,500,000
--     2026-10-20 TF  wages: 622/334 3,000,000; 6271/334 800,000
--     2026-10-26 OUT electricity of the bakery: 6277/1111 500,000
--                    (the flour and the direct wages booked with project M01, the overheads with M02)
--     2026-10-30 OUT wages paid: 334/1111 3,800,000
--     2026-10-31 TF  costs into work in progress: 1541/621 1,500,000; 1541/622 3,000,000; 1541/6271 800,000;
--                    1541/6277 500,000; 120 cakes finished: 155/1541 4,800,000 (1,000,000 stays in progress)
--     2026-10-31 IN  60 cakes sold for cash: 1111/511 3,600,000; 1111/3331 360,000 (output VAT, dated the
--                    day of the sale); their cost 632/155 2,400,000
--   the month-end closing to profit and loss, as the month closing books it (Function_Statements reads the
--   income statement's costs from it): each month's revenue and expense accounts (5xx, 63x-64x, 7xx, 8xx)
--   of the vouchers loaded before this file, per department, into 911, and 911 into 4212 (ST-CL-<yyyymm>):
--   a debit balance is credited, a credit balance debited; the month's profit is credited to 4212;
--   the list of the production costs by management code (productcost_mng): M01, M02;
--   December 2025, the month before the demo year, closed (closingmonth_info, and in closingmonth_detail
--   the balances it carries into 2026: the openings of before_states), as the statements of 2026 need.
INSERT IGNORE INTO acclist_info (ACC_CD, DECISION, ACC_CNT, LEVEL, ISABLEINPUT, ISABLETYPE, ACCTITLE_NM_KOR, ACCTITLE_NM_ENG, ACCTITLE_NM_VIET,
    ACCTITLE_NM_JAPAN, ACCTITLE_NM_CHINA)
  SELECT a.ACC_CD, d.DECISION, a.ACC_CNT, a.LEVEL, a.ISABLEINPUT, a.ISABLETYPE, a.KOR, a.ENG, a.VIET, a.ENG, a.ENG
    FROM (SELECT '4212' AS ACC_CD, 0 AS ACC_CNT, 2 AS LEVEL, '1' AS ISABLEINPUT, '1' AS ISABLETYPE, '당기 미처분이익' AS KOR,
                 'Undistributed profit of this year' AS ENG, 'Lợi nhuận sau thuế chưa phân phối năm nay' AS VIET
          UNION ALL SELECT '1541', 0, 2, '1', '1', '단기 재공품', 'Short-term work in progress', 'Chi phí sản xuất, kinh doanh dở dang ngắn hạn'
          UNION ALL SELECT '622', 0, 1, '1', '1', '직접노무비', 'Direct labour costs', 'Chi phí nhân công trực tiếp'
          UNION ALL SELECT '627', 2, 1, '0', '0', '제조경비', 'Manufacturing overheads', 'Chi phí sản xuất chung'
          UNION ALL SELECT '6271', 0, 2, '1', '1', '공장 인건비', 'Factory staff costs', 'Chi phí nhân viên phân xưởng'
          UNION ALL SELECT '6277', 0, 2, '1', '1', '외부용역비', 'Outside services', 'Chi phí dịch vụ mua ngoài') a,
         (SELECT '200' AS DECISION UNION ALL SELECT '15' UNION ALL SELECT '48') d;

DELIMITER $$
BEGIN NOT ATOMIC
  IF DATABASE() = 'am_c200_1483' THEN
    DELETE FROM chitdetailinfo WHERE CHIT_CD LIKE 'ST-%';
    DELETE FROM chitdescriptioninfo WHERE CHIT_CD LIKE 'ST-%';
    DELETE FROM chitinfo WHERE CHIT_CD LIKE 'ST-%';
    INSERT INTO chitinfo (CHIT_CD, CHIT_NO, CHIT_YMD, CHIT_TYPE, ISDEL, USERID, AMOUNT, Modify_UserID, RECENT_IP) VALUES
      ('ST-PR-1', 'TF-ST-PR-1', '2026-10-12', 3, '0', 'admin', 1500000, 'admin', '127.0.0.1'),
      ('ST-PR-2', 'TF-ST-PR-2', '2026-10-20', 3, '0', 'admin', 3800000, 'admin', '127.0.0.1'),
      ('ST-PR-3', 'OUT-ST-PR-3', '2026-10-26', 2, '0', 'admin', 500000, 'admin', '127.0.0.1'),
      ('ST-PR-4', 'OUT-ST-PR-4', '2026-10-30', 2, '0', 'admin', 3800000, 'admin', '127.0.0.1'),
      ('ST-PR-5', 'TF-ST-PR-5', '2026-10-31', 3, '0', 'admin', 10600000, 'admin', '127.0.0.1'),
      ('ST-PR-6', 'IN-ST-PR-6', '2026-10-31', 1, '0', 'admin', 6360000, 'admin', '127.0.0.1');
    INSERT INTO chitdetailinfo (CHITDETAIL_CD, CHIT_CD, CHIT_YMD, DEPARTMENT_CD, DEBIT, CREDIT, AMOUNT, CUSTOMER_CD, FC_TYPE, MG_CD) VALUES
      ('ST-PR-1-1', 'ST-PR-1', '2026-10-12', 'D03', '621', '152', 1500000, '', 'VND', 'M01'),
      ('ST-PR-2-1', 'ST-PR-2', '2026-10-20', 'D03', '622', '334', 3000000, '', 'VND', 'M01'),
      ('ST-PR-2-2', 'ST-PR-2', '2026-10-20', 'D03', '6271', '334', 800000, '', 'VND', 'M02'),
      ('ST-PR-3-1', 'ST-PR-3', '2026-10-26', 'D03', '6277', '1111', 500000, '', 'VND', 'M02'),
      ('ST-PR-4-1', 'ST-PR-4', '2026-10-30', 'D03', '334', '1111', 3800000, '', 'VND', ''),
      ('ST-PR-5-1', 'ST-PR-5', '2026-10-31', 'D03', '1541', '621', 1500000, '', 'VND', ''),
      ('ST-PR-5-2', 'ST-PR-5', '2026-10-31', 'D03', '1541', '622', 3000000, '', 'VND', ''),
      ('ST-PR-5-3', 'ST-PR-5', '2026-10-31', 'D03', '1541', '6271', 800000, '', 'VND', ''),
      ('ST-PR-5-4', 'ST-PR-5', '2026-10-31', 'D03', '1541', '6277', 500000, '', 'VND', ''),
      ('ST-PR-5-5', 'ST-PR-5', '2026-10-31', 'D03', '155', '1541', 4800000, '', 'VND', ''),
      ('ST-PR-6-1', 'ST-PR-6', '2026-10-31', 'D03', '1111', '511', 3600000, 'C0001', 'VND', ''),
      ('ST-PR-6-2', 'ST-PR-6', '2026-10-31', 'D03', '1111', '3331', 360000, 'C0001', 'VND', ''),
      ('ST-PR-6-3', 'ST-PR-6', '2026-10-31', 'D03', '632', '155', 2400000, '', 'VND', '');
    UPDATE chitdetailinfo SET VAT_YMD = CHIT_YMD WHERE CHITDETAIL_CD = 'ST-PR-6-2';
    INSERT INTO chitdescriptioninfo (DESC_CD, CHIT_CD, LANG_TYPE, DESCRIPTION) VALUES
      (1, 'ST-PR-1', 'ENG', 'Flour into production'), (1, 'ST-PR-2', 'ENG', 'Bakery wages'), (1, 'ST-PR-3', 'ENG', 'Bakery electricity'),
      (1, 'ST-PR-4', 'ENG', 'Bakery wages paid'), (1, 'ST-PR-5', 'ENG', 'Production costs of October'), (1, 'ST-PR-6', 'ENG', 'Cakes sold for cash');

    CREATE TEMPORARY TABLE st_close AS
      SELECT DATE_FORMAT(CHIT_YMD, '%Y%m') AS YM, LAST_DAY(CHIT_YMD) AS YMD, DEPARTMENT_CD, ACC_CD, SUM(DEBIT_AMOUNT - CREDIT_AMOUNT) AS NET
        FROM chitline_vw
       WHERE (ACC_CD REGEXP '^[5-8]' AND ACC_CD NOT LIKE '62%') AND CHIT_CD NOT LIKE 'ST-CL-%'
       GROUP BY DATE_FORMAT(CHIT_YMD, '%Y%m'), LAST_DAY(CHIT_YMD), DEPARTMENT_CD, ACC_CD HAVING NET <> 0;
    INSERT INTO st_close
      SELECT DATE_FORMAT(CHIT_YMD, '%Y%m'), LAST_DAY(CHIT_YMD), DEPARTMENT_CD, '4212', SUM(CREDIT_AMOUNT - DEBIT_AMOUNT) AS NET
        FROM chitline_vw
       WHERE (ACC_CD REGEXP '^[5-8]' AND ACC_CD NOT LIKE '62%') AND CHIT_CD NOT LIKE 'ST-CL-%'
       GROUP BY DATE_FORMAT(CHIT_YMD, '%Y%m'), LAST_DAY(CHIT_YMD), DEPARTMENT_CD HAVING NET <> 0;
    INSERT INTO chitinfo (CHIT_CD, CHIT_NO, CHIT_YMD, CHIT_TYPE, ISDEL, USERID, AMOUNT, Modify_UserID, RECENT_IP)
      SELECT CONCAT('ST-CL-', YM), CONCAT('TF-ST-CL-', YM), YMD, 3, '0', 'admin', SUM(ABS(NET)), 'admin', '127.0.0.1'
        FROM st_close GROUP BY YM, YMD;
    INSERT INTO chitdetailinfo (CHITDETAIL_CD, CHIT_CD, CHIT_YMD, DEPARTMENT_CD, DEBIT, CREDIT, AMOUNT, FC_TYPE)
      SELECT CONCAT('ST-CL-', YM, '-', ROW_NUMBER() OVER (PARTITION BY YM ORDER BY ACC_CD = '4212', DEPARTMENT_CD, ACC_CD)), CONCAT('ST-CL-', YM),
             YMD, DEPARTMENT_CD, IF(NET > 0, '911', ACC_CD), IF(NET > 0, ACC_CD, '911'), ABS(NET), 'VND'
        FROM st_close;
    INSERT INTO chitdescriptioninfo (DESC_CD, CHIT_CD, LANG_TYPE, DESCRIPTION)
      SELECT DISTINCT 1, CONCAT('ST-CL-', YM), 'ENG', CONCAT('Closing of ', DATE_FORMAT(YMD, '%m/%Y'), ' to profit and loss') FROM st_close;
    DROP TEMPORARY TABLE st_close;

    REPLACE INTO productcost_mng (NO, ACC_CD) VALUES (1, 'M01'), (2, 'M02');
    REPLACE INTO closingmonth_info (CLOSE_YMD, ISCLOSE, userid) VALUES ('202512', '1', 'admin');
    DELETE FROM closingmonth_detail WHERE CLOSE_YMD = '202512';
    INSERT INTO closingmonth_detail (CLOSE_YMD, ACC_CD, DEBIT, CREDIT, DEBIT_USD, CREDIT_USD)
      SELECT '202512', ACC_CD, DEBIT_ACCMONEY, CREDIT_ACCMONEY, DEBIT_USD, CREDIT_USD FROM before_states
       WHERE ISDEL <> '1' AND OPEN_YMD = '2026-01-01';
  END IF;
END $$
DELIMITER ;
