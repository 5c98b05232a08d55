/*
 * Describes one cached data sentence: its id, profile, folder, registered cfu ids and change date.
 * It also reads and writes two JSON content files in that folder. The data file name carries the
 * change date, so each date gets its own file, while the settings file name depends only on the
 * id. All file access takes GDataSentenceCacheStore.locker, and store and storeSettings persist
 * every descriptor through storeCaches after writing.
 */
using Telvovio.Eko.Interface;
using Telvovio.General;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using NLog;

namespace Telvovio.Eko.Server
{
	public class StoredDSCache : IGDto
	{
		public StoredDSCache() { }
		public StoredDSCache(string ixsRoz) : this()
		{
			IxsRoz = ixsRoz;
			DatZmena = null;
		}
		public StoredDSCache(string ixsRoz, GDateTime datZmena) : this(ixsRoz) { DatZmena = datZmena; }
		public StoredDSCache(string ixsRoz, string cfuId, string profile, string path, GDateTime datZmena = null) : this(ixsRoz, datZmena)
		{
			// CfuIds is still null after the chained constructors, so a list is created before the
			// first id is added.
			CfuIds = CfuIds ?? new List<string>();
			CfuIds.Add(cfuId);
			Profile = profile;
			CachePath = path;
		}

		[JsonIgnore]
		public bool Loading { get { return DatZmena == null; } }
		public GDateTime DatZmena { get; set; }
		public string IxsRoz { get; set; }
		public List<string> CfuIds { get; set; }
		public string CachePath { get; set; }
		public string Profile { get; set; }

		/// <summary>
		/// For IxsRoz "42" the name is "42_" followed by the date in dd_MM_yyyy_H_mm_ss_fff form,
		/// or just "42_" while the date is null.
		/// </summary>
		[JsonIgnore]
		public string DataName { get { return string.Format("{0}_{1}", IxsRoz, DatZmena?.ToString("dd_MM_yyyy_H_mm_ss_fff") ?? ""); } }
		[JsonIgnore]
		public string SettingsName { get { return string.Format("{0}_CfuSettings", IxsRoz); } }
		[JsonIgnore]
		public string ContentDataPath { get { return CombineFileName(CachePath, DataName + ".json"); } }
		[JsonIgnore]
		public string ContentSettingsPath { get { return CombineFileName(CachePath, SettingsName + ".json"); } }

		/// <summary>
		/// Rejects names that carry folder parts, so a separator or ".." inside IxsRoz cannot move
		/// the file out of the cache folder.
		/// </summary>
		private static string CombineFileName(string folder, string fileName)
		{
			if (fileName != Path.GetFileName(fileName))
				throw new ArgumentException("Neplatny nazev souboru: " + fileName, nameof(fileName));
			return Path.Combine(folder, fileName);
		}

		public bool store(StoreCacheContent content, GDateTime datZmena)
		{
			try
			{
				lock (GDataSentenceCacheStore.locker)
				{
					if (!Directory.Exists(GTempName.tempPath))
						Directory.CreateDirectory(GTempName.tempPath);
					
					// The date is set before writing so that ContentDataPath names the new file.
					// It stays set even if a write then fails.
					DatZmena = datZmena;
					// save contetn

					File.WriteAllText(ContentDataPath, JsonConvert.SerializeObject(content.checkContent));
					File.WriteAllText(ContentSettingsPath, JsonConvert.SerializeObject(content.settings));
				}

				return GDataSentenceCacheStore.storeCaches();
			}
			catch (Exception)
			{
				return false;
			}
		}
		/// <summary>
		/// With update, the new settings are merged with those already on disk; a key present
		/// in both keeps the new value.
		/// </summary>
		public bool storeSettings(Dictionary<string, PSettingsDto> settings, bool update)
		{
			try
			{
				// If the settings file is missing, GetCacheSettings throws; the exception is
				// caught and the method returns false.
				var cachedSettings = update ? GetCacheSettings() : new Dictionary<string, PSettingsDto>();
				// For example, new keys {A, B} with cached {B, C} give A and B from the new set
				// and C from the cache.
				settings = settings.Concat(cachedSettings.Where(c => !settings.ContainsKey(c.Key))).ToDictionary(i => i.Key, v => v.Value);

				lock (GDataSentenceCacheStore.locker)
				{
					if (!Directory.Exists(GTempName.tempPath))
						Directory.CreateDirectory(GTempName.tempPath);

					// save contetn
					File.WriteAllText(ContentSettingsPath, JsonConvert.SerializeObject(settings));
				}

				return GDataSentenceCacheStore.storeCaches();
			}
			catch (Exception)
			{
				return false;
			}
		}
		public void clear()
		{
			try
			{
				// Errors are swallowed, and the data file removed is the one for the current
				// DatZmena.
				if (File.Exists(ContentDataPath))
				{
					lock (GDataSentenceCacheStore.locker)
						File.Delete(ContentDataPath);
				}
				if (File.Exists(ContentSettingsPath))
				{
					lock (GDataSentenceCacheStore.locker)
						File.Delete(ContentSettingsPath);
				}
			}
			catch
			{ }
		}
		/// <summary>
		/// Reads under the lock and deserializes outside it. A missing file passes the read
		/// exception to the caller.
		/// </summary>
		public Dictionary<string, PSettingsDto> GetCacheSettings()
		{
			string json;
			lock (GDataSentenceCacheStore.locker)
			{
				if (!Directory.Exists(GTempName.tempPath))
					Directory.CreateDirectory(GTempName.tempPath);

				// load contetn
				json = File.ReadAllText(ContentSettingsPath);
			}

			return JsonConvert.DeserializeObject<Dictionary<string, PSettingsDto>>(json);
		}
		public StoreCacheContent GetCacheContent()
		{
			string json;
			string settingsJson;
			// Both files are read within one lock, so no store can change them between the two
			// reads.
			lock (GDataSentenceCacheStore.locker)
			{
				if (!Directory.Exists(GTempName.tempPath))
					Directory.CreateDirectory(GTempName.tempPath);

				// load contetn
				json = File.ReadAllText(ContentDataPath);
				settingsJson = File.ReadAllText(ContentSettingsPath);
			}

			return new StoreCacheContent(JsonConvert.DeserializeObject<Dictionary<string, PKontrolaDataDto[]>>(json), JsonConvert.DeserializeObject<Dictionary<string, PSettingsDto>>(settingsJson));
		}
	}
}
