using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
//using Telvovio.General.SdruzenyResource; // namespace declared by no part
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;

namespace Telvovio.ControlsLogic.Server
{
    public  class GGinsvla : GAppLogic, IGGinsvla, ELDENIAServerGenerator482
    {
        #region Implementace

        public GGinsvlaDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGinsvla>[] filters)
        {
            if (filters == null)
                throw new GArgumentNullException(23400282);

            GGinsvlaDataSet.SeznamDataTable result = new GGinsvlaDataSet.SeznamDataTable();

            GWhereBuilder whWhere = VytvorFiltry(filters);
            if (whWhere == null)
                // filtr nevrátil nic k vyhledání -> tj. vědomě vracíme prázdnou tabulku
                return result;

            GSelectBuilder selectBuilder = new GSelectBuilder();
            selectBuilder.Add(string.Format("ginsvla.ixs_vla"));
            selectBuilder.Add(string.Format("ginsvla.nazev"));
            selectBuilder.Add(string.Format("ginsvla.zkratka"));
            selectBuilder.Add(string.Format("ginsvla.kod"));
            selectBuilder.Add(string.Format("ginsvla.aktivita"));
            selectBuilder.Add(string.Format("ginsvla.typ_vla"));
            selectBuilder.Add(string.Format("ginsvla.velikost"));
            selectBuilder.Add(string.Format("ginsvla.maska"));
            selectBuilder.Add(string.Format("ginsvla.ixs_cis"));
            selectBuilder.Add(string.Format("ginsvla.hovla"));
            selectBuilder.Add(string.Format("ginsvla.hovla_txt"));
            selectBuilder.AddAndLookup($"ginsvla.dat_typ", $"gincdat.dat_typ_txt");
            selectBuilder.Add(string.Format("ginsvla.priz_add"));
            selectBuilder.Add(string.Format("ginsvla.priz_edit"));
            selectBuilder.Add(string.Format("ginsvla.priz_del"));
            selectBuilder.Add(string.Format("ginsvla.uroven_vla"));
            selectBuilder.Add(string.Format("ginsvla.s_view_detail"));
            selectBuilder.Add(string.Format("(CASE WHEN ginsvla.ixs_rpp is not null THEN (select max(ginspro.nazev) from vas.ginspro ginspro where ginspro.priz_vir=0 and ginspro.ixs_rpp=ginsvla.ixs_rpp) ELSE '' END)"), "rpp_name");
            selectBuilder.From($"vas.ginsvla ginsvla");
            selectBuilder.Where(whWhere);

            if (ServerContext.TestMinDbVersion(386, 4, 21, 386, 5, 8))
            {
                GSelectBuilder selectBlokovany = selectBuilder.Clone();
                selectBuilder.Where($"ginsvla.priz_vycet=0");
                selectBlokovany.Join($"vas.ginvvli ginvvli", $"ginsvla.ixs_vla=ginvvli.ixs_vla");
                selectBlokovany.Where($"ginsvla.priz_vycet=1 AND ginvvli.aktivita=100 AND ginvvli.ico=? ", SessionInfo.Ico);
                selectBuilder.Union(selectBlokovany);
            }

            selectBuilder.OrderBy("nazev");

            FillDataTable(result, selectBuilder);
            return result;
        }

        private GWhereBuilder VytvorFiltry(GFilter<FilterGinsvla>[] filters)
        {
            var result = new GWhereBuilder();
            var extFilters = new List<GFilter<FilterOvl>>();
            var rppFilters = false;
            foreach (GFilter<FilterGinsvla> filtrInfo in filters)
            {
                var whCol = new GWhere(filtrInfo);

                switch (filtrInfo.FilterId)
                {
                    case FilterGinsvla.VtvlIxsTyp:
                        if (!filtrInfo.IsEmpty)
                        {
                            GWhere wh = new GWhere("g.ixs_typ", filtrInfo);
                            result.Add($"ginsvla.ixs_vla in (SELECT g.ixs FROM vas.ginvtvl g WHERE {wh.WhereQM} AND g.aktivita = 100)", wh.WhereValues);
                        }
                        whCol.Enabled = false;
                        break;

                    case FilterGinsvla.VrppIxsTyp:
                        if (!filtrInfo.IsEmpty)
                        {
                            GWhere wh = new GWhere("w.ixs_typ", filtrInfo);
                            result.Add($"ginsvla.ixs_rpp in (SELECT w.ixs_rpp from vas.wflvrpp w WHERE {wh.WhereQM} AND w.aktivita = 100)", wh.WhereValues);
                            rppFilters = true;
                        }
                        whCol.Enabled = false;
                        break;
                    case FilterGinsvla.ExtFilter:
                        if (!filtrInfo.IsEmpty)
                        {
                            extFilters.Add(FilterOvl.ExtFilter.Filter(filtrInfo));
                        }
                        whCol.Enabled = false;
                        break;
                    case FilterGinsvla.NotExtFilter:
                        if (!filtrInfo.IsEmpty)
                        {
                            extFilters.Add(FilterOvl.NotExtFilter.Filter(filtrInfo));
                        }
                        whCol.Enabled = false;
                        break;
                    default:
                        whCol.Column = $"Ginsvla.{filtrInfo.FilterId}";
                        break;
                }
                result.Add(whCol);
            }
            if (extFilters.Count > 0)
            {
                if (!AddExtPropsFilter(ref result, extFilters.ToArray()))
                    return null;
            }
            else if (!rppFilters)
            {
                result.Add("Ginsvla.ixs_rpp IS NULL");
            }
            return result;
        }

