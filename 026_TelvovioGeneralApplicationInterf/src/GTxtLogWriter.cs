using System;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Text;
using System.Threading;


namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Zapisovac do textoveho logu.
	/// </summary>
	[SecurityCritical]
	public class GTxtLogWriter : IGLogWriter
	{
		#region Constants - Konstanty
		/// <summary>
		/// Files named through the default path end in ".log.txt"; UpdatedFileName inserts its
		/// suffix before ".txt" only, since Path.GetExtension takes just the last dot.
		/// </summary>
		private static string m_csOutputExt = ".log.txt";
		private static long m_cnDefaultSizeUnit = 1024 * 1024;

		/// <summary>
		/// Each record opens with this marker. ResizeFile searches for it to find a record
		/// boundary, so it must not change while older files still use it.
		/// </summary>
		private static string m_csStartLogText = "[[-GLog-";
		private static string m_csEndLogText = "]]";

		private const string m_csParamOutputFile = "outputfile";
		private const string m_csParamIncrementalWrite = "incrementalwrite";
		private const string m_csParamAutoFlush = "autoflush";
		private const string m_csParamMaxSize = "maxsize";
		private const string m_csParamFormat = "format";
		private const string m_csParamNoCrypt = "nocrypt";
		private const string m_csParamMoreFiles = "morefiles";
		#endregion

		#region Fields - Promenne
		private string m_sOutputFile;
		private bool m_bIncrementalWrite = true;
		private bool m_bAutoFlush = true;
		/// <summary>
		/// long.MaxValue means no size limit. CheckUpdateMaxSize and ShouldResize both test for
		/// this exact value.
		/// </summary>
		private long m_nMaxSize = long.MaxValue;
		private string m_sFormat;
		private int m_cnStreamBuffer = 2 * 1024;
		/// <summary>
		/// Encoding.Default is the machine's ANSI code page, so the same text file can hold
		/// different bytes on machines with different regional settings.
		/// </summary>
		private Encoding m_oLogEncoding = Encoding.Default;

		private MoreFilesMode m_eMoreFiles;
		private bool m_bNoCrypt;

		private FileStream m_oFileStream;
		private StreamWriter m_oStreamWriter;

		private bool m_bOutputOpened;

		private bool m_bIsClosed;
		#endregion

		#region Properties - Vlastnosti
		/// <summary>
		/// Jmeno vystupniho souboru, kam se loguje.
		/// </summary>
		public string OutputFile
		{
			get { return m_sOutputFile; }
		}

		/// <summary>
		/// Ma se logovat postupne do stejneho souboru, se kterym se vyvola aplikace
		/// a z posledniho souboru, ktery se naposledy vyvoval? True, pokud postupne do stejneho souboru.
		/// </summary>
		public bool IncrementalWrite
		{
			get { return m_bIncrementalWrite; }
		}

		/// <summary>
		/// Po kazdem logu se ma udelat Flush? True, ano.
		/// </summary>
		public bool AutoFlush
		{
			get { return m_bAutoFlush; }
		}

		/// <summary>
		/// Maximalni velikost vystupniho souboru MB. Pokud se velikost souboru vyrovna
		/// s touto velikosti, zmensi se velikost o polovinu (nastava po logu).
		/// </summary>
		public long MaxSize
		{
			get { return m_nMaxSize; }
		}

		/// <summary>
		/// Format, ve kterem se ma psat do logu. Muze obsahovat "NoHeader" pro
		/// vypis jen bez hlavicky a nasledujici zprava se jak textem, tak pouze skrze id.
		/// </summary>
		public string Format
		{
			get { return m_sFormat; }
		}

		/// <summary>
		/// Použij více souborů.
		/// </summary>
		public MoreFilesMode MoreFiles
		{
			get { return m_eMoreFiles; }
		}

		/// <summary>
		/// Je vypnuty desifrovani na klientu? True, ano.
		/// </summary>
		public bool NoCrypt
		{
			[SecurityCritical]
			get { return m_bNoCrypt; }
		}

		/// <summary>
		/// Jedna se o klientsky log? True, ano.
		/// </summary>
		public bool IsClientLog
		{
			[SecurityCritical]
			get { return true; }
		}

		/// <summary>
		/// Vystup logu.
		/// </summary>
		private Stream LogStream
		{
			get { return m_oFileStream; }
		}

		/// <summary>
		/// Kdoovani pouziti na zapis do logu.
		/// </summary>
		private Encoding LogEncoding
		{
			get { return m_oLogEncoding; }
		}
		#endregion

		#region Constructor - Konstruktor
		/// <summary>
		/// Without an output file, the default is a timestamped file under the roaming application
		/// data folder.
		/// </summary>
		public GTxtLogWriter()
		{
			SetDefaultOutputFile();
		}

		public GTxtLogWriter(bool incrementalWrite, bool autoFlush)
		{
			SetDefaultOutputFile();
			m_bIncrementalWrite = incrementalWrite;
			m_bAutoFlush = autoFlush;
		}

		/// <summary>
		/// Constructors that take a file name leave MaxSize unlimited unless they take a maxSize
		/// too. They do not call SetDefaultOutputFile, so a null outputFile stays null until Setup
		/// sets it.
		/// </summary>
		public GTxtLogWriter(string outputFile, bool incrementalWrite)
		{
			m_sOutputFile = outputFile;
			m_bIncrementalWrite = incrementalWrite;
		}

		public GTxtLogWriter(string outputFile, bool incrementalWrite, bool autoFlush)
		{
			m_sOutputFile = outputFile;
			m_bIncrementalWrite = incrementalWrite;
			m_bAutoFlush = autoFlush;
		}

		public GTxtLogWriter(string outputFile, bool incrementalWrite, bool autoFlush, string format)
		{
			m_sOutputFile = outputFile;
			m_bIncrementalWrite = incrementalWrite;
			m_bAutoFlush = autoFlush;
			m_sFormat = format;
		}

		/// <summary>
		/// maxSize is given in megabytes and converted to bytes here. A value of zero or less
		/// throws.
		/// </summary>
		public GTxtLogWriter(string outputFile, bool incrementalWrite, bool autoFlush, long maxSize)
		{
			m_sOutputFile = outputFile;
			m_bIncrementalWrite = incrementalWrite;
			m_bAutoFlush = autoFlush;
			m_nMaxSize = maxSize;
			CheckUpdateMaxSize();
		}

		public GTxtLogWriter(string outputFile, bool incrementalWrite, bool autoFlush, long maxSize, string format)
		{
			m_sOutputFile = outputFile;
			m_bIncrementalWrite = incrementalWrite;
			m_bAutoFlush = autoFlush;
			m_nMaxSize = maxSize;
			CheckUpdateMaxSize();
			m_sFormat = format;
		}

		public GTxtLogWriter(string outputFile, bool incrementalWrite, bool autoFlush, long maxSize, string format, MoreFilesMode moreFiles)
		{
			m_sOutputFile = outputFile;
			m_bIncrementalWrite = incrementalWrite;
			m_bAutoFlush = autoFlush;
			m_nMaxSize = maxSize;
			CheckUpdateMaxSize();
			m_sFormat = format;
			m_eMoreFiles = moreFiles;
		}
		#endregion

		#region Programming Interface - Programove rozhrani
		/// <summary>
		/// Nastavovani nekolika parametru 
		/// </summary>
		/// <param name="keys">Pole s klici.</param>
		/// <param name="values">Pole s hodnotami.</param>
		[SecurityCritical]
		public void Setup(string[] keys, string[] values)
		{
			int nIndex = 0;
			try
			{
				// Keys are applied in order, so a key that appears twice keeps its last value. If
				// one pair fails, the pairs before it stay applied.
				for (nIndex = 0; nIndex < keys.Length; nIndex++)
				{
					switch (keys[nIndex].ToLower())
					{
						case m_csParamOutputFile:
							m_sOutputFile = values[nIndex];
							break;

						case m_csParamIncrementalWrite:
							m_bIncrementalWrite = bool.Parse(values[nIndex]);
							break;
						
						case m_csParamAutoFlush:
							m_bAutoFlush = bool.Parse(values[nIndex]);
							break;

						case m_csParamMaxSize:
							m_nMaxSize = long.Parse(values[nIndex]);
							CheckUpdateMaxSize();
							break;

						case m_csParamFormat:
							m_sFormat = values[nIndex];
							break;
						
						case m_csParamNoCrypt:
							m_bNoCrypt = bool.Parse(values[nIndex]);
							break;

						case m_csParamMoreFiles:
							// An unknown morefiles value is ignored without an error, and
							// MoreFiles becomes DoNot (the enum default).
							Enum.TryParse(values[nIndex], out m_eMoreFiles);
							break;

						// An unknown key causes the same error as a value that cannot be parsed.
						default:
							throw new Exception();
					}
				}
			}
			catch
			{
				// This reports the pair that failed. If values is shorter than keys, this line
				// throws IndexOutOfRangeException instead.
				throw new GLogInterfaceException(23300006, 23320008, keys[nIndex], values[nIndex]);
			}
		}

		/// <summary>
		/// Zapisuje zadany paket logu.
		/// </summary>
		/// <param name="logMessage">Paket logu s daty.</param>
		[SecurityCritical]
		public void Write(GLogMessage logMessage)
		{
			try
			{
				if (!m_bOutputOpened)
				{
					// The file opens on the first record, not in the constructor, because with
					// MoreFiles the file name depends on that record.
					OpenOutput(logMessage);
				}

				WriteMessage(logMessage);

				if (m_bAutoFlush)
				{
					Flush();
				}

				// The size check runs after the flush, so LogStream.Length includes the record
				// just written.
				if (ShouldResize())
				{
					ResizeFile();
				}
			}
			catch (Exception e)
			{
				// Newlines are replaced so the failed record fits on one line in the error output.
				new GDebugErrorWriter().Write(e, "({0},{1})", logMessage.LogId, logMessage.Message.Replace('\n', ' '));
			}
		}
		#endregion

		#region Log writer functions - Funkce zapisovace logu
		private void WriteMessage(GLogMessage logMessage)
		{
			StringBuilder oLogStr = new StringBuilder(logMessage.Message.Length + 250);

			oLogStr.Append(m_csStartLogText);

			// The comparison is exact, so "noheader" or "NoHeader,x" falls back to the full
			// header.
			if (m_sFormat == "NoHeader")
			{
				oLogStr.Append(" ");
				oLogStr.Append(logMessage.Secret ? logMessage.EncryptedMessage() : logMessage.Message);
				oLogStr.Append(m_csEndLogText);
			}
			else
			{
				oLogStr.Append(" id:" + logMessage.LogId);
				oLogStr.Append(" t:" + logMessage.DateTime.ToString("yyyy-MM-dd HH:mm:ss.ff"));
				oLogStr.Append(" dt:" + logMessage.LastTime.TotalMilliseconds);
				oLogStr.Append(" lev:" + logMessage.LogLevel);
				oLogStr.Append(" lpc:" + logMessage.LogPorCislo);
				oLogStr.Append(" us:" + logMessage.User);
				oLogStr.Append(" pid:" + Process.GetCurrentProcess().Id);
				oLogStr.Append(" tid:" + Thread.CurrentThread.ManagedThreadId);
				if (logMessage.Faze != null)
				{
					oLogStr.Append(" f:" + logMessage.Faze);
				}
				if (logMessage.Secret)
				{
					oLogStr.Append(" sec:" + logMessage.Secret);
				}

				// With a header, the message starts on its own line and the end marker sits on the
				// next line. For example: "[[-GLog- id:5 ... mes:\ntext\n]]".
				oLogStr.Append(" mes:\n" + (logMessage.Secret ? logMessage.EncryptedMessage() : logMessage.Message));
				oLogStr.Append("\n" + m_csEndLogText);
			}

			// A record is not written to the file until the next Flush. With AutoFlush off, the
			// StreamWriter holds it.
			m_oStreamWriter.WriteLine(oLogStr.ToString());
		}
		#endregion

		#region General log functions - Obecne funkce logu
		/// <summary>
		/// Flushne log data do firlu.
		/// </summary>
		[SecurityCritical]
		public void Flush()
		{
			if (!m_bOutputOpened)
			{
				return;
			}

			m_oStreamWriter.Flush();
		}

		/// <summary>
		/// Zavre log soubor.
		/// </summary>
		[SecurityCritical]
		public void Close()
		{
			// If the output was never opened, nothing was counted, so there is nothing to
			// decrement.
			if (!m_bOutputOpened)
			{
				return;
			}

			// Calling Close more than once decrements the shared count only once.
			if (m_bIsClosed)
			{
				return;
			}

			GTxtLogWriterSingleton.Instance.DecrementCount(m_sOutputFile);
			m_bIsClosed = true;
		}

		/// <summary>
		/// Provede prevod na jednotky MB a overi, jestli se jedna o platne hodnoty.
		/// </summary>
		private void CheckUpdateMaxSize()
		{
			// Checked before conversion, so zero or a negative number of megabytes is rejected.
			if (m_nMaxSize <= 0)
			{
				throw new GArgumentException(23300019, 23320017);
			}

			if (m_nMaxSize == long.MaxValue)
			{
				return;
			}

			// Megabytes are converted to bytes, so 10 becomes 10 * 1048576 = 10485760. A value
			// above long.MaxValue / 1048576 overflows without an error, because the arithmetic is
			// unchecked.
			m_nMaxSize = m_nMaxSize * m_cnDefaultSizeUnit;
		}

		/// <summary>
		/// Nastavuje implicitni nazev souboru kam se bude logovat.
		/// </summary>
		private void SetDefaultOutputFile()
		{
			string sLogFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
			sLogFolder = Path.Combine(Path.Combine(sLogFolder, "Telvovio"), "Ginis");
			sLogFolder = Path.Combine(sLogFolder, "Shared");
			// The name is accurate to the second, so two writers created in the same second share
			// one file name.
			string sFileName = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
			m_sOutputFile = Path.Combine(sLogFolder, sFileName + m_csOutputExt);
		}
		#endregion

		#region File handling functions - Funkce procovani souborem
		/// <summary>
		/// Otevre vystupni stream loggeru. Pri inkrementalnim logovani otevre existujici
		/// soubor a pokracuje v zapisu na jeho konci, jinak soubor vytvori znovu.
		/// </summary>
		private void OpenOutput(GLogMessage logMessage)
		{
			// m_sOutputFile now holds the name with the suffix, so Close and the shared count use
			// that name.
			m_sOutputFile = UpdatedFileName(m_sOutputFile, m_eMoreFiles, logMessage);

			// Writers for the same path share one stream and one writer through the process-wide
			// manager. An entry that already exists is reused as it stands, ignoring this
			// instance's IncrementalWrite.
			m_oFileStream = GTxtLogWriterSingleton.Instance.TryGetFileStream(m_sOutputFile);
			m_oStreamWriter = GTxtLogWriterSingleton.Instance.TryGetStreamWriter(m_oFileStream);
			if (m_oFileStream != null && m_oStreamWriter != null)
			{
				GTxtLogWriterSingleton.Instance.IncrementCount(m_sOutputFile);
				m_bOutputOpened = true;
				return;
			}

			string sOutputDir = Path.GetDirectoryName(m_sOutputFile);
			try
			{
				Directory.CreateDirectory(sOutputDir);
			}
			catch (Exception e)
			{
				throw new GLogInterfaceException(23300007, 23320002, e, sOutputDir);
			}

			try
			{
				bool bCreateOutput = false;

				if (m_bIncrementalWrite)
				{
					try
					{
						// FileShare.Read lets other processes read the log. They cannot open it
						// for writing while this stream is open.
						m_oFileStream = new FileStream(m_sOutputFile, FileMode.Open, FileAccess.ReadWrite, FileShare.Read, m_cnStreamBuffer);
						m_oStreamWriter = new StreamWriter(m_oFileStream, m_oLogEncoding);
						MoveToEnd();
						bCreateOutput = true;
					}
					catch
					{
						// If the existing file cannot be opened (for example, it is missing), the
						// code falls back to creating the file.
						bCreateOutput = false;
					}
				}

				if (!bCreateOutput)
				{
					// FileMode.Create truncates any existing file, so non-incremental mode
					// discards earlier records.
					m_oFileStream = new FileStream(m_sOutputFile, FileMode.Create, FileAccess.ReadWrite, FileShare.Read, m_cnStreamBuffer);
					m_oStreamWriter = new StreamWriter(m_oFileStream, m_oLogEncoding);
				}

				m_bOutputOpened = true;
			}
			catch (Exception e)
			{
				if (m_oStreamWriter != null)
				{
					m_oStreamWriter.Close();
				}
				if (m_oFileStream != null)
				{
					m_oFileStream.Close();
				}

				throw new GLogInterfaceException(23300008, 23320003, e, m_sOutputFile);
			}

			if (m_bOutputOpened)
			{
				// Register before counting. Close decrements the count for m_sOutputFile.
				GTxtLogWriterSingleton.Instance.TryAddEntry(m_sOutputFile, m_oFileStream, m_oStreamWriter);
				GTxtLogWriterSingleton.Instance.IncrementCount(m_sOutputFile);
			}
		}

		private string UpdatedFileName(string outputFile, MoreFilesMode moreFiles, GLogMessage logMessage)
		{
			if (moreFiles == MoreFilesMode.None)
			{
				return outputFile;
			}

			string outputFileFolder = Path.GetDirectoryName(outputFile);
			string outputFileNameWithoutExt = Path.GetFileNameWithoutExtension(outputFile);
			string outputFileExt = Path.GetExtension(outputFile);

			string toAttach = "";
			if (moreFiles == MoreFilesMode.LogPorCislo)
			{
				// A separate file per value of LogPorCislo. Only the first message's value is
				// used, because the name is fixed on the first open.
				toAttach = logMessage.LogPorCislo.ToString();
			}
			else if (moreFiles == MoreFilesMode.Referent)
			{
				// If IxsRef is null, nothing is appended, and the name ends with a bare "_".
				toAttach = logMessage.IxsRef;
			}
			else if (moreFiles == MoreFilesMode.Process)
			{
				toAttach = Process.GetCurrentProcess().Id.ToString();
			}

			// For example, "C:\logs\a.log.txt" with Process mode and PID 1234 becomes
			// "C:\logs\a.log_1234.txt".
			return Path.Combine(outputFileFolder, outputFileNameWithoutExt + "_" + toAttach + outputFileExt);
		}

		/// <summary>
		/// Nastavi pozici streamu na konec souboru.
		/// </summary>
		private void MoveToEnd()
		{
			this.LogStream.Seek(0, SeekOrigin.End);
		}

		/// <summary>
		/// Rozhodne, jestli je zapotrebi resize souboru ciloveho log souboru.
		/// </summary>
		/// <returns>Vraci True, pokud soubor presahl maximalni povolenou velikost.</returns>
		private bool ShouldResize()
		{
			// Length is read after the flush, so it includes the record just written.
			return (m_nMaxSize != long.MaxValue && LogStream.Length > m_nMaxSize);
		}

		/// <summary>
		/// Resizuje aktualni soubor na stream logu na maximalni povolenou velikost.
		/// </summary>
		private void ResizeFile()
		{
			this.Flush();

			// The search starts at half the limit and looks for the first record start there, so
			// about the newest half of the file is kept, cut at a record boundary. With a 10 MB
			// limit the search starts at 5 MB.
			long nNewStart = GLogCommon.FindString(LogStream, LogEncoding, m_csStartLogText, m_nMaxSize / 2);
			if (nNewStart < 0)
			{
				// If no record start exists after the midpoint, nothing is trimmed, and the file
				// keeps growing past the limit.
				return;
			}

			LogStream.Position = nNewStart;
			// Everything from the new start to the end must fit in one byte array, so this needs
			// memory about half the file size.
			byte[] arrOldLog = new byte[LogStream.Length - nNewStart];
			// A single Read is trusted to fill the whole buffer. The length is never checked.
			LogStream.Read(arrOldLog, 0, arrOldLog.Length);
			// The stream is truncated, then the kept tail is written back from offset 0.
			LogStream.SetLength(0);

			// This is written straight to the stream, below the StreamWriter. The earlier Flush
			// makes sure the writer holds no pending text.
			LogStream.Write(arrOldLog, 0, arrOldLog.Length);

			this.Flush();
		}
		#endregion
	}
}
