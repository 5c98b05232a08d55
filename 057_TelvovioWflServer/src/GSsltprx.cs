/*
 * Shared base for session-scoped shipment work tables: a subclass names its table by overriding
 * GetTableOperatonEnum, and the SQL built here targets vas.<table> using that enum's name. Each
 * method takes a newTransaction or newConnection flag. When the flag is true the method
 * reinitialises the server context and disconnects in finally; when it is false the method runs
 * inside the caller's transaction. Selection and ordering of single rows go through one lazily
 * created GSsltprxWork per instance, and the list-wide methods filter on SessionInfo.LogPorCislo
 * or on the stored condition of the last list.
 */
using System;
using Telvovio.General;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server
{
    public abstract class GSsltprx : GWflCommon, GeneratedBy.ELDENIAServerGenerator482
    {
        /// <summary>
        /// Nazev sloupce pro razeni
        /// </summary>
        protected const string m_sSloupecTrideni = "k_v";

        /// <summary>
        /// Created on first use of SsltprxWorkProp and reused for the life of this object.
        /// </summary>
        private GSsltprxWork m_SsltprxWorkProp;
        private TableOperationEnum TableOperatonEnumProp { get => GetTableOperatonEnum(); }
        protected GSsltprxWork SsltprxWorkProp
        {
            get
            {
                if (m_SsltprxWorkProp == null)
                {
                    m_SsltprxWorkProp = new GSsltprxWork();
                }

                return m_SsltprxWorkProp;
            }
        }

        /// <summary>
        /// Vrací druh tabulky
        /// </summary>
        /// <returns>TableOperationEnum</returns>
        protected virtual TableOperationEnum GetTableOperatonEnum() => throw new GNotImplementedException(23900398);

        /// <summary>
        /// Inserts a new row keyed by the session, ixp, lic and poradi, with zast_txt and
        /// komb_sluzeb set to a single space and every other column left out of the statement.
        /// </summary>
        protected void PridejIdZasilky(TableOperationEnum table, GString ixp, GString lic, GInt32 poradi, bool newTransaction)
        {
            // The key arguments are checked before the try, so a missing value raises
            // GArgumentNullException directly instead of being wrapped.
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401536, "ixp");
            }

            if (lic == null || lic.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401537, "lic");
            }

            if (poradi == null || poradi.IsNull)
            {
                throw new GArgumentNullException(23400573, "poradi");
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                Database.SQL.Execute("INSERT INTO vas." + table.ToString() + "(log_por_cislo,ixp,lic,por_cislo,zast_txt, komb_sluzeb)  VALUES (?,?,?,?,' ',' ')", SessionInfo.LogPorCislo, ixp, lic, poradi);
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception ex)
            {
                // Any insert failure rolls back, even when the caller owns the transaction.
                Database.Rollback();
                throw new GWflServerException(23401252, 23420023, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Vrací seznam vybraných řádků
        /// </summary>
        /// <param name="table">Název tabulky</param>
        /// <param name="newTransaction">True pokud je potřeba založit novou transakci</param>
        /// <returns>Seznam vybraných Záznamů</returns>
        protected SeznamVybranychDataSet SeznamVybranych(TableOperationEnum table, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                SeznamVybranychDataSet ds = new SeznamVybranychDataSet();
                ds.EnforceConstraints = false;
                // The service columns are added only when the database parameter gin_odes_posslu
                // is 1, with 0 passed as the fallback value.
                string sql = "SELECT ixp,lic,por_cislo,stat_esu,druh_zas_zach,druh_zas,k_v,vaha,poplatek ";
                if (Configuration.GetDatabaseParameter("gin_odes_posslu", 0) == 1)
                {
                    sql += " , komb_sluzeb, komb_sluzeb_txt, priz_doruc ";
                }

                // Only the session's rows with m_vyber = 1 are read, in k_v order.
                sql = sql + " FROM vas." + table.ToString() + " WHERE log_por_cislo = ? AND m_vyber = 1  ORDER BY k_v";

                Database.SQL.FillDataTable(ds.SeznamVybranych, sql, SessionInfo.LogPorCislo);
                return ds;
            }
            catch (Exception ex)
            {
                // This method neither commits nor rolls back; on failure it only wraps the error.
                throw new GWflServerException(23401230, 23421062, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Zavolá SsltprxWorkProp.NastavVyberATrideniZasilky
        /// </summary>
        /// <param name="ixp">Přiřazený ixp</param>
        /// <param name="lic">Přiřazený lic</param>
        /// <param name="poradi">Přiřazený poradi</param>
        /// <param name="mVyber">Zda je vybrán</param>
        public void NastavVyberZasilky(GString ixp, GString lic, GInt32 poradi, GInt16 mVyber)
        {
            // Changes only the selection: null is passed in the trid_vyp and k_v positions, and
            // the call opens its own transaction.
            SsltprxWorkProp.NastavVyberATrideniZasilky(GetTableOperatonEnum(), ixp, lic, poradi, mVyber, null, null, true);
        }

        public void NastavVyberZasilky(GString ixp, GString lic, GInt32 poradi, GInt16 mVyber, bool newTransaction)
        {
            SsltprxWorkProp.NastavVyberATrideniZasilky(GetTableOperatonEnum(), ixp, lic, poradi, mVyber, null, null, newTransaction);
        }

        /// <summary>
        /// Zavolá SsltprxWorkProp.NastavVyberATrideniZasilky
        /// </summary>
        /// <param name="sxs">Přiřazený Sxs</param>
        /// <param name="mVyber">Zda je vybrán</param>
        public void NastavVyberZasilky(GString sxs, GInt16 mVyber)
        {
            GString ixp;
            GString lic;
            GInt32 poradi;

            // sxs is split into ixp, lic and poradi, and then the same call is made as in the
            // key-based overload.
            GSxs.ParseSxs(sxs, out ixp, out lic, out poradi);
            SsltprxWorkProp.NastavVyberATrideniZasilky(GetTableOperatonEnum(), ixp, lic, poradi, mVyber, null, null, true);
        }

        public void NastavVyberZasilky(GString sxs, GInt16 mVyber, bool newTransaction)
        {
            GString ixp;
            GString lic;
            GInt32 poradi;

            GSxs.ParseSxs(sxs, out ixp, out lic, out poradi);
            SsltprxWorkProp.NastavVyberATrideniZasilky(GetTableOperatonEnum(), ixp, lic, poradi, mVyber, null, null, newTransaction);
        }

        /// <summary>
        /// Seřadí vybrané zásilky. Pokud jsou ve výběru i řádky které mají uvedenou hodnotu k_v, k_v se sejme
        /// </summary>
        /// <param name="table">Název tabulky</param>
        /// <param name="orderColumns">Názvy sloupců pro řazení</param>
        /// <param name="orderBy">Parametry řazení</param>
        /// <param name="newConnection">True pokud se má založit novou connection</param>
        protected void Serad(TableOperationEnum table, string orderColumns, string orderBy, bool newConnection)
        {
            try
            {
                if (newConnection)
                {
                    ReinitServerContext();
                }

                SeznamIdZasilekDataSet seznamIdZasilku = new SeznamIdZasilekDataSet();

                // orderColumns is appended directly after k_v, so it must be empty or start with a
                // comma; orderBy becomes the ORDER BY text unchanged.
                Database.SQL.FillDataTable(seznamIdZasilku.SeznamIdZasilek, "SELECT ixp,lic,por_cislo,sxs,trid_vyp,k_v" + orderColumns + " FROM vas." + table.ToString() + " WHERE log_por_cislo = ?  ORDER BY " + orderBy, SessionInfo.LogPorCislo);

                // All rows get one new trid_vyp, one above the current maximum, and k_v numbers
                // from 0 upwards in the selected order. Example: with a maximum of 7 and three
                // rows, each row gets trid_vyp 8 and k_v 0, 1 and 2.
                GInt16 kV = new GInt16(0);
                GInt32 tridVyp = CreateServer<GWfldprj>(null).MaximalniTridVyp(false) + 1;

                foreach (SeznamIdZasilekDataSet.SeznamIdZasilekRow item in seznamIdZasilku.SeznamIdZasilek)
                {
                    SsltprxWorkProp.NastavVyberATrideniZasilky(table, item.ixp, item.lic, item.por_cislo, null, tridVyp, kV, false);
                    // Commit runs after every row whatever newConnection says, so rows already
                    // renumbered stay saved if a later one fails, and the catch below does not
                    // roll back.
                    Database.Commit();

                    kV += 1;
                }
            }
            catch (Exception ex)
            {
                throw new GWflServerException(23401249, 23421070, ex, table.ToString());
            }
            finally
            {
                if (newConnection)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Nastaví všem řádkům posledního seznamu m_vyber
        /// </summary>
        /// <param name="oznac">true pokud se ozanceni provede do true</param>
        protected void NastavOznaceniVsemRadkumPoslednihoSeznamu(TableOperationEnum table, bool oznac, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                GWflLists gWflLists = new GWflLists();
                // Without a stored condition for the last list there is nothing to select rows by,
                // and the method fails.
                if (gWflLists.PosledniWhereSeznamuVyp == null)
                {
                    throw new GWflServerException(23401309, 23421086);
                }

                // When the condition matches no rows, the method returns before the UPDATE and
                // without a commit; finally still disconnects.
                if (Database.SQL.SelectCount("SELECT COUNT(*)  FROM vas." + table.ToString() + " WHERE " + gWflLists.PosledniWhereSeznamuVyp.WhereQM, gWflLists.PosledniWhereSeznamuVyp.WhereValues) == 0)
                {
                    return;
                }

                // oznac true sets m_vyber to 1 and false sets it to 0, for every row matched by
                // that condition, with the condition's values bound as parameters.
                Database.SQL.Execute("UPDATE vas." + table.ToString() + " SET m_vyber = " + (oznac ? "1" : "0") + " WHERE " + gWflLists.PosledniWhereSeznamuVyp.WhereQM, gWflLists.PosledniWhereSeznamuVyp.WhereValues);
                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23401308, 23421085, ex);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        /// <summary>
        /// Zavolá JeVybranRadek
        /// </summary>
        /// <param name="table">Název tabulky</param>
        /// <param name="newTransaction">true pokud je příznak pro novou transakci</param>
        /// <returns>true pokud je nějaký vybraný záznam</returns>
        protected bool JeVybranRadek(TableOperationEnum table, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // Counts the session's rows with m_vyber = 1, and any count above zero means a row
                // is selected.
                var l_iPocet = Database.SQL.SelectCount("SELECT COUNT(*)  FROM vas." + table.ToString() + " WHERE m_vyber = 1 AND log_por_cislo = ?", SessionInfo.LogPorCislo);
                if (newTransaction)
                {
                    Database.Commit();
                }

                return l_iPocet > 0;
            }
            catch (Exception ex)
            {
                Database.Rollback();
                throw new GWflServerException(23401317, 23421093, ex);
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
