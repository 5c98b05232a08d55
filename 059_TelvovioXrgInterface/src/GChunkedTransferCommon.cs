using System;
using System.IO;
using System.Reflection;
using Telvovio.General;


namespace Telvovio.Xrg.Interface
{
	#region GChunkedTransferCommon
	/// <summary>
	/// Třída pro metody a konstanty pro zpracování přenosu v segmentech.
	/// </summary>
	public class GChunkedTransferCommon : IGObject
	{
		#region Type

		#region ChunkedTransferType
		/// <summary>
		/// Druh dat.
		/// </summary>
		public enum ChunkedTransferType
		{
			/// <summary>
			/// Jakýkoliv soubor.
			/// </summary>
			Soubor = 1,

			/// <summary>
			/// Elektronický obraz.
			/// </summary>
			ElektronickyObraz = 2,

			/// <summary>
			/// Elektronická příloha.
			/// </summary>
			ElektronickaPriloha = 3,
		}
		#endregion ChunkedTransferType

		#region ChunkedTransferDirection
		/// <summary>
		/// Směr přenosu.
		/// </summary>
		public enum ChunkedTransferDirection
		{
			/// <summary>
			/// Download.
			/// </summary>
			Download = 1,

			/// <summary>
			/// Upload.
			/// </summary>
			Upload = 2,
		}
		#endregion ChunkedTransferDirection

		#region ChunkedTransferResult
		/// <summary>
		/// Výsledek zpracování činnosti připojení, přenosu, či svazku.
		/// </summary>
		public enum ChunkedTransferResult
		{
			/// <summary>
			/// Neznámý výsledek.
			/// </summary>
			Unknown = -1,

			/// <summary>
			/// Ok.
			/// </summary>
			Ok = 0,

			/// <summary>
			/// Neplatný adresář.
			/// </summary>
			InvalidFolder = 1,

			/// <summary>
			/// Špatný identifikátor.
			/// </summary>
			WrongId = 2,

			/// <summary>
			/// Přístup odepřen.
			/// </summary>
			AccessDenied = 3,

			/// <summary>
			/// Nenalezeno.
			/// </summary>
			NotFound = 4,

			/// <summary>
			/// Prosím zkuste to později.
			/// </summary>
			TryLater = 5,

			/// <summary>
			/// Ukončeno na vyžádání.
			/// </summary>
			Terminated = 6,

			/// <summary>
			/// Chybné pořadí svazků.
			/// </summary>
			WrongOrder = 7,

			/// <summary>
			/// Nesouhlasí velikost svazku.
			/// </summary>
			WrongSize = 8,

			/// <summary>
			/// Nesouhlasí hash svazku.
			/// </summary>
			WrongHash = 9,
		}
		#endregion ChunkedTransferResult

		#endregion Type

		#region Constants

		/// <summary>
		/// Maximální délka chunk datového svazku.
		/// </summary>
		private const int m_cnChunkMaxLength = 10 * 1024 * 1024;

		/// <summary>
		/// Velikost bufferu pro operace se streamy.
		/// </summary>
		private const int m_cnBufferLength = 1 * 1024 * 1024;

		#endregion Constants

		#region Properties

		#region Static Properties

		/// <summary>
		/// Maximální délka chunk datového svazku.
		/// </summary>
		public static int ChunkMaxLength { get { return m_cnChunkMaxLength; } }

		#region GXrgLib.dll-AssemblyInfo

		/// <summary>
		/// Passed as the source assembly when SplitFile wraps a failure into GException.
		/// </summary>
		private static Assembly ThisAssembly
		{
			get { return typeof(GChunkedTransferCommon).Assembly; }
		}

		#endregion GXrgLib.dll-AssemblyInfo

		#endregion Static Properties

		#endregion Properties

		#region Public Methods

		#region Static Public Methods

		#region Shared functions

