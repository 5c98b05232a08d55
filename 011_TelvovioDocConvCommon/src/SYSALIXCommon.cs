/*
 * Static helpers shared by a document conversion service. They cover path and extension text,
 * SHA-1 based ids, XML serialization, date formatting with time zones, control of a Windows
 * service, byte-level file I/O, and polling checks that wait for an output file to be unlocked and
 * large enough. They also locate per-module parameter files and map module types to folder names
 * and templates. The only shared state is the static Lock object, which serializes parameter-file
 * loading. Most time-bounded checks measure elapsed time from a caller-supplied start, so time
 * spent before the call counts against the budget.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;

using Telvovio.General;

// using Microsoft.Web.Administration; (not served by NuGet; nothing of it is used)
using Microsoft.Win32;

using File = System.IO.File;

namespace Telvovio.DocConv.Common
{
	/// <summary>
	/// Holds only static members; apart from Lock, every method works on its arguments,
	/// configuration singletons or the file system.
	/// </summary>
	public class SYSALIXCommon
	{
		public const string C_WS_PINGRESULT = "[Telvovio Documet Converter Service]";

		public const string C_WS_VERSION = "480.1.19";

		/// <summary>
		/// The same name is hard-coded in GetService, so changing one without the other splits
		/// them.
		/// </summary>
		public const string C_SYS_SERVICE_NAME = "GSSDKS01.EXE";

		/// <summary>
		/// GetTempDirectory builds its folder from the same literal rather than from this constant.
		/// </summary>
		public const string TempFolderName = "GELETEMP";

		public const string WsDksDataParamFileIdSuffix = "_fileid";

		public const string WsDksDataParamFileNameSuffix = "_filename";

		public const string LogDateTimeFormat = "dd.MM.yyyy HH:mm:ss";

		/// <summary>
		/// Returns "" for null or whitespace-only input, so callers can concatenate without null
		/// checks. Otherwise one separator is appended only if missing: "work" becomes "work\" on
		/// Windows, and "work\" is returned unchanged.
		/// </summary>
		public static string AddSlash(string s)
		{
			if (s == null)
			{
				return "";
			}
			if (s.Trim().Length == 0)
			{
				return "";
			}
			if (!s.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				return s + Path.DirectorySeparatorChar;
			}
			return s;
		}

		/// <summary>
		/// Normalizes an extension to dotted form: "pdf" becomes ".pdf", ".pdf" stays as it is, and
		/// null or blank gives "".
		/// </summary>
		public static string PreDot(string s)
		{
			if (s == null)
			{
				return "";
			}
			if (s.Trim().Length == 0)
			{
				return "";
			}
			if (!s.StartsWith("."))
			{
				return "." + s;
			}
			return s;
		}

		/// <summary>
		/// Hashes a fresh GUID's text, so the id is always 40 uppercase hex characters rather than
		/// the GUID's own dashed form.
		/// </summary>
		public static string NewID()
		{
			return GetHashString(Guid.NewGuid().ToString());
		}
        
		/// <summary>
		/// SHA-1 over the UTF-8 bytes of the input, always 20 bytes; a null input fails inside
		/// Encoding.GetBytes.
		/// </summary>
		public static byte[] GetHash(string inputString)
		{
			HashAlgorithm hashAlgorithm = SHA1.Create();
			return hashAlgorithm.ComputeHash(Encoding.UTF8.GetBytes(inputString));
		}

		/// <summary>
		/// Each hash byte becomes two uppercase hex digits ("X2"), so the 20-byte SHA-1 result
		/// gives a 40-character string.
		/// </summary>
		public static string GetHashString(string inputString)
		{
			StringBuilder stringBuilder = new StringBuilder();
			byte[] hash = GetHash(inputString);
			foreach (byte b in hash)
			{
				stringBuilder.Append(b.ToString("X2"));
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// Looks the process up by its bare name first and then with ".exe"; if neither finds it, 0
		/// is returned instead of an error.
		/// </summary>
		public static int GetDksProcessMemoryUsage()
		{
			Process[] processesByName = Process.GetProcessesByName("GSSDKS01");
			if (processesByName == null || processesByName.Length == 0)
			{
				processesByName = Process.GetProcessesByName("GSSDKS01.exe");
			}
			if (processesByName != null && processesByName.Length != 0)
			{
				// Reads the "Working Set - Private" counter (bytes) for the first matching process
				// instance; with several instances of the same name, only the first is measured.
				using (PerformanceCounter performanceCounter = new PerformanceCounter())
				{
					performanceCounter.CategoryName = "Process";
					performanceCounter.CounterName = "Working Set - Private";
					performanceCounter.InstanceName = processesByName[0].ProcessName;
					int result = Convert.ToInt32(performanceCounter.NextValue());
					performanceCounter.Close();
					return result;
				}
			}
			return 0;
		}

		/// <summary>
		/// Runs action up to tryCount times. Every exception is logged to debug when it is given. A
		/// retry happens only when the message contains one of excContain; with no filters, the
		/// first failure is rethrown.
		/// </summary>
		public static void DoActionWithRetry(Action action, TimeSpan sleepPeriod, GDocConvLog debug, int tryCount = 3, params string[] excContain)
		{
			if (tryCount <= 0)
			{
				throw new ArgumentOutOfRangeException("tryCount");
			}
			while (true)
			{
				try
				{
					action.Invoke();
				}
				catch (Exception ex)
				{
					if (debug != null)
					{
						debug.WriteLn(ex);
					}
					if (excContain == null || excContain.Length == 0)
					{
						throw;
					}
					bool retryable = false;
					foreach (string value in excContain)
					{
						if (ex.Message.Contains(value))
						{
							retryable = true;
						}
					}
					if (retryable)
					{
						// With tryCount 3, the first two matching failures sleep and retry and the
						// third rethrows, so there are three attempts and two sleeps. The bare
						// throw keeps the original stack trace.
						if (--tryCount == 0)
						{
							throw;
						}
						Thread.Sleep(sleepPeriod);
						continue;
					}
					throw;
				}
				break;
			}
		}

		public static string SerializeObject<T>(T toSerialize)
		{
			// Uses the runtime type of the object, not T, so a derived instance is serialized with
			// its own members; a null argument fails at GetType.
			XmlSerializer xmlSerializer = GSerializerFactory.GetXmlSerializer(toSerialize.GetType());
			XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
			xmlWriterSettings.Indent = true;
			xmlWriterSettings.OmitXmlDeclaration = true;
			using (StringWriter stringWriter = new StringWriter())
			{
				using (XmlWriter xmlWriter = XmlWriter.Create(stringWriter, xmlWriterSettings))
				{
					xmlSerializer.Serialize(xmlWriter, toSerialize);
					return stringWriter.ToString();
				}
			}
		}

		/// <summary>
		/// Shorthand for the overload below with the default millisecond format.
		/// </summary>
		public static string DateToLocalWithOffset(DateTime? value)
		{
			return DateToLocalWithOffset(value, "");
		}

		/// <summary>
		/// Converts to local time and appends " " plus the "%K" offset (for example "+01:00"). A
		/// null value gives the literal "NULL". An Unspecified kind is treated as UTC by
		/// ToLocalTime.
		/// </summary>
		public static string DateToLocalWithOffset(DateTime? value, string format)
		{
			if (!value.HasValue)
			{
				return "NULL";
			}
			try
			{
				return string.Format("{0:" + (string.IsNullOrEmpty(format) ? "yyyy-MM-dd HH:mm:ss-fff" : format) + "}" + " {0:%K}", value.Value.ToLocalTime());
			}
			catch
			{
				// Retry of the same call, this time with the default format without milliseconds
				// when no format was given.
				return string.Format("{0:" + (string.IsNullOrEmpty(format) ? "yyyy-MM-dd HH:mm:ss" : format) + "}" + " {0:%K}", value.Value.ToLocalTime());
			}
		}

		/// <summary>
		/// Makes the value carry the requested kind. Only a real cross-kind pair (Local to Utc, or
		/// Utc to Local) shifts the clock time. An Unspecified or already matching value is just
		/// relabeled. A requested kind of Unspecified returns the value unchanged.
		/// </summary>
		public static DateTime? CheckDateTimeKind(DateTime? val, DateTimeKind kind)
		{
			if (!val.HasValue)
			{
				return null;
			}
			DateTime value = val.Value;
			if (kind == DateTimeKind.Utc)
			{
				if (value.Kind == DateTimeKind.Local)
				{
					value = value.ToUniversalTime();
				}
				else
				{
					value = DateTime.SpecifyKind(value, kind);
				}
			}
			else if (kind == DateTimeKind.Local)
			{
				if (value.Kind == DateTimeKind.Utc)
				{
					value = value.ToLocalTime();
				}
				else
				{
					value = DateTime.SpecifyKind(value, kind);
				}
			}
			return value;
		}

		/// <summary>
		/// Like DateToLocalWithOffset but without the offset suffix; null gives "NULL".
		/// </summary>
		public static string DateToLocal(DateTime? value, string format = "")
		{
			if (!value.HasValue)
			{
				return "NULL";
			}
			try
			{
				return string.Format("{0:" + (string.IsNullOrEmpty(format) ? "yyyy-MM-dd HH:mm:ss-fff" : format) + "}", value.Value.ToLocalTime());
			}
			catch
			{
				return string.Format("{0:" + (string.IsNullOrEmpty(format) ? "yyyy-MM-dd HH:mm:ss" : format) + "}", value.Value.ToLocalTime());
			}
		}

		/// <summary>
		/// UTC variant; an Unspecified input is treated as local time by ToUniversalTime, so its
		/// clock time shifts.
		/// </summary>
		public static string DateToUtc(DateTime? value, string format = "")
		{
			if (!value.HasValue)
			{
				return "NULL";
			}
			try
			{
				return string.Format("{0:" + (string.IsNullOrEmpty(format) ? "yyyy-MM-dd HH:mm:ss-fff" : format) + "}", value.Value.ToUniversalTime());
			}
			catch
			{
				return string.Format("{0:" + (string.IsNullOrEmpty(format) ? "yyyy-MM-dd HH:mm:ss" : format) + "}", value.Value.ToUniversalTime());
			}
		}

		/// <summary>
		/// Guards GCommandParameters.LoadFromFile in GetOutputParams so concurrent lookups do not
		/// load parameter files at the same time.
		/// </summary>
		private static object Lock = new object();

		/// <summary>
		/// The ServiceController constructor does not check that the service exists; a missing
		/// service first shows up as an exception when Status is read.
		/// </summary>
		private static ServiceController GetService()
		{
			return new ServiceController("GSSDKS01.EXE");
		}

		/// <summary>
		/// Whether the service is installed is judged by whether reading Status succeeds. Any
		/// exception, such as a missing service, leaves both flags false instead of propagating.
		/// </summary>
		public static void ServiceStatus(out bool IsInstalled, out bool IsRunning)
		{
			IsInstalled = false;
			IsRunning = false;
			try
			{
				ServiceController service = GetService();
				if (service != null)
				{
					IsInstalled = true;
					if (service.Status == ServiceControllerStatus.Running)
					{
						IsRunning = true;
					}
				}
			}
			catch
			{
				IsInstalled = false;
				IsRunning = false;
			}
		}

		/// <summary>
		/// Returns true at once if already running. Otherwise it calls Start and polls with a fresh
		/// controller once a second. With WaitSec 3, up to four checks are made over about three
		/// seconds before it returns false. Errors from Start propagate to the caller.
		/// </summary>
		public static bool StartService(int WaitSec)
		{
			bool result = false;
			int secondsLeft = WaitSec;
			ServiceController service = GetService();
			if (service != null)
			{
				if (service.Status == ServiceControllerStatus.Running)
				{
					result = true;
				}
				else
				{
					service.Start();
					while (true)
					{
						// A new controller is fetched each pass because a ServiceController caches
						// Status until it is refreshed.
						service = GetService();
						if (service.Status == ServiceControllerStatus.Running)
						{
							result = true;
							break;
						}
						if (secondsLeft <= 0)
						{
							break;
						}
						Thread.Sleep(1000);
						secondsLeft--;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Mirror of StartService: true at once if already stopped, otherwise Stop and poll once a
		/// second for up to WaitSec seconds.
		/// </summary>
		public static bool StopService(int WaitSec)
		{
			bool result = false;
			int secondsLeft = WaitSec;
			ServiceController service = GetService();
			if (service != null)
			{
				if (service.Status == ServiceControllerStatus.Stopped)
				{
					result = true;
				}
				else
				{
					service.Stop();
					while (true)
					{
						service = GetService();
						if (service.Status == ServiceControllerStatus.Stopped)
						{
							result = true;
							break;
						}
						if (secondsLeft <= 0)
						{
							break;
						}
						Thread.Sleep(1000);
						secondsLeft--;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Reads the whole file into a buffer sized from the stream length with a single Read call.
		/// </summary>
		public static byte[] FileToBuffer(string filename)
		{
			byte[] buffer = null;
			using (FileStream fileStream = File.OpenRead(filename))
			{
				buffer = new byte[fileStream.Length];
				fileStream.Read(buffer, 0, (int)fileStream.Length);
				return buffer;
			}
		}

		/// <summary>
		/// Deletes any existing file first, then writes buff in full; a null buff fails at
		/// buff.Length after the old file is already gone.
		/// </summary>
		public static void BufferToFile(string filename, byte[] buff)
		{
			if (File.Exists(filename))
			{
				File.Delete(filename);
			}
			using (FileStream fileStream = File.Create(filename))
			{
				fileStream.Write(buff, 0, buff.Length);
			}
		}

		/// <summary>
		/// Returns false as soon as the file can be opened for read/write. Polls every 120 ms
		/// within secondsToWait, so 2 seconds allows about 17 attempts. With secondsToWait 0, a
		/// missing file (when checkExist) or any IOException gives true at once. Exceptions other
		/// than IOException propagate.
		/// </summary>
		internal static bool IsFileLocked(string filePath, bool checkExist, int secondsToWait)
		{
			bool locked = true;
			int waitMs = secondsToWait * 1000;
			int stepMs = 120;
			int passes = 0;
			// The loop runs while the file looks locked and the elapsed passes times 120 ms stay
			// under the budget. The waitMs == 0 branch only lets the single immediate attempt run.
			while (locked && (passes * stepMs < waitMs || waitMs == 0))
			{
				try
				{
					if (checkExist && !File.Exists(filePath))
					{
						if (waitMs == 0)
						{
							return true;
						}
						if (waitMs != 0)
						{
							new ManualResetEvent(initialState: false).WaitOne(stepMs);
						}
						passes++;
						continue;
					}
					using (File.Open(filePath, FileMode.Open, FileAccess.ReadWrite))
					{
					}
					return false;
				}
				catch (IOException e)
				{
					if (waitMs == 0)
					{
						return true;
					}
					// The low 16 bits of the HRESULT hold the Win32 error code; only 32 and 33
					// (sharing and lock violations) keep the loop polling. Any other IOException
					// sets locked to false, which ends the loop with a false result.
					int hRForException = Marshal.GetHRForException(e) & 0xFFFF;
					locked = hRForException == 32 || hRForException == 33;
					passes++;
					if (waitMs != 0)
					{
						new ManualResetEvent(initialState: false).WaitOne(stepMs);
					}
					continue;
				}
			}
			return locked;
		}

		/// <summary>
		/// Seconds left of timeoutSec since start, truncated and clamped at 0. With 30 seconds and
		/// 12.7 seconds elapsed, it gives 18.
		/// </summary>
		public static int GetRemainingTime(DateTime start, int timeoutSec)
		{
			int remaining = timeoutSec - (int)Math.Abs(DateTime.Now.Subtract(start).TotalSeconds);
			if (remaining < 0)
			{
				return 0;
			}
			return remaining;
		}

		/// <summary>
		/// Polls every 500 ms until the file reaches minimumFileSizeToCheck bytes (true) or more
		/// than timeout seconds pass (false). With timeout 0, one check is made. A missing file
		/// makes FileInfo.Length throw.
		/// </summary>
		internal static bool CheckFileSize(string filePath, IGDocConvLog log, int minimumFileSizeToCheck, int timeout)
		{
			Path.GetExtension(filePath).ToUpper();
			FileInfo fileInfo = new FileInfo(filePath);
			log.WriteLn("File length check: " + fileInfo.Length);
			DateTime now = DateTime.Now;
			bool tooSmall;
			bool timedOut;
			do
			{
				fileInfo.Refresh();
				tooSmall = fileInfo.Length < minimumFileSizeToCheck;
				if (!tooSmall)
				{
					return true;
				}
				timedOut = (double)timeout < Math.Abs(now.Subtract(DateTime.Now).TotalSeconds);
				if (timedOut)
				{
					return false;
				}
				Thread.Sleep(500);
			}
			while (!timedOut);
			return tooSmall;
		}

		/// <summary>
		/// Decides whether an output file is finished: unlocked within the remaining time, then at
		/// least the minimum size. A timeoutSec of 0 means 5 seconds. Both phases share one budget
		/// counted from startTime.
		/// </summary>
		public static bool CheckFileCreated(string filePath, int timeoutSec, int minimumFileSizeToCheck, DateTime startTime, IGDocConvLog log)
		{
			log.WriteLn("Collecting resources");
			// The collection and finalizer wait let objects in this process that still hold file
			// handles release them before the lock check.
			GC.Collect();
			log.WriteLn("Waiting for pending finalizers");
			GC.WaitForPendingFinalizers();
			int remainingTime = GetRemainingTime(startTime, (timeoutSec == 0) ? 5 : timeoutSec);
			log.WriteLn("Is file locked? [{0}]", remainingTime);
			// checkExist is set, so a file that never appears is reported as locked once the wait
			// runs out.
			if (!IsFileLocked(filePath, checkExist: true, remainingTime))
			{
				remainingTime = GetRemainingTime(startTime, (timeoutSec == 0) ? 5 : timeoutSec);
				log.WriteLn("File is not locked. Checking size. [{0}]", remainingTime);
				if (CheckFileSize(filePath, log, minimumFileSizeToCheck, remainingTime))
				{
					return true;
				}
				log.WriteLn("Wrong file size: " + new FileInfo(filePath).Length);
			}
			else
			{
				// Diagnostics only: on this path the result is false whether or not the holders
				// can be listed.
				try
				{
					if (File.Exists(filePath))
					{
						log.WriteLn("File is locked");
						GFileLockInfo gFileLockInfo = new GFileLockInfo();
						foreach (string item in gFileLockInfo.GetProcessesLockingFile(filePath))
						{
							log.WriteLn(string.Format("File '{0}' locked by process {1}", filePath, item));
						}
					}
					else
					{
						log.WriteLn("File DOES NOT EXIST");
					}
				}
				catch (Exception ex)
				{
					log.WriteLn("Failed to get processes locking file: {0}", ex.Message);
				}
			}
			return false;
		}

		/// <summary>
		/// Replaces any existing file and writes the raw bytes with no sharing allowed;
		/// BinaryWriter.Write(byte[]) adds no length prefix.
		/// </summary>
		public static void CreateNewFile(byte[] InputData, string TempFileName)
		{
			if (File.Exists(TempFileName))
			{
				File.Delete(TempFileName);
			}
			using (FileStream output = new FileStream(TempFileName, FileMode.Create, FileAccess.Write, FileShare.None))
			{
				using (BinaryWriter binaryWriter = new BinaryWriter(output))
				{
					binaryWriter.Write(InputData);
				}
			}
		}

		public static string GetTempDirectory()
		{
			return GetTempDirectory(deleteOlderFiles: true);
		}

		/// <summary>
		/// The folder is created on first use. When it already exists and deleteOlderFiles is set,
		/// top-level files not accessed for over a day are deleted, and any that fail to delete are
		/// skipped silently. Subfolders are left alone.
		/// </summary>
		public static string GetTempDirectory(bool deleteOlderFiles)
		{
			string tempDir = Path.Combine(GTempFiles.GetTempDirectory(), "GELETEMP");
			if (!Directory.Exists(tempDir))
			{
				Directory.CreateDirectory(tempDir);
			}
			else if (deleteOlderFiles)
			{
				string[] files = Directory.GetFiles(tempDir);
				foreach (string path in files)
				{
					try
					{
						FileInfo fileInfo = new FileInfo(path);
						if (fileInfo != null && fileInfo.LastAccessTime < DateTime.Now.AddDays(-1.0))
						{
							fileInfo.Delete();
						}
					}
					catch
					{
					}
				}
			}
			return tempDir;
		}

		/// <summary>
		/// FileMode.Append creates the file if missing, so repeated calls build a file chunk by
		/// chunk in call order.
		/// </summary>
		public static void AppendDataToFile(byte[] InputData, string TempFileName)
		{
			using (FileStream output = new FileStream(TempFileName, FileMode.Append, FileAccess.Write, FileShare.None))
			{
				using (BinaryWriter binaryWriter = new BinaryWriter(output))
				{
					binaryWriter.Write(InputData);
				}
			}
		}

		/// <summary>
		/// Reads len bytes starting at position. The buffer is always len long, so bytes past the
		/// end of the file stay zero. An IOException is rethrown as GException with the lock
		/// holders appended.
		/// </summary>
		public static byte[] GetPartOfFile(string FileName, int position, int len)
		{
			try
			{
				byte[] buffer = new byte[len];
				using (FileStream fileStream = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.Read))
				{
					fileStream.Seek(position, SeekOrigin.Begin);
					fileStream.Read(buffer, 0, len);
				}
				return buffer;
			}
			catch (IOException ex)
			{
				throw new GException(29500010, 29550009, ex, ex.Message, GetLockingInfoForFile(FileName));
			}
		}

		/// <summary>
		/// Assembly that holds this class, used to look up resource texts.
		/// </summary>
		internal static Assembly ThisAssembly => typeof(SYSALIXCommon).Assembly;

		/// <summary>
		/// Returns "" when nothing holds the file or the lookup fails. Otherwise it returns a
		/// resource text followed by each holding process, separated by spaces.
		/// </summary>
		public static string GetLockingInfoForFile(string filePath)
		{
			string info = "";
			try
			{
				List<string> processesLockingFile = new GFileLockInfo().GetProcessesLockingFile(filePath);
				if (processesLockingFile.Count > 0)
				{
					info = GResources.GetResourceText(ThisAssembly, 29550025, true);
					foreach (string item in processesLockingFile)
					{
						info = info + " " + item;
					}
				}
			}
			catch
			{
			}
			return info;
		}

		/// <summary>
		/// POSTs the form body "status=TRUE" or "status=FALSE", plus "&amp;docid=" and the trimmed
		/// id, with a 10-second response timeout. It returns a log line instead of throwing: a
		/// missing URL, the response, or the exception message is folded into the text.
		/// </summary>
		public static string NotifyConversionByUrl(string NotificationURL, bool ConvertCorrectly, string Prm_FileID)
		{
			string logText = "";
			string result = "";
			if (NotificationURL != null && NotificationURL.Trim().Length > 0)
			{
				logText = "Notif URL : " + NotificationURL;
				try
				{
					string s = "status=" + ConvertCorrectly.ToString().ToUpper() + "&docid=" + Prm_FileID.Trim();
					WebRequest webRequest = GComponentCatalog.Mediate<IGHttpClientFactory>(false).CreateWebRequest(NotificationURL, null);
					webRequest.Method = "POST";
					webRequest.ContentType = "application/x-www-form-urlencoded";
					byte[] bytes = Encoding.UTF8.GetBytes(s);
					webRequest.ContentLength = bytes.Length;
					Stream requestStream = webRequest.GetRequestStream();
					requestStream.Write(bytes, 0, bytes.Length);
					requestStream.Close();
					webRequest.Timeout = 10000;
					using (Stream stream = webRequest.GetResponse().GetResponseStream())
					{
						result = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
					}
					if (result == null)
					{
						result = "";
					}
					// Responses longer than 200 characters are cut to their first 198 to keep the
					// log line short.
					if (result.Length > 200)
					{
						result = result.Substring(0, 198);
					}
					logText = logText + " (Response : " + result + ")";
				}
				catch (Exception ex)
				{
					logText = logText + " (EXCEPTION : " + ex.Message + ")";
				}
			}
			else
			{
				logText = "No URL  - No notification";
			}
			return logText;
		}

		/// <summary>
		/// Looks for ID + ".XML" in the parameters destination folder of every module type. An
		/// undefined folder throws, while a missing folder is only logged. If several modules hold
		/// the file, the last one in enum order wins for all three results.
		/// </summary>
		public static GCommandParameters GetOutputParams(string ID, out ServiceModuleType? moduleType, out string filePath)
		{
			GCommandParameters gCommandParameters = null;
			moduleType = null;
			filePath = "";
			Array values = Enum.GetValues(typeof(ServiceModuleType));
			foreach (ServiceModuleType item in values)
			{
				string moduleFolderPath = GMainConfig.StaticInstance.GetModuleFolderPath(GMainConfig.FolderType.ParamsDestFolder, item);
				if (string.IsNullOrEmpty(moduleFolderPath))
				{
					throw new Exception($"Config param. error [dest. parameters folder] for {item} not defined");
				}
				if (!Directory.Exists(moduleFolderPath))
				{
					GLogger.DoLogLine($"Config param. error [dest. parameters folder] for {item} not found in {moduleFolderPath}", GLogger.OutputFromEnum.WebService);
				}
				string paramsFile = AddSlash(moduleFolderPath) + ID + ".XML";
				if (File.Exists(paramsFile))
				{
					lock (Lock)
					{
						gCommandParameters = new GCommandParameters();
						gCommandParameters.LoadFromFile(paramsFile);
					}
					moduleType = item;
					filePath = paramsFile;
				}
			}
			return gCommandParameters;
		}

		/// <summary>
		/// The output parameters of ID as text (see GetOutputParams above); false when no module holds them.
		/// </summary>
		public static bool GetOutputParams(string ID, out string commandParamsStr, out ServiceModuleType? moduleType, out string filePath)
		{
			GCommandParameters parameters = GetOutputParams(ID, out moduleType, out filePath);
			commandParamsStr = parameters != null ? parameters.GetAllParamsString(false) : "";
			return parameters != null;
		}

		/// <summary>
		/// The module whose folders take a request of these parameters (by its template).
		/// </summary>
		public static ServiceModuleType GetModuleTypeFromParams(GCommandParameters parameters)
		{
			// Templates without a case here throw, so a new template needs a mapping before
			// requests with it can be routed.
			switch (parameters.Prm_Template)
			{
				case GCommandParameters.TemplateType.CONVERT:
				case GCommandParameters.TemplateType.COPY_TEST:
					return ServiceModuleType.Conversion;
				case GCommandParameters.TemplateType.VALIDATE:
					return ServiceModuleType.ValidationPdfA;
				case GCommandParameters.TemplateType.OCR:
					return ServiceModuleType.OCR;
				case GCommandParameters.TemplateType.SGNVERIFY:
					return ServiceModuleType.SignatureVerify;
				case GCommandParameters.TemplateType.CERTVERIFY:
					return ServiceModuleType.CertificateVerify;
				case GCommandParameters.TemplateType.FORMAT_IDENTIFY:
					return ServiceModuleType.FileFormatIdentification;
				case GCommandParameters.TemplateType.COMPLETE_LTV:
					return ServiceModuleType.LtvCompletition;
				case GCommandParameters.TemplateType.SIGN_FILE:
					return ServiceModuleType.SignFile;
				default:
					throw new NotImplementedException("Neznámá šablona " + parameters.Prm_Template.ToString());
			}
		}

		/// <summary>
		/// Reads the "Content Type" value under HKEY_CLASSES_ROOT for the extension. An unknown
		/// extension key leaves "", a key without that value gives the extension without dots
		/// (".xyz" becomes "xyz"), and any error gives "".
		/// </summary>
		public static string GetMimeType(string Extension)
		{
			try
			{
				string contentType = string.Empty;
				RegistryKey registryKey = Registry.ClassesRoot.OpenSubKey(Extension);
				if (registryKey != null)
				{
					contentType = (string)registryKey.GetValue("Content Type");
				}
				if (contentType == null)
				{
					contentType = Extension.Replace(".", "");
				}
				return contentType;
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// Sends to each comma-separated, trimmed address, skipping empty entries. Each attachment
		/// is named by its key and typed by GetMimeType on the key's extension. Server, port, SSL
		/// and credentials come from GMainConfig.StaticInstance. Any failure is wrapped with the
		/// prefix "Failed to send email: ".
		/// </summary>
		public static void SendEmail(string addressTo, string subject, string bodyText, params KeyValuePair<string, byte[]>[] attachments)
		{
			try
			{
				try
				{
					System.Net.Mail.MailMessage mailMessage = new System.Net.Mail.MailMessage();
					string[] addresses = addressTo.Split(new char[1] { ',' }, StringSplitOptions.RemoveEmptyEntries);
					foreach (string addr in addresses)
					{
						mailMessage.To.Add(addr.Trim());
						mailMessage.From = new MailAddress(GMainConfig.StaticInstance.OutgoingEmailUser);
						mailMessage.Subject = subject;
						mailMessage.Body = bodyText;
					}
					foreach (KeyValuePair<string, byte[]> keyValuePair in attachments)
					{
						mailMessage.Attachments.Add(new Attachment(GIOSupport.BytesToStream(keyValuePair.Value), keyValuePair.Key, GetMimeType(Path.GetExtension(keyValuePair.Key))));
					}
					SmtpClient smtpClient = new SmtpClient(GMainConfig.StaticInstance.OutgoingEmailServer, GMainConfig.StaticInstance.OutgoingEmailPort);
					smtpClient.EnableSsl = GMainConfig.StaticInstance.OutgoingEmailEnableSsl;
					smtpClient.UseDefaultCredentials = false;
					smtpClient.Credentials = new System.Net.NetworkCredential(GMainConfig.StaticInstance.OutgoingEmailUser, GMainConfig.StaticInstance.OutgoingEmailPassword);
					smtpClient.Send(mailMessage);
				}
				catch (Exception ex)
				{
					throw new Exception("Failed to send email: " + ex.Message, ex);
				}
			}
			catch (Exception ex2)
			{
				throw new Exception("Failed to send email: " + ex2.Message, ex2);
			}
		}

		/// <summary>
		/// Returns a display name for the module. Types without a case, such as SignFile, fall back
		/// to the enum name.
		/// </summary>
		public static string GetModuleTypeName(ServiceModuleType type)
		{
			switch (type)
			{
				case ServiceModuleType.CertificateVerify:
					return "Ověření certifikátu";
				case ServiceModuleType.Conversion:
					return "Konverze";
				case ServiceModuleType.OCR:
					return "OCR";
				case ServiceModuleType.SignatureVerify:
					return "Ověření podpisu";
				case ServiceModuleType.ValidationPdfA:
					return "Validace PDF/A";
				case ServiceModuleType.FileFormatIdentification:
					return "Rozpoznání formátu souboru";
				case ServiceModuleType.EmailCheck:
					return "Kontrola emailové schránky";
				case ServiceModuleType.LtvCompletition:
					return "Kompletace LTV podpisu";
				default:
					return type.ToString();
			}
		}

		/// <summary>
		/// Deletes the folder recursively. An IOException is logged with the processes holding the
		/// path when a log is given; other exceptions are swallowed. Every failure returns false.
		/// </summary>
		public static bool TryDeleteDirectory(string path, GDocConvLog log = null)
		{
			try
			{
				Directory.Delete(path, true);
				return true;
			}
			catch (IOException ex)
			{
				if (log != null)
				{
					log.WriteLn(string.Format("Failed to delete file '{0}': {1}", path, ex.Message), LogSeverity.Info);
					try
					{
						GFileLockInfo gFileLockInfo = new GFileLockInfo();
						foreach (string item in gFileLockInfo.GetProcessesLockingFile(path))
						{
							log.WriteLn(string.Format("File '{0}' locked by process {1}", path, item), LogSeverity.Info);
						}
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
			return false;
		}

		/// <summary>
		/// A null or empty path counts as success. The delete goes through GTempFiles, and the
		/// result is whether the file is gone afterwards, not whether that call succeeded.
		/// </summary>
		public static bool TryDeleteFile(string path, GDocConvLog log = null)
		{
			try
			{
				if (string.IsNullOrEmpty(path))
				{
					return true;
				}
				GTempFiles.DeleteRegisteredTempFile(path);
				if (log != null)
				{
					log.WriteLn("File {0} deleted", path);
				}
				return !File.Exists(path);
			}
			catch (Exception ex)
			{
				if (log != null)
				{
					log.WriteLn("Failed to delete file {0}. {1}", path, ex.Message);
				}
				return false;
			}
		}


		/// <summary>
		/// TryDeleteFile catches its own exceptions, so a failed attempt is raised here to reach the
		/// inner catch, which waits between attempts and gives up after timeoutSec.
		/// </summary>
		public static bool TryDeleteFileWithTimeout(string filePath, out string err, int timeoutSec = 5)
		{
			err = "";
			try
			{
				DateTime now = DateTime.Now;
				bool retry = true;
				do
				{
					try
					{
						if (TryDeleteFile(filePath))
						{
							retry = false;
						}
						else
						{
							throw new IOException($"Failed to delete file {filePath}");
						}
					}
					catch (Exception ex)
					{
						// Retries every 110 ms. Once timeoutSec has passed, the last error is
						// replaced by a list of locking processes when any are found.
						TimeSpan timeSpan = DateTime.Now.Subtract(now);
						if (Math.Abs(timeSpan.TotalSeconds) > (double)timeoutSec)
						{
							List<string> processesLockingFile = new GFileLockInfo().GetProcessesLockingFile(filePath);
							if (processesLockingFile != null && processesLockingFile.Count > 0)
							{
								throw new Exception($"File locked by: {string.Join(", ", processesLockingFile)}");
							}
							throw ex;
						}
						Thread.Sleep(110);
					}
				} while (retry);
			}
			catch (Exception ex2)
			{
				err = ex2.Message;
				return false;
			}
			return !File.Exists(filePath);
		}

		/// <summary>
		/// GetManifestResourceStream returns null when no resource has this exact name, and the
		/// caller owns the returned stream.
		/// </summary>
		public static Stream GetPronomSignatureFileFromResource()
		{
			return GetResourceStream("Telvovio.DocConv.Common.konfigurace.DROID_SignatureFile_V119.xml");
		}


		public static Stream GetPronomFileFromResource()
		{
			return GetResourceStream("Telvovio.DocConv.Common.konfigurace.PRONOM.xml");
		}

		/// <summary>
		/// Resolves names against the assembly that holds this class, so resource paths must carry
		/// this assembly's default namespace.
		/// </summary>
		public static Stream GetResourceStream(string resourcePath)
		{
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			return executingAssembly.GetManifestResourceStream(resourcePath);
		}

		/// <summary>
		/// Inverse of GetModuleTypeFromFolderName; the two switches must stay in step for module
		/// folders to round-trip.
		/// </summary>
		private static string GetModuleFolderName(ServiceModuleType module)
		{
			switch (module)
			{
				case ServiceModuleType.Conversion:
					return "Conversion";
				case ServiceModuleType.OCR:
					return "OCR";
				case ServiceModuleType.SignatureVerify:
					return "SgnVerif";
				case ServiceModuleType.CertificateVerify:
					return "CertVerif";
				case ServiceModuleType.ValidationPdfA:
					return "Validation";
				case ServiceModuleType.FileFormatIdentification:
					return "FormatIdentification";
				case ServiceModuleType.EmailCheck:
					return "Email";
				case ServiceModuleType.LtvCompletition:
					return "LtvCompletition";
				case ServiceModuleType.SignFile:
					return "SignFile";
				default:
					throw new NotImplementedException("Neznámý modul " + module.ToString());
			}
		}

		public static ServiceModuleType GetModuleTypeFromFolderName(string folderName)
		{
			// Trailing backslashes are trimmed before taking the last segment, so "root\OCR\"
			// resolves to OCR; the match is case-sensitive.
			switch (Path.GetFileName(folderName.TrimEnd(new char[1] { '\\' })))
			{
				case "Conversion":
					return ServiceModuleType.Conversion;
				case "OCR":
					return ServiceModuleType.OCR;
				case "SgnVerif":
					return ServiceModuleType.SignatureVerify;
				case "CertVerif":
					return ServiceModuleType.CertificateVerify;
				case "Validation":
					return ServiceModuleType.ValidationPdfA;
				case "FormatIdentification":
					return ServiceModuleType.FileFormatIdentification;
				case "Email":
					return ServiceModuleType.EmailCheck;
				case "LtvCompletition":
					return ServiceModuleType.LtvCompletition;
				case "SignFile":
					return ServiceModuleType.SignFile;
				default:
					throw new NotImplementedException("Neznámý modul " + folderName.ToString());
			}
		}

		/// <summary>
		/// For example, parent "work" with OCR gives "work\OCR".
		/// </summary>
		public static string GetModuleFolder(string parentFolder, ServiceModuleType module)
		{
			return AddSlash(parentFolder) + GetModuleFolderName(module);
		}

		

		/// <summary>
		/// With no recorded start, the full timeout is returned. Otherwise elapsed time is
		/// subtracted, and the result may be negative: a timeout of 60 with 75 seconds elapsed
		/// gives -15.
		/// </summary>
		public static double GetRemainingSecondsForOperation(GCommandParameters parameters)
		{
			if (!parameters.Prm_OperationStartTime.HasValue)
			{
				return parameters.Prm_OperationTimeout;
			}
			double prm_OperationTimeout = parameters.Prm_OperationTimeout;
			TimeSpan timeSpan = DateTime.Now.Subtract(parameters.Prm_OperationStartTime.Value);
			return prm_OperationTimeout - timeSpan.TotalSeconds;
		}

		/// <summary>
		/// Sums NumberOfCores over each Win32_Processor instance (one per socket), so it counts
		/// physical cores across sockets.
		/// </summary>
		public static int GetCpuCoresCount()
		{
			int cores = 0;
			ManagementObjectCollection managementObjectCollection = new ManagementObjectSearcher("Select * from Win32_Processor").Get();
			foreach (ManagementBaseObject item in managementObjectCollection)
			{
				cores += int.Parse(item["NumberOfCores"].ToString());
			}
			return cores;
		}

		/// <summary>
		/// Lazily yields consecutive chunks of at most nSize items, each a new list from GetRange:
		/// 65 items with nSize 30 give 30, 30 and 5. An empty list yields nothing.
		/// </summary>
		public static IEnumerable<List<T>> SplitList<T>(List<T> locations, int nSize = 30)
		{
			for (int i = 0; i < locations.Count; i += nSize)
			{
				yield return locations.GetRange(i, Math.Min(nSize, locations.Count - i));
			}
		}
	}
}
