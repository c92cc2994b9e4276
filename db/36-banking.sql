-- Firm banking (AMBelbevexTransfer, AMBelbevexHistory), manager side. The company DB side is db/company/96-banking-data.sql.
-- 2089  the firm-banking demo company (login: company 2089, admin / 123456; e-banking password 123456):
--       admin approves transfers (is_firm_banking 1); maker / 123456 (e-banking password 123456, same security
--       answer) asks for them (is_firm_banking 2: the voucher list's transfer button makes a request, which admin
--       approves or refuses in the request list);
--       firm banking on with the code FB2089 and the security question at sign-in (question "Your first
--       school?", answer "Le Loi"), OTP by SMS to 0912345089 (the program's own account at the SMS gateway of SmsGatewayUrl), no token.
--       Its two Belbevex accounts are the ones the bank's stand-in keeps (stubs/BankServer/accounts.tsv);
--       the key files the program downloads from the bank are stubs/BankServer/keys/FB2089_*.asc, the
--       secret key's passphrase is RECEIVE_PP below.
-- (The program skips the bank for 1483, 1876 and 1303: no poll, no upload. So firm banking has a company
-- of its own.)
USE am_manager;

-- The company does without the hardware token (InquiryHistory.VerifyTokenSMS) when IS_NOT_TOKEN is 1.
ALTER TABLE company_info ADD COLUMN IF NOT EXISTS IS_NOT_TOKEN VARCHAR(1) NOT NULL DEFAULT '0';

DELETE FROM company_info WHERE COMPANY_CD = '2089';
INSERT INTO company_info (COMPANY_CD, DE_COMPANY_CD, COMPANY_NM, COMPANY_LV, COMPANY_TYPE, DECISION, IS_VAT_TYPE, ADDRESS,
                          TAX_CD, TEL, OWNER_NM, CURRENCY_YMD, IS_FIRM_BANKING, CODE_FIRM_BANKING, IS_QUESTION_CONFIRM,
                          IS_SMS_CONFIRM, SMS_MOBILE_NUMBER, IS_NOT_TOKEN)
SELECT '2089', '2089', 'Demo Firm Banking Company', '11', COMPANY_TYPE, DECISION, '0', '9 Demo Street, Hanoi',
       '0100002089', '024-0000-2089', 'Demo Owner', CURRENCY_YMD, '1', 'FB2089', '1', '1', '0912345089', '1'
  FROM company_info WHERE COMPANY_CD = '1483';
DELETE FROM user_info WHERE COMPANY_CD = '2089';
INSERT INTO user_info (COMPANY_CD, USERID, USERNM, PASSWD, PASSWD_LV2, USERLV, LASTEST_UPDATE_PW, IS_FIRM_BANKING) VALUES
  ('2089', 'admin', 'Admin 2089', 'D555FC11361245D6840D2983FA5C4C5F', 'D555FC11361245D6840D2983FA5C4C5F', '1', NOW(), '1'),
  ('2089', 'maker', 'Maker 2089', 'D555FC11361245D6840D2983FA5C4C5F', 'D555FC11361245D6840D2983FA5C4C5F', '41', NOW(), '2');
DELETE FROM company_accdate_info WHERE COMPANY_CD = '2089';
INSERT INTO company_accdate_info (COMPANY_CD, ACCOUNT_CNT, ACCSTART_YMD, ACCEND_YMD)
  VALUES ('2089', 1, CONCAT(YEAR(CURDATE()), '0101'), CONCAT(YEAR(CURDATE()), '1231'));

DELETE FROM company_fb_key WHERE CODE_FIRM_BANKING = 'FB2089';
INSERT INTO company_fb_key (CODE_FIRM_BANKING, SEND_PP, RECEIVE_PP) VALUES ('FB2089', '', 'fb2089-receive');
DELETE FROM company_bankaccount_info WHERE Company_CD = '2089';
INSERT INTO company_bankaccount_info (Company_CD, BANK_NM, ACCOUNT_NUM, PASSBOOK_NM, CODE_FIRM_BANKING, REMARK) VALUES
  ('2089', 'Belbevex Bank', '700100208901', 'DEMO FIRM BANKING COMPANY', 'FB2089', 'VND'),
  ('2089', 'Belbevex Bank', '700100208902', 'DEMO FIRM BANKING COMPANY', 'FB2089', 'USD');

-- The antivirus programs the firm-banking sign-in looks for when amnote_control's IS_CHECK_ANTIVIRUS and the company's
-- ISUSED_ANTIVIRUS are '1' (both '0' in the demo): the process and its folder under Program Files.
INSERT IGNORE INTO antivirus_info (PROCESS_NAME, LOCAL_PATH) VALUES ('avp', 'Kaspersky Lab');

DELETE FROM security_answer WHERE COMPANY_CD = '2089';
INSERT INTO security_answer (COMPANY_CD, USERID, QUESTION, ANSWER) VALUES ('2089', 'admin', 'Your first school?', '1B76F68B6342EDC38589FD3EFFB24A36'),
  ('2089', 'maker', 'Your first school?', '1B76F68B6342EDC38589FD3EFFB24A36');

-- 2089's company DB, made as 30-company.sql makes the others (db/start.sh then loads db/company/*.sql).
CREATE DATABASE IF NOT EXISTS `am_c200_2089` /*!40100 DEFAULT CHARACTER SET utf8 COLLATE utf8_unicode_ci */;
DELIMITER $$
BEGIN NOT ATOMIC
  FOR r IN (SELECT CONTENT FROM am_manager.db_create_info WHERE IFNULL(ISDEL, '') <> '1' ORDER BY RUN_INDEX) DO
    EXECUTE IMMEDIATE 'USE `am_c200_2089`';
    EXECUTE IMMEDIATE r.CONTENT;
  END FOR;
END $$
DELIMITER ;