        private bool AddExtPropsFilter(ref GWhereBuilder mainWB, GFilter<FilterOvl>[] extFilters)
        {
            GSelectBuilder selectBuilder = new GSelectBuilder();
            selectBuilder.Add("ginsvla.ixs_vla", "ixs_vla");
            selectBuilder.From("vas.ginspro ginspro");
            selectBuilder.Join("vas.gindpro gindpro", "gindpro.ixs_pro = ginspro.ixs_pro");
            selectBuilder.Join("vas.ginsstv ginsstv", "ginsstv.ixs_stv = gindpro.ixs_stv");
            selectBuilder.Join("vas.gindstv gindstv", "gindstv.ixs_stv = ginsstv.ixs_stv");
            selectBuilder.Join("vas.ginsvla ginsvla", "ginsvla.ixs_vla = gindstv.ixs_vla");
            selectBuilder.Where("ginspro.aktivita=100");
            selectBuilder.Where("gindpro.aktivita=100");
            selectBuilder.Where("ginsstv.aktivita=100");
            selectBuilder.Where("gindstv.aktivita=100");
            selectBuilder.Where("ginsvla.aktivita=100");
            var exts = CreateServer<GGinVlastnostiMetaService>().ListExts(new GServiceListRequest<FilterOvl>() { Filters = extFilters }, false).Data;
            var ixsPrc = exts.Where(it => it.typ_vps == 0).Select(it => it.ixs).ToArray();
            var ixsStv = exts.Where(it => it.typ_vps == 10).Select(it => it.ixs).ToArray();
            var ixsVla = exts.Where(it => it.typ_vps == 20).Select(it => it.ixs).ToArray();

            var wbForExtFilters = new List<GWhereBuilder>();
            if (ixsPrc.Length != 0)
            {
                wbForExtFilters.Add(new GWhereBuilder(GWhere.In("ginspro.ixs_pro", ixsPrc)));
            }

            if (ixsStv.Length != 0)
            {
                GWhereBuilder wbStv = new GWhereBuilder();
                wbStv.Add("ginspro.ixs_pro=ginsstv.ixs_stv");
                wbStv.AddIn("ginsstv.ixs_stv", ixsStv);
                wbForExtFilters.Add(wbStv);
            }

            if (ixsVla.Length != 0)
            {
                GWhereBuilder wbVlas = new GWhereBuilder();
                wbVlas.Add("ginspro.ixs_pro=ginsstv.ixs_stv");
                wbVlas.Add("ginspro.ixs_pro=ginsvla.ixs_vla");
                wbVlas.AddIn("ginsvla.ixs_vla", ixsVla);
                wbForExtFilters.Add(wbVlas);
            }

            if (wbForExtFilters.Count > 0)
            {
                selectBuilder.GetWhereBuilder().AddOr(wbForExtFilters.ToArray());
                if (ServerContext.TestMinDbVersion(386, 4, 21, 386, 5, 8))
                {
                    GSelectBuilder selectBuilderBlokovane = selectBuilder.Clone();
                    selectBuilder.Where("ginspro.priz_vycet=0 AND ginsstv.priz_vycet=0 AND ginsvla.priz_vycet=0");
                    selectBuilderBlokovane.Join("vas.ginvpri ginvpri", "ginspro.ixs_pro=ginvpri.ixs_pro");
                    selectBuilderBlokovane.Where("ginspro.priz_vycet=1 AND ginvpri.aktivita=100 AND ginvpri.ico=? ", SessionInfo.Ico);
                    selectBuilderBlokovane.Join("vas.ginvsti ginvsti", "ginsstv.ixs_stv=ginvsti.ixs_stv");
                    selectBuilderBlokovane.Where("ginsstv.priz_vycet=1 AND ginvsti.aktivita=100 AND ginvsti.ico=? ", SessionInfo.Ico);
                    selectBuilderBlokovane.Join("vas.ginvvli ginvvli", "ginsvla.ixs_vla=ginvvli.ixs_vla");
                    selectBuilderBlokovane.Where("ginsvla.priz_vycet=1 AND ginvvli.aktivita=100 AND ginvvli.ico=? ", SessionInfo.Ico);
                    selectBuilder.Union(selectBuilderBlokovane);
                }
                GSelectBuilder.SqlBindedString sqlBind = selectBuilder.ToSql(false);
                mainWB.Add($"ginsvla.ixs_vla IN ({sqlBind.Sql})", sqlBind.Binds);
                return true;
            }
            return false;
        }

        #endregion Implementace

        #region Generated code

        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        GGinsvlaDataSet.SeznamDataTable IGGinsvla.GetData(GFilter<FilterGinsvla>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
        public GGinsvlaDataSet.SeznamDataTable GetData(GFilter<FilterGinsvla>[] filters, bool newTransaction = false)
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
