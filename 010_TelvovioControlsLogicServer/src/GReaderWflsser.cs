/*
 * Lists server_name and nazev from vas.wflsser, ordered by nazev. Unlike the cached readers, this
 * reader turns the filters into a SQL condition through VytvorWhere, so the database applies them,
 * and it reads the rows with FillDto on each call. The interface method wraps the call in a fresh
 * server context; the public GetData does so only on request.
 */
using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
	public class GReaderWflsser : GAppLogic, IGReaderWflsser, ELDENIAServerGenerator482
	{
		public List<GReaderWflsserDto> Trans_GetData(params GFilter<GReaderFilterWflsser>[] filters)
		{
			var select = new General.ApplicationServer.GSelectBuilder<GReaderWflsserDto>()
				.Add("wflsser.server_name")
				.Add("wflsser.nazev")
				.From("vas.wflsser wflsser");
			// Filtering happens inside the query here, which is why no ApplyClientFilter step
			// follows the fetch.
			select.Where(VytvorWhere(filters));
			select.OrderBy("wflsser.nazev");
			return FillDto<GReaderWflsserDto>(select.ToString());
		}

		#region IGReaderWflsser Members

		List<GReaderWflsserDto> IGReaderWflsser.GetData(GFilter<GReaderFilterWflsser>[] filters)
		{
			return GetData(filters, true);
		}

		#endregion

        /// <summary>
        /// When newTransaction is true, the query is bracketed by ReinitServerContext and by a
        /// CondDbDisconnect that runs even when an exception is thrown.
        /// </summary>
        public List<GReaderWflsserDto> GetData(GFilter<GReaderFilterWflsser>[] filters, bool newTransaction = false)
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
