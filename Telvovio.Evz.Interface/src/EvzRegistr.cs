using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;

namespace Telvovio.Evz.Interface
{
    // The contracts of 019's register, part, code-list and integration services, written from the members those services
    // implement (no part held them; nothing outside 019 calls them).

    /// <summary>The procurement register (vas.evzspri/evzspid): lists, a contract's detail, bulk approvals, categories.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GVerejneZakazky")]
    public interface IGVerejneZakazky : IGAppLogic
    {
        List<SeznamEvzDto> NactiSeznamEvz(GFilter<FilDokladyEvz>[] filters);
        DetailEvzDto NactiDetailEvzPri(GString ixs_pri);
        List<SeznamDokumentuEvzDto> NactiSeznamElDokumentuAllEvz(GFilter<FilDokladyDokEvz>[] filters);
        List<SeznamDokumentuEvzDto> NactiSeznamDokumentuAllEvz(GFilter<FilDokladyEvz>[] filters);
        List<SeznamEvzDto> SeznamDokumentuEvz(GString ixs_pri, Typ_Seznam_Evzspid typ, GString poznamka, GFilter<FilDokladyDokEvz>[] filters);
        GInt16 SchvalHromIxp(GString a_ixp, GString a_ixs_pri);
        GInt32 SchvalHromPol(GString a_ixs_pri, GString a_ixp_nab, GDecimal a_c_celk, GDecimal a_c_real);
        GInt32 SchvalHromPolRs(GString a_ixs_pri, GString a_ixp_nab, GDecimal a_c_celk, GDecimal a_c_real);
        GInt32 SchvalHromGenSmlPol(GString a_ixs_pri, GString a_ixp, GDecimal a_c_celk, GInt16 a_rok, GInt32 a_por_cis);
        GInt32 SchvalHromGen(GString a_ixs_ste, GString a_ixs_pri, GInt32 a_cis_por, GInt16 a_por_cis_nab);
        GString VratVkdn(GString ixs_pri, GInt32 cislo, GString ixp, GInt16 priznak);
        void NastavRealizatorGlob(GString realizator_glob);
    }

    /// <summary>The parts of a contract (vas.evzvvzc): list, the contracts a new part may take, save, generation.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GCastiVZService")]
    public interface IGEvzCastiVZ : IGAppLogic
    {
        GServiceListResponse<GEvzvvzcDto> List(GServiceListRequest<FilSouvisejiciVZ> rq);
        GServiceListResponse<EvzspriDto> ListNova(GServiceListRequest<FilNovaCastVZ> rq);
        GServiceSaveResponse<GCommonReturnDto> Update(GServiceSaveRequest<GEvzvvzcDto> rq);
        GServiceSaveResponse<GCommonReturnDto> Insert(GServiceSaveRequest<GEvzvvzcDto> rq);
        GServiceSaveResponse<GCommonReturnDto> Generuj(GServiceSaveRequest<GGenerujCastiDto> rq);
    }

    /// <summary>The filter helpers of the register's lists (019 GEvzMaska; its callers create the class).</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzMaska")]
    public interface IGEvzMaska : IGAppLogic
    {
    }

    /// <summary>The categories of procurement (vas.evzskpu).</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEvzskpu")]
    public interface IGEvzskpu : IGAppLogic
    {
        List<GEvzskpuDto> GetData(params GFilter<FilterEvzskpu>[] filters);
    }

    /// <summary>Filters of the categories of procurement by the columns of vas.evzskpu.</summary>
    public enum FilterEvzskpu
    {
        kat_pru,
        nazev,
        zkratka,
        poznamka,
        dat_zmena
    }

    /// <summary>Acquisition plans from an outside system (SPG_INTGWSEVZIM83): founded, their state and answer read.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GAkvizicniZamer")]
    public interface IGAkvizicniZamer : IGAppLogic
    {
        GWSAkvizicniZamerResponseDataSet.GWSAkvizicniZamerResponseRow ZalozAZ(GZalozAZDataSet.GZalozAZRow l_vstup);
        GInt16 ZjistiStavPripadu(GString id_dokladu);
        GWSAkvizicniZamerResponseDataSet.GWSAkvizicniZamerResponseRow VratResponseParametry(GString id_dokladu);
    }

    /// <summary>The evaluation of an e-tender: a bid recorded to its contract (SPG_INTGWSEVNIM83).</summary>
    [ActivatedObject("Telvovio.Evz.Server.GEtender")]
    public interface IGEtender : IGAppLogic
    {
        GWSVyhodnoceniEtenderResponseDataSet.GWSVyhodnoceniEtenderResponseRow VyhodnoceniEtender(GVyhodnoceniEtenderRequestDataSet.GVyhodnoceniEtenderRequestRow l_vstup);
    }

    /// <summary>The financial profile of a contract: a plan or commitment item founded (SPG_INTGWSEFI02/EVFIM83).</summary>
    [ActivatedObject("Telvovio.Evz.Server.GFinancniProfil")]
    public interface IGFinancniProfil : IGAppLogic
    {
        void ZalozFP(GZalozFPDataSet.GZalozFPRow l_vstup, ref GString cislo, ref GInt16 stav);
    }

    /// <summary>The subject profile of a contract from an outside system: an item founded or removed.</summary>
    [ActivatedObject("Telvovio.Evz.Server.GVecnyProfil")]
    public interface IGVecnyProfil : IGAppLogic
    {
        void ZalozVP(GZalozVPDataSet.GZalozVPRow l_vstup, ref GString cislo, ref GInt16 stav);
        void SmazVP(string IdPolozky, GString IdDokladuAZ, ref GInt16 stav);
    }
}
