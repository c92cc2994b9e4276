-- Demo basic data of a company DB: a small chart of accounts (Circular 200
-- codes the screens name: cash 111, deposits 112, receivables 131/1311, inventories 15x, payables
-- 331/3311, capital 411/4111, revenue 511, costs 632/642 ...), common codes, provinces, departments, customers, banks,
-- management codes, a store and a few products. Rows already there are kept.

INSERT IGNORE INTO acclist_info (ACC_CD, DECISION, ACC_CNT, LEVEL, ISABLEINPUT, ACCTITLE_NM_KOR, ACCTITLE_NM_ENG, ACCTITLE_NM_VIET) VALUES
  ('111',  '200', 2, 1, '0', '현금',           'Cash on hand',                 'Tiền mặt'),
  ('1111', '200', 0, 2, '1', '현금(VND)',      'Cash in VND',                  'Tiền Việt Nam'),
  ('1112', '200', 0, 2, '1', '현금(외화)',     'Cash in foreign currency',     'Ngoại tệ'),
  ('112',  '200', 2, 1, '0', '예금',           'Cash in bank',                 'Tiền gửi ngân hàng'),
  ('1121', '200', 0, 2, '1', '예금(VND)',      'Deposits in VND',              'Tiền Việt Nam'),
  ('1122', '200', 0, 2, '1', '예금(외화)',     'Deposits in foreign currency', 'Ngoại tệ'),
  ('131',  '200', 0, 1, '1', '외상매출금',     'Receivables from customers',   'Phải thu của khách hàng'),
  ('1311', '200', 0, 2, '1', '단기외상매출금', 'Short-term receivables from customers', 'Phải thu ngắn hạn của khách hàng'),
  ('133',  '200', 1, 1, '0', '부가세대급금',   'Deductible VAT',               'Thuế GTGT được khấu trừ'),
  ('1331', '200', 0, 2, '1', '부가세대급금(재화)', 'Deductible VAT on goods',  'Thuế GTGT được khấu trừ của hàng hóa, dịch vụ'),
  ('141',  '200', 0, 1, '1', '선급금',         'Advances',                     'Tạm ứng'),
  ('152',  '200', 0, 1, '1', '원재료',         'Raw materials',                'Nguyên liệu, vật liệu'),
  ('153',  '200', 0, 1, '1', '공구와 기구',    'Tools and supplies',           'Công cụ, dụng cụ'),
  ('154',  '200', 0, 1, '1', '재공품',         'Work in progress',             'Chi phí sản xuất, kinh doanh dở dang'),
  ('155',  '200', 0, 1, '1', '제품',           'Finished goods',               'Thành phẩm'),
  ('156',  '200', 0, 1, '1', '상품',           'Merchandise',                  'Hàng hóa'),
  ('211',  '200', 0, 1, '1', '유형고정자산',   'Tangible fixed assets',        'Tài sản cố định hữu hình'),
  ('214',  '200', 0, 1, '1', '감가상각누계액', 'Accumulated depreciation',     'Hao mòn tài sản cố định'),
  ('331',  '200', 0, 1, '1', '외상매입금',     'Payables to suppliers',        'Phải trả cho người bán'),
  ('3311', '200', 0, 2, '1', '단기외상매입금', 'Short-term payables to suppliers', 'Phải trả ngắn hạn cho người bán'),
  ('333',  '200', 1, 1, '0', '세금과공과',     'Taxes payable',                'Thuế và các khoản phải nộp Nhà nước'),
  ('3331', '200', 0, 2, '1', '부가세예수금',   'VAT output',                   'Thuế giá trị gia tăng phải nộp'),
  ('334',  '200', 0, 1, '1', '미지급급여',     'Payables to employees',        'Phải trả người lao động'),
  ('411',  '200', 0, 1, '1', '자본금',         'Owner''s capital',             'Vốn đầu tư của chủ sở hữu'),
  ('4111', '200', 0, 2, '1', '출자금',         'Owners'' contributed capital', 'Vốn góp của chủ sở hữu'),
  ('421',  '200', 0, 1, '1', '이익잉여금',     'Retained earnings',            'Lợi nhuận sau thuế chưa phân phối'),
  ('511',  '200', 0, 1, '1', '매출',           'Revenue',                      'Doanh thu bán hàng và cung cấp dịch vụ'),
  ('515',  '200', 0, 1, '1', '금융수익',       'Financial income',             'Doanh thu hoạt động tài chính'),
  ('621',  '200', 0, 1, '1', '직접재료비',     'Direct material costs',        'Chi phí nguyên liệu, vật liệu trực tiếp'),
  ('632',  '200', 0, 1, '1', '매출원가',       'Cost of goods sold',           'Giá vốn hàng bán'),
  ('635',  '200', 0, 1, '1', '금융비용',       'Financial expenses',           'Chi phí tài chính'),
  ('641',  '200', 0, 1, '1', '판매비',         'Selling expenses',             'Chi phí bán hàng'),
  ('642',  '200', 0, 1, '1', '관리비',         'Administrative expenses',      'Chi phí quản lý doanh nghiệp'),
  ('711',  '200', 0, 1, '1', '기타수익',       'Other income',                 'Thu nhập khác'),
  ('811',  '200', 0, 1, '1', '기타비용',       'Other expenses',               'Chi phí khác'),
  ('911',  '200', 0, 1, '1', '손익',           'Profit and loss',              'Xác định kết quả kinh doanh');
