using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using Telvovio.General;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Adm.Server
{
    public class GReaderSrvstri : GAppLogic, IGReaderSrvstri, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482
    {
        public List<GSrvstriDto> Trans_GetData(params GFilter<FilterGSrvstri>[] filters)
        {
            GWhereBuilder whereBuilder = this.VytvorWhere<FilterGSrvstri>("srvstri", filters);
            return this.FillDto<GSrvstriDto>("SELECT \r\n                    srvstri.ixs_tri,\r\n                    srvstri.nazev,\r\n                    srvstri.zkratka,\r\n                    srvstri.poznamka,\r\n                    srvstri.rok_od,\r\n                    srvstri.rok_do,\r\n                    srvstri.aktivita \r\n                FROM vas.srvstri srvstri\r\n                WHERE ", whereBuilder);
        }

        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [DebuggerNonUserCode]
        System.Collections.Generic.List<Telvovio.Adm.Interface.GSrvstriDto> Telvovio.Adm.Interface.IGReaderSrvstri.GetData(params Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGSrvstri>[] filters)
        {
            return GetData(filters, bool.Parse("True"));
        }

        [GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        [DebuggerNonUserCode]
        public System.Collections.Generic.List<Telvovio.Adm.Interface.GSrvstriDto> GetData(Telvovio.General.GFilter<Telvovio.Adm.Interface.FilterGSrvstri>[] filters, bool newTransaction = false)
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
