using System;
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Tools.DopisOnline.Proxy
{
    /// <summary>
    /// One consignment of the hybrid-post overview (GDopisOnLineAPI.PrehledZasilek; 057 GWflHp.HPVratStavZasilky
    /// copies it into the mail's HPPrehled).
    /// </summary>
    [Serializable]
    public class GZasilkaInfo
    {
        public GString IdZasilky { get; set; }
        public GString PodaciCislo { get; set; }
        public GString Cena { get; set; }
        public GString CenaPostovne { get; set; }
        public GDate DatumPodani { get; set; }
        public short DruhPlatby { get; set; }
        public bool ObalkaC4 { get; set; }
        public GInt16 PocetListu { get; set; }
        public GInt16 PocetStranek { get; set; }
        public short StavZasilky { get; set; }
        public short StavZpracovani { get; set; }
        public bool TiskPoukazky { get; set; }
        public short TypTisku { get; set; }
        public int TypVyplatneho { get; set; }
        public List<GOperaceInfo> Operace { get; set; } = new List<GOperaceInfo>();
    }

    /// <summary>One operation the post did on a consignment (EXPEDICE marks it delivered to the post).</summary>
    [Serializable]
    public class GOperaceInfo
    {
        public GString ID { get; set; }
        public GString TypSluzby { get; set; }
        public GString NazevSluzby { get; set; }
        public GString Doba { get; set; }
        public GString DatZpracovani { get; set; }
    }

    /// <summary>Evaluation of a consignment (GDopisOnLineAPI.VyhodnoceniZasilky): delivery results and the scanned receipts.</summary>
    [Serializable]
    public class GVyhodnoceniResponse
    {
        public GString PodaciCislo { get; set; }
        public GDate DatumZaznamu { get; set; }
        public List<GVyhodnoceniNedorucen> Vyhodnoceni { get; set; } = new List<GVyhodnoceniNedorucen>();
        public List<GVyhodnoceniSken> Soubory { get; set; } = new List<GVyhodnoceniSken>();
    }

    /// <summary>One delivery result: the reason code (wflvdor.doruceni) and its date.</summary>
    [Serializable]
    public class GVyhodnoceniNedorucen
    {
        public short IdDuvodu { get; set; }
        public GDate Datum { get; set; }
    }

    /// <summary>A scanned receipt of the consignment.</summary>
    [Serializable]
    public class GVyhodnoceniSken
    {
        public string JmenoSouboru { get; set; }
        public byte[] Data { get; set; }
    }

    /// <summary>Answer to a sent consignment: its id at the post, posting number and price.</summary>
    [Serializable]
    public class GOdeslaniResponse
    {
        public GString IdZasilky { get; set; }
        public GString PodaciCislo { get; set; }
        public GString Cena { get; set; }
    }

    /// <summary>A postal money order sent with the consignment (GWflHp sends none).</summary>
    [Serializable]
    public class GOdesPoukazka
    {
    }

    /// <summary>State of a consignment of the hybrid mail to data boxes (HKP; GDopisOnLineAPI.HkpStavZasilky).</summary>
    [Serializable]
    public class GHkpDatZprava
    {
        public string StavKod { get; set; }
        public string StavDetail { get; set; }
        public GDateTime StavDatum { get; set; }
        public string PodaciCislo { get; set; }
        public decimal CenaPostovne { get; set; }
        public decimal CenaSluzby { get; set; }
        public List<GHkpSoubor> Soubory { get; set; } = new List<GHkpSoubor>();
    }

    /// <summary>Scans of a HKP consignment (GDopisOnLineAPI.HkpStazeniSkenu).</summary>
    [Serializable]
    public class GHkpSken
    {
        public List<GHkpSoubor> Soubory { get; set; } = new List<GHkpSoubor>();
    }

    /// <summary>A file of a HKP consignment: name, conversion date, number of the conversion clause, content.</summary>
    [Serializable]
    public class GHkpSoubor
    {
        public GString JmenoSouboru { get; set; }
        public GDateTime DatumKonverze { get; set; }
        public GString PoradoveCisloDolozky { get; set; }
        public byte[] DataSoubor { get; set; }
    }
}