		/// <summary>
		/// Poskládá cestu k adresáři pro uložení dat o přenosu.
		/// </summary>
		/// <returns>Cesta k adresáři pro uložení dat o přenosu.</returns>
		public static string GetSubdirPath(GChunkedTransferInfoDto transferInfo)
		{
			#region Check
			// Empty string means "no path": callers get String.Empty instead of an exception when
			// the record is missing or has no root.
			if (transferInfo == null || transferInfo.root_path.IsNullOrWhiteSpace)
				return String.Empty;
			#endregion Check

			// A whitespace-only subdir is treated as absent, so the data then sits directly under
			// the root.
			if (!transferInfo.subdir.IsNullOrWhiteSpace)
				return Path.Combine(transferInfo.root_path.BaseValueTrimmed, transferInfo.subdir.BaseValueTrimmed);
			return transferInfo.root_path.BaseValueTrimmed;
		}

		/// <summary>
		/// Poskládá cestu k adresáři pro uložení dat o přenosu.
		/// </summary>
		/// <returns>Cesta k adresáři pro uložení dat o přenosu.</returns>
		public static string GetDataPath(GChunkedTransferInfoDto transferInfo)
		{
			#region Check
			// trf_id is required here because it names the per-transfer folder under the
			// subdirectory.
			if (transferInfo == null || transferInfo.root_path.IsNullOrWhiteSpace || transferInfo.trf_id.IsNullOrWhiteSpace)
				return String.Empty;
			#endregion Check

			// Example: root "D:\data", subdir "in", trf_id "abc" gives "D:\data\in\abc".
			return Path.Combine(GetSubdirPath(transferInfo), transferInfo.trf_id.BaseValueTrimmed);
		}

		/// <summary>
		/// Poskládá cestu k souboru s daty.
		/// </summary>
		/// <returns>Cesta k souboru s daty.</returns>
		public static string GetDataFilePath(GChunkedTransferInfoDto transferInfo)
		{
			#region Check
			// Passes when either trf_id or soubor is present, but each branch below also needs the
			// other: an empty trf_id yields an empty folder part, an empty soubor yields just the
			// folder path.
			if (transferInfo == null || transferInfo.root_path.IsNullOrWhiteSpace || (transferInfo.trf_id.IsNullOrWhiteSpace && transferInfo.soubor.IsNullOrWhiteSpace))
				return String.Empty;
			#endregion Check

			// Piece number 0 (or negative) means the transfer is not split, so the whole file
			// under its own name is used.
			if (transferInfo.chunk_por_cislo.BaseValue < 1)
				return Path.Combine(GetDataPath(transferInfo), transferInfo.soubor.BaseValueTrimmed);
			return GetChunkFilePath(transferInfo, transferInfo.chunk_por_cislo.BaseValue);
		}

		/// <summary>
		/// Poskládá název souboru s daty.
		/// </summary>
		/// <returns>Název souboru s daty.</returns>
		public static string GetChunkFilePath(GChunkedTransferInfoDto transferInfo, int chunk)
		{
			#region Check
			// Piece 0 passes this check and is formatted like any other; SplitFile itself starts
			// numbering at 1.
			if (transferInfo == null || transferInfo.root_path.IsNullOrWhiteSpace || transferInfo.trf_id.IsNullOrWhiteSpace || chunk < 0)
				return String.Empty;
			#endregion Check

			return GetChunkFilePath(GetDataPath(transferInfo), transferInfo.trf_id.BaseValueTrimmed, chunk);
		}

		/// <summary>
		/// Poskládá název souboru s daty.
		/// </summary>
		/// <returns>Název souboru s daty.</returns>
		public static string GetChunkFilePath(string path, string fileName, int chunk)
		{
			#region Check
			if (String.IsNullOrWhiteSpace(path) || String.IsNullOrWhiteSpace(fileName) || chunk < 0)
				return String.Empty;
			#endregion Check

			// The number is zero-padded to five digits so names sort in piece order: file "abc",
			// piece 7 gives "abc.00007.bin". From 100000 on the name gets longer and that ordering
			// no longer holds.
			return Path.Combine(path, fileName + "." + chunk.ToString().PadLeft(5, '0') + ".bin");
		}

