using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
//using Telvovio.Gin.Server.Loging; // namespace declared by no part
using Telvovio.Support.Database;
using Telvovio.ControlsLogic.Interface;
using GSslsumiDataSet = Telvovio.ControlsLogic.Interface.GSslsumiDataSet;
using System.Data;
using Telvovio.General.GeneratedBy;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Telvovio.ControlsLogic.Server
{
    public class GSslsumi : GAppLogic, IGSslsumi, ELDENIAServerGenerator482
    {

        public GSslsumiDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterSslsumi>[] filters)
        {
            if (filters == null)
            {
                throw new GArgumentNullException(23400291);
            }
            GSslsumiDataSet.SeznamDataTable dataTable = new GSslsumiDataSet.SeznamDataTable();

            bool filterIxsSu;
            bool filterAktualStrediskoSU;
            GWhereBuilder whereStatement = VytvorFiltry(filters, out filterIxsSu, out filterAktualStrediskoSU);
            string sql;
            if (filterIxsSu)
            {
                sql = "SELECT sslsumi.ixs_su, sslsumi.umisteni, sslsumi.umisteni_nad, sslsumi.aktivita, sslsumi.poznamka, sslsumi.dat_zmena, sslsumi.zmenu_prov, sslsumi.umisteni_txt, sslsumi.priz_oper, sslsumi.ixs_fun_zodp, ginspod.ofic_nazev nazev_su FROM vas.sslsumi sslsumi LEFT JOIN vas.ginspod ginspod ON sslsumi.ixs_su = ginspod.ixs_su ";
            }
            else
            {
                sql = "SELECT '' as ixs_su, umisteni, umisteni_nad, aktivita, poznamka, dat_zmena, zmenu_prov, umisteni_txt, priz_oper, ixs_fun_zodp FROM vas.sslsump sslsump ";
            }

            FillDataTable(
                dataTable,
                sql + "WHERE ",
                whereStatement,
                " ORDER BY umisteni_txt ");
            return dataTable;
        }
		
		#region VytvorFiltry
        private GWhereBuilder VytvorFiltry(GFilter<FilterSslsumi>[] filters, out bool filterIxsSu, out bool filterAktualStrediskoSU)
        {
            GWhereBuilder whereStatement = new GWhereBuilder();
            filterIxsSu = false;
            filterAktualStrediskoSU = false;
            List<GFilter<FilterSslsumi>> postponedFilters = new List<GFilter<FilterSslsumi>>();
            foreach (GFilter<FilterSslsumi> filter in filters)
            {
                GWhere where = new GWhere(filter);
                switch (filter.FilterId)
                {
                    case FilterSslsumi.ixs_su:
                        if (where.IsEmpty)
                        {
                            where.Column = filter.FilterId.ToString();
                        }
                        else
                        {
                            filterIxsSu = true;
                            where.Column = $"sslsumi.{filter.FilterId}";
                        }
                        break;
                    case FilterSslsumi.AktualSpisUzel:
                        if (filter.Value.Equals(new GBoolean(true)))
                        {
                            where = new GWhere("sslsumi.ixs_su", OperatorEnum.Equals, SessionInfo.IxsSu);
                            filterIxsSu = true;
                        }
                        else
                        {
                            where.Enabled = false;
                        }
                        break;
                    case FilterSslsumi.AktualStrediskoSU:
                        if (filter.Value.Equals(new GBoolean(true)))
                        {

                            whereStatement.Add("ginspod.ixs_tre=?", ServerContext.GetSessionInfo().IxsTre);
                            filterIxsSu = true;
                            filterAktualStrediskoSU = true;
                            continue;
                        }
                        else
                        {
                            where.Enabled = false;
                        }
                        break;
                    default:
                        postponedFilters.Add(filter);
                        continue;
                }
                whereStatement.Add(where);
            }
            foreach (GFilter<FilterSslsumi> filter in postponedFilters)
            {
                whereStatement.Add(new GWhere((filterIxsSu ? "sslsumi." : "sslsump.") + filter.FilterId, filter));
            }
            return whereStatement;
        }
        #endregion

        #region Commit_NoveUmisteni
        public string Trans_Commit_NoveUmisteni(GSslsumiDataSet.SeznamRow row)
        {
    //sslsump
            GString noveIxx = GenerateIxx("vas.sslrumi");
            GInsertUpdateBuilder keys = new GInsertUpdateBuilder();
            keys.AddKey("umisteni", noveIxx);
            keys.Add("umisteni_nad", row.umisteni_nad);
            keys.Add("aktivita", row.aktivita);
            keys.Add("poznamka", row.poznamka);
            keys.Add("umisteni_txt", row.umisteni_txt);
            keys.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            keys.Add("zmenu_prov", SessionInfo.IxsZmp);
            keys.RunInsert(Database, "vas.sslsump", true);

    //sslsumi
            GInsertUpdateBuilder keys2 = new GInsertUpdateBuilder();
            keys2.AddKey("umisteni", noveIxx);
            keys2.AddKey("ixs_su", SessionInfo.IxsSu);
            keys2.Add("umisteni_nad", row.umisteni_nad);
            keys2.Add("aktivita", row.aktivita);
            keys2.Add("poznamka", row.poznamka);
            keys2.Add("umisteni_txt", row.umisteni_txt);
            keys2.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            keys2.Add("zmenu_prov", SessionInfo.IxsZmp);
            keys2.RunInsert(Database, "vas.sslsumi", true);

            return noveIxx.BaseValueTrimmed;
        }
        #endregion

        #region Commit_EditaceUmisteni
        public void Trans_Commit_EditaceUmisteni(GSslsumiDataSet.SeznamRow row)
        {

 // sslsump
            GInsertUpdateBuilder keys = new GInsertUpdateBuilder();
            keys.AddKey("umisteni", row.umisteni);
            keys.Add("umisteni_nad", row.umisteni_nad);
            keys.Add("aktivita", row.aktivita);
            keys.Add("poznamka", row.poznamka);
            keys.Add("umisteni_txt", row.umisteni_txt);
            keys.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            keys.Add("zmenu_prov", SessionInfo.IxsZmp);
            keys.RunUpdate(Database, "vas.sslsump", true, false);
   
// sslsumi
            GInsertUpdateBuilder keys2 = new GInsertUpdateBuilder();
            keys2.AddKey("umisteni", row.umisteni);
            keys2.Add("umisteni_nad", row.umisteni_nad);
            keys2.Add("aktivita", row.aktivita);
            keys2.Add("poznamka", row.poznamka);
            keys2.Add("umisteni_txt", row.umisteni_txt);
            keys2.AddDirect("dat_zmena", Database.DBConst.Sysdate);
            keys2.Add("zmenu_prov", SessionInfo.IxsZmp);
            keys2.RunUpdate(Database, "vas.sslsumi", true, false);

        }
        #endregion

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "490.14.0.0")]
        GSslsumiDataSet.SeznamDataTable IGSslsumi.GetData(GFilter<FilterSslsumi>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "490.14.0.0")]
        public GSslsumiDataSet.SeznamDataTable GetData(GFilter<FilterSslsumi>[] filters, bool newTransaction = false)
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

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "490.14.0.0")]
        string IGSslsumi.NoveUmisteni(GSslsumiDataSet.SeznamRow row)
        {
            return NoveUmisteni(row, true);
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "490.14.0.0")]
        public string NoveUmisteni(GSslsumiDataSet.SeznamRow row, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                string results = Trans_Commit_NoveUmisteni(row);
                if (newTransaction)
                {
                    Commit();
                }
                return results;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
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

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "490.14.0.0")]
        void IGSslsumi.EditaceUmisteni(GSslsumiDataSet.SeznamRow row)
        {
            EditaceUmisteni(row, true);
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "490.14.0.0")]
        public void EditaceUmisteni(GSslsumiDataSet.SeznamRow row, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_EditaceUmisteni(row);
                if (newTransaction)
                {
                    Commit();
                }
                return;
            }
            catch (GException)
            {
                if (newTransaction)
                {
                    Rollback();
                }
                throw;
            }
            catch (Exception e)
            {
                if (newTransaction)
                {
                    Rollback();
                }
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
    }
}
