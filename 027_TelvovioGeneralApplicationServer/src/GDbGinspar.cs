using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Telvovio.Ginis.DbModel;
//using Telvovio.Ginis.DbModel.Configs;
using Telvovio.Diagnostics;
using Telvovio.General.ApplicationInterface;
using Telvovio.Security.Service;
using Telvovio.Support.Database;
using Telvovio.General.ApplicationServer.GinsparCache;

namespace Telvovio.General.ApplicationServer
{
	/// <summary>
	/// S C E L E T O N F U N K C I Pro práci s parametry z database
	/// </summary>

	public static class GDbGinspar
	{
		internal static readonly IGTracer Tracer = GTelemetry.CurrentClassTracer();
		
		/// <summary>
		/// Zapiš log pro ladění.
		/// </summary>
		internal static void LogDebug(
			string text
			, bool secret = false
			, [CallerMemberName] string memberName = ""
		)
		{
			try
			{
				if (_Logger.IsDebugEnabled)
					_Logger.Debug(secret, "{0}[{1}]: {2}", memberName, Thread.CurrentThread.ManagedThreadId, text);
			}
			catch
			{ }
		}


		/// <summary>
		/// Zapiš log pro ladění.
		/// </summary>
		internal static void LogTrace(
			string text
			, [CallerMemberName] string memberName = ""
		)
		{
			try
			{
				if (_Logger.IsTraceEnabled)
					_Logger.Trace("{0}[{1}]: {2}", memberName, Thread.CurrentThread.ManagedThreadId, text);
			}
			catch
			{ }
		}


		/// <summary>
		/// Informace zda již čtu v tuto chvíli parametry z databáze.
		/// </summary>
		private static bool _GetIsCurrentInReading(string profile)
		{
			if (String.IsNullOrWhiteSpace(profile))
				return true;

			// A blank profile reports "reading in progress", so callers fall back to a direct
			// database read instead of touching the per-profile cache.
			return _IsCurrentInReading.GetOrAdd(profile, (p) => false);
		}


		/// <summary>
		/// Informace zda se již čte s parametry z databáze.
		/// </summary>
		private static void _SetIsCurrentInReading(string profile, bool isInReading)
		{
			if (String.IsNullOrWhiteSpace(profile))
				return;

			// Blank profiles are never stored, matching the getter, which treats them as always in
			// reading.
			_IsCurrentInReading.AddOrUpdate(profile, isInReading, (p, o) => isInReading);
		}


#region Načtení informací z tabulek parametrů automaticky refreshovalo cache

		private static readonly IGLogger _Logger = GLogManager.CurrentClassLogger();

		// Zámek provedení kritických cert section.
		private static readonly object _lock = new object();

		//Z důvodu optimalizace chci mít informaci, že se již v 1 instanci providera čte s parametry z databáze a přestože je vyžitá
		//je zástupně použita cache tak se nebudou konat metody která se používají pro aktualizaci cache.
		// 1 Instance Jeden profil databáze
		private static ConcurrentDictionary<string, bool> _IsCurrentInReading = new ConcurrentDictionary<string, bool>();

		// 1 Instance Jeden profil databáze
		private static readonly ConcurrentDictionary<string, DateTime?> LastLocalTimeReadingFromDb = new ConcurrentDictionary<string, DateTime?>();


		/// <summary>
		/// Vymaže informace o posledním čase načtení ginspar.
		/// </summary>
		public static void ClearLastLocalTimeReadingFromDb(string profil)
		{
			// A profile that was never read stays null, which forces a full reload; a known
			// profile is pushed 30 days back so the next GetGinspar passes the 120-second check
			// and compares dat_zmena.
			LastLocalTimeReadingFromDb.AddOrUpdate(profil, (DateTime?)null, (key, oldValue) =>
			{
				if (!oldValue.HasValue)
					return null;

				return DateTime.Now.AddDays(-30);
			});
		}