		/// <summary>
		/// Vrací počet svazků na základě velikosti soubou.
		/// </summary>
		/// <param name="fileSize">Velikost souboru k rozsegmentování.</param>
		/// <returns>Počet segmentů.</returns>
		public static int GetCountOfChunks(long fileSize)
		{
			// Ceiling division by ChunkMaxLength (10 MiB): 25 MiB gives 3, exactly 20 MiB gives 2,
			// size 0 gives 0. This always uses the fixed maximum, so it matches SplitFile only
			// when SplitFile keeps its default chunkSize.
			return (int)((fileSize % ChunkMaxLength == 0) ? (fileSize / ChunkMaxLength) : ((fileSize / ChunkMaxLength) + 1));
		}

		/// <summary>
		/// Rozdělí soubor na segmenty dané velikosti a uloží je do stejné složky s patřičným názvem.
		/// </summary>
		/// <param name="filePath">Cesta k souboru.</param>
		/// <param name="chunkName">Název segmentu.</param>
		/// <param name="chunkSize">Velikost segmentů.</param>
		/// <returns>Počet segmentů.</returns>
		public static int SplitFile(string filePath, string chunkName = null, int chunkSize = m_cnChunkMaxLength)
		{
			// Every failure, including the argument checks below, reaches the caller wrapped in
			// GException 23200025 with the original as inner exception.
			try
			{
				#region Check
				// Trims the path and rejects a null or blank one before any file is touched.
				if ((filePath = filePath.NotNullTrimmed()) == String.Empty)
					throw new GArgumentNullException(23200026, "filePath");
				if (chunkSize < 1)
					throw new GArgumentException(23200027, "chunkSize");
				#endregion Check

				int iChunk = 0;
				int iLength = 0;
				int iCounter = 0;

				// The buffer is never larger than one piece, and never above 1 MiB, so a big
				// chunkSize does not allocate a 10 MiB array.
				byte[] arBuffer = new byte[Math.Min(chunkSize, m_cnBufferLength)];

				using (Stream stFile = File.OpenRead(filePath))
				{
					// An empty source file creates no pieces and returns 0.
					while (stFile.Position < stFile.Length)
					{
						// Numbering starts at 1, matching chunk_por_cislo where 0 means "not
						// split".
						iChunk++;

						// Pieces go next to the source file, named after chunkName or, when blank,
						// after the file name without its extension. File.Create overwrites pieces
						// left over from an earlier split under the same name.
						using (Stream stChunk = File.Create(GetChunkFilePath(Path.GetDirectoryName(filePath), String.IsNullOrWhiteSpace(chunkName) ? Path.GetFileNameWithoutExtension(filePath) : chunkName.Trim(), iChunk)))
						{
							iLength = chunkSize;
							// Stops when the piece is full or the source ends, so only the last
							// piece can be shorter. Example: 25 MiB with 10 MiB pieces gives 10,
							// 10 and 5 MiB.
							while (iLength > 0 && (iCounter = stFile.Read(arBuffer, 0, Math.Min(iLength, arBuffer.Length))) > 0)
							{
								stChunk.Write(arBuffer, 0, iCounter);
								iLength -= iCounter;
							}
						}
					}
				}

				// The number of pieces written, which is also the number of the last one.
				return iChunk;
			}
			catch (Exception ex)
			{
				throw new GException(23200025, ThisAssembly, ex);
			}
		}

		/// <summary>
		/// Vrací směr přenosu ze vstupu z databáze.
		/// </summary>
		/// <param name="input">Vstupno ze zpracovávaného souboru.</param>
		/// <returns>Směr přenosu.</returns>
		public static ChunkedTransferDirection GetChunkedTransferDirection(short input)
		{
			// Maps the stored numeric direction onto the enum; any other value throws
			// GArgumentException 23200021.
			switch (input)
			{
				case 0x0001:
					return ChunkedTransferDirection.Download;

				case 0x0002:
					return ChunkedTransferDirection.Upload;

				default:
					throw new GArgumentException(23200021, "input");
			}
		}

		/// <summary>
		/// Testuje definovaný směr přenosu.
		/// </summary>
		/// <param name="input">Vstupní hodnota k testu.</param>
		/// <returns>True - je definován, jinak False.</returns>
		public static bool IsDefinedChunkedTransferDirection(int input)
		{
			// True only for 1 (Download) and 2 (Upload).
			return Enum.IsDefined(typeof(ChunkedTransferDirection), input);
		}

