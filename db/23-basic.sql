-- The manager DB's part of the basic information (db/company/10-basic.sql holds the company side):
-- the Net_Define members the basic screens and the shared look-ups call (ProcedureNo = the
-- member's number), the parameters of the Set procedures run through executeProcess
-- (ParameterNo = ProcedureNo * 100 + order; type 253 VarChar, 3 Int32; direction 1 Input, 2 Output),
-- the Vietnamese bank branches (CITAD codes) and the user flag that forbids deleting vouchers.
-- Loadable again on a loaded DB.
USE am_manager;

DELETE FROM procedure_Parameter_info WHERE ProcedureNo IN (4, 5, 46, 47, 49, 50, 51, 53, 54, 55, 56, 59, 60, 61, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 75);
DELETE FROM Procedure_info WHERE ProcedureNo IN (4, 5, 46, 47, 48, 49, 50, 51, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 75);
INSERT INTO Procedure_info (ProcedureNo, ProcedureName, Comment) VALUES
  (4, 'items_Select', 'Net_Items_Select'),
  (5, 'department_Select', 'Net_Department_Select'),
  (46, 'getAcclist_Info', 'Net_GetAcclist_Info'),
  (47, 'getSameLevelAccCount', 'Net_GetSameLevelAccCount'),
  (48, 'isUseAcc', 'Net_IsUseAcc'),
  (49, 'setAcclist_Info', 'Net_SetAcclist_Info'),
  (50, 'setBank_Info', 'Net_SetBank_Info'),
  (51, 'getBank_Info', 'Net_GetBank_Info'),
  (53, 'getCustomer_Info', 'Net_GetCustomer_Info'),
  (54, 'setCustomer_Info', 'Net_SetCustomer_Info'),
  (55, 'getDepartment_Info', 'Net_GetDepartment_Info'),
  (56, 'setDepartment_info', 'Net_SetDepartment_info'),
  (57, 'getCompany_Info', 'Net_GetCompany_Info'),
  (58, 'setCompany_Info', 'Net_SetCompany_Info'),
  (59, 'getManagement_Info', 'Net_GetManagement_Info'),
  (60, 'setManagement_Info', 'Net_SetManagement_Info'),
  (61, 'isUseMg', 'Net_IsUseMg'),
  (62, 'getUser_Info', 'Net_GetUser_Info'),
  (63, 'setUser_Info', 'Net_SetUser_Info'),
  (64, 'getStore_Info', 'Net_GetStore_Info'),
  (65, 'setStore_Info', 'Net_SetStore_Info'),
  (66, 'getStoreKind_Info', 'Net_GetStoreKind_Info'),
  (67, 'setStoreKind_Info', 'Net_SetStoreKind_Info'),
  (68, 'getProductKind_Info', 'Net_GetProductKind_Info'),
  (69, 'setProductKind_Info', 'Net_SetProductKind_Info'),
  (70, 'getProductUnit_Info', 'Net_GetProductUnit_Info'),
  (71, 'setProductUnit_Info', 'Net_SetProductUnit_Info'),
  (72, 'getProductStandard_Info', 'Net_GetProductStandard_Info'),
  (73, 'setProductStandard_Info', 'Net_SetProductStandard_Info'),
  (74, 'getProduct_Info', 'Net_GetProduct_Info'),
  (75, 'setProduct_Info', 'Net_SetProduct_Info');

INSERT INTO procedure_Parameter_info (ParameterNo, ProcedureNo, ParameterOrder, ParameterName, ParameterType, ParameterLength, ParameterDirection) VALUES
  (6101, 61, 1, 'pMG_CD', 253, 20, 1),
  (6102, 61, 2, 'pISUSE', 253, 1, 2),
  (4901, 49, 1, 'pTYPE', 253, 300, 1),
  (4902, 49, 2, 'pUSERID', 253, 300, 1),
  (4903, 49, 3, 'pUSERSN', 3, 0, 1),
  (4904, 49, 4, 'pACC_CD', 253, 300, 1),
  (4905, 49, 5, 'pTO_CD', 253, 300, 1),
  (4906, 49, 6, 'pISABLEINPUT', 253, 300, 1),
  (4907, 49, 7, 'pLEVEL', 3, 0, 1),
  (4908, 49, 8, 'pISUSERADD', 253, 300, 1),
  (4909, 49, 9, 'pDECISION', 253, 300, 1),
  (4910, 49, 10, 'pKOR', 253, 300, 1),
  (4911, 49, 11, 'pENG', 253, 300, 1),
  (4912, 49, 12, 'pVIET', 253, 300, 1),
  (4913, 49, 13, 'pJAPAN', 253, 300, 1),
  (4914, 49, 14, 'pCHINA', 253, 300, 1),
  (4915, 49, 15, 'pLOG', 253, 300, 1),
  (5001, 50, 1, 'pTYPE', 253, 300, 1),
  (5002, 50, 2, 'pUSERID', 253, 300, 1),
  (5003, 50, 3, 'pUSERSN', 3, 0, 1),
  (5004, 50, 4, 'pBANK_CD', 253, 300, 1),
  (5005, 50, 5, 'pTO_CD', 253, 300, 1),
  (5006, 50, 6, 'pBANK_NM', 253, 300, 1),
  (5007, 50, 7, 'pACC_CD', 253, 300, 1),
  (5008, 50, 8, 'pACCOUNT_NUM', 253, 300, 1),
  (5009, 50, 9, 'pPASSBOOK_NM', 253, 300, 1),
  (5010, 50, 10, 'pREMARK', 253, 300, 1),
  (5011, 50, 11, 'pCITAD_CODE', 253, 300, 1),
  (5601, 56, 1, 'pTYPE', 253, 300, 1),
  (5602, 56, 2, 'pUSERID', 253, 300, 1),
  (5603, 56, 3, 'pUSERSN', 3, 0, 1),
  (5604, 56, 4, 'pDEPARTMENT_CD', 253, 300, 1),
  (5605, 56, 5, 'pTO_CD', 253, 300, 1),
  (5606, 56, 6, 'pKOR', 253, 300, 1),
  (5607, 56, 7, 'pENG', 253, 300, 1),
  (5608, 56, 8, 'pVIET', 253, 300, 1),
  (5609, 56, 9, 'pJAPAN', 253, 300, 1),
  (5610, 56, 10, 'pCHINA', 253, 300, 1),
  (5611, 56, 11, 'pREMARK', 253, 300, 1),
  (5612, 56, 12, 'pORDER', 253, 300, 1),
  (5613, 56, 13, 'pPRODUCT_CD', 253, 300, 1),
  (5614, 56, 14, 'pUSER_CD', 253, 300, 1),
  (5615, 56, 15, 'pIS_PRODUCT', 253, 300, 1),
  (6001, 60, 1, 'pTYPE', 253, 300, 1),
  (6002, 60, 2, 'pUSERSN', 3, 0, 1),
  (6003, 60, 3, 'pUSERID', 253, 300, 1),
  (6004, 60, 4, 'pMG_CD', 253, 300, 1),
  (6005, 60, 5, 'pKOR', 253, 300, 1),
  (6006, 60, 6, 'pENG', 253, 300, 1),
  (6007, 60, 7, 'pVIET', 253, 300, 1),
  (6008, 60, 8, 'pJAPAN', 253, 300, 1),
  (6009, 60, 9, 'pCHINA', 253, 300, 1),
  (6010, 60, 10, 'pLOG', 253, 300, 1),
  (6501, 65, 1, 'pTYPE', 253, 300, 1),
  (6502, 65, 2, 'pUSERID', 253, 300, 1),
  (6503, 65, 3, 'pUSERSN', 3, 0, 1),
  (6504, 65, 4, 'pSTORE_CD', 253, 300, 1),
  (6505, 65, 5, 'pTO_CD', 253, 300, 1),
  (6506, 65, 6, 'pSTORE_NM', 253, 300, 1),
  (6507, 65, 7, 'pSTORE_KIND_CD', 253, 300, 1),
  (6508, 65, 8, 'pADDRESS_DO', 253, 300, 1),
  (6509, 65, 9, 'pADDRESS', 253, 300, 1),
  (6510, 65, 10, 'pCONTACT_CD', 253, 300, 1),
  (6511, 65, 11, 'pTEL1', 253, 300, 1),
  (6512, 65, 12, 'pTEL2', 253, 300, 1),
  (6513, 65, 13, 'pTEL3', 253, 300, 1),
  (6514, 65, 14, 'pREMARK', 253, 300, 1),
  (6515, 65, 15, 'pISUSE', 253, 300, 1),
  (6516, 65, 16, 'pLOG', 253, 300, 1),
  (6701, 67, 1, 'pTYPE', 253, 300, 1),
  (6702, 67, 2, 'pUSERID', 253, 300, 1),
  (6703, 67, 3, 'pUSERSN', 3, 0, 1),
  (6704, 67, 4, 'pCD', 253, 300, 1),
  (6705, 67, 5, 'pNM', 253, 300, 1),
  (6706, 67, 6, 'pLOG', 253, 300, 1),
  (6901, 69, 1, 'pTYPE', 253, 300, 1),
  (6902, 69, 2, 'pUSERID', 253, 300, 1),
  (6903, 69, 3, 'pUSERSN', 3, 0, 1),
  (6904, 69, 4, 'pCD', 253, 300, 1),
  (6905, 69, 5, 'pNM', 253, 300, 1),
  (6906, 69, 6, 'pREMARK', 253, 300, 1),
  (6907, 69, 7, 'pLOG', 253, 300, 1),
  (7101, 71, 1, 'pTYPE', 253, 300, 1),
  (7102, 71, 2, 'pUSERID', 253, 300, 1),
  (7103, 71, 3, 'pUSERSN', 3, 0, 1),
  (7104, 71, 4, 'pCD', 253, 300, 1),
  (7105, 71, 5, 'pNM', 253, 300, 1),
  (7106, 71, 6, 'pLOG', 253, 300, 1),
  (7301, 73, 1, 'pTYPE', 253, 300, 1),
  (7302, 73, 2, 'pUSERID', 253, 300, 1),
  (7303, 73, 3, 'pUSERSN', 3, 0, 1),
  (7304, 73, 4, 'pCD', 253, 300, 1),
  (7305, 73, 5, 'pNM', 253, 300, 1),
  (7306, 73, 6, 'pLOG', 253, 300, 1);

-- Vietnamese bank branches by CITAD code (frmBankInfo's bank / region / branch lists, the
-- beneficiary and transfer screens).
CREATE TABLE IF NOT EXISTS bank_branch_info (
  CITAD_CODE               VARCHAR(20)  NOT NULL PRIMARY KEY,
  VIETNAM_CITAD_BANK_NAME  VARCHAR(200) NOT NULL DEFAULT '',
  Abbreviated_Name         VARCHAR(50)  NOT NULL DEFAULT '',
  Bank_Name                VARCHAR(200) NOT NULL DEFAULT '',
  Jurisdiction_Region_Name VARCHAR(100) NOT NULL DEFAULT '',
  Direct_Bank_Code         VARCHAR(20)  NOT NULL DEFAULT '',
  CFM_Bank_Name            VARCHAR(200) NOT NULL DEFAULT '',
  ISDEL                    VARCHAR(1)   NOT NULL DEFAULT '0'
);

INSERT IGNORE INTO bank_branch_info (CITAD_CODE, VIETNAM_CITAD_BANK_NAME, Abbreviated_Name, Bank_Name, Jurisdiction_Region_Name, Direct_Bank_Code, CFM_Bank_Name) VALUES
  ('01202001', 'Ngân hàng TMCP Ngoại thương Việt Nam - Sở giao dịch', 'VCB', 'Vietcombank', 'Hà Nội', '203', 'VIETCOMBANK'),
  ('79203001', 'Ngân hàng TMCP Ngoại thương Việt Nam - CN TP.HCM', 'VCB', 'Vietcombank', 'TP. Hồ Chí Minh', '203', 'VIETCOMBANK'),
  ('01201001', 'Ngân hàng TMCP Công thương Việt Nam - Sở giao dịch', 'CTG', 'Vietinbank', 'Hà Nội', '201', 'VIETINBANK'),
  ('79307001', 'Ngân hàng TMCP Á Châu - Hội sở', 'ACB', 'ACB', 'TP. Hồ Chí Minh', '307', 'ACB');

-- '1' = the user may not delete vouchers (FormCHIT, FormCHIT_INPUT).
ALTER TABLE user_info ADD COLUMN IF NOT EXISTS IS_Not_Delete VARCHAR(1) NOT NULL DEFAULT '0';

-- The month the company's books are carried forward from (frmCarryForwardInfo), its last day 'yyyyMMdd'.
DROP PROCEDURE IF EXISTS setCarryForward_YMD;
CREATE PROCEDURE setCarryForward_YMD(IN pCOMPANY_CD VARCHAR(10), IN pYMD VARCHAR(8))
  UPDATE company_info SET CARRYFORWARD_YMD = pYMD WHERE COMPANY_CD = pCOMPANY_CD;

-- '1' = cancelling a month's general closing keeps its fixed-asset and cost closings (frmYearMonthCloseInfo).
ALTER TABLE company_info ADD COLUMN IF NOT EXISTS IS_DIFF_CLOSE VARCHAR(1) NOT NULL DEFAULT '0';

-- The users of a company (frmUserInfo). getUser_Info(type, company): type '9' CD, NM; other: the list.
-- setUser_Info(mode '1' add / '2' change / '3' delete, current user, its SN, SN, company, ID, name,
-- password as the login checks it (AriaProvider.EncryptToString; '' keeps the old one), level, menu access
-- (USER_ACCESS_MENU: one '0'/'1' a menu permission), department, may lock vouchers, may not delete vouchers).
-- Deleting keeps the row with ISDEL = '1'; adding an ID that was deleted takes the row back.
DROP PROCEDURE IF EXISTS getUser_Info;
DROP PROCEDURE IF EXISTS setUser_Info;
DELIMITER //
CREATE PROCEDURE getUser_Info(IN pTYPE VARCHAR(5), IN pCOMPANY_CD VARCHAR(10))
BEGIN
  IF pTYPE = '9' THEN
    SELECT USERID AS CD, USERNM AS NM FROM user_info WHERE COMPANY_CD = pCOMPANY_CD AND ISDEL <> '1' ORDER BY USERID;
  ELSE
    SELECT SN, USERID, USERNM, USERLV, DEPARTMENT_CD, USER_ACCESS_MENU, CAN_LOCK, IS_Not_Delete
      FROM user_info WHERE COMPANY_CD = pCOMPANY_CD AND ISDEL <> '1' ORDER BY USERID;
  END IF;
END //
CREATE PROCEDURE setUser_Info(IN pTYPE VARCHAR(5), IN pCUR_USERID VARCHAR(50), IN pCUR_USERSN INT, IN pSN INT,
    IN pCOMPANY_CD VARCHAR(10), IN pUSERID VARCHAR(50), IN pUSERNM VARCHAR(100), IN pPASSWD VARCHAR(200), IN pUSERLV VARCHAR(5),
    IN pUSER_ACCESS_MENU VARCHAR(200), IN pDEPARTMENT_CD VARCHAR(20), IN pCAN_LOCK VARCHAR(1), IN pNOT_DELETE VARCHAR(1))
BEGIN
  IF pTYPE = '3' THEN
    UPDATE user_info SET ISDEL = '1' WHERE SN = pSN AND COMPANY_CD = pCOMPANY_CD;
  ELSEIF pTYPE = '2' THEN
    UPDATE user_info SET USERNM = pUSERNM, USERLV = pUSERLV, USER_ACCESS_MENU = pUSER_ACCESS_MENU, DEPARTMENT_CD = pDEPARTMENT_CD,
           CAN_LOCK = pCAN_LOCK, IS_Not_Delete = pNOT_DELETE, PASSWD = IF(pPASSWD = '', PASSWD, pPASSWD),
           LASTEST_UPDATE_PW = IF(pPASSWD = '', LASTEST_UPDATE_PW, NOW())
     WHERE SN = pSN AND COMPANY_CD = pCOMPANY_CD;
  ELSE
    INSERT INTO user_info (COMPANY_CD, USERID, USERNM, PASSWD, USERLV, USER_ACCESS_MENU, DEPARTMENT_CD, CAN_LOCK, IS_Not_Delete,
                           LASTEST_UPDATE_PW, ISDEL)
    VALUES (pCOMPANY_CD, pUSERID, pUSERNM, pPASSWD, pUSERLV, pUSER_ACCESS_MENU, pDEPARTMENT_CD, pCAN_LOCK, pNOT_DELETE, NOW(), '0')
    ON DUPLICATE KEY UPDATE USERNM = pUSERNM, PASSWD = pPASSWD, USERLV = pUSERLV, USER_ACCESS_MENU = pUSER_ACCESS_MENU,
           DEPARTMENT_CD = pDEPARTMENT_CD, CAN_LOCK = pCAN_LOCK, IS_Not_Delete = pNOT_DELETE, LASTEST_UPDATE_PW = NOW(), ISDEL = '0';
  END IF;
END //
DELIMITER ;
-- The company screen's fields (frmCompanyInfo) and the firm-banking security set-up (OTP mobile number,
-- security questions) that the manager DB's company row holds besides the login's.
ALTER TABLE company_info ADD COLUMN IF NOT EXISTS CRN VARCHAR(30) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS BRN VARCHAR(30) NOT NULL DEFAULT '', ADD COLUMN IF NOT EXISTS BUSINESS_TYPE VARCHAR(100) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS KIND_BUSINESS VARCHAR(100) NOT NULL DEFAULT '', ADD COLUMN IF NOT EXISTS OPEN_YMD VARCHAR(8) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS DE_USER_ID VARCHAR(2000) NOT NULL DEFAULT '', ADD COLUMN IF NOT EXISTS IS_SMS_CONFIRM VARCHAR(1) NOT NULL DEFAULT '0',
  ADD COLUMN IF NOT EXISTS SMS_MOBILE_NUMBER VARCHAR(30) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS IS_SHOW_SETUP_SMS VARCHAR(1) NOT NULL DEFAULT '0',
  ADD COLUMN IF NOT EXISTS IS_SHOW_SETUP_QUESTION VARCHAR(1) NOT NULL DEFAULT '0';
