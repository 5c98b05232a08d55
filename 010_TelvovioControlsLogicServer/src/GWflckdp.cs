/*
 * Returns all rows of vas.wflckdp as GWflckdpDto objects. GetDataCached fetches them through
 * FillDtoCached under the key "wflckdp", and ApplyClientFilter then narrows them. Because
 * filtering follows the fetch, the SQL stays the same whatever filters are given. GetData adds
 * optional server context handling around this.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.ControlsLogic.Interface;
using Telvovio.Gin.Server;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
	public class GWflckdp : GAppLogic, IGWflckdp, ELDENIAServerGenerator482
	{
		public List<GWflckdpDto> Trans_GetData(params GFilter<FilterWflckdp>[] filters)
		{
			return ApplyClientFilter(GetDataCached(), filters);
		}

		/// <summary>
		/// Virtual, so a derived class can change the source. The query has no WHERE or ORDER BY,
		/// so the order of the list is left to the database.
		/// </summary>
		protected virtual List<GWflckdpDto> GetDataCached()
		{
			return FillDtoCached<GWflckdpDto>("wflckdp", "SELECT ktg_duv_podp, ktg_duv_podp_txt, pri_multi, ktg_duv_podp_rsx, k_v, k_s FROM vas.wflckdp ");
		}

		#region IComponentService Members

		List<GWflckdpDto> IGWflckdp.GetData(GFilter<FilterWflckdp>[] filters)
		{
			return GetData(filters, true);
		}

		#endregion

        /// <summary>
        /// The interface path passes true, so each call through it gets a reinitialised context and
        /// a CondDbDisconnect in finally.
        /// </summary>
        public List<GWflckdpDto> GetData(GFilter<FilterWflckdp>[] filters, bool newTransaction = false)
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