		/// <summary>
		/// Načte posledný dat_zmena hlavičku parametrů.
		/// </summary>
		public static GDateTime ReadDatabaseParameterLastDatZmena(GDatabase database, GServerContext serverContext)
		{
			GDateTime result = GDateTime.Null;

			// While a reload runs for this profile the cached Ginrpar may be replaced, so the
			// cache is skipped and the value comes from the database.
			if (!_GetIsCurrentInReading(serverContext.GetLoginInfo().Profile))
			{
				//Pokud jsem momentálně nečetl parametry z databáze.

				//Parametry uložené v lokální cache.
				var ginspar = GetGinspar(serverContext, false);
				if (ginspar != null)
				{
					//Ginrpar obsahující cas zmeny parametru.
					var _GINRPAR = ginspar.Ginrpar;

					//Zde by byli data jen v jednom rádku.
					if (_GINRPAR != null && _GINRPAR.Rows.Count == 1)
					{
						//Kopie získaného řádku.
						var _GINRPAR_ROW = (GGinsparDataSet.GinrparRow)_GINRPAR.Rows[0];

						//Pokud byl ohlášen zámen parametru.
						if (!_GINRPAR_ROW.Isdat_zmenaNull())
							result = new GDateTime(_GINRPAR_ROW.dat_zmena);
					}
				}
			}

			// Also reached when the cached row exists but its dat_zmena is null, so a null from
			// the database is a possible result.
			if (result.IsNull)
			{
				//Nepodařilo se načíst datum změny z lokální cache proto načtu přímo z databáze.
				if (database == null)
				{
					using (var td = new GDbCache(
						  serverContext
						, $"Přímé čtení DB parametru z databáze"))
					{
						result = td.RawDatabase.DbSelectGDateTimeQm(21300252, "SELECT dat_zmena FROM vas.ginrpar");
					}
				}
				else
					result = database.DbSelectGDateTimeQm(21300253, "SELECT dat_zmena FROM vas.ginrpar");

				//Do LOGU.
				LogTrace($"Z databáze byl načten čas poslední změny {result}");
			}

			return result;
		}

		/// <summary>
		/// Načtení parametru z databáze.
		/// </summary>
		public static string ReadDatabaseParameter(GDatabase database, GServerContext serverContext, string context, string parameterName, bool useOnlyMemory = false)
		{
			string sourceData = ""; // memory or db

			string foundConfig = null;
			short? foundLevel = null;
			string foundSubjCfg = null;

			// During a reload the cache may be half replaced, so the single value is read through
			// the database function instead; with useOnlyMemory the result is null.
			if (_GetIsCurrentInReading(serverContext.GetLoginInfo().Profile))
			{
				//pokud aktualni v tuhle chvili aktualizuju ginspar (pr. zmena cache)
				// tak zvolim to co je v ginspar v databazi.

				foundConfig = useOnlyMemory ? null : DirectReadDatabaseParameterFromDb(database, serverContext, context, parameterName);
				sourceData = "db";
			}
			else
			{
				//Seřazený slovník param_ctx subjektů a úrovní podle priority postupného prohledávání.  
				var subj_ctxs = GetParamCtx(context);
				//Parametry uložené v lokální cache.
				var ginspar = GetGinspar(serverContext, false);
				if (ginspar == null)
				{
					foundConfig = useOnlyMemory ? null : DirectReadDatabaseParameterFromDb(database, serverContext, context, parameterName);
					sourceData = "db";
				}
				else
				{
					sourceData = "memory";

					//Hlavní data parametrů.
					var _GINSPAR = ginspar.Ginspar;

					//Sekvenční čtení z lokální cache dle priority příslušnosti Parametru k Subjektu.
					foreach (var ctx in subj_ctxs)
					{
						//Získání jednotlivých údajů z Ordinal key.
						var uroven_cfg = ctx.Key;
						var subj_cfg = ctx.Value.Trim();

						// Find needs the table's primary key to be (uroven_cfg, subj_cfg, param)
						// in this order.
						var ginspar_row = _GINSPAR.Rows.Find(new object[] { uroven_cfg, subj_cfg, parameterName });

						if (ginspar_row != null)
						{
							foundSubjCfg = subj_cfg;
							foundLevel = uroven_cfg;

							var ginspar_row_typed = (GGinsparDataSet.GinsparRow)ginspar_row;

							// A matching row with a null config still counts as found and
							// overrides any lower-level value with null.
							if (ginspar_row_typed.IsconfigNull())
								foundConfig = null;
							else
								foundConfig = ginspar_row_typed.config;
						}
					}
				}
			}

			if (!foundLevel.HasValue)
				LogTrace($"FinalParamValue from={sourceData} param={parameterName} config={foundConfig} for Ctx={context} useOnlyMemory={useOnlyMemory}");
			else
				LogTrace($"FinalParamValue from={sourceData} param={parameterName} config={foundConfig} for Ctx={context} useOnlyMemory={useOnlyMemory} subj={foundSubjCfg} uroven={foundLevel}");

			return foundConfig;
		}


