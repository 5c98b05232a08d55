/*
 * Declares the contract for blocks keyed by an ixsBlp value. It covers reading and editing a
 * block, listing blocks and their entries, adding and removing entries identified by ixp, and
 * linking blocks to a function identified by ixsFun. A new identifier can be produced with
 * GenerujIxsBlp before a block is created. The ZalozNovy methods take an ixsBlp and also return
 * one. Bulk add and remove calls return an IGGroupResult, whereas the single-entry calls return
 * nothing.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Wfl.Interface.Lists;

namespace Telvovio.Wfl.Interface
{
    [ActivatedObject("Telvovio.Wfl.Server.GPoznamkovyBlok")]
    public interface IGPoznamkovyBlok : IGObject
    {
        #region Filters
        /// <summary>
        /// Values come back through ref parameters, so the caller must pass assigned variables, and
        /// the call may overwrite them.
        /// </summary>
        void NactiDetailBloku(GString ixsBlp, ref GString nazev, ref GString poznamka, ref GInt16 aktivita, ref GDateTime datZmena, ref GString zmenuProv);
        /// <summary>
        /// The block type is passed apart from the column filters; because the filters are params,
        /// they may be omitted entirely.
        /// </summary>
        SeznamPoznamkovychBlokuPisemnostiDataSet SeznamPoznamkovychBloku(WflcblpEnum _typBloku, params GFilter<ColWflsblp>[] filters);
        GInt16 AktivitaBloku(GString ixsblp);
        void OpravBlok(GString ixsBlp, GString nazev, GString poznamka, GInt16 aktivita);
        GString GenerujIxsBlp();
        void SmazBlok(GString ixsBlp);


        /// <summary>
        /// The contents come back as a plain array of identifiers rather than as dataset rows.
        /// </summary>
        GString[] ObsahBloku(GString ixsBlp, params GFilter<ColObsahBlokuPisemnosti>[] filters);

        SeznamPoznamkovyBlokDataSet.SeznamPoznamkovyBlokDataTable SeznamDokumentuVBloku(GString ixsBlp, params GFilter<ColObsahBlokuPisemnosti>[] filters);
        /// <summary>
        /// This overload also takes a WflListDto; both variants accept the same params filters.
        /// </summary>
        SeznamPoznamkovyBlokDataSet.SeznamPoznamkovyBlokDataTable SeznamDokumentuVBloku(GString ixsBlp, WflListDto listDto, params GFilter<ColObsahBlokuPisemnosti>[] filters);
        GSeznamBalikuDataSet.SeznamDataTable SeznamBalikuVBloku(GString ixsBlp, params GFilter<ColObsahBlokuPisemnosti>[] filters);

        /// <summary>
        /// Position is given by poradi; OpravZaznamVBloku takes the same ixsBlp and ixp pair to
        /// change it.
        /// </summary>
        void NovyZaznamDoBloku(GString ixsBlp, GString ixp, GInt32 poradi);
        /// <summary>
        /// The bulk variant takes an array of ixp values and returns a group result instead of
        /// void.
        /// </summary>
        IGGroupResult HromadneNovyZaznamDoBloku(GString ixsBlp, GString[] ixpArr);
        void OpravZaznamVBloku(GString ixsBlp, GString ixp, GInt32 poradi);
        void SmazZaznamZBloku(GString ixsBlp, GString ixp);
        IGGroupResult HromadneSmazZaznamyZBloku(GString ixsBlp, GString[] ixpArr);
        /// <summary>
        /// Takes only the block key, so it covers every entry, unlike SmazZaznamZBloku, which takes
        /// a single ixp.
        /// </summary>
        void SmazZaznamyZBloku(GString ixsBlp);

        /// <summary>
        /// Takes a whole typed row, whereas OpravBlok takes the fields one by one.
        /// </summary>
        void UpdateBloku(SeznamPoznamkovychBlokuPisemnostiDataSet.SeznamPoznamkovychBlokuPisemnostiRow _blokRow);

        GString[] SeznamBlokuFunkce(GString ixsFun, WflcblpEnum _typBloku);
        GString IxsNavazaneNaBlok(GString ixsBlp);
        /// <summary>
        /// The boolean sets prizVychoziBlok on the new link; OpravVazbuBlokuKFunkci later changes
        /// only its aktivita.
        /// </summary>
        void NavazBlokKFunkci(GString ixsBlp, GString ixsFun, bool prizVychoziBlok);
        void OpravVazbuBlokuKFunkci(GString ixsBlp, GString ixsFun, GInt16 aktivita);


        GString ZalozNovyVychoziBlokProFunkci(GString ixsBlp, WflcblpEnum _typ, GString nazev, GString poznamka, GString ixsFun);
        GString ZalozNovyBlokProFunkci(GString ixsBlp, WflcblpEnum _typ, GString nazev, GString poznamka, GString ixsFun);
        /// <summary>
        /// Builds a block from the two existing blocks ixsBlp1 and ixsBlp2, using the given
        /// operation value.
        /// </summary>
        GString ZalozNovyBlokProFunkciZKombinace(GString ixsBlp, WflcblpEnum _typ, GString nazev, GString poznamka, GString ixsFun, OperaceSPoznamkovimiBloky operace, GString ixsBlp1, GString ixsBlp2);
        #endregion
    }
}
