/*
 * Returns priz_opa and priz_opa_txt from vas.wflcopa, sorted ascending by priz_opa. Trans_GetData
 * builds a condition from the filters with VytvorWhere for the alias wflcopa and passes it to
 * FillDto between the SELECT and ORDER BY text, so the query does the filtering rather than a
 * later step. GetData controls the server context around the call.
 */
using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
	public class GWflcopaReader : GAppLogic, IGWflcopaReader, ELDENIAServerGenerator482
	{
		public List<GWflcopaReaderDto> Trans_GetData(params GFilter<FilterWflcopaReader>[] filters)
		{
			var sqlWhere = VytvorWhere("wflcopa", filters);
			var select = FillDto<GWflcopaReaderDto>(
				"SELECT wflcopa.priz_opa, wflcopa.priz_opa_txt FROM vas.wflcopa wflcopa WHERE ", sqlWhere, " ORDER BY wflcopa.priz_opa ASC");
			return select;
		}

		#region IComponentService Members

		List<GWflcopaReaderDto> IGWflcopaReader.GetData(GFilter<FilterWflcopaReader>[] filters)
		{
			return GetData(filters, true);
		}

		#endregion

        /// <summary>
        /// The interface method passes true: the context is reinitialised first, and
        /// CondDbDisconnect runs in finally even when the query fails.
        /// </summary>
        public List<GWflcopaReaderDto> GetData(GFilter<FilterWflcopaReader>[] filters, bool newTransaction = false)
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
