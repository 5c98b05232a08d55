/*
 * Declares operations that mostly exchange GWflvdfkDataSet rows, with only Create using service
 * request and response DTOs. The interface extends IGObject rather than IGAppLogic.
 */
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GFinancniKontrola")]
    public interface IGFinancniKontrola : IGObject
    {
        GWflvdfkDataSet.SeznamDataTable SeznamDokumentuFk(params GFilter<FilterWflvdfk>[] filters);
        /// <summary>
        /// The two PodaniDokumentuFk overloads differ only in taking one source key or an array of
        /// them.
        /// </summary>
        GString PodaniDokumentuFk(GString ixpZdroj, GString ixsTyp, GInt16 rok);
        GString PodaniDokumentuFk(GString[] ixpZdroj, GString ixsTyp, GInt16 rok);
        void OpravDokumentFk(GWflvdfkDataSet.SeznamRow dokumentFk);
        void Storno(GWflvdfkDataSet.SeznamRow dokumentFk, GString duvod);
        void NastavNaAktivni(GWflvdfkDataSet.SeznamRow dokumentFk, Dictionary<string, IGDbType> udajePrimarnihoDokladu);
        void PotvrditSchvaleni(GWflvdfkDataSet.SeznamRow dokumentFk);
        GServiceSaveResponse<GFinancniKontrolaDto> Create(GServiceSaveRequest<GFinancniKontrolaCreateDto> rq);
    }
}
