using System.Collections.Generic;
using System.IO;
using Telvovio.General;
using Telvovio.Wfl.Interface;

namespace Telvovio.Pdu.Interface
{
    ///<summary>
    /// Karantena SIP balicku (tabulka spisinb)
    ///</summary>
    [ActivatedObject("Telvovio.Pdu.Server.GSpisinb")]
    public interface IGSpisinb : Telvovio.General.ApplicationInterface.IGAppLogic
    {
        ///<summary>
        /// Vlozi SIP balicek do karanteny; vrati jeho ixb_sip, nebo duvod nevlozeni
        ///</summary>
        GString VlozitSipDoKaranteny(TypSipBalicku typSipBalicku, MemoryStream sipDokumentStream, GInt16 zpusobDoruceni, GString sipName, out string duvodNevlozeniBalicku, bool chybaPodrobne);

        ///<summary>
        /// Provede vybrane kontroly balicku
        ///</summary>
        void OveritBalicek(GString ixbSip, List<TypKontrolySipBalicku> typyKontroly, out string chybaValidace, out string chybaMetadat, out string chybaAntivir, out string chybaPodpisy, out string chybaRazitka, out string chybaTypySouboru);

        ///<summary>
        /// Vrati balicky v karantene
        ///</summary>
        GSpisinbDataSet.spisinbDataTable SeznamKaranteny(params GFilter<GSpisinbDataSet.Colspisinb>[] filters);

        ///<summary>
        /// Vrati detail balicku
        ///</summary>
        GSpisinbDataSet.spisinbRow DetailSip(GString ixbSip);
    }
}
