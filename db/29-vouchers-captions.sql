-- Vouchers & books: the captions frmDetailSalesBook looks up for its bands and its recording-date column
-- (same columns as 22-captions.sql; JP and CN repeat US). Loadable again.
USE am_manager;
REPLACE INTO t_message_info (`KEY`, KR, US, VN, JP, CN) VALUES
  ('BookDate', '장부일자', 'Recording date', 'Ngày ghi sổ', 'Recording date', 'Recording date'),
  ('CHIT_REPORT_CHIT', '전표', 'Voucher', 'Chứng từ', 'Voucher', 'Voucher'),
  ('DEDUCTIONS', '공제항목', 'Deductions', 'Các khoản giảm trừ', 'Deductions', 'Deductions'),
  ('SALES_REVENUE', '매출', 'Revenue', 'Doanh thu', 'Revenue', 'Revenue');
