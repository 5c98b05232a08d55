using System;
using System.CodeDom.Compiler;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.Gin.Server;
//using Telvovio.ControlsLogic.Interface.Rebricky; // namespace declared by no part
//using Telvovio.ControlsLogic.Interface.Horni; // namespace declared by no part
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;

namespace Telvovio.ControlsLogic.Server
{
    public class GWflctko : GAppLogic, IGWflctko, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        public GWflctkoDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflctko>[] filters)
        {
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual GWflctkoDataSet.SeznamDataTable GetDataCached()
        {
            GWflctkoDataSet.SeznamDataTable dataCache = FillDataTableCached<GWflctkoDataSet.SeznamDataTable>("wflctko", "SELECT typ_konverze, typ_konverze_txt, k_v FROM vas.wflctko ");
            dataCache.DefaultView.Sort = dataCache.typ_konverze_txtColumn.ColumnName;
            GWflctkoDataSet.SeznamDataTable data = new GWflctkoDataSet.SeznamDataTable();
            foreach (System.Data.DataRowView view in dataCache.DefaultView)
            {
                data.ImportRow(view.Row);
            }
            data.AcceptChanges();
            return data;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]

        GWflctkoDataSet.SeznamDataTable IGWflctko.GetData(GFilter<FilterWflctko>[] filters)
        {
            return GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GWflctkoDataSet.SeznamDataTable GetData(GFilter<FilterWflctko>[] filters, Boolean newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException) { throw; }
            catch (Exception exInner) { throw GetUnexpectedException(exInner); }
            finally { if (newTransaction) CondDbDisconnect(); }
        }
    }
}
