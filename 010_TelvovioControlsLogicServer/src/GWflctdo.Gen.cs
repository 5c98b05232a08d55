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
    public class GWflctdo : GAppLogic, IGWflctdo, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        public GWflctdoDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflctdo>[] filters)
        {
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual GWflctdoDataSet.SeznamDataTable GetDataCached()
        {
            GWflctdoDataSet.SeznamDataTable dataCache = FillDataTableCached<GWflctdoDataSet.SeznamDataTable>("wflctdo", "SELECT typ_vyh_dor, typ_vyh_dor_txt, " +
                (Configuration.PrizMultikult && ServerContext.TestMinDbVersion(382, 5, 37, 384, 1, 49) ? "typ_vyh_dor_rsx, " : "") + "k_v FROM vas.wflctdo ");
            dataCache.DefaultView.Sort = dataCache.typ_vyh_dor_txtColumn.ColumnName;
            GWflctdoDataSet.SeznamDataTable data = new GWflctdoDataSet.SeznamDataTable();
            foreach (System.Data.DataRowView view in dataCache.DefaultView)
            {
                data.ImportRow(view.Row);
            }
            data.AcceptChanges();
            return data;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]

        GWflctdoDataSet.SeznamDataTable IGWflctdo.GetData(GFilter<FilterWflctdo>[] filters)
        {
            return GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.49.0.0")]
        public GWflctdoDataSet.SeznamDataTable GetData(GFilter<FilterWflctdo>[] filters, Boolean newTransaction = false)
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
