/*
 * Serves read and list requests for code tables in the vas schema. Each Trans_Read method passes
 * its key to a private Nacti loader, takes the first row, right-trims it and wraps it in a
 * GServiceReadResponse. Each Trans_List method passes -1 instead, which the loaders treat as "no
 * filter", then trims every row and wraps the list in a GServiceListResponse. The loaders build a
 * SELECT with GSelectBuilder, using subselects for the display text of related codes. They run the
 * query through FillDto, sort the rows in memory and fill display-only fields such as the Ano/Ne
 * texts and aktivita.
 */
using System.Collections.Generic;
using System.Linq;
using Telvovio.Eko.Interface;
using System.ServiceModel;
using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Pap.Interface;
using Telvovio.General.GeneratedBy;

namespace Telvovio.Pap.Server
{
    public partial class GPapAdministraceService : GAppLogic, IGPapAdministrace, ELDENIAServerGenerator482
    { 
        /// <summary>
        /// Backing field for PapCommon; stays null until the property is first read.
        /// </summary>
        private GPapCommon m_PapCommon;
        /// <summary>
        /// Creates the GPapCommon on first access and returns that same instance on later calls.
        /// </summary>
        public GPapCommon PapCommon
        {
            get
            {
                if (m_PapCommon == null)
                {
                    m_PapCommon = new GPapCommon();
                }
                return m_PapCommon;
            }
        }

        /// <summary>
        /// Read pattern shared by every Trans_Read method. The key makes the loader add a WHERE
        /// clause, and [0] takes the first row. If the key matches no row, the list is empty and
        /// the index throws ArgumentOutOfRangeException. Passing -1 skips the filter, so [0] is
        /// simply the first row in the loader's sort order.
        /// </summary>
        public GServiceReadResponse<Interface.GEvzskpuDto> Trans_ReadEvzskpu(GInt16 kat_pru)
        {
            Interface.GEvzskpuDto dto = NactiEvzskpu(kat_pru)[0];
            // Trimming happens after the loader returns, so the loader's sorting and derived texts
            // work on untrimmed DTOs.
            dto.TrimValues(GTrimTypeEnum.Right);
            return new GServiceReadResponse<Interface.GEvzskpuDto>(dto);
        }

        public GServiceReadResponse<Interface.RegionDto> Trans_ReadVfpsobl(GString oblast_dt)
        {
            Interface.RegionDto dto = NactiVfpsobl(oblast_dt)[0];
            dto.TrimValues(GTrimTypeEnum.Right);
            return new GServiceReadResponse<Interface.RegionDto>(dto);
        }

        public GServiceReadResponse<Interface.GEvzsazaDto> Trans_ReadEvzsaza(GString ixs_aza)
        {
            Interface.GEvzsazaDto dto = NactiEvzsaza(ixs_aza)[0];
            dto.TrimValues(GTrimTypeEnum.Right);
            return new GServiceReadResponse<Interface.GEvzsazaDto>(dto);
        }

        public GServiceReadResponse<Interface.DegreeTypeDto> Trans_ReadVfpctdg(GString typ_dgr)
        {
            Interface.DegreeTypeDto dto = NactiVfpctdg(typ_dgr)[0];
            dto.TrimValues(GTrimTypeEnum.Right);
            return new GServiceReadResponse<Interface.DegreeTypeDto>(dto);
        }

        public GServiceReadResponse<Interface.GEvzsokoDto> Trans_ReadEvzsoko(GString ixs_oko)
        {
            Interface.GEvzsokoDto dto = NactiEvzsoko(ixs_oko)[0];
            dto.TrimValues(GTrimTypeEnum.Right);
            return new GServiceReadResponse<Interface.GEvzsokoDto>(dto);
        }

        public GServiceReadResponse<Interface.GEvzskdnDto> Trans_ReadEvzskdn(GString ixs_kdn)
        {
            Interface.GEvzskdnDto dto = NactiEvzskdn(ixs_kdn)[0];
            dto.TrimValues(GTrimTypeEnum.Right);
            return new GServiceReadResponse<Interface.GEvzskdnDto>(dto);
        }

