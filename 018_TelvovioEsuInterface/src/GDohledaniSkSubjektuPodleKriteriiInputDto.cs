using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Esu.Interface
{
    /// <summary>
    ///     Input dto pro hledani ceskeho subjektu v registru organizaci v PSR
    /// </summary>
    public class GDohledaniSkSubjektuPodleKriteriiInputDto : IGDto
    {
        /// <summary>
        ///     Prvek dotazu slouzici pro vyhledani subjektu registrovanych v informacnim systemu datovych schranek.
        ///     Prvek může obsahovat pouze jednu z nasledujících hodnot: IC, ID databox, MPSV, UID,
        ///     ID cizího systému do struktury uvedené v element:
        ///     IdentityID xml dotazu
        /// </summary>
        public List<GString> IdentityID { get; set; } 

        /// <summary>
        ///     cislo e-desk schranky
        /// </summary>
        public GString EDeskNumber { get; set; } 

        /// <summary>
        ///     emailova adresa
        /// </summary>
        public GString Email { get; set; } 

        /// <summary>
        ///     telefonni cislo
        /// </summary>
        public GString TelephoneNumber { get; set; } 

        /// <summary>
        ///     PCO
        /// </summary>
        public GString PCO { get; set; } 

        /// <summary>
        ///     jmeno
        /// </summary>
        public GString GivenName { get; set; } 

        /// <summary>
        ///     prijmeni
        /// </summary>
        public GString FamilyName { get; set; } 

        /// <summary>
        ///     datum narozeni
        /// </summary>
        public GDate BirthDate { get; set; }

        /// <summary>
        ///     misto narozeni
        /// </summary>
        public GString BirthCity { get; set; } 

        /// <summary>
        ///     blizsi specifikace -- viz prislusna dokumentace
        /// </summary>
        public GString IdentityTypeDetail { get; set; } 

        /// <summary>
        ///     obchodni firma nebo nazev
        /// </summary>
        public GString CorporateBodyName { get; set; } 

        /// <summary>
        ///     typ organizace
        /// </summary>
        public GString LegalForm { get; set; } 

        /// <summary>
        ///     ico
        /// </summary>
        public GString CompanyRegistrationNumber { get; set; } 

        /// <summary>
        ///     jednoznacny a stabilni identifikator v ramci informacniho systemu
        /// </summary>
        public GString Sid { get; set; } 

        /// <summary>
        ///     DIC
        /// </summary>
        public GString VatNumber { get; set; } 

        /// <summary>
        ///     ULICE
        /// </summary>
        public GString Street { get; set; } 

        /// <summary>
        ///     STAT
        /// </summary>
        public GString Country { get; set; } 

        /// <summary>
        ///     OKRES
        /// </summary>
        public GString County { get; set; } 

        /// <summary>
        ///     OBEC
        /// </summary>
        public GString Municipality { get; set; } 

        /// <summary>
        ///     CP+CO
        /// </summary>
        public GString BuildingNumber { get; set; } 

        /// <summary>
        ///     KOD-UIR
        /// </summary>
        public GString PropertyRegistrationNumber { get; set; } 

        /// <summary>
        /// Určuje typ identifikační struktury ve vyhledávacím dotazu.
        /// </summary>
        public EIdentityType IdentityType { get; set; } = EIdentityType.TELVOVIO_NEURCENO;

        /// <summary>
        /// Určuje typ adresy ve vyhledávacím dotazu.
        /// </summary>
        public ERequestAddressType AddressType { get; set; } = ERequestAddressType.TELVOVIO_NEURCENO;
    }
}
