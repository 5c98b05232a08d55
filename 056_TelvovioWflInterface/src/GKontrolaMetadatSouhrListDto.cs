/*
 * Describes one summary row: text_chyby and cislo_chyby strings, ixs_su_akt with nazev_su_akt, and
 * a pocet number, all starting Null.
 */
namespace Telvovio.Wfl.Interface
{
    using Gen = General;
    using System.Xml.XPath;
    using Support;
    using Telvovio.General;

    public class GKontrolaMetadatSouhrListDto : Gen.IGDto
    {
        public Gen.GString text_chyby { get; set; } = Gen.GString.Null;

        public Gen.GString cislo_chyby { get; set; } = Gen.GString.Null;

        public Gen.GString ixs_su_akt { get; set; } = Gen.GString.Null;

        public Gen.GString nazev_su_akt { get; set; } = Gen.GString.Null;

        public Gen.GInt16 pocet { get; set; } = Gen.GInt16.Null;
    }
}
