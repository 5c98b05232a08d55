/*
 * Stores the state of asynchronous tasks as one JSON file per task in a temporary directory read
 * from configuration. Create gives a record a new GUID id and writes it through Update, which
 * stamps the UTC update time. Read and Delete find the file by the same id, and CreatePath keeps
 * every file inside that directory. File reads and writes are retried while the file is held
 * elsewhere.
 */
using System;
using System.IO;
using Telvovio.General.ApplicationInterface;
using Newtonsoft.Json;

namespace Telvovio.General.ApplicationServer
{
	public partial class GAsyncTaskFileLogic : GAppLogic, IGAsyncTaskLogic
	{
		/// <summary>
		/// Type names are written into the JSON so Read can restore derived types inside the task
		/// record.
		/// </summary>
		private JsonSerializerSettings m_oSerializerSettings = new JsonSerializerSettings
		{
			TypeNameHandling = TypeNameHandling.All
		};

		/// <summary>
		/// Reads and writes try at most this many times, sleeping m_nsWaitToNextTry milliseconds
		/// after each failure, about two seconds in all.
		/// </summary>
		private const int m_nsFileOpenTrialsCount = 10;
		private const int m_nsWaitToNextTry = 200;

		private string m_sTmpPath;
		private string TmpPath
		{
			[System.Security.SecuritySafeCritical]
			get
			{
				// Resolved once and cached; a missing or empty "Async-tasks-temp" parameter throws
				// GException on every access.
				if(String.IsNullOrEmpty(m_sTmpPath))
				{
					m_sTmpPath = this.Configuration.GetParameter("Async-tasks-temp");
					if(String.IsNullOrEmpty(m_sTmpPath)) throw new GException(31150001);
				}
				return m_sTmpPath;
			}
		}

        /// <summary>
        /// Vytvori objekt docasneho zaznamu o generovani odpovedi
        /// a vrati jeho ID
        /// </summary>
        public string Create(GAsyncAppServerTaskDto req)
        {
			//unikatni jmeno souboru
			req.TaskInfo.Id = Guid.NewGuid().ToString();
            req.Aktivita = 100;
            this.Update(req);
            return req.TaskInfo.Id;
        }

		public GAsyncAppServerTaskDto Read(string id)
		{
			return JsonConvert.DeserializeObject<GAsyncAppServerTaskDto>(TryReadFile(CreatePath(id)), m_oSerializerSettings);
		}

		/// <summary>
		/// ulozi aktualizace
		/// </summary>
		public GAsyncAppServerTaskDto Update(GAsyncAppServerTaskDto req)
		{
			req.LastUpdated = DateTime.UtcNow;
			var str = JsonConvert.SerializeObject(req, m_oSerializerSettings);
			TryWriteFile(CreatePath(req.TaskInfo.Id), str);
            return req;
        }

		public void Delete(string id)
		{
			string path = CreatePath(id);
			if (File.Exists(path)) File.Delete(path);
		}

        public void Delete(params GFilter<GAsyncTaskFilter>[] filter)
        {
            if (filter == null) return;
            // A single id filter deletes that one file directly; any other filter set reads the
            // matching tasks and deletes each by its id.
            if (filter.Length == 1 && filter[0].FilterId == GAsyncTaskFilter.Id)
            {
                this.Delete((string)(filter[0].Value as GString));
                return;
            }

            var asyncReq = this.Read(null, filter);
            foreach(var ar in asyncReq)
            {
                this.Delete(ar.TaskInfo.Id);
            }
        }
		private string CreatePath(string id)
		{
			string basePath = Path.GetFullPath(TmpPath);
			string baseDir = basePath.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal)
				? basePath
				: basePath + Path.DirectorySeparatorChar;
			// An id that resolves outside the base directory, such as one containing "..", fails
			// the prefix check and throws.
			string path = Path.GetFullPath(Path.Combine(basePath, id+".tmp"));
			if(!path.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase)) throw new GArgumentException();
			return path;
		}


		private static string TryReadFile(string filePath)
		{
			string ret = null;
			for(int i = 0; i < m_nsFileOpenTrialsCount; i++)
			{
				try
				{
					ret = File.ReadAllText(filePath);
				}
				catch(IOException) // file exist?
				{
					System.Threading.Thread.Sleep(m_nsWaitToNextTry);
					continue;
				}

				break;
			}

			// Empty content and ten failed tries (ret still null) both throw; a missing file
			// raises an IOException subclass, so it is retried before failing too.
			if(String.IsNullOrEmpty(ret)) throw new GArgumentException();

			return ret;
		}

		private static void TryWriteFile(string filePath, string text)
		{
			for(int i = 0; i < m_nsFileOpenTrialsCount; i++)
			{
				try
				{
					File.WriteAllText(filePath, text);
				}
				catch(IOException) // file exist?
				{
					System.Threading.Thread.Sleep(m_nsWaitToNextTry);
					// Only the last failed try throws, so a write either succeeds or ends in
					// GArgumentException.
					if(i == m_nsFileOpenTrialsCount - 1) throw new GArgumentException();
					continue;
				}

				break;
			}
		}

	}
}
