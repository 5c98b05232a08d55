/*
 * Reads the ginsico columns ico, nazev and aktivita as GReaderGinsicoDto objects. Trans_GetData
 * builds the select, passes it to FillDtoCached under the key ginsico and narrows the result in
 * memory with ApplyClientFilter. The static helpers create a reader on a parent server, and the
 * interface GetData starts a new server context and disconnects when done.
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
    public class GReaderGinsico : GAppLogic, IGReaderGinsico
    {
        public GReaderGinsico()
        {
        }

        public GReaderGinsico(GAppLogic parentServer)
          : base(parentServer)
        {
        }

        public static List<GReaderGinsicoDto> GetData(GAppLogic parentServer)
        {
            // Runs with newTransaction false, so no context setup or disconnect is done on this
            // path.
            return new GReaderGinsico(parentServer).GetData(new GFilter<GReaderFilterGinsico>[0]);
        }

        public static List<GReaderGinsicoDto> GetData(GAppLogic parentServer, params GFilter<GReaderFilterGinsico>[] filters)
        {
            return new GReaderGinsico(parentServer).GetData(filters);
        }

        public List<GReaderGinsicoDto> GetData()
        {
            return this.GetData(new GFilter<GReaderFilterGinsico>[0]);
        }

        public List<GReaderGinsicoDto> Trans_GetData(params GFilter<GReaderFilterGinsico>[] filters)
        {
            // No ORDER BY is added here. The builder object itself goes to FillDtoCached, with no
            // ToString and no size argument.
            GSelectBuilder select = (GSelectBuilder)new GSelectBuilder<GReaderGinsicoDto>().Add("ginsico.ico", null, null, true).Add("ginsico.nazev", null, null, false).Add("ginsico.aktivita", null, null, false).From(Configuration.Schema + "ginsico ginsico");
            List<GReaderGinsicoDto> dto = this.FillDtoCached<GReaderGinsicoDto>("ginsico", select);
            // The filters are applied after the fill, so the query itself has no WHERE.
            return this.ApplyClientFilter<GReaderFilterGinsico, GReaderGinsicoDto>(dto, filters);
        }

        List<GReaderGinsicoDto> IGReaderGinsico.GetData(GFilter<GReaderFilterGinsico>[] filters)
        {
            return this.GetData(filters, true);
        }

        public List<GReaderGinsicoDto> GetData(GFilter<GReaderFilterGinsico>[] filters, bool newTransaction = false)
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
