/*
 * Serves cached data sentences to clients as an asynchronous task. It keeps one StoredDSCache
 * record per data id and profile in a static dictionary that all requests share. RunAsync returns
 * cached settings or content from files in the profile temp folder, or it loads fresh data from
 * GRDefiniceService and writes it through StoredDSCache.store. A record whose DatZmena is null
 * marks a load in progress, and other requests for the same key wait until it gets a date.
 * Descriptors are written to dstor_*.json files after every run and read back lazily on first
 * access to storedCaches.
 */
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using NLog;

namespace Telvovio.Eko.Server
{
	class GDataSentenceCacheStore : GAsyncTaskServer<RequestCacheDto, GAsyncProgressDto, PUpdateDataResultDto>
	{
		private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Shared lock for the descriptor files and, through StoredDSCache, for the content files,
		/// so reads and writes of the same files do not interleave.
		/// </summary>
		public static object locker = new object();
		private static Dictionary<string, StoredDSCache> _storedCaches = null;
		/// <summary>
		/// Writes each record to its own dstor_{key}.json file, overwriting the earlier file. On
		/// any exception it logs and returns false, and files written before the failure stay in
		/// place.
		/// </summary>
		public static bool storeCaches()
		{
			lock (locker)
			{
				try
				{
					logger.Trace("Uloženi caches");
					var path = Path.Combine(GTempFiles.GetTempDirectory(), "caches");
					if (!Directory.Exists(path))
						Directory.CreateDirectory(path);
					if (_storedCaches != null)
					{
						var _storedCacheKeys = _storedCaches.Keys;
						for (int i = 0; i < _storedCacheKeys.Count; i++)
						{
							var key = _storedCacheKeys.ElementAt(i);
							var filePath = string.Format("dstor_{0}.json", key);
							File.WriteAllText(Path.Combine(path, filePath), JsonConvert.SerializeObject(_storedCaches[key]));
						}
						logger.Trace("Uloženi caches - OK");
					}

					return true;
				}
				catch (Exception e)
				{
					logger.Error("Uloženi caches - NOK: " + e.Message);
					return false;
				}
			}
		}
		public static Dictionary<string, StoredDSCache> storedCaches
		{
			get
			{
				// Loads only once, turning every dstor*.json file into a record keyed the same way
				// RunAsync builds keys. If a file cannot be read or parsed, or two files give the
				// same key, the error is logged and the dictionary starts empty.
				if (_storedCaches == null)
				{
					var path = Path.Combine(GTempFiles.GetTempDirectory(), "caches");
					if (Directory.Exists(path))
					{
						logger.Trace("Nacteni uloženych caches");
						string jsonText = null;
						try
						{
							Dictionary<string, StoredDSCache> res = new Dictionary<string, StoredDSCache>();
							lock (locker)
							{
								logger.Trace("Nacteni uloženych caches - nacteni");
								foreach (var file in Directory.GetFiles(path, "dstor*.json"))
								{
									var rec = JsonConvert.DeserializeObject<StoredDSCache>(File.ReadAllText(Path.Combine(path, file)));
									// No request can still be loading a record read from disk.
									if (rec.Loading)
										rec.DatZmena = DateTime.MinValue;
									res.Add(rec.IxsRoz + "_" + rec.Profile, rec);
								}
								logger.Trace("Nacteni uloženych caches - nacteni OK");
							}

							_storedCaches = res;
							return res;
						}
						catch (Exception e)
						{
							logger.Error("Nacteni uloženych caches - NOK: " + e.Message);
						}

						_storedCaches = jsonText == null ? (new Dictionary<string, StoredDSCache>()) : JsonConvert.DeserializeObject<Dictionary<string, StoredDSCache>>(jsonText);
					}
					else
					{
						logger.Trace("cache - ulozeni na serveru");
						_storedCaches = new Dictionary<string, StoredDSCache>();
					}
				}

				return _storedCaches;
			}
		}
		public GDataSentenceCacheStore() : base(false, "dataSentenceCache")
		{
		}

