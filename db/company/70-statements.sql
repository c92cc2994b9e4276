-- Financial statements (menu [D]) of a company DB: the items of each statement (itemsinfo) and the
-- procedures Function_Statements.Get_Trial, the cash flow (frmCashFlow), the notes to the statements
-- (frmFinancialStatements: audit_report) and the books call. Loaded into every company DB; loadable again.
-- The statements' figures come from the trial balance (getTrial_info, frmTrial) and from the voucher
-- lines of chitline_vw (db/company/20-vouchers.sql).

-- The lines of a statement, in the order the statement builders (Function_Statements.BalanceSheet, .ManufacturingCost, .Profit) read
-- them: STATEMENT_TYPE is the `statements` value (1 income statement, also by period; 2 balance
-- sheet; 8 manufacturing cost), per chart DECISION. ITEM_NM_NO is the item code the builders switch
-- on, ISBOLD '1' a heading or total.
CREATE TABLE IF NOT EXISTS itemsinfo (
  STATEMENT_TYPE INT          NOT NULL,
  DECISION       VARCHAR(5)   NOT NULL,
  SORT_NO        INT          NOT NULL,
  ITEM_NM_NO     VARCHAR(10)  NOT NULL,
  ITEM_NM_KOR    VARCHAR(200) NOT NULL DEFAULT '',
  ITEM_NM_ENG    VARCHAR(200) NOT NULL DEFAULT '',
  ITEM_NM_VIET   VARCHAR(200) NOT NULL DEFAULT '',
  ITEM_NM_JAPAN  VARCHAR(200) NOT NULL DEFAULT '',
  ITEM_NM_CHINA  VARCHAR(200) NOT NULL DEFAULT '',
  ITEM_NM_DESC   VARCHAR(50)  NOT NULL DEFAULT '',
  ISBOLD         VARCHAR(1)   NOT NULL DEFAULT '0',
  PRIMARY KEY (STATEMENT_TYPE, DECISION, SORT_NO)
);

