-- Vouchers & books: the fixed-asset button of the voucher entry (FormCHIT_INPUT -> frmFixedAssetManager) reads
-- and keeps each asset's purchase invoice number and day beside its VAT ones (fixedassets_info: 30-inventory.sql).
-- Loadable again.
ALTER TABLE fixedassets_info
  ADD COLUMN IF NOT EXISTS VAT_CHIT_NO_BUY VARCHAR(40) NOT NULL DEFAULT '',
  ADD COLUMN IF NOT EXISTS VAT_YMD_BUY     VARCHAR(8)  NOT NULL DEFAULT '';
