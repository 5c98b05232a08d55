using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using System.Data;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using System.Threading;
using System.Reflection;

namespace Telvovio.Gin.Server
{
	public class GGinsmsg : GAppLogic, IGGinsmsg
	{
		/// <summary>
		/// One lock per profile, data source and database, shared by all instances. Entries are
		/// never removed.
		/// </summary>
		private static Dictionary<string, ReaderWriterLock> m_oReaderWriterLocks = new Dictionary<string, ReaderWriterLock>();
		
		private ReaderWriterLock GetReaderWriterLock()
		{
			// Creation and the read on the return line are serialised by locking the dictionary.
			lock (m_oReaderWriterLocks)
			{
				if (!m_oReaderWriterLocks.ContainsKey(LockID))
					m_oReaderWriterLocks.Add(LockID, new ReaderWriterLock());
				return m_oReaderWriterLocks[LockID];
			}
		}

		static Assembly ThisAssembly
		{
			get { return typeof(GGinsmsg).Assembly; }
		}

        /// <summary>
        /// ID pro optimalizaci kontrol
        /// </summary>
        private string CacheID
        {
            get { return "MessageSystemData:" + LoginInfo.Profile + ";" + LoginInfo.DataSource + "/" + LoginInfo.Database; }
        }

        /// <summary>
        /// ID pro optimalizaci kontrol
        /// </summary>
        private string TimerID
        {
            get { return "MessageSystemTimer:" + LoginInfo.Profile + ";" + LoginInfo.DataSource + "/" + LoginInfo.Database; }
        }

        /// <summary>
        /// ID pro optimalizaci kontrol
        /// </summary>
        private string LastDatZmenaID
        {
            get { return "MessageSystemLastDatZmena:" + LoginInfo.Profile + ";" + LoginInfo.DataSource + "/" + LoginInfo.Database; }
        }

        /// <summary>
        /// ID pro optimalizaci kontrol
        /// </summary>
        private string ConfirmObjectID
        {
            get { return "MessageSystemConfirmObject"; }
        }

        /// <summary>
        /// ID uzamčení
        /// </summary>
        private string LockID
        {
            get { return "MessageSystemLock:" + LoginInfo.Profile + ";" + LoginInfo.DataSource + "/" + LoginInfo.Database; }
        }

		/// <summary>
		/// vrátí seznam zpráv ze systému
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <returns>data</returns>
        public SeznamZpravDataSet SeznamZprav(GString ixs_ref, params GFilter<FilGinsmsg>[] filters)
		{
            return SeznamZprav(true, ixs_ref, filters);
		}

		/// <summary>
		/// vrátí seznam zpráv ze systému
		/// </summary>
		/// <param name="filters">filtry</param>
		/// <returns>data</returns>
		public SeznamZpravDataSet SeznamZprav(params GFilter<FilGinsmsg>[] filters)
		{
			return SeznamZprav(true, null, filters);
		}

