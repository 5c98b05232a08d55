/*
 * Serves vas.wflckrs as a GWflckrsDataSet.SeznamDataTable. GetDataCached reads krg_rsp and
 * krg_rsp_txt through FillDataTableCached under the key "wflckrs", and Trans_GetData narrows that
 * table with ApplyClientFilter. GetData adds the server context handling around it.
 */
using System;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
	public class GWflckrs : GAppLogic, IGWflckrs, ELDENIAServerGenerator482
	{
		#region IComponentService Members

		GWflckrsDataSet.SeznamDataTable IGWflckrs.GetData(GFilter<FilterWflckrs>[] filters)
		{
			return GetData(filters, true);
		}

		#endregion
        /// <summary>
        /// ReinitServerContext and the CondDbDisconnect in finally are called only when
        /// newTransaction is true. Exceptions other than GException come out wrapped by
        /// GetUnexpectedException.
        /// </summary>
        public GWflckrsDataSet.SeznamDataTable GetData(GFilter<FilterWflckrs>[] filters, bool newTransaction = false)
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

		public GWflckrsDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflckrs>[] filters)
		{
			return ApplyClientFilter(GetDataCached(), filters);
		}

		/// <summary>
		/// Virtual, so a subclass can replace the source while keeping the client-side filtering in
		/// Trans_GetData.
		/// </summary>
		protected virtual GWflckrsDataSet.SeznamDataTable GetDataCached()
		{
			return FillDataTableCached<GWflckrsDataSet.SeznamDataTable>("wflckrs",
				"SELECT  krg_rsp, krg_rsp_txt FROM vas.wflckrs ");
		}
    }
}