		public override bool IsCancellable => false;
		protected override PUpdateDataResultDto RunAsync(RequestCacheDto data, GAsyncProgressDto progDto)
		{
			GRDefiniceService service = new GRDefiniceService();
			logger.Trace("cache nacteni ke klientovi");
			var profName = service.GetProfileName();
			// Sets the static profile name that GTempName.tempPath, and so every StoredDSCache
			// content path, depends on, so it must run before any record is read or stored.
			new GTempName(profName);

			// Only a bare file name is accepted, because the id becomes part of file names; for
			// example "a\b" reduces to "b" and is rejected.
			if (data.dataCacheId != Path.GetFileName(data.dataCacheId))
			{
				logger.Error("cache nacteni ke klientovi - Chyba: neplatny identifikator cache");
				throw new Exception("Neplatny identifikator cache");
			}
			
			var key = data.dataCacheId + "_" + profName;
			if (storedCaches.ContainsKey(key) && storedCaches[key].Loading)
			{
				logger.Trace("cache nacteni ke klientovi - existuje cache a načitá se");
				// Polls every 500 ms until the loading request gives the record a date (a real
				// one, or DateTime.MinValue after a failure) or cancellation is requested.
				while (storedCaches[key].Loading && !CancellationToken.IsCancellationRequested) { Thread.Sleep(500); }
			}

			if (data.onlySettings)
			{
				logger.Trace("cache nacteni nastaveni - pouze nastaveni");
				if (storedCaches.ContainsKey(key) && storedCaches[key].CfuIds.FindIndex(i => i == data.cfuId) > -1)
				{
					logger.Trace("cache nacteni nastaveni - existuje nastaveni, posilam ze souboru");
					return new PUpdateDataResultDto
					{
						isExtendedDataSentence = service.IsExtendedDataSentence,
						cachedOnServer = true,
						settings = storedCaches[key].GetCacheSettings()
					};
				}
				else if (storedCaches.ContainsKey(key))
				{
					try
					{
						var cache = storedCaches[key];
						var settings = service.LoadSettings(new GString(data.cfuId));
						// When other cfu ids already have settings on disk, storeSettings merges
						// into that file instead of replacing it.
						var update = cache.CfuIds.Count > 0;
						cache.CfuIds.Add(data.cfuId);

						return new PUpdateDataResultDto
						{
							isExtendedDataSentence = service.IsExtendedDataSentence,
							cachedOnServer = cache.storeSettings(settings, update),
							settings = storedCaches[key].GetCacheSettings()
						};
					}
					catch (Exception e)
					{
						logger.Error("cache nacteni nastaveni ke klientovi - Chyba: " + e.Message);
						throw e;
					}
				}
				else
				{
					// No record exists for the key, so the request continues as a full load, which
					// also returns settings.
					data.onlySettings = false;
				}
			}

			// The cache is reused only when a record exists and its data file, named after its
			// DatZmena, is present. Otherwise a fresh loading record is created below.
			if (!data.onlySettings && storedCaches.ContainsKey(key) && File.Exists(storedCaches[key].ContentDataPath))
			{
				logger.Trace("cache nacteni ke klientovi - existuje cache a provádí se kontrola na datum zmeny");
				try
				{
					if (service.CheckDate(new GString(data.dataCacheId), storedCaches[key].DatZmena))
					{
						logger.Trace("cache nacteni ke klientovi - existuje cache a provádí se kontrola na datum zmeny - OK, nacteni cache pro klienta");
						var content = storedCaches[key].GetCacheContent();
						logger.Trace("cache nacteni ke klientovi - existuje cache a provádí se kontrola na datum zmeny - vysledek");
						return new PUpdateDataResultDto
						{
							isExtendedDataSentence = service.IsExtendedDataSentence,
							cachedOnServer = true,
							data = content.checkContent,
							date = storedCaches[key].DatZmena,
							settings = content.settings
						};
					}
					else
					{
						logger.Trace("cache nacteni ke klientovi - existuje cache a provádí se kontrola na datum zmeny - je nutne novou cache - smazu zaznam na serveru");
						storedCaches[key].clear();
					}
				}
				catch (Exception e)
				{
					logger.Error("cache nacteni ke klientovi Chyba: " + e.Message);
					if (storedCaches?.ContainsKey(key) ?? false)
					{
						// clear must run before the date reset, because the data file name is
						// built from the current DatZmena. The MinValue date also ends the Loading
						// state for waiting requests, and the load continues from the database
						// below.
						storedCaches[key].clear();
						storedCaches[key].DatZmena = DateTime.MinValue;
					}
				}
			}
			else
			{
				logger.Trace("cache nacteni ke klientovi - neni cache na serveru uložená");
				lock (locker)
				{
					// A null date marks the record as loading, so concurrent requests for the same
					// key wait in the polling loop until this load ends.
					storedCaches[key] = new StoredDSCache(data.dataCacheId, data.cfuId, profName, GTempName.tempPath, null);
				}
			}

			if (!data.onlySettings)
			{
				try
				{
					logger.Trace("cache nacteni ke klientovi - nacteni dat z db");
					var ret = service.GetData(new GString(data.dataCacheId), new GString(data.cfuId));
					logger.Trace("cache nacteni ke klientovi - nacteni dat z db - OK, pokus o ulozeni cache na serveru");

					// When the record is missing or older than the loaded data, a descriptor with
					// the new date is written at once. A failure here is only traced and does not
					// stop the request.
					if (!(storedCaches?.ContainsKey(key) ?? false) || (storedCaches[key].DatZmena ?? DateTime.MinValue) < ret.date)
					{
						string path = Path.Combine(GTempFiles.GetTempDirectory(), "caches");
						string filePath = string.Format("dstor_{0}.json", key);
						try
						{
							lock (locker)
							{
								if (!Directory.Exists(path))
									Directory.CreateDirectory(path);
								File.WriteAllText(Path.Combine(path, filePath), JsonConvert.SerializeObject(new StoredDSCache(data.dataCacheId, data.cfuId, profName, GTempName.tempPath, ret.date)));
							}
						}
						catch
						{
							logger.Trace("Chyba pri ulozeni cache na serveru");
						}
					}
					// store sets the new date, writes the data and settings files and rewrites all
					// descriptors. Its result tells the client whether the server copy is usable.
					ret.cachedOnServer = storedCaches[key].store(new StoreCacheContent(ret.data, ret.settings), ret.date);
					ret.isExtendedDataSentence = service.IsExtendedDataSentence;
					logger.Trace("cache nacteni ke klientovi - nacteni dat z db - OK, pokus o ulozeni cache na serveru - ok, ulozeno na serveru: " + ret.cachedOnServer);
					return ret;
				}
				catch (Exception e)
				{
					logger.Error("cache nacteni ke klientovi - Chyba: " + e.Message);
					if (storedCaches?.ContainsKey(key) ?? false)
					{
						storedCaches[key].clear();
						storedCaches[key].DatZmena = DateTime.MinValue;
					}
					throw e;
				}
			}
			else
			{
				logger.Error("cache nacteni ke klientovi - Chyba:Neocekavana chyba pri nacteni cache");
				throw new Exception("Neocekavana chyba pri nacteni cache");
			}
		}
		/// <summary>
		/// Descriptors are persisted after every run, whether it faulted or finished, so the dstor
		/// files follow the in-memory dates.
		/// </summary>
		protected override void Faulted(Exception e)
		{
			base.Faulted(e);
			storeCaches();
		}
		protected override void Finish(PUpdateDataResultDto t)
		{
			base.Finish(t);
			storeCaches();
		}
	}
}
