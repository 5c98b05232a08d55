/*
 * Reads gincakt rows as GReaderGincaktDto objects. Trans_GetData builds a select of aktivita and
 * aktivita_txt, fills it through FillDtoCached under the key gincakt and then filters the list in
 * memory with ApplyClientFilter. The static helpers create a reader on a parent server and call
 * the instance path, while the interface form wraps that path in a new server context.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;

namespace Telvovio.ControlsLogic.Server
{
    public class GReaderGincakt : GAppLogic, IGReaderGincakt
    {
        public GReaderGincakt()
        {
        }

        public GReaderGincakt(GAppLogic parentServer)
          : base(parentServer)
        {
        }

        public static List<GReaderGincaktDto> GetData(GAppLogic parentServer)
        {
            // Runs with newTransaction false, so neither ReinitServerContext nor CondDbDisconnect
            // is called on this path.
            return new GReaderGincakt(parentServer).GetData(new GFilter<GReaderFilterGincakt>[0]);
        }

        public static List<GReaderGincaktDto> GetData(GAppLogic parentServer, params GFilter<GReaderFilterGincakt>[] filters)
        {
            return new GReaderGincakt(parentServer).GetData(filters);
        }

        public List<GReaderGincaktDto> GetData()
        {
            // Passes an empty array rather than null, so no filter is given.
            return this.GetData(new GFilter<GReaderFilterGincakt>[0]);
        }

        public List<GReaderGincaktDto> Trans_GetData(params GFilter<GReaderFilterGincakt>[] filters)
        {
            // aktivita_txt is added through AddRsx together with aktivita_rsx, and the list is
            // sorted by aktivita_txt.
            GSelectBuilder select = (GSelectBuilder)new GSelectBuilder<GReaderGincaktDto>().Add("gincakt.aktivita", null, null, true).AddRsx("gincakt.aktivita_txt", "gincakt.aktivita_rsx", null, null, false).From(Configuration.Schema + "gincakt gincakt");
            select.OrderBy("gincakt.aktivita_txt");
            List<GReaderGincaktDto> dto = this.FillDtoCached<GReaderGincaktDto>("gincakt", select.ToString(), int.MaxValue);
            // The filters act on the list that FillDtoCached returns, not in the SQL, which has no
            // WHERE.
            return this.ApplyClientFilter<GReaderFilterGincakt, GReaderGincaktDto>(dto, filters);
        }

        List<GReaderGincaktDto> IGReaderGincakt.GetData(GFilter<GReaderFilterGincakt>[] filters)
        {
            return this.GetData(filters, true);
        }

        public List<GReaderGincaktDto> GetData(GFilter<GReaderFilterGincakt>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();
                return this.Trans_GetData(filters);
            }
            catch (GException ex)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }
    }
}
