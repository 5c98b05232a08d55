/*
 * Declares the contract for a server-side object that the ActivatedObject attribute binds to a
 * named server class. Its members read, change and delete records keyed by an ixsBlp string and
 * the ixp entries filed under one ixsBlp with an ordering number. Other members link an ixsBlp to
 * an ixsFun key. The list calls accept typed filters through params arrays, so callers may pass
 * none. The bulk variants take arrays and return an IGGroupResult.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using System.Data;

namespace Telvovio.Wfl.Interface
{
    /// <GENERATED/>
    [ActivatedObject("Telvovio.Wfl.Server.GDetPoznamkovyBlokPisemnosti")]
    public interface IGDetPoznamkovyBlokPisemnosti : IGObject
    {
        /// <summary>
        /// Returns every detail through ref arguments and has no return value, so callers must
        /// supply variables to receive the values.
        /// </summary>
        void NactiDetailBloku(GString ixsBlp, ref GString nazev, ref GString poznamka, ref GInt16 aktivita, ref GDateTime datZmena, ref GString zmenuProv);
        /// <summary>
        /// Because the filters are a params array, calling it with only the enum value passes an
        /// empty filter list.
        /// </summary>
        SeznamPoznamkovychBlokuPisemnostiDataSet SeznamPoznamkovychBloku(WflcblpEnum _typBloku, params GFilter<ColWflsblp>[] filters);
        GInt16 AktivitaBloku(GString ixsblp);
        void OpravBlok(GString ixsBlp, GString nazev, GString poznamka, GInt16 aktivita);
        GString GenerujIxsBlp();
        void SmazBlok(GString ixsBlp);
        GString[] ObsahBloku(GString ixsBlp, params GFilter<ColObsahBlokuPisemnosti>[] filters);
        DataTable SeznamDokumentuVBloku(GString ixsBlp, params GFilter<ColObsahBlokuPisemnosti>[] filters);
        void NovyZaznamDoBloku(GString ixsBlp, GString ixp, GInt32 poradi);
        /// <summary>
        /// Handles a whole ixpArr for one ixsBlp and returns an IGGroupResult, whereas the
        /// single-entry NovyZaznamDoBloku returns nothing.
        /// </summary>
        IGGroupResult HromadneNovyZaznamDoBloku(GString ixsBlp, GString[] ixpArr);
        void OpravZaznamVBloku(GString ixsBlp, GString ixp, GInt32 poradi);
        void SmazZaznamZBloku(GString ixsBlp, GString ixp);
        IGGroupResult HromadneSmazZaznamyZBloku(GString ixsBlp, GString[] ixpArr);
        /// <summary>
        /// Takes only the ixsBlk key, with no ixp argument, unlike SmazZaznamZBloku and its bulk
        /// variant.
        /// </summary>
        void SmazZaznamyZBloku(GString ixsBlk);
        GString[] SeznamBlokuFunkce(GString ixsFun);
        GString IxsNavazaneNaBlok(GString ixsBlp);
        void NavazBlokKFunkci(GString ixsBlp, GString ixsFun);
        void OpravVazbuBlokuKFunkci(GString ixsBlp, GString ixsFun, GInt16 aktivita);
        /// <summary>
        /// Takes both the ixsBlp and the ixsFun in one call and returns a GString.
        /// </summary>
        GString ZalozNovyBlokProFunkci(GString ixsBlp, GString nazev, GString poznamka, GString ixsFun);
    }
}
