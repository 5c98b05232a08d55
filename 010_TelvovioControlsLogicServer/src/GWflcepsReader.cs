/*
 * Returns typ_eps and its text from vas.wflceps as GWflcepsReaderDto objects, sorted ascending by
 * typ_eps. Trans_GetData asks VytvorWhere for a condition on the alias wflceps and gives FillDto
 * the SQL in three pieces around it. The GetData wrappers decide whether a new server context is
 * opened and closed around the query.
 */
using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
	public class GWflcepsReader : GAppLogic, IGWflcepsReader, ELDENIAServerGenerator482
	{
		public List<GWflcepsReaderDto> Trans_GetData(params GFilter<FilterWflcepsReader>[] filters)
		{
			// The alias "wflceps" given to VytvorWhere is the same one the FROM clause declares,
			// and the returned text is placed directly after WHERE.
			var sqlWhere = VytvorWhere("wflceps", filters);
			var select = FillDto<GWflcepsReaderDto>(
				"SELECT wflceps.typ_eps, wflceps.typ_eps_txt FROM vas.wflceps wflceps WHERE ", sqlWhere, " ORDER BY wflceps.typ_eps ASC");
			return select;
		}

		#region IComponentService Members

		List<GWflcepsReaderDto> IGWflcepsReader.GetData(GFilter<FilterWflcepsReader>[] filters)
		{
			return GetData(filters, true);
		}

		#endregion

        /// <summary>
        /// With newTransaction false, neither ReinitServerContext nor CondDbDisconnect runs, so the
        /// query uses whatever context the instance already holds.
        /// </summary>
        public List<GWflcepsReaderDto> GetData(GFilter<FilterWflcepsReader>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
    }
}