UPDATE acclist_info SET ACCTITLE_NM_JAPAN = ACCTITLE_NM_ENG, ACCTITLE_NM_CHINA = ACCTITLE_NM_ENG WHERE ACCTITLE_NM_JAPAN = '';
-- How an account's opening balance is entered (OpeningInputType): receivables and payables by customer,
-- deposits by bank, work in progress by department, the other postable accounts as one amount.
UPDATE acclist_info SET ISABLETYPE = CASE WHEN ACC_CD IN ('131', '1311', '331', '3311') THEN '2' WHEN ACC_CD LIKE '112_' THEN '4'
                                          WHEN ACC_CD = '154' THEN '3' ELSE '1' END
 WHERE ISABLEINPUT = '1' AND ISABLETYPE = '0';
-- The same chart under decision 15 (the code's name for the C200 chart: frmAuditCompanyWorkStatus,
-- frmBalanceSheet) and 48 (small companies), whichever the company's DECISION says.
INSERT IGNORE INTO acclist_info (ACC_CD, DECISION, ACC_CNT, LEVEL, ISABLEINPUT, ISABLETYPE, ACCTITLE_NM_KOR, ACCTITLE_NM_ENG, ACCTITLE_NM_VIET,
    ACCTITLE_NM_JAPAN, ACCTITLE_NM_CHINA)
  SELECT ACC_CD, d.DECISION, ACC_CNT, LEVEL, ISABLEINPUT, ISABLETYPE, ACCTITLE_NM_KOR, ACCTITLE_NM_ENG, ACCTITLE_NM_VIET, ACCTITLE_NM_JAPAN,
         ACCTITLE_NM_CHINA
    FROM acclist_info, (SELECT '15' AS DECISION UNION ALL SELECT '48') d WHERE acclist_info.DECISION = '200';

INSERT IGNORE INTO codedesc_info (TABLE_NM, FIELD_NM, FIELD_VALUE, DESC_KOR, DESC_ENG, DESC_VIET, DESC_JAPAN, DESC_CHINA) VALUES
  ('CUSTOMER_INFO', 'CATEGORY_TYPE', '1', '매출처',   'Customer',          'Khách hàng',          'Customer',          'Customer'),
  ('CUSTOMER_INFO', 'CATEGORY_TYPE', '2', '매입처',   'Supplier',          'Nhà cung cấp',        'Supplier',          'Supplier'),
  ('CUSTOMER_INFO', 'CATEGORY_TYPE', '3', '기타',     'Other',             'Khác',                'Other',             'Other'),
  ('COMMON_INFO',   'NORMAL_TYPE',   '1', '일반',     'Normal',            'Thông thường',        'Normal',            'Normal'),
  ('COMMON_INFO',   'NORMAL_TYPE',   '2', '외화',     'Foreign currency',  'Ngoại tệ',            'Foreign currency',  'Foreign currency'),
  ('company_info',  'COMPANYTYPE',   '1', '법인',     'Corporation',       'Doanh nghiệp',        'Corporation',       'Corporation'),
  ('company_info',  'COMPANYTYPE',   '2', '개인',     'Sole proprietor',   'Hộ kinh doanh',       'Sole proprietor',   'Sole proprietor');

INSERT IGNORE INTO address (ADDRESS_TYPE, ADDRESS_CD, ADDRESS_NM) VALUES
  ('VIET', '01', 'Hà Nội'),
  ('VIET', '79', 'TP. Hồ Chí Minh'),
  ('VIET', '31', 'Hải Phòng'),
  ('VIET', '48', 'Đà Nẵng'),
  ('ETC',  'KR', 'Korea'),
  ('ETC',  'JP', 'Japan');

INSERT IGNORE INTO cultures (CULTURE_CD, CULTURE_NM_KOR, CULTURE_NM_ENG, CULTURE_NM_VIET, CULTURE_NM_JAPAN, CULTURE_NM_CHINA, CULTURE_NM_NATURE) VALUES
  ('704', '베트남', 'Vietnam',     'Việt Nam',  'ベトナム', '越南', 'Việt Nam'),
  ('410', '한국',   'Korea',       'Hàn Quốc',  '韓国',     '韩国', '한국'),
  ('392', '일본',   'Japan',       'Nhật Bản',  '日本',     '日本', '日本'),
  ('840', '미국',   'United States', 'Hoa Kỳ',  'アメリカ', '美国', 'United States');

