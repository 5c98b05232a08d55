using System;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General.GeneratedBy;
using GGinspscDataSet = Telvovio.ControlsLogic.Interface.GGinspscDataSet;
using Telvovio.General.ApplicationServer;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
#if DEV_VER
#endif
using System.Diagnostics;


namespace Telvovio.ControlsLogic.Server
{
    public class GGinspsc : GAppLogic, IGGinspsc, ELDENIAServerGenerator482
    {

        public GGinspscDataSet.SeznamDataTable Trans_GetData(params GFilter<FilterGinspsc>[] filters)
        {
            return GetData(null, filters, false);
        }

		#region Trans_GetData
        public GGinspscDataSet.SeznamDataTable Trans_GetData(GOrderBy<OrderGinspsc>[] orderBy, params GFilter<FilterGinspsc>[] filters)
        {
		    if (filters == null)
		    {
			    throw new GArgumentNullException(23400254);
		    }
            GGinspscDataSet.SeznamDataTable dataTable = new GGinspscDataSet().Seznam;

            GWhereBuilder whereStatement = VytvorFiltry(filters);
            if (orderBy == null || orderBy.Length == 0)
            {
                orderBy = new GOrderBy<OrderGinspsc>[] { new GOrderBy<OrderGinspsc>(OrderGinspsc.psc) };
            }
            whereStatement.Add("gincsta.stat = ginspsc.stat");
            FillDataTableWithOrder(
                dataTable,
                "SELECT ginspsc.stat AS stat, ginspsc.psc AS psc, ginspsc.posta AS posta, ginspsc.aktivita AS aktivita, ginspsc.dat_zmena AS dat_zmena, ginspsc.zmenu_prov AS zmenu_prov, ginspsc.dat_mpd AS dat_mpd, ginspsc.ixs_lpc AS ixs_lpc, gincsta.stat_txt AS stat_txt FROM vas.ginspsc ginspsc, vas.gincsta gincsta WHERE ",
                whereStatement,
                orderBy);
            return dataTable;
        }
		#endregion

        #region VytvorFiltry
        private GWhereBuilder VytvorFiltry(GFilter<FilterGinspsc>[] filters)
        {
            GWhereBuilder whereStatement = new GWhereBuilder();
            foreach (GFilter<FilterGinspsc> filter in filters)
            {
                GWhere where = new GWhere(filter);
                bool filtrovat = true;
                switch (filter.FilterId)
                {
                    case FilterGinspsc.stat:
                        if ((GInt16)filter.Value != GInt16.Null)
                        {
                            where.Column = $"gincsta.{FilterGinspsc.stat}";
                        }
                        else
                        {
                            filtrovat = false;
                        }
                        break;
                    case FilterGinspsc.stat_txt:
                        where.Column = $"gincsta.{filter.FilterId}";
                        break;
                    default:
                        where.Column = $"ginspsc.{filter.FilterId}";
                        break;
                }

                if (filtrovat)
                {
                    whereStatement.Add(where);
                }
            }
            return whereStatement;
        }
        #endregion

        #region Commit_NovePsc
        public void Trans_Commit_NovePsc(GGinspscDataSet.SeznamRow row)
        {
            GInsertUpdateBuilder pKeys = new GInsertUpdateBuilder();
            pKeys.AddKey("stat", row.stat);
            pKeys.AddKey("psc", row.psc);
            pKeys.Add("posta", row.posta);
            pKeys.AddDZ(row.aktivita);
            pKeys.RunInsertOrUpdate(Database, "vas.ginspsc", true);
        }
        #endregion

        #region MyRegion
        private void PojmenujOrderBy(GOrderBy<OrderGinspsc>[] orderBy)
        {
            foreach (GOrderBy<OrderGinspsc> pOrder in orderBy)
            {
                pOrder.Column = pOrder.ColumnId.ToString();
            }
        }
        #endregion

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "488.1.0.0")]
        GGinspscDataSet.SeznamDataTable IGGinspsc.GetData(GFilter<FilterGinspsc>[] filters)
        {
            return GetData(filters, true);
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "488.1.0.0")]
        public GGinspscDataSet.SeznamDataTable GetData(GFilter<FilterGinspsc>[] filters, bool newTransaction = false)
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
        [GeneratedCode("ELDENIAServerGenerator482", "488.1.0.0")]
        GGinspscDataSet.SeznamDataTable IGGinspsc.GetData(GOrderBy<OrderGinspsc>[] orderBy, GFilter<FilterGinspsc>[] filters)
        {
            return GetData(orderBy, filters, true);
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "488.1.0.0")]
        public GGinspscDataSet.SeznamDataTable GetData(GOrderBy<OrderGinspsc>[] orderBy, GFilter<FilterGinspsc>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                return Trans_GetData(orderBy, filters);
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
        [GeneratedCode("ELDENIAServerGenerator482", "488.1.0.0")]
        void IGGinspsc.NovePsc(GGinspscDataSet.SeznamRow row)
        {
            NovePsc(row, true);
        }

        [DebuggerNonUserCode()]
        [GeneratedCode("ELDENIAServerGenerator482", "488.1.0.0")]
        public void NovePsc(GGinspscDataSet.SeznamRow row, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                Trans_Commit_NovePsc(row);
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
