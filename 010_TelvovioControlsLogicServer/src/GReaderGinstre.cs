/*
 * Reads ginstre rows as GReaderGinstreDto objects, with the filtering done in SQL. Trans_GetData
 * builds a WHERE for the alias ginstre from the filters, and FillDto runs the query with no ORDER
 * BY. GetData wraps the call with context setup, error translation and disconnect, and the
 * interface form passes true to request a new context.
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
    public class GReaderGinstre : GAppLogic, IGReaderGinstre, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        public List<GReaderGinstreDto> Trans_GetData(params GFilter<GReaderFilterGinstre>[] filters)
        {
            new List<GReaderGinstreDto>();
            GWhereBuilder whereBuilder = this.VytvorWhere<GReaderFilterGinstre>("ginstre", filters);
            return this.FillDto<GReaderGinstreDto>("SELECT ginstre.ixs_tre, ginstre.zkratka, ginstre.nazev, ginstre.poznamka, ginstre.aktivita, ginstre.dat_zmena, ginstre.zmenu_prov, ginstre.ico " + "FROM " + Configuration.Schema + "ginstre ginstre WHERE ", whereBuilder);
        }

        List<GReaderGinstreDto> IGReaderGinstre.GetData(GFilter<GReaderFilterGinstre>[] filters)
        {
            return this.GetData(filters, true);
        }

        /// <summary>
        /// With newTransaction false, ReinitServerContext and CondDbDisconnect are skipped.
        /// GException is rethrown as it is, and other exceptions are replaced by the result of
        /// GetUnexpectedException.
        /// </summary>
        public List<GReaderGinstreDto> GetData(GFilter<GReaderFilterGinstre>[] filters, bool newTransaction = false)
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
