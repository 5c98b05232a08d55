using System;
using System.Diagnostics;
using System.IO;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;


namespace Telvovio.General.ApplicationInterface
{
	/// <summary>
	/// Zapisovac do xml logu.
	/// </summary>
	[SecurityCritical]
    public class GXmlLogWriter : IGLogWriter
	{
		#region Constants - Konstanty
		private static string m_csOutputExt = ".log.xml";
		private static long m_cnDefaultSizeUnit = 1024 * 1024;

		private const string m_csParamOutputFile = "outputfile";
		private const string m_csParamIncrementalWrite = "incrementalwrite";
		private const string m_csParamAutoFlush = "autoflush";
		private const string m_csParamMaxSize = "maxsize";
		private const string m_csParamFormat = "format";
		private const string m_csParamNoCrypt = "nocrypt";

		private const string m_csStartFileTag = "<LogOutputFile";
		private const string m_csEndFileTag = "</LogOutputFile>";
		/// <summary>
		/// The leading newline is part of the tag. EndFileTagLength and MoveInFrontOfTagFromEnd
		/// both depend on these exact bytes.
		/// </summary>
		private const string m_csEndFileTagEnter = "\n</LogOutputFile>";
		private const string m_csStartLogTag = "<GLog";
		private const string m_csEndLogTag = "</GLog>";
		private const string m_csIndent = "    ";
		private const string m_csStartFileTagAndXmlNs = "<LogOutputFile xmlns=\"http://www.vendor.example/General/Log/v_2.0.0.0\">";
		#endregion

		#region Fields - Promenne
		private string m_sOutputFile;
		private bool m_bIncrementalWrite = true;
		private bool m_bAutoFlush = true;
		private long m_nMaxSize = long.MaxValue;
		private string m_sFormat;
		private int m_cnStreamBuffer = 2 * 1024;
		/// <summary>
		/// UTF-8 without a BOM. This keeps the XML declaration written by CreateHeader at byte 0.
		/// IsOldFormat finds old files by their BOM.
		/// </summary>
		private Encoding m_oLogEncoding = new UTF8Encoding(encoderShouldEmitUTF8Identifier: false, throwOnInvalidBytes: false);

		private bool m_bNoCrypt;

		private FileStream m_oFileStream;
		private XmlTextWriter m_oXmlWriter;

		private bool m_bOutputOpened;

		private bool m_bIsClosed;
		/// <summary>
		/// Cached only after the first computation. Zero means it has not been computed yet.
		/// </summary>
		private int m_nEndFileTagLength;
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
		/// Konstruktor objektu.
		/// </summary>
		public GXmlLogWriter()
		{
			SetDefaultOutputFile();
		}

		public GXmlLogWriter(bool incrementalWrite,
			bool autoFlush)
		{
			SetDefaultOutputFile();
			m_bIncrementalWrite = incrementalWrite;
			m_bAutoFlush = autoFlush;
		}

		public GXmlLogWriter(string outputFile, bool incrementalWrite)
		{
			m_sOutputFile = outputFile;
			m_bIncrementalWrite = incrementalWrite;
		}

		public GXmlLogWriter(string outputFile, bool incrementalWrite, bool autoFlush)
		{
			m_sOutputFile = outputFile;
			m_bIncrementalWrite = incrementalWrite;
			m_bAutoFlush = autoFlush;
		}

		public GXmlLogWriter(string outputFile, bool incrementalWrite, bool autoFlush, string format)
		{
			m_sOutputFile = outputFile;
			m_bIncrementalWrite = incrementalWrite;
			m_bAutoFlush = autoFlush;
			m_sFormat = format;
		}

		/// <summary>
		/// maxSize is given in megabytes. CheckUpdateMaxSize rejects values of zero or less and
		/// converts the rest to bytes.
		/// </summary>
		public GXmlLogWriter(string outputFile, bool incrementalWrite, bool autoFlush, long maxSize)
		{
			m_sOutputFile = outputFile;
			m_bIncrementalWrite = incrementalWrite;
			m_bAutoFlush = autoFlush;
			m_nMaxSize = maxSize;
			CheckUpdateMaxSize();
		}

