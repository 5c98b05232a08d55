using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.Security.Service.Host; // namespace declared by no part

namespace Telvovio.Eko.Server
{
    public class GEkoDoklad : GAppLogic, ELDENIAServerGenerator482
    {
        [DebuggerNonUserCode]
        [GeneratedCodeAttribute("ELDENIAServerGenerator482", "490.15.0.0")]
        public bool CanAccess(GString ixp, GString zkratkaAg = null, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_CanAccess(ixp, zkratkaAg);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw this.GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public bool Trans_CanAccess(GString ixp, GString zkratkaAg=null)
        {
            string zkratkaHelper = (zkratkaAg ?? new GSharedLogic().GetZkrAg(SessionInfo.TypAg)).ToString().ToLowerInvariant();

            // Vytvorieme zakladni query.
            var select = new GSelectBuilder();

            select.From( $"{zkratkaHelper}spid", "spid");

            select.Where("spid.ixp", OperatorEnum.Equals, ixp);
            GEkoKnihaHelpers.AddValidBooksCheck(select.GetWhereBuilder(), "spid.ixp_den", zkratkaHelper, SessionInfo.IxsFun, EkoParams.Ico, EkoParams.Ucs);

            // Vykonat a pripadne vratit vystup
            return select.ExecuteCount(Database) == 1;
        }
    }
}
