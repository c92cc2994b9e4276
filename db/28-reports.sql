-- Part 002 (ValvaVio, print and preview): the forms the voucher print fills with each voucher
-- (ReportManager.FillReportData -> CustomReportData.ChitInfoSummary). {0}..{2} of the dates are day,
-- month, year; the customer lines take {0} payer/receiver caption, {1} payer, {2} customer, {3} address,
-- {4} reason, {5} amount, {6} amount in words; the accounts take {0} debit and {1} credit accounts.
-- JP, TH and CN repeat US. Loadable again on a loaded DB.
USE am_manager;

REPLACE INTO t_message_info (`KEY`, KR, US, VN, JP, TH, CN, COMMENT) VALUES
  ('RPT_CHIT_DATEINFO', '{2}년{1}월{0}일\r\n번호:', 'Date:{0} /{1} /{2}\r\nNo.:', 'Ngày{0} tháng{1} năm{2}\r\nSố:',
   'Date:{0} /{1} /{2}\r\nNo.:', 'Date:{0} /{1} /{2}\r\nNo.:', 'Date:{0} /{1} /{2}\r\nNo.:', ''),
  ('RPT_CHIT_CUSTOMINFO',
   '{0}: {1}\r\n거래처: {2}\r\n주소: {3}\r\n적요: {4}\r\n금액: {5}\r\n금액(글): {6}\r\n첨부: ........ 증빙서류',
   '{0}: {1}\r\nCustomer: {2}\r\nAddress: {3}\r\nReason: {4}\r\nAmount: {5}\r\nIn words: {6}\r\nAttached: ........ original documents',
   '{0}: {1}\r\nĐơn vị: {2}\r\nĐịa chỉ: {3}\r\nLý do: {4}\r\nSố tiền: {5}\r\nBằng chữ: {6}\r\nKèm theo: ........ chứng từ gốc',
   '{0}: {1}\r\nCustomer: {2}\r\nAddress: {3}\r\nReason: {4}\r\nAmount: {5}\r\nIn words: {6}\r\nAttached: ........ original documents',
   '{0}: {1}\r\nCustomer: {2}\r\nAddress: {3}\r\nReason: {4}\r\nAmount: {5}\r\nIn words: {6}\r\nAttached: ........ original documents',
   '{0}: {1}\r\nCustomer: {2}\r\nAddress: {3}\r\nReason: {4}\r\nAmount: {5}\r\nIn words: {6}\r\nAttached: ........ original documents', ''),
  ('RPT_CHIT_ACCOUNTS', '차변: {0}\r\n대변: {1}\r\n', 'Debit: {0}\r\nCredit: {1}\r\n', 'Nợ: {0}\r\nCó: {1}\r\n',
   'Debit: {0}\r\nCredit: {1}\r\n', 'Debit: {0}\r\nCredit: {1}\r\n', 'Debit: {0}\r\nCredit: {1}\r\n', ''),
  ('RPT_CHIT_SIGNDATE', '{2}년 {1}월 {0}일', 'Date {0}/{1}/{2}', 'Ngày {0} tháng {1} năm {2}',
   'Date {0}/{1}/{2}', 'Date {0}/{1}/{2}', 'Date {0}/{1}/{2}', '');
