/*
 * Reads five columns of vas.wflccsk into GWflccskDto objects. Trans_GetData adds each column to a
 * GSelectBuilder, attaches the condition VytvorWhere builds from the filters, and lets the builder
 * run the query with this instance through Execute. No ORDER BY is added, so this code does not
 * set the row order. GetData wraps the query in a new server context when asked.
 */
using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
	public class GWflccsk : GAppLogic, IGWflccsk, ELDENIAServerGenerator482
	{
		public IList<GWflccskDto> Trans_GetData(params GFilter<FilterWflccsk>[] filters)
		{
			// The variable is typed as the non-generic GSelectBuilder, so the DTO type has to be
			// given again to Execute.
			GSelectBuilder select = new GSelectBuilder<GWflccskDto>();
			select.Add("wflccsk.id_csk");
			select.Add("wflccsk.id_csk_txt");
			select.Add("wflccsk.csk_class");
			select.Add("wflccsk.k_v");
			select.Add("wflccsk.k_s");
			select.From("vas.wflccsk wflccsk");
			select.Where(VytvorWhere(filters));

			return select.Execute<GWflccskDto>(this);
		}

		#region IComponentService Members

		IList<GWflccskDto> IGWflccsk.GetData(GFilter<FilterWflccsk>[] filters)
		{
			return GetData(filters, true);
		}

		#endregion

        /// <summary>
        /// Results are exposed as IList. Exceptions other than GException are converted by
        /// GetUnexpectedException, and CondDbDisconnect runs in finally only when newTransaction is
        /// true.
        /// </summary>
        public IList<GWflccskDto> GetData(GFilter<FilterWflccsk>[] filters, bool newTransaction = false)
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
