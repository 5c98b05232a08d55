/*
 * Server-activated contract of three members, all keyed by year, ico and ucs. The first returns
 * uea_rr and ueb_rr through out parameters, which an implementation must assign, and the third
 * takes both values back as input.
 */
using System.Data;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
    [ActivatedObject("Telvovio.Eko.Server.GEkoTools")]
    public interface IGEkoTools
    {
        void GetRozpoctovyReprezentant(GInt16 rok, GString ico, GString ucs, GString uea_uc, GString ueb_uc, out GString uea_rr, out GString ueb_rr);
        void PremaskovaniHloubkouRezervace(GInt16 rok, GString ico, GString ucs, GString nks, DataRow zapisUcetnihoDokladu);
        DataTable GetUeaUebRozpoctovehoReprezentanta(GInt16 rok, GString ico, GString ucs, GString uea_rr, GString ueb_rr);
    }
}