		/// <summary>
		/// Testuje definovaný typ hash vstupu.
		/// </summary>
		/// <param name="input">Vstupní hodnota k testu.</param>
		/// <returns>True - je definován, jinak False.</returns>
		public static bool IsDefinedHashType(string input)
		{
			GIOSupport.HashType hashType;
			return TryGetHashType(input, out hashType);
		}

		/// <summary>
		/// Pokusí se převést řetězec pro typ hash vstupu do hodnoty enumu.
		/// </summary>
		/// <param name="input">Vstupní hodnota.</param>
		/// <param name="hashType">Převedená hodnota nebo default.</param>
		/// <returns>True - převod se podařil, jinak False.</returns>
		public static bool TryGetHashType(string input, out GIOSupport.HashType hashType)
		{
			GIOSupport.HashType? qHashType = null;
			// The match is case-insensitive and by prefix, so "SHA256withRSA" counts as Sha256. A
			// null input becomes empty and fails.
			input = input.NotNullTrimmed().ToLower();

			// Order matters: "sha1" is tested first, and no name of the other SHA kinds starts
			// with it, so each reaches its own branch.
			if (input.StartsWith("sha1"))
				qHashType = GIOSupport.HashType.Sha1;
			else if (input.StartsWith("sha256"))
				qHashType = GIOSupport.HashType.Sha256;
			else if (input.StartsWith("sha384"))
				qHashType = GIOSupport.HashType.Sha384;
			else if (input.StartsWith("sha512"))
				qHashType = GIOSupport.HashType.Sha512;
			else if (input.StartsWith("md5"))
				qHashType = GIOSupport.HashType.Md5;
			else if (input.StartsWith("ripemd160"))
				qHashType = GIOSupport.HashType.Ripemd160;

			// When nothing matches, the out value still falls back to Sha1; callers must check the
			// return value, not the out value.
			hashType = qHashType.GetValueOrDefault(GIOSupport.HashType.Sha1);

			return qHashType.HasValue;
		}

		/// <summary>
		/// Vrací typ dat ze vstupu.
		/// </summary>
		/// <param name="input">Vstupno ze zpracovávaného souboru.</param>
		/// <returns>Typ přenosu.</returns>
		public static ChunkedTransferType GetChunkedTransferType(string input)
		{
			// Case-insensitive after trimming; null becomes empty and throws GArgumentException
			// 23200023.
			switch (input.NotNullTrimmed().ToLower())
			{
				case "soubor":
					return ChunkedTransferType.Soubor;

				case "elektronicky-obraz":
					return ChunkedTransferType.ElektronickyObraz;

				case "elektronicka-priloha":
					return ChunkedTransferType.ElektronickaPriloha;

				default:
					throw new GArgumentException(23200023, "input");
			}
		}

		/// <summary>
		/// Vrací typ dat dle daného výčtu.
		/// </summary>
		/// <param name="input">Vstupno ze zpracovávaného souboru.</param>
		/// <returns>Typ přenosu.</returns>
		public static string GetChunkedTransferType(ChunkedTransferType input)
		{
			// Gives the reverse of the text mapping above; a value outside the enum gives an empty
			// string instead of throwing.
			switch (input)
			{
				case ChunkedTransferType.Soubor:
					return "soubor";

				case ChunkedTransferType.ElektronickyObraz:
					return "elektronicky-obraz";

				case ChunkedTransferType.ElektronickaPriloha:
					return "elektronicka-priloha";

				default:
					return String.Empty;
			}
		}

		/// <summary>
		/// Vrací typ dat ze vstupu z databáze.
		/// </summary>
		/// <param name="input">Vstupno ze zpracovávaného souboru.</param>
		/// <returns>Typ přenosu.</returns>
		public static ChunkedTransferType GetChunkedTransferType(short input)
		{
			// Numeric counterpart of the text mapping; unknown codes throw GArgumentException
			// 23200024.
			switch (input)
			{
				case 0x0001:
					return ChunkedTransferType.Soubor;

				case 0x0002:
					return ChunkedTransferType.ElektronickyObraz;

				case 0x0003:
					return ChunkedTransferType.ElektronickaPriloha;

				default:
					throw new GArgumentException(23200024, "input");
			}
		}