		/// <summary>
		/// Přímé načtení hodnoty parametru z database bez cache.
		/// </summary>
		private static string DirectReadDatabaseParameterFromDb(GDatabase database, GServerContext serverContext, string context, string parameterName)
		{
			string result = null;
			using (var tracerActivity = Tracer.StartActivity("GINSPAR.ReadOne"))
			{
				if (database == null)
				{
					using (var td = new GDbCache(
						  serverContext
						, $"Přímé čtení DB parametru z databáze"))
					{
						result = td.RawDatabase.DbSelectStringQm(21300193,
							"SELECT vas.fn_gin_get_paramxx(?,?) FROM vas.ginscfd",
							new GString(context),
							new GString(parameterName)
							);
					}
				}
				else
				{
					result = database.DbSelectStringQm(21300194,
						"SELECT vas.fn_gin_get_paramxx(?,?) FROM vas.ginscfd",
						new GString(context),
						new GString(parameterName)
						);
				}
			}

			// Trimmed so database values match the trimmed values kept in the cache.
			if (result != null)
				result = result.Trim();

			return result;
		}


		/// <summary>
		/// Načtení všech parametrů, které patří k dané fázi.
		/// </summary>
		public static GDbParametrDetailDto[] ReadDatabaseParameters(GServerContext serverContext, string faze, string param_ctx)
		{
			// Seznam vrácených parametrů.
			var parametry = new List<GDbParametrDetailDto>();

			//Seřazený slovník param_ctx subjektů a úrovní podle priority postupného prohledávání.
			var subj_ctxs = GetParamCtx(param_ctx);

			GGinsparDataSet ginspar = null;
			//Waiter - Pokud right now má někdo zámek na ginspar, proto je potřeba si chvíli počkat.
			int wait_counter = 30;
			while (ginspar == null && wait_counter > 0)
			{
				wait_counter--;
				// Each call may itself start a reload; with waitToFinishAll false it returns at
				// once.
				ginspar = GetGinspar(serverContext, false);

				if (ginspar == null)
					Thread.Sleep(1000);
			}

			if (ginspar == null)
				throw new GException(21300255, 21300098);

			//Hlavní data parametrů.
			var _GINSPAR = ginspar.Ginspar;

			//Hlavní data parametrů.
			var _GINCPAR = ginspar.Gincpar;

			//Hlavní data parametrů.
			var _GINCCFG = ginspar.Ginccfg;

			//Fills GINCPAR and GINCCFG tables if cache is empty
			using (var db_cache = new GDbCache(serverContext, $"Sestavení všech parametrů aktuálního uživatele."))
			{
				var database = db_cache.RawDatabase;

				// These tables are filled lazily into the shared cached dataset and only when
				// empty, so a later reload that keeps them clears that state.
				lock (ginspar)
				{
					if (_GINCPAR.Rows.Count == 0)
					{
						database.SQL.FillDataTable(_GINCPAR,
						 $@"SELECT param, param_txt, priz_passwd, priz_zobr FROM vas.gincpar");
					}

					if (_GINCCFG.Rows.Count == 0)
					{
						database.SQL.FillDataTable(_GINCCFG,
						 $"SELECT uroven_cfg, uroven_cfg_txt FROM vas.ginccfg");
					}
				}

				//Parametry kterými se bude řídit fáze zpracování.
				const string sqlCmd =
					@"
	      SELECT param
	        FROM vas.gincpar
	       WHERE priz_glob = 1
	         AND aktivita = 100
      UNION 
	      SELECT gincpar.param
	        FROM vas.gincpaf, vas.gincpar
	       WHERE gincpaf.faze = :a_faze
	         AND gincpaf.aktivita = 100
	         AND gincpar.param = gincpaf.param
	         AND gincpar.aktivita = 100
";
				string[] parametryFaze = database.DbSelectStringArray(21300185, sqlCmd, new { a_faze = faze });

				//Prochazeni všechch parametrů.
				foreach (var param in parametryFaze)
				{
					//Hodnota parammetru.
					string config = null;
					string config_txt = null;
					bool found = false;

					//Úroveň parametru v seřazední.
					short foundLevel = 0;

					//Sekvenční čtení z lokální cache dle priority příslušnosti Parametru k Subjektu.
					foreach (var ctx in subj_ctxs)
					{
						//Získání jednotlivých údajů z Ordinal key.
						var uroven_cfg = ctx.Key;
						var subj_cfg = ctx.Value.Trim();

						// Same precedence as ReadDatabaseParameter: the last match in ascending
						// level order wins, but a null config or config_txt keeps the previous
						// level's value.
						GGinsparDataSet.GinsparRow ginspar_row_typed = _GINSPAR.FindByuroven_cfgsubj_cfgparam(uroven_cfg, subj_cfg, param);
						if (ginspar_row_typed != null)
						{
							found = true;
							foundLevel = uroven_cfg;

							if (!ginspar_row_typed.IsconfigNull())
								config = ginspar_row_typed.config;
							if (!ginspar_row_typed.Isconfig_txtNull())
								config_txt = ginspar_row_typed.config_txt;
						}
					}

					string param_txt = "";
					string uroven_cfg_txt = "";
					short priz_passwd = 0;
					short priz_zobr = 0;
					// Parameters with no row in any given context are left out of the result, not
					// returned with empty values.
					if (found)
					{
						var gincparRow = _GINCPAR.FindByparam(param);
						if (gincparRow != null)
						{
							if (!gincparRow.Isparam_txtNull())
								param_txt = gincparRow.param_txt;
							if (!gincparRow.Ispriz_passwdNull())
								priz_passwd = gincparRow.priz_passwd;
							if (!gincparRow.Ispriz_zobrNull())
								priz_zobr = gincparRow.priz_zobr;
						}

						var ginccfgRow = _GINCCFG.FindByuroven_cfg(foundLevel);
						if (ginccfgRow != null && !ginccfgRow.Isuroven_cfg_txtNull())
							uroven_cfg_txt = ginccfgRow.uroven_cfg_txt;

						parametry.Add(new GDbParametrDetailDto(param, param_txt, config, config_txt, foundLevel, uroven_cfg_txt, priz_zobr, priz_passwd));
					}
				}
			}
			return parametry.ToArray();
		}


