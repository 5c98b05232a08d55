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
    public class GWflshpz : GAppLogic, IGWflshpz, IGAppLogic, IGObject, ELDENIAServerGenerator482
    {
        public GWflshpzDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterWflshpz>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(23300012);
            }
            GWflshpzDataSet.SeznamDataTable data = new GWflshpzDataSet.SeznamDataTable();
            GWhereBuilder wb = VytvorWhere<FilterWflshpz>("wflshpz", filters);
            FillDataTable(data, "SELECT wflshpz.ixs_hpz, wflshpz.nazev, wflshpz.popis, wflshpz.kod_stand_zak, wflshpz.kod_dopln_slu, wflshpz.aktivita, wflshpz.dat_zmena, wflshpz.zmenu_prov " +
                "FROM vas.wflshpz wflshpz WHERE ", wb);
            data.DefaultView.Sort = data.nazevColumn.ColumnName;
            GWflshpzDataSet.SeznamDataTable result = new GWflshpzDataSet.SeznamDataTable();
            foreach (System.Data.DataRowView view in data.DefaultView)
            {
                result.ImportRow(view.Row);
            }
            result.AcceptChanges();
            return result;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]

        GWflshpzDataSet.SeznamDataTable IGWflshpz.GetData(GFilter<FilterWflshpz>[] filters)
        {
            return GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "482.32.0.0")]
        public GWflshpzDataSet.SeznamDataTable GetData(GFilter<FilterWflshpz>[] filters, Boolean newTransaction = false)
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
