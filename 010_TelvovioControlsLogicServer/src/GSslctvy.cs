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
 * ServerLogic: Telvovio.ControlsLogic.Server.GSslctvy
 *
 * Pristup do tabulky sslctvy. Zatim pouze pristup pro cteni.
 *
 * @since $24.12.2008$
 * @version $03.6.2012$, $16104$
 */
namespace Telvovio.ControlsLogic.Server
{
    public class GSslctvy : GAppLogic, IGSslctvy
    {
        /// <summary>
        /// Inciace a naplnění tabulky
        /// </summary>
        /// <param name="filters"></param>
        /// <returns></returns>
        // 11.04.2012 - Aktualizovano k pozadavkum projektu 16104 (doplneni noveho sloupce typ_vyriz_rsx a zruseni cachovani)
        // 24.04.2013 - Aktualizovano k projektu 16144
        public GSslctvyDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSslctvy>[] filters)
        {
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual GSslctvyDataSet.SeznamDataTable GetDataCached()
        {
            //11.04.2012 - se skriptu k projektu 16104
            string pomMultikult = "";
            if (ServerContext.GetConfiguration().PrizMultikult)
            {
                pomMultikult = (",typ_vyriz_rsx ");
            }
            //konec - 11.04.2012
            return FillDataTableCached<GSslctvyDataSet.SeznamDataTable>("sslctvy", "SELECT typ_vyriz, typ_vyriz_txt, k_v " + pomMultikult
                + "FROM vas.sslctvy ");
            //11.04.2012 - doplneni noveho sloupce typ_vyriz_rsx
        }

        #region Generated code
        [ELDENIAServerMethodAttribute]
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        GSslctvyDataSet.SeznamDataTable IGSslctvy.GetData(GFilter<FilterSslctvy>[] filters)
        {
            return GetData(filters, true);
        }

        /// <exclude />
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GSslctvyDataSet.SeznamDataTable GetData(GFilter<FilterSslctvy>[] filters, bool newTransaction = false)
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