        public GServiceReadResponse<Interface.GRzaskpuDto> Trans_ReadRzaskpu(GInt16 kpr_urc)
        {
            Interface.GRzaskpuDto dto = NactiRzaskpu(kpr_urc)[0];
            dto.TrimValues(GTrimTypeEnum.Right);
            return new GServiceReadResponse<Interface.GRzaskpuDto>(dto);
        }

        public GServiceReadResponse<Interface.GRzaslegDto> Trans_ReadRzasleg(GInt16 leg_usm_par)
        {
            Interface.GRzaslegDto dto = NactiRzasleg(leg_usm_par)[0];
            dto.TrimValues(GTrimTypeEnum.Right);
            return new GServiceReadResponse<Interface.GRzaslegDto>(dto);
        }

        public GServiceReadResponse<Interface.GRzacrezDto> Trans_ReadRzacrez(GInt16 rez_pri)
        {
            Interface.GRzacrezDto dto = NactiRzacrez(rez_pri)[0];
            dto.TrimValues(GTrimTypeEnum.Right);
            return new GServiceReadResponse<Interface.GRzacrezDto>(dto);
        }

        public GServiceReadResponse<Interface.ContractKindDto> Trans_ReadRzacpru(GInt16 pre_urc)
        {
            Interface.ContractKindDto dto = NactiRzacpru(pre_urc)[0];
            dto.TrimValues(GTrimTypeEnum.Right);
            return new GServiceReadResponse<Interface.ContractKindDto>(dto);
        }

        public GServiceReadResponse<Interface.GRzacvriDto> Trans_ReadRzacvri(GInt16 vri_pri)
        {
            Interface.GRzacvriDto dto = NactiRzacvri(vri_pri)[0];
            dto.TrimValues(GTrimTypeEnum.Right);
            return new GServiceReadResponse<Interface.GRzacvriDto>(dto);
        }

        public GServiceReadResponse<Interface.GRzaczprDto> Trans_ReadRzaczpr(GInt16 zpu_rea)
        {
            Interface.GRzaczprDto dto = NactiRzaczpr(zpu_rea)[0];
            dto.TrimValues(GTrimTypeEnum.Right);
            return new GServiceReadResponse<Interface.GRzaczprDto>(dto);
        }

        public GServiceReadResponse<Interface.GMzactydDto> Trans_ReadMzactyd(GInt16 typ_doza)
        {
            Interface.GMzactydDto dto = NactiMzactyd(typ_doza)[0];
            dto.TrimValues(GTrimTypeEnum.Right);
            return new GServiceReadResponse<Interface.GMzactydDto>(dto);
        }

        public GServiceReadResponse<Interface.TenderKindDto> Trans_ReadMzacsou(GInt16 druh_zad_riz)
        {
            // NactiMzacsou returns TenderKindDto rather than a G-prefixed DTO. The Read and List
            // methods must use the same type.
            Interface.TenderKindDto dto = NactiMzacsou(druh_zad_riz)[0];
            dto.TrimValues(GTrimTypeEnum.Right);
            return new GServiceReadResponse<Interface.TenderKindDto>(dto);
        }

        public GServiceReadResponse<Interface.GRzascfpDto> Trans_ReadRzascfp(GInt16 por_cis)
        {
            Interface.GRzascfpDto dto = NactiRzascfp(por_cis)[0];
            dto.TrimValues(GTrimTypeEnum.Right);
            return new GServiceReadResponse<Interface.GRzascfpDto>(dto);
        }

