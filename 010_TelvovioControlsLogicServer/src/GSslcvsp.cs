using System;

using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;

using Telvovio.ControlsLogic;
using Telvovio.ControlsLogic.Interface;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;

/*
 * ServerLogic: Telvovio.ControlsLogic.Server.GSslcvsp
 *
 * Pristup do tabulky sslcvsp. Zatim pouze pristup pro cteni.
 *
 * @since $13.04.2010$
 * @version $13.04.2010$, $G13516RC401$
 */
namespace Telvovio.ControlsLogic.Server
{
    public class GSslcvsp : GAppLogic, IGSslcvsp
    {
        /// <summary>
        /// Incializace a naplnění tabulky
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        public GSslcvspDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSslcvsp>[] filters)
        {
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual GSslcvspDataSet.SeznamDataTable GetDataCached()
        {
            return FillDataTableCached<GSslcvspDataSet.SeznamDataTable>("sslcvsp",
                "SELECT vztah_spis, vztah_spis_txt, k_v FROM vas.sslcvsp ");
        }

        #region Generated code
        [ELDENIAServerMethodAttribute]
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GSslcvspDataSet.SeznamDataTable IGSslcvsp.GetData(GFilter<FilterSslcvsp>[] filters)
        {
            return GetData(filters, true);
        }

        /// <exclude />
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GSslcvspDataSet.SeznamDataTable GetData(GFilter<FilterSslcvsp>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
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
                    CondDbDisconnect();
            }
        }
        #endregion Generated code
    }
}
