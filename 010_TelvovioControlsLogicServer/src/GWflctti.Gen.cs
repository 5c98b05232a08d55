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
    public class GWflctti : GAppLogic, IGWflctti, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        public GWflcttiDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflctti>[] filters)
        {
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual GWflcttiDataSet.SeznamDataTable GetDataCached()
        {
            GWflcttiDataSet.SeznamDataTable dataCache = FillDataTableCached<GWflcttiDataSet.SeznamDataTable>("wflctti", "SELECT typ_tisku, typ_tisku_txt, " +
                (Configuration.PrizMultikult && ServerContext.TestMinDbVersion(382, 5, 37, 384, 1, 49) ? "typ_tisku_rsx, " : "") + "k_v FROM vas.wflctti ");
            dataCache.DefaultView.Sort = dataCache.typ_tisku_txtColumn.ColumnName;
            GWflcttiDataSet.SeznamDataTable data = new GWflcttiDataSet.SeznamDataTable();
            foreach (System.Data.DataRowView view in dataCache.DefaultView)
            {
                data.ImportRow(view.Row);
            }
            data.AcceptChanges();
            return data;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]

        GWflcttiDataSet.SeznamDataTable IGWflctti.GetData(GFilter<FilterWflctti>[] filters)
        {
            return GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
        public GWflcttiDataSet.SeznamDataTable GetData(GFilter<FilterWflctti>[] filters, Boolean newTransaction = false)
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
