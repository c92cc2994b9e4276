-- The manager DB's part of inventory, fixed assets and salary (db/company/30-inventory.sql holds the
-- company side): the Net_Define members these screens call (ProcedureNo = the member's number) and
-- the parameters of setfixedassets_Exception, run through executeProcess (ParameterNo =
-- ProcedureNo * 100 + order; type 253 VarChar, 3 Int32; direction 1 Input; names = the
-- procedure's, as MySql.Data matches them by name). Loadable again on a loaded DB.
USE am_manager;

DELETE FROM procedure_Parameter_info WHERE ProcedureNo IN (34, 35, 76, 77, 78, 79, 80, 81, 84, 85, 86, 87, 88, 89);
DELETE FROM Procedure_info WHERE ProcedureNo IN (34, 35, 76, 77, 78, 79, 80, 81, 84, 85, 86, 87, 88, 89);
INSERT INTO Procedure_info (ProcedureNo, ProcedureName, Comment) VALUES
  (34, 'setInventory_Input', 'Net_SetInventory_Input'),
  (35, 'setInventory_Output', 'Net_SetInventory_Output'),
  (76, 'setEmployee_info', 'Net_SetEmployee_info'),
  (77, 'getEmployee_info', 'Net_GetEmployee_info'),
  (78, 'setEmployee_Salary', 'Net_SetEmployee_Salary'),
  (79, 'getEmployee_Salary', 'Net_GetEmployee_Salary'),
  (81, 'getCompany_Salary', 'Net_GetCompany_Salary'),
  (84, 'getInventoryAssetJournal_Info', 'Net_GetInventoryAssetJournal_Info'),
  (85, 'getfixedassets_book', 'Net_Getfixedassets_book'),
  (86, 'getfixedassetsSpec_info_All', 'Net_GetfixedassetsSpec_info_All'),
  (87, 'getfixedassets_info', 'Net_Getfixedassets_info'),
  (88, 'setfixedassets_info', 'Net_Setfixedassets_info'),
  (89, 'setfixedassets_Exception', 'Net_Setfixedassets_Exception');

INSERT INTO procedure_Parameter_info (ParameterNo, ProcedureNo, ParameterOrder, ParameterName, ParameterType, ParameterLength, ParameterDirection) VALUES
  (8901, 89, 1, 'pcsType', 3, 0, 1),
  (8902, 89, 2, 'pFA_CD', 253, 30, 1),
  (8903, 89, 3, 'pUSE_YMD', 253, 10, 1),
  (8904, 89, 4, 'pDISUSE_YMD', 253, 10, 1),
  (8905, 89, 5, 'pSTATE', 253, 2, 1),
  (8906, 89, 6, 'pREMARK', 253, 500, 1);

-- The forms the receipt and issue slips fill (ReportManager.FillReportData -> CustomReportData.AssetReceiveNote /
-- AssetDeliveryNote -> RptReceiveInventory*/RptDeliveryInventory*): the slip number ({0}), the amount-in-words
-- and attachment lines, the captions of the signing date (day, month, year, tab-separated) and the issue slip's
-- receiver lines ({0} receiver, {1} delivery address, {2} reason, {3} warehouse, {4} its address). JP, TH and CN
-- repeat US.
REPLACE INTO t_message_info (`KEY`, KR, US, VN, JP, TH, CN, COMMENT) VALUES
  ('RPT_SLIP_NOINFO', '번호: {0}', 'No.: {0}', 'Số: {0}', 'No.: {0}', 'No.: {0}', 'No.: {0}', ''),
  ('RPT_SLIP_ETCINFO', '총액(글): \r\n첨부: ........ 증빙서류', 'Total amount in words: \r\nAttached: ........ original documents',
   'Tổng số tiền (viết bằng chữ): \r\nSố chứng từ gốc kèm theo: ........', 'Total amount in words: \r\nAttached: ........ original documents',
   'Total amount in words: \r\nAttached: ........ original documents', 'Total amount in words: \r\nAttached: ........ original documents', ''),
  ('RPT_SLIP_SIGNDATE', '일\t월\t년', 'Day\tMonth\tYear', 'Ngày\tTháng\tNăm', 'Day\tMonth\tYear', 'Day\tMonth\tYear', 'Day\tMonth\tYear', ''),
  ('RPT_SLIP_CUSTOMINFO', '받는 사람: {0}\r\n배송 주소: {1}\r\n적요: {2}\r\n창고: {3}\t\t창고 주소: {4}',
   'Receiver: {0}\r\nDelivery address: {1}\r\nReason: {2}\r\nWarehouse: {3}\t\tWarehouse address: {4}',
   'Người nhận hàng: {0}\r\nĐịa chỉ giao hàng: {1}\r\nLý do xuất kho: {2}\r\nXuất tại kho: {3}\t\tĐịa điểm: {4}',
   'Receiver: {0}\r\nDelivery address: {1}\r\nReason: {2}\r\nWarehouse: {3}\t\tWarehouse address: {4}',
   'Receiver: {0}\r\nDelivery address: {1}\r\nReason: {2}\r\nWarehouse: {3}\t\tWarehouse address: {4}',
   'Receiver: {0}\r\nDelivery address: {1}\r\nReason: {2}\r\nWarehouse: {3}\t\tWarehouse address: {4}', '');
-- The store transfer's slip: its date and number ({0}, {1}, apart), its description ({0}).
REPLACE INTO t_message_info (`KEY`, KR, US, VN, JP, TH, CN, COMMENT) VALUES
  ('RPT_TRANSFER_DATEINFO', '일자: {0}\t번호: {1}', 'Date: {0}\tNo.: {1}', 'Ngày: {0}\tSố: {1}', 'Date: {0}\tNo.: {1}', 'Date: {0}\tNo.: {1}', 'Date: {0}\tNo.: {1}', ''),
  ('RPT_TRANSFER_CUSTOMINFO', '적요: {0}', 'Description: {0}', 'Diễn giải: {0}', 'Description: {0}', 'Description: {0}', 'Description: {0}', '');
