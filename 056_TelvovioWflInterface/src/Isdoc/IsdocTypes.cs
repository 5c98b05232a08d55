#pragma warning disable
// ISDOC schema types the generated invoice classes name (ItemsChoiceType, PaymentMeansCodeType …) and the
// Invoice roots GIsdocService deserializes, written from the schema's element names.
using System;
using System.Xml.Serialization;

namespace Telvovio.Wfl.Interface.Isdoc.V52
{
    /// <summary>Root element of an ISDOC invoice; no caller reads its content (the preview gets the object as read).</summary>
    [Serializable]
    [XmlRoot("Invoice", Namespace = "http://isdoc.cz/namespace/invoice")]
    public class Invoice
    {
    }

    /// <summary>Payment means code of the ISDOC schema (cash, cheque, transfer, account, card, direct debit, cash on delivery, offset).</summary>
    [Serializable]
    [XmlType(Namespace = "http://isdoc.cz/namespace/invoice")]
    public enum PaymentMeansCodeType
    {
        [XmlEnum("10")] Item10,
        [XmlEnum("20")] Item20,
        [XmlEnum("31")] Item31,
        [XmlEnum("42")] Item42,
        [XmlEnum("48")] Item48,
        [XmlEnum("49")] Item49,
        [XmlEnum("50")] Item50,
        [XmlEnum("97")] Item97,
    }

    /// <summary>Element names of the bank details choice (DetailsType.Items).</summary>
    [Serializable]
    [XmlType(Namespace = "http://isdoc.cz/namespace/invoice", IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        BIC, BankCode, ConstantSymbol, DocumentID, IBAN, ID, IssueDate, Name, PaymentDueDate, SpecificSymbol, VariableSymbol
    }

    /// <summary>VAT calculated from the net price (0) or from the price with VAT (1).</summary>
    [Serializable]
    [XmlType(Namespace = "http://isdoc.cz/namespace/invoice")]
    public enum VATCalculationMethodType
    {
        [XmlEnum("0")] Item0,
        [XmlEnum("1")] Item1,
    }

    /// <summary>A note with its language.</summary>
    [Serializable]
    [XmlType(Namespace = "http://isdoc.cz/namespace/invoice")]
    public class NoteType
    {
        [XmlAttribute] public string languageID;
        [XmlText] public string Value;
    }

    /// <summary>Batch or serial number of a stored item.</summary>
    [Serializable]
    [XmlType(Namespace = "http://isdoc.cz/namespace/invoice")]
    public class BatchOrSerialNumberType
    {
        [XmlText] public string Value;
    }

    /// <summary>Another bank account of the payee.</summary>
    [Serializable]
    [XmlType(Namespace = "http://isdoc.cz/namespace/invoice")]
    public class AlternateBankAccountType
    {
        public string ID;
        public string BankCode;
        public string Name;
        public string IBAN;
        public string BIC;
    }
}

namespace Telvovio.Wfl.Interface.Isdoc.V53
{
    /// <summary>Root element of an ISDOC invoice; no caller reads its content (the preview gets the object as read).</summary>
    [Serializable]
    [XmlRoot("Invoice", Namespace = "http://isdoc.cz/namespace/2013")]
    public class Invoice
    {
    }

    /// <summary>Payment means code of the ISDOC schema (cash, cheque, transfer, account, card, direct debit, cash on delivery, offset).</summary>
    [Serializable]
    [XmlType(Namespace = "http://isdoc.cz/namespace/invoice")]
    public enum PaymentMeansCodeType
    {
        [XmlEnum("10")] Item10,
        [XmlEnum("20")] Item20,
        [XmlEnum("31")] Item31,
        [XmlEnum("42")] Item42,
        [XmlEnum("48")] Item48,
        [XmlEnum("49")] Item49,
        [XmlEnum("50")] Item50,
        [XmlEnum("97")] Item97,
    }

    /// <summary>Element names of the bank details choice (DetailsType.Items).</summary>
    [Serializable]
    [XmlType(Namespace = "http://isdoc.cz/namespace/invoice", IncludeInSchema = false)]
    public enum ItemsChoiceType1
    {
        BIC, BankCode, ConstantSymbol, DocumentID, IBAN, ID, IssueDate, Name, PaymentDueDate, SpecificSymbol, VariableSymbol
    }
}

namespace Telvovio.Wfl.Interface.Isdoc
{
    /// <summary>Root element of an ISDOC 6 invoice; no caller reads its content.</summary>
    [Serializable]
    [XmlRoot("Invoice", Namespace = "http://isdoc.cz/namespace/2013")]
    public class Invoice
    {
    }
}
