/*
 * Data contracts for file handling in the workflow: a file-type check request and response, and
 * rows of the wflssou, wflvsou and wflhsop tables described by GTable, GKey and GLength. Empty
 * subclasses reuse those row shapes. The file also holds search templates for values in document
 * text, antivirus details, list requests keyed by ixs_ulo, and a signature verification request
 * and response. The request and response types only hold values, and their convenience
 * constructors chain to a parameterless one. GFileDataSearchTemplates rebuilds its template list
 * on each read, and GetTemplate picks one template from it by type.
 */
using Telvovio.General;
using Telvovio.ToPDF.Support;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// trida pro telvovio.wfl scan  GKontrolaTypuSouboru2
    /// </summary>
    public class GKontrolaTypuSouboru2RequestDto : IGDto
    {
        /// <summary>
        /// Name belonging to the content in Soubor; both members are marked GRequired.
        /// </summary>
        [GRequired]
        public GString FileName { get; set; }

        /// <summary>
        /// Raw file content, declared to TypeScript as any[].
        /// </summary>
        [GRequired]
        [GTypeScript(Type = "any[]")]
        public byte[] Soubor { get; set; }


        /// <summary>
        /// Leaves FileName and Soubor unset; the other two constructors end up here through
        /// chaining.
        /// </summary>
        public GKontrolaTypuSouboru2RequestDto() { }

        /// <summary>
        /// Keeps the caller's array itself, so later changes to that array show through Soubor.
        /// </summary>
        public GKontrolaTypuSouboru2RequestDto(GString fileName, byte[] soubor) : this()
        {
            FileName = fileName;
            Soubor = soubor;
        }

        /// <summary>
        /// Reads the stream into a byte array through ToMemoryStream and ToArray, then hands it to
        /// the array constructor. A null stream, or a null result from ToMemoryStream, passes a
        /// null array on through the ?. operators instead of throwing here.
        /// </summary>
        public GKontrolaTypuSouboru2RequestDto(GString fileName, System.IO.Stream soubor)
            : this(fileName, soubor?.ToMemoryStream()?.ToArray())
        { }
    }
    /// <summary>
    /// trida pro telvovio.wfl scan  GKontrolaTypuSouboru2
    /// </summary>
    public class GKontrolaTypuSouboru2ResponseDto : IGDto
    {
        /// <summary>
        /// id - původně číslo bylo specifický pronom klíč
        /// </summary>
        public GInt16 PronomId { get; set; }

        /// <summary>
        /// class IFileValidator - registruje se sem více při rozšiřování o další
        /// </summary>
        [GTypeScript(Type = "any[]")]
        public PdfValidationResult[] ValidationResults { get; set; }


        public GKontrolaTypuSouboru2ResponseDto() { }

        /// <summary>
        /// Stores both arguments as given; the array is not copied.
        /// </summary>
        public GKontrolaTypuSouboru2ResponseDto(GInt16 pronomId, PdfValidationResult[] validationResults)
        {
            PronomId = pronomId;
            ValidationResults = validationResults;
        }
    }

    /// <summary>
    /// trida pro telvovio.wfl scan  GSeznamIxbPisemnosti
    /// </summary>
    public class GSeznamIxbPisemnostiDto : IGDto
    {
        public GString ixb { get; set; }
        public GInt16 typ_elp { get; set; }
    }


    /// <summary>
    /// Row of table wflssou. The composite key is ixs_ulo together with soubor_hash512, which is
    /// marked Order = 1, so one ixs_ulo can hold several files that differ by hash. Members are
    /// public fields, not properties.
    /// </summary>
    [GTable("wflssou", DbRefresh = false, DbFromVersion = "386.03.16.")]
    public class GWflssouDto : IGDtoWithCompositeKey
    {		
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_ulo;
        /// <summary>
        /// GLength(128) equals the length of a SHA-512 digest written in hexadecimal: 64 bytes at
        /// two characters each.
        /// </summary>
        [GKey(Order = 1)]
        [GRequired]
        [GLength(128)]
        public GString soubor_hash512;		
        [GRequired]
        public GDecimal velikost;
        [GRequired]
        [GLength(254)]
        public GString soubor;
        [GRequired]
        [GLength(50)]
        public GString soubor_pri;
        [GLength(254)]
        public GString popis;
        [GRequired]
        public GInt16	priz_elp;
        	
        /// <summary>
        /// pronom_id and pronom_id_plugin are the only numeric members of this row without
        /// GRequired.
        /// </summary>
        public GInt16 pronom_id;
        public GInt16 pronom_id_plugin;	
        [GRequired]
        public GInt16	aktivita;
        [GRequired]
        public GDateTime	dat_zmena;
        [GRequired]
        [GLength(12)]
        public GString	zmenu_prov;
    }

    /// <summary>
    /// Souborově orientovaný DTO object pro controller GWflssouController, které se nepokoušíme mapovat na databázi. Dtto bylo vypreparováno z entity Telvovio.Wfl.Interface.GWflssouDto
    /// </summary>
    public class GUnsavedFileDto : GWflssouDto
    {
    }



    /// <summary>
    /// Row of table wflvsou, keyed by ixs_ulo plus the two hashes marked Order = 1 and Order = 2,
    /// so each row ties a pair of file hashes under one ixs_ulo.
    /// </summary>
    [GTable("wflvsou", DbRefresh = false, DbFromVersion = "386.03.16.")]
    public class GWflvsouDto : IGDtoWithCompositeKey
    {
        [GKey]
        [GRequired]
        [GLength(12)]
        public GString ixs_ulo;
        [GKey(Order = 1)]
        [GRequired]
        [GLength(128)]
        public GString soubor_hash512_1;
        [GKey(Order = 2)]
        [GRequired]
        [GLength(128)]
        public GString soubor_hash512_2;
        [GRequired]
        public GInt16 typ_vazby_soub;
        [GRequired]
        public GInt16 aktivita;
        [GRequired]
        public GDateTime dat_zmena;
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
    }

    /// <summary>
    /// Souborově orientovaný DTO object pro controller GWflvsouController, které se nepokoušíme mapovat na databázi. Dtto bylo vypreparováno z entity Telvovio.Wfl.Interface.GWflvsouDto
    /// </summary>
    public class GUnsavedFilesBindingDto : GWflvsouDto
    {
    }



    /// <summary>
    /// Adds no members to GWflhsopDto; its base is declared below it, which C# allows because
    /// declaration order inside a namespace does not matter.
    /// </summary>
    public class GUnsavedFilesSignatureVerificationHistoryDto : GWflhsopDto
    {
    }

    /// <summary>
    /// Row of table wflhsop. Unlike the two rows above, it implements plain IGDto and marks only
    /// por_cislo_hver with GKey, so ixs_ulo is a required value but not part of the key.
    /// </summary>
    [GTable("wflhsop", DbRefresh = false, DbFromVersion = "386.03.16.")]
    public class GWflhsopDto : IGDto
    {
        [GRequired]
        [GLength(12)]
        public GString ixs_ulo;
        [GRequired]
        public GDateTime dat_zmena;
        [GRequired]
        [GLength(254)]
        public GString soubor_orig_hash;
        [GRequired]
        [GLength(254)]
        public GString soubor_podp_hash;
        [GRequired]
        [GLength(12)]
        public GString ixs_cer;
        [GRequired]
        public GDateTime dat_podpisu;
        /// <summary>
        /// The dates without GRequired (dat_over_k, dat_crl, dat_crl_in, dat_ocsp, dat_ocsp_in) may
        /// be left empty, while dat_over_k_typ is required.
        /// </summary>
        public GDateTime dat_over_k;
        [GRequired]
        public GInt16 typ_sgn;
        [GRequired]
        public GInt16 priz_verif;
        [GRequired]
        public GInt16 stav_verif;
        [GRequired]
        public GInt16 hu_sajn;
        [GLength(254)]
        public GString poznamka;
        [GLength(254)]
        public GString poznamka2;
        [GRequired]
        public GInt16 priz_crl_akt;
        [GLength(12)]
        public GString ixb_crl;
        [GLength(100)]
        public GString id_crl;
        [GRequired]
        public GInt16 aktivita;
        [GRequired]
        [GLength(12)]
        public GString zmenu_prov;
        [GKey]
        [GRequired]
        public GInt32 por_cislo_hver;
        public GInt32 por_cislo_hver_nad;
        public GDateTime dat_crl;
        [GLength(100)]
        public GString id_crl_in;
        public GDateTime dat_crl_in;
        public GDateTime dat_ocsp;
        public GDateTime dat_ocsp_in;
        [GRequired]
        public GInt16 zpus_over;
        [GRequired]
        public GInt16 over_plugin;
        [GLength(12)]
        public GString ixb_prot;
        [GRequired]
        public GInt16 stav_ltv;
        [GRequired]
        public GInt16 typ_ltv;
        [GLength(50)]
        public GString podp_standard;
        [GLength(12)]
        public GString ixb_prot_uziv;
        [GLength(60)]
        public GString prot_id;
        [GRequired]
        public GInt16 dat_over_k_typ;
    }

    public static class GFileDataSearchTemplates
    {
        /// <summary>
        /// Builds a new list of 19 templates on every read. A caller may change its copy without
        /// affecting other callers, but each read pays the full construction cost.
        /// </summary>
        public static List<IGDataSearchTemplate> CommonTemplates
        {
            get
            {
                List<IGDataSearchTemplate> templates = new List<IGDataSearchTemplate>();
                // Arguments in order: type, display name, end separator " ", maxWordLength,
                // minWordLength, then the search phrases. Vec is the only template with
                // HasToBeOnFirstPage and IsTheFirstLineOnPage set, and it has the largest
                // maxWordLength, 60.
                templates.Add(new GWflDataSearchTemplate(GFileDataSearchTemplateType.Vec, "Věc", " ", 60, 1, "Věc:") { HasToBeOnFirstPage = true, IsTheFirstLineOnPage = true });
                templates.Add(new GWflDataSearchTemplate(GFileDataSearchTemplateType.DatumNarozeni, "Datum narození", " ", 3, 1, "Datum narození"));
                // Jmeno is the only template with minWordLength 2; all the others use 1.
                templates.Add(new GWflDataSearchTemplate(GFileDataSearchTemplateType.Jmeno, "Jméno", " ", 10, 2, "Paní/Pan"));
                templates.Add(new GWflDataSearchTemplate(GFileDataSearchTemplateType.Bydliste, "Bydliště", " ", 10, 1, "Bydliště"));
                templates.Add(new GWflDataSearchTemplate(GFileDataSearchTemplateType.Sidlo, "Sídlo", " ", 10, 1, "Sídlo"));
                templates.Add(new GWflDataSearchTemplate(GFileDataSearchTemplateType.Telefon, "Telefon", " ", 2, 1, "Telefon"));
                templates.Add(new GWflDataSearchTemplate(GFileDataSearchTemplateType.Email, "Email", " ", 1, 1, "Email", "E-mail"));
                templates.Add(new GWflDataSearchTemplate(GFileDataSearchTemplateType.DatovaSchranka, "Datová schránka", " ", 1, 1, "Datová schránka"));
                templates.Add(new GWflDataSearchTemplate(GFileDataSearchTemplateType.ICO, "IČO", " ", 1, 1, "IČ", "IČO", "IČO:", "IČ:", "1Č", "1Č:", "1ČO", "1ČO:", "IČ0", "IČ0:", "1Č0", "1Č0:") { RegExp = "^[0-9]*$" });
                templates.Add(new GWflDataSearchTemplate(GFileDataSearchTemplateType.DIC, "DIČ", " ", 1, 1, "DIČ", "DIČ:"));
                templates.Add(new GWflDataSearchTemplate(GFileDataSearchTemplateType.CastkaSDph, "Částka s DPH - celková", " ", 10, 1, "celkem s DPH", "Částka celkem"));
                templates.Add(new GWflDataSearchTemplate(GFileDataSearchTemplateType.CastkaBezDph, "Částka bez DPH - celková", " ", 10, 1, "celkem bez DPH", "celkem bez DPH:", "Částka bez DPH", "Částka bez DPH:"));
                templates.Add(new GWflDataSearchTemplate(GFileDataSearchTemplateType.DodavatelNazev, "DodavatelNazev", " ", 1, 1, "Dodavatel"));
                templates.Add(new GWflDataSearchTemplate(GFileDataSearchTemplateType.OdberatelNazev, "OdberatelNazev", " ", 1, 1, "Odběratel"));
                templates.Add(new GWflDataSearchTemplate(GFileDataSearchTemplateType.CisloFaktury, "Číslo faktury", " ", 3, 1, "číslo faktury:", "číslo faktury", "číslo daňového dokladu", "číslo daňového dokladu:", "Faktura č.", "Faktura č.:"));
                templates.Add(new GWflDataSearchTemplate(GFileDataSearchTemplateType.VariabilniSymbol, "Variabilní symbol", " ", 1, 1, "Variabilní symbol", "Variabilní symbol:"));
                templates.Add(new GWflDataSearchTemplate(GFileDataSearchTemplateType.DatumSplatnosti, "Datum splatnosti", " ", 3, 1, "Datum splatnosti", "Datum splatnosti:"));
                templates.Add(new GWflDataSearchTemplate(GFileDataSearchTemplateType.DatumZdanitelnehoPlneni, "Datum zdanitelného plnění", " ", 3, 1, "Datum zdanitelného plnění", "Datum zdanitelného plnění:", "Datum zdan.plnění", "Datum zdan.plnění:"));
                templates.Add(new GWflDataSearchTemplate(GFileDataSearchTemplateType.DatumVystaveni, "Datum vystavení", " ", 3, 1, "Datum vystavení", "Datum vystavení:"));
                return templates;
            }
        }

        /// <summary>
        /// Searches a freshly built CommonTemplates list and returns the first template whose Type
        /// matches. List.Find returns null when nothing matches, and the cast then yields null, so
        /// callers must handle a missing type. The as cast never fails here, because every entry is
        /// a GWflDataSearchTemplate.
        /// </summary>
        public static GWflDataSearchTemplate GetTemplate(GFileDataSearchTemplateType template) => (GWflDataSearchTemplate)CommonTemplates.Find((item) => (item as GWflDataSearchTemplate).Type == template);
    }

    /// <summary>
    /// třída obsahujcí informce o proměnných antiviru
    /// </summary>
    [Serializable]
    public class GFileAntivirInfo
    {
        /// <summary>
        /// název provedičovatele antiviru
        /// </summary>
        public GString provider { get; set; } = string.Empty;
        /// <summary>
        /// název testovaného produktu
        /// </summary>
        public GString produkt { get; set; } = string.Empty;
        /// <summary>
        /// verze testovaného produktu
        /// </summary>
        [GLength(254)]
        public GString verze { get; set; } = string.Empty;
        /// <summary>
        /// verze antivirové databáze
        /// </summary>
        public GString verze_vdb { get; set; } = string.Empty;
        /// <summary>
        /// výsledek závěreční kontroly podle plug-inu antigin.dll vi E_Antiviry_Stavy
        /// </summary>
        public GInt16 vysl_antiviru { get; set; } = GInt16.Null;
        /// <summary>
        /// internal poznámka
        /// </summary>
        public GString poznamka { get; set; } = string.Empty;
    }

    /// <summary>
    /// Search template that also records its GFileDataSearchTemplateType, which is the value
    /// GetTemplate matches on.
    /// </summary>
    public class GWflDataSearchTemplate : GDataSearchTemplate
    {
        public GFileDataSearchTemplateType Type;

        /// <summary>
        /// Passes everything except type to GDataSearchTemplate; searchPhrases is params, so the
        /// phrases can be listed inline as in CommonTemplates.
        /// </summary>
        public GWflDataSearchTemplate(GFileDataSearchTemplateType type, string templateName, string endSeparator, int maxWordLength, int minWordLength, params string[] searchPhrases)
            : base(templateName, endSeparator, maxWordLength, minWordLength, searchPhrases)
        {
            Type = type;
        }
    }

    /// <summary>
    /// Each of the three requests below carries only ixs_ulo, the member that the wflhsop, wflvsou
    /// and wflssou rows above also hold.
    /// </summary>
    public class GWflhsopReadListRequestDto : IGDto
    {
        public GString ixs_ulo { get; set; }
    }

    public class GWflvsouReadListRequestDto : IGDto
    {
        public GString ixs_ulo { get; set; }
    }

    public class GWflssouReadListRequestDto : IGDto
    {
        public GString ixs_ulo { get; set; }
    }

    /// <summary>
    /// Config is marked GRequired and exposed to TypeScript as any.
    /// </summary>
    public class GVerifySignaturesOfFile2RequestDto : IGDto
    {
        [GRequired]
        [GTypeScript(Type = "any")]
        public GWflSignVerifyConfig Config { get; set; }


        public GVerifySignaturesOfFile2RequestDto() { }

        public GVerifySignaturesOfFile2RequestDto(GWflSignVerifyConfig config) : this()
        {
            Config = config;
        }
    }

    /// <summary>
    /// Result of a signature verification: the signature items, the items of SignaturesExpanded, an
    /// overall validity flag and the config used.
    /// </summary>
    public class GVerifySignaturesOfFile2ResponseDto : IGDto
    {
        [GTypeScript(Type = "any[]")]
        public GWflOverInfoItem[] Signatures { get; set; }

        [GTypeScript(Type = "any[]")]
        public GWflOverInfoItem[] SignaturesExpanded { get; set; }

        /// <summary>
        /// A GBoolean, so besides true and false it can hold GBoolean.Null; the IGWflOverInfo
        /// constructor sets Null when AllSignaturesValid() yields no bool.
        /// </summary>
        public GBoolean AllSignaturesValid { get; set; }


        [GTypeScript(Type = "any[]")]
        public GWflSignVerifyConfig Config { get; set; }


        public GVerifySignaturesOfFile2ResponseDto() { }

        /// <summary>
        /// Stores the given arrays and config as they are. No copy is made, and nulls are accepted.
        /// </summary>
        /// <summary>
        /// The items of a verification result; AllSignaturesValid stays null where the result tells nothing.
        /// </summary>
        public GVerifySignaturesOfFile2ResponseDto(IGWflOverInfo info, GWflSignVerifyConfig config)
            : this(info.Signatures.ToArray(), info.SignaturesExpanded.ToArray(), info.AllSignaturesValid() is bool valid ? new GBoolean(valid) : GBoolean.Null, config)
        {
        }

        /// <summary>
        /// The IGWflOverInfo constructor passes freshly made arrays from ToArray, so only direct
        /// calls to this overload share arrays with the caller.
        /// </summary>
        public GVerifySignaturesOfFile2ResponseDto(GWflOverInfoItem[] signatures, GWflOverInfoItem[] signaturesExpanded, GBoolean allSignaturesValid, GWflSignVerifyConfig config) : this()
        {
            Signatures = signatures;
            SignaturesExpanded = signaturesExpanded;
            AllSignaturesValid = allSignaturesValid;
            Config = config;
        }
    }
}//end of namespace
