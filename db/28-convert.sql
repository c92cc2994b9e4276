-- The conversion of a company's old DB (am_<cd>, Decision 15 or 48) to its C200 or C133 DB (am_c200_<cd>,
-- am_c133_<cd>) by the wizards of Acc_Manager (frmConvertC200Manager, frmConvertC133Manager): the account code
-- changes, the C133 wizard's log and scripts, and the procedures the wizards call on the manager DB. The
-- company DB side is db/company/80-convert.sql. Loadable again.
USE am_manager;

-- The C133 wizard runs the same company DB scripts as the C200 one (db/start.sh fills db_create_info).
CREATE OR REPLACE VIEW db_create_info_133 AS SELECT * FROM db_create_info;

-- How the old chart's codes become the new chart's (convertAccountCode): an old code and those under it
-- (ACC_CD_OLD is their prefix) go to ACC_CD_NEW; CHANGE_TYPE '1' keeps the digits under the prefix
-- (1421 -> 2421), any other type maps them all onto ACC_CD_NEW.
DROP TABLE IF EXISTS acc_c200_change;
CREATE TABLE acc_c200_change (
  ACC_CD_OLD  VARCHAR(20) NOT NULL PRIMARY KEY,
  ACC_CD_NEW  VARCHAR(20) NOT NULL,
  CHANGE_TYPE VARCHAR(1)  NOT NULL DEFAULT '1',
  ISDEL       VARCHAR(1)  NOT NULL DEFAULT '0'
);
-- Short-term prepaid expenses, deposits and pledges, short-term loans.
INSERT INTO acc_c200_change (ACC_CD_OLD, ACC_CD_NEW, CHANGE_TYPE) VALUES ('142', '242', '1'), ('144', '244', '1'), ('311', '3411', '2');
DROP TABLE IF EXISTS acc_c133_change;
CREATE TABLE acc_c133_change LIKE acc_c200_change;
INSERT INTO acc_c133_change (ACC_CD_OLD, ACC_CD_NEW, CHANGE_TYPE) VALUES ('142', '242', '1'), ('311', '3411', '2');

-- Who started a C133 conversion, when and from where.
CREATE TABLE IF NOT EXISTS log_convert_c133 (
  LOG_CD     INT          NOT NULL AUTO_INCREMENT PRIMARY KEY,
  COMPANY_CD VARCHAR(10)  NOT NULL,
  USER_ID    VARCHAR(50)  NOT NULL,
  LOG_YMD    DATETIME     NOT NULL,
  IP         VARCHAR(300) NOT NULL DEFAULT '',
  MAC        VARCHAR(100) NOT NULL DEFAULT '',
  IP_LOCAL   VARCHAR(100) NOT NULL DEFAULT ''
);

-- 1486 has its old DB only, so that the start offers it the conversion again.
DROP DATABASE IF EXISTS am_c200_1486;

DELIMITER $$
-- The procedures below take the company code; pPREFIX names the new DB (am_<prefix><cd>).
-- The new chart starts from the old chart's accounts that the company did not add itself, less those the
-- change table moves: the wizard's account step adds these under their new codes, and the company's own.
CREATE OR REPLACE PROCEDURE convert_basic_accounts(IN pCOMPANY_CD VARCHAR(10), IN pPREFIX VARCHAR(10), IN pCHANGE VARCHAR(30))
BEGIN
  DECLARE cd VARCHAR(10) DEFAULT REPLACE(pCOMPANY_CD, '`', '');
  EXECUTE IMMEDIATE CONCAT('INSERT IGNORE INTO `am_', pPREFIX, cd, '`.acclist_info SELECT * FROM `am_', cd, '`.acclist_info a',
    ' WHERE IFNULL(a.ISUSERADD, ''0'') <> ''1'' AND NOT EXISTS (SELECT 1 FROM am_manager.', pCHANGE, ' c',
    ' WHERE IFNULL(c.ISDEL, ''0'') <> ''1'' AND a.ACC_CD LIKE CONCAT(c.ACC_CD_OLD, ''%''))');
END $$
CREATE OR REPLACE PROCEDURE buildBasicAccountCodeC200(IN pCOMPANY_CD VARCHAR(10)) CALL convert_basic_accounts(pCOMPANY_CD, 'c200_', 'acc_c200_change') $$
CREATE OR REPLACE PROCEDURE buildBasicAccountCodeC133(IN pCOMPANY_CD VARCHAR(10)) CALL convert_basic_accounts(pCOMPANY_CD, 'c133_', 'acc_c133_change') $$

-- The old DB's menu items (d_menu), where it has them, copied to the new DB.
CREATE OR REPLACE PROCEDURE convert_d_menu(IN pCOMPANY_CD VARCHAR(10), IN pPREFIX VARCHAR(10))
BEGIN
  DECLARE cd VARCHAR(10) DEFAULT REPLACE(pCOMPANY_CD, '`', '');
  IF EXISTS (SELECT 1 FROM information_schema.TABLES WHERE TABLE_SCHEMA = CONCAT('am_', cd) COLLATE utf8mb3_general_ci AND TABLE_NAME = 'd_menu') THEN
    EXECUTE IMMEDIATE CONCAT('CREATE TABLE IF NOT EXISTS `am_', pPREFIX, cd, '`.d_menu LIKE `am_', cd, '`.d_menu');
    EXECUTE IMMEDIATE CONCAT('INSERT IGNORE INTO `am_', pPREFIX, cd, '`.d_menu SELECT * FROM `am_', cd, '`.d_menu');
  END IF;
END $$
CREATE OR REPLACE PROCEDURE buildBasicItemsC200_D_MENU(IN pCOMPANY_CD VARCHAR(10)) CALL convert_d_menu(pCOMPANY_CD, 'c200_') $$
CREATE OR REPLACE PROCEDURE buildBasicItemsC133_D_MENU(IN pCOMPANY_CD VARCHAR(10)) CALL convert_d_menu(pCOMPANY_CD, 'c133_') $$

-- The wizard has just dropped the new DB's inventory_inout_vw: where the old DB has that view, it is made
-- again on the new DB's tables.
CREATE OR REPLACE PROCEDURE convert_exception(IN pCOMPANY_CD VARCHAR(10), IN pPREFIX VARCHAR(10))
BEGIN
  DECLARE cd VARCHAR(10) DEFAULT REPLACE(pCOMPANY_CD, '`', '');
  DECLARE v LONGTEXT DEFAULT (SELECT VIEW_DEFINITION FROM information_schema.VIEWS
                               WHERE TABLE_SCHEMA = CONCAT('am_', cd) COLLATE utf8mb3_general_ci AND TABLE_NAME = 'inventory_inout_vw');
  IF v IS NOT NULL THEN
    EXECUTE IMMEDIATE CONCAT('CREATE OR REPLACE VIEW `am_', pPREFIX, cd, '`.inventory_inout_vw AS ',
                             REPLACE(v, CONCAT('`am_', cd, '`.'), CONCAT('`am_', pPREFIX, cd, '`.')));
  END IF;
END $$
CREATE OR REPLACE PROCEDURE buildDatabaseC200Exception(IN pCOMPANY_CD VARCHAR(10)) CALL convert_exception(pCOMPANY_CD, 'c200_') $$
CREATE OR REPLACE PROCEDURE buildDatabaseC133Exception(IN pCOMPANY_CD VARCHAR(10)) CALL convert_exception(pCOMPANY_CD, 'c133_') $$
DELIMITER ;
