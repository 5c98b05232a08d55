using System;
using System.Data.Common;
using System.Reflection;
using System.Diagnostics;
using System.CodeDom.Compiler;
using Microsoft.Win32;

using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.DataMessage;
//using Database; // no part declares a namespace Database
using System.Web;
namespace Telvovio.Gin.Server
{
	/// <summary>
	/// Summary description for GGinsads.
	/// </summary>
    public class GGinsads : GAppLogic, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, IGGinsads
	{
        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.12.0.0")]
        GGindadsDataSet.SeznamDataTable IGGinsads.SeznamHist(GString idDs)
        {
            return SeznamHist(idDs, true);
        }

        [DebuggerNonUserCode]
        [GeneratedCode("ELDENIAServerGenerator482", "482.12.0.0")]
        public GGindadsDataSet.SeznamDataTable SeznamHist(GString idDs, bool newTransaction = false)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_SeznamHist(idDs);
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
                {
                    CondDbDisconnect();
                }
            }
        }

        private static Assembly ThisAssembly { get { return typeof(GGinsads).Assembly; } }

        public void UlozStatus(GString idDs, string dbStatus, int typDs)
        {
            UlozStatus(idDs, dbStatus, typDs, true);
        }

        public void UlozStatus(GString idDs, string dbStatus)
        {
            UlozStatus(idDs, dbStatus, 0, true);
        }

        /// <summary>
        /// Uloží dbstatus datové schránky do tabulky ginsads. Pokud ds není ještě vytvořena, vytvoří ji.
        /// </summary>
        /// <param name="idDs"></param>
        /// <param name="dbStatus"></param>
        public void UlozStatus(GString idDs, string dbStatus, int typDs, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                string sqlStr;
                if (typDs != 0)
                {
                    if (!ExistujeIdDs(idDs, false))
                    {
                        sqlStr = "INSERT INTO vas.ginsads (id_ds,dbstatus, typ_ds, dat_zmena, zmenu_prov) "
                          + " VALUES(?,?,?,"
                          + DBConst.Sysdate
                          + ",?)";
                        Database.SQL.Execute(sqlStr, idDs, new GString(dbStatus), new GInt16(typDs), SessionInfo.IxsZmp);
                    }
                    else
                    {
                        Database.SQL.Execute("UPDATE vas.ginsads SET "
                                + " dbstatus = ?, "
                                + "  typ_ds = ?, "
                                + " dat_zmena = " + DBConst.Sysdate + " ,zmenu_prov = ? "
                                + " WHERE id_ds = ? ", new GString(dbStatus), new GInt16(typDs), SessionInfo.IxsZmp, idDs);
                    }
                }
                else
                {
                    if (!ExistujeIdDs(idDs, false))
                    {
                        if (ServerContext.TestMinDbVersion(360, 7, 27, 360, 8, 11))
                        {
                            sqlStr = "INSERT INTO vas.ginsads (id_ds,dbstatus, dat_zmena, zmenu_prov) "
                              + " VALUES(?,?,"
                              + DBConst.Sysdate
                              + ",?)";
                            Database.SQL.Execute(sqlStr, idDs, new GString(dbStatus), SessionInfo.IxsZmp);
                        }
                    }
                    else
                    {
                        Database.SQL.Execute("UPDATE vas.ginsads SET "
                                + " dbstatus = ?, "
                                + " dat_zmena = " + DBConst.Sysdate + " ,zmenu_prov = ? "
                                + " WHERE id_ds = ? ", new GString(dbStatus), SessionInfo.IxsZmp, idDs);
                    }
                }

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GException(23200416, 23230018, ex, SessionInfo.LogPorCislo, idDs);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        private bool ExistujeIdDs(GString idDs, bool newTransaction)
        {
            if (idDs is null || idDs.IsNull)
            {
                throw new GArgumentNullException(23200414, "idDs");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                int pocet = Database.SQL.SelectCount("SELECT Count(*) " +
                    " FROM vas.ginsads " +
                    " WHERE " +
                    " id_ds = ?", idDs);

                return (pocet > 0);
            }
            catch (Exception ex)
            {
                throw new GException(23230021, ThisAssembly, ex, idDs.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Načte dbstatus datové schránky z tabulky ginsads. 
        /// </summary>
        /// <param name="idDs"></param>
        /// <param name="datAktualizace"></param>
        /// <returns></returns>
        public GString NactiStatus(GString idDs, out GDateTime datAktualizace)
        {
            return NactiStatus(idDs, out datAktualizace, true);
        }

        public GString NactiStatus(GString idDs, out GDateTime datAktualizace, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            GString dbstatus = new GString(1);
            datAktualizace = new GDateTime();
            try
            {
                if (ExistujeIdDs(idDs, false))
                {
                    Database.SQL.SelectImmediate("SELECT dbstatus, dat_zmena FROM vas.ginsads ginsads WHERE id_ds = ? ", new IGDbType[] { idDs }, new IGDbType[] { dbstatus, datAktualizace });
                }
            }
            catch (Exception ex)
            {
                throw new GGinDataException(23200417, 23230019, ex, ((object)idDs).ToString());
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }

            return dbstatus;
        }

        public int NactiTypDs(GString idDs)
        {
            return NactiTypDs(idDs, true);
        }

        public int NactiTypDs(GString idDs, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            GInt16 typ_ds = new GInt16(0);
            
            try
            {
                if (ExistujeIdDs(idDs, false))
                {
                    Database.SQL.SelectImmediate("SELECT typ_ds FROM vas.ginsads ginsads WHERE id_ds = ? ", new IGDbType[] { idDs },  new IGDbType[] {typ_ds});
                }
            }
            catch (Exception ex)
            {
                throw new GGinDataException(23200432, 23230035, ex, ((object)idDs).ToString());
            }
            finally
            {
                if (newTransaction)
                {
                    this.CondDbDisconnect();
                }
            }


            return (int)typ_ds;
        }

        public GGindadsDataSet.SeznamDataTable Trans_SeznamHist(GString idDs)
        {
            if ((idDs is null) || (idDs.IsNullOrEmpty))
            {
                throw new GArgumentNullException(23400380);
            }

            GGindadsDataSet.SeznamDataTable seznamDataTable = new GGindadsDataSet.SeznamDataTable();
            string sqlStr = "SELECT gindads.id_ds, gindads.dat_od, gindads.dat_do, gindads.dbstatus, gindads.typ_ds, gindads.dat_zmena, gindads.zmenu_prov, '' as aktivita_ds, "
                + " (SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = gindads.zmenu_prov) as zmenu_prov_rf FROM vas.gindads gindads WHERE ";

            GWhereBuilder wb = new GWhereBuilder();
            wb.Add("id_ds", OperatorEnum.Equals, idDs);
            FillDataTable(seznamDataTable, sqlStr, wb);
            try
            {
                foreach (GGindadsDataSet.SeznamRow row in seznamDataTable)
                {
                    if ((row.dbstatus != null) && (row.dbstatus == "1"))
                    {
                        row.aktivita_ds = "aktivní";
                    }
                    else
                    {
                        row.aktivita_ds = "neaktivní";
                    }

                }

            }
            catch
            {

            }



            return seznamDataTable;
        }
    }
}
