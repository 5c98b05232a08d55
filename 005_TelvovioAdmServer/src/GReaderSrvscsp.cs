using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
    public class GReaderSrvscsp : GAppLogic, IGReaderSrvscsp, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        public List<GSrvscspDto> Trans_GetData(params GFilter<FilterGSrvscsp>[] filters)
        {
            GWhereBuilder a_xFilter = this.VytvorWhere<FilterGSrvscsp>("srvscsp", filters);
            return this.FillDto<GSrvscspDto>("SELECT srvscsp.ixs_csp,srvscsp.nazev, srvscsp.zkratka, srvscsp.aktivita  FROM vas.srvscsp srvscsp WHERE ", a_xFilter);
        }

        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [DebuggerNonUserCode]
        System.Collections.Generic.List<Telvovio.Adm.Interface.GSrvscspDto> Telvovio.Adm.Interface.IGReaderSrvscsp.GetData(params Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGSrvscsp>[] filters)
        {
            return GetData(filters, bool.Parse("True"));
        }

        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [DebuggerNonUserCode]
        public System.Collections.Generic.List<Telvovio.Adm.Interface.GSrvscspDto> GetData(Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGSrvscsp>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();
                return Trans_GetData(filters);
            }
            catch (Telvovio.General.GException)
            {
                throw;
            }
            catch (System.Exception exc)
            {
                throw GetUnexpectedException(exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }
    }
}