DELETE FROM itemsinfo WHERE DECISION IN ('15', '200', '48');
INSERT INTO itemsinfo (STATEMENT_TYPE, DECISION, SORT_NO, ITEM_NM_NO, ITEM_NM_KOR, ITEM_NM_ENG, ITEM_NM_VIET, ITEM_NM_DESC, ISBOLD) VALUES
  -- Balance sheet (form B01-DN)
  (2, '15',  1, '100', 'A. 유동자산', 'A. CURRENT ASSETS', 'A. TÀI SẢN NGẮN HẠN', '', '1'),
  (2, '15',  2, '110', 'I. 현금및현금성자산', 'I. Cash and cash equivalents', 'I. Tiền và các khoản tương đương tiền', 'V.01', '1'),
  (2, '15',  3, '111', '1. 현금', '1. Cash', '1. Tiền', '', '0'),
  (2, '15',  4, '112', '2. 현금성자산', '2. Cash equivalents', '2. Các khoản tương đương tiền', '', '0'),
  (2, '15',  5, '120', 'II. 단기금융투자', 'II. Short-term financial investments', 'II. Đầu tư tài chính ngắn hạn', 'V.02', '1'),
  (2, '15',  6, '121', '1. 단기매매증권', '1. Trading securities', '1. Chứng khoán kinh doanh', '', '0'),
  (2, '15',  7, '122', '2. 단기매매증권평가충당금(*)', '2. Provision for trading securities (*)', '2. Dự phòng giảm giá chứng khoán kinh doanh (*)', '', '0'),
  (2, '15',  8, '123', '3. 만기보유투자', '3. Held-to-maturity investments', '3. Đầu tư nắm giữ đến ngày đáo hạn', '', '0'),
  (2, '15',  9, '130', 'III. 단기채권', 'III. Short-term receivables', 'III. Các khoản phải thu ngắn hạn', '', '1'),
  (2, '15', 10, '131', '1. 단기매출채권', '1. Short-term trade receivables', '1. Phải thu ngắn hạn của khách hàng', '', '0'),
  (2, '15', 11, '132', '2. 단기선급금', '2. Short-term prepayments to suppliers', '2. Trả trước cho người bán ngắn hạn', '', '0'),
  (2, '15', 12, '133', '3. 단기내부채권', '3. Short-term intra-company receivables', '3. Phải thu nội bộ ngắn hạn', '', '0'),
  (2, '15', 13, '134', '4. 공사진행채권', '4. Receivables under construction contracts', '4. Phải thu theo tiến độ kế hoạch hợp đồng xây dựng', '', '0'),
  (2, '15', 14, '135', '5. 단기대여금', '5. Short-term loan receivables', '5. Phải thu về cho vay ngắn hạn', '', '0'),
  (2, '15', 15, '136', '6. 기타단기채권', '6. Other short-term receivables', '6. Phải thu ngắn hạn khác', 'V.03', '0'),
  (2, '15', 16, '137', '7. 단기대손충당금(*)', '7. Provision for short-term doubtful debts (*)', '7. Dự phòng phải thu ngắn hạn khó đòi (*)', '', '0'),
  (2, '15', 17, '139', '8. 처리대기부족자산', '8. Shortage of assets awaiting resolution', '8. Tài sản thiếu chờ xử lý', '', '0'),
  (2, '15', 18, '140', 'IV. 재고자산', 'IV. Inventories', 'IV. Hàng tồn kho', 'V.04', '1'),
  (2, '15', 19, '141', '1. 재고자산', '1. Inventories', '1. Hàng tồn kho', '', '0'),
  (2, '15', 20, '149', '2. 재고자산평가충당금(*)', '2. Provision for devaluation of inventories (*)', '2. Dự phòng giảm giá hàng tồn kho (*)', '', '0'),
  (2, '15', 21, '150', 'V. 기타유동자산', 'V. Other current assets', 'V. Tài sản ngắn hạn khác', '', '1'),
  (2, '15', 22, '151', '1. 단기선급비용', '1. Short-term prepaid expenses', '1. Chi phí trả trước ngắn hạn', '', '0'),
  (2, '15', 23, '152', '2. 부가세대급금', '2. Deductible VAT', '2. Thuế GTGT được khấu trừ', '', '0'),
  (2, '15', 24, '153', '3. 정부미수금', '3. Taxes and other receivables from the State', '3. Thuế và các khoản khác phải thu Nhà nước', 'V.05', '0'),
  (2, '15', 25, '154', '4. 국채환매거래', '4. Government bonds purchased for resale', '4. Giao dịch mua bán lại trái phiếu Chính phủ', '', '0'),
  (2, '15', 26, '155', '5. 기타유동자산', '5. Other current assets', '5. Tài sản ngắn hạn khác', '', '0'),
  (2, '15', 27, '200', 'B. 비유동자산', 'B. LONG-TERM ASSETS', 'B. TÀI SẢN DÀI HẠN', '', '1'),
  (2, '15', 28, '210', 'I. 장기채권', 'I. Long-term receivables', 'I. Các khoản phải thu dài hạn', '', '1'),
  (2, '15', 29, '211', '1. 장기매출채권', '1. Long-term trade receivables', '1. Phải thu dài hạn của khách hàng', '', '0'),
  (2, '15', 30, '212', '2. 장기선급금', '2. Long-term prepayments to suppliers', '2. Trả trước cho người bán dài hạn', '', '0'),
  (2, '15', 31, '213', '3. 종속단위 운영자본', '3. Working capital in dependent units', '3. Vốn kinh doanh ở đơn vị trực thuộc', '', '0'),
  (2, '15', 32, '214', '4. 장기내부채권', '4. Long-term intra-company receivables', '4. Phải thu nội bộ dài hạn', '', '0'),
  (2, '15', 33, '215', '5. 장기대여금', '5. Long-term loan receivables', '5. Phải thu về cho vay dài hạn', '', '0'),
  (2, '15', 34, '216', '6. 기타장기채권', '6. Other long-term receivables', '6. Phải thu dài hạn khác', '', '0'),
  (2, '15', 35, '219', '7. 장기대손충당금(*)', '7. Provision for long-term doubtful debts (*)', '7. Dự phòng phải thu dài hạn khó đòi (*)', '', '0'),
  (2, '15', 36, '220', 'II. 유무형자산', 'II. Fixed assets', 'II. Tài sản cố định', '', '1'),
  (2, '15', 37, '221', '1. 유형자산', '1. Tangible fixed assets', '1. Tài sản cố định hữu hình', 'V.08', '0'),
  (2, '15', 38, '222', '- 취득원가', '- Cost', '- Nguyên giá', '', '0'),
  (2, '15', 39, '223', '- 감가상각누계액(*)', '- Accumulated depreciation (*)', '- Giá trị hao mòn lũy kế (*)', '', '0'),
  (2, '15', 40, '224', '2. 금융리스자산', '2. Finance lease assets', '2. Tài sản cố định thuê tài chính', 'V.09', '0'),
  (2, '15', 41, '225', '- 취득원가', '- Cost', '- Nguyên giá', '', '0'),
  (2, '15', 42, '226', '- 감가상각누계액(*)', '- Accumulated depreciation (*)', '- Giá trị hao mòn lũy kế (*)', '', '0'),
  (2, '15', 43, '227', '3. 무형자산', '3. Intangible fixed assets', '3. Tài sản cố định vô hình', 'V.10', '0'),
  (2, '15', 44, '228', '- 취득원가', '- Cost', '- Nguyên giá', '', '0'),
  (2, '15', 45, '229', '- 상각누계액(*)', '- Accumulated amortisation (*)', '- Giá trị hao mòn lũy kế (*)', '', '0'),
  (2, '15', 46, '230', 'III. 투자부동산', 'III. Investment property', 'III. Bất động sản đầu tư', 'V.12', '1'),
  (2, '15', 47, '231', '- 취득원가', '- Cost', '- Nguyên giá', '', '0'),
  (2, '15', 48, '232', '- 감가상각누계액(*)', '- Accumulated depreciation (*)', '- Giá trị hao mòn lũy kế (*)', '', '0'),
  (2, '15', 49, '240', 'IV. 장기진행자산', 'IV. Long-term assets in progress', 'IV. Tài sản dở dang dài hạn', '', '1'),
  (2, '15', 50, '241', '1. 장기재공품', '1. Long-term work in progress', '1. Chi phí sản xuất, kinh doanh dở dang dài hạn', '', '0'),
  (2, '15', 51, '242', '2. 건설중인자산', '2. Construction in progress', '2. Chi phí xây dựng cơ bản dở dang', 'V.11', '0'),
  (2, '15', 52, '250', 'V. 장기금융투자', 'V. Long-term financial investments', 'V. Đầu tư tài chính dài hạn', 'V.13', '1'),
  (2, '15', 53, '251', '1. 종속회사투자', '1. Investments in subsidiaries', '1. Đầu tư vào công ty con', '', '0'),
  (2, '15', 54, '252', '2. 관계회사투자', '2. Investments in associates and joint ventures', '2. Đầu tư vào công ty liên doanh, liên kết', '', '0'),
  (2, '15', 55, '253', '3. 기타지분투자', '3. Investments in other entities', '3. Đầu tư góp vốn vào đơn vị khác', '', '0'),
  (2, '15', 56, '254', '4. 장기투자충당금(*)', '4. Provision for long-term investments (*)', '4. Dự phòng đầu tư tài chính dài hạn (*)', '', '0'),
  (2, '15', 57, '255', '5. 만기보유투자', '5. Held-to-maturity investments', '5. Đầu tư nắm giữ đến ngày đáo hạn', '', '0'),
  (2, '15', 58, '260', 'VI. 기타비유동자산', 'VI. Other long-term assets', 'VI. Tài sản dài hạn khác', '', '1'),
  (2, '15', 59, '261', '1. 장기선급비용', '1. Long-term prepaid expenses', '1. Chi phí trả trước dài hạn', '', '0'),
  (2, '15', 60, '262', '2. 이연법인세자산', '2. Deferred tax assets', '2. Tài sản thuế thu nhập hoãn lại', '', '0'),
  (2, '15', 61, '263', '3. 장기예비부품', '3. Long-term equipment, supplies and spare parts', '3. Thiết bị, vật tư, phụ tùng thay thế dài hạn', '', '0'),
  (2, '15', 62, '268', '4. 기타비유동자산', '4. Other long-term assets', '4. Tài sản dài hạn khác', '', '0'),
  (2, '15', 63, '270', '자산총계 (270 = 100 + 200)', 'TOTAL ASSETS (270 = 100 + 200)', 'TỔNG CỘNG TÀI SẢN (270 = 100 + 200)', '', '1'),
  (2, '15', 64, '300', 'C. 부채', 'C. LIABILITIES', 'C. NỢ PHẢI TRẢ', '', '1'),
  (2, '15', 65, '310', 'I. 유동부채', 'I. Short-term liabilities', 'I. Nợ ngắn hạn', '', '1'),
  (2, '15', 66, '311', '1. 단기매입채무', '1. Short-term trade payables', '1. Phải trả người bán ngắn hạn', '', '0'),
  (2, '15', 67, '312', '2. 단기선수금', '2. Short-term advances from customers', '2. Người mua trả tiền trước ngắn hạn', '', '0'),
  (2, '15', 68, '313', '3. 미지급세금', '3. Taxes and amounts payable to the State', '3. Thuế và các khoản phải nộp Nhà nước', 'V.16', '0'),
  (2, '15', 69, '314', '4. 미지급급여', '4. Payables to employees', '4. Phải trả người lao động', '', '0'),
  (2, '15', 70, '315', '5. 단기미지급비용', '5. Short-term accrued expenses', '5. Chi phí phải trả ngắn hạn', 'V.17', '0'),
  (2, '15', 71, '316', '6. 단기내부채무', '6. Short-term intra-company payables', '6. Phải trả nội bộ ngắn hạn', '', '0'),
  (2, '15', 72, '317', '7. 공사진행채무', '7. Payables under construction contracts', '7. Phải trả theo tiến độ kế hoạch hợp đồng xây dựng', '', '0'),
  (2, '15', 73, '318', '8. 단기선수수익', '8. Short-term unearned revenue', '8. Doanh thu chưa thực hiện ngắn hạn', '', '0'),
  (2, '15', 74, '319', '9. 기타단기채무', '9. Other short-term payables', '9. Phải trả ngắn hạn khác', 'V.18', '0'),
  (2, '15', 75, '320', '10. 단기차입금', '10. Short-term borrowings and finance lease liabilities', '10. Vay và nợ thuê tài chính ngắn hạn', 'V.15', '0'),
  (2, '15', 76, '321', '11. 단기충당부채', '11. Short-term provisions', '11. Dự phòng phải trả ngắn hạn', '', '0'),
  (2, '15', 77, '322', '12. 상여복지기금', '12. Bonus and welfare fund', '12. Quỹ khen thưởng, phúc lợi', '', '0'),
  (2, '15', 78, '323', '13. 가격안정기금', '13. Price stabilisation fund', '13. Quỹ bình ổn giá', '', '0'),
  (2, '15', 79, '324', '14. 국채환매거래', '14. Government bonds sold for repurchase', '14. Giao dịch mua bán lại trái phiếu Chính phủ', '', '0'),
  (2, '15', 80, '330', 'II. 비유동부채', 'II. Long-term liabilities', 'II. Nợ dài hạn', '', '1'),
  (2, '15', 81, '331', '1. 장기매입채무', '1. Long-term trade payables', '1. Phải trả người bán dài hạn', '', '0'),
  (2, '15', 82, '332', '2. 장기선수금', '2. Long-term advances from customers', '2. Người mua trả tiền trước dài hạn', '', '0'),
  (2, '15', 83, '333', '3. 장기미지급비용', '3. Long-term accrued expenses', '3. Chi phí phải trả dài hạn', '', '0'),
  (2, '15', 84, '334', '4. 내부운영자본채무', '4. Intra-company payables for operating capital', '4. Phải trả nội bộ về vốn kinh doanh', '', '0'),
  (2, '15', 85, '335', '5. 장기내부채무', '5. Long-term intra-company payables', '5. Phải trả nội bộ dài hạn', '', '0'),
  (2, '15', 86, '336', '6. 장기선수수익', '6. Long-term unearned revenue', '6. Doanh thu chưa thực hiện dài hạn', '', '0'),
  (2, '15', 87, '337', '7. 기타장기채무', '7. Other long-term payables', '7. Phải trả dài hạn khác', '', '0'),
  (2, '15', 88, '338', '8. 장기차입금', '8. Long-term borrowings and finance lease liabilities', '8. Vay và nợ thuê tài chính dài hạn', '', '0'),
  (2, '15', 89, '339', '9. 전환사채', '9. Convertible bonds', '9. Trái phiếu chuyển đổi', '', '0'),
  (2, '15', 90, '340', '10. 우선주', '10. Preference shares', '10. Cổ phiếu ưu đãi', '', '0'),
  (2, '15', 91, '341', '11. 이연법인세부채', '11. Deferred tax liabilities', '11. Thuế thu nhập hoãn lại phải trả', '', '0'),
  (2, '15', 92, '342', '12. 장기충당부채', '12. Long-term provisions', '12. Dự phòng phải trả dài hạn', '', '0'),
  (2, '15', 93, '343', '13. 과학기술개발기금', '13. Science and technology development fund', '13. Quỹ phát triển khoa học và công nghệ', '', '0'),
  (2, '15', 94, '400', 'D. 자본', 'D. OWNERS'' EQUITY', 'D. VỐN CHỦ SỞ HỮU', '', '1'),
  (2, '15', 95, '410', 'I. 자기자본', 'I. Owners'' equity', 'I. Vốn chủ sở hữu', 'V.22', '1'),
  (2, '15', 96, '411', '1. 자본금', '1. Owners'' contributed capital', '1. Vốn góp của chủ sở hữu', '', '0'),
  (2, '15', 97, '412', '2. 주식발행초과금', '2. Share premium', '2. Thặng dư vốn cổ phần', '', '0'),
  (2, '15', 98, '413', '3. 전환사채 전환권', '3. Conversion options on bonds', '3. Quyền chọn chuyển đổi trái phiếu', '', '0'),
  (2, '15', 99, '414', '4. 기타자본', '4. Other capital', '4. Vốn khác của chủ sở hữu', '', '0'),
  (2, '15', 100, '415', '5. 자기주식(*)', '5. Treasury shares (*)', '5. Cổ phiếu quỹ (*)', '', '0'),
  (2, '15', 101, '416', '6. 재평가차액', '6. Asset revaluation differences', '6. Chênh lệch đánh giá lại tài sản', '', '0'),
  (2, '15', 102, '417', '7. 외환차이', '7. Foreign exchange differences', '7. Chênh lệch tỷ giá hối đoái', '', '0'),
  (2, '15', 103, '418', '8. 투자개발기금', '8. Investment and development fund', '8. Quỹ đầu tư phát triển', '', '0'),
  (2, '15', 104, '419', '9. 구조조정지원기금', '9. Enterprise reorganisation assistance fund', '9. Quỹ hỗ trợ sắp xếp doanh nghiệp', '', '0'),
  (2, '15', 105, '420', '10. 기타자본기금', '10. Other funds', '10. Quỹ khác thuộc vốn chủ sở hữu', '', '0'),
  (2, '15', 106, '421', '11. 미처분이익잉여금', '11. Undistributed profit after tax', '11. Lợi nhuận sau thuế chưa phân phối', '', '0'),
  (2, '15', 107, '421a', '- 전기말까지 누적', '- accumulated to the end of the previous period', '- LNST chưa phân phối lũy kế đến cuối kỳ trước', '', '0'),
  (2, '15', 108, '421b', '- 당기분', '- of this period', '- LNST chưa phân phối kỳ này', '', '0'),
  (2, '15', 109, '422', '12. 건설투자재원', '12. Capital expenditure fund', '12. Nguồn vốn đầu tư XDCB', '', '0'),
  (2, '15', 110, '430', 'II. 기타재원 및 기금', 'II. Other resources and funds', 'II. Nguồn kinh phí và quỹ khác', '', '1'),
  (2, '15', 111, '431', '1. 보조금', '1. Subsidised funds', '1. Nguồn kinh phí', '', '0'),
  (2, '15', 112, '432', '2. 고정자산 형성 재원', '2. Funds for fixed assets', '2. Nguồn kinh phí đã hình thành TSCĐ', '', '0'),
  (2, '15', 113, '440', '부채와 자본총계 (440 = 300 + 400)', 'TOTAL RESOURCES (440 = 300 + 400)', 'TỔNG CỘNG NGUỒN VỐN (440 = 300 + 400)', '', '1'),
  -- Income statement (form B02-DN); also the rows of the statement by period
  (1, '15',  1, '01', '1. 매출액', '1. Revenue from sales and services', '1. Doanh thu bán hàng và cung cấp dịch vụ', 'VI.25', '0'),
  (1, '15',  2, '02', '2. 매출차감', '2. Revenue deductions', '2. Các khoản giảm trừ doanh thu', '', '0'),
  (1, '15',  3, '10', '3. 순매출액 (10 = 01 - 02)', '3. Net revenue (10 = 01 - 02)', '3. Doanh thu thuần về bán hàng và cung cấp dịch vụ (10 = 01 - 02)', '', '1'),
  (1, '15',  4, '11', '4. 매출원가', '4. Cost of goods sold', '4. Giá vốn hàng bán', 'VI.27', '0'),
  (1, '15',  5, '20', '5. 매출총이익 (20 = 10 - 11)', '5. Gross profit (20 = 10 - 11)', '5. Lợi nhuận gộp về bán hàng và cung cấp dịch vụ (20 = 10 - 11)', '', '1'),
  (1, '15',  6, '21', '6. 금융수익', '6. Financial income', '6. Doanh thu hoạt động tài chính', 'VI.26', '0'),
  (1, '15',  7, '22', '7. 금융비용', '7. Financial expenses', '7. Chi phí tài chính', 'VI.28', '0'),
  (1, '15',  8, '23', '- 이자비용', '- of which interest expense', '- Trong đó: Chi phí lãi vay', '', '0'),
  (1, '15',  9, '25', '8. 판매비', '8. Selling expenses', '8. Chi phí bán hàng', '', '0'),
  (1, '15', 10, '26', '9. 관리비', '9. General and administrative expenses', '9. Chi phí quản lý doanh nghiệp', '', '0'),
  (1, '15', 11, '30', '10. 영업이익 (30 = 20 + (21 - 22) - (25 + 26))', '10. Operating profit (30 = 20 + (21 - 22) - (25 + 26))', '10. Lợi nhuận thuần từ hoạt động kinh doanh (30 = 20 + (21 - 22) - (25 + 26))', '', '1'),
  (1, '15', 12, '31', '11. 기타수익', '11. Other income', '11. Thu nhập khác', '', '0'),
  (1, '15', 13, '32', '12. 기타비용', '12. Other expenses', '12. Chi phí khác', '', '0'),
  (1, '15', 14, '40', '13. 기타손익 (40 = 31 - 32)', '13. Other profit (40 = 31 - 32)', '13. Lợi nhuận khác (40 = 31 - 32)', '', '1'),
  (1, '15', 15, '50', '14. 법인세차감전이익 (50 = 30 + 40)', '14. Accounting profit before tax (50 = 30 + 40)', '14. Tổng lợi nhuận kế toán trước thuế (50 = 30 + 40)', '', '1'),
  (1, '15', 16, '51', '15. 당기법인세비용', '15. Current corporate income tax expense', '15. Chi phí thuế TNDN hiện hành', 'VI.30', '0'),
  (1, '15', 17, '52', '16. 이연법인세비용', '16. Deferred corporate income tax expense', '16. Chi phí thuế TNDN hoãn lại', 'VI.30', '0'),
  (1, '15', 18, '60', '17. 당기순이익 (60 = 50 - 51 - 52)', '17. Profit after tax (60 = 50 - 51 - 52)', '17. Lợi nhuận sau thuế thu nhập doanh nghiệp (60 = 50 - 51 - 52)', '', '1'),
  (1, '15', 19, '70', '18. 기본주당이익', '18. Basic earnings per share', '18. Lãi cơ bản trên cổ phiếu', '', '0'),
  (1, '15', 20, '71', '19. 희석주당이익', '19. Diluted earnings per share', '19. Lãi suy giảm trên cổ phiếu', '', '0'),
  -- Manufacturing cost statement (Function_Statements.SetManufacturingCostStatement); the accounts
  -- under 627 follow item 30 as lines of their own (getStatement_info)
  (8, '15',  1, '10', 'I. 재료비 (621)', 'I. Direct material costs (621)', 'I. Chi phí nguyên liệu, vật liệu trực tiếp (621)', '', '1'),
  (8, '15',  2, '11', '1. 기초재료재고액', '1. Opening materials', '1. Nguyên vật liệu tồn đầu kỳ', '', '0'),
  (8, '15',  3, '12', '2. 당기재료입고액', '2. Materials received', '2. Nguyên vật liệu nhập trong kỳ', '', '0'),
  (8, '15',  4, '13', '3. 재료비 차이', '3. Material cost difference', '3. Chênh lệch chi phí nguyên vật liệu', '', '0'),
  (8, '15',  5, '14', '4. 기말재료재고액', '4. Closing materials', '4. Nguyên vật liệu tồn cuối kỳ', '', '0'),
  (8, '15',  6, '20', 'II. 노무비 (622)', 'II. Direct labour costs (622)', 'II. Chi phí nhân công trực tiếp (622)', '', '1'),
  (8, '15',  7, '30', 'III. 제조경비 (627)', 'III. Manufacturing overheads (627)', 'III. Chi phí sản xuất chung (627)', '', '1'),
  (8, '15',  8, '40', 'IV. 당기총제조비용 (40 = 10 + 20 + 30)', 'IV. Total manufacturing costs (40 = 10 + 20 + 30)', 'IV. Tổng chi phí sản xuất trong kỳ (40 = 10 + 20 + 30)', '', '1'),
  (8, '15',  9, '50', 'V. 기초재공품원가 (154)', 'V. Opening work in progress (154)', 'V. Chi phí sản xuất dở dang đầu kỳ (154)', '', '0'),
  (8, '15', 10, '60', 'VI. 제품입고 차이', 'VI. Finished goods received less cost of production', 'VI. Chênh lệch giá thành thành phẩm nhập kho', '', '1'),
  (8, '15', 11, '70', 'VII. 기말재공품원가 (154)', 'VII. Closing work in progress (154)', 'VII. Chi phí sản xuất dở dang cuối kỳ (154)', '', '0'),
  (8, '15', 12, '80', 'VIII. 당기제품입고액 (155)', 'VIII. Finished goods received (155)', 'VIII. Thành phẩm nhập kho trong kỳ (155)', '', '0'),
  (8, '15', 13, '90', 'IX. 기초제품재고액 (155)', 'IX. Opening finished goods (155)', 'IX. Thành phẩm tồn đầu kỳ (155)', '', '0'),
  (8, '15', 14, '100', 'X. 매출원가 차이', 'X. Cost of goods sold less finished goods issued', 'X. Chênh lệch giá vốn hàng bán', '', '1'),
  (8, '15', 15, '110', 'XI. 기말제품재고액 (155)', 'XI. Closing finished goods (155)', 'XI. Thành phẩm tồn cuối kỳ (155)', '', '0'),
  (8, '15', 16, '120', 'XII. 매출원가 (632)', 'XII. Cost of goods sold (632)', 'XII. Giá vốn hàng bán (632)', '', '1');
