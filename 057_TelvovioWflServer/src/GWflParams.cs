using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;


namespace Telvovio.Wfl.Server
{
    /// <summary>
    /// Detail parametru
    /// </summary>
    public class GWflParams : GAppLogic, ELDENIAServerGenerator482
    {
        #region SQL_DB_TRANS[GetParam]
        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("ELDENIAServerGenerator482", "482.9.0.0")]
        public GString GetParam(GString paramName, GString ico, GString lic, GString ixsTre, GString ixsIns, GString ixpDen, GString ixsFun, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) ReinitServerContext();
                return Trans_GetParam(paramName, ico, lic, ixsTre, ixsIns, ixpDen, ixsFun);
            }
            catch (GException) { throw; }
            catch (Exception exc)
            {
                throw GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
        }

        private GString Trans_GetParam(GString paramName, GString ico, GString lic, GString ixsTre, GString ixsIns, GString ixpDen, GString ixsFun)
        {
            if (!ServerContext.TestMinDbVersion(368,6,1, 370,4,2)) return GString.Null;
            gspg_get_par_spec det = new gspg_get_par_spec(ServerContext.Database);
            det.SetInParams(SessionInfo.LogPorCislo, new GInt16(0), paramName, ico, lic, ixsTre, ixsIns, ixpDen, ixsFun);
            det.Execute();
            return det.o_config;
        }
        #endregion

        #region Operace vracející parametry aktualním svìtlem

        public GString GetParametrStrediska(GString paramName, GString ixsTre, out GString errText)
        {
            return GetParametrStrediska(paramName, ixsTre, out errText, true); 
        }

        public GString GetParametrStrediska(GString paramName, GString ixsTre, out GString errText, bool newTransaction)
        {
            GString parValue = GString.Null;
            errText = GString.Null;

            if (newTransaction) ReinitServerContext();

            try
            {
                parValue = GetParam(paramName, GString.Null, GString.Null, ixsTre, GString.Null, GString.Null, GString.Null);
            }
            catch (GFatalSplException exc)
            {
                parValue = GString.Null;
                errText = (GString)exc.FatalErrorText;
            }
            catch (GNonFatalSplException exc)
            {
                parValue = GString.Null;
                errText = (GString)exc.UserErrorText;
            }
            catch (Exception exc)
            {
                parValue = GString.Null;
                errText = (GString)exc.Message;
            }
            finally
            {
                if (newTransaction) CondDbDisconnect();
            }
            return parValue;
        }
        #endregion
    }
}
