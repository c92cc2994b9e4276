-- Demo data of the e-invoice screens (db/company/50-einvoice.sql): the invoice kinds (coded by their
-- symbol: the mail history filters its BILLKIND_SYMBOL by the kind picker's code),
-- one print layout (MAU01, an XSL that shows the invoice XML) and one template in every company DB;
-- for the e-invoice companies 1483 (signs its invoices itself, IS_VAT_TYPE 1) and 2088 (has them
-- certified by the tax office, IS_VAT_TYPE 2) an approved series 01GTKT0/001 AA/26E of 50 numbers
-- in use from January 2 of this year and its number 1, an invoice of January 12 not yet signed.

INSERT IGNORE INTO bill_kind_einvoice (BILLKIND_CD, BILLKIND_NM_KOR, BILLKIND_NM_ENG, BILLKIND_NM_VIET, BILLKIND_SYMBOL, ISDEL) VALUES
  ('01GTKT', '부가가치세 계산서', 'Value added invoice', 'Hóa đơn giá trị gia tăng', '01GTKT', '0'),
  ('02GTTT', '판매 계산서', 'Sales invoice', 'Hóa đơn bán hàng', '02GTTT', '0');

REPLACE INTO report_template (FORM_NM, REPORT_NM_VIET, REPORT_NM_ENG, REPORT_NM_KOR, XSL, XSL_EINVOICE, ISDEL) VALUES
  ('MAU01', 'Mẫu 01', 'Layout 01', '양식 01',
'<?xml version="1.0" encoding="UTF-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:inv="http://laphoadon.gdt.gov.vn/2014/09/invoicexml/v1">
<xsl:output method="html" encoding="UTF-8"/>
<xsl:template match="/">
<xsl:variable name="d" select="//inv:invoiceData"/>
<html><head><meta charset="UTF-8"/><title><xsl:value-of select="$d/inv:invoiceName"/></title></head>
<body style="font-family:Arial;font-size:13px">
<h2 style="text-align:center"><xsl:value-of select="$d/inv:invoiceName"/></h2>
<p style="text-align:center">Mẫu số: <xsl:value-of select="$d/inv:templateCode"/> - Ký hiệu: <xsl:value-of select="$d/inv:invoiceSeries"/> - Số: <b><xsl:value-of select="$d/inv:invoiceNumber"/></b><br/>Ngày: <xsl:value-of select="substring($d/inv:invoiceIssuedDate,1,10)"/></p>
<p>Đơn vị bán hàng: <b><xsl:value-of select="$d/inv:sellerLegalName"/></b><br/>Mã số thuế: <xsl:value-of select="$d/inv:sellerTaxCode"/><br/>Địa chỉ: <xsl:value-of select="$d/inv:sellerAddressLine"/></p>
<p>Người mua hàng: <xsl:value-of select="$d/inv:buyerDisplayName"/><br/>Đơn vị: <xsl:value-of select="$d/inv:buyerLegalName"/><br/>Mã số thuế: <xsl:value-of select="$d/inv:buyerTaxCode"/><br/>Địa chỉ: <xsl:value-of select="$d/inv:buyerAddressLine"/></p>
<table border="1" cellspacing="0" cellpadding="3" width="100%">
<tr><th>STT</th><th>Tên hàng hóa, dịch vụ</th><th>ĐVT</th><th>Số lượng</th><th>Đơn giá</th><th>Thành tiền</th><th>Thuế suất</th></tr>
<xsl:for-each select="$d/inv:items/inv:item"><tr><td><xsl:value-of select="inv:lineNumber"/></td><td><xsl:value-of select="inv:itemName"/></td><td><xsl:value-of select="inv:unitName"/></td><td align="right"><xsl:value-of select="inv:quantity"/></td><td align="right"><xsl:value-of select="inv:unitPrice"/></td><td align="right"><xsl:value-of select="inv:itemTotalAmountWithoutVat"/></td><td align="right"><xsl:value-of select="inv:vatPercentage"/>%</td></tr></xsl:for-each>
</table>
<p>Cộng tiền hàng: <xsl:value-of select="$d/inv:totalAmountWithoutVAT"/><br/>Tiền thuế GTGT: <xsl:value-of select="$d/inv:totalVATAmount"/><br/>Tổng cộng tiền thanh toán: <b><xsl:value-of select="$d/inv:totalAmountWithVAT"/></b><br/>Số tiền viết bằng chữ: <xsl:value-of select="$d/inv:totalAmountWithVATInWords"/></p>
<xsl:if test="//inv:certifiedData/inv:certifiedId != ''''"><p>Mã xác thực: <xsl:value-of select="//inv:certifiedData/inv:certifiedId"/></p></xsl:if>
<xsl:if test="//CKS/CKSNguoiBan/Subject != ''''"><p>Ký bởi: <xsl:value-of select="//CKS/CKSNguoiBan/Subject"/></p></xsl:if>
</body></html>
</xsl:template>
</xsl:stylesheet>', NULL, '0');

INSERT IGNORE INTO einvoice_template (TEMPLATE_CD, TEMPLATE_NM_VIET, TEMPLATE_NM_ENG, TEMPLATE_NM_KOR, FORM_NM, LOGO, LOGO_NM,
    BACKGROUND, BACKGROUND_NM, TEMPLATE_YMD_ADD, USERID_ADD, ISDEL) VALUES
  ('1', 'Mẫu hóa đơn GTGT', 'VAT invoice', '부가세 계산서', 'MAU01', '', '', '', '', '20260101', 'admin', '0');

INSERT IGNORE INTO bill_release_einvoice (BILL_RELEASE_CD, BILL_KIND_CD, RELEASE_COUNT, FROM_NUM, TO_NUM, FORM_SYMBOL, BILL_SYMBOL,
    USE_YMD, TEMPLATE_CD, AUTO_SAVE, IS_REMOVE_EMAIL, REGISTER_EINVOICE, IS_CANCEL_RELEASE, COMPANY_NM, COMPANY_TAX_CD,
    COMPANY_ADDRESS, COMPANY_ACCOUNT_NUM, COMPANY_BANK_NM, COMPANY_TEL, COMPANY_EMAIL, USERID, REGIST_DATE, ISDEL)
SELECT '0000000001', '01GTKT', 50, '0000001', '0000050', '01GTKT0/001', 'AA/26E', MAKEDATE(YEAR(CURDATE()), 2), '1', '0', '0', '1', '0',
       c.COMPANY_NM, c.TAX_CD, c.ADDRESS, '0011001', 'Vietcombank', c.TEL, 'invoice@demo.example.com', 'admin', MAKEDATE(YEAR(CURDATE()), 2), '0'
  FROM am_manager.company_info c
 WHERE DATABASE() IN ('am_c200_1483', 'am_c200_2088') AND c.COMPANY_CD = SUBSTRING_INDEX(DATABASE(), '_', -1);

INSERT IGNORE INTO bill_info_einvoice (BILL_CD, BILL_RELEASE_CD, BILL_NO, BILL_YMD, BUYER_NM, TAX_CD, EMAIL, CUSTOMER_CD,
    VAT_COMPANY_ISSUE, ADDRESS, PAYMENT_CD, VAT, EX_RATE, AMOUNT, AMOUNT_FC, ISNOTVAT, ISEXPORT_INVOICE, ISNOTUSE,
    ADJUSTMENT_TYPE, TEL, CURRENCY_TYPE, KEY_RECEIVE, IS_SHOW_SUM_QTY, IS_SHOW_SUM_AMOUNT, USERID, REGIST_DATE, ISDEL)
SELECT 'DEMO-1', '0000000001', '0000001', MAKEDATE(YEAR(CURDATE()), 12), 'Nguyen Van A', '0300000099', 'buyer@example.com', '',
       'Saigon Trading Co., Ltd', '12 Le Loi, District 1, Ho Chi Minh City', 'TM/CK', 10, 1, 10000000, 0, '0', '0', '0',
       '1', '0901234567', 'VND', CONCAT('09000012012', SUBSTRING_INDEX(DATABASE(), '_', -1), '11'), '0', '0', 'admin', MAKEDATE(YEAR(CURDATE()), 12), '0'
 WHERE DATABASE() IN ('am_c200_1483', 'am_c200_2088');

INSERT IGNORE INTO billdetail_info_einvoice (BILLDETAIL_CD, BILL_CD, BILL_YMD, PRODUCT_NM, UNIT_NM, QUANTITY, UNIT_PRICE,
    BILL_AMOUNT, VAT, VAT_AMOUNT, PAYMENT_AMOUNT, IS_INCREASE_ITEM, ISDEL)
SELECT 'DEMO-1-1', 'DEMO-1', MAKEDATE(YEAR(CURDATE()), 12), 'Accounting software licence', 'set', 1, 10000000, 10000000, 10, 1000000, 11000000, '1', '0'
 WHERE DATABASE() IN ('am_c200_1483', 'am_c200_2088');
