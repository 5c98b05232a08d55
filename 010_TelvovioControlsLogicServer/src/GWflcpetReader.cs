/*
 * Returns priz_edit_termin and priz_edit_termin_t from vas.wflcpet, sorted ascending by
 * priz_edit_termin. The filters go through VytvorWhere with the alias wflcpet, and the resulting
 * condition is placed after WHERE in the SQL given to FillDto. The interface GetData always runs
 * this in a reinitialised server context.
 */
using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
	public class GWflcpetReader : GAppLogic, IGWflcpetReader, ELDENIAServerGenerator482
	{
		public List<GWflcpetReaderDto> Trans_GetData(params GFilter<FilterWflcpetReader>[] filters)
		{
			var sqlWhere = VytvorWhere("wflcpet", filters);
			var select = FillDto<GWflcpetReaderDto>(
				"SELECT wflcpet.priz_edit_termin, wflcpet.priz_edit_termin_t FROM vas.wflcpet wflcpet WHERE ", sqlWhere, " ORDER BY wflcpet.priz_edit_termin ASC");
			return select;
		}

		#region IComponentService Members

		List<GWflcpetReaderDto> IGWflcpetReader.GetData(GFilter<FilterWflcpetReader>[] filters)
		{
			return GetData(filters, true);
		}

		#endregion

        /// <summary>
        /// When newTransaction is false, the method neither reinitialises nor disconnects. In both
        /// modes a GException is rethrown unchanged, and any other exception is wrapped by
        /// GetUnexpectedException.
        /// </summary>
        public List<GWflcpetReaderDto> GetData(GFilter<FilterWflcpetReader>[] filters, bool newTransaction = false)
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
