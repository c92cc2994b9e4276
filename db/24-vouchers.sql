-- The manager DB's part of vouchers & books (db/company/20-vouchers.sql holds the company side):
-- the Net_Define members the voucher screens, books, ledgers and the code numbering call
-- (ProcedureNo = the member's number). Net_ChitDetail_Delete takes the line code alone
-- (CommonFunc.deleteChitDetail), while the reflection-built chitDetail_Delete takes all 36 fields of a
-- line, so the member names a procedure of its own. Loadable again on a loaded DB.
USE am_manager;

DELETE FROM Procedure_info WHERE ProcedureNo IN (6, 7, 8, 9, 10, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 37, 38, 39, 40);
INSERT INTO Procedure_info (ProcedureNo, ProcedureName, Comment) VALUES
  (6, 'getCD_info', 'Net_GetCD_info'),
  (7, 'chit_Select', 'Net_Chit_Select: CHIT, CHITDETAIL, CHITDESCRIPTION, CHITDETAILDESCRIPTION'),
  (8, 'chitDetail_Select', 'Net_ChitDetail_Select: the lines of one voucher (code, type, lang, decision)'),
  (9, 'chit_Select_Etc', 'Net_Chit_Select_Etc: the vouchers made from a line''s stock entry (line code)'),
  (10, 'getAccLedgerMulti', 'Net_GetAccledger'),
  (13, 'getDayMonth_info', 'Net_GetDayMonth_info: frmTrialBalance, the daily/monthly chart (6 values)'),
  (14, 'getCustomerledger', 'Net_GetCustomerledger'),
  (15, 'getAccDetail', 'Net_GetAccDetail'),
  (16, 'getMgledger', 'Net_GetMgledger'),
  (17, 'getJournal_info', 'Net_GetJournal_info'),
  (18, 'getTrial_info', 'Net_GetTrial_info: frmTrial, the trial balance (7 values)'),
  (19, 'getBankBook', 'Net_GetBankBook'),
  (20, 'getCashBook', 'Net_GetCashBook'),
  (21, 'getDetailReportOfProfit', 'Net_GetDetailReportOfProfit'),
  (22, 'getGeneralReportOfProfit', 'Net_GetGeneralReportOfProfit'),
  (24, 'setLogDataInput', 'Net_SetLogDataInput'),
  (25, 'chit_Insert', 'Net_Chit_Insert'),
  (26, 'chit_Update', 'Net_Chit_Update'),
  (27, 'chit_Delete', 'Net_Chit_Delete'),
  (28, 'chitDetail_Insert', 'Net_ChitDetail_Insert'),
  (29, 'chitDetail_Update', 'Net_ChitDetail_Update'),
  (30, 'chitDetail_DeleteCD', 'Net_ChitDetail_Delete (line code alone)'),
  (31, 'chitDescription_Insert', 'Net_ChitDescription_Insert'),
  (32, 'chitDescription_Update', 'Net_ChitDescription_Update'),
  (33, 'chitDescription_Delete', 'Net_ChitDescription_Delete'),
  (37, 'chitDetailDescription_Select', 'Net_ChitDetailDescription_Select'),
  (38, 'chitDetailDescription_Insert', 'Net_ChitDetailDescription_Insert'),
  (39, 'chitDetailDescription_Update', 'Net_ChitDetailDescription_Update'),
  (40, 'chitDetailDescription_Delete', 'Net_ChitDetailDescription_Delete');

DELETE FROM Procedure_info WHERE ProcedureNo IN (52);
INSERT INTO Procedure_info (ProcedureNo, ProcedureName, Comment) VALUES
  (52, 'pcsOpeningBalance', 'Net_PcsOpeningBalance');
