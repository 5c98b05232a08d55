/*
 * Reads ginctps rows as GReaderGinctpsDto objects. Trans_GetData builds a select whose text column
 * depends on configuration and database version, fills it through FillDtoCached under the key
 * ginctps and filters the list in memory. The static helpers bind a new reader to a parent server,
 * and the interface GetData wraps the call in a new server context.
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
    public class GReaderGinctps : GAppLogic, Telvovio.ControlsLogic.Interface.IGReaderGinctps
    {
        public GReaderGinctps()
        {
        }

        public GReaderGinctps(GAppLogic parentServer)
          : base(parentServer)
        {
        }

        public static List<GReaderGinctpsDto> GetData(GAppLogic parentServer)
        {
            // Uses the two-argument GetData with newTransaction false, so this path neither
            // reinitialises the server context nor disconnects.
            return new GReaderGinctps(parentServer).GetData(new GFilter<GReaderFilterGinctps>[0]);
        }

        public static List<GReaderGinctpsDto> GetData(GAppLogic parentServer, params GFilter<GReaderFilterGinctps>[] filters)
        {
            return new GReaderGinctps(parentServer).GetData(filters);
        }

        public List<GReaderGinctpsDto> GetData()
        {
            return this.GetData(new GFilter<GReaderFilterGinctps>[0]);
        }

        public List<GReaderGinctpsDto> Trans_GetData(params GFilter<GReaderFilterGinctps>[] filters)
        {
            // With PrizMultikult set and the version test passed, the first lambda adds
            // typ_prist_sfu_txt through AddRsx with typ_prist_sfu_rsx. Otherwise the second lambda
            // adds it as a plain column.
            GSelectBuilder select = ((GSelectBuilder)new GSelectBuilder<GReaderGinctpsDto>().Add("ginctps.typ_prist_sfu", null, null, true))
                .When(Configuration.PrizMultikult && ServerContext.TestMinDbVersion(382, 5, 37, 384, 1, 49),
                    s => s.AddRsx("ginctps.typ_prist_sfu_txt", "ginctps.typ_prist_sfu_rsx", null, null, false),
                    s => s.Add("ginctps.typ_prist_sfu_txt", null, null, false))
                .From(Configuration.Schema + "ginctps ginctps");
            select.OrderBy("ginctps.typ_prist_sfu_txt");
            // FillDtoCached gets the key ginctps whichever select shape was built, and the list is
            // sorted by typ_prist_sfu_txt before the client filter is applied.
            List<GReaderGinctpsDto> dto = this.FillDtoCached<GReaderGinctpsDto>("ginctps", select.ToString(), int.MaxValue);
            return this.ApplyClientFilter<GReaderFilterGinctps, GReaderGinctpsDto>(dto, filters);
        }

        List<GReaderGinctpsDto> IGReaderGinctps.GetData(GFilter<GReaderFilterGinctps>[] filters)
        {
            return this.GetData(filters, true);
        }

        public List<GReaderGinctpsDto> GetData(GFilter<GReaderFilterGinctps>[] filters, bool newTransaction = false)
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
