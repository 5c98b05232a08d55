using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.GeneratedBy;

namespace Telvovio.ControlsLogic.Server
{
    public class GWflcprt : GAppLogic, IGWflcprt, ELDENIAServerGenerator482
    {
        public const string TABLE_NAME = "wflcprt";

        public GWflcprtDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflcprt>[] filters)
        {
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual GWflcprtDataSet.SeznamDataTable GetDataCached()
        {
            return FillDataTableCached<GWflcprtDataSet.SeznamDataTable>(TABLE_NAME, "SELECT typ_prilohy, typ_prilohy_txt, k_v FROM vas.wflcprt ");
        }

        private GSelectBuilder CreateSelectBuilder(string tableAlias = "")
        {
            if (string.IsNullOrWhiteSpace(tableAlias))
                tableAlias = TABLE_NAME;

            var builder = new GSelectBuilder<GWflcprtDto>();
            builder
                .Add(tableAlias + ".typ_prilohy", null, null, true)
                .Add(tableAlias + ".typ_prilohy_txt")
                .Add(tableAlias + ".k_v")
                .From("vas.wflcprt " + tableAlias);
            return builder;
        }

        public void LinkTo(GSelectBuilder.ServiceLinkArgs link, string typ_prilohyCol, string tableAlias)
        {
            if (link == null || string.IsNullOrWhiteSpace(tableAlias) || string.IsNullOrWhiteSpace(typ_prilohyCol))
                throw new GArgumentNullException(23300019);

            // where je lepsi predat jako string
            var where = new GWhereBuilder();
            where.Add(tableAlias + ".typ_prilohy = " + typ_prilohyCol);
            link.SimpleLink(CreateSelectBuilder(tableAlias), where.ToString());
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.14.0.0")]
        GWflcprtDataSet.SeznamDataTable IGWflcprt.GetData(GFilter<FilterWflcprt>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "490.14.0.0")]
        public GWflcprtDataSet.SeznamDataTable GetData(GFilter<FilterWflcprt>[] filters, bool newTransaction = false)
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
    }
}