UPDATE itemsinfo SET ITEM_NM_JAPAN = ITEM_NM_ENG, ITEM_NM_CHINA = ITEM_NM_ENG WHERE DECISION = '15';
-- Decision 200 names the same C200 chart (91-basic-data.sql).
INSERT INTO itemsinfo SELECT STATEMENT_TYPE, '200', SORT_NO, ITEM_NM_NO, ITEM_NM_KOR, ITEM_NM_ENG, ITEM_NM_VIET, ITEM_NM_JAPAN,
    ITEM_NM_CHINA, ITEM_NM_DESC, ISBOLD FROM itemsinfo WHERE DECISION = '15';
-- Decision 48 (Circular 133, the C133 code's layouts of Function_Statements.BalanceSheet and .Profit): the balance sheet
-- B01a-DNN (FormNo_B01a; its receivables and payables by customer: table "001" of GetDataSetTrial) and
-- the income statement B02-DNN; the manufacturing cost statement as decision 15's.
INSERT INTO itemsinfo (STATEMENT_TYPE, DECISION, SORT_NO, ITEM_NM_NO, ITEM_NM_KOR, ITEM_NM_ENG, ITEM_NM_VIET, ISBOLD) VALUES
  (2, '48',  1, '110', 'I. 현금및현금성자산', 'I. Cash and cash equivalents', 'I. Tiền và các khoản tương đương tiền', '1'),
  (2, '48',  2, '120', 'II. 금융투자', 'II. Financial investments', 'II. Đầu tư tài chính', '1'),
  (2, '48',  3, '121', '1. 단기매매증권', '1. Trading securities', '1. Chứng khoán kinh doanh', '0'),
  (2, '48',  4, '122', '2. 만기보유투자', '2. Held-to-maturity investments', '2. Đầu tư nắm giữ đến ngày đáo hạn', '0'),
  (2, '48',  5, '123', '3. 기타지분투자', '3. Investments in other entities', '3. Đầu tư góp vốn vào đơn vị khác', '0'),
  (2, '48',  6, '124', '4. 투자손실충당금(*)', '4. Provision for investment losses (*)', '4. Dự phòng tổn thất đầu tư tài chính (*)', '0'),
  (2, '48',  7, '130', 'III. 채권', 'III. Receivables', 'III. Các khoản phải thu', '1'),
  (2, '48',  8, '131', '1. 매출채권', '1. Trade receivables', '1. Phải thu của khách hàng', '0'),
  (2, '48',  9, '132', '2. 선급금', '2. Prepayments to suppliers', '2. Trả trước cho người bán', '0'),
  (2, '48', 10, '133', '3. 종속단위 운영자본', '3. Working capital in dependent units', '3. Vốn kinh doanh ở đơn vị trực thuộc', '0'),
  (2, '48', 11, '134', '4. 기타채권', '4. Other receivables', '4. Phải thu khác', '0'),
  (2, '48', 12, '135', '5. 처리대기부족자산', '5. Shortage of assets awaiting resolution', '5. Tài sản thiếu chờ xử lý', '0'),
  (2, '48', 13, '136', '6. 대손충당금(*)', '6. Provision for doubtful debts (*)', '6. Dự phòng phải thu khó đòi (*)', '0'),
  (2, '48', 14, '140', 'IV. 재고자산', 'IV. Inventories', 'IV. Hàng tồn kho', '1'),
  (2, '48', 15, '141', '1. 재고자산', '1. Inventories', '1. Hàng tồn kho', '0'),
  (2, '48', 16, '142', '2. 재고자산평가충당금(*)', '2. Provision for devaluation of inventories (*)', '2. Dự phòng giảm giá hàng tồn kho (*)', '0'),
  (2, '48', 17, '150', 'V. 유형자산', 'V. Fixed assets', 'V. Tài sản cố định', '1'),
  (2, '48', 18, '151', '- 취득원가', '- Cost', '- Nguyên giá', '0'),
  (2, '48', 19, '152', '- 감가상각누계액(*)', '- Accumulated depreciation (*)', '- Giá trị hao mòn lũy kế (*)', '0'),
  (2, '48', 20, '160', 'VI. 투자부동산', 'VI. Investment property', 'VI. Bất động sản đầu tư', '1'),
  (2, '48', 21, '161', '- 취득원가', '- Cost', '- Nguyên giá', '0'),
  (2, '48', 22, '162', '- 감가상각누계액(*)', '- Accumulated depreciation (*)', '- Giá trị hao mòn lũy kế (*)', '0'),
  (2, '48', 23, '170', 'VII. 건설중인자산', 'VII. Construction in progress', 'VII. Xây dựng cơ bản dở dang', '1'),
  (2, '48', 24, '180', 'VIII. 기타자산', 'VIII. Other assets', 'VIII. Tài sản khác', '1'),
  (2, '48', 25, '181', '1. 부가세대급금', '1. Deductible VAT', '1. Thuế GTGT được khấu trừ', '0'),
  (2, '48', 26, '182', '2. 기타자산', '2. Other assets', '2. Tài sản khác', '0'),
  (2, '48', 27, '200', '자산총계 (200 = 110 + 120 + 130 + 140 + 150 + 160 + 170 + 180)', 'TOTAL ASSETS (200 = 110 + 120 + 130 + 140 + 150 + 160 + 170 + 180)', 'TỔNG CỘNG TÀI SẢN (200 = 110 + 120 + 130 + 140 + 150 + 160 + 170 + 180)', '1'),
  (2, '48', 28, '300', 'I. 부채', 'I. LIABILITIES', 'I. NỢ PHẢI TRẢ', '1'),
  (2, '48', 29, '311', '1. 매입채무', '1. Trade payables', '1. Phải trả người bán', '0'),
  (2, '48', 30, '312', '2. 선수금', '2. Advances from customers', '2. Người mua trả tiền trước', '0'),
  (2, '48', 31, '313', '3. 미지급세금', '3. Taxes and amounts payable to the State', '3. Thuế và các khoản phải nộp Nhà nước', '0'),
  (2, '48', 32, '314', '4. 미지급급여', '4. Payables to employees', '4. Phải trả người lao động', '0'),
  (2, '48', 33, '315', '5. 기타채무', '5. Other payables', '5. Phải trả khác', '0'),
  (2, '48', 34, '316', '6. 차입금', '6. Borrowings and finance lease liabilities', '6. Vay và nợ thuê tài chính', '0'),
  (2, '48', 35, '317', '7. 내부운영자본채무', '7. Intra-company payables for operating capital', '7. Phải trả nội bộ về vốn kinh doanh', '0'),
  (2, '48', 36, '318', '8. 충당부채', '8. Provisions', '8. Dự phòng phải trả', '0'),
  (2, '48', 37, '319', '9. 상여복지기금', '9. Bonus and welfare fund', '9. Quỹ khen thưởng, phúc lợi', '0'),
  (2, '48', 38, '320', '10. 과학기술개발기금', '10. Science and technology development fund', '10. Quỹ phát triển khoa học và công nghệ', '0'),
  (2, '48', 39, '400', 'II. 자본', 'II. OWNERS'' EQUITY', 'II. VỐN CHỦ SỞ HỮU', '1'),
  (2, '48', 40, '411', '1. 자본금', '1. Owners'' contributed capital', '1. Vốn góp của chủ sở hữu', '0'),
  (2, '48', 41, '412', '2. 주식발행초과금', '2. Share premium', '2. Thặng dư vốn cổ phần', '0'),
  (2, '48', 42, '413', '3. 기타자본', '3. Other capital', '3. Vốn khác của chủ sở hữu', '0'),
  (2, '48', 43, '414', '4. 자기주식(*)', '4. Treasury shares (*)', '4. Cổ phiếu quỹ (*)', '0'),
  (2, '48', 44, '415', '5. 외환차이', '5. Foreign exchange differences', '5. Chênh lệch tỷ giá hối đoái', '0'),
  (2, '48', 45, '416', '6. 자본기금', '6. Funds of owners'' equity', '6. Các quỹ thuộc vốn chủ sở hữu', '0'),
  (2, '48', 46, '417', '7. 미처분이익잉여금', '7. Undistributed profit after tax', '7. Lợi nhuận sau thuế chưa phân phối', '0'),
  (2, '48', 47, '500', '부채와 자본총계 (500 = 300 + 400)', 'TOTAL RESOURCES (500 = 300 + 400)', 'TỔNG CỘNG NGUỒN VỐN (500 = 300 + 400)', '1'),
  (1, '48',  1, '01', '1. 매출액', '1. Revenue from sales and services', '1. Doanh thu bán hàng và cung cấp dịch vụ', '0'),
  (1, '48',  2, '02', '2. 매출차감', '2. Revenue deductions', '2. Các khoản giảm trừ doanh thu', '0'),
  (1, '48',  3, '10', '3. 순매출액 (10 = 01 - 02)', '3. Net revenue (10 = 01 - 02)', '3. Doanh thu thuần về bán hàng và cung cấp dịch vụ (10 = 01 - 02)', '1'),
  (1, '48',  4, '11', '4. 매출원가', '4. Cost of goods sold', '4. Giá vốn hàng bán', '0'),
  (1, '48',  5, '20', '5. 매출총이익 (20 = 10 - 11)', '5. Gross profit (20 = 10 - 11)', '5. Lợi nhuận gộp về bán hàng và cung cấp dịch vụ (20 = 10 - 11)', '1'),
  (1, '48',  6, '21', '6. 금융수익', '6. Financial income', '6. Doanh thu hoạt động tài chính', '0'),
  (1, '48',  7, '22', '7. 금융비용', '7. Financial expenses', '7. Chi phí tài chính', '0'),
  (1, '48',  8, '23', '- 이자비용', '- of which interest expense', '- Trong đó: Chi phí lãi vay', '0'),
  (1, '48',  9, '24', '8. 판매관리비', '8. Business management expenses', '8. Chi phí quản lý kinh doanh', '0'),
  (1, '48', 10, '30', '9. 영업이익 (30 = 20 + 21 - 22 - 24)', '9. Operating profit (30 = 20 + 21 - 22 - 24)', '9. Lợi nhuận thuần từ hoạt động kinh doanh (30 = 20 + 21 - 22 - 24)', '1'),
  (1, '48', 11, '31', '10. 기타수익', '10. Other income', '10. Thu nhập khác', '0'),
  (1, '48', 12, '32', '11. 기타비용', '11. Other expenses', '11. Chi phí khác', '0'),
  (1, '48', 13, '40', '12. 기타손익 (40 = 31 - 32)', '12. Other profit (40 = 31 - 32)', '12. Lợi nhuận khác (40 = 31 - 32)', '1'),
  (1, '48', 14, '50', '13. 법인세차감전이익 (50 = 30 + 40)', '13. Accounting profit before tax (50 = 30 + 40)', '13. Tổng lợi nhuận kế toán trước thuế (50 = 30 + 40)', '1'),
  (1, '48', 15, '51', '14. 법인세비용', '14. Corporate income tax expense', '14. Chi phí thuế TNDN', '0'),
  (1, '48', 16, '60', '15. 당기순이익 (60 = 50 - 51)', '15. Profit after tax (60 = 50 - 51)', '15. Lợi nhuận sau thuế thu nhập doanh nghiệp (60 = 50 - 51)', '1');
INSERT INTO itemsinfo SELECT STATEMENT_TYPE, '48', SORT_NO, ITEM_NM_NO, ITEM_NM_KOR, ITEM_NM_ENG, ITEM_NM_VIET, ITEM_NM_JAPAN,
    ITEM_NM_CHINA, ITEM_NM_DESC, ISBOLD FROM itemsinfo WHERE DECISION = '15' AND STATEMENT_TYPE = 8;
UPDATE itemsinfo SET ITEM_NM_JAPAN = ITEM_NM_ENG, ITEM_NM_CHINA = ITEM_NM_ENG WHERE DECISION = '48';

DELIMITER $$

-- The trial balance of a period as the statements read it: per account of the chart, its own balance
-- before the period on one side (with the opening balances of before_states, dated the day before
-- they open), its debits and credits in it, and the two summed to its end; frmTrial.setDataProcess
-- nets the end balances and adds each account into its parent.
CREATE OR REPLACE PROCEDURE amStatementTrial(IN pFROM VARCHAR(30), IN pTO VARCHAR(30), IN pDECISION VARCHAR(10), IN pDEPT VARCHAR(20))
  SELECT t.ACC_CD, t.LEVEL, t.ISABLEINPUT, t.ACCTITLE_NM_KOR, t.ACCTITLE_NM_ENG, t.ACCTITLE_NM_VIET,
         GREATEST(t.pre, 0) AS preDeb, GREATEST(-t.pre, 0) AS preCdt, t.Deb, t.Cdt,
         GREATEST(t.FC_pre, 0) AS FC_preDeb, GREATEST(-t.FC_pre, 0) AS FC_preCdt, t.FC_Deb, t.FC_Cdt,
         GREATEST(t.pre, 0) + t.Deb AS endDeb, GREATEST(-t.pre, 0) + t.Cdt AS endCdt,
         GREATEST(t.FC_pre, 0) + t.FC_Deb AS FC_endDeb, GREATEST(-t.FC_pre, 0) + t.FC_Cdt AS FC_endCdt
    FROM (SELECT a.ACC_CD, a.LEVEL, a.ISABLEINPUT, a.ACCTITLE_NM_KOR, a.ACCTITLE_NM_ENG, a.ACCTITLE_NM_VIET,
                 IFNULL(SUM(IF(l.CHIT_YMD < DATE(amDate(pFROM)), l.DEBIT_AMOUNT - l.CREDIT_AMOUNT, 0)), 0) AS pre,
                 IFNULL(SUM(IF(l.CHIT_YMD >= DATE(amDate(pFROM)), l.DEBIT_AMOUNT, 0)), 0) AS Deb,
                 IFNULL(SUM(IF(l.CHIT_YMD >= DATE(amDate(pFROM)), l.CREDIT_AMOUNT, 0)), 0) AS Cdt,
                 IFNULL(SUM(IF(l.CHIT_YMD < DATE(amDate(pFROM)), l.DEBIT_FC_AMOUNT - l.CREDIT_FC_AMOUNT, 0)), 0) AS FC_pre,
                 IFNULL(SUM(IF(l.CHIT_YMD >= DATE(amDate(pFROM)), l.DEBIT_FC_AMOUNT, 0)), 0) AS FC_Deb,
                 IFNULL(SUM(IF(l.CHIT_YMD >= DATE(amDate(pFROM)), l.CREDIT_FC_AMOUNT, 0)), 0) AS FC_Cdt
            FROM acclist_info a
            LEFT JOIN (SELECT ACC_CD, CHIT_YMD, DEBIT_AMOUNT, CREDIT_AMOUNT, DEBIT_FC_AMOUNT, CREDIT_FC_AMOUNT FROM chitline_vw
                        WHERE IFNULL(pDEPT, '') IN ('', 'ALL', '-1', 'A001') OR DEPARTMENT_CD = pDEPT
                       UNION ALL
                       SELECT ACC_CD, OPEN_YMD - INTERVAL 1 DAY, DEBIT_ACCMONEY, CREDIT_ACCMONEY, DEBIT_USD, CREDIT_USD
                         FROM before_states WHERE ISDEL <> '1' AND IFNULL(pDEPT, '') IN ('', 'ALL', '-1', 'A001')) l
                   ON l.ACC_CD = a.ACC_CD AND l.CHIT_YMD < DATE(amDate(pTO)) + INTERVAL 1 DAY
           WHERE IFNULL(a.ISDEL, '0') <> '1' AND a.DECISION = pDECISION
           GROUP BY a.ACC_CD, a.LEVEL, a.ISABLEINPUT, a.ACCTITLE_NM_KOR, a.ACCTITLE_NM_ENG, a.ACCTITLE_NM_VIET) t
   ORDER BY t.ACC_CD $$

-- Function_Statements.GetDataSetTrial: getStatement_info(statement, decision, from, to, the period
-- compared from, to, department). Five results: ITEM, the statement's lines with their amounts at 0
-- (the statement by period, type 4, gets the income statement's lines and only the eight text
-- columns: its month columns follow them); THIS_USE999 and LAST_USE999, the voucher lines of the two
-- periods, each with its counter account (CSD_ACC_CD: 911 marks the closing to profit and loss);
-- THIS and LAST, the trial balances of the two periods (amStatementTrial).
CREATE OR REPLACE PROCEDURE getStatement_info(IN pTYPE INT, IN pDECISION VARCHAR(10), IN pFROM VARCHAR(30), IN pTO VARCHAR(30),
                                              IN pLAST_FROM VARCHAR(30), IN pLAST_TO VARCHAR(30), IN pDEPT VARCHAR(20))
BEGIN
  IF pTYPE = 4 THEN
    SELECT ITEM_NM_KOR, ITEM_NM_ENG, ITEM_NM_VIET, ITEM_NM_JAPAN, ITEM_NM_CHINA, ITEM_NM_NO, ITEM_NM_DESC, ISBOLD
      FROM itemsinfo WHERE STATEMENT_TYPE = 1 AND DECISION = pDECISION ORDER BY SORT_NO;
  ELSE
    SELECT t.ITEM_NM_KOR, t.ITEM_NM_ENG, t.ITEM_NM_VIET, t.ITEM_NM_JAPAN, t.ITEM_NM_CHINA, t.ITEM_NM_NO, t.ITEM_NM_DESC, t.ISBOLD,
           CAST(0 AS DOUBLE) AS THISYEARMONEY, CAST(0 AS DOUBLE) AS LASTYEARMONEY, CAST(0 AS DOUBLE) AS THISYEARMONEY_USD,
           CAST(0 AS DOUBLE) AS LASTYEARMONEY_USD, 1 AS ITEM_CD, t.STT, t.ACC_CD
      FROM (SELECT SORT_NO, '' AS ACC_SORT, ITEM_NM_KOR, ITEM_NM_ENG, ITEM_NM_VIET, ITEM_NM_JAPAN, ITEM_NM_CHINA, ITEM_NM_NO, ITEM_NM_DESC,
                   ISBOLD, '' AS STT, '' AS ACC_CD
              FROM itemsinfo WHERE STATEMENT_TYPE = pTYPE AND DECISION = pDECISION
            UNION ALL
            SELECT i.SORT_NO, a.ACC_CD, CONCAT('  - ', a.ACCTITLE_NM_KOR), CONCAT('  - ', a.ACCTITLE_NM_ENG), CONCAT('  - ', a.ACCTITLE_NM_VIET),
                   CONCAT('  - ', a.ACCTITLE_NM_JAPAN), CONCAT('  - ', a.ACCTITLE_NM_CHINA), a.ACC_CD, '', '0', '7', a.ACC_CD
              FROM itemsinfo i JOIN acclist_info a ON a.DECISION = i.DECISION AND a.ACC_CD LIKE '627_%' AND IFNULL(a.ISDEL, '0') <> '1'
             WHERE i.STATEMENT_TYPE = 8 AND pTYPE = 8 AND i.DECISION = pDECISION AND i.ITEM_NM_NO = '30') t
     ORDER BY t.SORT_NO, t.ACC_SORT;
  END IF;
  SELECT l.ACC_CD, l.COR_ACC_CD AS CSD_ACC_CD, l.CHIT_YMD, l.DEBIT_AMOUNT, l.CREDIT_AMOUNT, l.DEBIT_FC_AMOUNT, l.CREDIT_FC_AMOUNT
    FROM chitline_vw l
   WHERE l.CHIT_YMD >= DATE(amDate(pFROM)) AND l.CHIT_YMD < DATE(amDate(pTO)) + INTERVAL 1 DAY
     AND (IFNULL(pDEPT, '') IN ('', 'ALL', '-1', 'A001') OR l.DEPARTMENT_CD = pDEPT)
   ORDER BY l.CHIT_YMD;
  SELECT l.ACC_CD, l.COR_ACC_CD AS CSD_ACC_CD, l.CHIT_YMD, l.DEBIT_AMOUNT, l.CREDIT_AMOUNT, l.DEBIT_FC_AMOUNT, l.CREDIT_FC_AMOUNT
    FROM chitline_vw l
   WHERE l.CHIT_YMD >= DATE(amDate(pLAST_FROM)) AND l.CHIT_YMD < DATE(amDate(pLAST_TO)) + INTERVAL 1 DAY
     AND (IFNULL(pDEPT, '') IN ('', 'ALL', '-1', 'A001') OR l.DEPARTMENT_CD = pDEPT)
   ORDER BY l.CHIT_YMD;
  CALL amStatementTrial(pFROM, pTO, pDECISION, pDEPT);
  CALL amStatementTrial(pLAST_FROM, pLAST_TO, pDECISION, pDEPT);
END $$

-- frmCashFlow: getChitAllData() - every live voucher line (debit and credit account, amount and its
-- foreign-currency amount) with its day as yyyyMMdd text, which the screen cuts into periods.
CREATE OR REPLACE PROCEDURE getChitAllData()
  SELECT DATE_FORMAT(d.CHIT_YMD, '%Y%m%d') AS CHIT_YMD, d.CHIT_CD, d.CHITDETAIL_CD, d.DEPARTMENT_CD, d.DEBIT, d.CREDIT, d.AMOUNT, d.FC_AMOUNT, d.FC_TYPE
    FROM chitdetailinfo d JOIN chitinfo c ON c.CHIT_CD = d.CHIT_CD AND c.ISDEL <> '1'
   WHERE d.ISDEL <> '1'
   ORDER BY d.CHIT_YMD, d.CHITDETAIL_CD $$

-- frmCashFlow: getPreviousCashInfo() - per month (close_ymd yyyyMM) the debits and credits of cash and
-- cash equivalents (111, 112, 113) from the opening balances to the month's end, from two years before
-- the first of them to the last voucher; the screen takes the balance at the month before a period.
-- getPreviousCashInfo_etc() is the same (the code calls it for one company).
CREATE OR REPLACE PROCEDURE getPreviousCashInfo()
  WITH RECURSIVE m (YM) AS (
      SELECT DATE_FORMAT(LEAST(IFNULL((SELECT MIN(OPEN_YMD) FROM before_states), CURDATE()),
                               IFNULL((SELECT MIN(CHIT_YMD) FROM chitline_vw), CURDATE())) - INTERVAL 24 MONTH, '%Y-%m-01')
      UNION ALL
      SELECT YM + INTERVAL 1 MONTH FROM m
       WHERE YM < GREATEST(CURDATE(), IFNULL((SELECT MAX(CHIT_YMD) FROM chitline_vw), CURDATE())))
  SELECT DATE_FORMAT(m.YM, '%Y%m') AS close_ymd, IFNULL(SUM(l.DEBIT_AMOUNT), 0) AS DEBIT, IFNULL(SUM(l.CREDIT_AMOUNT), 0) AS CREDIT,
         IFNULL(SUM(l.DEBIT_FC_AMOUNT), 0) AS DEBIT_USD, IFNULL(SUM(l.CREDIT_FC_AMOUNT), 0) AS CREDIT_USD
    FROM m LEFT JOIN (SELECT ACC_CD, CHIT_YMD, DEBIT_AMOUNT, CREDIT_AMOUNT, DEBIT_FC_AMOUNT, CREDIT_FC_AMOUNT FROM chitline_vw
                      UNION ALL
                      SELECT ACC_CD, OPEN_YMD - INTERVAL 1 DAY, DEBIT_ACCMONEY, CREDIT_ACCMONEY, DEBIT_USD, CREDIT_USD
                        FROM before_states WHERE ISDEL <> '1') l
             ON (l.ACC_CD LIKE '111%' OR l.ACC_CD LIKE '112%' OR l.ACC_CD LIKE '113%') AND l.CHIT_YMD < m.YM + INTERVAL 1 MONTH
   GROUP BY m.YM ORDER BY m.YM $$
CREATE OR REPLACE PROCEDURE getPreviousCashInfo_etc() CALL getPreviousCashInfo() $$

-- frmProductCost_Mng: getProductCost_Mng(currency, from, to, the production cost accounts 'c1,c2,...'):
-- per management code, under the names the list reads (ACC_CD the code, ACCTITLE_NM_* its names), the
-- debits and credits of the period (and in the currency) of the voucher lines booked with it on the
-- accounts under the production cost accounts.
CREATE OR REPLACE PROCEDURE getProductCost_Mng(IN pFC_TYPE VARCHAR(10), IN pFROM VARCHAR(30), IN pTO VARCHAR(30), IN pACCS TEXT)
  SELECT m.MG_CD AS ACC_CD, m.MG_DESC_KOR AS ACCTITLE_NM_KOR, m.MG_DESC_ENG AS ACCTITLE_NM_ENG, m.MG_DESC_VIET AS ACCTITLE_NM_VIET,
         m.MG_DESC_JAPAN AS ACCTITLE_NM_JAPAN, m.MG_DESC_CHINA AS ACCTITLE_NM_CHINA,
         IFNULL(SUM(l.DEBIT_AMOUNT), 0) AS Deb, IFNULL(SUM(l.CREDIT_AMOUNT), 0) AS Cdt,
         IFNULL(SUM(IF(l.FC_TYPE = pFC_TYPE, l.DEBIT_FC_AMOUNT, 0)), 0) AS FC_Deb,
         IFNULL(SUM(IF(l.FC_TYPE = pFC_TYPE, l.CREDIT_FC_AMOUNT, 0)), 0) AS FC_Cdt
    FROM management_info m
    LEFT JOIN chitline_vw l ON l.MG_CD = m.MG_CD AND l.ACC_CD REGEXP CONCAT('^(', REPLACE(pACCS, ',', '|'), ')')
         AND l.CHIT_YMD >= DATE(amDate(pFROM)) AND l.CHIT_YMD < DATE(amDate(pTO)) + INTERVAL 1 DAY
   WHERE IFNULL(m.ISDEL, '0') <> '1'
   GROUP BY m.MG_CD, m.MG_DESC_KOR, m.MG_DESC_ENG, m.MG_DESC_VIET, m.MG_DESC_JAPAN, m.MG_DESC_CHINA
   ORDER BY m.MG_CD $$

DELIMITER ;

-- frmProductCost_Mng: the management codes of its list, in order (the shape of productcost_acc: the
-- code in ACC_CD).
CREATE TABLE IF NOT EXISTS productcost_mng (
  NO     INT         NOT NULL PRIMARY KEY,
  ACC_CD VARCHAR(30) NOT NULL
);

-- The notes to the financial statements (frmFinancialStatements, frmAuditReport): one row a line of the
-- notes of a period (FROM_DATE, TO_DATE yyyyMMdd), ordered by AUDIT_ORDER; the rows of the period
-- 19000101 are the template a new period starts from. TAB groups the lines in pages (IS_TAB '1': the
-- page's own line, TAB_NM_* its name); ITEM_NM_* is the line's text and ITEM_COL_n_* its columns.
CREATE TABLE IF NOT EXISTS audit_report (
  AUDIT_REPORT_CD VARCHAR(40)  NOT NULL PRIMARY KEY,
  AUDIT_ORDER     VARCHAR(40)  NOT NULL DEFAULT '',
  FROM_DATE       VARCHAR(8)   NOT NULL DEFAULT '',
  `TO_DATE`       VARCHAR(8)   NOT NULL DEFAULT '',
  ITEM_NM_VIET    TEXT, ITEM_NM_ENG TEXT, ITEM_NM_KOR TEXT,
  ITEM_COL_1_VIET TEXT, ITEM_COL_2_VIET TEXT, ITEM_COL_3_VIET TEXT, ITEM_COL_4_VIET TEXT, ITEM_COL_5_VIET TEXT,
  ITEM_COL_6_VIET TEXT, ITEM_COL_7_VIET TEXT, ITEM_COL_8_VIET TEXT, ITEM_COL_9_VIET TEXT,
  ITEM_COL_1_ENG TEXT, ITEM_COL_2_ENG TEXT, ITEM_COL_3_ENG TEXT, ITEM_COL_4_ENG TEXT, ITEM_COL_5_ENG TEXT,
  ITEM_COL_6_ENG TEXT, ITEM_COL_7_ENG TEXT, ITEM_COL_8_ENG TEXT, ITEM_COL_9_ENG TEXT,
  ITEM_COL_1_KOR TEXT, ITEM_COL_2_KOR TEXT, ITEM_COL_3_KOR TEXT, ITEM_COL_4_KOR TEXT, ITEM_COL_5_KOR TEXT,
  ITEM_COL_6_KOR TEXT, ITEM_COL_7_KOR TEXT, ITEM_COL_8_KOR TEXT, ITEM_COL_9_KOR TEXT,
  DESCRIPTION     VARCHAR(100) NOT NULL DEFAULT '',
  IS_BOLD         VARCHAR(1)   NOT NULL DEFAULT '0',
  IS_TAB          VARCHAR(1)   NOT NULL DEFAULT '0',
  TAB             VARCHAR(20)  NOT NULL DEFAULT '',
  TAB_NM_VIET     VARCHAR(200) NOT NULL DEFAULT '',
  TAB_NM_ENG      VARCHAR(200) NOT NULL DEFAULT '',
  TAB_NM_KOR      VARCHAR(200) NOT NULL DEFAULT '',
  IS_HEAD_TB      VARCHAR(1)   NOT NULL DEFAULT '0',
  IS_TABLE        VARCHAR(1)   NOT NULL DEFAULT '0',
  PAGE_NM         VARCHAR(100) NOT NULL DEFAULT '',
  IS_DEL          VARCHAR(1)   NOT NULL DEFAULT '0',
  KEY (FROM_DATE, `TO_DATE`)
);

-- The template (form B09-DN, its first pages): the pages I-V, their headings, and the anchors the
-- screen fills from the statements (V.01.01: cash and cash equivalents).
DELETE FROM audit_report WHERE FROM_DATE = '19000101' AND `TO_DATE` = '19000101';
INSERT INTO audit_report (AUDIT_REPORT_CD, AUDIT_ORDER, FROM_DATE, `TO_DATE`, ITEM_NM_VIET, ITEM_NM_ENG, ITEM_NM_KOR, DESCRIPTION,
    IS_BOLD, IS_TAB, TAB, TAB_NM_VIET, TAB_NM_ENG, TAB_NM_KOR) VALUES
  ('19000101_I_1', 'I', '19000101', '19000101', 'I. Đặc điểm hoạt động của doanh nghiệp', 'I. Operating characteristics of the enterprise',
   'I. 기업의 영업 특성', 'I', '1', '1', 'I', 'Đặc điểm hoạt động', 'Operating characteristics', '영업 특성'),
  ('19000101_I_2', 'I.01', '19000101', '19000101', '1. Hình thức sở hữu vốn: Công ty TNHH', '1. Form of ownership: limited liability company',
   '1. 소유 형태: 유한책임회사', 'I.01', '0', '0', 'I', '', '', ''),
  ('19000101_I_3', 'I.02', '19000101', '19000101', '2. Lĩnh vực kinh doanh: Thương mại, sản xuất', '2. Business field: trading and production',
   '2. 사업 분야: 상업, 제조', 'I.02', '0', '0', 'I', '', '', ''),
  ('19000101_II_1', 'II', '19000101', '19000101', 'II. Kỳ kế toán, đơn vị tiền tệ sử dụng trong kế toán', 'II. Accounting period and currency',
   'II. 회계기간 및 기능통화', 'II', '1', '1', 'II', 'Kỳ kế toán', 'Accounting period', '회계기간'),
  ('19000101_II_2', 'II.01', '19000101', '19000101', '1. Kỳ kế toán năm: từ 01/01 đến 31/12', '1. Accounting year: from 1 January to 31 December',
   '1. 회계연도: 1월 1일부터 12월 31일까지', 'II.01', '0', '0', 'II', '', '', ''),
  ('19000101_II_3', 'II.02', '19000101', '19000101', '2. Đơn vị tiền tệ sử dụng trong kế toán: Việt Nam đồng (VND)', '2. Accounting currency: Vietnamese dong (VND)',
   '2. 기능통화: 베트남 동 (VND)', 'II.02', '0', '0', 'II', '', '', ''),
  ('19000101_III_1', 'III', '19000101', '19000101', 'III. Chuẩn mực và chế độ kế toán áp dụng', 'III. Accounting standards and regime',
   'III. 적용 회계기준 및 제도', 'III', '1', '1', 'III', 'Chuẩn mực kế toán', 'Accounting standards', '회계기준'),
  ('19000101_III_2', 'III.01', '19000101', '19000101', '1. Chế độ kế toán áp dụng: Thông tư 200/2014/TT-BTC', '1. Accounting regime: Circular 200/2014/TT-BTC',
   '1. 적용 회계제도: 시행규칙 200/2014/TT-BTC', 'III.01', '0', '0', 'III', '', '', ''),
  ('19000101_V_1', 'V', '19000101', '19000101', 'V. Thông tin bổ sung cho các khoản mục trình bày trong Bảng cân đối kế toán',
   'V. Additional information on the items of the balance sheet', 'V. 재무상태표 항목의 추가 정보', 'V', '1', '1', 'V',
   'Bảng cân đối kế toán', 'Balance sheet', '재무상태표'),
  ('19000101_V_2', 'V.01', '19000101', '19000101', '1. Tiền', '1. Cash', '1. 현금', 'V.01', '1', '0', 'V', '', '', ''),
  ('19000101_V_3', 'V.01.01', '19000101', '19000101', '', '', '', '', '0', '0', 'V', '', '', '');

DELIMITER $$

-- frmAuditReport: Audit_Report_Select(from, to) - the notes saved for the period; a period without
-- them gets an empty first result and the template as the second, which the screen saves as the
-- period's own.
CREATE OR REPLACE PROCEDURE Audit_Report_Select(IN pFROM VARCHAR(8), IN pTO VARCHAR(8))
BEGIN
  IF pFROM = '19000101' OR EXISTS (SELECT 1 FROM audit_report WHERE FROM_DATE = pFROM AND `TO_DATE` = pTO AND IS_DEL <> '1') THEN
    SELECT * FROM audit_report WHERE FROM_DATE = pFROM AND `TO_DATE` = pTO AND IS_DEL <> '1' ORDER BY AUDIT_ORDER;
  ELSE
    SELECT * FROM audit_report WHERE 1 = 0;
    SELECT * FROM audit_report WHERE FROM_DATE = '19000101' AND `TO_DATE` = '19000101' AND IS_DEL <> '1' ORDER BY AUDIT_ORDER;
  END IF;
END $$

-- Audit_Report_Insert / Audit_Report_Update(code, order, from, to, the line's texts in VIET, ENG, KOR,
-- its nine columns in VIET, ENG and KOR, DESCRIPTION, IS_BOLD, IS_TAB, TAB, the page's names in VIET,
-- ENG, KOR, IS_HEAD_TB, IS_TABLE, PAGE_NM): a line saved as it stands.
CREATE OR REPLACE PROCEDURE Audit_Report_Insert(IN pCD VARCHAR(40), IN pORDER VARCHAR(40), IN pFROM VARCHAR(8), IN pTO VARCHAR(8),
    IN pNM_VIET TEXT, IN pNM_ENG TEXT, IN pNM_KOR TEXT,
    IN pV1 TEXT, IN pV2 TEXT, IN pV3 TEXT, IN pV4 TEXT, IN pV5 TEXT, IN pV6 TEXT, IN pV7 TEXT, IN pV8 TEXT, IN pV9 TEXT,
    IN pE1 TEXT, IN pE2 TEXT, IN pE3 TEXT, IN pE4 TEXT, IN pE5 TEXT, IN pE6 TEXT, IN pE7 TEXT, IN pE8 TEXT, IN pE9 TEXT,
    IN pK1 TEXT, IN pK2 TEXT, IN pK3 TEXT, IN pK4 TEXT, IN pK5 TEXT, IN pK6 TEXT, IN pK7 TEXT, IN pK8 TEXT, IN pK9 TEXT,
    IN pDESCRIPTION VARCHAR(100), IN pIS_BOLD VARCHAR(1), IN pIS_TAB VARCHAR(1), IN pTAB VARCHAR(20),
    IN pTAB_VIET VARCHAR(200), IN pTAB_ENG VARCHAR(200), IN pTAB_KOR VARCHAR(200), IN pIS_HEAD_TB VARCHAR(1), IN pIS_TABLE VARCHAR(1),
    IN pPAGE_NM VARCHAR(100))
  REPLACE INTO audit_report VALUES (pCD, pORDER, pFROM, pTO, pNM_VIET, pNM_ENG, pNM_KOR, pV1, pV2, pV3, pV4, pV5, pV6, pV7, pV8, pV9,
    pE1, pE2, pE3, pE4, pE5, pE6, pE7, pE8, pE9, pK1, pK2, pK3, pK4, pK5, pK6, pK7, pK8, pK9, pDESCRIPTION, IFNULL(NULLIF(pIS_BOLD, ''), '0'),
    IFNULL(NULLIF(pIS_TAB, ''), '0'), pTAB, pTAB_VIET, pTAB_ENG, pTAB_KOR, IFNULL(NULLIF(pIS_HEAD_TB, ''), '0'), IFNULL(NULLIF(pIS_TABLE, ''), '0'),
    pPAGE_NM, '0') $$
CREATE OR REPLACE PROCEDURE Audit_Report_Update(IN pCD VARCHAR(40), IN pORDER VARCHAR(40), IN pFROM VARCHAR(8), IN pTO VARCHAR(8),
    IN pNM_VIET TEXT, IN pNM_ENG TEXT, IN pNM_KOR TEXT,
    IN pV1 TEXT, IN pV2 TEXT, IN pV3 TEXT, IN pV4 TEXT, IN pV5 TEXT, IN pV6 TEXT, IN pV7 TEXT, IN pV8 TEXT, IN pV9 TEXT,
    IN pE1 TEXT, IN pE2 TEXT, IN pE3 TEXT, IN pE4 TEXT, IN pE5 TEXT, IN pE6 TEXT, IN pE7 TEXT, IN pE8 TEXT, IN pE9 TEXT,
    IN pK1 TEXT, IN pK2 TEXT, IN pK3 TEXT, IN pK4 TEXT, IN pK5 TEXT, IN pK6 TEXT, IN pK7 TEXT, IN pK8 TEXT, IN pK9 TEXT,
    IN pDESCRIPTION VARCHAR(100), IN pIS_BOLD VARCHAR(1), IN pIS_TAB VARCHAR(1), IN pTAB VARCHAR(20),
    IN pTAB_VIET VARCHAR(200), IN pTAB_ENG VARCHAR(200), IN pTAB_KOR VARCHAR(200), IN pIS_HEAD_TB VARCHAR(1), IN pIS_TABLE VARCHAR(1),
    IN pPAGE_NM VARCHAR(100))
  CALL Audit_Report_Insert(pCD, pORDER, pFROM, pTO, pNM_VIET, pNM_ENG, pNM_KOR, pV1, pV2, pV3, pV4, pV5, pV6, pV7, pV8, pV9,
    pE1, pE2, pE3, pE4, pE5, pE6, pE7, pE8, pE9, pK1, pK2, pK3, pK4, pK5, pK6, pK7, pK8, pK9, pDESCRIPTION, pIS_BOLD, pIS_TAB, pTAB,
    pTAB_VIET, pTAB_ENG, pTAB_KOR, pIS_HEAD_TB, pIS_TABLE, pPAGE_NM) $$
-- Audit_Report_Delete(code): the line leaves the notes.
CREATE OR REPLACE PROCEDURE Audit_Report_Delete(IN pCD VARCHAR(40))
  UPDATE audit_report SET IS_DEL = '1' WHERE AUDIT_REPORT_CD = pCD $$

DELIMITER ;
