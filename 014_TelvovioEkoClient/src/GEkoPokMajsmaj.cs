using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Client
{
	/// <summary>
	/// Client wrapper for property system item lists, forwarding to the proxy created in the
	/// constructor.
	/// </summary>
	public class GEkoPokMajsmaj : GAppLogicClient
	{
		private IGEkoPokMajsmaj maj;
		public GEkoPokMajsmaj( GUserProcess userProcess )
            : base( userProcess )
		{
        	maj = (IGEkoPokMajsmaj)UserProcess.CreateObject( typeof( IGEkoPokMajsmaj ) );
		}
		
        /// <summary>
        /// Seznam popsaných položek majetkového systému.
        /// </summary>
        /// <param name="vydej">true - výdej, false - příjem</param>
        /// <param name="filters">Filter</param>
        public GEkoPokMajsmajDataSet SeznamPolozekMajsmaj(bool vydej, params GFilter<FilterEkoPokMajsmaj>[] filters)
        {
            // vydej chooses issues (true) or receipts (false), and the filters then narrow that
            // list.
            return maj.SeznamPolozekMajsmaj(vydej, filters);
        }

        /// <summary>
        /// Vrací aktuální počet majetkového materiálu
        /// </summary>
        /// <param name="ixsmaj">Identifikátor</param>
        /// <returns></returns>
		public GDecimal MaxDostupneMnozstvi(GString ixsmaj)
        {
            // Returns the current available quantity for the item, for use as the upper limit of
            // an issue.
            return maj.MaxDostupneMnozstvi(ixsmaj);
        }

    }//GEkoPokMajsmaj

}
