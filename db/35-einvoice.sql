-- E-invoices (AM_eInvoice), manager and website side. The company DB side is db/company/50-einvoice.sql.
-- Two demo companies use e-invoices:
--   1483  IS_VAT_TYPE 1 (21-manager-data.sql): signs its invoices itself; both the paper Invoice and
--         the E-Invoice menus show (company_einvoice_info: is_use 1, have_invoice 1)
--   2088  IS_VAT_TYPE 2 (below): has its invoices certified by the tax office (stubs/EInvoiceServer
--         at the setting EInvoiceServiceUrl); the program hides the paper Invoice menu for it.
--         Login: company 2088, admin / 123456. 2088 is one of the two codes for which
--         eInvoice_Xml.getToken signs with a generated self-signed certificate ("Demo Store").
-- einvoice_config_user (read at login into Common.Email_*, SMS_*, eInvoice_Authorization_PW): mail
-- through an SMTP server on 127.0.0.1:2525 without TLS, SMS through the gateway's demo account, and
-- 2088's credential for the tax office, Base64 of "0100002088:demo-secret", stored encrypted
-- (AriaProvider.EncryptToString, default key).
USE am_manager;

DELETE FROM company_info WHERE COMPANY_CD = '2088';
INSERT INTO company_info (COMPANY_CD, DE_COMPANY_CD, COMPANY_NM, COMPANY_LV, COMPANY_TYPE, DECISION, IS_VAT_TYPE, ADDRESS,
                          TAX_CD, TEL, EMAIL, OWNER_NM, CURRENCY_YMD)
SELECT '2088', '2088', 'Demo E-Invoice Company', '11', COMPANY_TYPE, DECISION, '2', '8 Demo Street, Hanoi',
       '0100002088', '024-0000-2088', 'invoice@einvoice.example.com', 'Demo Owner', CURRENCY_YMD
  FROM company_info WHERE COMPANY_CD = '1483';
DELETE FROM user_info WHERE COMPANY_CD = '2088';
INSERT INTO user_info (COMPANY_CD, USERID, USERNM, PASSWD, USERLV, LASTEST_UPDATE_PW) VALUES
  ('2088', 'admin', 'Admin 2088', 'D555FC11361245D6840D2983FA5C4C5F', '1', NOW());
DELETE FROM company_accdate_info WHERE COMPANY_CD = '2088';
INSERT INTO company_accdate_info (COMPANY_CD, ACCOUNT_CNT, ACCSTART_YMD, ACCEND_YMD)
  VALUES ('2088', 1, CONCAT(YEAR(CURDATE()), '0101'), CONCAT(YEAR(CURDATE()), '1231'));

DELETE FROM einvoice_config_user WHERE COMPANY_CD IN ('1483', '2088');
INSERT INTO einvoice_config_user (COMPANY_CD, Email_Server, Email_Port, Email_SendName, Email_MailFrom, Email_SecurityType,
                                  SMS_ID, SMS_PASS, SMS_BRAND_NM, SMS_SHAREKEY, WebRequest_Authorization_PW) VALUES
  ('1483', '127.0.0.1', '2525', 'Demo Trading Company', 'invoice@demo.example.com', '0',
   'demo-sms', 'sms-demo', 'DEMO', 'demo-share-key', ''),
  ('2088', '127.0.0.1', '2525', 'Demo E-Invoice Company', 'invoice@einvoice.example.com', '0',
   'demo-sms', 'sms-demo', 'DEMO', 'demo-share-key', 'DF9AD6FEB8CA6E0EE7DC72482BA1B2E9D3878C5765572C20FAA6F2FC7E44509E');

-- 2088's company DB, made as 30-company.sql makes the others (db/start.sh then loads db/company/*.sql).
CREATE DATABASE IF NOT EXISTS `am_c200_2088` /*!40100 DEFAULT CHARACTER SET utf8 COLLATE utf8_unicode_ci */;
DELIMITER $$
BEGIN NOT ATOMIC
  FOR r IN (SELECT CONTENT FROM am_manager.db_create_info WHERE IFNULL(ISDEL, '') <> '1' ORDER BY RUN_INDEX) DO
    EXECUTE IMMEDIATE 'USE `am_c200_2088`';
    EXECUTE IMMEDIATE r.CONTENT;
  END FOR;
END $$
DELIMITER ;

-- The website DB (DBConnectManager.getWebSiteDBConnection): the history of the invoices mailed to
-- buyers (eInvoice_MailServices.Send_Email), STATE 1 sent, 0 failed with ERROR_DESC.
CREATE DATABASE IF NOT EXISTS `amnote_db_v2` /*!40100 DEFAULT CHARACTER SET utf8 COLLATE utf8_unicode_ci */;
USE `amnote_db_v2`;
DROP TABLE IF EXISTS wp_einvoice_mail_history;
CREATE TABLE wp_einvoice_mail_history (
  ID INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  COMPANY_CD VARCHAR(10) NOT NULL,
  BILL_NO VARCHAR(10) NULL,
  BILL_CD VARCHAR(30) NOT NULL,
  BILLKIND_SYMBOL VARCHAR(20) NULL,
  BILL_YMD DATE NULL,
  EMAIL VARCHAR(500) NULL,
  DATE_SEND DATETIME NULL,
  DATE_RESPONSE DATETIME NULL,
  STATE VARCHAR(1) NULL,
  USER_ID VARCHAR(50) NULL,
  TAX_CD VARCHAR(20) NULL,
  VAT_COMPANY_ISSUE VARCHAR(200) NULL,
  ERROR_DESC TEXT NULL
);
