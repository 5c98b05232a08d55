namespace Telvovio.Support.ExtData
{
    using System;
    using Telvovio.App.Core;
    using Telvovio.General;
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Xml.Serialization;

    #region Opearions
    //contracts


    /// <summary> Poptávavý požadavek metody pro stažení e-dokumentů navázaných k danému elektornickému dokumentu. </summary>

    /// <summary> Reprezentuje požadavek. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetSecondaryDocumentRequest : GAibMethodRequest, IGDto
    {
        /// <summary> PID EPP. </summary>
        [JsonProperty("pid")]
        public GString Pid;
    }


    /// <summary> Odpověd metody pro stažení e-dokumentů navázaných k danému elektornickému dokumentu. </summary>
    /// <summary> Reprezentuje odpověď. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetSecondaryDocumentResponse : GAibMethodResponse, IGDto
    {
        /// <summary> Resource </summary>
        [JsonProperty("resource")]
        public Eklep.Resource Resource;
    }


    /// <summary> Poptávavý požadavek metody pro stažení e-dokumentu ze systémov€ho úložišt€, jmenuje se následovně [StoregeID]_[File_name]. </summary>
    /// <summary> Reprezentuje požadavek. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetPrimaryDocumentRequest : GAibMethodRequest, IGDto
    {
        /// <summary> StorageID </summary>
        [JsonProperty("storageID")]
        public GString StorageID;

        /// <summary> Název souboru v systémovém úložišti. </summary>
        [JsonProperty("fileName")]
        public GString FileName;
    }


    /// <summary> Odpověd metody pro stažení e-dokumentu ze systémov€ho úložišt€, jmenuje se následovně [StorageID]_[FileName]. Odpověď, pokud je hodnota "OK", bude obsauovat hlavní dokument jako pole byte. </summary>
    /// <summary> Reprezentuje odpověď. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetPrimaryDocumentResponse : GAibMethodResponse, IGDto
    {
        /// <summary> Resource </summary>
        [JsonProperty("resource")]
        public byte[] Resource;
    }
    #region rozhrani pro osoby

    /// <summary> Poptávavý požadavek metody pro stažení katalogu řízení od (fromDate). </summary>
    /// <summary> Reprezentuje požadavek. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetCatalogueChangesFromRequest : GAibMethodRequest, IGDto
    {
        /// <summary> From date </summary>
        [JsonProperty("fromDate")]
        public GDateTime FromDate;
    }


    /// <summary> Odpověd metody pro stažení katalogu řízení (EP platby) z konkrétní EPRID a adresou do to-date (terminál). Pokud to-date chybí, je od teď do. </summary>
    /// <summary> Reprezentuje odpověď. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetCatalogueChangesFromResponse : GAibMethodResponse, IGDto
    {
        /// <summary> catalogue part volbu vyberte  Definition </summary>
        [JsonProperty("catalogue_part")]
        public Eklep.CataloguePart Catalogue_part;
    }


    /// <summary> Poptávavý požadavek metody pro stažení katalogu řízení od (fromDate). </summary>
    /// <summary> Reprezentuje požadavek. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetCatalogueChangesFromTillRequest : GAibMethodRequest, IGDto
    {
        /// <summary> From date </summary>
        [JsonProperty("fromDate")]
        public GDateTime FromDate;

        /// <summary> from date </summary>
        [JsonProperty("tillDate")]
        public GDateTime TillDate;
    }


    /// <summary> Odpověd metody pro stažení katalogu řízení (EP platby) z konkrétní EPRID a adresou do to-date (terminál). Pokud to-date chybí, je od teď do. </summary>
    /// <summary> Reprezentuje odpověď. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetCatalogueChangesFromTillResponse : GAibMethodResponse, IGDto
    {
        /// <summary> catalogue part volbu vyberte  Definition </summary>
        [JsonProperty("catalogue_part")]
        public Eklep.CataloguePart Catalogue_part;
    }
    #endregion rozhrani pro osoby



    #region rozhrani pro sub1 - zasedani

    /// <summary> Poptávavý požadavek metody pro stažení katalogu řízení od (fromDate). </summary>
    /// <summary> Reprezentuje požadavek. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetDocumentsForGovMeetingFromRequest : GAibMethodRequest, IGDto
    {
        /// <summary> from date </summary>
        [JsonProperty("fromDate")]
        public GDateTime FromDate;
    }


    /// <summary> Odpověd metody pro stažení katalogu řízení (EP platby) z konkrétní EPRID a adresou do to-date (terminál). Pokud to-date chybí, je od teď do. </summary>
    /// <summary> Reprezentuje odpověď. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetDocumentsForGovMeetingFromResponse : GAibMethodResponse, IGDto
    {
        /// <summary> catalogue part volbu vyberte  Definition </summary>
        [JsonProperty("catalogue_part")]
        public Eklep.CataloguePart Catalogue_part;
    }
    #endregion rozhrani pro sub1 - zasedani


    #region rozhrani katalog a uziv zmeny
    /// <summary> Poptávavý požadavek metody pro stažení katalogu řízení od (fromDate). </summary>
    /// <summary> Reprezentuje požadavek. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetCatalogueChanges4OrgFromRequest : GAibMethodRequest, IGDto
    {
        /// <summary> from date </summary>
        [JsonProperty("fromDate")]
        public GDateTime FromDate;
    }

    /// <summary> Odpověd metody pro stažení katalogu řízení (EP platby) z konkrétní EPRID a adresou do to-date (terminál). Pokud to-date chybí, je od teď do. </summary>
    /// <summary> Reprezentuje odpověď. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetCatalogueChanges4OrgFromResponse : GAibMethodResponse, IGDto
    {
        /// <summary> catalogue part volbu vyberte  Definition </summary>
        [JsonProperty("catalogue_part")]
        public Eklep.CataloguePart Catalogue_part;
    }


    /// <summary> Poptávavý požadavek metody pro stažení katalogu řízení od (fromDate). </summary>
    /// <summary> Reprezentuje požadavek. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepgetCatalogueChanges4UVFromRequest : GAibMethodRequest, IGDto
    {
        /// <summary> From date </summary>
        [JsonProperty("fromDate")]
        public GDateTime FromDate;
    }


    /// <summary> Odpověd metody pro stažení katalogu řízení (EP platby) z konkrétní EPRID a adresou do to-date (terminál). Pokud to-date chybí, je od teď do. </summary>
    /// <summary> Reprezentuje odpověď. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepgetCatalogueChanges4UVFromResponse : GAibMethodResponse, IGDto
    {
        /// <summary> catalogue part volbu vyberte  Definition </summary>
        [JsonProperty("catalogue_part")]
        public Eklep.CataloguePart Catalogue_part;
    }


    /// <summary> Poptávavý požadavek metody pro stažení katalogu řízení od (fromDate). </summary>
    /// <summary> Reprezentuje požadavek. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetCatalogueChanges4OrgFromTillRequest : GAibMethodRequest, IGDto
    {
        /// <summary> From date </summary>
        [JsonProperty("fromDate")]
        public GDateTime FromDate;

        /// <summary> from date </summary>
        [JsonProperty("tillDate")]
        public GDateTime TillDate;
    }


    /// <summary> Odpověd metody pro stažení katalogu řízení (EP platby) z konkrétní EPRID a adresou do to-date (terminál). Pokud to-date chybí, je od teď do. </summary>
    /// <summary> Reprezentuje odpověď. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetCatalogueChanges4OrgFromTillResponse : GAibMethodResponse, IGDto
    {
        /// <summary> catalogue part volbu vyberte  Definition </summary>
        [JsonProperty("catalogue_part")]
        public Eklep.CataloguePart Catalogue_part;
    }
    #endregion rozhrani katalog a uziv zmeny


    #region rozhrani pro cancel
    /// <summary> Poptávavý požadavek metody pro stažení katalogu řízení od (fromDate). </summary>
    /// <summary> Reprezentuje požadavek. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetCatalogueCancelationsFromRequest : GAibMethodRequest, IGDto
    {
        /// <summary> from date </summary>
        [JsonProperty("fromDate")]
        public GDateTime FromDate;

        /// <summary> todate </summary>
        [JsonProperty("tillDate")]
        public GDateTime TillDate;
    }


    /// <summary> Odpověd metody pro stažení katalogu řízení (platby) z konkrétní EPRID a adresou do to-date (terminál).Stejné jako getChangeFom ale jen cancel operace. Pokud to-date chybí, je od teď do. </summary>
    /// <summary> Reprezentuje odpověď. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetCatalogueCancelationsFromResponse : GAibMethodResponse, IGDto
    {
        /// <summary> catalogue part volbu vyberte  Definition </summary>
        [JsonProperty("catalogue_part")]
        public Eklep.CataloguePart Catalogue_part;
    }


    /// <summary> Poptávavý požadavek metody pro stažení katalogu řízení od (fromDate). </summary>
    /// <summary> Reprezentuje požadavek. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetCatalogueCancelations4OrgFromRequest : GAibMethodRequest, IGDto
    {
        /// <summary> from date </summary>
        [JsonProperty("fromDate")]
        public GDateTime FromDate;

        /// <summary> from date </summary>
        [JsonProperty("tillDate")]
        public GDateTime TillDate;
    }


    /// <summary> Odpověd metody pro stažení katalogu řízení (platby) z konkrétní EPRID a adresou do to-date (terminál).Stejné jako getChangeFom ale jen cancel operace. Pokud to-date chybí, je od teď do. </summary>
    /// <summary> Reprezentuje odpověď. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetCatalogueCancelations4OrgFromResponse : GAibMethodResponse, IGDto
    {
        /// <summary> catalogue part volbu vyberte  Definition </summary>
        [JsonProperty("catalogue_part")]
        public Eklep.CataloguePart Catalogue_part;
    }
    #endregion rozhrani pro cancel


    /// <summary> Poptávavý požadavek metody pro vracení číselníku. </summary>
    /// <summary> Reprezentuje požadavek. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetSubjectEntriesRequest : GAibMethodRequest, IGDto
    {
        /// <summary> type cisleniku Definition </summary>
        [JsonProperty("subjectType")]
        public GString SubjectType;
    }

    /// <summary> Odpověd metody pro stažení katalogu EP jména </summary>
    /// <summary> Reprezentuje odpověď. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetSubjectEntriesResponse : GAibMethodResponse, IGDto
    {
        /// <summary> the catalogue </summary>
        [JsonProperty("SubjectEntries")]
        public Eklep.ItemType[] subjectEntries;
    }

    /// <summary> Poptávavý požadavek metody pro vložení nového dokumentu ke stávající transakci. </summary>
    /// <summary> Reprezentuje požadavek. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepAddSecondaryDocumentRequest : GAibMethodRequest, IGDto
    {
        /// <summary> resource </summary>
        [JsonProperty("resource")]
        public Eklep.Resource Resource;
    }


    /// <summary> Odpověď metody pro vložení nového dokumentu ke stávající transakci. </summary>
    /// <summary> Reprezentuje odpověď. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepAddSecondaryDocumentResponse : GAibMethodResponse, IGDto
    {
        /// <summary> Result </summary>
        [JsonProperty("result")]
        public GString Result;
    }


    /// <summary> Poptávavý požadavek metody pro vložení nového dokumentu ke stávající transakci. Pokud tato operace obsahuje PID existujícího hlavního dokumentu a existující hlavní dokument byl vložen v rámci StorageId (Termínál), pak tento dokument je přepsán a/nebo operace může upravit on-term flaf, pokud to_term == AK dokument byl právě uveden do sítě, v opačném kroku 1/AF, transakce ještě je v procesu operování a nikoli na terminálu. </summary>
    /// <summary> Reprezentuje požadavek. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepAddPrimaryDocumentRequest : GAibMethodRequest, IGDto
    {
        /// <summary> PID - pokud chybí nová transakce bude vytvořena </summary>
        [JsonProperty("pid")]
        public GString Pid;

        /// <summary> default -   Default </summary>
        [JsonProperty("type")]
        public GString Type;

        /// <summary> default => null </summary>
        [JsonProperty("old_filename")]
        public GString Old_filename;

        /// <summary>
        /// Raw bytes of the primary document. Newtonsoft.Json writes a byte array as one Base64
        /// string, not as a JSON array of numbers, so the peer must decode Base64. A null array is
        /// written as JSON null. An empty array is written as an empty string, which a reader may
        /// not treat the same as null. The bytes are sent as given, and nothing here checks size or
        /// content type.
        /// </summary>
        [JsonProperty("primary")]
        public byte[] Primary;
    }


    /// <summary> Odpověď metody pro vložení nového dokumentu ke stávající transakci nebo vložení nového hdokumentu v novém procesním pier. </summary>
    /// <summary> Reprezentuje odpověď. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepAddPrimaryDocumentResponse : GAibMethodResponse, IGDto
    {
        /// <summary> Result </summary>
        [JsonProperty("result")]
        public GString Result;
    }


    /// <summary> Poptávavý požadavek metody pro vymazani vlozeneho pripravku a reset stavu procesu na new </summary>
    /// <summary> Reprezentuje požadavek. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepRemovePrimaryDocumentRequest : GAibMethodRequest, IGDto
    {
        /// <summary> PID </summary>
        [JsonProperty("pid")]
        public GString Pid;

        /// <summary> default -   Default </summary>
        [JsonProperty("type")]
        public GString Type;
    }


    /// <summary> Odpověď metody pro vymazani vlozeneho pripravku a reset stavu procesu na new </summary>
    /// <summary> Reprezentuje odpověď. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepRemovePrimaryDocumentResponse : GAibMethodResponse, IGDto
    {
        /// <summary> Result </summary>
        [JsonProperty("result")]
        public GString Result;
    }


    /// <summary> Poptávavý požadavek na metodu getCatalogueForReviewProcess. </summary>
    /// <summary> Reprezentuje požadavek. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetCatalogueForReviewProcessRequest : GAibMethodRequest, IGDto
    {
    }


    /// <summary> Odpověď na metodu getCatalogueForReviewProcess. </summary>
    /// <summary> Reprezentuje odpověď. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepGetCatalogueForReviewProcessResponse : GAibMethodResponse, IGDto
    {
        /// <summary> a cataloguePart </summary>
        [JsonProperty("cataloguePart")]
        public Eklep.CataloguePart CataloguePart;
    }


    /// <summary> Poptávavý požadavek metody pro confirmování prijeti platby, pouze UV a org a ůřad. </summary>
    /// <summary> Reprezentuje požadavek. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepConfirmRequest : GAibMethodRequest, IGDto
    {
        /// <summary> PID </summary>
        [JsonProperty("pid")]
        public GString Pid;
    }

    /// <summary> Odpověď metody pro confirmování prijeti platby, pouze UV a org a ůřad. </summary>
    /// <summary> Reprezentuje odpověď. </summary>
    /// <remarks> Verze třídy 136392. </remarks>
    [Serializable]
    public class GEklepConfirmResponse : GAibMethodResponse, IGDto
    {
        /// <summary> Result </summary>
        [JsonProperty("result")]
        public GBoolean Result;
    }
    #endregion




#pragma warning restore 3021, 0659, 1591
}
