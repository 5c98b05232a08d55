using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
// using Telvovio.Ginis.DbModel.GinisDs.WflSpitkonTableAdapters;
using Telvovio.Gin.Interface;
// using Telvovio.Ginis.DbModel.GinisDs;
using Telvovio.Gin;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Server type bound by the attribute string.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GKontrolaMetadat")]
    public interface IGKontrolaMetadat : IGAppLogic
    {
        /// <summary>
        /// Slouží k získání seznamu nesrovnalostí v metadatech dokumentů.
        /// </summary>
        /// <param name="_rezim"></param>
        /// <param name="_mod"></param>
        /// <param name="kontrolaMetadatDbParamsDto"></param>
        /// <param name="filters"></param>
        /// <returns></returns>
        GSpitkonDataSet.SeznamDataTable KontrolaATvorbaSeznamuNevyhovujicich(
            GInt16 _rezim,
            GInt16 _mod,
            GKontrolaMetadatDbParamsDto kontrolaMetadatDbParamsDto,
            params GFilter<FilSpitkon>[] filters);

        /// <summary>
        /// Kontrola metadat dokumentu.
        /// </summary>
        /// <param name="ixp"></param>
        /// <param name="_jeVeSpisovne"></param>
        /// <param name="_typWflObjektu"></param>
        /// <param name="vymazat"></param>
        /// <param name="_rezimSPZ"></param>
        /// <param name="kontrolaMetadatDbParamsDto"></param>
        /// <param name="hlaska"></param>
        /// <returns></returns>
        bool KontrolaMetadat(GString ixp, bool _jeVeSpisovne, TypWflObjektu _typWflObjektu, GInt16 vymazat, GInt16 _rezimSPZ, GKontrolaMetadatDbParamsDto kontrolaMetadatDbParamsDto, out string hlaska);
        /// <summary>
        /// Hromadna kontrola metadat
        /// </summary>
        /// <param name="_rq"></param>
        /// <returns></returns>
        List<GResultInfo> KontrolaMetadatHromadna(GKontrolaMetadatReguestDto _rq);
        /// <summary>
        /// Vyber chyb z WflSpitkon pro vypis v GUI pro balik.
        /// </summary>
        /// <param name="ixsBaliku"></param>
        /// <returns></returns>
        GSpitkonDataSet.SeznamDataTable GetSpitkonDataBaliku(GString ixsBaliku);
        /// <summary>
        /// Vyber chyb z WflSpitkon pro vypis v GUI
        /// </summary>
        /// <param name="ixs"></param>
        /// <param name="_typWflObjektu"></param>
        /// <param name="_typInfoIkony"></param>
        /// <returns></returns>
        GSpitkonDataSet.SeznamDataTable GetSpitkonData(GString ixs, TypWflObjektu _typWflObjektu, TypInfoIkony _typInfoIkony);
        /// <summary>
        /// Vraci parametry propojeni na databazi pro kontrolu metadat.
        /// </summary>
        /// <returns></returns>
        GKontrolaMetadatDbParamsDto GetKontrolaMetadatDbParams();
        /// <summary>
        /// Takes no arguments, so the delete scope is decided on the server side.
        /// </summary>
        void DeleteSpitkon();
        /// <summary>
        /// Vyber chyb z WflSpitkon pro vypis v GUI
        /// </summary>
        /// <param name="_typWflObjektu"></param>
        /// <returns></returns>
        GSpitkonDataSet.SeznamDataTable GetSpitkonData(TypWflObjektu _typWflObjektu);
        /// <summary>
        /// Vrati seznam el. souboru s podpisem, u kterych neni ulozena historie overeni.
        /// </summary>
        /// <param name="_ixsSpisovny"></param>
        /// <param name="ixp"></param>
        /// <param name="datZmenaOd"></param>
        /// <param name="datZmenaDo"></param>
        /// <returns></returns>
        GElSouboryDokSpisDataSet.SeznamDataTable SeznamElSouboruSPodpisemBezHistorieOvereni(GString _ixsSpisovny, GString ixp, GDateTime datZmenaOd, GDateTime datZmenaDo);

        // Informace o chybě metadat
        GWflcerrDataSet.SeznamRow GetInfoOChybeMetadat(GInt32 _cisloChyby);
    }
}
