-- Company DB: what only the Excel import/export screen reads (AccountManager frmFileIOManagement and the classes of
-- Forms/InformationManagement); the tables it writes are the areas' own (10-basic.sql, 20-vouchers.sql,
-- 30-inventory.sql). Loaded into every company DB by db/start.sh; loadable again.

-- The opening balance of each account (ExplainInfoUtils.getCarryForward/getCarryForwardAmount): the
-- carry-forward template lists the accounts with their balances, as its import reads them back.
CREATE OR REPLACE VIEW carryforward_vw AS
  SELECT ACC_CD, DEBIT_ACCMONEY AS DEBIT, CREDIT_ACCMONEY AS CREDIT FROM before_states WHERE IFNULL(ISDEL, '0') <> '1';
