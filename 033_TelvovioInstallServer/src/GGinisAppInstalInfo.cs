/*
 * Describes one module (a faze) and checks whether its files and dependencies are in place. It is
 * filled either from a registry key, through profile lookups on GGinisInstalation, or from the TST
 * description inside a GZipDistributionFile, which the second constructor parses section by
 * section. Most other data is computed lazily: the first property access works out a value and
 * stores it in a nullable field, and later accesses return that stored value. TestFyzInstalation
 * chains the checks: TST present, version, .Installed file, required modules, image revision, and
 * then each file's existence, size and CRC. Required modules are collected recursively through
 * GGinisRequiredAppInstalInfo objects created with this instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Telvovio.General;

namespace Telvovio.Install.Server
{
	public class GGinisAppInstalInfo
	{
		protected GGinisAppInstalInfo _MainFaze = null;        // není pozřeba
        internal string _Faze = null;
        internal string _TstFileName = null;            // je potřeba

        string _ExeFileName = null;                     // je potřeba
        string _InstalledFileName = null;               // je potřeba
        string _RevisionFileName = null;                   // je potřeba
        internal string _DatetimeAkt = null;
        internal string _LicenceOd = null;
        internal string _LicencePro = null;
        string _InstallAdr = null;
        string _InstallExe = null;
        internal string _InstallFrom = null;
        GGinisInstalation _GinInstInfo = null;                    // je potřeba
		internal string _Required = null;
		internal string _Revize = null;
		internal string _Apl_Type = null;
		internal GKonst.TypModulu? _TypModulu = null;

		string _RegKey = null;
		/// <summary>
		/// The nullable flags below are set by SetRegKey or by the lazy getters, and null means not
		/// yet determined; the public bool getters either treat null as false or compute the value
		/// on first access.
		/// </summary>
		bool? _IsTstFile = null;                        // jen pro informaci
		public bool? _IsExeFile = null;                    // jen pro informaci
		public bool? _IsRegKey = null;                     // used in GinisImageInfo
		bool? _IsRegKeyGinis = null;               // je v Ginisu
		bool? _IsInstalledFile = null;
		bool? _IsRevisionFile = null;

		/// <summary>
		/// When filled by the ZIP constructor, keyed by the file path as listed in the TST
		/// (directory prefix plus entry, before path substitution); when filled by
		/// ReadInstallFiles, keyed by the FileName of each entry built from an .Installed row.
		/// </summary>
		internal Dictionary<string, GGinisAppFileInstalInfo> _InstallFiles = null;
		protected Dictionary<string, GGinisRequiredAppInstalInfo> _RequiredModules = null;
        protected Dictionary<string, GGinisRequiredAppInstalInfo> _RequiredModulesRecursive = null;

		/// <summary>
		/// Hold the rows of the module's .Installed and .Revision files; null means not yet read,
		/// and an empty table means the file was missing, unreadable or cleared.
		/// </summary>
		Hashtable _InstalledFileContent = null;
        Hashtable _RevisionFileContent = null;

		/// <summary>
		/// Cached results of TestFyzInstalation: the first pair is for the fast test, the second
		/// for the full test with CRC; each text field is filled together with its flag.
		/// </summary>
		bool? _IsFyzCorrect = null;
		string _IsFyzCorrectTxt = null;
		bool? _IsFyzCrcCorrect = null;
		string _IsFyzCrcCorrectTxt = null;

		bool? _IsRunnable = null;
		string _IsRunnableTxt = null;

		bool? _IsUpToDate = null;
		bool? _IsUpdateable = null;

		/// <summary>
		/// The argument is mapped through GetRegKeyForFaze, and the resulting key is handed to
		/// SetRegKey, which reads all other values.
		/// </summary>
		public GGinisAppInstalInfo(GGinisInstalation a_ginis_instalation_info, string a_reg_key_or_faze)
		{
			_GinInstInfo = a_ginis_instalation_info;
			string _tst_reg_key = _GinInstInfo.GetRegKeyForFaze(a_reg_key_or_faze);

			SetRegKey(_tst_reg_key);
		}

		/// <summary>
		/// Builds the module from the TST content carried by a distribution ZIP; InstallFrom and
		/// each file's source are set to the ZIP file name.
		/// </summary>
		public GGinisAppInstalInfo(GGinisInstalation a_ginis_instalation_info, GZipDistributionFile a_zip_file_name)
		{
			_GinInstInfo = a_ginis_instalation_info;

			_InstallFiles = new Dictionary<string, GGinisAppFileInstalInfo>();

			_InstallFrom = a_zip_file_name.ZipFileName;
			_TstFileName = a_zip_file_name.TstFileName;

			using (MemoryStream _memory_stream = new MemoryStream())
			{
				bool _started = false;
				bool _started_required = false;
				bool _started_files = false;
				string _start_adr = "";

				string _exe_file_name = "";

				// The TST stream is rewound so the copy always starts at its first byte, even if
				// the stream was read before; the encoding is then detected from the copied bytes.
				a_zip_file_name.TstFileContent.Position = 0;
				a_zip_file_name.TstFileContent.CopyTo(_memory_stream);
				Encoding _encoding = GFileUtils.DetectEncoding(_memory_stream, true);

				using (StreamReader _sr_TST = new StreamReader(_memory_stream, _encoding))
				{
					while (_sr_TST.Peek() >= 0)
					{
						string _row_TST = _sr_TST.ReadLine();
						// Tabs become spaces so that a tab-indented row counts as a file entry in
						// the indentation test of the [files] section.
						_row_TST = GStrFce.ReplaceText(_row_TST, "\t", " ");
						// Section headers are matched case-insensitively after trimming;
						// [asc_file] and any unknown header switch every flag off, so their rows
						// are ignored until the next known header.
						if (_row_TST.ToLower().Trim().StartsWith("[program]"))
						{
							_started = true;
							_started_required = false;
							_started_files = false;
						}
						else if (_row_TST.ToLower().Trim().StartsWith("[required]"))
						{
							_started = false;
							_started_required = true;
							_started_files = false;
						}
						else if (_row_TST.ToLower().Trim().StartsWith("[files]"))
						{
							_started = false;
							_started_required = false;
							_started_files = true;
						}
						else if (_row_TST.ToLower().Trim().StartsWith("[asc_file]"))
						{
							_started = false;
							_started_required = false;
							_started_files = false;
						}
						else if (_row_TST.ToLower().Trim().StartsWith("["))
						{
							_started = false;
							_started_required = false;
							_started_files = false;
						}

						// Header rows also pass through these blocks, but here they match no key,
						// and in the [files] block they are skipped by the [ test.
						if (_started)
						{
							if (_row_TST.ToLower().Trim().StartsWith("revize="))
							{
								// The revize value also sets the faze and a provisional TST type
								// and looks up the EXE name; because that name is needed when file
								// rows are matched, [program] must come before [files] for EXE
								// detection, and file entries read before it get a null revize.
								_Revize = _row_TST.Trim().Substring("revize=".Length);
								_Faze = GGinisInstalation.GetFaze2FromRevize(_Revize);

								_TypModulu = GKonst.TypModulu.TST;           // predpoklad

								_exe_file_name = _GinInstInfo.GetExeNameForFaze(_Faze);
							}
							else if (_row_TST.ToLower().Trim().StartsWith("licence_od="))
							{
								_LicenceOd = _row_TST.Trim().Substring("licence_od=".Length);
							}
							else if (_row_TST.ToLower().Trim().StartsWith("licence_pro="))
							{
								_LicencePro = _row_TST.Trim().Substring("licence_pro=".Length);
							}
							else if (_row_TST.ToLower().Trim().StartsWith("dat_akt="))
							{
								_DatetimeAkt = _row_TST.Trim().Substring("dat_akt=".Length);
							}
						}
						// Only the modules= key of [required] is kept; a later modules= row
						// replaces an earlier one, as with the [program] keys.
						if (_started_required)
						{
							if (_row_TST.ToLower().Trim().StartsWith("modules="))
							{
								_Required = _row_TST.Trim().Substring("modules=".Length);
							}
						}
						if (_started_files)
						{
							// Blank rows and rows starting with ; are comments in [files] and are
							// skipped, as is the header row itself.
							if (_row_TST.Trim() == "" || _row_TST.Trim().StartsWith(";"))
							{
								continue;
							}
							if (_row_TST.ToLower().Trim().StartsWith("["))
							{
								continue;
							}

							// A:          =GINPLM01SGT115100000\  Plaky^>GINPLM01SGT115
							if (!_row_TST.StartsWith(" "))
							{
								// A row that does not start with a space is a directory prefix for
								// all following indented rows until the next prefix; the trailing
								// backslash lets it be joined to a file entry by plain
								// concatenation.
								_start_adr = _row_TST.Trim();
								if (!_start_adr.EndsWith("\\"))
								{
									_start_adr = _start_adr + "\\";
								}
							}
							else
							{
								string _row_file = _row_TST.Trim();
								// The attribute markers sha2=, s=, c= and t= are cut away so that
								// only the file part of the row remains; the attribute values are
								// read further down from the untouched row.
								_row_file = GStrFce.CutTo(_row_file, _row_file.ToLower() + "sha2=", "sha2=", false);
								_row_file = GStrFce.CutTo(_row_file, _row_file.ToLower() + "s=", "s=", false);        // velikost souboru
								_row_file = GStrFce.CutTo(_row_file, _row_file.ToLower() + "c=", "c=", false);
								_row_file = GStrFce.CutTo(_row_file, _row_file.ToLower() + "t=", "t=", false);
								_row_file = _row_file.Trim();

								// B:  ginlib.dll \s/sw/generic\ssystem.odbc.core\DLL\322M s=146177 c=00000000 t=DLL

								if (_row_file != "")
								{
									// Each entry records the TST path as both TstFileName and
									// FyzFileName, the path after SubstPath for this installation,
									// the bare entry text, its substituted directory and the ZIP
									// it comes from.
									GGinisAppFileInstalInfo _file_info = new GGinisAppFileInstalInfo(this);

									_file_info._TstFileName = _start_adr + _row_file;

									_file_info._FyzFileName = _file_info._TstFileName;
									_file_info._FileName = _GinInstInfo.SubstPath(_start_adr + _row_file);
									_file_info._FileNameOrig = _row_file;

									_file_info._FyzFileNameOrig = _file_info._FileName;
									_file_info._FilePathOrig = _GinInstInfo.SubstPath(_start_adr);
									_file_info._From = _InstallFrom;
                                    _file_info._SourceZipFileName = _InstallFrom;
                                    _file_info._Revize = _Revize;

                                    // Values are taken from the lowercased original row with a
                                    // space appended, so the last attribute on the row is also
                                    // ended by a space; for the sample row above, s= gives 146177
                                    // and t= gives dll, which is stored uppercased as DLL. Size
                                    // and CRC are stored only when the text passes IsNumber;
                                    // otherwise the entry keeps its default.
                                    string _tst_size = GStrFce.CutFromTo(_row_TST.ToLower() + " ", "s=", " ", false);
									if (_tst_size.Trim() != "" && GStrFce.IsNumber(_tst_size))
									{
										_file_info._TstSize = Int32.Parse(_tst_size);
									}
									string _tst_type = GStrFce.CutFromTo(_row_TST.ToLower() + " ", "t=", " ", false);
									if (_tst_type.Trim() != "")
									{
										_file_info._TstFileType = _tst_type.ToUpper();
									}
									else
									{
										_file_info._TstFileType = "";
									}
									string _crc = GStrFce.CutFromTo(_row_TST.ToLower() + " ", "c=", " ", false);
									if (_crc.Trim() != "" && GStrFce.IsNumber(_crc))
									{
										_file_info._Crc = Int32.Parse(_crc);
									}
									string _sha2 = GStrFce.CutFromTo(_row_TST.ToLower() + " ", "sha2=", " ", false);
									if (_sha2.Trim() != "")
									{
										_file_info._TstFileSHA2 = _sha2.ToUpper();
									}


									// The module becomes EXE when a file entry equals the EXE name
									// for the faze; only the entry is uppercased, so the match
									// relies on GetExeNameForFaze returning uppercase text.
									if (_row_file.ToUpper() == _exe_file_name)
									{
										_TypModulu = GKonst.TypModulu.EXE;
									}

									// A repeated path replaces the earlier entry, so the last row
									// listing a file wins.
									if (_InstallFiles.ContainsKey(_file_info._FyzFileName))
									{
										_InstallFiles[_file_info._FyzFileName] = _file_info;
									}
									else
									{
										_InstallFiles.Add(_file_info._FyzFileName, _file_info);
									}
								}
							}
						}
					}
				}
			}
		}

		public GGinisInstalation GinInstInfo
		{
			get
			{
				// A missing installation object is replaced by a default GGinisInstalation on
				// first access, so the getter never returns null.
				if (_GinInstInfo == null)
				{
					_GinInstInfo = new GGinisInstalation();
				}
				return _GinInstInfo;
			}
			set
			{
				_GinInstInfo = value;
			}
		}

		public string RegKey
		{
			get
			{
				return _RegKey;
			}
		}

		/// <summary>
		/// The presence flags are reset before testing, so a key that fails any step leaves
		/// IsTstFile and IsExeFile false; _IsRegKey is set true even when the key is not accepted
		/// below.
		/// </summary>
		void SetRegKey(string value)
		{
			_RegKey = value;
			_IsRegKey = true;
			_IsRegKeyGinis = false;
			_IsExeFile = false;
			_IsTstFile = false;

			// Only a key accepted by IsValidGinisKeyForExe is read further; its install_exe,
			// typ_modulu and install_adr values come from the key's section in the Ginis ini file.
			if (GinInstInfo.IsValidGinisKeyForExe(_RegKey))
			{
				_Faze = GinInstInfo.GetFazeForRegKey(_RegKey);

				_InstallExe = GinInstInfo.GetProfileString(_Faze, GinInstInfo.GinisIniFile, _RegKey, "install_exe", "");
				SetTypModulu(GinInstInfo.GetProfileString(_Faze, GinInstInfo.GinisIniFile, _RegKey, "typ_modulu", ""));

				_InstallAdr = GinInstInfo.GetProfileString(_Faze, GinInstInfo.GinisIniFile, _RegKey, "install_adr", "");
				// The install address may contain the Ginis address or the WINADR placeholder;
				// they are replaced by the physical Ginis address and the Windows address
				// respectively.
				_InstallAdr = GinInstInfo.GetSubstPath(_InstallAdr, GinInstInfo.GinAdr, GinInstInfo.FyzGinAdr);
				_InstallAdr = GinInstInfo.GetSubstPath(_InstallAdr, "@(WINADR)@", GinInstInfo.WinAdr);

				// An empty install_adr leaves IsRegKeyGinis false and ends the reading; otherwise
				// the TST is expected as <install_adr>\<key>.TST.
				if (_InstallAdr.Trim() != "")
				{
					_IsRegKeyGinis = true;

					_TstFileName = System.IO.Path.Combine(_InstallAdr, _RegKey + ".TST");

					if (GinInstInfo.GinisFile.Exists(_Faze, "", _TstFileName))
					{
						_IsTstFile = true;

						// An empty revize ends the reading, leaving Required, DatetimeAkt,
						// InstallFrom and Apl_Type unset even though IsTstFile is true.
						_Revize = GinInstInfo.GetProfileString(_Faze, _TstFileName, "program", "revize", "");
						if (_Revize.Trim() != "")
						{
							// The faze derived from the key is replaced by the one derived from
							// the TST revize, and the following reads use that faze.
							_Faze = GGinisInstalation.GetFaze2FromRevize(_Revize);

							_Required = GinInstInfo.GetProfileString(_Faze, _TstFileName, "required", "modules", "");
							_DatetimeAkt = GinInstInfo.GetProfileString(_Faze, _TstFileName, "program", "datetime_akt", "");
							_InstallFrom = GinInstInfo.GetProfileString(_Faze, _TstFileName, "program", "install_from", "");
							_Apl_Type = GinInstInfo.GetProfileString(_Faze, _TstFileName, "program", "apl_type", "");

							// The EXE file is looked for only when typ_modulu said EXE, so
							// IsExeFile stays false for any other module type.
							if (_TypModulu == GKonst.TypModulu.EXE)
							{
								_ExeFileName = System.IO.Path.Combine(_InstallAdr, _InstallExe);

								if (GinInstInfo.GinisFile.Exists(_Faze, "", _ExeFileName))
								{
									_IsExeFile = true;
								}
							}
						}
					}
				}
			}
		}

		public string Faze
		{
			get
			{
				return _Faze;
			}
		}

        public string NadFaze
        {
            get
            {
                // Keeps the first six characters of the faze, puts 0 in place of the seventh and
                // keeps the eighth, dropping anything after it; e.g. 'abcdefSg' gives 'abcdef0g'.
                // The faze must have at least eight characters, or Substring throws.
                return Faze.Substring(0, 6) + '0' + Faze.Substring(7, 1);
            }
        }

        public string Revize
		{
			get
			{
				return _Revize;
			}
		}

		public Int32? Verze
		{
			get
			{
				Int32? _verze = null;

				// The revize is read by fixed positions: characters 7–9 are the version, 10–11 the
				// subversion, 12 the customer character and 13–14 the extension subversion; a part
				// that is too short or not numeric makes its numeric property null.
				if (_Revize != null && _Revize.Length > 10)
				{
                    if (Int32.TryParse(_Revize.Substring(7, 3), out int _version))
                    {
                       _verze = _version;
                    }
				}
				return _verze;
			}
		}

		public Int32? SubVerze           // podverze
		{
			get
			{
				Int32? _verze = null;
				if (_Revize != null && _Revize.Length > 12)
				{
					if (Int32.TryParse(_Revize.Substring(10, 2), out int _version))
                    {
                        _verze = _version;
                    }
				}
				return _verze;
			}
		}

		public Int32? SubVerzeRev           // podverze nadstavby
		{
			get
			{
				Int32? _verze = null;
				if (_Revize != null && _Revize.Length >= 15)
                {
                    if (Int32.TryParse(_Revize.Substring(13, 2), out int _version))
                    {
                        _verze = _version;
                    }
                }
				return _verze;
			}
		}

        public Int32? CVerze
		{
			get
			{
				Int32? _verze = null;

				// Combines the parts as version*10000 + subversion*100 + extension subversion;
				// e.g. 115, 10 and 3 give 1151003. A null extension subversion makes the lifted
				// addition null, so a revize shorter than 15 characters gives no CVerze.
				if (this.Verze != null && this.SubVerze != null && this.Revize != null)
				{
					Int32? _verze1 = this.Verze * 10000;             // verze
					Int32? _verze2 = this.SubVerze * 100;            // podverze

					Int32? _verze12 = _verze1 + _verze2;

					Int32? _verze_rev = this.SubVerzeRev;

					_verze = _verze12 + _verze_rev;
				}
				return _verze;
			}
		}

		public Int32? CVerzeShort
		{
			get
			{
				Int32? _verze = null;

				// Same as CVerze without the extension subversion; e.g. 115 and 10 give 1151000.
				if (this.Verze != null && this.SubVerze != null)
				{
					Int32? _verze1 = this.Verze * 10000;             // verze
					Int32? _verze2 = this.SubVerze * 100;            // podverze

					Int32? _verze12 = _verze1 + _verze2;

                    _verze = _verze12;
				}
				return _verze;
			}
		}
		public char Zakaznik
		{
			get
			{
                char _zakaznik = ' ';
                // A blank character is returned when the revize is missing or shorter than 13
                // characters.
                if (_Revize != null && _Revize.Length >= 13)
                {
                    _zakaznik = _Revize[12];                    // 13 position
                }
                return _zakaznik;
			}
		}

		public string Required
		{
			get
			{
				return _Required;
			}
		}

		public string LicenceOd
		{
			get
			{
				return _LicenceOd;
			}
		}

		public string LicencePro
		{
			get
			{
				return _LicencePro;
			}
		}

		public bool IsRegKeyGinis
		{
			get
			{
				return _IsRegKeyGinis == null ? false : (bool)_IsRegKeyGinis;
			}
		}

		public GKonst.TypModulu TypModulu
		{
			get
			{
				// An unset module type reads as TST.
				return _TypModulu == null ? GKonst.TypModulu.TST : (GKonst.TypModulu)_TypModulu;
			}
		}

		public GKonst.TypModuluExt TypModuluExt
		{
			get
			{
				GKonst.TypModuluExt _modul_ext;

				// The seventh character of the faze picks SES, DOC or HLP first; only for other
				// characters does the module type decide. The faze must have at least seven
				// characters.
				switch (this.Faze.Substring(6, 1))
				{
					case "S":
						_modul_ext = GKonst.TypModuluExt.SES;
						break;
					case "D":
						_modul_ext = GKonst.TypModuluExt.DOC;
						break;
					case "H":
						_modul_ext = GKonst.TypModuluExt.HLP;
						break;
					default:
						if (this.TypModulu == GKonst.TypModulu.EXE)
						{
							_modul_ext = GKonst.TypModuluExt.EXE;
						}
						else if (this.TypModulu != GKonst.TypModulu.NeniModulem)
						{
							_modul_ext = GKonst.TypModuluExt.COM;
						}
						else
						{
							_modul_ext = GKonst.TypModuluExt.NO;
						}
						break;
				}
				return _modul_ext;
			}
		}

		public string ExeFileName
		{
			get
			{
				return _ExeFileName;
			}
		}

		public string InstallAdr
		{
			get
			{
				return _InstallAdr;
			}
		}

		public bool IsInstalledFile
		{
			get
			{
				// The existence result is cached on first access, so a file created or removed
				// later is not noticed by this property.
				if (_IsInstalledFile == null)
				{
					if (GinInstInfo.GinisFile.Exists(_Faze, "", InstalledFileName))
					{
						_IsInstalledFile = true;
					}
					else
					{
						_IsInstalledFile = false;
					}
				}
				return (bool)_IsInstalledFile;
			}
		}

		public bool IsRevisionFile
		{
			get
			{
				if (_IsRevisionFile == null)
				{
					if (GinInstInfo.GinisFile.Exists(_Faze, "", RevisionFileName))
					{
						_IsRevisionFile = true;
					}
					else
					{
						_IsRevisionFile = false;
					}
				}
				return (bool)_IsRevisionFile;
			}
		}

		public bool IsTstFile
		{
			get
			{
				return _IsTstFile == null ? false : (bool)_IsTstFile;
			}
		}

		public bool IsExeFile
		{
			get
			{
				return _IsExeFile == null ? false : (bool)_IsExeFile;
			}
		}

		public string TstFileName
		{
			get
			{
				return _TstFileName;
			}
			set       // this is after consolidation
			{
				_TstFileName = value;
			}
		}

		public string InstalledFileName
		{
			get
			{
				if (_InstalledFileName == null)
				{
					// The path is built once from FyzGinAdr and the faze current at first access,
					// as <FyzGinAdr>\Installed\<faze>.Installed, and kept even if the faze changes
					// later.
					_InstalledFileName = System.IO.Path.Combine(GinInstInfo.FyzGinAdr, "Installed\\");
					_InstalledFileName = System.IO.Path.Combine(_InstalledFileName, _Faze + ".Installed");
				}

				return _InstalledFileName;
			}
		}

		public string RevisionFileName
		{
			get
			{
				if (_RevisionFileName == null)
				{
					// Built the same way as InstalledFileName, with the .Revision extension.
					_RevisionFileName = System.IO.Path.Combine(GinInstInfo.FyzGinAdr, "Installed\\");
					_RevisionFileName = System.IO.Path.Combine(_RevisionFileName, _Faze + ".Revision");
				}

				return _RevisionFileName;
			}
		}

		public string InstallFrom
		{
			get
			{
				return _InstallFrom;
			}
		}

		public void Clear()
		{
			// Resets only the fields below; cached paths, file and module dictionaries, file
			// contents and check results keep their values.
			_Faze = null;
			_TstFileName = null;

			_DatetimeAkt = null;

			_InstallAdr = null;
			_InstallExe = null;
			_InstallFrom = null;

			_Required = null;
			_Revize = null;
			_TypModulu = null;

			_RegKey = null;
			_IsTstFile = null;
			_IsRegKey = null;
			_IsRegKeyGinis = null;

			_IsInstalledFile = null;
		}

		public Int64 FilesSize
		{
			get
			{
				Int64 _size = 0;

				// Enumerating InstallFiles loads it on first use; the sum is kept in Int64 so that
				// many large files cannot overflow it.
				foreach (GGinisAppFileInstalInfo _modul_info in this.InstallFiles.Values)
				{
					_size += _modul_info.Size;
				}
				return _size;
			}
		}

		public Dictionary<string, GGinisAppFileInstalInfo> InstallFiles
		{
			get
			{
				// When nothing was parsed from a ZIP, the dictionary is filled from the rows of
				// InstalledFileContent, which reads the .Installed file on first use.
				if (_InstallFiles == null)
				{
					_InstallFiles = new Dictionary<string, GGinisAppFileInstalInfo>();
					ReadInstallFiles(_InstalledFileName);
				}

				return _InstallFiles;
			}
		}

		public Dictionary<string, GGinisRequiredAppInstalInfo> RequiredModules
		{
			get
			{
				if (_RequiredModules == null)
				{
					// Parsed from the Required text on first access by ReadRequiredModules.
					_RequiredModules = new Dictionary<string, GGinisRequiredAppInstalInfo>();
					ReadRequiredModules();
				}
				return _RequiredModules;
			}
		}
        public Dictionary<string, GGinisRequiredAppInstalInfo> RequiredModulesRecursive
        {
            get
            {
                if (_RequiredModulesRecursive == null)
                {
                    // Collected on first access by a depth-first walk of the required modules.
                    _RequiredModulesRecursive = new Dictionary<string, GGinisRequiredAppInstalInfo>();
                    ReadRequiredModulesRecursive();
                }
                return _RequiredModulesRecursive;
            }
        }

		public Dictionary<string, GGinisRequiredAppInstalInfo> RequiredModulesRecursiveWithThis
		{
			get
			{
				Dictionary<string, GGinisRequiredAppInstalInfo> _RequiredModulesRecursiveWithThis = this.RequiredModulesRecursive;

				// The module itself is added to the dictionary cached by RequiredModulesRecursive,
				// not to a copy, so after this call RequiredModulesRecursive, its text form and
				// the recursive checks include this faze too.
				if (!_RequiredModulesRecursiveWithThis.ContainsKey(this.Faze))
				{
					GGinisRequiredAppInstalInfo _required_info = new GGinisRequiredAppInstalInfo(this, this.Faze);
					_RequiredModulesRecursiveWithThis.Add(this.Faze, _required_info);
				}
				return _RequiredModulesRecursiveWithThis;
			}
		}

		public string RequiredModulesTxt
		{
			get
			{
				string _txt = "";

				// Joins the required fazes with commas in dictionary order and puts non-mandatory
				// ones in parentheses; a null Mandatory counts as non-mandatory. E.g. mandatory A
				// followed by optional B gives 'A,(B)'.
				foreach (GGinisRequiredAppInstalInfo _required_info in this.RequiredModules.Values)
				{
					if (_txt != "")
					{
						_txt += ",";
					}
					if (_required_info.Mandatory is true)
					{
						_txt += _required_info.Faze;
					}
					else
					{
						_txt = _txt + "(" + _required_info.Faze + ")";
					}
				}
				return _txt;
			}
		}

        public string RequiredModulesRecursiveTxt
        {
            get
            {
                string _txt = "";

                // Same format as RequiredModulesTxt, over the recursive list.
                foreach (GGinisRequiredAppInstalInfo _required_info in this.RequiredModulesRecursive.Values)
                {
                    if (_txt != "")
                    {
                        _txt += ",";
                    }
                    if (_required_info.Mandatory is true)
                    {
                        _txt += _required_info.Faze;
                    }
                    else
                    {
                        _txt = _txt + "(" + _required_info.Faze + ")";
                    }
                }
                return _txt;
            }
        }


        public bool IsFyzCorrect
		{
			get
			{
				if (_IsFyzCorrect == null)
				{
					this._IsFyzCorrectTxt = "";
					// IsFyzCorrect and IsFyzCorrectTxt share one cached result of the fast test,
					// so whichever is read first runs it and the other returns the stored value.
					_IsFyzCorrect = TestFyzInstalation(GinInstInfo.Verze, true, out this._IsFyzCorrectTxt);
				}
				return (bool)_IsFyzCorrect;
			}
		}
		public string IsFyzCorrectTxt
		{
			get
			{
				if (_IsFyzCorrect == null)
				{
					this._IsFyzCorrectTxt = "";
					_IsFyzCorrect = TestFyzInstalation(GinInstInfo.Verze, true, out this._IsFyzCorrectTxt);
				}
				return _IsFyzCorrectTxt;
			}
		}

		public bool IsFyzCrcCorrect     // all files but TST simple test (used recently when file already has been copied !!!
		{
			get
			{
				if (_IsFyzCrcCorrect == null)
				{
					this._IsFyzCrcCorrectTxt = "";
					// The full test differs from the fast one by checking required modules and
					// image revisions recursively and by comparing the CRCs of files whose size is
					// correct.
					_IsFyzCrcCorrect = TestFyzInstalation(GinInstInfo.Verze, false, out this._IsFyzCrcCorrectTxt);
				}
				return (bool)_IsFyzCrcCorrect;
			}
		}

		public string IsFyzCrcCorrectTxt
		{
			get
			{
				if (_IsFyzCrcCorrect == null)
				{
					this._IsFyzCrcCorrectTxt = "";
					_IsFyzCrcCorrect = TestFyzInstalation(GinInstInfo.Verze, false, out this._IsFyzCrcCorrectTxt);
				}
				return _IsFyzCrcCorrectTxt;
			}
		}

		public bool IsRunnable
		{
			get
			{
				if (_IsRunnable == null)
				{
					// Only EXE modules can be runnable; the fast physical test must then pass, and
					// for image installs the recursive revision test, where a faze absent from the
					// image (null) still counts as runnable.
					if (this.TypModulu != GKonst.TypModulu.EXE)
					{
						_IsRunnable = false;
						_IsRunnableTxt = GResources.GetResourceText(21300186);

					}
					else if (this.IsFyzCorrect is false)
					{
						_IsRunnable = false;
						_IsRunnableTxt = this.IsFyzCorrectTxt;
					}
					else if (GinInstInfo.ImageInst)             // version testing
					{
						_IsRunnableTxt = "";
						if (TestAktModule(this.Verze, true, ref _IsRunnableTxt) ?? true)
						{
							_IsRunnable = true;
						}
						else
						{
							_IsRunnable = false;
						}
					}
					else
					{
						_IsRunnable = true;
					}
				}
				return (bool)_IsRunnable;
			}
		}

		public string IsRunnableTxt
		{
			get
			{
				// Reading this evaluates IsRunnable first; a runnable module always reports OK,
				// replacing any stored text.
				if (this.IsRunnable)
				{
					_IsRunnableTxt = "OK";
				}
				return _IsRunnableTxt;
			}
		}

		public bool? IsUpToDate
		{
			get
			{
				string _txt = "";

				// Stays null outside image installs; it is also left null, and so recomputed on
				// the next read, when the faze is not in the image.
				if (_IsUpToDate == null && GinInstInfo.ImageInst)
				{
					_IsUpToDate = TestAktModule(this.Verze, false, ref _txt);
				}
				return _IsUpToDate;
			}
		}

		public bool IsUpdateable
		{
			get
			{
				if (_IsUpdateable == null)
				{
					// Starts as false and is cached either way; it becomes true only in image
					// installs whose image lists this faze.
					_IsUpdateable = false;              // try to reach all conditions

					if (GinInstInfo.ImageInst)
					{
						if (GinInstInfo.GinisImageInfo.IsFazeInInstalation(Faze))
						{
							_IsUpdateable = true;
						}
					}
				}
				return _IsUpdateable is null ? false : (bool)_IsUpdateable;
			}
		}

		public Hashtable InstalledFileContent
		{
			get
			{
				if (_InstalledFileContent == null)
				{
					_InstalledFileContent = new Hashtable();

					// The table is created before reading, so a missing .Installed file yields an
					// empty table that is cached and not read again on later accesses.
					if (IsInstalledFile)
					{
						ReadInstalledFileContent();
					}
				}
				return _InstalledFileContent;
			}
		}

        public Hashtable RevisionFileContent
        {
            get
            {
                if (_RevisionFileContent == null)
                {
                    _RevisionFileContent = new Hashtable();

                    if (IsRevisionFile)
                    {
                        ReadRevisionFileContent();
                    }
                }
                return _RevisionFileContent;
            }
        }

        public void ClearRevisionFileContent()
        {
            // Leaves an empty, non-null table, so RevisionFileContent then stays empty and does
            // not read the .Revision file again.
            _RevisionFileContent = new Hashtable();
        }

		// *********************************************

		void SetTypModulu(string a_typ_modulu)
		{
			// Matching ignores case and surrounding spaces; an empty or unknown type marks the
			// module as NeniModulem.
			a_typ_modulu = a_typ_modulu.Trim().ToUpper();

			switch (a_typ_modulu)
			{
				case "EXE":
					_TypModulu = GKonst.TypModulu.EXE;
					break;
				case "TST":
					_TypModulu = GKonst.TypModulu.TST;
					break;
				default:
					_TypModulu = GKonst.TypModulu.NeniModulem;
					break;
			}
		}

		bool ReadInstalledFileContent()
		{
			StreamReader _sr_Installed = null;
			MemoryStream _installed_file = null;
			string _row, _tst_file;

			bool _ok = true;

			// The table is reused and cleared, so references already handed out by
			// InstalledFileContent see the new rows.
			if (_InstalledFileContent == null)
			{
				_InstalledFileContent = new Hashtable();
			}
			else
			{
				_InstalledFileContent.Clear();
			}

			if (GinInstInfo.GinisFile.Exists(_Faze, "", this.InstalledFileName))
			{

				try
				{
					// The file is fetched as a stream through GinisFile; a failed download returns
					// false and leaves the table empty.
					_ok = GinInstInfo.GinisFile.DownloadStream(_Faze, "", ref _installed_file, this.InstalledFileName);
					if (_ok)
					{
						// Rows are decoded as Windows-1250 and trimmed of spaces and tabs; the key
						// is the text before the first tab, uppercased, and the value is the whole
						// trimmed row.
						_sr_Installed = new StreamReader(_installed_file, Encoding.GetEncoding(1250));
						while (_sr_Installed.Peek() >= 0)
						{
							_row = _sr_Installed.ReadLine();
							_row = _row.Trim(new char[] { ' ', '\t' });
							if (_row != "")
							{
								_tst_file = GStrFce.CutTo(_row, "\t", false).ToUpper();
								_tst_file = _tst_file.Trim(new char[] { ' ', '\t' });
								if (_tst_file != "")
								{
									_tst_file = _tst_file.ToUpper();
									// Hashtable.Add throws on a repeated key; the catch below then
									// returns false and keeps the rows read up to that point.
									_InstalledFileContent.Add(_tst_file, _row);
								}
							}
						}
					}
				}
				catch
				{
					_ok = false;
				}
				finally
				{
					if (_sr_Installed != null)
					{
						_sr_Installed.Close();
						_sr_Installed.Dispose();
					}
					if (_installed_file != null)
					{
						_installed_file.Close();
						_installed_file.Dispose();
					}
				}
			}
			return _ok;
		}

		public void WriteInstalledFileContent()
		{
			string _txt = "";
			// Rows are written in Hashtable enumeration order, which need not match the order they
			// were read in, directly to the local file system through File.WriteAllText, in
			// Windows-1250 with CRLF after each row.
			foreach (string _row in this.InstalledFileContent.Values)
			{
				_txt = _txt + _row + "\r\n";
			}
			File.WriteAllText(this.InstalledFileName, _txt, Encoding.GetEncoding(1250));
		}

		public bool ReadInstallFiles()
		{
			return ReadInstallFiles(InstalledFileName);
		}
		public bool ReadInstallFiles(String a_installed_file_name)
		{
			GGinisAppFileInstalInfo _modul_info;
			bool _ok = true;
			// The dictionary is cleared and rebuilt from the .Installed rows; rows that
			// SetInfoFromInstalledFileRow rejects are left out, and a second row with the same
			// FileName makes Add throw.
			if (_InstallFiles == null)
			{
				_InstallFiles = new Dictionary<string, GGinisAppFileInstalInfo>();
			}
			else
			{
				_InstallFiles.Clear();
			}
			foreach (string _row in this.InstalledFileContent.Values)
			{
				_modul_info = new GGinisAppFileInstalInfo(this);
				if (_modul_info.SetInfoFromInstalledFileRow(_row))
				{
					_InstallFiles.Add(_modul_info.FileName, _modul_info);
				}
			}
			return _ok;
		}

        private bool ReadRevisionFileContent()
        {
            StreamReader _sr_Installed = null;
            MemoryStream _revision_file = null;
            string _row, _tst_file;

            bool _ok = true;

            if (_RevisionFileContent == null)
            {
                _RevisionFileContent = new Hashtable();
            }
            else
            {
                _RevisionFileContent.Clear();
            }

            if (GinInstInfo.GinisFile.Exists(_Faze, "", this.RevisionFileName))
            {

                try
                {
                    _ok = GinInstInfo.GinisFile.DownloadStream(_Faze, "", ref _revision_file, this.RevisionFileName);
                    if (_ok)
                    {
                        _sr_Installed = new StreamReader(_revision_file, Encoding.GetEncoding(1250));
                        while (_sr_Installed.Peek() >= 0)
                        {
                            _row = _sr_Installed.ReadLine();
                            _row = _row.Trim(new char[] { ' ', '\t' });
                            if (_row != "")
                            {
                                // The whole uppercased row is both key and value; rows starting
                                // with the two prefixes below are dropped, and a repeated row
                                // makes Add throw, ending the read with false.
                                _tst_file = _row.Trim(new char[] { ' ', '\t' });
                                _tst_file = _tst_file.ToUpper();

                                if (_tst_file != "" && !_tst_file.StartsWith("GINADS01") && !_tst_file.StartsWith("GINGFE01"))
                                {
                                    _RevisionFileContent.Add(_tst_file, _tst_file);
                                }
                            }
                        }
                    }
                }
                catch
                {
                    _ok = false;
                }
                finally
                {
                    if (_sr_Installed != null)
                    {
                        _sr_Installed.Close();
                        _sr_Installed.Dispose();
                    }
                    if (_revision_file != null)
                    {
                        _revision_file.Close();
                        _revision_file.Dispose();
                    }
                }
            }
            return _ok;
        }

		public void WriteRevisionFileContent()
		{
			string _txt = "";
			foreach (string _row in this.RevisionFileContent.Values)
			{
                // The same two prefixes are filtered again on writing; rows read by
                // ReadRevisionFileContent are already uppercase, so the prefix test matches them.
                if (_row != null && !_row.StartsWith("GINADS01") && !_row.StartsWith("GINGFE01"))
				{
					_txt = _txt + _row + "\r\n";
				}
			}
			File.WriteAllText(this.RevisionFileName, _txt, Encoding.GetEncoding(1250));
		}

		public bool ReadRequiredModules()
		{
			bool _ok = true;
			string _req_faze = "";

			if (_RequiredModules == null)
			{
				_RequiredModules = new Dictionary<string, GGinisRequiredAppInstalInfo>();
			}
			else
			{
				_RequiredModules.Clear();
			}

			// A null list is replaced by the fixed text below, which then yields a single required
			// entry with that text as its faze.
			if (_Required == null)
			{
				_Required = "xxxx";
			}

			// _Required is normalized in place, so Required returns the cleaned text afterwards.
			// E.g. ' A, B,,C' becomes 'A,B,C,', which gives A, B and C; a leading comma gives an
			// empty first segment, which is skipped, and a repeated faze is added only once.
			_Required = GStrFce.ReplaceText(_Required, " ", "");                // remove all spaces
			_Required = GStrFce.ReplaceText(_Required, "\t", "");               // remove all \t
			while (GStrFce.TestExist(_Required, ",,"))                          // remove all ,,
			{
				_Required = GStrFce.ReplaceText(_Required, ",,", ",");
			}

			if (!_Required.EndsWith(","))                       // add , to end
			{
				_Required = _Required + ",";
			}

			// The comma count equals the number of segments because the text always ends with a
			// comma.
			int _pocet_required = GStrFce.CountExist(_Required, ",");
			for (int i = 0; i < _pocet_required; i++)
			{
				_req_faze = GStrFce.CutFromKey(i + 1, _Required, ",");

				if (_req_faze.Trim() != "")
				{
					if (!_RequiredModules.ContainsKey(_req_faze))
					{
						GGinisRequiredAppInstalInfo _req_info = new GGinisRequiredAppInstalInfo(this, _req_faze);
						_RequiredModules.Add(_req_faze, _req_info);
					}
				}
			}

			return _ok;
		}

		public bool ReadRequiredModulesRecursive()
		{
			// The cached recursive dictionary is cleared and refilled in place.
			if (_RequiredModulesRecursive == null)
			{
				_RequiredModulesRecursive = new Dictionary<string, GGinisRequiredAppInstalInfo>();
			}
			else
			{
				_RequiredModulesRecursive.Clear();
			}

			ReadRequiredModulesRecursive(ref _RequiredModulesRecursive);

			return true;
		}

		public bool ReadRequiredModulesRecursive(ref Dictionary<string, GGinisRequiredAppInstalInfo> a_RequiredModulesRecursive)
		{
			bool _ok = true;

			string _req_faze = "";
			GGinisRequiredAppInstalInfo _req_info = null;

			// Each newly seen faze is added before its own requirements are visited, so a faze
			// reached again, including through a cycle, is skipped and the walk ends; modules
			// without a TST file are added but not descended into.
			foreach (GGinisRequiredAppInstalInfo _required_info in this.RequiredModules.Values)
			{
				_req_faze = _required_info.Faze;
				if (!String.IsNullOrWhiteSpace(_req_faze))
				{
					if (!a_RequiredModulesRecursive.ContainsKey(_req_faze))
					{
						_req_info = new GGinisRequiredAppInstalInfo(this, _req_faze);
						// A new GGinisRequiredAppInstalInfo is created with this instance instead
						// of reusing the entry from RequiredModules, and the recursion runs on it
						// with the same shared dictionary.
						a_RequiredModulesRecursive.Add(_req_faze, _req_info);

						if (_req_info.IsTstFile)
						{
							_req_info.ReadRequiredModulesRecursive(ref a_RequiredModulesRecursive);
						}
					}
				}
			}
			return _ok;
		}
		public bool TestFyzInstalation(Int32? a_main_verze, bool a_fast_test, out string a_vysledek)
		{
			string _vysledek = "";
			bool _ok = true;

			// Checks run in order, and the first failing step sets the message and ends the test;
			// the per-file checks are the exception, collecting every failing file into one
			// comma-separated message.
			if (this.IsTstFile is false)
			{
				_vysledek = GResources.GetResourceText(21300188);
				_ok = false;
			}

			else if (this.Verze != a_main_verze && this.Verze - 100 != a_main_verze)
			{
				// The version passes when it equals the main version or exceeds it by exactly 100;
				// e.g. for main 115, versions 115 and 215 pass. A null version fails against a
				// non-null main version because both lifted comparisons are unequal.
				_vysledek = GResources.GetResourceText(21300189);
				_ok = false;
			}
			else if (this.IsInstalledFile is false)
			{
				_vysledek = GResources.GetResourceText(21300190);
				_ok = false;
			}
			else if (!this.TestFyzRequiredModules(a_main_verze, !a_fast_test, ref _vysledek))
			{
				// The fast test checks only directly required modules; the full test checks them
				// recursively.
				_ok = false;
			}
			else
			{
				if (GinInstInfo.ImageInst)
				{
					// for main version it is possible to have AKT module different to this.verze
					if (!(this.TestAktModule(this.Verze, !a_fast_test, ref _vysledek) ?? true))
					{
						// In image installs the revision must match the image; a faze missing from
						// the image (null) does not fail the test.
						_ok = false;
					}
				}
				if (_ok)
				{
					// InstallFiles is loaded here if it has not been read yet; TST files are only
					// checked for existence, and a null size or CRC result counts as a failure.
					foreach (GGinisAppFileInstalInfo _modul_info in this.InstallFiles.Values)
					{
						if (_modul_info.FyzFileExist is false)
						{
							if (_vysledek != "")
							{
								_vysledek = _vysledek + ", ";
							}
							_vysledek = _vysledek + GResources.GetResourceText(21300191) + Path.GetFileName(_modul_info.FyzFileName);
							_ok = false;
						}
						else if (Path.GetExtension(_modul_info.FyzFileName).ToLower() != ".tst")
						{
							if (_modul_info.FyzSizeCorrect != true)
							{
								if (_vysledek != "")
								{
									_vysledek = _vysledek + ", ";
								}
								_vysledek = _vysledek + GResources.GetResourceText(21300192) + Path.GetFileName(_modul_info.FyzFileName);
								_ok = false;
							}
							else if (!a_fast_test)
							{
								// CRCs are compared only in the full test and only for files whose
								// size already matched.
								if (_modul_info.FyzCrcCorrect != true)
								{
									if (_vysledek != "")
									{
										_vysledek = _vysledek + ", ";
									}
									_vysledek = _vysledek + GResources.GetResourceText(21300193) + Path.GetFileName(_modul_info.FyzFileName);
									_ok = false;
								}
							}
						}
					}
				}
			}
			a_vysledek = _vysledek;
			return _ok;
		}
		public bool TestFyzRequiredModules(Int32? a_main_verze, bool a_recursive_test, ref string a_txt_vysledek)
		{
			Dictionary<string, GGinisRequiredAppInstalInfo> _required_list;
			bool _ok = true;

			if (a_txt_vysledek == null)
			{
				a_txt_vysledek = "";
			}

			if (a_recursive_test)
			{
				_required_list = this.RequiredModulesRecursive;
			}
			else
			{
				_required_list = this.RequiredModules;
			}

			// A mandatory module without a TST file fails, while an optional one without it is
			// ignored; a module with a TST file fails unless its version equals the main version
			// or exceeds it by 100, as in TestFyzInstalation.
			foreach (GGinisRequiredAppInstalInfo _required_info in _required_list.Values)
			{
				if (_required_info.Mandatory is true && _required_info.IsTstFile is false)
				{
					if (a_txt_vysledek != "")
					{
						a_txt_vysledek = a_txt_vysledek + ", ";
					}
					a_txt_vysledek = a_txt_vysledek + GResources.GetResourceText(21300195, _required_info.Faze);
					_ok = false;
				}
				else if (_required_info.IsTstFile)
				{
					if (_required_info.Verze != a_main_verze)
					{
						if (_required_info.Verze - 100 != a_main_verze)
						{
							if (a_txt_vysledek != "")
							{
								a_txt_vysledek = a_txt_vysledek + ", ";
							}
							a_txt_vysledek = a_txt_vysledek + GResources.GetResourceText(21300196, _required_info.Faze);
							_ok = false;
						}
					}
				}
			}
			return _ok;
		}

		public bool? TestAktModule(Int32? a_main_verze, bool a_recursive_test, ref string a_txt_vysledek)
		{
			bool? _ok = true;

			// DisableImageInst makes the test pass without any comparison; otherwise only image
			// installs compare revisions, and any other install returns false with a message.
			if (this.GinInstInfo.DisableImageInst)
			{
				_ok = true;
			}
			else if (GinInstInfo.ImageInst)
			{
				if (GinInstInfo.GinisImageInfo.InstallFaze.ContainsKey(this.Faze))
				{
					// The revize stored in the image for this faze must equal this module's revize
					// exactly, as strings.
					string _akt_info = GinInstInfo.GinisImageInfo.InstallFaze[this.Faze].Revize;
					if (_akt_info == this.Revize)
					{
						_ok = true;
					}
					else
					{
						_ok = false;
						if (a_txt_vysledek != "")
						{
							a_txt_vysledek = a_txt_vysledek + ", ";
						}
						a_txt_vysledek = a_txt_vysledek + GResources.GetResourceText(21300197, this.Revize, _akt_info);
					}
				}
				else
				{
					// A faze absent from the image gives null, so callers that use ?? true do not
					// treat it as a failure.
					_ok = null;
					if (a_txt_vysledek != "")
					{
						a_txt_vysledek = a_txt_vysledek + ", ";
					}
					a_txt_vysledek = a_txt_vysledek + GResources.GetResourceText(21300198);
				}

				// Each recursively required module is tested non-recursively; any false makes the
				// result false, while their nulls leave it unchanged, so the result stays null
				// when only this faze is missing from the image.
				if (a_recursive_test)
				{
					foreach (GGinisRequiredAppInstalInfo _required_module in this.RequiredModulesRecursive.Values)
					{
						if (!(_required_module.TestAktModule(a_main_verze, false, ref a_txt_vysledek) ?? true))
						{
							_ok = false;
						}
					}
				}
			}
			else
			{
				_ok = false;
				if (a_txt_vysledek != "")
				{
					a_txt_vysledek = a_txt_vysledek + ", ";
				}
				a_txt_vysledek = a_txt_vysledek + GResources.GetResourceText(21300199);
			}

			return _ok;
		}
	}
}
