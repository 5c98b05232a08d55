using System;
using System.CodeDom.Compiler;
using System.Data;
using Telvovio.ControlsLogic.Interface;
using IGWflsdpo = Telvovio.ControlsLogic.Interface.IGWflsdpo;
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
    public class GWflsdpo : GAppLogic, IGWflsdpo, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        public GWflsdpoDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflsdpo>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(23300010);
            }
            GWflsdpoDataSet.SeznamDataTable data = new GWflsdpoDataSet.SeznamDataTable();
            GWhereBuilder wb = VytvorWhere<FilterWflsdpo>("wflsdpo", filters);
            FillDataTable(data, "SELECT wflsdpo.ixs_dpo, wflsdpo.nazev, wflsdpo.duvod_txt, wflsdpo.ktg_duv_podp, wflsdpo.priz_edit_text, wflsdpo.priz_znacka, wflsdpo.priz_podpis, wflsdpo.typ_ltv, wflsdpo.poznamka, wflsdpo.aktivita, wflsdpo.dat_zmena, wflsdpo.zmenu_prov, wflsdpo.priz_ts, wflsdpo.priz_kvcrt " +
                "FROM vas.wflsdpo wflsdpo WHERE ", wb);
            data.DefaultView.Sort = data.duvod_txtColumn.ColumnName;
            Telvovio.Gin.Server.GWflsdpo logic = new Telvovio.Gin.Server.GWflsdpo();
            GWflsdpoDataSet.SeznamDataTable result = new GWflsdpoDataSet.SeznamDataTable();
            foreach (System.Data.DataRowView view in data.DefaultView)
            {
                String value = view.Row.Field<String>("duvod_txt");
                if (!String.IsNullOrWhiteSpace(value))
                    view.Row.SetField("duvod_txt", logic.GetSignReasonReplaced(value));
                result.ImportRow(view.Row);
            }
            result.AcceptChanges();
            return result;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.54.0.0")]

        GWflsdpoDataSet.SeznamDataTable IGWflsdpo.GetData(GFilter<FilterWflsdpo>[] filters)
        {
            return GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.54.0.0")]
        public GWflsdpoDataSet.SeznamDataTable GetData(GFilter<FilterWflsdpo>[] filters, Boolean newTransaction = false)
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
