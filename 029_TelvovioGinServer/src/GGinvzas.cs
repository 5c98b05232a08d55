/*
 * Manages deputy records in vas.ginvzas, each keyed by function, referent and phase: listing them
 * with joined names and logins, reading one record, and creating or updating one through the
 * gspg_gin_ginvzas procedure wrapper. End dates are stored one day later than entered: the write
 * path adds a day to datDo and both read paths subtract one, so callers see the date they entered.
 * Creation first asks ZastupAktivni whether an active record with an unexpired end date exists,
 * then delegates to ZalozOpravZastup, which also serves updates. Methods with a newTransaction
 * flag reinit the context and disconnect in finally only when it is true, so nested calls pass
 * false to share the caller's context and transaction.
 */
using System;
using System.Reflection;

using Telvovio.Gin.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Gin.Server
{
    public class GGinvzas : GAppLogic, IGGinvzas
    {
        /// <summary>
        /// Supplies this class's assembly to the exception constructors below alongside their
        /// numeric codes.
        /// </summary>
        private static Assembly ThisAssembly { get { return typeof(GGinvzas).Assembly; } }

        #region Zarazeni parametru
        /// <summary>
        /// Largest allowed span in days for an active deputy, read from the gin_maxdelzast database
        /// parameter on every access.
        /// </summary>
        private int MaxDelZast
        {
            get
            {
                // Falls back to int.MaxValue when the parameter is missing. Because the span check
                // in ZalozOpravZastup tests days greater than this value, no active deputy then
                // fails that check.
                return (int)Configuration.GetDatabaseParameter("gin_maxdelzast", int.MaxValue);
            }
        }
        #endregion

        #region SeznamZastupu
        /// <summary>
        /// Vrací seznam zastupů
        /// </summary>
        /// <returns>Seznam zastupů</returns>
        public SeznamZastupuDataSet SeznamZastupu(params GFilter<FilGinvzas>[] filters)
        {
            // Defaults to running in a server context of its own.
            return SeznamZastupu(true, filters);
        }

        /// <summary>
        /// Vrací seznam zastupů
        /// </summary>
        /// <param name="newTransaction">Má metoda začínat novou transakcí?</param>
        /// <returns>Seznam zastupů</returns>
        public SeznamZastupuDataSet SeznamZastupu(bool newTransaction, params GFilter<FilGinvzas>[] filters)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                SeznamZastupuDataSet result = new SeznamZastupuDataSet();
                // Turns off the dataset's constraint checking so the fill from the joined query is
                // not rejected by the typed table's keys or column rules.
                result.EnforceConstraints = false;

                // The login_fun subquery finds the login of the referent linked to the row's
                // function; it needs both that ginsfun row and that ginsref row to have aktivita
                // 100.
                string sqlselect = "" +
                    "SELECT" +
                    "\tginvzas.ixs_fun ixs_fun," +
                    "ginvzas.ixs_ref ixs_ref," +
                    "ginvzas.faze faze," +
                    "ginvzas.aktivita aktivita," +
                    "ginvzas.dat_od dat_od," +
                    "ginvzas.dat_do dat_do," +
                    "ginsref.nazev nazev," +
                    "ginsfun.nazev_rf nazev_fun," +
                    "(SELECT ginsref1.login_name FROM vas.ginsfun ginsfun1,vas.ginsref ginsref1 WHERE ginsfun1.ixs_ref=ginsref1.ixs_ref AND ginsfun1.ixs_fun=ginvzas.ixs_fun AND ginsfun1.aktivita=100 AND ginsref1.aktivita=100) login_fun," +
                    "ginsref.login_name login_ref" +
                    " FROM " +
                    " vas.ginvzas ginvzas, vas.ginsfun ginsfun, vas.ginsref ginsref " +
                    " WHERE ";

                // Caller filters come first; the fixed conditions added next keep rows whose phase
                // is the wildcard GINISALL or an active phase, join function and referent, drop
                // aktivita 900 and require active function and referent rows.
                GWhereBuilder where = VytvorFiltrySeznamuZastupu(filters);

                where.Add("( ginvzas.faze = 'GINISALL' OR ginvzas.faze IN ( SELECT faze FROM vas.gincfaz WHERE aktivita = 100 ))");
                where.Add("ginvzas.ixs_fun = ginsfun.ixs_fun");
                where.Add("ginvzas.ixs_ref = ginsref.ixs_ref");
                where.Add("NOT ginvzas.aktivita = 900");
                where.Add("ginsfun.aktivita = 100");
                where.Add("ginsref.aktivita = 100");

                FillDataTable(result.SeznamZastupu, sqlselect, where);

                foreach (var row in result.SeznamZastupu)
                {
                    if (!row.dat_do.IsNull)
                    {
                        // Stored end dates are one day past the entered date, so a day is taken
                        // off for display; e.g. stored 11 March is returned as 10 March. Null end
                        // dates stay null.
                        row.dat_do = new GDate(row.dat_do.Value - new TimeSpan(1, 0, 0, 0));
                    }
                }

                return result;

            }
            catch (Exception exception)
            {
                // Every failure, from the fill or from the date adjustment, surfaces as one
                // GException with the original inside.
                throw new GException(23200189, ThisAssembly, exception);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion

        #region NactiDetailZastupu
        /// <summary>
        /// Vrací detail zastupu
        /// </summary>
        /// <param name="ixsFun">Funkce</param>
        /// <param name="ixsRef">Referent</param>
        /// <param name="faze">Faze (pokud není zadáno, je použita faze z ApplicationInfo)</param>
        /// <returns>Detail zastupu</returns>
        public DetailZastupuDataSet.DetailZastupuRow NactiDetailZastupu(GString ixsFun, GString ixsRef, GString faze)
        {
            // Defaults to running in a server context of its own.
            return NactiDetailZastupu(ixsFun, ixsRef, faze, true);
        }

        /// <summary>
        /// Vrací detail zastupu
        /// </summary>
        /// <param name="ixsFun">Funkce</param>
        /// <param name="ixsRef">Referent</param>
        /// <param name="faze">Faze (pokud není zadáno, je použita faze z ApplicationInfo)</param>
        /// <param name="newTransaction">Má metoda začínat novou transakcí?</param>
        /// <returns>Detail zastupu</returns>
        public DetailZastupuDataSet.DetailZastupuRow NactiDetailZastupu(GString ixsFun, GString ixsRef, GString faze, bool newTransaction)
        {
            // Povinne parametry
            if (ixsFun == null || ixsFun.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200246, "ixsFun");
            }

            if (ixsRef == null || ixsRef.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200247, "ixsRef");
            }

            if (faze == null || faze.IsNullOrEmpty)
            {
                // A null or empty phase falls back to the application's current phase, so the
                // lookup always has all three keys.
                faze = ApplicationInfo.Faze;
            }
            DetailZastupuDataSet result = new DetailZastupuDataSet();

            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // The three placeholders bind ixsFun, ixsRef and faze in that order.
                Database.SQL.FillDataTable(result.DetailZastupu,
                        "SELECT " + Environment.NewLine +
                        "                        ginvzas.ixs_fun," + Environment.NewLine +
                        "                        ginvzas.ixs_ref," + Environment.NewLine +
                        "                        ginvzas.nazev_ref," + Environment.NewLine +
                        "                        ginvzas.ixs_zmp," + Environment.NewLine +
                        "                        ginvzas.aktivita," + Environment.NewLine +
                        "                        ginvzas.dat_od," + Environment.NewLine +
                        "                        ginvzas.dat_do," + Environment.NewLine +
                        "                        ginvzas.dat_zmena," + Environment.NewLine +
                        "                        ginvzas.zmenu_prov," + Environment.NewLine +
                        "                        ginvzas.nazev_rf," + Environment.NewLine +
                        "                        ginvzas.poradi_log," + Environment.NewLine +
                        "                        ginvzas.faze " +
                        " FROM vas.ginvzas ginvzas " +
                        " WHERE" +
                        "\tginvzas.ixs_fun = ? AND ginvzas.ixs_ref = ? AND ginvzas.faze = ?",
                        ixsFun, ixsRef, faze);

                // Exactly one row must match the key; zero rows and several rows raise distinct
                // GExceptions naming the three key values.
                if (result.DetailZastupu.Rows.Count == 0)
                {
                    throw new GException(23200015, ThisAssembly, ixsFun.BaseValueTrimmed, ixsRef.BaseValueTrimmed, faze.BaseValueTrimmed);
                }

                if (result.DetailZastupu.Rows.Count > 1)
                {
                    throw new GException(23200016, ThisAssembly, ixsFun.BaseValueTrimmed, ixsRef.BaseValueTrimmed, faze.BaseValueTrimmed);
                }

                TrimDataRow(result.DetailZastupu[0]);

                if (!result.DetailZastupu[0].dat_do.IsNull)
                {
                    // Same one-day reversal as in SeznamZastupu, so the returned row shows the end
                    // date as it was entered.
                    result.DetailZastupu[0].dat_do = result.DetailZastupu[0].dat_do.Value - new TimeSpan(1, 0, 0, 0);
                }

                return result.DetailZastupu[0];
            }
            catch (GException)
            {
                // Rethrown unchanged so the not-found and duplicate errors above are not rewrapped
                // as the generic read failure below.
                throw;
            }
            catch (Exception exception)
            {
                throw new GException(23200190, ThisAssembly, exception, ixsFun.BaseValueTrimmed, ixsRef.BaseValueTrimmed, faze.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion

        #region ZalozZastup
        /// <summary>
        /// Zakládá novy zastup
        /// </summary>
        /// <param name="ixsFun">Funkce</param>
        /// <param name="ixsRef">Referent</param>
        /// <param name="aktivita">Aktivita</param>
        /// <param name="datOd">Vyhrazeno od</param>
        /// <param name="datDo">Vyhrazeno do</param>
        /// <param name="faze">Faze</param>
        /// <returns>Datum a čas poslední změny</returns>
        public GDateTime ZalozZastup(GString ixsFun, GString ixsRef, GInt16 aktivita, GDate datOd, GDate datDo, GString faze)
        {
            // Defaults to running in a transaction of its own.
            return ZalozZastup(ixsFun, ixsRef, aktivita, datOd, datDo, faze, true);
        }
        /// <summary>
        /// Zakládá novy zastup
        /// </summary>
        /// <param name="ixsFun">Funkce</param> 
        /// <param name="ixsRef">Referent</param>
        /// <param name="aktivita">Aktivita</param>
        /// <param name="datOd">Vyhrazeno od</param>
        /// <param name="datDo">Vyhrazeno do</param>
        /// <param name="faze">Faze</param>
        /// <param name="newTransaction">Pokud true, začíná novou transakci</param>
        /// <returns>Datum a čas poslední změny</returns>
        public GDateTime ZalozZastup(GString ixsFun, GString ixsRef, GInt16 aktivita, GDate datOd, GDate datDo, GString faze, bool newTransaction)
        {
            try
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // Zjistime zda je zastup v danem dobu aktivni
                GInt16 zastAktivni = ZastupAktivni(ixsFun, ixsRef, faze, false);
                // Pokud je user zastup aktivni a pokus o zalozeni znovu tak vrat hlasku
                GString zastFun = ZastupFunkce(ixsFun, false);
                GString zastRef = ZastupReferent(ixsRef, false);
                // ZastupAktivni leaves its result unset when no record for the key ends today or
                // later; creation is refused only when such a record has aktivita 100. The
                // function and referent names fetched just above serve only to fill this message.
                if (!zastAktivni.IsNull && zastAktivni == 100)
                {
                    //Uživatelský zastup s funkcí {0} ({1}) a referentem {2} ({3}) pro fázi {4} je aktivní
                    throw new GGinDataException(33160002, 31987001, ThisAssembly, zastFun.BaseValueTrimmed, ixsFun.BaseValueTrimmed, zastRef.BaseValueTrimmed, ixsRef.BaseValueTrimmed, faze.BaseValueTrimmed);
                }

                // Passing false keeps ZalozOpravZastup from reinitialising, committing or
                // disconnecting, so this method commits the whole step itself; it also makes the
                // procedure's second argument 0.
                GDateTime result = ZalozOpravZastup(ixsFun, ixsRef, aktivita, datOd, datDo, faze, false);

                if (newTransaction)
                {
                    Database.Commit();
                }

                return result;

            }
            catch (GNonFatalException)
            {
                // Roll back before rethrowing so no part of the change stays pending on the
                // connection.
                Database.Rollback();
                throw;
            }
            catch (Exception exception)
            {
                Database.Rollback();
                throw new GException(23200191, ThisAssembly, exception, ixsFun, ixsRef, faze);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion

        #region OpravZastup
        /// <summary>
        /// Opravuje zastup
        /// </summary>
        /// <param name="ixsFun">Funkce</param>
        /// <param name="ixsRef">Referent</param>
        /// <param name="aktivita">Aktivita</param>
        /// <param name="datOd">Vyhrazeno od</param>
        /// <param name="datDo">Vyhrazeno do</param>
        /// <param name="faze">Faze</param>
        /// <returns>Datum a čas poslední změny</returns>
        public GDateTime OpravZastup(GString ixsFun, GString ixsRef, GInt16 aktivita, GDate datOd, GDate datDo, GString faze)
        {
            return OpravZastup(ixsFun, ixsRef, aktivita, datOd, datDo, faze, true);
        }

        /// <summary>
        /// Opravuje zastup
        /// </summary>
        /// <param name="ixsFun">Funkce</param>
        /// <param name="ixsRef">Referent</param>
        /// <param name="aktivita">Aktivita</param>
        /// <param name="datOd">Vyhrazeno od</param>
        /// <param name="datDo">Vyhrazeno do</param>
        /// <param name="faze">Faze</param>
        /// <param name="newTransaction">Pokud true, začíná novou transakci</param>
        /// <returns>Datum a čas poslední změny</returns>
        public GDateTime OpravZastup(GString ixsFun, GString ixsRef, GInt16 aktivita, GDate datOd, GDate datDo, GString faze, bool newTransaction)
        {
            // Updates go through the same routine as creation but skip the active-record check
            // that ZalozZastup makes first, so an active record can be changed.
            return ZalozOpravZastup(ixsFun, ixsRef, aktivita, datOd, datDo, faze, newTransaction);
        }
        #endregion

        #region ZalozOpravZastup
        /// <summary>
        /// Zakládá nový nebo opravuje existující zastup žadatele
        /// </summary>
        /// <param name="ixsFun">Funkce</param>
        /// <param name="ixsRef">Referent</param>
        /// <param name="aktivita">Aktivita</param>
        /// <param name="datOd">Vyhrazeno od</param>
        /// <param name="datDo">Vyhrazeno do</param>
        /// <param name="faze">Faze</param>
        /// <param name="newTransaction">Pokud true, začíná novou transakci</param>
        /// <returns>Datum a čas poslední změny</returns>
        public GDateTime ZalozOpravZastup(GString ixsFun, GString ixsRef, GInt16 aktivita, GDate datOd, GDate datDo, GString faze, bool newTransaction)
        {
            // Povinne parametry
            if (ixsFun == null || ixsFun.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200248, "ixsFun");
            }
            if (ixsRef == null || ixsRef.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200249, "ixsRef");
            }

            if (aktivita == null || aktivita.IsNull)
            {
                throw new GArgumentNullException(23200250, "aktivita");
            }

            // Only null references are rejected for the two dates; their values feed the span
            // check and the stored end date below.
            if (datOd == null)
            {
                throw new GArgumentNullException(23200251, "datOd");
            }

            if (datDo == null)
            {
                throw new GArgumentNullException(23200252, "datDo");
            }

            if (faze == null || faze.IsNullOrEmpty)
            {
                // A null or empty phase falls back to the application's current phase.
                faze = ApplicationInfo.Faze;
            }

            if (newTransaction)
            {
                // This reinit sits outside the try below, so the guest check runs in the same
                // context as the later write.
                ReinitServerContext();
            }

            // RM#20921 - zastupy se nemuseli povolovat
            if (Configuration.GetDatabaseParameter("gin_zastguest", 0) == 0)
            {
                // Kontrola na guesta
                GString loginRef = new GString(60);
                // The guest check runs only when the gin_zastguest parameter is 0 or missing; the
                // referent's login is read into a buffer 60 characters long.
                Database.SQL.SelectImmediate("SELECT login_name FROM vas.ginsref WHERE ixs_ref = ?", ixsRef, loginRef);
                // Three fixed referent keys, and any referent whose login is guest in any letter
                // case, are refused as deputies.
                if (ixsRef.BaseValueTrimmed == "0000SR00000B" || ixsRef.BaseValueTrimmed == "0000SR000016" ||
                    ixsRef.BaseValueTrimmed == "0000SR000021" || loginRef.BaseValueTrimmed.ToLower() == "guest")
                {
                    throw new GGinDataException(23200375, ThisAssembly);
                }
            }

            // Wrapper for the database procedure that stores the record, bound to the current
            // Database connection.
            gspg_gin_ginvzas ginvzas = new gspg_gin_ginvzas(Database);

            try
            {

                // The span uses the dates as entered, before the extra day is added; e.g. 1 March
                // to 31 March gives 30 days, which passes with MaxDelZast 30 and fails with 29.
                // Records whose aktivita is not 100 skip the limit.
                TimeSpan dur = datDo.Value - datOd.Value;
                if (aktivita.Value == 100 && dur.Days > MaxDelZast)
                {
                    //Zastup je delsi nez {0} dni
                    throw new GNonFatalException(31988001, 23200192, ThisAssembly, MaxDelZast);
                }

                // Stores the end date as the day after the entered one, which the read methods
                // undo; e.g. an entered 31 March is stored as 1 April. The comparison with the
                // current time in ZastupAktivni therefore still finds the record during the
                // entered last day.
                datDo.Value = datDo.Value + new TimeSpan(1, 0, 0, 0);


                // The second argument is 1 only when this call owns the transaction.
                ginvzas.SetInParams(
                    SessionInfo.LogPorCislo,
                    newTransaction ? (GInt16)1 : (GInt16)0,
                    ixsFun,
                    ixsRef,
                    GString.Null,
                    aktivita,
                    datOd,
                    datDo,
                    SessionInfo.IxsZmp,
                    faze);

                ginvzas.Execute();

                if (newTransaction)
                {
                    Database.Commit();
                }

                // Returns the change timestamp that the procedure reports as its output parameter.
                return ginvzas.o_dat_zmena;
            }
            catch (GException)
            {
                // Rollback is issued whether or not this call owns the transaction; GExceptions
                // then propagate unchanged, while other failures are wrapped below with the
                // function key.
                Database.Rollback();
                throw;
            }
            catch (Exception exception)
            {
                Database.Rollback();
                //Nepodarilo se zalozit nebo opravit zastup zadatele: {0}
                throw new GException(23200194, 23200066, ThisAssembly, exception, ixsFun.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion

        #region ZastupAktivni
        /// <summary>
        /// Testuje zda je zadany zastup aktivni v soucasnem case
        /// </summary>
        /// <param name="ixsFun">Funkce</param>
        /// <param name="ixsRef">Referent</param>
        /// <param name="faze">Faze</param>
        /// <param name="newTransaction">Pokud true, začíná novou transakci</param>
        /// <returns>Aktivita</returns>
        public GInt16 ZastupAktivni(GString ixsFun, GString ixsRef, GString faze, bool newTransaction)
        {
            // Povinne parametry
            if (ixsFun == null || ixsFun.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200253, "ixsFun");
            }
            if (ixsRef == null || ixsRef.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23200254, "ixsRef");
            }

            if (faze == null || faze.IsNullOrEmpty)
            {
                faze = ApplicationInfo.Faze;
            }

            try
            {
                GInt16 result = new GInt16();

                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // Only records whose stored end date is not before the database's current time
                // count. When no row matches, result keeps its initial value, which ZalozZastup
                // treats as not active.
                Database.SQL.SelectImmediate("" +
                         "SELECT aktivita " +
                         "FROM vas.ginvzas " +
                         " WHERE " +
                         " dat_do >= " + Database.DBConst.Sysdate + " AND ixs_fun = ? AND ixs_ref = ? AND faze = ?",
                         ixsFun, ixsRef, faze, result);

                return result;
            }

            catch (GNonFatalException)
            {
                // GNonFatalException passes through unwrapped; anything else becomes a GException
                // with the original inside.
                throw;
            }
            catch (Exception exception)
            {
                //Problém při zjišťování aktivity zastupu
                throw new GException(23200255, ThisAssembly, exception);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }
        #endregion

        #region ZastupFunkce
        /// <summary>
        /// Vrati nazev pro zadanou funkci
        /// </summary>
        /// <param name="ixsFun">Ixs funkce</param>
        /// <param name="newTransaction">Pokud true, začíná novou transakci</param>
        /// <returns>Nazev funkce ginvzasu</returns>
        public GString ZastupFunkce(GString ixsFun, bool newTransaction)
        {
            // Povinne parametry
            if (ixsFun == null || ixsFun.IsNullOrEmpty)
            {
                throw new GArgumentNullException(33160006, "ixsFun");
            }

            try
            {
                GString result = new GString();

                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // Reads the function's name from vas.ginsfun; ZalozZastup uses it only in its
                // already-active message.
                Database.SQL.SelectImmediate("" +
                         "SELECT nazev " +
                         "FROM vas.ginsfun " +
                         " WHERE ixs_fun = ?",
                         ixsFun, result);

                return result;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                //Problém při zjišťování Nazev ginvzasu pro zadanou funkci
                throw new GException(31988003, 31987002, ThisAssembly, exception);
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
        /// Vrati nazev pro zadaneho ref
        /// </summary>
        /// <param name="ixsRef">Ixs referenta</param>
        /// <param name="newTransaction">Pokud true, začíná novou transakci</param>
        /// <returns>Nazev referenta ginvzasu</returns>
        public GString ZastupReferent(GString ixsRef, bool newTransaction)
        {
            // Povinne parametry
            if (ixsRef == null || ixsRef.IsNullOrEmpty)
            {
                throw new GArgumentNullException(33160005, "ixsRef");
            }

            try
            {
                GString result = new GString();

                if (newTransaction)
                {
                    ReinitServerContext();
                }

                // The name comes from vas.ginvzas and is matched on the referent alone, so a
                // referent with no deputy record leaves result at its initial value.
                Database.SQL.SelectImmediate("" +
                         "SELECT nazev_ref " +
                         "FROM vas.ginvzas " +
                         " WHERE ixs_ref = ?",
                         ixsRef, result);

                return result;
            }
            catch (GNonFatalException)
            {
                throw;
            }
            catch (Exception exception)
            {
                //Problém při zjišťování Nazev ginvzasu pro zadaneho referenta
                throw new GException(31988004, 31987003, ThisAssembly, exception);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

        }
        #endregion

        #region Metody
        private GWhereBuilder VytvorFiltrySeznamuZastupu(params GFilter<Telvovio.Gin.Interface.FilGinvzas>[] filters)
        {
            GWhereBuilder where = new GWhereBuilder();
            foreach (GFilter<FilGinvzas> filter in filters)
            {
                GWhere w = new GWhere(filter);

                // U sloupce, který nerozlišuje tabulky musíme doplnit název tabulky.
                switch (filter.FilterId)
                {
                    // For ridici_ref the value is matched against ginsfun2.ixs_ref inside a
                    // subquery, so the list keeps deputy records whose function belongs to that
                    // referent through an active ginsfun row.
                    case FilGinvzas.ridici_ref:
                        w.Column = "ginsfun2.ixs_ref";
                        // w.Where is read only after the column is reset, so the embedded
                        // condition refers to ginsfun2.ixs_ref; the new GWhere then replaces the
                        // original filter.
                        w = new GWhere("ginvzas.ixs_fun IN (SELECT ginsfun2.ixs_fun FROM vas.ginsfun ginsfun2 WHERE " + w.Where + " AND ginsfun2.aktivita=100)");
                        break;

                    default:
                        // Other members name a ginvzas column directly: the member's name is
                        // appended to the ginvzas alias.
                        w.Column = "ginvzas." + filter.FilterId;
                        break;
                }
                where.Add(w);
            }
            return where;
        }

        #endregion
    }
}
