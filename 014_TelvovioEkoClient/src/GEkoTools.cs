/*
 * Forwards budget-representative lookups and reservation-depth remasking to a back-end object of
 * type IGEkoTools, created from the user process. Each public method passes its arguments through
 * unchanged and returns that object's result.
 */
using System.Data;
using Telvovio.General;
using Telvovio.Eko.Interface;
using Telvovio.General.ApplicationClient;

namespace Telvovio.Eko.Client
{
	public class GEkoTools : GAppLogicClient
	{
        private IGEkoTools m_oTools;

        public GEkoTools( GUserProcess up ) : base( up ) 
		{
            // Created once per instance from the constructor argument; all three methods below
            // depend on it.
            m_oTools = (IGEkoTools)up.CreateObject( typeof( IGEkoTools ));
		}

        public void GetRozpoctovyReprezentant(GInt16 rok, GString ico, GString ucs, GString uea_uc, GString ueb_uc, out GString uea_rr, out GString ueb_rr)
        {
            m_oTools.GetRozpoctovyReprezentant(rok, ico, ucs, uea_uc, ueb_uc, out uea_rr, out ueb_rr);
        }

        public void PremaskovaniHloubkouRezervace(GInt16 rok, GString ico, GString ucs, GString nks, DataRow zapisUcetnihoDokladu)
        {
            m_oTools.PremaskovaniHloubkouRezervace(rok, ico, ucs, nks, zapisUcetnihoDokladu);
        }

        public DataTable GetUeaUebRozpoctovehoReprezentanta(GInt16 rok, GString ico, GString ucs, GString uea_rr, GString ueb_rr)
        {
            return m_oTools.GetUeaUebRozpoctovehoReprezentanta(rok, ico, ucs, uea_rr, ueb_rr);
        }
    }
}