        /// <summary>
        /// Loads rzascfp rows, and only the row with por_cis when it is not -1. The subselect reads
        /// ginszmp.nazev_rf for the row whose ixs_zmp equals scfp.zmenu_prov and maps it to the
        /// nazev_rf field.
        /// </summary>
        private IList<Interface.GRzascfpDto> NactiRzascfp(GInt16 por_cis)
        {
            GSelectBuilder selectBuilder = new GSelectBuilder<Interface.GRzascfpDto>()
                .Add("scfp.por_cis")
                .Add("scfp.nazev")
                .Add("scfp.priz_ini_kni")
                .Add("scfp.dat_dav_od")
                .Add("scfp.dat_dav_do")
                .Add("scfp.priz_kon_ivz")
                .Add("scfp.popis")
                .Add("scfp.s_cfp1")
                .Add("scfp.s_cfp2")
                .Add("scfp.s_cfp3")

                .Add("scfp.dat_zmena")
                .Add("scfp.zmenu_prov")
                .AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "scfp.zmenu_prov = ginszmp.ixs_zmp", "nazev_rf")                
                .From("vas.rzascfp scfp");
            // -1 is the "all rows" sentinel. Any other value is concatenated into the SQL as its
            // numeric text, e.g. 3 gives "scfp.por_cis = 3".
            if (por_cis != -1)
            {
                selectBuilder.Where("scfp.por_cis = " + por_cis);
            }
            List<Interface.GRzascfpDto> lstDto1 = FillDto<Interface.GRzascfpDto>(selectBuilder.ToString());            
            // Sorting happens in memory by por_cis, so the SELECT itself carries no ORDER BY.
            lstDto1 = lstDto1.OrderBy(item => item.por_cis).ToList();
            // Each flag becomes its display text: 0 gives "Ne" and any other value, e.g. 1, gives
            // "Ano". These *_text fields are computed here and not read from the table.
            foreach (Interface.GRzascfpDto dto in lstDto1)
            {
                dto.priz_ini_kni_text = (
                    dto.priz_ini_kni == 0 ? "Ne" : "Ano");
                dto.priz_kon_ivz_text = (
                    dto.priz_kon_ivz == 0 ? "Ne" : "Ano");
                dto.s_cfp1_text = (
                    dto.s_cfp1 == 0 ? "Ne" : "Ano");
                dto.s_cfp2_text = (
                    dto.s_cfp2 == 0 ? "Ne" : "Ano");
                dto.s_cfp3_text = (
                    dto.s_cfp3 == 0 ? "Ne" : "Ano");
            }
            return lstDto1;
        }

        /// <summary>
        /// Loads tender kinds from mzacsou, filtered on druh_zad_riz unless it is -1, and returns
        /// them sorted by druh_zad_riz_txt.
        /// </summary>
        private IList<Interface.TenderKindDto> NactiMzacsou(GInt16 druh_zad_riz)
        {
            GSelectBuilder selectBuilder = new GSelectBuilder<Interface.TenderKindDto>()
                .Add("csou.druh_zad_riz")
                .Add("csou.druh_zad_riz_txt")
                .Add("csou.popis")
                .Add("csou.k_v")
                .From("vas.mzacsou csou");
            if (druh_zad_riz != -1)
            {
                selectBuilder.Where("csou.druh_zad_riz = " + druh_zad_riz);
            }

            List<Interface.TenderKindDto> lstDto1 = FillDto<Interface.TenderKindDto>(selectBuilder.ToString());            
            // Sorting uses the trimmed text value, because the DTOs are not trimmed until the
            // Trans_ method runs.
            return lstDto1.OrderBy(item => item.druh_zad_riz_txt.BaseValueTrimmed).ToList();
        }

        /// <summary>
        /// Loads mzactyd rows, filtered on typ_doza unless it is -1, sorted by the trimmed
        /// typ_doza_txt.
        /// </summary>
        private IList<Interface.GMzactydDto> NactiMzactyd(GInt16 typ_doza)
        {
            GSelectBuilder selectBuilder = new GSelectBuilder<Interface.GRzaskpuDto>()
                .Add("ctyd.typ_doza")
                .Add("ctyd.typ_doza_txt")
                .Add("ctyd.syst_ez")
                .Add("ctyd.popis")
                .From("vas.mzactyd ctyd");
            if (typ_doza != -1)
            {
                selectBuilder.Where("ctyd.typ_doza = " + typ_doza);
            }
            // The rows are filled as GMzactydDto and the columns are those listed above,
            // regardless of the builder's type argument.
            List<Interface.GMzactydDto> lstDto1 = FillDto<Interface.GMzactydDto>(selectBuilder.ToString());            
            return lstDto1.OrderBy(item => item.typ_doza_txt.BaseValueTrimmed).ToList();
        }

