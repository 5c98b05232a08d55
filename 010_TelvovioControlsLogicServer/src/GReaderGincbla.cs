/*
 * Reads gincbla rows as GReaderGincblaDto objects, with the filtering done in SQL. Trans_GetData
 * builds the WHERE for the alias gincbla from the filters and passes it to FillDto with a query
 * that has no ORDER BY. GetData wraps the call with context setup, error translation and
 * disconnect, and the interface form passes true to request a new context.
 */
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;

namespace Telvovio.ControlsLogic.Server
{
    public class GReaderGincbla : GAppLogic, IGReaderGincbla, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        public List<GReaderGincblaDto> Trans_GetData(params GFilter<GReaderFilterGincbla>[] filters)
        {
            new List<GReaderGincblaDto>();
            GWhereBuilder whereBuilder = this.VytvorWhere<GReaderFilterGincbla>("gincbla", filters);
            // The query text ends in WHERE, and FillDto receives whereBuilder to supply the
            // conditions. No ORDER BY is given, so rows come in whatever order the database
            // returns.
            return this.FillDto<GReaderGincblaDto>("SELECT gincbla.priz_blg_all, gincbla.priz_blg_all_txt, gincbla.k_v, gincbla.k_s, gincbla.k_xml, gincbla.priz_blg_all_rsx " + "FROM " + Configuration.Schema + "gincbla gincbla WHERE ", whereBuilder);
        }

        List<GReaderGincblaDto> Telvovio.ControlsLogic.Interface.IGReaderGincbla.GetData(GFilter<GReaderFilterGincbla>[] filters)
        {
            return this.GetData(filters, true);
        }

        public List<GReaderGincblaDto> GetData(GFilter<GReaderFilterGincbla>[] filters, bool newTransaction = false)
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
