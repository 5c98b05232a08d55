using System;
using System.CodeDom.Compiler;
using System.Linq;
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
    public class GWflctar : GAppLogic, IGWflctar, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        public GWflctarDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflctar>[] filters)
        {
            if (!CanUseAktivita && filters != null && filters.Contains(FilterWflctar.aktivita))
                filters = filters.Where(i => i.FilterId != FilterWflctar.aktivita).ToArray();
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual GWflctarDataSet.SeznamDataTable GetDataCached()
        {
            GWflctarDataSet.SeznamDataTable dataCache = FillDataTableCached<GWflctarDataSet.SeznamDataTable>("wflctar", "SELECT typ_archivace, typ_archivace_txt, " +
                (CanUseAktivita ? "aktivita, " : "") + "k_v FROM vas.wflctar ");
            dataCache.DefaultView.Sort = dataCache.typ_archivace_txtColumn.ColumnName;
            GWflctarDataSet.SeznamDataTable data = new GWflctarDataSet.SeznamDataTable();
            foreach (System.Data.DataRowView view in dataCache.DefaultView)
            {
                data.ImportRow(view.Row);
            }
            data.AcceptChanges();
            return data;
        }

        private Boolean CanUseAktivita
        {
            get { return ServerContext.TestMinDbVersion(386, 5, 40, 388, 1, 48); }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "488.1.0.0")]

        GWflctarDataSet.SeznamDataTable IGWflctar.GetData(GFilter<FilterWflctar>[] filters)
        {
            return GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "488.1.0.0")]
        public GWflctarDataSet.SeznamDataTable GetData(GFilter<FilterWflctar>[] filters, Boolean newTransaction = false)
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
