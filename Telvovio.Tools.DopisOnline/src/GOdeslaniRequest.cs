/*
 * Carries one consignment as plain public properties, filled either through the long constructor
 * or one property at a time. GDopisOnLineAPI.OdeslaniZasilky writes it out by reflection, one
 * element per readable property, named exactly as the property. Renaming or adding a property
 * therefore changes the message that is sent.
 */
using System;
using System.Collections.Generic;

namespace Telvovio.Tools.DopisOnline.Proxy
{
    /// <summary>
    /// A consignment to send by hybrid post (057 GWflHp.HPVyprav → GDopisOnLineAPI.OdeslaniZasilky): the sender,
    /// the addressee, the services and print settings, and the files to print.
    /// </summary>
    [Serializable]
    public class GOdeslaniRequest
    {
        /// <summary>
        /// Kept for reflection and object initializers; Activator.CreateInstance in the client's
        /// reader needs a public parameterless constructor.
        /// </summary>
        public GOdeslaniRequest()
        {
        }

        /// <summary>
        /// Copies each argument to the property of the same name with no checks; nulls are kept and
        /// then left out of the message.
        /// </summary>
        public GOdeslaniRequest(int typVyplatneho, short typTisku, bool data, bool dane, short verzeXsd, short zpusobAutorizace,
            string odsIdLayoutu, byte[] doporucenyPotvrzenDatSchranka, string odsFirma, string odsOsoba, string odsUlice, string odsCP, string odsCO,
            string odsObec, string odsPsc, string adrOsloveni, string adrFirma, string adrOsoba, string adrUlice, string adrCP, string adrCO, string adrObec,
            string adrCastObce, string adrPsc, string adrIso, string adrCarKod, GOdesPoukazka poukazka, bool zakladniSluzba, string sluzby, short typVyhodnoceni,
            string odsIso, string odsId, string doplnInfoOdes1, string doplnInfoOdes2, string doplnInfoOdes3, string oznaceniPis1,
            string oznaceniPis2, string oznaceniPis3, List<GOdesSoubor> soubory)
        {
            TypVyplatneho = typVyplatneho;
            TypTisku = typTisku;
            Data = data;
            Dane = dane;
            VerzeXsd = verzeXsd;
            ZpusobAutorizace = zpusobAutorizace;
            OdsIdLayoutu = odsIdLayoutu;
            DoporucenyPotvrzenDatSchranka = doporucenyPotvrzenDatSchranka;
            OdsFirma = odsFirma;
            OdsOsoba = odsOsoba;
            OdsUlice = odsUlice;
            OdsCP = odsCP;
            OdsCO = odsCO;
            OdsObec = odsObec;
            OdsPsc = odsPsc;
            AdrOsloveni = adrOsloveni;
            AdrFirma = adrFirma;
            AdrOsoba = adrOsoba;
            AdrUlice = adrUlice;
            AdrCP = adrCP;
            AdrCO = adrCO;
            AdrObec = adrObec;
            AdrCastObce = adrCastObce;
            AdrPsc = adrPsc;
            AdrIso = adrIso;
            AdrCarKod = adrCarKod;
            Poukazka = poukazka;
            ZakladniSluzba = zakladniSluzba;
            Sluzby = sluzby;
            TypVyhodnoceni = typVyhodnoceni;
            OdsIso = odsIso;
            OdsId = odsId;
            DoplnInfoOdes1 = doplnInfoOdes1;
            DoplnInfoOdes2 = doplnInfoOdes2;
            DoplnInfoOdes3 = doplnInfoOdes3;
            OznaceniPis1 = oznaceniPis1;
            OznaceniPis2 = oznaceniPis2;
            OznaceniPis3 = oznaceniPis3;
            Soubory = soubory;
        }

        /// <summary>
        /// Numeric and bool properties always go out, including 0 and false, because only null
        /// values are left out of the message.
        /// </summary>
        public int TypVyplatneho { get; set; }
        public short TypTisku { get; set; }
        public bool Data { get; set; }
        public bool Dane { get; set; }
        public short VerzeXsd { get; set; }
        public short ZpusobAutorizace { get; set; }
        /// <summary>
        /// A null string leaves its element out, while an empty string goes out as an empty
        /// element.
        /// </summary>
        public string OdsIdLayoutu { get; set; }
        /// <summary>
        /// Sent as base64 text; a null value leaves the element out.
        /// </summary>
        public byte[] DoporucenyPotvrzenDatSchranka { get; set; }
        public string OdsFirma { get; set; }
        public string OdsOsoba { get; set; }
        public string OdsUlice { get; set; }
        public string OdsCP { get; set; }
        public string OdsCO { get; set; }
        public string OdsObec { get; set; }
        public string OdsPsc { get; set; }
        public string AdrOsloveni { get; set; }
        public string AdrFirma { get; set; }
        public string AdrOsoba { get; set; }
        public string AdrUlice { get; set; }
        public string AdrCP { get; set; }
        public string AdrCO { get; set; }
        public string AdrObec { get; set; }
        public string AdrCastObce { get; set; }
        public string AdrPsc { get; set; }
        public string AdrIso { get; set; }
        public string AdrCarKod { get; set; }
        /// <summary>
        /// A nested object: its own public properties become children of a Poukazka element, and a
        /// null value leaves that element out.
        /// </summary>
        public GOdesPoukazka Poukazka { get; set; }
        public bool ZakladniSluzba { get; set; }
        public string Sluzby { get; set; }
        public short TypVyhodnoceni { get; set; }
        public string OdsIso { get; set; }
        public string OdsId { get; set; }
        public string DoplnInfoOdes1 { get; set; }
        public string DoplnInfoOdes2 { get; set; }
        public string DoplnInfoOdes3 { get; set; }
        public string OznaceniPis1 { get; set; }
        public string OznaceniPis2 { get; set; }
        public string OznaceniPis3 { get; set; }
        /// <summary>
        /// Each file becomes a child named after its runtime type, GOdesSoubor for plain items; an
        /// empty list gives an empty Soubory element, and a null list gives none.
        /// </summary>
        public List<GOdesSoubor> Soubory { get; set; }
    }
}
