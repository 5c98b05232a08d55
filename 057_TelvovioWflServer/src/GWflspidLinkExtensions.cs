using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Reads of the services that the computed columns and links of GWflspidStaticService.AddSubselects call
    /// (each from the document's row, as the list's own columns compute them).
    /// </summary>
    internal static class GWflspidLinkExtensions
    {
        /// <summary>Příznaky EPK dokumentu (<paramref name="context"/> je řádek dokumentu); null, když k dokumentu nejsou.</summary>
        internal static GDokumentWflEpkPriznakyDto GetBySpisIxp(this GDokumentEpkService service, object context, GDecimal ixp)
        {
            try
            {
                return service.CreateResponseWflEpkPriznaky(new GString(ixp.GetValueToString()), (context as IGWflspidDto)?.s_ele);
            }
            catch (GNoDataFoundException)
            {
                return null;
            }
        }

        /// <summary>Text stavu posledního požadavku EPK dokumentu (mezi různými funkcemi, aktivního).</summary>
        internal static GString GetStavTxtByIxp(this GDokumentEpkService service, object context, GDecimal ixp)
        {
            var ixpText = new GString(ixp.GetValueToString());
            var stav = new GString();
            service.SelectImmediate("SELECT max(czpv.zpus_vyriz_txt) FROM vas.wflhzps h, vas.wflczpv czpv WHERE czpv.zpus_vyriz = h.zpus_vyriz AND h.ixp = ?"
                + " AND h.dat_pozad = (SELECT max(h1.dat_pozad) FROM vas.wflhzps h1 WHERE h1.ixp = ? AND h1.ixs_fun_od <> h1.ixs_fun_komu AND h1.aktivita = 100)",
                new IGDbType[] { ixpText, ixpText }, new IGDbType[] { stav });
            return stav;
        }

        /// <summary>Poslední aktivní poznámka dokumentu (nejvyšší pořadové číslo).</summary>
        internal static GString GetPoznamkaPoslednaZWfldpoz(this GWfldpoz wfldpoz, IGWflspidDto dokument)
        {
            var poznamka = new GString();
            wfldpoz.SelectImmediate("SELECT p.poznamka FROM vas.wfldpoz p WHERE p.ixp = ? AND p.aktivita = 100"
                + " AND p.por_cislo = (SELECT max(p2.por_cislo) FROM vas.wfldpoz p2 WHERE p2.ixp = p.ixp AND p2.aktivita = 100)",
                new IGDbType[] { dokument.ixp }, new IGDbType[] { poznamka });
            return poznamka;
        }

        /// <summary>Související dokumenty dokumentu (všechny fragmenty).</summary>
        internal static GSeznamSouvisejicichDokumentuDto[] GetIso(this GWflvpisService service, IGWflspidDto dokument)
        {
            if (dokument.ixp == null || dokument.ixp.IsNullOrWhiteSpace)
                return null;
            return service.List(new GServiceListRequestWithData<ColWflvpis, GWflvpisInputDto>
            {
                Fragments = new[] { "*" },
                Filters = new[] { new GFilter<ColWflvpis>(ColWflvpis.ixp_1, OperatorEnum.Equals, dokument.ixp) },
                Data = new GWflvpisInputDto { ixp = dokument.ixp }
            })?.Data?.ToArray();
        }

        /// <summary>Existuje elektronický obraz dokumentu, a nemá-li dokument vlastní, spisu.</summary>
        internal static GBoolean GetObrazElektronickySpis(this GWflElObraz service, object context, GDecimal ixp, GDecimal ixpSpis, GInt32 prizVisZap)
        {
            if (ixp != null && !ixp.IsNull && service.ExistujeElektronickyObraz(new GString(ixp.GetValueToString())))
                return new GBoolean(true);
            return new GBoolean(ixpSpis != null && !ixpSpis.IsNull && service.ExistujeElektronickyObraz(new GString(ixpSpis.GetValueToString())));
        }
    }

    /// <summary>Značky stanic umístění dokumentu.</summary>
    public static class ElektronickeZnackyProvider
    {
        /// <summary>Text umístění (sslsumi) dokumentu v jeho spisovém uzlu; prázdný seznam, když dokument umístění nemá.</summary>
        public static GString[] NacistZnackyStaniceUmisteni(object context, GString ixp, GDetWflspid detWflspid)
        {
            var text = new GString();
            if (!detWflspid.SelectImmediate("SELECT umi.umisteni_txt FROM vas.sslsumi umi, vas.wflspid w WHERE w.ixp = ? AND umi.ixs_su = w.ixs_su_akt AND umi.umisteni = w.umisteni",
                new IGDbType[] { ixp }, new IGDbType[] { text }) || text.IsNull)
                return new GString[0];
            return new[] { text };
        }
    }
}