        /// <summary>
        /// Returns every rzascfp row in por_cis order, with the Ano/Ne texts already set by the
        /// loader and each row right-trimmed.
        /// </summary>
        public GServiceListResponse<Interface.GRzascfpDto> Trans_ListRzascfp()
        {
            GServiceListResponse<Interface.GRzascfpDto> response = new GServiceListResponse<Interface.GRzascfpDto>();
            // -1 makes NactiRzascfp skip its WHERE clause.
            response.Data = NactiRzascfp(-1);
            foreach (Interface.GRzascfpDto dto in response.Data)
            {
                dto.TrimValues(GTrimTypeEnum.Right);
            }
            return response;
        }

        /// <summary>
        /// Returns every tender kind in druh_zad_riz_txt order, right-trimmed.
        /// </summary>
        public GServiceListResponse<Interface.TenderKindDto> Trans_ListMzacsou()
        {
            GServiceListResponse<Interface.TenderKindDto> response = new GServiceListResponse<Interface.TenderKindDto>();
            response.Data = NactiMzacsou(-1);
            foreach (Interface.TenderKindDto dto in response.Data)
            {
                dto.TrimValues(GTrimTypeEnum.Right);
            }
            return response;
        }

        /// <summary>
        /// Returns every mzactyd row in typ_doza_txt order, right-trimmed.
        /// </summary>
        public GServiceListResponse<Interface.GMzactydDto> Trans_ListMzactyd()
        {
            GServiceListResponse<Interface.GMzactydDto> response = new GServiceListResponse<Interface.GMzactydDto>();
            response.Data = NactiMzactyd(-1);
            foreach (Interface.GMzactydDto dto in response.Data)
            {
                dto.TrimValues(GTrimTypeEnum.Right);
            }
            return response;
        }

        /// <summary>
        /// Returns every rzasleg row sorted by nazev, with the seven edit-flag texts filled in,
        /// then right-trimmed.
        /// </summary>
        public GServiceListResponse<Interface.GRzaslegDto> Trans_ListRzasleg()
        {
            GServiceListResponse<Interface.GRzaslegDto> response = new GServiceListResponse<Interface.GRzaslegDto>();
            response.Data = NactiRzasleg(-1);
            foreach (Interface.GRzaslegDto dto in response.Data)
            {
                dto.TrimValues(GTrimTypeEnum.Right);
            }
            return response;
        }

