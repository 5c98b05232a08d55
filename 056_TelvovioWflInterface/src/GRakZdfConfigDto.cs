using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Request and result of an authorised change of data format (GRakKonverze phases 1 and 2) and of the
    /// CzechPOINT KZMU API login (GCzechPOINTKZMUAPI): what the caller gives and what the server fills in.
    /// </summary>
    public class GRakZdfConfigDto : IGDto
    {
        public GString Ixp { get; set; }
        public GString Ixb { get; set; }
        public GString IxpRak { get; set; }
        public GString InsertPdfaGUID { get; set; }
        public GString IxsUlo { get; set; }
        public GString thumbprint { get; set; }
        public string nazevVystupnihoSouboru { get; set; }
        public string konverzeVstupnihoSouboru { get; set; }
        public string vystupniSoubor { get; set; }
        public string podepsanyVystupniSoubor { get; set; }
        public string dolozkaVystupnihoSouboru { get; set; }
        public bool DolozkaJakoPriloha { get; set; }
        public string NazevSouboruSamostatneDolozky { get; set; }
        public string PriponaVystupnihoSouboru { get; set; }
        public string FileBeforeSignGUID { get; set; }
        public string FileDolozkaBeforeSignGUID { get; set; }
        public GWflhkonDto wflhkonDto { get; set; }
        public GString CzechPOINTLogin { get; set; }
        public GString CzechPOINTPassword { get; set; }
        public string CzechPOINTKZMUAPIXmlRequest1 { get; set; }
        public string CzechPOINTKZMUAPIXmlRequest1Signed { get; set; }
        public bool vysledek { get; set; }
        public string chyba { get; set; }
    }
}