		/// <summary>
		/// Vyvolá vyčištění cache s parametry pro profil databáze.
		/// </summary>
		public static void ClearDbParametrCache(string dbProfile)
		{
			// Taken under the same lock as GetGinspar's timestamp check, so the timestamp and the
			// cached dataset are dropped together.
			lock (_lock)
			{
				DateTime? lastLocalTimeReadingFromDb;
				// Removing the entry makes the next GetGinspar do a full reload.
				LastLocalTimeReadingFromDb.TryRemove(dbProfile, out lastLocalTimeReadingFromDb);

				// Musím taky vyvolat vyčištění konkrétní instance cache pro tu instanci databáze.
				GDbGinsparCache.SetGinspar(dbProfile, null);
			}
		}


		/// <summary>
		/// Vrací data z tabulky Ginspar
		/// a podle potřeby tyto data aktualizuje ze zdrojové databáze.
		/// </summary>
		internal static GGinsparDataSet GetGinspar(GServerContext serverContext, bool waitToFinishAll, GDatabase database = null)
		{
			IGLoginInfo login_info = serverContext.GetLoginInfo();

			string profil = login_info.Profile;

			GGinsparDataSet ginspar = null;
			GGinsparDataSet ginspar_changes = null;  // Kolekce změněných parametrů.
			GGinsparDataSet.GinrparDataTable _GINRPAR = null;

			bool IZReadGINSPARNeeded = false;
			bool FullReadGINSPARNeeded = false;
			bool CheckDatZmenaNeeded = false;

			//Zámek kvůli
			lock (_lock)
			{
				DateTime? localTimeReadingFromDb;
				if (!LastLocalTimeReadingFromDb.TryGetValue(profil, out localTimeReadingFromDb))
				{
					// First call for the profile: full load.
					LastLocalTimeReadingFromDb.AddOrUpdate(profil, DateTime.Now, (y, z) => DateTime.Now);
					FullReadGINSPARNeeded = true;
					_SetIsCurrentInReading(profil, true);
				}
				else if (!localTimeReadingFromDb.HasValue)
				{
					// Null timestamp after ClearLastLocalTimeReadingFromDb on an unread profile:
					// full load.
					LastLocalTimeReadingFromDb.TryUpdate(profil, DateTime.Now, localTimeReadingFromDb);
					FullReadGINSPARNeeded = true;
					_SetIsCurrentInReading(profil, true);
				}
				else
				{
					var val = DateTime.Now;
					var diff1 = val.Subtract(localTimeReadingFromDb.Value);

					// The database's dat_zmena is checked at most once per 120 seconds per
					// profile.
					if (diff1 > new TimeSpan(0, 0, 120))
					{
						LastLocalTimeReadingFromDb.TryUpdate(profil, DateTime.Now, localTimeReadingFromDb);
						CheckDatZmenaNeeded = true;
					}
				}
			}

			if (!FullReadGINSPARNeeded)
			{
				// Základ hlavního dat modelu parametrů.
				ginspar = GDbGinsparCache.GetGinspar(profil);

				// Null while no dataset is cached, e.g. after a failed load; a full load is then
				// started unless one is already running.
				if (ginspar == null)
				{
					lock (_lock)
					{
						if (_GetIsCurrentInReading(profil))
							return null;
						_SetIsCurrentInReading(profil, true);
					}
					FullReadGINSPARNeeded = true;
				}
			}

			if (!FullReadGINSPARNeeded && CheckDatZmenaNeeded)
			{
				//RP parametry.
				var _GINSPAR = ginspar.Ginspar;
				_GINRPAR = ginspar.Ginrpar;
				//Pokud nemám vůbec informace o Dat_Zmene tak nic nemá smysl
				if (_GINRPAR.Rows.Count == 0)
				{
					// Without a Ginrpar row no change time is known; the cache is dropped for this
					// call but no reload is started.
					ginspar = null;
				}
				else
				{
					GGinsparDataSet.GinrparRow _GINRPAR_ROW = (GGinsparDataSet.GinrparRow)_GINRPAR.Rows[0];

					// Missing stamps mean the cache state cannot be trusted, so everything is
					// reloaded.
					if ((_GINRPAR_ROW.Islocal_timeNull()) || (_GINRPAR_ROW.Isdat_zmenaNull()))
					{
						ginspar = null;
						FullReadGINSPARNeeded = true;
						_SetIsCurrentInReading(profil, true);
					}
					else
					{
						_GINRPAR = ginspar.Ginrpar;

						DateTime last_read_data_dat_zmena = _GINRPAR_ROW.dat_zmena;

						//Budu číst Z databáze.
						DateTime? db_timestamp = null;
						try
						{
							using (var db_cache = database == null ?
								new GDbCache(serverContext, $"Načtení GINRPAR") : new GDbCache(database))
							{
								// A failed query leaves db_timestamp null, which the next branch
								// turns into a full reload.
								db_timestamp = db_cache.RawDatabase.DbSelectDateTimeQm(21300254, "SELECT dat_zmena FROM vas.ginrpar ");
							}
						}
						catch
						{
						}

                        if (!db_timestamp.HasValue)
                        {
							ginspar = null;
                            FullReadGINSPARNeeded = true;
                            _SetIsCurrentInReading(profil, true);
                        }
                        else if (db_timestamp > last_read_data_dat_zmena)
                        {
							//Mám kopii.
							ginspar_changes = (GGinsparDataSet)ginspar.Copy();
                            _GINRPAR_ROW.lastReadData = last_read_data_dat_zmena;
                            IZReadGINSPARNeeded = true;
                            _SetIsCurrentInReading(profil, true);
                            LogTrace($"Byla detekována změna parametrů v čase {db_timestamp}");
                            LogTrace($"Hledám parametry editované po čase {last_read_data_dat_zmena}");
                        }
                        else
                            _GINRPAR_ROW.local_time = DateTime.Now;
					}
				}
			}

			if (IZReadGINSPARNeeded)
			{
				var arg_in_for_parameters = new Tuple<GServerContext, GGinsparDataSet, string>(serverContext, ginspar_changes, profil);

				// Runs in the background unless waitToFinishAll; the caller meanwhile gets the old
				// dataset.
				var task_parameters = Task.Factory.StartNew((a_parametry) =>
				{
					try
					{
						using (var tracerActivity = Tracer.StartActivity("GINSPAR.Prirustek"))
						{
							// Zavolání metody která ze aktualizuje jen Uk data v cache.

							Tuple<GServerContext, GGinsparDataSet, string> in_arg = (Tuple<GServerContext, GGinsparDataSet, string>)a_parametry;
							GServerContext serverContext2 = in_arg.Item1;
							GGinsparDataSet ginspar_changes2 = in_arg.Item2;
							string profil2 = in_arg.Item3;

							// Základ hlavního dat modelu parametrů.
							var _GINSPAR = ginspar_changes2.Ginspar;

							// Informace kdy naposledy byly změněny parametry v lokální cache.
							var _GINRPAR = ginspar_changes2.Ginrpar;
							// Row 0 exists because the copy was made only when Ginrpar had rows.
							var _GINRPAR_ROW = (GGinsparDataSet.GinrparRow)_GINRPAR.Rows[0];

							//Pokud je nastaven timestamp na hodnotu v cachi tak jí použit jinak načtu parametry od 1 hod na zpět tak abych se pozorovně trochu překrýval..
							DateTime UkDatZmenaCutOfDate;
							if (_GINRPAR_ROW.Isdat_zmenaNull())
								UkDatZmenaCutOfDate = DateTime.Now.AddMinutes(-60);
							else
								UkDatZmenaCutOfDate = _GINRPAR_ROW.dat_zmena;

							// One minute of overlap so changes stamped close to the last known
							// dat_zmena are not missed; applying a row twice is harmless.
							UkDatZmenaCutOfDate = UkDatZmenaCutOfDate.AddMinutes(-1);

							GDbCache db_cache = database == null ?
								new GDbCache(serverContext2, $"Naplnění cache celou tabulkou GINSPAR") : new GDbCache(database);

							using (db_cache)
							{
								var database2 = db_cache.RawDatabase;

								try
								{
									_GINRPAR.Rows.Clear();

									try
									{
										database2.SQL.FillDataTable(_GINRPAR,
											$"SELECT dat_zmena FROM vas.ginrpar ");
									}
									catch
									{ }

									if (_GINRPAR.Rows.Count == 1)
									{
										var _GINRPAR_ROW2 = (GGinsparDataSet.GinrparRow)_GINRPAR.Rows[0];
										_GINRPAR_ROW2.local_time = DateTime.Now;
										if (_GINRPAR_ROW2.Isdat_zmenaNull())
											_GINRPAR_ROW2.dat_zmena = DateTime.Now;
									}
									else
									{
										_GINRPAR.AddGinrparRow(DateTime.Now, DateTime.Now, DateTime.Now);
									}

									var temp_GinsparDataSet = new GGinsparDataSet();
									var _GINSPAR_TEMP = temp_GinsparDataSet.Ginspar;

									// Constraints are off because the temp rows are only read and
									// may hold nulls or duplicate keys.
									temp_GinsparDataSet.EnforceConstraints = false;

									LogTrace($"Načtení parametrů změněných po čase: {UkDatZmenaCutOfDate}");

									database2.SQL.FillDataTable(_GINSPAR_TEMP,
										$"SELECT uroven_cfg, subj_cfg, param, config, config_txt, aktivita FROM vas.ginspar WHERE dat_zmena >= ? ",
										new GDateTime(UkDatZmenaCutOfDate)
										);

									LogTrace($"Změnilo se parametrů: {_GINSPAR_TEMP.Rows.Count}");
									foreach (GGinsparDataSet.GinsparRow ginspar_row_typed in _GINSPAR_TEMP.Rows)
									{
										// Načtení a vyčištění dat ze získaného řádku.
										short? uroven_cfg = null;

										if (!ginspar_row_typed.IsNull("uroven_cfg"))
											uroven_cfg = ginspar_row_typed.uroven_cfg;

										string subj_cfg = null;

										if (!ginspar_row_typed.IsNull("subj_cfg"))
											subj_cfg = ginspar_row_typed.subj_cfg.TrimEnd();

										string param = null;

										if (!ginspar_row_typed.IsNull("param"))
											param = ginspar_row_typed.param.TrimEnd();

										string config = "";

										if (!ginspar_row_typed.IsconfigNull())
											config = ginspar_row_typed.config.Trim();

										string config_txt = "";

										if (!ginspar_row_typed.Isconfig_txtNull())
											config_txt = ginspar_row_typed.config_txt.Trim();

										int aktivita = 0;

										if (!ginspar_row_typed.IsaktivitaNull())
											aktivita = ginspar_row_typed.aktivita;

										// Rows with missing key parts are skipped; they cannot be
										// matched in the cache.
										if (uroven_cfg != null && !String.IsNullOrWhiteSpace(param) && !String.IsNullOrWhiteSpace(subj_cfg))
										{
											//Pokud parametr s tímto klicem taky existuje v lokální cache.
											var temp = _GINSPAR.Rows.Find(new object[] { uroven_cfg, subj_cfg, param });
											// aktivita 100 means active: update when present,
											// remove when inactive, add when new, ignore when
											// inactive and absent.
											if (temp != null && aktivita == 100)
											{
												//Pokud existuje tak jen updatujeme data
												LogTrace(
													  $"Aktualizace uroven={uroven_cfg},subj={subj_cfg},param={param},config={config}"
												);
												GGinsparDataSet.GinsparRow row = (GGinsparDataSet.GinsparRow)temp;
												row.config = config;
												row.config_txt = config_txt;
											}
											else if (temp != null && aktivita != 100)
											{
												LogTrace(
													  $"Odstranění uroven={uroven_cfg},subj={subj_cfg},param={param},config={config}"
												);
												_GINSPAR.RemoveGinsparRow((GGinsparDataSet.GinsparRow)temp);
											}
											else if (aktivita == 100)
											{
												// Jinak ho přidám.
												LogTrace(
													  $"Založení uroven={uroven_cfg},subj={subj_cfg},param={param},config={config}"
												);
												_GINSPAR.AddGinsparRow(
													uroven_cfg.Value,
													subj_cfg,
													param,
													config,
													config_txt,
													100);
											}
											else
												LogTrace(
													$"Ignorování neaktivních uroven={uroven_cfg},subj={subj_cfg},param={param},config={config}"
												);
										}
									}

									_GINSPAR.AcceptChanges();
									_GINSPAR_TEMP = null;
									GDbGinsparCache.SetGinspar(profil2, ginspar_changes2);
								}
								catch (Exception e)
								{
									LogTrace($"Selhala přírůstková aktualizace hodnot DB parametrů v lokální cache.{e.Message}");
									ginspar_changes2 = null;
								}
							}

							return ginspar_changes2;
						}

					}
					catch (Exception e)
					{
						LogTrace($"Selhala přírůstková aktualizace hodnot DB parametrů v lokální cache.{e.Message}");
						return null;
					}
					finally
					{
						// Always clears the reading flag, even on failure, or the profile would
						// stay on direct database reads.
						_SetIsCurrentInReading(profil, false);
					}

				}, arg_in_for_parameters);

				if (waitToFinishAll)
				{
					task_parameters.Wait();
					ginspar = task_parameters.Result;
				}

				// If the incremental update failed or was not awaited, ginspar is null here and
				// the method returns null.
				if (ginspar != null)
					return ginspar;
			}

			if (FullReadGINSPARNeeded)
			{
				// The reading flag is set before the task starts so readers switch to the database
				// during the load.
				_SetIsCurrentInReading(profil, true);
				var task = Task.Run(() =>
				{
					try
					{
						using (var tracerActivity = Tracer.StartActivity("GINSPAR.Full"))
						{
							GDbCache db_cache = (database == null
								? new GDbCache(serverContext, "Naplnění cache celou tabulkou GINSPAR")
								: new GDbCache(database));
							using (db_cache)
							{
								try
								{
									var database2 = db_cache.RawDatabase;

									var temp_GinsparDataSet = new GGinsparDataSet();
									var _GINSPAR = temp_GinsparDataSet.Ginspar;
									var _GINRPAR = temp_GinsparDataSet.Ginrpar;

									try
									{
										database2.SQL.FillDataTable(_GINRPAR, $"SELECT dat_zmena FROM vas.ginrpar ");
									}
									catch
									{
									}

									if (_GINRPAR.Rows.Count == 1)
									{
										var rowGinrpar = (GGinsparDataSet.GinrparRow)_GINRPAR.Rows[0];
										rowGinrpar.local_time = DateTime.Now;
										if (rowGinrpar.Isdat_zmenaNull())
											rowGinrpar.dat_zmena = DateTime.Now;
									}
									else
									{
										_GINRPAR.AddGinrparRow(DateTime.Now, DateTime.Now, DateTime.Now);
									}

									// Off during the fill so rows with null key columns can be
									// loaded and then deleted below; constraints are restored
									// after cleanup.
									temp_GinsparDataSet.EnforceConstraints = false;

									LogTrace($"Budou ze načítat všechny aktivní parametry.");

									database2.SQL.FillDataTable(_GINSPAR,
											$"SELECT uroven_cfg, subj_cfg, param, config, config_txt FROM vas.ginspar WHERE aktivita = 100 "
											);

									LogTrace($"Načteno parametrů: {_GINSPAR.Rows.Count}");

									//Chyby ... řádky s Nulovými sloupci.
									List<GGinsparDataSet.GinsparRow> deleted = new List<GGinsparDataSet.GinsparRow>();
									foreach (GGinsparDataSet.GinsparRow ginspar_row_typed in _GINSPAR.Rows)
									{
										// Načtení a vyčištění dat ze získaného řádku.

										int? uroven_cfg = null;

										if (!ginspar_row_typed.IsNull("uroven_cfg"))
											uroven_cfg = ginspar_row_typed.uroven_cfg;

										string subj_cfg = null;

										if (!ginspar_row_typed.IsNull("subj_cfg"))
											subj_cfg = ginspar_row_typed.subj_cfg.TrimEnd();

										string param = null;

										if (!ginspar_row_typed.IsNull("param"))
											param = ginspar_row_typed.param.TrimEnd();

										// Rows lacking a key part are dropped; re-enabling
										// constraints would fail on them.
										if ((uroven_cfg == null)
											|| (String.IsNullOrWhiteSpace(param) || (String.IsNullOrWhiteSpace(subj_cfg))))
										{
											// uroven_cfg == null or param == null - Nemažu korektně v GS...
											deleted.Add(ginspar_row_typed);
										}
										else
										{
											ginspar_row_typed.subj_cfg = subj_cfg;
											ginspar_row_typed.param = param;

											if (!ginspar_row_typed.IsconfigNull())
												ginspar_row_typed.config = ginspar_row_typed.config.Trim();
											else
												ginspar_row_typed.config = "";

											if (!ginspar_row_typed.Isconfig_txtNull())
												ginspar_row_typed.config_txt = ginspar_row_typed.config_txt.Trim();
											else
												ginspar_row_typed.config_txt = "";
										}
									}

									foreach (GGinsparDataSet.GinsparRow ginspar_row_typed in deleted)
										ginspar_row_typed.Delete();

									_GINSPAR.AcceptChanges();
									temp_GinsparDataSet.EnforceConstraints = true;

									// The new dataset replaces the cache only after full success;
									// on failure the old cache stays.
									GDbGinsparCache.SetGinspar(login_info.Profile, temp_GinsparDataSet);
								}
								catch (Exception e)
								{
									LogTrace($"Selhala načtení všech hodnot DB parametrů v lokální cache.{e.Message}");
								}
							}								
						}
					}
					finally
					{
						_SetIsCurrentInReading(profil, false);
					}
				});

				if (waitToFinishAll)
				{
					task.Wait();
					// After a failed load this returns whatever was cached before, possibly null.
					ginspar = GDbGinsparCache.GetGinspar(login_info.Profile);
				}
			}

			return ginspar;
		}
#endregion

