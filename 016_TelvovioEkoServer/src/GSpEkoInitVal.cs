/*
 * Fills Eko initial values by running the procedure wrapper gspg_ekoinitval4 with company,
 * function and period parameters. Execute sets up the server context when asked, delegates to
 * Trans_Execute, and closes the connection in finally. Application exceptions pass through, and
 * other exceptions are wrapped.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

using Telvovio.Eko.Interface;

namespace Telvovio.Eko.Server
{
    [GApplicationLogicAttribute(
        typeof(GSpEkoInitVal),
        typeof(IGAppLogic))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
    public class GSpEkoInitVal : GAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        /// <summary>
        /// ReinitServerContext runs here as well as in Execute, so with newTransaction true it is
        /// called twice.
        /// </summary>
        private void Trans_Execute(GString ico, GString ucs, GString uus, GString nks, GString amyNks, GInt16 typIns, GString typFun, GString ixpDen, GInt32 subrada, GInt16 rok, GString ixsVpk, GString ixsRoz, GString acfu,
            bool newTransaction)
        {

            gspg_ekoinitval4 gspg_ekoinitval = new gspg_ekoinitval4(Database);
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // The session's LogPorCislo and ComMode(newTransaction) lead the parameter list.
                // uus goes last, after acfu, rather than in its signature position.
                gspg_ekoinitval.SetInParams(SessionInfo.LogPorCislo, ComMode(newTransaction), ico, ucs, nks, amyNks, typIns, typFun, ixpDen, subrada, rok, ixsVpk, ixsRoz, acfu, uus);

                gspg_ekoinitval.Execute();

            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                // Non-application errors become GEkoServerException carrying this procedure's own
                // message numbers.
                throw new GEkoServerException(23400048, 23420026, e);
            }

        }


        /// <summary>
        /// API pro naplneni hodnot 
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public void Execute(GString ico, GString ucs, GString uus, GString nks, GString amyNks, GInt16 typIns, GString typFun, GString ixpDen, GInt32 subrada, GInt16 rok, GString ixsVpk, GString ixsRoz, GString acfu, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // This class never calls Commit; newTransaction reaches the procedure only through
                // ComMode.
                Trans_Execute(ico, ucs, uus, nks, amyNks, typIns, typFun, ixpDen, subrada, rok, ixsVpk, ixsRoz, acfu, newTransaction);
                return;
            }

            catch (GException)
            {
                throw;
            }

            catch (Exception exception)
            {
                throw GetUnexpectedException(exception);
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
