-- Demo rows of the companies with an old DB (db/21-manager-data.sql), loaded into every company DB and
-- kept by the one they belong to. Rows already there are kept.
-- 1485's old DB has a department its C200 DB has not: the Decision menu's switch shows the one or the other.
INSERT IGNORE INTO department_info (DEPARTMENT_CD, DEP_NAME_KOR, DEP_NAME_ENG, DEP_NAME_VIET, DEP_ORDER)
  SELECT 'D15', '구 장부 부서', 'Old books department', 'Bộ phận sổ cũ', 99 FROM DUAL WHERE DATABASE() = 'am_1485';

-- 1486's old DB keeps its 2014 books in the Decision 15 chart: account 142 (short-term prepaid expenses,
-- 242 in the C200 chart), a voucher on it and the closed December 2014 with its balance.
INSERT IGNORE INTO acclist_info (ACC_CD, DECISION, LEVEL, ISABLEINPUT, ISABLETYPE, ACCTITLE_NM_KOR, ACCTITLE_NM_ENG, ACCTITLE_NM_VIET)
  SELECT '142', '15', 1, '1', '1', '단기선급비용', 'Short-term prepaid expenses', 'Chi phí trả trước ngắn hạn' FROM DUAL WHERE DATABASE() = 'am_1486';
INSERT IGNORE INTO chitinfo (CHIT_CD, CHIT_NO, CHIT_YMD, CHIT_TYPE, AMOUNT, USERID)
  SELECT 'CV20141215001', 'PK-2014-12-001', '2014-12-15', 3, 1200000, 'admin' FROM DUAL WHERE DATABASE() = 'am_1486';
INSERT IGNORE INTO chitdetailinfo (CHITDETAIL_CD, CHIT_CD, CHIT_YMD, DEBIT, CREDIT, AMOUNT)
  SELECT 'CV20141215001-1', 'CV20141215001', '2014-12-15', '142', '1111', 1200000 FROM DUAL WHERE DATABASE() = 'am_1486';
INSERT IGNORE INTO closingmonth_info (CLOSE_YMD, ISCLOSE, userid) SELECT '201412', '1', 'admin' FROM DUAL WHERE DATABASE() = 'am_1486';
INSERT IGNORE INTO closingmonth_detail (CLOSE_YMD, ACC_CD, DEBIT) SELECT '201412', '142', 1200000 FROM DUAL WHERE DATABASE() = 'am_1486';
