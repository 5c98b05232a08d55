/*
 * Reads vas.wflczip in the same way. Trans_GetData selects typ_zip and typ_zip_txt ordered by the
 * text column, fetches them through FillDtoCached under the key "wflczip" and filters the fetched
 * list with ApplyClientFilter. The interface GetData always opens a fresh server context; the
 * public GetData does so only when newTransaction is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
	public class GReaderWflczip : GAppLogic, IGReaderWflczip, ELDENIAServerGenerator482
	{
		public List<GReaderWflczipDto> Trans_GetData(params GFilter<GReaderFilterWflczip>[] filters)
		{
			var select = new GSelectBuilder<GReaderWflczipDto>()
				.Add("wflczip.typ_zip")
				.Add("wflczip.typ_zip_txt")
				.From("vas.wflczip wflczip");
			select.OrderBy("wflczip.typ_zip_txt");

			var vysledek = FillDtoCached<GReaderWflczipDto>("wflczip", select.ToString());
			return ApplyClientFilter(vysledek, filters);
		}

		#region IGReaderWflczip Members

		List<GReaderWflczipDto> IGReaderWflczip.GetData(GFilter<GReaderFilterWflczip>[] filters)
		{
			return GetData(filters, true);
		}

		#endregion

        /// <summary>
        /// With newTransaction true, the CondDbDisconnect in finally pairs with ReinitServerContext
        /// and runs on failure too. Errors other than GException are wrapped by
        /// GetUnexpectedException.
        /// </summary>
        public List<GReaderWflczipDto> GetData(GFilter<GReaderFilterWflczip>[] filters, bool newTransaction = false)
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
