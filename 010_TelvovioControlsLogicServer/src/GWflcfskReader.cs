/*
 * Returns typ_zarazeni and typ_zarazeni_txt from vas.wflcfsk, sorted ascending by typ_zarazeni.
 * The filters reach the database: VytvorWhere turns them into a condition for the alias wflcfsk,
 * and Trans_GetData places it between the SELECT text and the ORDER BY when calling FillDto. The
 * interface GetData always runs in a freshly reinitialised server context.
 */
using System;
using System.Collections.Generic;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
	public class GWflcfskReader : GAppLogic, IGWflcfskReader, ELDENIAServerGenerator482
	{
		public List<GWflcfskReaderDto> Trans_GetData(params GFilter<FilterWflcfskReader>[] filters)
		{
			var sqlWhere = VytvorWhere("wflcfsk", filters);
			var select = FillDto<GWflcfskReaderDto>(
				"SELECT wflcfsk.typ_zarazeni, wflcfsk.typ_zarazeni_txt FROM vas.wflcfsk wflcfsk WHERE ", sqlWhere, " ORDER BY wflcfsk.typ_zarazeni ASC");
			return select;
		}

		#region IComponentService Members

		List<GWflcfskReaderDto> IGWflcfskReader.GetData(GFilter<FilterWflcfskReader>[] filters)
		{
			return GetData(filters, true);
		}

		#endregion

        /// <summary>
        /// When newTransaction is true, the context is reinitialised and CondDbDisconnect runs in
        /// finally. A GException is rethrown as is; other exceptions go through
        /// GetUnexpectedException.
        /// </summary>
        public List<GWflcfskReaderDto> GetData(GFilter<FilterWflcfskReader>[] filters, bool newTransaction = false)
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
