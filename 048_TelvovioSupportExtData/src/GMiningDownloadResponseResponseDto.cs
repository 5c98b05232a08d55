using Telvovio.App.Core;
using Telvovio.General;
using System;

namespace Telvovio.Support.ExtData
{
    /// <summary>
    /// Vrácení výsledků analýzy dokumentu.
    /// </summary>
    [Serializable]
    public class GMiningDownloadResponseResponseDto : GAibMethodResponse
    {
        /// <summary>
        /// Field names are lower-case to match the service JSON directly, with no renaming
        /// attributes.
        /// </summary>
        public string documentId;           // uid dokumentu,

        public string documentTypeId;       // dle DocumentTypeLabels enum {InvoiceReceived,DispatchAdvice,PurchaseOrder}

        public GFieldDto[] fieldList;       // [{code: “DocumentNumber”, value: “VF0005”}, ...],

        /// <summary>
        /// Position values are declared int, so fractional coordinates in the payload, as in the
        /// example, would not fit these fields.
        /// </summary>
        public GOcrDto[] ocrList;           // [{fieldCode:” DocumentNumber”, taxrateIndex: optional, text: “VF0005”,order: xxx, page:0,left:0.33, top:0.12, height:0.004, width:0.023}, ...]

        /// <summary>
        /// Defaults to 0 when the payload omits it.
        /// </summary>
        public int pageCount;               // 1

        public GTaxratedDto[] taxrateList;

        /// <summary>
        /// Získaný identifikátor a extrahovaný fulltext
        /// </summary>
        /// <remarks>
        /// Dva atributy se stejnou vnitřní strukturou, které se liší jen názvem objektu
        /// </remarks>
        [Serializable]
        public class GFieldDto : IGDto, IGFieldDto
        {
            public string code { get; set; }    // {"DocumentNumber","DocumentDate","DocumentDueDate","DocumentVariableSymbol","DocumentDescription","DocumentConstantSymbol","DocumentSpecificSymbol","CurrencyCode","TotalPriceVatFree","TotalPriceTaxOnly", "TotalPriceVatFree", "TotalPriceVatFixed", "TotalPriceVatReduced", "TotalPriceVatBasic", "TotalPriceWithVat","SupplyDate","SupplyPlace","SenderRegisterRecord","SenderIc","SenderName","SenderDic","SenderStreet","SenderLocality","SenderPostalId","SenderPostalLocality","SenderCountry","SenderBankAccount","SenderBankCode","SenderIban","SenderBicSwift","SupplierRegisterRecord","SupplierIc","SupplierName","SupplierDic","SupplierStreet","SupplierLocality","SupplierPostalId","SupplierPostalLocality","SupplierCountry","SupplierBankAccount","SupplierBankCode","SupplierIban","SupplierBicSwift","ContractCustomerNumber","MobilizationRegNo"}
            public string value { get; set; }
        }

        [Serializable]
        public class GOcrDto : IGDto
        {
            public string fieldCode; //DocumentNumber, ...
            /// <summary>
            /// Null means the field is not tied to a tax rate context; -1 marks a total.
            /// </summary>
            public int? taxrateIndex; //0=Zakl,1=Snizena,2=Druha_snizena,3=Vybrana, -1=soucet, null=bez kontextu

            /// <summary>
            /// OCR text identifikovaného pole.
            /// </summary>
            public string text;

            public int order;
            public int page;
            public int left;
            public int top;
            /// <summary>
            /// Výška tokenu.
            /// </summary>
            public int height;
            /// <summary>
            /// Šířka tokenu.
            /// </summary>
            public int width;
        }

        [Serializable]
        public class GTaxratedDto : IGDto
        {
            public int page;
            public GTaxrateFieldDto[] taxrateFieldList;
            /// <summary>
            /// Unlike GOcrDto this is not nullable and has no total value, so a missing value
            /// deserialises as 0.
            /// </summary>
            public int taxrateIndex;     //0=Zakl, 1=Snizena, 2=Druha_snizena, 3=Vybrana
        }

        [Serializable]
        public class GTaxrateFieldDto : IGDto, IGFieldDto //this one is the same as GFieldDto
        {
            public string code { get; set; }    // {"DocumentNumber","DocumentDate","DocumentDueDate","DocumentVariableSymbol","DocumentDescription","DocumentConstantSymbol","DocumentSpecificSymbol","CurrencyCode","TotalPriceVatFree","TotalPriceTaxOnly", "TotalPriceVatFree", "TotalPriceVatFixed", "TotalPriceVatReduced", "TotalPriceVatBasic", "TotalPriceWithVat","SupplyDate","SupplyPlace","SenderRegisterRecord","SenderIc","SenderName","SenderDic","SenderStreet","SenderLocality","SenderPostalId","SenderPostalLocality","SenderCountry","SenderBankAccount","SenderBankCode","SenderIban","SenderBicSwift","SupplierRegisterRecord","SupplierIc","SupplierName","SupplierDic","SupplierStreet","SupplierLocality","SupplierPostalId","SupplierPostalLocality","SupplierCountry","SupplierBankAccount","SupplierBankCode","SupplierIban","SupplierBicSwift","ContractCustomerNumber","MobilizationRegNo"}
            public string value { get; set; }
        }

        /// <summary>
        /// Lets code handle GFieldDto and GTaxrateFieldDto through one type, since both are just
        /// code and value pairs.
        /// </summary>
        public interface IGFieldDto : IGDto
        {
            string code { get; set; }
            string value { get; set; }
        }
    }
}