INSERT IGNORE INTO department_info (DEPARTMENT_CD, DEP_NAME_KOR, DEP_NAME_ENG, DEP_NAME_VIET, DEP_NAME_JAPAN, DEP_NAME_CHINA, DEP_ORDER, USERID) VALUES
  ('D01', '관리부', 'Administration', 'Phòng hành chính', 'Administration', 'Administration', 1, 'admin'),
  ('D02', '영업부', 'Sales',          'Phòng kinh doanh', 'Sales',          'Sales',          2, 'admin'),
  ('D03', '생산부', 'Production',     'Phòng sản xuất',   'Production',     'Production',     3, 'admin');

INSERT IGNORE INTO bank_info (BANK_CD, BANK_NM, ACC_CD, ACCOUNT_NUM, PASSBOOK_NM, CITAD_CODE, USERID) VALUES
  ('1',   'Vietcombank', '1121', '0011000000001', 'Demo Trading Company', '01202001', 'admin'),
  ('2',   'ACB',         '1122', '0000000000002', 'Demo Trading Company', '79307001', 'admin');

INSERT IGNORE INTO customer_info (CUSTOMER_CD, CATEGORY_CD, CUSTOMER_TYPE, CUSTOMER_NM, CUSTOMER_NM_EN, CUSTOMER_NM_KOR, CUSTOMER_USER_CD,
    TAX_CD, BANK_CD, OWNER_NM, TEL, ADDRESS_DO, ADDRESS, EMAIL, USERID) VALUES
  ('C0001', '1', '1', 'Công ty TNHH Minh An',     'Minh An Co., Ltd',     '민안',   'MINHAN',  '0101111111', '1',   'Nguyễn Văn An', '024-1111-1111', '01', '10 Phố Huế',       'minhan@example.com', 'admin'),
  ('C0002', '2', '1', 'Công ty CP Thành Công',    'Thanh Cong JSC',       '탄콩',   'THANHCONG','0302222222', '2',   'Trần Thị Bình', '028-2222-2222', '79', '20 Lê Lợi',        'thanhcong@example.com', 'admin'),
  ('C0003', '1', '2', 'Seoul Trading Co.',        'Seoul Trading Co.',    '서울상사','SEOUL',  '',           '',    'Kim',           '+82-2-333-3333', 'KR', 'Seoul',           'seoul@example.com', 'admin');

INSERT IGNORE INTO management_info (MG_CD, MG_DESC_KOR, MG_DESC_ENG, MG_DESC_VIET, MG_DESC_JAPAN, MG_DESC_CHINA, USERID) VALUES
  ('M01', '프로젝트 A', 'Project A', 'Dự án A', 'Project A', 'Project A', 'admin'),
  ('M02', '프로젝트 B', 'Project B', 'Dự án B', 'Project B', 'Project B', 'admin');

INSERT IGNORE INTO store_kind_info (STORE_KIND_CD, STORE_KIND_NM, USERID) VALUES
  ('K01', 'Kho nguyên liệu', 'admin'),
  ('K02', 'Kho thành phẩm',  'admin');

INSERT IGNORE INTO store_info (STORE_CD, STORE_NM, STORE_KIND_CD, ADDRESS_DO, ADDRESS, STORE_TEL1, USERID) VALUES
  ('S01', 'Kho chính', 'K01', '01', '1 Demo Street, Hanoi', '024-0000-0009', 'admin');

INSERT IGNORE INTO productkind_info (PRODUCTKIND_CD, PRODUCTKIND_NM, USERID) VALUES
  ('PK01', 'Nguyên liệu', 'admin'),
  ('PK02', 'Thành phẩm',  'admin');

INSERT IGNORE INTO productunit_info (UNIT_CD, UNIT_NM, USERID) VALUES
  ('U01', 'Cái', 'admin'),
  ('U02', 'Kg',  'admin');

INSERT IGNORE INTO productstandard_info (STANDARD_CD, STANDARD_NM, USERID) VALUES
  ('ST01', '10x20', 'admin'),
  ('ST02', '1 kg',  'admin');

INSERT IGNORE INTO product_info (PRODUCT_CD, PRODUCT_NM, PRODUCT_NM_ENG, VIET, DIVISION, DIVISION_CD, PRODUCTKIND_CD, STANDARD_CD,
    STOCK_UNIT, INBOUND_UNIT, OUTBOUND_UNIT, MATERIALINPUT_UNIT, DEPARTMENT_CD, STORE_CD, UNIT_PRICE_CC, USERID) VALUES
  ('P0001', 'Bột mì',    'Flour',  'Bột mì',    '152', '152', 'PK01', 'ST02', 'U02', 'U02', 'U02', 'U02', 'D03', 'S01', 15000,  'admin'),
  ('P0002', 'Bánh ngọt', 'Cake',   'Bánh ngọt', '155', '155', 'PK02', 'ST01', 'U01', 'U01', 'U01', 'U01', 'D03', 'S01', 40000,  'admin'),
  ('P0003', 'Hộp quà',   'Gift box','Hộp quà',  '156', '156', 'PK02', 'ST01', 'U01', 'U01', 'U01', 'U01', 'D02', 'S01', 120000, 'admin');
