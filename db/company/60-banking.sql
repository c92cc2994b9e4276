-- Firm banking in the company DB, besides the e-banking tables and procedures of db/company/40-bills.sql. A transfer
-- is recorded as sent (Status 0; the bank's folders move it on: 1 received, 2 done, 3 refused) with the transfer
-- type the screens pass as STATE (1 from a voucher, 2 within Belbevex, 3 domestic, 4 and 5 their bulk files,
-- 6 overseas), which the history and the approval read as Transfer_Type (type 1 as its beneficiary makes it).
-- Argument order of Net_TransferOnline.Insert_Transfer_History_sQuery (below).

-- The balances an account had (frmInquiryHistory marks the last one deleted and adds the new one): a key of its own.
ALTER TABLE balance_history ADD COLUMN IF NOT EXISTS Balance_History_CD INT NOT NULL AUTO_INCREMENT FIRST, DROP PRIMARY KEY, ADD PRIMARY KEY (Balance_History_CD);

DELIMITER $$
DROP PROCEDURE IF EXISTS transfer_history_insert $$
CREATE PROCEDURE transfer_history_insert(IN pChit_CD VARCHAR(20), IN pCUSTOMER_CD VARCHAR(20), IN pFileNM VARCHAR(200),
    IN pRegist_Date VARCHAR(20), IN pRemark VARCHAR(500), IN pCompany_BankAccount_CD VARCHAR(20), IN pCompany_ACCOUNT_NUM VARCHAR(50),
    IN pCompany_BANK_NM VARCHAR(200), IN pCompany_PASSBOOK_NM VARCHAR(200), IN pDEBIT VARCHAR(20), IN pCREDIT VARCHAR(20),
    IN pAMOUNT VARCHAR(30), IN pCURRENCY_TYPE VARCHAR(5), IN pCustomer_BankAccount_CD VARCHAR(50), IN pCustomer_ACCOUNT_NUM VARCHAR(50),
    IN pCustomer_BANK_NM VARCHAR(200), IN pCustomer_PASSBOOK_NM VARCHAR(200), IN pCustomer_CITAD_CODE VARCHAR(20),
    IN pCustomer_VIETNAM_CITAD_BANK_NAME VARCHAR(200), IN pCustomer_ACCOUNT_COUNTRY VARCHAR(5), IN pCustomer_ADDRESS VARCHAR(300),
    IN pSTATE VARCHAR(2), IN pseq_no VARCHAR(20))
BEGIN
  INSERT INTO transfer_history (Chit_CD, CUSTOMER_CD, FileNM, Regist_Date, Remark, Company_BankAccount_CD, Company_ACCOUNT_NUM,
      Company_BANK_NM, Company_PASSBOOK_NM, DEBIT, CREDIT, AMOUNT, CURRENCY_TYPE, Customer_BankAccount_CD, Customer_ACCOUNT_NUM,
      Customer_BANK_NM, Customer_PASSBOOK_NM, Customer_CITAD_CODE, Customer_VIETNAM_CITAD_BANK_NAME, Customer_ACCOUNT_COUNTRY,
      Customer_ADDRESS, Transfer_Type, Status, seq_no, ISDEL)
  VALUES (pChit_CD, pCUSTOMER_CD, pFileNM, IF(pRegist_Date = '', NOW(), pRegist_Date), pRemark, pCompany_BankAccount_CD, pCompany_ACCOUNT_NUM,
      pCompany_BANK_NM, pCompany_PASSBOOK_NM, pDEBIT, pCREDIT, CAST(pAMOUNT AS DOUBLE), pCURRENCY_TYPE, pCustomer_BankAccount_CD,
      pCustomer_ACCOUNT_NUM, pCustomer_BANK_NM, pCustomer_PASSBOOK_NM, pCustomer_CITAD_CODE, pCustomer_VIETNAM_CITAD_BANK_NAME,
      pCustomer_ACCOUNT_COUNTRY, pCustomer_ADDRESS, pSTATE, '0', pseq_no, '0');
  SELECT LAST_INSERT_ID() AS History_CD;
END $$

-- The transfer history (frmTransferHistory), with the beneficiary's account, name and bank under the names the
-- screen's grid, voucher making and print read (ACCOUNT_TO, BeneficiaryName, ReceivingBank).
-- pSTATUS: '' or 'ALL' = every status; pACCOUNT: '' or 'ALL' = every account.
DROP PROCEDURE IF EXISTS gettransfer_history $$
CREATE PROCEDURE gettransfer_history(IN pFROM VARCHAR(8), IN pTO VARCHAR(8), IN pLANG VARCHAR(10), IN pACCOUNT VARCHAR(50), IN pSTATUS VARCHAR(10))
BEGIN
  SELECT h.History_CD, h.Regist_Date AS REGIST_DATE, h.Receive_Date AS RECEIVE_DATE,
         amTransferType(h.Transfer_Type, h.Customer_ACCOUNT_COUNTRY, h.Customer_BANK_NM) AS Transfer_Type,
         h.Company_ACCOUNT_NUM AS ACCOUNT_FROM, h.Company_BankAccount_CD AS COMPANY_BANKACCOUNT_CD,
         h.Company_BANK_NM AS COMPANY_BANK_NM, h.Company_PASSBOOK_NM AS COMPANY_PASSBOOK_NM, h.CUSTOMER_CD,
         h.Customer_PASSBOOK_NM AS ReceiverPayer, h.Customer_PASSBOOK_NM AS BeneficiaryName, h.Customer_ACCOUNT_NUM AS ACCOUNT_TO,
         h.Customer_BankAccount_CD AS CUSTOMER_BANKACCOUNT_CD, h.Customer_BANK_NM AS CUSTOMER_BANK_NM,
         h.Customer_CITAD_CODE AS CUSTOMER_CITAD_CODE, h.Customer_VIETNAM_CITAD_BANK_NAME AS ReceivingBank,
         h.Customer_ACCOUNT_COUNTRY AS CUSTOMER_ACCOUNT_COUNTRY, '' AS CUSTOMER_ACCOUNT_COUNTRY_NM, h.Customer_ADDRESS AS CUSTOMER_ADDRESS,
         h.AMOUNT, h.CURRENCY_TYPE, h.Remark AS REMARK, h.FileNM AS FILENM, h.Status AS STATUS, h.ErrorMessage AS MSG_STATUS,
         h.Chit_CD AS CHIT_CD, IFNULL(c.CHIT_NO, '') AS CHIT_NO, h.DEBIT, h.CREDIT
    FROM transfer_history h
    LEFT JOIN chitinfo c ON c.CHIT_CD = h.Chit_CD AND h.Chit_CD <> ''
   WHERE IFNULL(h.ISDEL, '0') <> '1'
     AND DATE(h.Regist_Date) BETWEEN pFROM AND pTO
     AND (pACCOUNT = '' OR pACCOUNT = 'ALL' OR h.Company_ACCOUNT_NUM = pACCOUNT)
     AND (pSTATUS = '' OR pSTATUS = 'ALL' OR h.Status = pSTATUS)
   ORDER BY h.Regist_Date, h.History_CD;
END $$
DELIMITER ;