		public GXmlLogWriter(string outputFile, bool incrementalWrite, bool autoFlush, long maxSize, string format)
		{
			m_sOutputFile = outputFile;
			m_bIncrementalWrite = incrementalWrite;
			m_bAutoFlush = autoFlush;
			m_nMaxSize = maxSize;
			CheckUpdateMaxSize();
			m_sFormat = format;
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
				for (nIndex = 0; nIndex < keys.Length; nIndex++)
				{
					// Unlike the text writer, this writer has no morefiles key, so that key is
					// rejected here as unknown.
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

						default:
							throw new Exception();
					}
				}
			}
			catch
			{
				throw new GLogInterfaceException(23300001, 23320001, keys[nIndex], values[nIndex]);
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
					OpenOutput();
				}

				if (EndTagsWritten)
				{
					// Moves back over the closing tag written at the last flush, so the new record
					// overwrites it. This only works if the stream sits right after that tag.
					LogStream.Seek(-1 * EndFileTagLength, SeekOrigin.Current);
					EndTagsWritten = false;
				}

				WriteMessage(logMessage);

				if (m_bAutoFlush)
				{
					Flush();
				}

				if (ShouldResize())
				{
					ResizeFile();
				}
			}
			catch (Exception e)
			{
				new GDebugErrorWriter().Write(e, "({0},{1})", logMessage.LogId, logMessage.Message.Replace('\n', ' '));
			}
		}
		#endregion

		#region Log writer functions - Funkce zapisovace logu
		private void WriteMessage(GLogMessage logMessage)
		{
			// Records are indented by hand with WriteRaw. XmlTextWriter does no formatting by
			// itself.
			m_oXmlWriter.WriteRaw("\n    ");

			m_oXmlWriter.WriteStartElement("GLog");
			if (m_sFormat != "NoHeader")
			{
				m_oXmlWriter.WriteAttributeString("id", logMessage.LogId);
				m_oXmlWriter.WriteAttributeString("t", logMessage.DateTime.ToString("yyyy-MM-dd HH:mm:ss.ff"));
				m_oXmlWriter.WriteAttributeString("dt", logMessage.LastTime.TotalMilliseconds.ToString());
				m_oXmlWriter.WriteAttributeString("lev", logMessage.LogLevel.ToString());
				m_oXmlWriter.WriteAttributeString("lpc", logMessage.LogPorCislo.ToString());
				m_oXmlWriter.WriteAttributeString("us", logMessage.User);
				m_oXmlWriter.WriteAttributeString("pid", Process.GetCurrentProcess().Id.ToString());
				m_oXmlWriter.WriteAttributeString("tid", Thread.CurrentThread.ManagedThreadId.ToString());
				if (logMessage.Faze != null)
				{
					m_oXmlWriter.WriteAttributeString("f", logMessage.Faze);
				}
				if (logMessage.Secret)
				{
					m_oXmlWriter.WriteAttributeString("sec", logMessage.Secret.ToString());
				}
			}
			// WriteString escapes markup, so message text cannot break the document structure.
			m_oXmlWriter.WriteString(logMessage.Secret ? logMessage.EncryptedMessage() : logMessage.Message);
			m_oXmlWriter.WriteEndElement();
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

			// The closing tag is written at every flush, so a file that has been flushed is
			// well-formed XML. Write takes the tag off before the next record.
			TryWritingEndTags();
			m_oXmlWriter.Flush();
		}

		/// <summary>
		/// Zavre log soubor.
		/// </summary>
		[SecurityCritical]
		public void Close()
		{
			if (!m_bOutputOpened)
			{
				return;
			}

			if (m_bIsClosed)
			{
				return;
			}

			// The closing tag is written before the count drops, since the shared writer may be
			// closed once the count reaches zero.
			TryWritingEndTags();
			GXmlLogWriterSingleton.Instance.DecrementCount(m_sOutputFile);
			m_bIsClosed = true;
		}

		/// <summary>
		/// Provede prevod na jednotky MB a overi, jestli se jedna o platne hodnoty.
		/// </summary>
		private void CheckUpdateMaxSize()
		{
			if (m_nMaxSize <= 0)
			{
				throw new GArgumentException(23300020, 23320017);
			}

			if (m_nMaxSize == long.MaxValue)
			{
				return;
			}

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
			string sFileName = DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss");
			m_sOutputFile = Path.Combine(sLogFolder, sFileName + m_csOutputExt);
		}
		#endregion

		#region File handling functions - Funkce procovani souborem
		/// <summary>
		/// Pomocna promenna pro zjisteni, jestli je aktualni soubor uzavren end tagy
		/// nebo ne.
		/// </summary>
		private bool EndTagsWritten
		{
			// The flag is kept per path in the shared manager, so all writers of one file agree on
			// whether the tag is on disk.
			get { return GXmlLogWriterSingleton.Instance.TryGetEndTagsWritten(m_sOutputFile); }
			set { GXmlLogWriterSingleton.Instance.TrySetEndTagsWritten(m_sOutputFile, value); }
		}

		/// <summary>
		/// Delka uzaviraciho tagu. Safety princip. Vyplnuje se po prvnim getu.
		/// </summary>
		private int EndFileTagLength
		{
			get
			{
				if (m_nEndFileTagLength <= 0)
				{
					// This is the byte length of "\n</LogOutputFile>" in the log encoding. In
					// UTF-8 that is 17 bytes.
					m_nEndFileTagLength = LogEncoding.GetByteCount(m_csEndFileTagEnter);
				}

				return m_nEndFileTagLength;
			}
		}

		/// <summary>
		/// Zapise <EndTag>, pokud nejsou zapsane. Aspon, pokud o tom vi...
		/// </summary>
		private void TryWritingEndTags()
		{
			if (!EndTagsWritten)
			{
				WriteEndFileTag();
				EndTagsWritten = true;
			}
		}

		/// <summary>
		/// Otevre vystupni stream loggeru. Pri inkrementalnim logovani otevre existujici
		/// soubor a nastavi pozici pred koncovy tag, jinak soubor vytvori znovu s hlavickou.
		/// </summary>
		private void OpenOutput()
		{
			m_oFileStream = GXmlLogWriterSingleton.Instance.TryGetFileStream(m_sOutputFile);
			m_oXmlWriter = GXmlLogWriterSingleton.Instance.TryGetStreamWriter(m_oFileStream);
			if (m_oFileStream != null && m_oXmlWriter != null)
			{
				GXmlLogWriterSingleton.Instance.IncrementCount(m_sOutputFile);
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
				throw new GLogInterfaceException(23300002, 23320002, e, sOutputDir);
			}

			try
			{
				bool bCreateOutput = false;

				if (m_bIncrementalWrite)
				{
					try
					{
						m_oFileStream = new FileStream(m_sOutputFile, FileMode.Open, FileAccess.ReadWrite, FileShare.Read, m_cnStreamBuffer);
						m_oXmlWriter = new XmlTextWriter(m_oFileStream, m_oLogEncoding);
						// An old UTF-16 LE log is erased and started again in UTF-8, not
						// converted. Its earlier records are lost.
						if (IsOldFormat())
						{
							LogStream.SetLength(0);
							CreateHeader();
						}
						else
							MoveInFrontOfTagFromEnd();
						bCreateOutput = true;
					}
					catch
					{
						// A missing or unreadable file is created again with a new header.
						if (m_oFileStream != null)
						{
							m_oFileStream.Close();
							m_oFileStream = null;
						}
						m_oXmlWriter = null;
						bCreateOutput = false;
					}
				}

				if (!bCreateOutput)
				{
					m_oFileStream = new FileStream(m_sOutputFile, FileMode.Create, FileAccess.ReadWrite, FileShare.Read, m_cnStreamBuffer);
					m_oXmlWriter = new XmlTextWriter(m_oFileStream, m_oLogEncoding);

					CreateHeader();
				}

				m_bOutputOpened = true;
			}
			catch (Exception e)
			{
				if (m_oXmlWriter != null)
				{
					m_oXmlWriter.Close();
				}
				if (m_oFileStream != null)
				{
					m_oFileStream.Close();
				}

				throw new GLogInterfaceException(23300003, 23320003, e, m_sOutputFile);
			}

			if (m_bOutputOpened)
			{
				GXmlLogWriterSingleton.Instance.TryAddEntry(m_sOutputFile, m_oFileStream, m_oXmlWriter);
				GXmlLogWriterSingleton.Instance.IncrementCount(m_sOutputFile);
			}
		}

		/// <summary>
		/// Kontroluje, jestli se jedna o stary format logu, ktery pouziva UniCode.
		/// </summary>
		/// <returns>Vraci True, pokud se jedna o stary format.</returns>
		private bool IsOldFormat()
		{
			// Moves the position to the start. Both branches after this set the position again.
			LogStream.Position = 0;
			int nSignature1 = LogStream.ReadByte();
			int nSignature2 = LogStream.ReadByte();
			//LittleEndianUniCode
			return ((nSignature1 == 0xFF) && (nSignature2 == 0xFE));
		}

		/// <summary>
		/// Vytvari hlavicku streamu logu.
		/// </summary>
		private void CreateHeader()
		{
			// The declaration names the encoding that is actually used (utf-8), so the text must
			// stay in line with m_oLogEncoding.
			m_oXmlWriter.WriteRaw(@"<?xml version=""1.0"" encoding=""" + m_oLogEncoding.WebName + @"""?>");
			m_oXmlWriter.WriteRaw("\n" + m_csStartFileTagAndXmlNs);
		}

		/// <summary>
		/// Writes the EndFile tag.
		/// </summary>
		private void WriteEndFileTag()
		{
			m_oXmlWriter.WriteRaw(m_csEndFileTagEnter);
		}

		/// <summary>
		/// Nastavi pozici streamu tak, aby zacal ihned pred zacatkem EndTagu. tim je
		/// mozne streamu pocit jako uz dokonceny a opet zapisovat logovaci data.
		/// </summary>
		private void MoveInFrontOfTagFromEnd()
		{
			// The search runs backward from the last byte to the final closing tag. If the tag is
			// not found, the Position assignment can throw, and the file is then recreated.
			long nTagPosition = GLogCommon.FindStringBackward(LogStream, m_oLogEncoding, m_csEndFileTagEnter, LogStream.Length - 1);
			LogStream.Position = nTagPosition;
		}

		/// <summary>
		/// Nastavuje delku soubor na aktualni pozici streamu.
		/// </summary>
		private void SetFileLength()
		{
			LogStream.SetLength(LogStream.Position);
		}

		/// <summary>
		/// Rozhodne, jestli je zapotrebi resize souboru ciloveho log souboru.
		/// </summary>
		/// <returns>Vraci True, pokud soubor presahl maximalni povolenou velikost.</returns>
		private bool ShouldResize()
		{
			return (m_nMaxSize != long.MaxValue && LogStream.Length > m_nMaxSize);
		}

		/// <summary>
		/// Resizuje aktualni soubor na stream logu na maximalni povolenou velikost.
		/// </summary>
		private void ResizeFile()
		{
			this.Flush();

			// Looking for "<GLog" at or after half the limit keeps about the newest half of the
			// records, cut at the start of a record.
			long nNewStart = GLogCommon.FindString(LogStream, LogEncoding, m_csStartLogTag, m_nMaxSize / 2);
			if (nNewStart < 0)
			{
				return;
			}

			LogStream.Position = nNewStart;
			byte[] arrOldLog = new byte[LogStream.Length - nNewStart];
			LogStream.Read(arrOldLog, 0, arrOldLog.Length);
			// The file is cleared, and a new header is written before the kept records are put
			// back.
			LogStream.SetLength(0);

			CreateHeader();
			// The indent is written because the kept bytes begin at "<GLog", so the whitespace
			// before it was not included.
			m_oXmlWriter.WriteRaw("\n" + m_csIndent);
			// The header must reach the stream before the raw bytes are written directly after it.
			m_oXmlWriter.Flush();

			LogStream.Write(arrOldLog, 0, arrOldLog.Length);

			// This flush writes the closing tag again, because the truncation removed it.
			this.Flush();
		}
		#endregion
	}
}
