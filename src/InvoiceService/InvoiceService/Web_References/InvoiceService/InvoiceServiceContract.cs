namespace PromoStandards.InvoiceService.Contract.v1 {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/")]
    public interface InvoiceService {
        
        [System.ServiceModel.OperationContractAttribute(Action="getInvoices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PromoStandards.InvoiceService.Contract.v1.getInvoicesResponse1 getInvoices(PromoStandards.InvoiceService.Contract.v1.getInvoicesRequest1 request);
        
        [System.ServiceModel.OperationContractAttribute(Action="getVoidedInvoices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        PromoStandards.InvoiceService.Contract.v1.getVoidedInvoicesResponse1 getVoidedInvoices(PromoStandards.InvoiceService.Contract.v1.getVoidedInvoicesRequest1 request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getInvoicesRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/", Order=0)]
        public PromoStandards.InvoiceService.Contract.v1.GetInvoicesRequest GetInvoicesRequest;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getInvoicesResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/", Order=0)]
        public PromoStandards.InvoiceService.Contract.v1.GetInvoicesResponse GetInvoicesResponse;
        
        public getInvoicesResponse1() {
        }
        
        public getInvoicesResponse1(PromoStandards.InvoiceService.Contract.v1.GetInvoicesResponse GetInvoicesResponse) {
            this.GetInvoicesResponse = GetInvoicesResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class getVoidedInvoicesRequest1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/", Order=0)]
        public PromoStandards.InvoiceService.Contract.v1.GetVoidedInvoicesRequest GetVoidedInvoicesRequest;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/", IsNullable=false)]
    public partial class GetInvoicesRequest {
        public string wsVersion;
        public string id;
        public string password;
        public int queryType;
        public string referenceNumber;
        public System.DateTime requestedDate;
        public System.DateTime availableTimeStamp;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/", IsNullable=false)]
    public partial class GetVoidedInvoicesRequest {
        public string wsVersion;
        public string id;
        public string password;
        public int queryType;
        public string referenceNumber;
        public System.DateTime requestedDate;
        public System.DateTime availableTimeStamp;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/", IsNullable=false)]
    public partial class GetInvoicesResponse {
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PromoStandards.InvoiceService.Contract.v1.Invoice[] InvoiceArray;
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PromoStandards.InvoiceService.Contract.v1.ServiceMessage[] ServiceMessageArray;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/", IsNullable=false)]
    public partial class GetVoidedInvoicesResponse {
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PromoStandards.InvoiceService.Contract.v1.VoidedInvoice[] VoidedInvoiceArray;
        [System.Xml.Serialization.XmlArrayAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PromoStandards.InvoiceService.Contract.v1.ServiceMessage[] ServiceMessageArray;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
    public partial class Invoice {
        public string invoiceNumber;
        public PromoStandards.InvoiceService.Contract.v1.invoiceType invoiceType;
        public System.DateTime invoiceDate;
        public string purchaseOrderNumber;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/")]
        public PromoStandards.InvoiceService.Contract.v1.InvoiceBillTo BillTo;
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/")]
        public PromoStandards.InvoiceService.Contract.v1.InvoiceSoldTo SoldTo;
        public string paymentTerms;
        public System.DateTime paymentDueDate;
        public PromoStandards.InvoiceService.Contract.v1.CurrencyCodeType currency;
        public string fob;
        public decimal shippingAmount;
        public decimal handlingAmount;
        public decimal taxAmount;
        public decimal salesAmount;
        public decimal advancePaymentAmount;
        public decimal invoiceAmount;
        public decimal invoiceAmountDue;
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public PromoStandards.InvoiceService.Contract.v1.InvoiceLineItem[] InvoiceLineItemsArray;
        [System.Xml.Serialization.XmlArrayItemAttribute("salesOrderNumber", IsNullable=false)]
        public string[] SalesOrderNumbersArray;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
    public partial class InvoiceBillTo {
        public PromoStandards.InvoiceService.Contract.v1.AccountInfo AccountInfo;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
    public partial class InvoiceSoldTo {
        public PromoStandards.InvoiceService.Contract.v1.AccountInfo AccountInfo;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
    public partial class AccountInfo {
        public string accountName;
        public string accountNumber;
        public string Address1;
        public string Address2;
        public string Address3;
        public string city;
        public string region;
        public string postalCode;
        public PromoStandards.InvoiceService.Contract.v1.country country;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
    public partial class InvoiceLineItem {
        public decimal invoiceLineItemNumber;
        public string productId;
        public string partId;
        public string chargeId;
        public decimal purchaseOrderLineItemNumber;
        public decimal orderedQuantity;
        public decimal invoiceQuantity;
        public decimal backOrderedQuantity;
        public string lineItemDescription;
        public decimal unitPrice;
        public decimal extendedPrice;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
    public partial class VoidedInvoice {
        public string invoiceNumber;
        public System.DateTime voidDate;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
    public partial class ServiceMessage {
        public int code;
        public string description;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
    public enum invoiceType {
        INVOICE,
        [System.Xml.Serialization.XmlEnumAttribute("CREDIT MEMO")]
        CREDITMEMO,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
    public enum country {
        AD, AE, AF, AG, AI, AL, AM, AO, AQ, AR, AS, AT, AU, AW, AX, AZ, BA, BB, BD, BE, BF, BG, BH, BI, BJ, BL, BM, BN, BO, BQ, BR, BS, BT, BV, BW, BY, BZ,
        CA, CC, CD, CF, CG, CH, CI, CK, CL, CM, CN, CO, CR, CU, CV, CW, CX, CY, CZ, DE, DJ, DK, DM, DO, DZ, EC, EE, EG, EH, ER, ES, ET, FI, FJ, FK, FM, FO, FR,
        GA, GB, GD, GE, GF, GG, GH, GI, GL, GM, GN, GP, GQ, GR, GS, GT, GU, GW, GY, HK, HM, HN, HR, HT, HU, ID, IE, IL, IM, IN, IO, IQ, IR, IS, IT, JE, JM, JO, JP,
        KE, KG, KH, KI, KM, KN, KP, KR, KW, KY, KZ, LA, LB, LC, LI, LK, LR, LS, LT, LU, LV, LY, MA, MC, MD, ME, MF, MG, MH, MK, ML, MM, MN, MO, MP, MQ, MR, MS, MT, MU, MV, MW, MX, MY, MZ,
        NA, NC, NE, NF, NG, NI, NL, NO, NP, NR, NU, NZ, OM, PA, PE, PF, PG, PH, PK, PL, PM, PN, PR, PS, PT, PW, PY, QA, RE, RO, RS, RU, RW,
        SA, SB, SC, SD, SE, SG, SH, SI, SJ, SK, SL, SM, SN, SO, SR, SS, ST, SV, SX, SY, SZ, TC, TD, TF, TG, TH, TJ, TK, TL, TM, TN, TO, TR, TT, TV, TW, TZ,
        UA, UG, UM, US, UY, UZ, VA, VC, VE, VG, VI, VN, VU, WF, WS, YE, YT, ZA, ZM, ZW,
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.promostandards.org/WSDL/Invoice/1.0.0/SharedObjects/")]
    public enum CurrencyCodeType {
        AED, AFN, ALL, AMD, ANG, AOA, ARS, AUD, AWG, AZN, BAM, BBD, BDT, BGN, BHD, BIF, BMD, BND, BOB, BOV, BRL, BSD, BTN, BWP, BYN, BZD,
        CAD, CDF, CHE, CHF, CHW, CLF, CLP, CNY, COP, COU, CRC, CUC, CUP, CVE, CZK, DJF, DKK, DOP, DZD, EGP, ERN, ETB, EUR, FJD, FKP,
        GBP, GEL, GHS, GIP, GMD, GNF, GTQ, GYD, HKD, HNL, HTG, HUF, IDR, ILS, INR, IQD, IRR, ISK, JMD, JOD, JPY,
        KES, KGS, KHR, KMF, KPW, KRW, KWD, KYD, KZT, LAK, LBP, LKR, LRD, LSL, LYD, MAD, MDL, MGA, MKD, MMK, MNT, MOP, MRU, MUR, MVR, MWK, MXN, MXV, MYR, MZN,
        NAD, NGN, NIO, NOK, NPR, NZD, OMR, PAB, PEN, PGK, PHP, PKR, PLN, PYG, QAR, RON, RSD, RUB, RWF,
        SAR, SBD, SCR, SDG, SEK, SGD, SHP, SLE, SLL, SOS, SRD, SSP, STN, SVC, SYP, SZL, THB, TJS, TMT, TND, TOP, TRY, TTD, TWD, TZS,
        UAH, UGX, USD, USN, UYI, UYU, UYW, UZS, VED, VES, VND, VUV, WST, XAF, XAG, XAU, XBA, XBB, XBC, XBD, XCD, XCG, XDR, XOF, XPD, XPF, XPT, XSU, XTS, XUA, XXX,
        YER, ZAR, ZMW, ZWG, ZWL,
    }
}
