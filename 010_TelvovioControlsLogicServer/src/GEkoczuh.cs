/*
 * Returns the zu codes and texts of vas.ekoczuh as a list of GEkoczuhDto objects rather than a
 * DataTable. FillDtoCached produces the list and ApplyClientFilter narrows it by the filters.
 * GetData can bracket the read with ReinitServerContext and CondDbDisconnect.
 */
namespace Telvovio.ControlsLogic.Server
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using Telvovio.ControlsLogic.Interface;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
    using Telvovio.General.GeneratedBy;

	public class GEkoczuh : GAppLogic, IGEkoczuh, ELDENIAServerGenerator482
    {
        public IList<GEkoczuhDto> Trans_GetData(params GFilter<FilterEkoczuh>[] filters)
        {
            return ApplyClientFilter(
                GetDataCached(),
                filters
                );
        }

        protected virtual IList<GEkoczuhDto> GetDataCached()
        {
            // Besides the name and the query, int.MaxValue is passed as FillDtoCached's third
            // argument. The query has no ORDER BY.
            return FillDtoCached<GEkoczuhDto>(
                "Ekoczuh",                
                @"SELECT zu ,zu_txt FROM vas.ekoczuh",
                int.MaxValue
                );
        }

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.11.0.0")]
        IList<GEkoczuhDto> IGEkoczuh.GetData(GFilter<FilterEkoczuh>[] filters)
        {
            return this.GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode, System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.11.0.0")]
        public IList<GEkoczuhDto> GetData(GFilter<FilterEkoczuh>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    this.ReinitServerContext();
                return this.Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw this.GetUnexpectedException(ex);
            }
            finally
            {
                // The disconnect runs both on success and when an exception is thrown, but only
                // when newTransaction was set.
                if (newTransaction)
                    this.CondDbDisconnect();
            }
        }
    }
}
