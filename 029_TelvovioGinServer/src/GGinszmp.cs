/*
 * Reads and creates rows of the ginszmp table, whose name columns also supply the zmenu_prov_txt
 * shown for users. One record can be read into caller-supplied ref variables, checked for
 * existence, or returned as a typed DetailGinszmpRow. A new record gets its key from GenerateIxx
 * and is stamped with the database's current time and the session's own IxsZmp. Overloads without
 * a flag pass true; a true flag brackets the work with ReinitServerContext and CondDbDisconnect,
 * and adds a Commit after the insert. With false, the caller owns the context and the commit.
 */
using System;
using System.Reflection;

using Telvovio.Support.Database;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;

namespace Telvovio.Gin.Server
{
    /// <summary>
    /// třída pro práci s tabulkou "ginszmp"
    /// </summary>
    public class GGinszmp : GAppLogic, IGGinszmp
    {
        /// <summary>
        /// Resolved through typeof on each access and passed to the GException constructors in the
        /// read methods below.
        /// </summary>
        private static Assembly ThisAssembly
        {
            get
            {
                return typeof(GGinszmp).Assembly;
            }
        }

        /// <summary>
        /// Načte všechny sloupce daného záznamu z databáze.
        ///
        /// </summary>
        public void ReadGinszmpDetail
        (
            GString ixsZmp,
            ref GString lic,
            ref GInt16 aktivita,
            ref GInt16 arw,
            ref GDateTime datZmena,
            ref GString zmenuProv,
            ref GString ixsRef,
            ref GString ixsFun,
            ref GString ixsSu,
            ref GString ixsOrj,
            ref GString nazevRef,
            ref GString nazevFun,
            ref GString nazevSu,
            ref GString nazevOrj,
            ref GInt16 typZmp,
            ref GDateTime datMpd,
            ref GString nazevRf
        )
        {
            ReadGinszmpDetail(ixsZmp, ref lic, ref aktivita, ref arw, ref datZmena, ref zmenuProv, ref ixsRef, ref ixsFun, ref ixsSu, ref ixsOrj, ref nazevRef, ref nazevFun, ref nazevSu, ref nazevOrj, ref typZmp, ref datMpd, ref nazevRf, true);
        }

        /// <summary>
        /// Načte všechny sloupce daného záznamu z databáze.
        ///
        /// </summary>
        public void ReadGinszmpDetail
        (
            GString ixsZmp,
            ref GString lic,
            ref GInt16 aktivita,
            ref GInt16 arw,
            ref GDateTime datZmena,
            ref GString zmenuProv,
            ref GString ixsRef,
            ref GString ixsFun,
            ref GString ixsSu,
            ref GString ixsOrj,
            ref GString nazevRef,
            ref GString nazevFun,
            ref GString nazevSu,
            ref GString nazevOrj,
            ref GInt16 typZmp,
            ref GDateTime datMpd,
            ref GString nazevRf,
            bool newTransaction
        )
        {
            if (ixsZmp == null || ixsZmp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200244);
            }
            if (newTransaction)
            {
                ReinitServerContext();
            }

            // The 17 selected columns must stay in the same order as the output array below,
            // because SelectImmediate pairs them by position. ixs_zmp comes first and lands in the
            // throwaway vzmena, which leaves lic through nazev_rf matched one to one with the 16
            // ref parameters.
            string sql = "SELECT ixs_zmp,lic,aktivita,arw,dat_zmena,zmenu_prov,ixs_ref,ixs_fun,ixs_su,ixs_orj,nazev_ref,nazev_fun,nazev_su,nazev_orj,typ_zmp,dat_mpd,nazev_rf  FROM vas.ginszmp  WHERE\tixs_zmp = ?";

            // Only receives the echoed ixs_zmp and is never read afterwards.
            GString vzmena = new GString(12, true);

            bool isFound;