		/// <summary>
		/// Získaní param_ctx Ordinal.
		/// </summary>
		/// <param name="param_ctx">
		/// Uživateské prostředí seřazené podle priority. Hodnotu je nutné získat z jednotlivých tabulek A_XXX, ze které se má číst následovně:
		/// - uživatelské prostředí: :a_xuser.param_ctx
		/// - pracoviště:  ginkasie.param_ctx, kde ginkasie.log_user = :a_xuser.log_user AND ginkasie.kasa = :a_xuser.workplace
		/// - skupina pracovišť: gingrpci.param_ctx, kde gingrpci.log_user = :a_xuser.log_user AND gingrpci.kasa = :a_xuser.workplace
		/// - skupina zpracování: gingrpzp.param_ctx, kde gingrpzp.log_user = :a_xuser.log_user AND gingrpzp.skupina = :a_xuser.skupzprac
		/// - osoba: osoby.param_ctx, kde osoby.log_user = :a_xuser.log_user
		/// - skupina osob: gingrpo.param_ctx, kde gingrpo.log_user = :a_xuser.log_user AND gingrpo.skupina = :a_xuser.skupina
		/// - systém: ginssys.param_ctx WHERE ginssys.id_srv = :a_srv.id_srv
		/// </param>
		private static SortedDictionary<short, string> GetParamCtx(string param_ctx)
		{
			// Format is "level=subject" pairs separated by ';', e.g. "1=ABC;5=X" gives {1:"ABC",
			// 5:"X"}, searched from low level to high.
			string[] keys = param_ctx.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

			//Seřazený seznam, ze kterého pak budu načítat parametry.
			var result = new SortedDictionary<short, string>();

			foreach (string key in keys)
			{
				//Oddělení key a velue.
				string _cutTo = key.CutTo("=", false);
				string _cutFrom = key.CutFrom("=");

				short uroven_cfg;

				//Pokud key je validní numberic cislo.
				if (Int16.TryParse(_cutTo, out uroven_cfg))
				{
					// Prevence proti duplicitám.
					if (!result.ContainsKey(uroven_cfg))
						result.Add(uroven_cfg, _cutFrom);
					else //Chyba buď duplicity nebo neočekávaná hodnota.
						throw new GInternalException(21300180, 21300090);
				}
				else //Chyba neočekávaná hodnota.
					throw new GInternalException(21300179, 21300089);
			}

			return result;
		}
	}
}
