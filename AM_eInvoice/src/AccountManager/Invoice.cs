/*
 * Defines the XML shape of an e-invoice, which XmlSerializer reads and writes under the root
 * element invoice in the namespace given by XmlRoot. The root holds invoiceData (header, seller,
 * buyer, line items, VAT breakdowns, totals and payments), along with controlData, certifiedData
 * and error. Each public field or property maps to a child element of the same name unless an
 * attribute renames or ignores it. Optional flags pair a nullable bool with a read-only Specified
 * property, so a flag that was never set is left out of the XML.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace AccountManager
{
    [Serializable(), XmlRoot("invoice", Namespace = "http://laphoadon.gdt.gov.vn/2014/09/invoicexml/v1", IsNullable = false)]
    public class invoice
    {
        [XmlElement(ElementName = "invoiceData")]
        public invoiceData invoiceData;

        [XmlElement(ElementName = "controlData")]
        public controlData controlData;

        [XmlElement(ElementName = "certifiedData")]
        public certifiedData certifiedData;
        
        /// <summary>
        /// NonSerialized only affects formatter-based serialization, so XmlSerializer still maps
        /// this field to an error element.
        /// </summary>
        [System.NonSerialized()]
        [XmlElement(ElementName = "error")]
        public error error;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create the object when
        /// reading.
        /// </summary>
        public invoice() { }
    }

    //Nghiep vu hoa don
    public class invoiceData
    {
        /// <summary>
        /// Written as an id attribute on invoiceData rather than as a child element, and set to
        /// "data" unless it is overwritten or read from input.
        /// </summary>
        [XmlAttribute()]
        public string id = "data";

        public string sellerAppRecordId;
        public string invoiceAppRecordId;
        public string invoiceType;
        public string templateCode;
        public string invoiceSeries;
        public string invoiceNumber;
        public string invoiceName;
        public string invoiceIssuedDate;
        public string signedDate;
        public string submittedDate;
        public string contractNumber;
        public string contractDate;
        public string currencyCode;
        /// <summary>
        /// Value-type fields are always written, so an unset exchangeRate appears as 0. Null string
        /// fields are simply omitted.
        /// </summary>
        public double exchangeRate;
        public string invoiceNote;

        
        public string adjustmentType;
        public string originalInvoiceId;
        public string additionalReferenceDesc;
        public string additionalReferenceDate;
        public string originalBillCD;
        public string originalBillNo;

        public delivery delivery;

        //Banker thng tin ngi bn
        public string sellerLegalName;
        public string sellerTaxCode;
        public string sellerAddressLine;
        public string sellerPostalCode;
        public string sellerDistrictName;
        public string sellerCityName;
        public string sellerCountryCode;
        public string sellerPhoneNumber;
        public string sellerFaxNumber;
        public string sellerEmail;
        public string sellerBankName;
        public string sellerBankAccount;
        public string sellerContactPersonName;
        public string sellerSignedPersonName;
        public string sellerSubmittedPersonName;

        public string sellerWebsite;

        //Nh cho b thng tin ngi mua
        public string buyerDisplayName;
        public string buyerLegalName;
        public string buyerTaxCode;
        public string buyerAddressLine;
        public string buyerPostalCode;
        public string buyerDistrictName;
        public string buyerCityName;
        public string buyerCountryCode;
        public string buyerPhoneNumber;
        public string buyerFaxNumber;
        public string buyerEmail;
        public string buyerBankName;
        public string buyerBankAccount;

        // chi tit
        [XmlArrayItem]

        public List<item> items;

        public bool? isTotalAmountPos { get; set; }

        /// <summary>
        /// XmlSerializer checks this before writing isTotalAmountPos. A null flag gives false and
        /// the element is skipped; true or false is written as-is.
        /// </summary>
        [XmlIgnore()]
        public bool isTotalAmountPosSpecified
        {
            get
            {
                return this.isTotalAmountPos.HasValue;
            }
        }
        public bool? isTotalVATAmountPos { get; set; }
        [XmlIgnore()]
        public bool isTotalVATAmountPosSpecified
        {
            get
            {
                return this.isTotalVATAmountPos.HasValue;
            }
        }

        public bool? isTotalAmtWithoutVatPos { get; set; }
        [XmlIgnore()]
        public bool isTotalAmtWithoutVatPosSpecified
        {
            get
            {
                return this.isTotalAmtWithoutVatPos.HasValue;
            }
        }
        /// <summary>
        /// Serialized as an invoiceTaxBreakdowns wrapper containing one invoiceTaxBreakdown element
        /// per entry, because the item name defaults to the type name. The items list above follows
        /// the same pattern with item elements.
        /// </summary>
        [XmlArrayItem]
        public List<invoiceTaxBreakdown> invoiceTaxBreakdowns;
        public string sumOfTotalLineAmountWithoutVAT;
        public double totalAmountWithoutVAT;
        public double totalVATAmount;
        public double totalAmountWithVAT;
        public string totalAmountWithVATFrn;
        public string totalAmountWithVATInWords;
        public string discountAmount;
        /// <summary>
        /// This flag is a plain string, unlike the nullable flags, so it is omitted only when null.
        /// </summary>
        public string isDiscountAmtPos;


        // Thông tin lưu nội bộ
        [XmlIgnore()]
        public string userDefines { get; set; }

        /// <summary>
        /// Carries userDefines to the serializer so its text is written verbatim inside a CDATA
        /// section instead of being entity-escaped. Each get builds a new XmlDocument, used only to
        /// create the node.
        /// </summary>
        [XmlElement("userDefines")]
        public System.Xml.XmlCDataSection userDefinesCDATA
        {
            get
            {
                var xmldoc = new System.Xml.XmlDocument();
                return xmldoc.CreateCDataSection(userDefines);
            }
            set
            {
                // When reading, the text of the CDATA section is copied back into userDefines.
                userDefines = value.Value;
            }
        }


        /// <summary>
        /// Starting from an empty array means payments is written as an empty element even when no
        /// payment is added. A null array would be omitted instead.
        /// </summary>
        [XmlArrayItem]
        public payment[] payments = new payment[0];

    
        
    }


    public class payment
    {
        public string paymentMethodName;
        public string paymentNote;
        public string paymentAmount;
        public string paymentDueDate;
        public string paymentTerm;
        public string bankName;
        public string bankAccountNumber;

    }


    public class delivery
    {
        public string deliveryOrderNumber;
        public string deliveryOrderDate;
        public string deliveryOrderBy;
        public string deliveryBy;
        public string fromWarehouseName;
        public string toWarehouseName;
        public string transportationMethod;
        public string containerNumber;
        public string deliveryOrderContent;

    }


    /// <summary>
    /// One invoice line. The int and double fields are always written, while the string fields
    /// appear only when set.
    /// </summary>
    public class item
    {
        public int lineNumber;
        public string itemCode;
        public string itemName;
        public string unitCode;
        public string unitName;
        public double unitPrice;
        public double quantity;
        public double itemTotalAmountWithoutVat;
        public int vatPercentage;
        public string vatAmount;
        public string promotion;
        public double adjustmentVatAmount;

        /// <summary>
        /// Follows the same nullable-plus-Specified pattern, so isIncreaseItem is written only when
        /// it has a value.
        /// </summary>
        public bool? isIncreaseItem { get; set; }
        [XmlIgnore()]
        public bool isIncreaseItemSpecified
        {
            get
            {
                return this.isIncreaseItem.HasValue;
            }
        }

    }


    

    public class invoiceTaxBreakdown
    {
        public int vatPercentage;
        public double vatTaxableAmount;
        public double vatTaxAmount;
        public string vatExemptionReason = null;

        /// <summary>
        /// Starts a breakdown for one VAT rate with zero taxable and tax amounts, ready for callers
        /// to accumulate into.
        /// </summary>
        public invoiceTaxBreakdown(int _vatPercentage)
        {
            vatPercentage = _vatPercentage;
            vatTaxableAmount = 0;
            vatTaxAmount = 0;
        }
        /// <summary>
        /// Parameterless form required by XmlSerializer when reading breakdowns back.
        /// </summary>
        public invoiceTaxBreakdown()
        {
            vatPercentage = 0;
            vatTaxableAmount = 0;
            vatTaxAmount = 0;
        }

        public bool? isVatTaxableAmountPos { get; set; }
        [XmlIgnore()]
        public bool isVatTaxableAmountPosSpecified
        {
            get
            {
                return this.isVatTaxableAmountPos.HasValue;
            }
        }
        public bool? isVatTaxAmountPos { get; set; }
        [XmlIgnore()]
        public bool isVatTaxAmountPosSpecified
        {
            get
            {
                return this.isVatTaxAmountPos.HasValue;
            }
        }

    }

    

    /// <summary>
    /// Every field is a string and is omitted from the XML when null.
    /// </summary>
    public class controlData
    {
        public string systemCode;
        public string taxOfficeCode;
        public string qrCodeData;

    }

    /// <summary>
    /// Holds its values as strings, totals and dates included, and writes them only when they are
    /// non-null.
    /// </summary>
    public class certifiedData
    {
        public string sellerTaxCode;

        public string buyerTaxCode;

        public string totalAmount;

        public string totalVATAmount;

        public string issuedDate;

        public string sellerSignatureHash;

        public string originalCertifiedId;

        public string certifiedId;

        public string certifiedDate;

        public string signature;

        public string publicKey;

    }
}
