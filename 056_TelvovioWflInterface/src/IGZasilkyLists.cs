using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Remotely activated contract for consignment lists and posting batches; it does not extend
    /// IGAppLogic.
    /// </summary>
    [ActivatedObject("Telvovio.Wfl.Server.GZasilkyLists")]
    public interface IGZasilkyLists
    {
        /// <summary>
        /// seznam zásilek
        /// </summary>
        GSeznamZasilekDataSet.SeznamDataTable SeznamZasilek(bool IOdlite = false, bool NonCaseSensitive = true, params GFilter<FilZasilky>[] filters);

        /// <summary>
        /// Unlike SeznamZasilek, every flag here must be passed explicitly.
        /// </summary>
        int PocetZasilek(bool _iOdlite, params GFilter<FilZasilky>[] filters);

        /// <summary>
        /// seznam vnořených zásilek spojených s daným sxs 
        /// </summary>
        GSeznamZasilekDataSet.SeznamDataTable SeznamVnorenechZasilek(GSxs sxs, params GFilter<FilZasilky>[] filters);

        /// <summary>
        /// seznam elektronických souborů k dávce odeslaných zásilek
        /// </summary>
        IList<GWflspdaDto> SeznamDavekPosty(params GFilter<FilWflspda>[] filters);

        /// <summary>
        /// obsah dávky odeslaných zásilek
        /// </summary>
        IList<GWflvpdaDto> ObsahDavkyPosty(params GFilter<FilWflvpda>[] filters);

        /// <summary>
        /// uložení dávky odeslaných elektronických zásilek
        /// </summary>
        void UlozDavkuPosty(GWflspdaDto _row);

        /// <summary>
        /// uložení obsahu dávky odeslaných elektronických zásilek
        /// </summary>
        void UlozObsahDavkyPosty(List<GWflvpdaDto> _table);

        /// <summary>
        /// změna stavu kontroly dávky poště
        /// </summary>
        void UpdateStavKontrolyObsahuDavkyPosty(GString _ixb, GString _podCislo, WflcktrEnum _stav);

        /// <summary>
        /// změna stavu zpracování dávky pošty
        /// </summary>
        void UpdateStavuZpracovaniDavkyPosty(GString _ixb, GString _podCislo, WflcpzpEnum _stav, GString _ixp);

        /// <summary>
        /// Převzít zásilky
        /// </summary>
        /// <param name="_SXSs">SXS</param>
        void PrevzitZasilky(GString[] _SXSs);
    }
}