            try
            {
                // The outputs go in as the caller's own objects, so the read values arrive by
                // filling those instances. The returned flag is false when no row matched.
                isFound = Database.SQL.SelectImmediate(sql, new IGDbType[] { ixsZmp }, new IGDbType[] { vzmena, lic, aktivita, arw, datZmena, zmenuProv, ixsRef, ixsFun, ixsSu, ixsOrj, nazevRef, nazevFun, nazevSu, nazevOrj, typZmp, datMpd, nazevRf });
            }
            catch (Exception exc)
            {
                throw new GException(23200176, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            // The not-found check sits after the try/finally, so its GException reaches the caller
            // directly instead of being wrapped by the catch above. When newTransaction is true,
            // CondDbDisconnect has already run by this point.
            if (!isFound)
            {
                throw new GException(23200020, ThisAssembly, ixsZmp.BaseValueTrimmed);
            }
            // Assigning the Trimmed value replaces the caller's variable, which is why the outputs
            // are ref parameters. Only the string outputs are trimmed; the GInt16 and GDateTime
            // values stay as read.
            lic = lic.Trimmed;
            zmenuProv = zmenuProv.Trimmed;
            ixsRef = ixsRef.Trimmed;
            ixsFun = ixsFun.Trimmed;
            ixsSu = ixsSu.Trimmed;
            ixsOrj = ixsOrj.Trimmed;
            nazevRef = nazevRef.Trimmed;
            nazevFun = nazevFun.Trimmed;
            nazevSu = nazevSu.Trimmed;
            nazevOrj = nazevOrj.Trimmed;
            nazevRf = nazevRf.Trimmed;
        }

        /// <summary>
        /// Metoda kontroluje jestli ze je v tabulce GINSZMP zaznam uzivatele s zadanym ID.
        /// </summary>
        public bool ExistujeVGinszmp(GString ixsZmp, bool newTransaction)
        {
            if (ixsZmp == null || ixsZmp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(29500011);
            }
            if (newTransaction)
            {
                ReinitServerContext();
            }

            // Only existence matters: the key is read into vzmena, which is discarded, and the
            // found flag from SelectImmediate is returned as it is.
            string sql = "SELECT ixs_zmp  FROM vas.ginszmp  WHERE\tixs_zmp = ?";
            GString vzmena = new GString(12, true);

            try
            {
                return Database.SQL.SelectImmediate(sql, new IGDbType[] { ixsZmp }, new IGDbType[] { vzmena });
            }
            catch (Exception exc)
            {
                // Here the key is passed into the wrapping GException untrimmed, unlike the other
                // read methods, which use BaseValueTrimmed.
                throw new GException(29500012, 29550014, exc, ixsZmp);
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
        /// Načte všechny sloupce daného záznamu z databáze.
        /// </summary>
        public DetailGinszmpDataSet.DetailGinszmpRow NactiDetailGinszmp(GString ixsZmp)
        {
            return NactiDetailGinszmp(ixsZmp, true);
        }

        /// <summary>
        /// Načte všechny sloupce daného záznamu z databáze.
        /// </summary>
        public DetailGinszmpDataSet.DetailGinszmpRow NactiDetailGinszmp(GString ixsZmp, bool newTransaction)
        {
            if (ixsZmp == null || ixsZmp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200245);
            }

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                string sql = "SELECT    ixs_zmp,   lic,   aktivita,   arw,   dat_zmena,   zmenu_prov,   ixs_ref,   ixs_fun,   ixs_su,   ixs_orj,   nazev_ref,   nazev_fun,   nazev_su,   nazev_orj,   typ_zmp,   dat_mpd,   nazev_rf  FROM vas.ginszmp  WHERE\tixs_zmp = ?";

                DetailGinszmpDataSet dataSet = new DetailGinszmpDataSet();
                FillDataTable(dataSet.DetailGinszmp, sql, ixsZmp);
                // An unknown key gives zero rows. The not-found GException thrown here is inside
                // the try, so the catch below wraps it in a second GException that also carries
                // the key.
                if (dataSet.DetailGinszmp.Rows.Count == 0)
                {
                    throw new GException(23200023, ThisAssembly, ixsZmp.BaseValueTrimmed);
                }
                // Returns the first row, which still belongs to the dataset created above.
                return dataSet.DetailGinszmp[0];
            }
            catch (Exception exc)
            {
                throw new GException(23200177, ThisAssembly, exc, ixsZmp.BaseValueTrimmed);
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
        /// Vrátí vytvořený ixsZmp.
        /// </summary>
        ///
        /// <returns>
        /// Vrácí vytvořený ixsZmp.
        /// </returns>
        /// <param name="newTransaction">logická proměnná, která značí, zda se má spustit nová transakce.</param>
        public GString VytvoritIxsZmp(GString lic, GInt16 aktivita, GInt16 arw, GString ixs_ref, GString ixs_fun, GString ixs_su, GString ixs_orj, GString nazev_ref, GString nazev_fun, GString nazev_su, GString nazev_orj, GInt16 typ_zmp, GDateTime dat_mpd, GString nazev_rf, GString jmeno, GString prijmeni, GString tit_pred, GString tit_za, bool newTransaction)
        {
            // Arguments are not checked here; each one goes to the insert builder as given.
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }
                // The new key comes from GenerateIxx with the name ginrzmp. It is both inserted
                // and returned, and the return value is the only way the caller learns it.
                GString ixsZmp = GenerateIxx("ginrzmp");
                GInsertUpdateBuilder ib = new GInsertUpdateBuilder();
                ib.Add("ixs_zmp", ixsZmp);
                ib.Add("lic", lic);
                ib.Add("aktivita", aktivita);
                ib.Add("arw", arw);
                ib.Add("ixs_ref", ixs_ref);
                ib.Add("ixs_fun", ixs_fun);
                ib.Add("ixs_su", ixs_su);
                ib.Add("ixs_orj", ixs_orj);
                ib.Add("nazev_ref", nazev_ref);
                ib.Add("nazev_fun", nazev_fun);
                ib.Add("nazev_su", nazev_su);
                ib.Add("nazev_orj", nazev_orj);
                ib.Add("typ_zmp", typ_zmp);
                ib.Add("dat_mpd", dat_mpd);
                ib.Add("nazev_rf", nazev_rf);
                ib.Add("jmeno", jmeno);
                ib.Add("prijmeni", prijmeni);
                ib.Add("tit_pred", tit_pred);
                ib.Add("tit_za", tit_za);
                // AddDirect writes the database's current-time expression into the SQL text
                // instead of binding a parameter, so dat_zmena takes database time. zmenu_prov
                // then records the current session's IxsZmp as the author of the row.
                ib.AddDirect("dat_zmena", Database.DBConst.Sysdate);
                ib.Add("zmenu_prov", SessionInfo.IxsZmp);
                // The builder supplies the column list, the matching VALUES part and the
                // parameters in one consistent order, so new columns should be added only through
                // ib.
                Database.SQL.Execute("INSERT INTO vas.ginszmp " + ib.Insert + " VALUES " + ib.Values, ib.InParams);
                // With newTransaction false, nothing is committed here and the new row stays
                // inside the caller's transaction.
                if (newTransaction)
                {
                    Commit();
                }
                return ixsZmp;
            }
            catch (Exception exc)
            {
                // Any failure, including one from GenerateIxx, reaches the caller as a GException
                // with the original exception attached.
                throw new GException(29500024, 29550020, exc);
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
