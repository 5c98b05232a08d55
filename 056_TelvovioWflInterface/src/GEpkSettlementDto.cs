using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Settings for signing and closing a document through the chosen settlement method.
    /// </summary>
    public class GEpkSettlementDto:IGDto
    {
        /// <summary>
        /// Empty string by default, not null.
        /// </summary>
        public string GuidGFRM = "";
        /// <summary>
        /// Certificate thumbprint to sign with.
        /// </summary>
        public GString Thumbprint { get; set; }
        //Ixp
        public GString Ixp { get; set; }
        // pracujeme s ser-cislem
        public GInt32 SerCislo { get; set; }
        //Zpúsob ukončení
        public GWflczpvEnum ZpusobVyrizeni { get; set; }
        //Odkaz na typ žádosti
        public TypPozadavkuEpk TypPozadavku { get; set; }
        //Natisknout časové razítko
        public GBoolean CasRazitko { get; set; }
        /// <summary>
        /// Signs the document image itself, separate from PodepsatPrilohy for attachments.
        /// </summary>
        public GBoolean PodepsatObraz { get; set; }
        //Elektronicky podepsat přílohy
        public GBoolean PodepsatPrilohy { get; set; }
        //Poznámka k vyřízení
        public GString VyrizeniTxt { get; set; }
        /// <summary>
        /// Reason recorded with the signature.
        /// </summary>
        public GString DuvodPodpisu { get; set; }
        //Natisknou časové razítko v přílohách
        public GBoolean CasRazitkoPrilohy { get; set; }
        // Před podepsáním spustit převod na PDF
        public GBoolean PredPodepsanimKonvertovat { get; set; }
        // Pokusit se převést doc a zip na PDF a uložit
        public GBoolean ZkonvertovatPrilohy { get; set; }
        // V případě neúspěšné konverze elektronicky podepsat původní přílohy
        public GBoolean PodepsatPrilohyNePdf { get; set; }
    }
}
