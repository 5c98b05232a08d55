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
    public class GWflctsk : GAppLogic, IGWflctsk, ELDENIAServerGenerator482
    {
        public GWflctskDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflctsk>[] filters)
        {
            return ApplyClientFilter(GetDataCached(), filters);
        }

        protected virtual GWflctskDataSet.SeznamDataTable GetDataCached()
        {
            var slovnik = FillDataTableCached<GWflctskDataSet.SeznamDataTable>("wflctsk", "SELECT typ_slo_upvs, typ_slo_upvs_txt, k_v, k_s, k_xml, aktivita FROM vas.wflctsk ");
            slovnik.DefaultView.Sort = slovnik.typ_slo_upvs_txtColumn.ColumnName;
            var sorted = new GWflctskDataSet.SeznamDataTable();
            foreach (DataRowView r in slovnik.DefaultView)
            {
                sorted.ImportRow(r.Row);
            }

            sorted.AcceptChanges();
            return sorted;
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.34.0.0")]
        GWflctskDataSet.SeznamDataTable IGWflctsk.GetData(GFilter<FilterWflctsk>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.34.0.0")]
        public GWflctskDataSet.SeznamDataTable GetData(GFilter<FilterWflctsk>[] filters, bool newTransaction = false)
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
