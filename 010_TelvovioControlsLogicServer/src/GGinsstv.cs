using System;
using System.Data;
using System.Diagnostics;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.SdruzenyResource; // namespace declared by no part

namespace Telvovio.ControlsLogic.Server
{
    public  class GGinsstv : GAppLogic, IGGinsstv, ELDENIAServerGenerator482
    {
        #region Implementace

        public GGinsstvDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGinsstv>[] filters)
        {
            if (filters == null)
                throw new GArgumentNullException(23400285);

            GGinsstvDataSet.SeznamDataTable result = new GGinsstvDataSet.SeznamDataTable();

            GWhereBuilder whWhere = VytvorFiltry(filters);
            GSelectBuilder selectBuilder = new GSelectBuilder();
            selectBuilder.Add($"ginsstv.ixs_stv");
            selectBuilder.Add($"ginsstv.nazev", "nazev");
            selectBuilder.Add($"ginsstv.zkratka");
            selectBuilder.Add($"ginsstv.kod", "kod");
            selectBuilder.Add($"ginsstv.aktivita");
            selectBuilder.Add($"ginsstv.dat_zmena");
            selectBuilder.Add($"ginsstv.zmenu_prov");
            selectBuilder.Add($"ginsstv.priz_vir");
            selectBuilder.From($"vas.ginsstv ginsstv");
            selectBuilder.Where(whWhere);

            if (ServerContext.TestMinDbVersion(386, 4, 21, 386, 5, 8))
            {
                GSelectBuilder selectBlokovany = selectBuilder.Clone();
                selectBuilder.Where($"ginsstv.priz_vycet=0");
                selectBlokovany.Join($"vas.ginvsti ginvsti", $"ginsstv.ixs_stv=ginvsti.ixs_stv");
                selectBlokovany.Where($"ginsstv.priz_vycet=1 AND ginvsti.aktivita=100 AND ginvsti.ico=? ", SessionInfo.Ico);
                selectBuilder.Union(selectBlokovany);
            }

            selectBuilder.OrderBy("nazev");

            FillDataTable(result, selectBuilder);
            return result;
        }

        private GWhereBuilder VytvorFiltry(GFilter<FilterGinsstv>[] filters)
        {
            var result = new GWhereBuilder();
            foreach (GFilter<FilterGinsstv> filtrInfo in filters)
            {
                var whCol = new GWhere(filtrInfo);

                if (filtrInfo.FilterId == FilterGinsstv.VtvlIxsTyp)
                {
                    if (!filtrInfo.IsEmpty && filtrInfo.OperatorValueList.Length == 1)
                    {
                        var v = (GString)filtrInfo.Value;
                        if (v != null && !v.IsNullOrEmpty)
                        {
                            result.Add($"ginsstv.ixs_stv in (SELECT g.ixs FROM vas.ginvtvl g WHERE g.ixs_typ = ? AND g.aktivita = 100)", v);
                        }
                    }
                    whCol.Enabled = false;
                }
                else
                {
                    whCol.Column = $"Ginsstv.{filtrInfo.FilterId}";
                }
                result.Add(whCol);
            }
            return result;
        }

        #endregion Implementace

        #region Generated code

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        GGinsstvDataSet.SeznamDataTable IGGinsstv.GetData(GFilter<FilterGinsstv>[] filters)
        {
            return GetData(filters, true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "482.68.0.0")]
        public GGinsstvDataSet.SeznamDataTable GetData(GFilter<FilterGinsstv>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw GetUnexpectedException(e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        #endregion Generated code
    }
}