		/// <summary>
		/// Testuje definovaný typ přenosu.
		/// </summary>
		/// <param name="input">Vstupní hodnota k testu.</param>
		/// <returns>True - je definován, jinak False.</returns>
		public static bool IsDefinedChunkedTransferType(int input)
		{
			return Enum.IsDefined(typeof(ChunkedTransferType), input);
		}

		#endregion Shared functions

		#region Exception

		/// <summary>
		/// Nastaví atributy výjimky.
		/// </summary>
		/// <param name="exception">Výjimka, do které se ukládají uživatelské data GException.AdditionalData.</param>
		/// <param name="result">Výsledek transferu.</param>
		/// <param name="id">Id přenosu.</param>
		/// <param name="direction">Směr přenosu.</param>
		/// <param name="chunk">Svazek.</param>
		public static void SetExceptionAdditionalData(GException exception, ChunkedTransferResult result, string id = null, string direction = null, string chunk = null)
		{
			#region Check
			// Unknown is never written: a missing "result" key is how GetExceptionAdditionalData
			// tells that an error carries no transfer result. Blank id, direction or chunk are
			// left out, not stored empty.
			if (exception != null && result != ChunkedTransferResult.Unknown)
			{
				exception.AdditionalData["result"] = result.ToString();

				if (!String.IsNullOrWhiteSpace(id))
					exception.AdditionalData["id"] = id.Trim();

				if (!String.IsNullOrWhiteSpace(direction))
					exception.AdditionalData["direction"] = direction.Trim().ToLower();

				if (!String.IsNullOrWhiteSpace(chunk))
					exception.AdditionalData["chunk"] = chunk.Trim();
			}
			#endregion Check
		}

		/// <summary>
		/// Načte atributy výjimky.
		/// </summary>
		/// <param name="exception">Výjimka, ze které se čtou uživatelské data GException.AdditionalData.</param>
		/// <param name="result">Výsledek transferu.</param>
		/// <param name="id">Id přenosu.</param>
		/// <param name="direction">Směr přenosu.</param>
		/// <param name="chunk">Svazek.</param>
		/// <returns>True - je chunkový výsledek, jinak False.</returns>
		public static bool GetExceptionAdditionalData(GException exception, out ChunkedTransferResult result, out string id, out string direction, out string chunk)
		{
			result = ChunkedTransferResult.Unknown;

			id = String.Empty;
			direction = String.Empty;
			chunk = String.Empty;

			// Without a "result" key all outputs stay empty and Unknown, and the method returns
			// false.
			if (exception?.AdditionalData?.ContainsKey("result") == true)
			{
				// A result text that does not parse falls back to Unknown, which also makes the
				// method return false.
				result = GCommon.ParseEnum<ChunkedTransferResult>(exception.AdditionalData["result"].ToString(), ChunkedTransferResult.Unknown);

				if (exception.AdditionalData.ContainsKey("id"))
					id = exception.AdditionalData["id"].ToString().NotNullTrimmed();
				if (exception.AdditionalData.ContainsKey("direction"))
					direction = exception.AdditionalData["direction"].ToString().NotNullTrimmed();
				if (exception.AdditionalData.ContainsKey("chunk"))
					chunk = exception.AdditionalData["chunk"].ToString().NotNullTrimmed();
			}

			return result != ChunkedTransferResult.Unknown;
		}

		/// <summary>
		/// Zkopíruje atributy výjimky.
		/// </summary>
		/// <param name="dstException">Výjimka, do které se ukládají uživatelské data GException.AdditionalData.</param>
		/// <param name="srcException">Výjimka, ze které se čtou uživatelské data GException.AdditionalData.</param>
		public static void CopyExceptionAdditionalData(GException dstException, GException srcException)
		{
			#region Check
			if (dstException != null && srcException != null)
			{
				// Copies only when the source holds a known result; keys already in the
				// destination that the source lacks are left untouched.
				if (GetExceptionAdditionalData(srcException, out ChunkedTransferResult result, out string id, out string direction, out string chunk))
					SetExceptionAdditionalData(dstException, result, id, direction, chunk);
			}
			#endregion Check
		}

		#endregion Exception

		#endregion Static Public Methods

		#endregion Public Methods
	}
	#endregion
}
