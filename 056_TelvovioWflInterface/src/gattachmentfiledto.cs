using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// DTO pro dokumentovou službu
    /// </summary>
    public class GAttachmentFileDto : IGDto, IDefinite
    {
        /// <summary>
        /// Zda je soubor souvisejici
        /// </summary>
        public bool IsSouvis;

        /// <summary>
        /// Popis souboru
		/// </summary>
        public string Description;
        
        /// <summary>
        /// Obsahuje příloha anonymizaci
        /// </summary>
		public bool IsAnonymized;

		/// <summary>
		/// Je příloha zařazená do archivu
		/// </summary>
		public bool IsArchived;

		/// <summary>
		/// Obsahuje příloha zveřejnění
		/// </summary>
		public bool IsPublished;

        /// <summary>
        /// Stav zveřejnění
        /// </summary>
        public int StavZverejneni;

		/// <summary>
		/// Je příloha označená jako oblíbená
		/// </summary>
		public bool IsFavorite;

		/// <summary>
		/// Je příloha elektronicky podepsaná
		/// </summary>
		public bool IsSigned;

		/// <summary>
		/// Je příloha opatřena časovým razítkem
		/// </summary>
		public bool IsTimestamped;

        /// <summary>
        /// Je na <code>true</code>, pokud je soubor v procesu podepisování
		/// nebo schvalování smlouvy. V opačném případě je na <code>false</code>.
        /// </summary>
        public bool IsSchvalovaciProces;

		/// <summary>
		/// Je příloha řádně schválená
		/// </summary>
		public bool IsApproved;

		/// <summary>
		/// Je označena k podpisu (stav podepisování)
		/// </summary>
		public int MarkedForSigning;

		/// <summary>
		/// Je příloha ověřená
		/// </summary>
		public bool IsVerified;

		/// <summary>
		/// Uživatel, který soubor uzamkl
		/// </summary>
        public string LockedBy;

		/// <summary>
		/// IXS dokumentového souboru
		/// </summary>
		public string Ixb;

		/// <summary>
		/// IXS ukládací složky, v níž je uložen
		/// </summary>
        public string IxsUlo;

		/// <summary>
		/// Velikost
		/// </summary>
		[GTypeScript(Type = "JsonDecimal")]
		public long Size;

		/// <summary>
		/// Velikost souboru - text
		/// </summary>
        public string SizeTxt;

        /// <summary>
        /// IDentifikátor převedeného souboru
        /// </summary>
        public string ConvertedGuid;

        /// <summary>
        /// Typ souboru
        /// </summary>
        public string Type;

		/// <summary>
		/// počet stran
		/// </summary>
		public short PageCount;

		/// <summary>
		/// Datum poslední změny
		/// </summary>
        public DateTime LastChangeDate;

		/// <summary>
		/// Uživatel poslední změny
		/// </summary>
        public string LastChangeUser;

		/// <summary>
		/// Počet verzí
		/// </summary>
		public int VersionCount;

		/// <summary>
		/// Sériové číslo
		/// </summary>
		public GInt32 SerCislo;

        /// <summary>
        /// Stav zámku
        /// </summary>
        public StavUzamceniEnum StatusLock { get; set; }

		/// <summary>
		/// Informace o vizuální značce
		/// </summary>
		public GString VisualSign;

		/// <summary>
		/// Informace o vazbách vizuální značky
		/// </summary>
		public GString SignaturePositionBindingsTxt;

		/// <summary>
		/// IXS dopisu
		/// </summary>
		public GString IxsDpo;

		/// <summary>
		/// Kategorie důvodu podpisu - text
		/// </summary>
        public GString KtgDuvPodpTxt;

		/// <summary>
		/// Doporučení konverze
		/// </summary>
		public bool ConversionRecommended;

		/// <summary>
		/// Doporučení podpisu
		/// </summary>
		public bool SignRecommended;

		/// <summary>
		/// Doporučení časového razítka
		/// </summary>
		public bool TimestampRecommended;

		/// <summary>
		/// Číselné označení formátu dle  databáze formátů PRONOM (z tabulky DOFormat)
		/// </summary>
		public GInt16 PronomId;

        /// <summary>
        /// Je příloha archivem
        /// </summary>
        public bool IsArchive;

        /// <summary>
        /// Počet souborů v kontejneru
        /// </summary>
		public GInt16 ContainerCount;
		
		/// <summary>
		/// Hash obsahu souboru SHA2 (SHA512)
		/// </summary>
		[GLength(128, 0)]
        public GString SouborHash512;

		/// <summary>
		/// ID příslušné přílohy (dokumentového souboru), nachází se v app logice jako ixs přílohy přičemž v tabulce DF buňka ID je ixb přílohy
		/// </summary>
		public string Id
        {
            get
            {
                // Id is only an alias for Ixb; setting either one changes the other.
                return this.Ixb;
            }
            set
            {
                this.Ixb = value;
            }
        }

        /// <summary>
        /// Název
        /// </summary>
        public string Name { get; set; }
    }
}