        /// <summary>
        /// Loads rzasleg rows, filtered on leg_usm_par unless it is -1. Each subselect fetches the
        /// text for a code column: pap_tza from rzactza, pre_urc from rzacpru and lim_zak from
        /// rzaclim. k_v is looked up against mzacsou.druh_zad_riz, the same table NactiMzacsou
        /// reads. The change record name comes from ginszmp, as in NactiRzascfp.
        /// </summary>
        private IList<Interface.GRzaslegDto> NactiRzasleg(GInt16 leg_usm_par)
        {
            GSelectBuilder selectBuilder = new GSelectBuilder<Interface.GRzaslegDto>()
                .Add("leg.leg_usm_par")
                .Add("leg.zkratka")
                .Add("leg.nazev")
                .Add("leg.pap_tza")
                .AddSubselect("rzactza.pap_tza_txt", "vas.rzactza rzactza", "leg.pap_tza = rzactza.pap_tza", "pap_tza_txt")                
                .Add("leg.pre_urc")
                .AddSubselect("rzacpru.pre_urc_txt", "vas.rzacpru rzacpru", "leg.pre_urc = rzacpru.pre_urc", "pre_urc_txt")                
                .Add("leg.lim_zak")
                .AddSubselect("rzaclim.lim_zak_txt", "vas.rzaclim rzaclim", "leg.lim_zak = rzaclim.lim_zak", "lim_zak_txt")                
                .AddSubselect("mzacsou.druh_zad_riz_txt", "vas.mzacsou mzacsou", "leg.k_v = mzacsou.druh_zad_riz", "druh_zad_riz_txt")                
                .Add("leg.k_v")
                .Add("leg.k_s")
                .Add("leg.dat_od")
                .Add("leg.dat_do")
                .Add("leg.aktivita")
                .Add("leg.zmenu_prov")
                .AddSubselect("ginszmp.nazev_rf", "vas.ginszmp ginszmp", "leg.zmenu_prov = ginszmp.ixs_zmp", "nazev_rf")                
                .Add("leg.dat_zmena")
                .Add("leg.priz_edi_tp1")
                .Add("leg.priz_edi_tp2")
                .Add("leg.priz_edi_tp3")
                .Add("leg.priz_edi_tp4")
                .Add("leg.priz_edi_tp5")
                .Add("leg.priz_edi_tp6")
                .Add("leg.priz_edi_tp7")
                .From("vas.rzasleg leg");
            if (leg_usm_par != -1)
            {
                selectBuilder.Where("leg.leg_usm_par = " + leg_usm_par);
            }
            List<Interface.GRzaslegDto> lstDto1 = FillDto<Interface.GRzaslegDto>(selectBuilder.ToString());            
            // Rows are sorted by the trimmed nazev before the derived texts are set, so the order
            // does not depend on those texts.
            lstDto1 = lstDto1.OrderBy(item => item.nazev.BaseValueTrimmed).ToList();
            // Each of the seven priz_edi_tp flags is turned into its companion *_txt field through
            // NaplnPrizEditTxt, one call per flag.
            foreach (Interface.GRzaslegDto dto in lstDto1)
            {
                dto.priz_edi_tp1_txt = NaplnPrizEditTxt(dto.priz_edi_tp1);
                dto.priz_edi_tp2_txt = NaplnPrizEditTxt(dto.priz_edi_tp2);
                dto.priz_edi_tp3_txt = NaplnPrizEditTxt(dto.priz_edi_tp3);
                dto.priz_edi_tp4_txt = NaplnPrizEditTxt(dto.priz_edi_tp4);
                dto.priz_edi_tp5_txt = NaplnPrizEditTxt(dto.priz_edi_tp5);
                dto.priz_edi_tp6_txt = NaplnPrizEditTxt(dto.priz_edi_tp6);
                dto.priz_edi_tp7_txt = NaplnPrizEditTxt(dto.priz_edi_tp7);
            }
            return lstDto1;
        }

        /// <summary>
        /// Loads rzacrez rows, filtered on rez_pri unless it is -1. It sets aktivita from whether
        /// k_v is present and sorts by the trimmed rez_pri_txt.
        /// </summary>
        private IList<Interface.GRzacrezDto> NactiRzacrez(GInt16 rez_pri)
        {
            GSelectBuilder selectBuilder = new GSelectBuilder<Interface.GRzacrezDto>()
                .Add("rez.rez_pri")
                .Add("rez.rez_pri_txt")
                .Add("rez.k_v")
                .From("vas.rzacrez rez");
            if (rez_pri != -1)
            {
                selectBuilder.Where("rez.rez_pri = " + rez_pri);
            }

           List<Interface.GRzacrezDto> lstDto1 = FillDto<Interface.GRzacrezDto>(selectBuilder.ToString());            
            foreach (Interface.GRzacrezDto dto in lstDto1)
            {
                // Both checks are needed: k_v may be a missing object, or a wrapper whose IsNull
                // reports a database NULL. Either case sets aktivita to 500; any present value
                // sets it to 100.
                if (dto.k_v == null || dto.k_v.IsNull)
                {
                    dto.aktivita = 500;
                }
                else
                {
                    dto.aktivita = 100;
                }       
            }
            // aktivita is set before sorting, but the sort key is rez_pri_txt only, so aktivita
            // does not affect the order.
            lstDto1 = lstDto1.OrderBy(item => item.rez_pri_txt.BaseValueTrimmed).ToList();
            return lstDto1;
        }

