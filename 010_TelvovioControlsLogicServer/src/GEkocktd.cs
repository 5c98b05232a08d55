using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.ControlsLogic.Interface;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.CodeDom.Compiler;

namespace Telvovio.ControlsLogic.Server
{
    /// <summary>
    /// Business layer, služba GEkocktd.
    /// </summary>
    public class GEkocktd : GAppLogic, IGEkocktd, ELDENIAServerGenerator482
    {
        #region IGEkocktd Members

        /// <summary>
        /// Provata základní metoda služby, zajištuje správnost transakcí.
        /// </summary>
        /// <param name="filters">filtry</param>
        /// <returns>data</returns>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        List<GEkocktdDto> IGEkocktd.GetData(GFilter<FilterEkocktd>[] filters)
        {
            return GetData(filters, true);
        }

        #region GAppLogic Members

        /// <summary>
        /// Služba služby. Podle parametru newTransaction buď ke startu služby používá existující kontext (false) nebo inicializuje nový (true).
        /// </summary>
        /// <param name="filters">filtry</param>
        /// <param name="newTransaction">true = ke startu služby nový kontext, false = ke startu služby existující kontext</param>
        /// <returns>data</returns>
        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "488.4.0.0")]
        public List<GEkocktdDto> GetData(GFilter<FilterEkocktd>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw GetUnexpectedException(exception);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        #endregion

        /// <summary>
        /// Transakcni metoda služby
        /// </summary>
        /// <param name="filters">filtry</param>
        /// <returns>data</returns>
        public List<GEkocktdDto> Trans_GetData(params GFilter<FilterEkocktd>[] filters)
        {
            //Kdyz lze cachovat, najdu v cachi a do filtrace dopracuju a vratim vystup
			return ApplyClientFilter<FilterEkocktd, GEkocktdDto>(GetDataCached(), filters);
		}

        /// <summary>
        /// Data cachovana
        /// </summary>
        /// <returns>data</returns>
        protected virtual List<GEkocktdDto> GetDataCached()
        {
            string sqlString
            = "SELECT " +
              "ktg_den, ktg_den_txt, typ_ag, k_v " +
              "FROM " +
              "vas.ekocktd " +
              "ORDER BY ktg_den";

			return FillDtoCached<GEkocktdDto>("ekocktd", sqlString, int.MaxValue);
		}

		#endregion
	}
}