		/// <summary>
		/// vrátí seznam zpráv ze systému
		/// </summary>
		/// <param name="filters">filtry</param>
        /// <param name="newTransaction">True, pokud má být vynucena nová transakce s DB</param>
		/// <returns>data</returns>
        public SeznamZpravDataSet SeznamZprav(bool newTransaction, GString ixs_ref, params GFilter<FilGinsmsg>[] filters)
		{
			try
			{
                if (newTransaction)
                    ReinitServerContext();

				SeznamZpravDataSet data = new SeznamZpravDataSet();
				// Constraints are off so rows from the query, or from the cache with an extra
				// column, load without schema checks.
				data.EnforceConstraints = false;

				// sestavení where podmínek z filtru
				string sSql = "SELECT ginsmsg.id_msg id_msg," +
							  "ginsmsg.dat_od dat_od," +
							  "ginsmsg.dat_do dat_do," +
							  "ginsmsg.typ_msg typ_msg," +
							  "ginsmsg.uroven_msg uroven_msg," +
							  "ginsmsg.url url," +
							  "ginsmsg.faze faze," +
							  "ginsmsg.popis popis";

                // The confirmation-date subquery is added only for a non-empty user, so
                // dat_potvrzeni is a column only when ixs_ref is given.
                if (ixs_ref != null && !ixs_ref.IsNullOrEmpty)
                    sSql += ",(SELECT MAX(ginlmsr.dat_zmena) " +
                            "FROM vas.ginlmsr ginlmsr " +
                            "WHERE ginlmsr.id_msg = ginsmsg.id_msg AND "
                        + new GWhere("ginlmsr.ixs_ref", new GWhereOperatorValue(OperatorEnum.Equals, ixs_ref)).Where + ") dat_potvrzeni";

				// The statement ends with WHERE. VytvorFiltrySeznamuZprav always adds the
				// activity, dat_od and dat_do conditions unless those filters are supplied, so the
				// builder normally has at least one condition.
				sSql += " FROM  vas.ginsmsg ginsmsg WHERE ";
				GWhereBuilder whereBuilder = VytvorFiltrySeznamuZprav(filters);
				FillDataTable(data.SeznamZpravTable, sSql, whereBuilder);
				return data;
			}
			catch (Exception exc)
			{
				throw new GException(23200130, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
			}
		}

        /// <summary>
        /// Vrací seznam zpráv, které je třeba uživateli zobrazit. Testuje se jejich závislost na id_user a url.
        /// </summary>
        /// <param name="potvrzene">Vrací i již potvrzené</param>
        /// <returns>data</returns>
        public SeznamZpravDataSet SeznamZpravKZobrazeni(GString ixs_ref, GString faze, GString url, bool potvrzene)
        {
            return SeznamZpravKZobrazeni(true, ixs_ref, faze, url, potvrzene);
        }

        /// <summary>
        /// Vrací seznam zpráv, které je třeba uživateli zobrazit. Testuje se jejich závislost na id_user a url.
        /// </summary>
        /// <param name="potvrzene">Vrací i již potvrzené</param>
        /// <param name="newTransaction">True, pokud má být vynucena nová transakce s DB</param>
        /// <returns>data</returns>
        public SeznamZpravDataSet SeznamZpravKZobrazeni(bool newTransaction, GString ixs_ref, GString faze, GString url, bool potvrzene)
        {
            bool startNewTransaction = false;
            try
            {
                SeznamZpravDataSet data = new SeznamZpravDataSet();
                data.EnforceConstraints = false;

                // The cache lifetime is in seconds and is read from a database parameter, with 180
                // as the default.
                int checkUM = Configuration.GetDatabaseParameter("gin_check_um", 180);

                // zámek pro čtení cache, zápis jen při obnově
                ReaderWriterLock rwl = GetReaderWriterLock();
                rwl.AcquireReaderLock(Timeout.Infinite);
                try
                {
                    // pokud jsou data stará více než checkUM sec, znovu se načtou z DB do CACHE
                    long? lastTime = (long?)ServerContext.GetSharedObject(TimerID);
                    // Double-checked refresh: the age test is repeated under the writer lock
                    // because UpgradeToWriterLock can release the reader lock while waiting, so
                    // another thread may already have reloaded the cache. Example with checkUM =
                    // 180: the limit is 180 * 10,000,000 = 1,800,000,000 ticks, which is 180
                    // seconds.
                    if ((lastTime == null) || (((System.DateTime.Now.Ticks - lastTime) > (checkUM * 10000000L))))
                    {
                        // The upgrade is paired with DowngradeFromWriterLock in the finally block,
                        // so the thread always goes back to holding the reader lock that the outer
                        // finally releases.
                        LockCookie lc = rwl.UpgradeToWriterLock(Timeout.Infinite);
                        try
                        {
                            lastTime = (long?)ServerContext.GetSharedObject(TimerID);
                            if ((lastTime == null) || (((System.DateTime.Now.Ticks - lastTime) > (checkUM * 10000000L))))
                            {
                                ServerContext.GetSharedObject(LastDatZmenaID);

                                // znova zaktualizuji zprávy (ty se čtou z DB)
                                if (newTransaction && !startNewTransaction)
                                {
                                    ReinitServerContext();
                                    startNewTransaction = true;
                                }
                                // The cache is loaded with no user and only the default filters,
                                // so it holds every active message valid now. Phase, address and
                                // confirmation are applied per call below.
                                ServerContext.SetSharedObject(CacheID, SeznamZprav(false, null));

                                // nastavím čas kdy do naposledy probíhala kontrola hodnoty v DB
                                ServerContext.SetSharedObject(TimerID, System.DateTime.Now.Ticks);
                            }
                        }
                        finally
                        {
                            rwl.DowngradeFromWriterLock(ref lc);
                        }

                    }


                    // načtu hodnoty z cache
                    SeznamZpravDataSet cacheData = (SeznamZpravDataSet)ServerContext.GetSharedObject(CacheID);

                    // An empty or missing cache returns an empty result, and no confirmation
                    // lookups are made.
                    if ((cacheData != null) && (cacheData.SeznamZpravTable.Rows.Count > 0))
                    {
                        // The lock object is created new on every call, so these lock blocks never
                        // exclude another thread. The shared dictionary is used without mutual
                        // exclusion between calls.
                        object oObjConfirm = new object();
                        Dictionary<int, DateTime> ConfirmData = null;
                        lock (oObjConfirm)
                        {
                            ConfirmData = ServerContext.GetObject(ConfirmObjectID) as Dictionary<int, DateTime>;
                            if (ConfirmData == null)
                            {
                                ConfirmData = new Dictionary<int, DateTime>();
                                ServerContext.SetObject(ConfirmObjectID, ConfirmData);
                            }
                        }

                        foreach (SeznamZpravDataSet.SeznamZpravTableRow row in cacheData.SeznamZpravTable)
                        {
                            // A null phase matches every message. A message stored with phase
                            // GINISALL matches any requested phase.
                            if ((faze.IsNull) || (row.faze.BaseValueTrimmed == faze.BaseValueTrimmed) || (row.faze.BaseValueTrimmed == "GINISALL"))
                            {
                                // zkontroluju url
                                if (url.BaseValueTrimmed.ToLowerInvariant().Contains(row.url.BaseValueTrimmed.ToLowerInvariant()))
                                {
                                    SeznamZpravDataSet.SeznamZpravTableRow newRow = (SeznamZpravDataSet.SeznamZpravTableRow)data.SeznamZpravTable.NewRow();
                                    newRow.ItemArray = row.ItemArray;
                                    DateTime zobrazeno;
                                    lock (oObjConfirm)
                                    {
                                        // Confirmation dates are cached per message id. Only the
                                        // first lookup for an id goes to the database, using the
                                        // ixs_ref of the call that made that lookup.
                                        // DateTime.MinValue stands for "never confirmed".
                                        if (!ConfirmData.ContainsKey(row.id_msg.BaseValue))
                                        {
                                            // první kontrola v databázi
                                            if (newTransaction && !startNewTransaction)
                                            {
                                                ReinitServerContext();
                                                startNewTransaction = true;
                                            }
                                            GDateTime potvrzeneZobrazeni = PosledniZobrazeni(false, row.id_msg, ixs_ref);
                                            ConfirmData.Add(row.id_msg.BaseValue, potvrzeneZobrazeni.IsNull ? DateTime.MinValue : potvrzeneZobrazeni.BaseValue);
                                            ServerContext.SetObject(ConfirmObjectID, ConfirmData);
                                        }

                                        zobrazeno = ConfirmData[row.id_msg.BaseValue];
                                        newRow.dat_potvrzeni = zobrazeno == DateTime.MinValue ? new GDateTime() : new GDateTime(zobrazeno);
                                    }
                                        
                                    // Non-short-circuit OR. A row is kept when it is unconfirmed,
                                    // or when confirmed rows were asked for.
                                    if (newRow.dat_potvrzeni.IsNull | potvrzene)
                                        data.SeznamZpravTable.AddSeznamZpravTableRow(newRow);
                                }
                            }

                        }
                    }
                }
                finally
                {
                    // odemknu zámek!
                    rwl.ReleaseReaderLock();
                }
                return data;
            }
            catch (Exception exc)
            {
                throw new GException(23200131, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction && startNewTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Vrací seznam aktuálních, dosud nepřečtených zpráv
        /// </summary>
        /// <param name="PosledniKontrola">Poslední kontrola DB pro časomíru</param>
        /// <param name="ixs_ref">id uživatele</param>
        /// <param name="filters">filtry</param>
        /// <returns>data</returns>
        public SeznamZpravDataSet NoveZpravy(ref GDateTime PosledniKontrola, GString ixs_ref, params GFilter<FilGinsmsg>[] filters)
        {
            return NoveZpravy(true, ref PosledniKontrola, ixs_ref, filters);
        }

        /// <summary>
        /// Vrací seznam aktuálních, dosud nepřečtených zpráv
        /// </summary>
        /// <param name="PosledniKontrola">Poslední kontrola DB pro časomíru</param>
        /// <param name="ixs_ref">id uživatele</param>
        /// <param name="filters">filtry</param>
        /// <param name="newTransaction">True, pokud má být vynucena nová transakce s DB</param>
        /// <returns>data</returns>
        public SeznamZpravDataSet NoveZpravy(bool newTransaction, ref GDateTime PosledniKontrola, GString ixs_ref, params GFilter<FilGinsmsg>[] filters)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                SeznamZpravDataSet data = new SeznamZpravDataSet();
                data.EnforceConstraints = false;

                // zjistím zda došlo ke změně DB
                if (ZkontrolujZmenuDB(false, ref PosledniKontrola, filters))
                {
                    // The caller's filters are copied so the array passed in is not changed. The
                    // added filter uses PosledniKontrola after ZkontrolujZmenuDB has replaced it
                    // with the newest dat_zmena.
                    List<GFilter<FilGinsmsg>> lstFilters = new List<GFilter<FilGinsmsg>>(filters);
                    lstFilters.Add(new GFilter<FilGinsmsg>(FilGinsmsg.PosledniKontrola, new GOperatorValue(OperatorEnum.GreaterThan, PosledniKontrola)));

                    // The same transaction is reused because it was opened above when
                    // newTransaction is true.
                    return SeznamZprav(false, ixs_ref, lstFilters.ToArray());
                }
                // DB se nezměnila takže DataSet je prázdný
                else
                    return data;
            }
            catch (Exception exc)
            {
                throw new GException(23200132, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Kontroluje, zda DB vykazuje nějaké změny
        /// </summary>
        /// <param name="PosledniZprava">Datum a čas poslední kontroly. Uveďte jako MinValue pokud nechcete používat optimalizační faktor.</param>
        /// <param name="filters">filtry</param>
        /// <param name="newTransaction">True, pokud má být vynucena nová transakce s DB</param>
        /// <returns>True, pokud došlo ke změně</returns>
        public bool ZkontrolujZmenuDB(bool newTransaction, ref GDateTime PosledniZprava, params GFilter<FilGinsmsg>[] filters)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                GDateTime tmpPosledniZprava = new GDateTime();

                string sSql = "SELECT MAX(ginsmsg.dat_zmena) dat_zmena FROM vas.ginsmsg ginsmsg";

                // MAX over the whole table ignores the filters argument. An empty table leaves the
                // value null, and the method then returns false.
                Database.SQL.SelectImmediate(sSql, tmpPosledniZprava);

                // The 10 ms margin stops a stored value that lost precision on its round trip from
                // counting as a change. Example: last check at 12:00:00.000 needs dat_zmena after
                // 12:00:00.010.
                DateTime PoslZprLow = DateTime.MinValue;
                if (PosledniZprava != null && !PosledniZprava.IsNull)
                    PoslZprLow = PosledniZprava.BaseValue.AddMilliseconds(10);

                // The ref argument is overwritten even when no change is found, so the caller's
                // next check starts from the current maximum.
                PosledniZprava = tmpPosledniZprava;

                if (!(tmpPosledniZprava.IsNull) && tmpPosledniZprava.BaseValue > PoslZprLow)
                    return true;
                else
                    return false;
            }
            catch (Exception exc)
            {
                throw new GException(23200133, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// vrací datum posledního zobrazení správy
        /// </summary>
        /// <param name="id_msg">id správy</param>
        /// <param name="ixs_ref">id uživatele</param>
        /// <returns>datum posledního zobrazení</returns>
        public GDateTime PosledniZobrazeni(GInt32 id_msg, GString ixs_ref)
        {
            return PosledniZobrazeni(true, id_msg, ixs_ref);
        }

        /// <summary>
        /// vrací datum posledního zobrazení správy
        /// </summary>
        /// <param name="id_msg">id správy</param>
        /// <param name="ixs_ref">id uživatele</param>
        /// <param name="newTransaction">True, pokud má být vynucena nová transakce s DB</param>
        /// <returns>datum posledního zobrazení</returns>
        public GDateTime PosledniZobrazeni(bool newTransaction, GInt32 id_msg, GString ixs_ref)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                GDateTime lastdt = new GDateTime();

                // A user with no confirmation row gets a null GDateTime back.
                Database.SQL.SelectImmediate("SELECT MAX(ginlmsr.dat_zmena) dat_zmena " +
                    "FROM vas.ginlmsr ginlmsr WHERE ginlmsr.ixs_ref=? AND ginlmsr.id_msg=?",
                    new IGDbType[] { ixs_ref, id_msg },
                    new IGDbType[] { lastdt });

                return lastdt;
            }
            catch (Exception exc)
            {
                throw new GException(23200134, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        /// <summary>
        /// Zaznamená pročtení zprávy
        /// </summary>
        /// <param name="id_msgs">id správ</param>
        /// <param name="ixs_ref">id uživatele</param>
        public void PotvrdPrecteniZprav(GString ixs_ref, params GInt32[] id_msgs)
        {
            PotvrdPrecteniZprav(true, ixs_ref, id_msgs);
        }

        /// <summary>
        /// Zaznamená pročtení zprávy
        /// </summary>
        /// <param name="newTransaction">True, pokud má být vynucena nová transakce s DB</param>
        /// <param name="id_msgs">id správ</param>
        /// <param name="ixs_ref">id uživatele</param>
        public void PotvrdPrecteniZprav(bool newTransaction, GString ixs_ref, params GInt32[] id_msgs)
        {
            try
            {
                if (newTransaction)
                    ReinitServerContext();

                foreach (GInt32 id_msg in id_msgs)
                {
                    // ukládá se pouze poslední zobrazení
                    Database.SQL.Execute("DELETE FROM vas.ginlmsr WHERE ixs_ref=? AND id_msg=?", new IGDbType[] { ixs_ref, id_msg } );
                    Database.SQL.Execute("INSERT INTO vas.ginlmsr(ixs_ref, id_msg) VALUES(?, ?)", new IGDbType[] { ixs_ref, id_msg });
                }
                // The whole confirmation cache is dropped so that SeznamZpravKZobrazeni reloads
                // confirmations from the database.
                ServerContext.SetObject(ConfirmObjectID, null);
            }
            catch (Exception exc)
            {
                throw new GException(23200135, ThisAssembly, exc);
            }
            finally
            {
                if (newTransaction)
                    CondDbDisconnect();
            }
        }

        #region Pomocné metody

        GWhereBuilder VytvorFiltrySeznamuZprav(params GFilter<FilGinsmsg>[] filters)
        {
            GWhereBuilder whereBuilder = new GWhereBuilder();

            foreach (GFilter<FilGinsmsg> filter in filters)
            {
                GWhere where = new GWhere(filter);

                // v tomto seznam dle faze může být i filter GINISALL
                if (filter.FilterId == FilGinsmsg.faze)
                    filter.AddFilterValue(new GOperatorValue(OperatorEnum.Equals, new GString("GINISALL")));

                where.Column = "ginsmsg." + filter.FilterId.ToString();
                whereBuilder.Add(where);
            }

            // pokud není explicitně uveden filter aktivity, je dán aktivní (100).
            if (!FilterExists(FilGinsmsg.Aktivita, filters))
            {
                // Value 100 is what this code treats as the default activity when no activity
                // filter is given.
                whereBuilder.Add("ginsmsg.aktivita = 100");
            }

            // pokud není explicitně uveden filter platnosti datum od, je dáno default (now)
            if (!FilterExists(FilGinsmsg.DatOd, filters))
            {
                // Both bounds are strict, so a message is excluded at exactly dat_od or exactly
                // dat_do.
                whereBuilder.Add("ginsmsg.dat_od < " + Database.DBConst.Sysdate);
            }

            // pokud není explicitně uveden filter platnosti datum do, je dáno default (now)
            if (!FilterExists(FilGinsmsg.DatDo, filters))
            {
                whereBuilder.Add("ginsmsg.dat_do > " + Database.DBConst.Sysdate);
            }

            return whereBuilder;
        }

        /// <summary>
        /// kontroluje zda se filter již v seznamu nachází
        /// </summary>
        /// <param name="filter">filter</param>
        /// <param name="filters">seznam filtrů</param>
        /// <returns>true pokud filter existuje</returns>
        bool FilterExists(FilGinsmsg filter, params GFilter<FilGinsmsg>[] filters)
        {
            foreach (GFilter<FilGinsmsg> item in filters)
                if (item.FilterId == filter)
                    return true;

            return false;
        }

        #endregion
    }
}