        /// <summary>
        /// Loads rzacpru rows. The parameter rez_pri filters on pru.pre_urc unless it is -1. Rows
        /// are sorted by pre_urc_txt, and aktivita is set the same way as in NactiRzacrez.
        /// </summary>
        private IList<Interface.ContractKindDto> NactiRzacpru(GInt16 rez_pri)
        {
            // The mza_def_systez parameter is read through a fresh GPapCommon, not the PapCommon
            // property. Its text must parse as a GInt16 for the query to be built.
            string syst_ez = new GPapCommon().NactiParam("mza_def_systez");
            GInt16 iSysTez = GInt16.Parse(syst_ez);
            // The subselect maps mzacdru.k_xml to vazba_es for the row whose druh_zak equals
            // pru.k_v and whose syst_ez equals the parsed parameter. For example, a parameter of 2
            // adds "mzacdru.syst_ez=2" to that condition.
            GSelectBuilder selectBuilder = new GSelectBuilder<Interface.ContractKindDto>()
                .Add("pru.pre_urc")
                .Add("pru.pre_urc_txt")
                .Add("pru.k_v")
                .AddSubselect("mzacdru.k_xml", "vas.mzacdru mzacdru", "pru.k_v=mzacdru.druh_zak and mzacdru.syst_ez=" + iSysTez, "vazba_es")
                .From("vas.rzacpru pru");
            if (rez_pri != -1)
            {
                selectBuilder.Where("pru.pre_urc = " + rez_pri);
            }

            List<Interface.ContractKindDto> lstDto1 = FillDto<Interface.ContractKindDto>(selectBuilder.ToString());
            foreach (Interface.ContractKindDto dto in lstDto1)
            {
                // A missing or NULL k_v gives aktivita 500, any other value gives 100. These are
                // the same values NactiRzacrez and NactiRzacvri use.
                if (dto.k_v == null || dto.k_v.IsNull)
                {
                    dto.aktivita = 500;
                }
                else
                {
                    dto.aktivita = 100;
                }
            }
            lstDto1 = lstDto1.OrderBy(item => item.pre_urc_txt.BaseValueTrimmed).ToList();
            return lstDto1;
        }

        /// <summary>
        /// Loads rzacvri rows, filtered on vri_pri unless it is -1. It follows the same steps as
        /// NactiRzacpru, but the vazba_es subselect reads mzactys.k_xml matched on typ_sml =
        /// vri.k_v.
        /// </summary>
        private IList<Interface.GRzacvriDto> NactiRzacvri(GInt16 vri_pri)
        {
            string syst_ez = new GPapCommon().NactiParam("mza_def_systez");
            GInt16 iSysTez = GInt16.Parse(syst_ez);
            GSelectBuilder selectBuilder = new GSelectBuilder<Interface.GRzacvriDto>()
                .Add("vri.vri_pri")
                .Add("vri.vri_pri_txt")
                .Add("vri.k_v")
                .AddSubselect("mzactys.k_xml", "vas.mzactys mzactys", "vri.k_v=mzactys.typ_sml and mzactys.syst_ez=" + iSysTez, "vazba_es")
                .From("vas.rzacvri vri");
            if (vri_pri != -1)
            {
                selectBuilder.Where("vri.vri_pri = " + vri_pri);
            }
            List<Interface.GRzacvriDto> lstDto1 = FillDto<Interface.GRzacvriDto>(selectBuilder.ToString());
            foreach (Interface.GRzacvriDto dto in lstDto1)
            {
                // As in NactiRzacpru, aktivita is 500 when k_v is missing or NULL and 100
                // otherwise. It is set before the sort by vri_pri_txt.
                if (dto.k_v == null || dto.k_v.IsNull)
                {
                    dto.aktivita = 500;
                }
                else
                {
                    dto.aktivita = 100;
                }                
            }
            lstDto1 = lstDto1.OrderBy(item => item.vri_pri_txt.BaseValueTrimmed).ToList();
            return lstDto1;            
        }
    }
}
