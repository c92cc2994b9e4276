/*
 * Builds, signs, sends and reads back e-invoice XML for an electronic invoicing service.
 * CreateInvoiceXml turns a bill row and its detail rows into a serialized invoice string with line
 * items, VAT breakdowns, totals and a hand-built userDefines fragment. CreateRequestXml makes the
 * transaction envelope and SignXml signs a document with an X.509 certificate, which the user
 * picks from a dialog. SendWebRequest posts the text to the configured endpoint. Deserialize
 * splits the response into invoice objects and hands each one to persistence routines. SignXml
 * records the certificate's subject and serial in instance fields, and CreateXmlInvoiceSave reads
 * them, so signing must happen on the same instance before a response is saved if the
 * seller-signature block is to appear.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml;
using AM_eInvoice;
using System.Xml.Serialization;
using Utils;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Net;
using System.IO;
using System.Windows.Forms;

namespace AccountManager
{
    /// <summary>
    /// Holds per-instance signer details between signing and saving, so one instance should be used
    /// for a whole sign-send-save round trip.
    /// </summary>
    public class eInvoice_Xml
    {
        /// <summary>
        /// Simple name of the last certificate used by SignXml; copied into the saved XML's CKS
        /// block.
        /// </summary>
        public string sSubject = string.Empty;
        /// <summary>
        /// Serial number of the last signing certificate; while it stays empty,
        /// CreateXmlInvoiceSave adds no CKS block.
        /// </summary>
        public string sSerialNumber = string.Empty;
        public eInvoice_Xml()
        {
            // Only eInvoice_Type "2" requires the Authorization credential up front; with type "1"
            // an empty credential is accepted here and is only used later as the Basic header.
            if (Common.eInvoice_Authorization_PW == "" && Common.eInvoice_Type=="2")
            {
                throw new Exception(BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_ALERT_CONFIG_EINVOICE", true));
            }
        }
        /// <summary>
        /// Returns one invoice per inv:invoice element, or null when the invoices container exists
        /// but is empty. When there is no container, it returns a one-element array whose element
        /// is an invoice carrying only the error code, or null if no error code is present either.
        /// </summary>
        public invoice[] Deserialize(string sXmlData_Response = "")
        {
            XmlDocument xmlDocResult = new XmlDocument();
            // A null resolver stops the parser from fetching external DTDs or entities referenced
            // by the response text.
            xmlDocResult.XmlResolver = null;
            xmlDocResult.LoadXml(sXmlData_Response);
            XmlNamespaceManager ns = new XmlNamespaceManager(xmlDocResult.NameTable);
            ns.AddNamespace("inv", eInvoice_Config.XML_NS_Laphoadon);
            // The path is relative to the document node, so it only matches when inv:transaction
            // is the root element.
            XmlNode root = xmlDocResult.SelectSingleNode("inv:transaction/inv:invoices", ns);
            if (root != null)
            {
                // A leading // searches the whole document rather than only under root, so
                // inv:invoice elements anywhere in the response are collected.
                XmlNodeList nodes = root.SelectNodes("//inv:invoice", ns);
                if (nodes.Count == 0)
                {
                    return null;
                }
                invoice[] oTransaction = new invoice[nodes.Count];
                int iCount = 0;
                foreach (XmlNode node in nodes)
                {
                    invoice oInvoice = new invoice();
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof(invoice));
                    using (StringReader textReader = new StringReader(node.OuterXml))
                    {
                        // Each node's own outer XML is deserialized on its own, which replaces the
                        // empty invoice created just above.
                        oInvoice = (invoice)xmlSerializer.Deserialize(textReader);
                    }
                    // The saved form is built from the raw node text, not from the deserialized
                    // object, so elements the invoice class does not map are kept.
                    string invoiceNode = CreateXmlInvoiceSave(node.OuterXml);
                    // Persistence depends on eInvoice_Type: "1" stores the signed data, "2" stores
                    // the signed XML (only when the invoice has no error) and then the certified
                    // data with the full response. Any other value saves nothing, but the invoice
                    // is still returned.
                    if (Common.eInvoice_Type == "1")
                    {
                        BaseSingleton<eInvoice_Common>.Instance.save_signedData(oInvoice, invoiceNode);
                    }
                    else if (Common.eInvoice_Type == "2")
                    {
                        if (oInvoice.error == null)
                        {
                            // sellerAppRecordId keys the stored XML. It is read only when error is
                            // null, because an error invoice may lack invoiceData.
                            BaseSingleton<eInvoice_Common>.Instance.save_Xml_Signed(node.OuterXml, oInvoice.invoiceData.sellerAppRecordId);
                        }
                        BaseSingleton<eInvoice_Common>.Instance.save_certifiedData(oInvoice, invoiceNode, sXmlData_Response);
                    }
                    oTransaction[iCount] = oInvoice;
                    iCount++;
                }
                return oTransaction;
            }
            else
            {
                root = xmlDocResult.SelectSingleNode("inv:transaction/inv:error/inv:code", ns);
                invoice[] oTransaction = new invoice[1];
                if (root != null)
                {
                    invoice oInvoice = new invoice();
                    oInvoice.error = new error();
                    oInvoice.error.code = root.InnerText;
                    // The response's error element has only a code here, so a fixed description is
                    // filled in.
                    oInvoice.error.description = "System error";
                    oTransaction[0] = oInvoice;
                }
                return oTransaction;
            }
        }

        /// <summary>
        /// Builds the empty envelope: an inv:transaction root with the ds namespace declared, an
        /// inv:resend flag holding the given integer, and an empty inv:invoices for callers to fill
        /// with invoice nodes.
        /// </summary>
        public XmlDocument CreateRequestXml(int resend)
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "UTF-8", null);
            XmlElement root = xmlDoc.DocumentElement;
            // The document is still empty, so inserting before the null root simply makes the
            // declaration the first node.
            xmlDoc.InsertBefore(xmldecl, root);
            XmlElement transaction_node = xmlDoc.CreateElement("inv", "transaction", eInvoice_Config.XML_NS_Laphoadon);
            // Declaring ds on the root lets signature elements added later use the prefix without
            // redeclaring it.
            transaction_node.SetAttribute("xmlns:ds", eInvoice_Config.XML_NS_W3);
            xmlDoc.AppendChild(transaction_node);

            XmlElement resend_node = xmlDoc.CreateElement("inv", "resend", eInvoice_Config.XML_NS_Laphoadon);
            resend_node.InnerText = resend.ToString();
            transaction_node.AppendChild(resend_node);

            XmlElement invoices_node = xmlDoc.CreateElement("inv", "invoices", eInvoice_Config.XML_NS_Laphoadon);
            transaction_node.AppendChild(invoices_node);

            return xmlDoc;
        }

        /// <summary>
        /// Returns an empty string when the bill or the detail table is missing, or when there are
        /// no detail rows at all, unless sAdjustmentType is "5". Otherwise it returns the invoice
        /// serialized as UTF-8 XML with inv and ds prefixes. A non-empty sBillNo overrides the
        /// bill's own BILL_NO.
        /// </summary>
        public string CreateInvoiceXml(DataRow drBill, DataTable dtBillDetail, string sAdjustmentType = "1", string sBillNo = "")
        {
            if (drBill == null || dtBillDetail == null || (dtBillDetail.Rows.Count == 0 && sAdjustmentType != "5"))
            {
                return "";
            }
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(invoice));
            StringWriterWithEncoding textWriter = new StringWriterWithEncoding(Encoding.UTF8);
            invoice oInvoice = new invoice();
            oInvoice.invoiceData = new invoiceData();
            string suffix = string.Empty;
            //thông tin hóa đơn
            oInvoice.invoiceData.invoiceAppRecordId = string.Format("{0}", drBill["BILL_CD"]);
            oInvoice.invoiceData.invoiceType = string.Format("{0}", drBill["BILLKIND_SYMBOL"]);
            oInvoice.invoiceData.templateCode = string.Format("{0}", drBill["FORM_SYMBOL"]);
            oInvoice.invoiceData.invoiceSeries = string.Format("{0}", drBill["BILL_SYMBOL"]);
            oInvoice.invoiceData.invoiceNumber = string.Format("{0}", drBill["BILL_NO"]);
            if (sBillNo != "")
            {
                oInvoice.invoiceData.invoiceNumber = sBillNo;
            }
            oInvoice.invoiceData.invoiceName = string.Format("{0}", drBill["BILLKIND_NM_VIET"]);
            // The issued date has no time-zone offset, while the signed and submitted dates below
            // use the current local time with an offset (zzz, e.g. +07:00).
            oInvoice.invoiceData.invoiceIssuedDate = Convert.ToDateTime(drBill["BILL_YMD"]).ToString("yyyy-MM-ddTHH:mm:ss");
            oInvoice.invoiceData.signedDate = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
            oInvoice.invoiceData.submittedDate = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
            // Export invoices take their currency and exchange rate from the bill and switch every
            // amount column read below to its "_FC" variant, e.g. BILL_AMOUNT_FC. A blank EX_RATE
            // becomes 0. Domestic invoices are fixed to VND at rate 1.
            if (drBill["ISEXPORT_INVOICE"].ToString() == "1")
            {
                oInvoice.invoiceData.currencyCode = string.Format("{0}", drBill["CURRENCY_TYPE"]);
                oInvoice.invoiceData.exchangeRate = Common.AsDouble(string.Format("{0}", drBill["EX_RATE"]) == "" ? "0" : string.Format("{0}", drBill["EX_RATE"]));
                suffix = "_FC";
            }
            else
            {
                oInvoice.invoiceData.currencyCode = "VND";
                oInvoice.invoiceData.exchangeRate = 1;
            }
            oInvoice.invoiceData.adjustmentType = sAdjustmentType;
            // originalInvoiceId is set only when the bill references one. Otherwise the property
            // keeps its default value.
            if (string.Format("{0}", drBill["ORIGINALCERTIFIED_ID"]) != "")
            {
                oInvoice.invoiceData.originalInvoiceId = string.Format("{0}", drBill["ORIGINALCERTIFIED_ID"]);
            }
            oInvoice.invoiceData.sellerPhoneNumber = string.Format("{0}", drBill["COMPANY_TEL"]);
            oInvoice.invoiceData.sellerFaxNumber = string.Format("{0}", drBill["COMPANY_FAX"]);
            oInvoice.invoiceData.sellerEmail = string.Format("{0}", drBill["COMPANY_EMAIL"]);
            if (Common.eInvoice_Type == "1")
            {
                // For eInvoice_Type "1", any adjustment other than "1" looks up the original bill.
                // The second ';'-separated field of the lookup result becomes originalBillNo, e.g.
                // "X;0001234" gives "0001234". A result without a ';' makes the index throw.
                if (oInvoice.invoiceData.adjustmentType != "1")
                {
                    oInvoice.invoiceData.originalBillCD = string.Format("{0}", drBill["ORIGINALBILL_CD"]);
                    string sInfo = BaseSingleton<eInvoice_Common>.Instance.getInfoOriginalInvoice(oInvoice.invoiceData.originalBillCD);
                    if (sInfo != "")
                    {
                        oInvoice.invoiceData.originalBillNo = sInfo.Split(';')[1] ?? "";
                    }
                }
                oInvoice.invoiceData.sellerWebsite = string.Format("{0}", drBill["COMPANY_WEBSITE"]);
            }
            payment pay = new payment();
            pay.paymentMethodName = string.Format("{0}", drBill["PAYMENT_NM"]);
            oInvoice.invoiceData.payments = new payment[] { pay };
            //thông tin người bán
            oInvoice.invoiceData.sellerLegalName = string.Format("{0}", drBill["COMPANY_NM"]);
            oInvoice.invoiceData.sellerTaxCode = string.Format("{0}", drBill["COMPANY_TAX_CD"]);
            oInvoice.invoiceData.sellerAddressLine = string.Format("{0}", drBill["COMPANY_ADDRESS"]);
            // Both company fields may hold several ';'-separated values, and empty entries are
            // dropped. The first account and the first bank name go into the seller fields; the
            // rest become BankAccAdd elements further down.
            string[] arrSBank = string.Format("{0}", drBill["COMPANY_ACCOUNT_NUM"]).Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            string[] arrSBankName = string.Format("{0}", drBill["COMPANY_BANK_NM"]).Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            if (arrSBank.Length > 0)
            {
                oInvoice.invoiceData.sellerBankAccount = arrSBank[0].Trim();
            }
            if (arrSBankName.Length > 0)
            {
                oInvoice.invoiceData.sellerBankName = arrSBankName[0].Trim();
            }
            //thông tin người mua
            oInvoice.invoiceData.buyerTaxCode = string.Format("{0}", drBill["TAX_CD"]);
            oInvoice.invoiceData.buyerAddressLine = string.Format("{0}", drBill["ADDRESS"]);
            oInvoice.invoiceData.buyerLegalName = string.Format("{0}", drBill["VAT_COMPANY_ISSUE"]);
            oInvoice.invoiceData.buyerDisplayName = string.Format("{0}", drBill["BUYER_NM"]);
            if (string.Format("{0}", drBill["IS_REMOVE_EMAIL"]) != "1")
            {
                oInvoice.invoiceData.buyerEmail = string.Format("{0}", drBill["EMAIL"]) == "" ? "" : string.Format("{0}", drBill["EMAIL"]).Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries)[0];
            }
            oInvoice.invoiceData.buyerPhoneNumber = string.Format("{0}", drBill["TEL"]);
            oInvoice.invoiceData.buyerBankName = string.Format("{0}", drBill["BANK_NM"]);
            oInvoice.invoiceData.buyerBankAccount = string.Format("{0}", drBill["ACC_NUM"]);
            // Single quotes in BILL_CD are doubled so the value stays a valid string literal
            // inside the DataTable.Select filter expression.
            DataRow[] drBillDetails = dtBillDetail.Select("BILL_CD = '" + string.Format("{0}", drBill["BILL_CD"]).Replace("'", "''") + "'");
            //thông tin chi tiết
            oInvoice.invoiceData.items = new List<item>();
            oInvoice.invoiceData.invoiceTaxBreakdowns = new List<invoiceTaxBreakdown>();
            double totalAmountWithoutVat = 0;
            double totalVatAmount = 0;
            double totalAmountWithVAT = 0;
            int iLineNumber = 1;
            // The rates -1, 0, 5 and 10 are pre-seeded, so those four breakdowns are always
            // emitted, even with zero amounts. Any other VAT value met in the rows is added when
            // first seen.
            Dictionary<int, invoiceTaxBreakdown> dicTaxBreakdowns = new Dictionary<int, invoiceTaxBreakdown>()
            {
                {-1,new invoiceTaxBreakdown(-1)},
                {0,new invoiceTaxBreakdown(0)},
                {5,new invoiceTaxBreakdown(5)},
                {10,new invoiceTaxBreakdown(10)}
            };
            // With no matching detail rows (possible only for adjustment "5", or when the table
            // holds other bills), the dates and currency are blanked.
            if (drBillDetails.Length == 0)
            {
                oInvoice.invoiceData.invoiceIssuedDate = "";
                oInvoice.invoiceData.signedDate = "";
                oInvoice.invoiceData.currencyCode = "";
            }
            string sUnitNM = string.Empty;
            double dQuantitySummary = 0.0;
            double dAmountSummary = 0.0;
            // Adjustment "5" sends signed differences. Rows not flagged IS_INCREASE_ITEM = "1"
            // have their amounts negated before they are summed, then every total and breakdown is
            // sent as an absolute value plus an "is positive" flag.
            if (oInvoice.invoiceData.adjustmentType == "5")
            {
                foreach (DataRow drItem in drBillDetails)
                {
                    double BILL_AMOUNT = Common.AsDouble(string.Format("{0}", drItem["BILL_AMOUNT" + suffix]) == "" ? "0" : string.Format("{0}", drItem["BILL_AMOUNT" + suffix]));
                    // int.Parse throws on a blank or non-integer VAT value, so every detail row
                    // must carry a whole-number rate.
                    int VAT = int.Parse(string.Format("{0}", drItem["VAT"]));
                    double VAT_AMOUNT = Common.AsDouble(string.Format("{0}", drItem["VAT_AMOUNT" + suffix]) == "" ? "0" : string.Format("{0}", drItem["VAT_AMOUNT" + suffix]));
                    double PAYMENT_AMOUNT = Common.AsDouble(string.Format("{0}", drItem["PAYMENT_AMOUNT" + suffix]) == "" ? "0" : string.Format("{0}", drItem["PAYMENT_AMOUNT" + suffix]));
                    double QUANTITY = Common.AsDouble(string.Format("{0}", drItem["QUANTITY"]) == "" ? "0" : string.Format("{0}", drItem["QUANTITY"]));
                    double UNIT_PRICE = Common.AsDouble(string.Format("{0}", drItem["UNIT_PRICE" + suffix]) == "" ? "0" : string.Format("{0}", drItem["UNIT_PRICE" + suffix]));
                    item literalItem = new item();
                    literalItem.lineNumber = iLineNumber;
                    literalItem.itemName = string.Format("{0}", drItem["PRODUCT_NM"]);
                    literalItem.unitName = string.Format("{0}", drItem["UNIT_NM"]);
                    literalItem.quantity = QUANTITY;
                    literalItem.unitPrice = UNIT_PRICE;
                    literalItem.itemTotalAmountWithoutVat = BILL_AMOUNT;
                    literalItem.vatPercentage = VAT;
                    literalItem.isIncreaseItem = string.Format("{0}", drItem["IS_INCREASE_ITEM"]) == "1";
                    // The item shows the row's amounts unsigned; only the breakdown and total sums
                    // below use the sign.
                    literalItem.adjustmentVatAmount = VAT_AMOUNT;
                    if (string.Format("{0}", drBill["IS_SHOW_SUM_QTY"]) == "1")
                    {
                        // The summary unit is taken from the first row only; later rows' units are
                        // ignored, while their quantities are still added.
                        if (sUnitNM == string.Empty) { sUnitNM = literalItem.unitName; }
                        dQuantitySummary += literalItem.quantity;
                    }
                    if (string.Format("{0}", drBill["IS_SHOW_SUM_AMOUNT"]) == "1")
                    {
                        dAmountSummary += literalItem.itemTotalAmountWithoutVat;
                    }
                    oInvoice.invoiceData.items.Add(literalItem);
                    // Example: an increase row of 100 at 10% (VAT 10) and a decrease row of 300 at
                    // 10% (VAT 30) give a 10% breakdown of taxable -200 and tax -20. This is later
                    // sent as 200 and 20 with both flags false.
                    if (!literalItem.isIncreaseItem??false)
                    {
                        BILL_AMOUNT = -(BILL_AMOUNT);
                        VAT_AMOUNT = -(VAT_AMOUNT);
                        PAYMENT_AMOUNT = -(PAYMENT_AMOUNT);
                    }
                    if (dicTaxBreakdowns.ContainsKey(VAT))
                    {
                        dicTaxBreakdowns[VAT].vatTaxableAmount += BILL_AMOUNT;
                        dicTaxBreakdowns[VAT].vatTaxAmount += VAT_AMOUNT;
                    }
                    else
                    {
                        invoiceTaxBreakdown oTaxBreakdown = new invoiceTaxBreakdown();
                        oTaxBreakdown.vatPercentage = VAT;
                        oTaxBreakdown.vatTaxableAmount = BILL_AMOUNT;
                        oTaxBreakdown.vatTaxAmount = VAT_AMOUNT;
                        dicTaxBreakdowns.Add(VAT, oTaxBreakdown);
                    }
                    totalAmountWithoutVat += BILL_AMOUNT;
                    totalVatAmount += VAT_AMOUNT;
                    totalAmountWithVAT += PAYMENT_AMOUNT;
                    iLineNumber++;
                }
                // Re-sorting by rate puts the breakdowns in ascending order, e.g. -1, 0, 5, 8, 10,
                // whatever order the rows arrived in.
                dicTaxBreakdowns = dicTaxBreakdowns.OrderBy(key => key.Key).
                    ToDictionary(keyItem => keyItem.Key, valueItem => valueItem.Value);
                foreach (KeyValuePair<int, invoiceTaxBreakdown> item in dicTaxBreakdowns)
                {
                    invoiceTaxBreakdown blValue = item.Value;
                    // The sign flags must be taken before Math.Abs overwrites the amounts.
                    blValue.isVatTaxableAmountPos = blValue.vatTaxableAmount >= 0;
                    blValue.isVatTaxAmountPos = blValue.vatTaxAmount >= 0;
                    blValue.vatTaxableAmount = Math.Abs(blValue.vatTaxableAmount);
                    blValue.vatTaxAmount = Math.Abs(blValue.vatTaxAmount);
                    oInvoice.invoiceData.invoiceTaxBreakdowns.Add(blValue);
                }
                oInvoice.invoiceData.isTotalAmtWithoutVatPos = totalAmountWithoutVat >= 0;
                oInvoice.invoiceData.isTotalVATAmountPos = totalVatAmount >= 0;
                oInvoice.invoiceData.isTotalAmountPos = totalAmountWithVAT >= 0;
                oInvoice.invoiceData.totalAmountWithoutVAT = Math.Abs(totalAmountWithoutVat);
                oInvoice.invoiceData.totalVATAmount = Math.Abs(totalVatAmount);
                oInvoice.invoiceData.totalAmountWithVAT = Math.Abs(totalAmountWithVAT);
                // In this branch the amount in words uses the configured UI language and the
                // absolute total, regardless of currency.
                oInvoice.invoiceData.totalAmountWithVATInWords = Common.ConvertToCurrency(Math.Abs(totalAmountWithVAT), BaseSingleton<Config>.Instance.configData.languages);
            }
            else
            {
                // Ordinary invoices sum the row amounts as they are, and the totals keep their
                // sign with no sign flags.
                foreach (DataRow drItem in drBillDetails)
                {
                    double BILL_AMOUNT = Common.AsDouble(string.Format("{0}", drItem["BILL_AMOUNT" + suffix]) == "" ? "0" : string.Format("{0}", drItem["BILL_AMOUNT" + suffix]));
                    int VAT = int.Parse(string.Format("{0}", drItem["VAT"]));
                    double VAT_AMOUNT = Common.AsDouble(string.Format("{0}", drItem["VAT_AMOUNT" + suffix]) == "" ? "0" : string.Format("{0}", drItem["VAT_AMOUNT" + suffix]));
                    double PAYMENT_AMOUNT = Common.AsDouble(string.Format("{0}", drItem["PAYMENT_AMOUNT" + suffix]) == "" ? "0" : string.Format("{0}", drItem["PAYMENT_AMOUNT" + suffix]));
                    double QUANTITY = Common.AsDouble(string.Format("{0}", drItem["QUANTITY"]) == "" ? "0" : string.Format("{0}", drItem["QUANTITY"]));
                    double UNIT_PRICE = Common.AsDouble(string.Format("{0}", drItem["UNIT_PRICE" + suffix]) == "" ? "0" : string.Format("{0}", drItem["UNIT_PRICE" + suffix]));
                    item literalItem = new item();
                    literalItem.lineNumber = iLineNumber;
                    literalItem.itemName = string.Format("{0}", drItem["PRODUCT_NM"]);
                    literalItem.unitName = string.Format("{0}", drItem["UNIT_NM"]);
                    literalItem.quantity = QUANTITY;
                    literalItem.unitPrice = UNIT_PRICE;
                    literalItem.itemTotalAmountWithoutVat = BILL_AMOUNT;
                    literalItem.vatPercentage = VAT;
                    if (string.Format("{0}", drBill["IS_SHOW_SUM_QTY"]) == "1")
                    {
                        if (sUnitNM == string.Empty) { sUnitNM = literalItem.unitName; }
                        dQuantitySummary += literalItem.quantity;
                    }
                    if (string.Format("{0}", drBill["IS_SHOW_SUM_AMOUNT"]) == "1")
                    {
                        dAmountSummary += literalItem.itemTotalAmountWithoutVat;
                    }
                    oInvoice.invoiceData.items.Add(literalItem);

                    if (dicTaxBreakdowns.ContainsKey(VAT))
                    {
                        dicTaxBreakdowns[VAT].vatTaxableAmount += BILL_AMOUNT;
                        dicTaxBreakdowns[VAT].vatTaxAmount += VAT_AMOUNT;
                    }
                    else
                    {
                        invoiceTaxBreakdown oTaxBreakdown = new invoiceTaxBreakdown();
                        oTaxBreakdown.vatPercentage = VAT;
                        oTaxBreakdown.vatTaxableAmount = BILL_AMOUNT;
                        oTaxBreakdown.vatTaxAmount = VAT_AMOUNT;
                        dicTaxBreakdowns.Add(VAT, oTaxBreakdown);
                    }
                    totalAmountWithoutVat += BILL_AMOUNT;
                    totalVatAmount += VAT_AMOUNT;
                    totalAmountWithVAT += PAYMENT_AMOUNT;
                    iLineNumber++;
                }
                dicTaxBreakdowns = dicTaxBreakdowns.OrderBy(key => key.Key).
                    ToDictionary(keyItem => keyItem.Key, valueItem => valueItem.Value);
                foreach (KeyValuePair<int, invoiceTaxBreakdown> item in dicTaxBreakdowns)
                {
                    invoiceTaxBreakdown blValue = item.Value;
                    oInvoice.invoiceData.invoiceTaxBreakdowns.Add(blValue);
                }
                oInvoice.invoiceData.totalAmountWithoutVAT = totalAmountWithoutVat;
                oInvoice.invoiceData.totalVATAmount = totalVatAmount;
                oInvoice.invoiceData.totalAmountWithVAT = totalAmountWithVAT;

                // VND totals are spelled out in Vietnamese; other currencies go through the
                // rate-aware conversion using the currency code. A zero total leaves the words
                // empty.
                if (oInvoice.invoiceData.currencyCode == "VND")
                {
                    oInvoice.invoiceData.totalAmountWithVATInWords = Common.ConvertToCurrency(totalAmountWithVAT, "VIET");
                }
                else
                {
                    oInvoice.invoiceData.totalAmountWithVATInWords = Common.ConvertToCurrencyRate_VN(totalAmountWithVAT, oInvoice.invoiceData.currencyCode);
                }
                if (totalAmountWithVAT==0)
                {
                    oInvoice.invoiceData.totalAmountWithVATInWords = "";
                }
            }
            string sVatCompany = string.Empty;
            // A bill marked as not subject to VAT reports the rate as "-1", the same key used for
            // the pre-seeded no-VAT breakdown.
            if (string.Format("{0}", drBill["ISNOTVAT"]) == "1")
            {
                sVatCompany = "-1";
            }
            else
            {
                sVatCompany = string.Format("{0}", drBill["VAT"]);
            }

            // userDefines is a raw inv-prefixed XML fragment built by string.Format. Placeholder
            // {2} (HoaDonThayThe) is filled only for adjustment types "6" and "2", and the row
            // values are inserted as they are.
            string userDefines = "<inv:Logo>{0}</inv:Logo>"
                                + "<inv:Background>{1}</inv:Background>"
                                + "<inv:Version></inv:Version>"
                                + "<inv:HoaDonThayThe>{2}</inv:HoaDonThayThe>"
                                + "<inv:Barcode></inv:Barcode>"
                                + "<inv:LoaiHDView>{3}</inv:LoaiHDView>"
                                + "<inv:MauIn>{4}</inv:MauIn>"
                                + "<inv:MaNhanHoaDon>{5}</inv:MaNhanHoaDon>"
                                + "<inv:TyLeVAT>{6}</inv:TyLeVAT>"
                                + "<inv:PO_NO>{7}</inv:PO_NO>";

            if (sAdjustmentType == "6" || sAdjustmentType == "2")
            {
                oInvoice.invoiceData.userDefines = string.Format(userDefines, drBill["LOGO"], drBill["BACKGROUND"], sAdjustmentType, Common.eInvoice_Type, drBill["FORM_NM"], drBill["KEY_RECEIVE"], sVatCompany, drBill["PO_NO"]);
            }
            else
            {
                oInvoice.invoiceData.userDefines = string.Format(userDefines, drBill["LOGO"], drBill["BACKGROUND"], "", Common.eInvoice_Type, drBill["FORM_NM"], drBill["KEY_RECEIVE"], sVatCompany, drBill["PO_NO"]);
            }
            // Summary elements are appended only when the bill's flags ask for them, and after the
            // fixed fields.
            if (string.Format("{0}", drBill["IS_SHOW_SUM_QTY"]) == "1")
            {
                oInvoice.invoiceData.userDefines += "<inv:UnitNMSummary>" + sUnitNM + "</inv:UnitNMSummary>";
                oInvoice.invoiceData.userDefines += "<inv:QuantitySummary>" + dQuantitySummary + "</inv:QuantitySummary>";
            }
            if (string.Format("{0}", drBill["IS_SHOW_SUM_AMOUNT"]) == "1")
            {
                // The summed amount is multiplied by the exchange rate, e.g. 10 at rate 23000
                // gives 230000. For domestic bills the rate is 1 and the sum is unchanged.
                oInvoice.invoiceData.userDefines += "<inv:AmountSummary>" + oInvoice.invoiceData.exchangeRate * dAmountSummary + "</inv:AmountSummary>";
            }
            // Extra accounts are numbered from 1 and paired by index with bank names. For example,
            // accounts "111;222;333" with names "A;B" give BankAccAdd1 "222 tại B" and BankAccAdd2
            // "333".
            if (arrSBank.Length > 1)
            {
                for (int i = 1; i < arrSBank.Length; i++)
                {
                    string sBankInfo = string.Empty;
                    sBankInfo = arrSBank[i].Trim();
                    if (arrSBankName.Length > i)
                    {
                        sBankInfo += " tại " + arrSBankName[i].Trim();
                    }
                    oInvoice.invoiceData.userDefines += "<inv:BankAccAdd" + i + ">" + sBankInfo + "</inv:BankAccAdd" + i + ">";
                }
            }
            oInvoice.controlData = new controlData();
            oInvoice.controlData.systemCode = eInvoice_Config.XML_SystemCode;
            // Mapping the two namespaces to the ds and inv prefixes makes the output use the same
            // prefixes as the userDefines fragment and the request envelope.
            xmlSerializer.Serialize(textWriter, oInvoice, new XmlSerializerNamespaces(new[]{
                new XmlQualifiedName("ds", eInvoice_Config.XML_NS_W3),
                new XmlQualifiedName("inv", eInvoice_Config.XML_NS_Laphoadon),
            }));
            return textWriter.ToString();
        }
        /// <summary>
        /// Shows a certificate picker over the current user's personal store and returns the chosen
        /// certificate only if its Subject contains sTaxCode as a substring. Cancelling or a
        /// mismatch returns null. Two specific configured company codes go to the demo store path
        /// instead.
        /// </summary>
        public X509Certificate2 getToken(string sTaxCode)
        {
            if (BaseSingleton<Config>.Instance.configData.companyCD == "2088" || BaseSingleton<Config>.Instance.configData.companyCD == "1483")
            {
                return getToken_Demo(Common.VarCOMPANY_NAME);
            }
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);
            X509Certificate2 cert = new X509Certificate2();
            X509Certificate2Collection collection = X509Certificate2UI.SelectFromCollection(store.Certificates, "Chọn chứng thư số", "Chọn chứng thư số", X509SelectionFlag.SingleSelection);
            if (collection.Count > 0)
            {
                cert = collection[0];
            }
            else
            {
                cert = null;
            }
            if (cert == null || !cert.Subject.Contains(sTaxCode))
            {
                return null;
            }
            return cert;
        }
        /// <summary>
        /// Creates a fresh self-signed certificate for the company name, adds it to a "Demo Store"
        /// so the picker can offer it, and removes it again after the choice. It returns the
        /// selection only if its Subject contains sSubject.
        /// </summary>
        private X509Certificate2 getToken_Demo(string sSubject)
        {
            X509Store storeDemo = new X509Store("Demo Store", StoreLocation.CurrentUser);
            storeDemo.Open(OpenFlags.ReadWrite);
            X509Certificate2 cert = new X509Certificate2();
            X509Certificate2 certSelf = CreateSelfSignedCertificate(Common.VarCOMPANY_NAME);
            storeDemo.Add(certSelf);
            X509Certificate2Collection collectionSelf = X509Certificate2UI.SelectFromCollection(storeDemo.Certificates, "Chọn chứng thư số", "Chọn chứng thư số", X509SelectionFlag.SingleSelection);
            if (collectionSelf.Count > 0)
            {
                cert = collectionSelf[0];
            }
            else
            {
                cert = null;
            }
            // The store entry is removed whether or not anything was chosen, so each call starts
            // from a store without this run's certificate.
            storeDemo.Remove(certSelf);
            if (cert == null || !cert.Subject.Contains(sSubject))
            {
                return null;
            }
            return cert;
        }
        /// <summary>
        /// Signs the whole document with an enveloped XML-DSig signature and returns the signed XML
        /// text. An explicit certificate skips the picker. Without a usable certificate, a message
        /// is shown and an empty string is returned, so callers must check for "".
        /// </summary>
        public string SignXml(XmlDocument Document, string sTaxCode, X509Certificate2 _cert = null)
        {
            X509Certificate2 cert = new X509Certificate2();
            if (_cert != null)
            {
                cert = _cert;
            }
            else
            {
                cert = getToken(sTaxCode);
            }
            if (cert == null)
            {
                Utils.BaseSingleton<Utils.Ne_MessageBox>.Instance.show(Utils.BaseSingleton<LanguageManager>.Instance.getLanguage("MSG_TOKEN_INVALID", true), "Note", MessageBoxExButton.OK);
                return "";
            }
            // These fields are set before signing, so a later CreateXmlInvoiceSave on this
            // instance embeds this certificate's subject and serial.
            sSubject = cert.GetNameInfo(X509NameType.SimpleName, false);
            sSerialNumber = cert.SerialNumber;
            XmlNamespaceManager ns = new XmlNamespaceManager(Document.NameTable);
            ns.AddNamespace("inv", eInvoice_Config.XML_NS_Laphoadon);
            SignedXml signedXml = new SignedXml(Document.DocumentElement);
            signedXml.SigningKey = cert.PrivateKey;
            Reference reference = new Reference();
            // The reference points at an element whose Id is "data". ComputeSignature fails if the
            // document has no such element.
            reference.Uri = "#data";
            // The enveloped transform excludes the signature itself from the digest, and the C14N
            // transform canonicalizes the referenced content first.
            XmlDsigEnvelopedSignatureTransform env = new XmlDsigEnvelopedSignatureTransform(true);
            reference.AddTransform(env);
            XmlDsigC14NTransform c14 = new XmlDsigC14NTransform();
            reference.AddTransform(c14);
            KeyInfo keyInfo = new KeyInfo();
            KeyInfoX509Data certData = new KeyInfoX509Data(cert);
            // KeyInfo carries both the certificate and its subject name, so a verifier can check
            // the signature without another copy of the certificate.
            certData.AddSubjectName(cert.Subject);
            keyInfo.AddClause(certData);
            signedXml.KeyInfo = keyInfo;
            signedXml.AddReference(reference);
            signedXml.ComputeSignature();
            XmlElement xmlSignature = signedXml.GetXml();
            // Tagging the signature with Id "seller" lets it be told apart from other signatures
            // in the transaction.
            xmlSignature.SetAttribute("Id", "seller");
            // GetXml builds the signature element outside Document, so it must be imported before
            // AppendChild will accept it.
            Document.DocumentElement.AppendChild(Document.ImportNode(xmlSignature, true));
            return Document.OuterXml;
        }
        /// <summary>
        /// Posts sData to the configured endpoint and returns the whole response body as text.
        /// Network errors and error status codes surface as exceptions from GetResponse.
        /// </summary>
        public string SendWebRequest(string sData)
        {
            string sResult;
            HttpWebRequest request = CreateWebRequest();
            using (Stream stream = request.GetRequestStream())
            {
                StreamWriter writer = new StreamWriter(stream);
                writer.Write(sData);
                // The writer is flushed but not disposed, so this flush is what pushes the
                // buffered text into the request stream before it closes.
                writer.Flush();
            }
            using (WebResponse response = request.GetResponse())
            {
                using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                {
                    sResult = sr.ReadToEnd();
                }
            }
            return sResult;
        }
        /// <summary>
        /// Every request carries the stored credential after "Basic " exactly as held in
        /// Common.eInvoice_Authorization_PW. Method, content type and Accept come from
        /// eInvoice_Config.
        /// </summary>
        private HttpWebRequest CreateWebRequest()
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(eInvoice_Config.WebService_URL);
            request.ContentType = eInvoice_Config.WebRequest_ContentType;
            request.Accept = eInvoice_Config.WebRequest_Accept;
            request.Headers.Add("Authorization", "Basic " + Common.eInvoice_Authorization_PW);
            request.Method = eInvoice_Config.WebRequest_Method;
            return request;
        }

        /// <summary>
        /// Rewrites one invoice node into a standalone document ready for storage. It removes the
        /// CDATA markers around userDefines so its fragment becomes real elements, reads inv:MauIn
        /// to name the stylesheet, and appends a CKS block with the signer's subject and serial
        /// when a signature was made on this instance.
        /// </summary>
        public string CreateXmlInvoiceSave(string invoiceNode)
        {
            invoiceNode = invoiceNode.Replace("<![CDATA[", "");
            // Only a CDATA section closing right before </inv:userDefines> is unwrapped. After
            // that, the fragment must be well-formed XML or LoadXml throws.
            invoiceNode = invoiceNode.Replace("]]></inv:userDefines>", "</inv:userDefines>");
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(invoiceNode);
            XmlNamespaceManager ns = new XmlNamespaceManager(xmlDoc.NameTable);
            ns.AddNamespace("inv", eInvoice_Config.XML_NS_Laphoadon);
            XmlElement root = xmlDoc.DocumentElement;
            XmlNodeList nodeListPI = root.SelectNodes("//inv:MauIn", ns);
            string sMauIn = string.Empty;
            // Without a MauIn element, sMauIn stays empty and the stylesheet reference becomes
            // ".xsl".
            if (nodeListPI.Count > 0)
            {
                XmlNode userDefineNode = nodeListPI[0];
                sMauIn = userDefineNode.InnerText;
            }
            //cks nguoi ban
            if (sSerialNumber != "" && sSubject != null)
            {
                // The CKS elements are created in no namespace, unlike the inv elements around
                // them.
                XmlNode xmlCKS = xmlDoc.CreateNode(XmlNodeType.Element, "CKS", "");
                XmlNode xmlCKSNguoiBan = xmlDoc.CreateNode(XmlNodeType.Element, "CKSNguoiBan", "");
                XmlNode xmlSubject = xmlDoc.CreateNode(XmlNodeType.Element, "Subject", "");
                xmlSubject.InnerText = sSubject;
                xmlCKSNguoiBan.AppendChild(xmlSubject);
                XmlNode xmlSerial = xmlDoc.CreateNode(XmlNodeType.Element, "Serial", "");
                xmlSerial.InnerText = sSerialNumber;
                xmlCKSNguoiBan.AppendChild(xmlSerial);
                xmlCKS.AppendChild(xmlCKSNguoiBan);
                root.AppendChild(xmlCKS);
            }
            XmlDocument xmlDocSave = new XmlDocument();
            // The saved document declares UTF-8 with standalone="no", followed by an
            // xml-stylesheet instruction, e.g. MauIn "01GTKT" gives href="01GTKT.xsl".
            XmlDeclaration xmldecl = xmlDocSave.CreateXmlDeclaration("1.0", "UTF-8", "no");
            XmlElement rootSave = xmlDocSave.DocumentElement;
            xmlDocSave.InsertBefore(xmldecl, rootSave);
            XmlProcessingInstruction pi;
            string sValue = "type=\"text/xsl\" href=\"" + sMauIn + ".xsl\"";
            pi = xmlDocSave.CreateProcessingInstruction("xml-stylesheet", sValue);
            xmlDocSave.AppendChild(pi);
            // The invoice root, now carrying any CKS block, is imported into the new document so
            // it can follow the processing instruction.
            xmlDocSave.AppendChild(xmlDocSave.ImportNode(root, true));
            return xmlDocSave.OuterXml;
        }
        private X509Certificate2 CreateSelfSignedCertificate(string subjectName)
        {
            // The Windows certificate-enrollment COM library is not available here, so the same
            // certificate (RSA 2048, SHA512, server-authentication usage, subject = issuer) is
            // built with BouncyCastle and handed over as PKCS#12 with an empty password.
            var random = new Org.BouncyCastle.Security.SecureRandom();
            var keyGenerator = new Org.BouncyCastle.Crypto.Generators.RsaKeyPairGenerator();
            keyGenerator.Init(new Org.BouncyCastle.Crypto.KeyGenerationParameters(random, 2048));
            var keyPair = keyGenerator.GenerateKeyPair();

            // create DN for subject and issuer    
            var dn = new Org.BouncyCastle.Asn1.X509.X509Name("CN=" + subjectName);
            var generator = new Org.BouncyCastle.X509.X509V3CertificateGenerator();
            // The serial number is a random 120-bit probable prime, so each generated certificate
            // gets a different serial.
            generator.SetSerialNumber(Org.BouncyCastle.Math.BigInteger.ProbablePrime(120, random));
            generator.SetSubjectDN(dn);
            generator.SetIssuerDN(dn); // the issuer and the subject are the same    
            // The validity window comes from two fixed date strings parsed by
            // Common.StringToDateTime, not from the current time.
            generator.SetNotBefore(Common.StringToDateTime("20171224"));
            generator.SetNotAfter(Common.StringToDateTime("20231224"));
            generator.SetPublicKey(keyPair.Public);
            generator.AddExtension(Org.BouncyCastle.Asn1.X509.X509Extensions.ExtendedKeyUsage, false,
                    new Org.BouncyCastle.Asn1.X509.ExtendedKeyUsage(Org.BouncyCastle.Asn1.X509.KeyPurposeID.IdKPServerAuth));
            // Use the stronger SHA512 hashing algorithm    
            var certificate = generator.Generate(new Org.BouncyCastle.Crypto.Operators.Asn1SignatureFactory("SHA512WITHRSA", keyPair.Private, random));

            // output a PKCS#12 so we can import it back to the .Net security classes; the entry's
            // alias is the certificate's friendly name.
            var store = new Org.BouncyCastle.Pkcs.Pkcs12StoreBuilder().Build();
            var certificateEntry = new Org.BouncyCastle.Pkcs.X509CertificateEntry(certificate);
            // The certificate and its private key are stored under the same alias, so the PKCS#12
            // output pairs them and the resulting X509Certificate2 has a private key usable by
            // SignXml.
            store.SetCertificateEntry(subjectName, certificateEntry);
            store.SetKeyEntry(subjectName, new Org.BouncyCastle.Pkcs.AsymmetricKeyEntry(keyPair.Private), new[] { certificateEntry });
            byte[] pfx;
            using (var stream = new MemoryStream())
            {
                // The empty password written here must match the "" passed when the PKCS#12 bytes
                // are loaded below.
                store.Save(stream, new char[0], random);
                pfx = stream.ToArray();
            }

            // instantiate the target class with the PKCS#12 data (and the empty password)    
            return new System.Security.Cryptography.X509Certificates.X509Certificate2(
                    pfx, "",
                    // mark the private key as exportable    
                    System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.Exportable
            );
        }
        /// <summary>
        /// A StringWriter reports UTF-16 by default. Overriding Encoding makes XmlSerializer write
        /// encoding="utf-8" in the declaration when this writer is built with UTF8.
        /// </summary>
        private sealed class StringWriterWithEncoding : StringWriter
        {
            private readonly Encoding encoding;

            public StringWriterWithEncoding()
            {
            }

            public StringWriterWithEncoding(Encoding encoding)
            {
                this.encoding = encoding;
            }

            public override Encoding Encoding
            {
                get { return encoding; }
            }
        }
    }
}
