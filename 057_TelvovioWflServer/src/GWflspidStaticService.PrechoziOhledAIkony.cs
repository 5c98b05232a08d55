using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    // Members of GWflspidStaticService that its other pieces call and no piece holds.
    public static partial class GWflspidStaticService
    {
        /// <summary>
        /// Lze editovat spouštěcí událost (NSESSS 2023): dokument není smazán, je nejvýše uzavřen, není vložen
        /// do balíku spisovny a uživatel je jeho vlastníkem (uzlem, nebo funkcí, kontroluje-li agenda vlastníka funkci),
        /// jako <see cref="JePovolenaPraceVAgendeAVlastnikAStavMaxUzavreno"/> z hodnot dokumentu.
        /// </summary>
        public static bool LzeEditovatSpousteciUdalostNsesss2023(IGConfiguration configuration, IGSessionInfo sessionInfo, GWflcstpEnum stav_pis, GWflctddEnum typ_duv_del,
            GInt32 prizVBaliku, GString ixs_su_akt, GInt16 typ_ag, GString ixs_fun_akt)
        {
            if (stav_pis == null || stav_pis.IsNull || typ_duv_del == null || typ_duv_del.IsNull)
                return false;

            if (typ_duv_del != GWflctddEnum.Nesmazano || (prizVBaliku != null && !prizVBaliku.IsNull && prizVBaliku.Value > 0))
                return false;

            if (stav_pis != GWflcstpEnum.Podano && stav_pis != GWflcstpEnum.Nevyrizen && stav_pis != GWflcstpEnum.Vyrizen && stav_pis != GWflcstpEnum.Uzavren)
                return false;

            bool kontrolovatFunkci = GISLUtilsWfl.KontrolovatVlastnikaFunkci(typ_ag, configuration);
            return kontrolovatFunkci ? GISLUtilsWfl.VlastniDokumentFunkce(ixs_fun_akt, sessionInfo) : GISLUtilsWfl.VlastniDokumentUzlu(ixs_su_akt, configuration, sessionInfo);
        }
        /// <summary>
        /// Přidá podmínku předchozího ohledu (předání, wflhupi): funkce a uzel od/do ohledu a funkce/uzel prohlížejícího
        /// na sloupce předání, ostatní filtry na sloupec svého jména; tabulku neregistruje (připojuje ji volající).
        /// </summary>
        private static void AddPrechoziOhledFilter(ref GWhereBuilder whereBuilder, GFilter<GWflspidFilter> filter)
        {
            string column;
            switch (filter.FilterId)
            {
                case GWflspidFilter.OhledFunkceOd: column = "wflhupi.ixs_fun_od"; break;
                case GWflspidFilter.OhledSubjektOd: column = "wflhupi.ixs_su_od"; break;
                case GWflspidFilter.OhledFunkceDo:
                case GWflspidFilter.FunkceViewer: column = "wflhupi.ixs_fun_do"; break;
                case GWflspidFilter.OhledSubjektDo:
                case GWflspidFilter.SubjektViewer: column = "wflhupi.ixs_su_do"; break;
                default: column = filter.FilterId.ToString(); break;
            }
            whereBuilder.Add(column, filter);
        }

        private static void AddPrechoziOhledFilters(ref GWhereBuilder whereBuilder, IEnumerable<GFilter<GWflspidFilter>> filters)
        {
            foreach (var filter in filters)
                AddPrechoziOhledFilter(ref whereBuilder, filter);
        }
        /// <summary>Ikona termínu dokumentu (jako ikona termínu seznamu, z priz_spis, dat_vyriz_do a dat_vyriz).</summary>
        public static TerminIco GetTermin_ico(this IGWflspidDto dto, GServerContext serverContext)
        {
            return new GWflCommon().IkonkaTermin(dto);
        }

        /// <summary>Ikona typu entity dokumentu.</summary>
        public static TypEntityIco GetTyp_entity_ico(this IGWflspidDto dto)
        {
            return new GWflCommon().IkonaTypEntity(IGWflspidDtoToGIconCalculatorDto(dto));
        }

        /// <summary>
        /// Vlastnictví dokumentu přihlášeným uživatelem: příznak spisového uzlu (ixs_su_akt) a uzlu vlastníka v oběhu
        /// (ixs_su_wfl), 0 = uzel uživatele, 1 = jiný, jako text obou příznaků ("00" … "11").
        /// </summary>
        private static GString GetVlastnictvi(int spisovyUzel, int vlastnikUzel)
        {
            return new GString(spisovyUzel.ToString() + vlastnikUzel.ToString());
        }
    }
}
