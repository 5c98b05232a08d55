/*
 * Describes one installed file of a GGinisAppInstalInfo: the values recorded in an installed-file
 * row, plus facts about the physical file worked out on demand. SetInfoFromInstalledFileRow fills
 * the recorded fields and derives FyzFileName and FyzFileNameOrig by passing paths through
 * GetSubstPath with GinAdr and FyzGinAdr. The Fyz properties then ask GinisFile about existence,
 * CRC and SHA2 and cache the first answer. FyzCrcCorrect and FyzSizeCorrect compare those physical
 * values with the recorded Crc and Size.
 */
using System;
using System.IO;
using Telvovio.General;

namespace Telvovio.Install.Server
{
    public class GGinisAppFileInstalInfo
    {
        /// <summary>
        /// Set only by the constructor; path substitutions and GinisFile checks go through its
        /// GinInstInfo and Faze.
        /// </summary>
        private GGinisAppInstalInfo _GinAppInstInfo;

        /// <summary>
        /// Cache for TstFileName; null means not computed yet.
        /// </summary>
        internal string _TstFileName = null;

        internal String _FileName = null;
        internal String _FileNameOrig = null;
        internal String _FilePathOrig = null;
        internal String _Revize = null;
        /// <summary>
        /// Nullable so a value absent from the row stays distinct; the Size and Crc getters turn
        /// null into -1.
        /// </summary>
        private int? _Size = null;
        internal int? _Crc = null;
        private DateTime? _Time = null;
        internal String _From = null;

        /// <summary>
        /// _FyzCrc and _FyzSize stay null until they are first read while the physical file exists.
        /// </summary>
        private ushort? _FyzCrc = null;
        private long? _FyzSize = null;
        internal string _FyzFileName = null;
        internal string _FyzFileNameOrig = null;

        internal int? _TstSize = null;
        internal string _TstFileType = null;
        internal string _TstFileSHA2 = null;
        internal string _FileSHA2 = null;

        internal string _SourceZipFileName = null;
        public string TstFileName
        {
            get
            {
                // Computed once, so setting FileName later does not change this value.
                if (_TstFileName == null)
                {
                    _TstFileName = GinAppInstInfo.GinInstInfo.GetSubstPath(_FileName, GinAppInstInfo.GinInstInfo.GinAdr, "@(GINADR)@");

                    // OraAdr and WinAdr are applied after GinAdr, in this order, and only when
                    // they are not blank and not a lone backslash.
                    if (GinAppInstInfo.GinInstInfo.OraAdr.Trim() != "" && GinAppInstInfo.GinInstInfo.OraAdr.Trim() != "\\")
                    {
                        _TstFileName = GinAppInstInfo.GinInstInfo.GetSubstPath(_TstFileName, GinAppInstInfo.GinInstInfo.OraAdr, "@(ORAADR)@");
                    }

                    if (GinAppInstInfo.GinInstInfo.WinAdr.Trim() != "" && GinAppInstInfo.GinInstInfo.WinAdr.Trim() != "\\")
                    {
                        _TstFileName = GinAppInstInfo.GinInstInfo.GetSubstPath(_TstFileName, GinAppInstInfo.GinInstInfo.WinAdr, "@(WINADR)@");
                    }
                }

                return _TstFileName;
            }
        }
        
        public string FileName
        {
            get
            {
                return _FileName;
            }
            set
            {
                _FileName = value;
            }
        }

        public GGinisAppInstalInfo GinAppInstInfo
        {
            get
            {
                return _GinAppInstInfo;
            }
        }

        public string FyzFileName
        {
            get
            {
                // A null name, as before SetInfoFromInstalledFileRow runs, reads as "" and is
                // stored that way.
                if (_FyzFileName == null)
                {
                    _FyzFileName = "";
                }

                return _FyzFileName;
            }
        }
        public string FyzFileNameOrig
        {
            get
            {
                if (_FyzFileNameOrig == null)
                {
                    _FyzFileNameOrig = "";
                }

                return _FyzFileNameOrig;
            }
        }

        public String Revize
        {
            get
            {
                return _Revize;
            }
            set
            {
                _Revize = value;
            }
        }

        /// <summary>
        /// Size and Crc return -1 when the row had no parsable value; FyzSizeCorrect and
        /// FyzCrcCorrect compare against that.
        /// </summary>
        public int Size
        {
            get
            {
                return _Size.GetValueOrDefault(-1);
            }
            set
            {
                _Size = value;
            }
        }

        public int Crc
        {
            get
            {
                return _Crc.GetValueOrDefault(-1);
            }
            set
            {
                _Crc = value;
            }
        }

        public DateTime? Time
        {
            get
            {
                return _Time;
            }
            set
            {
                _Time = value;
            }
        }

        public String From
        {
            get
            {
                return _From;
            }
            set
            {
                _From = value;
            }
        }

        /// <summary>
        /// rika zda soubor existuje, odkazuje se na soubor v adresari Ginis	
        /// </summary>
        public bool IsFileName
        {
            get
            {
                return GinAppInstInfo.GinInstInfo.GinisFile.Exists(GinAppInstInfo.Faze, "", _FileName);
            }
        }

        public string DirName
        {
            get
            {
                return Path.GetDirectoryName(FileName);
            }
        }

        /// <summary>
        /// Path.GetExtension keeps the leading dot, as in ".tst", and GStrFce.Mid is applied from
        /// position 2. FyzCrcCorrect and FyzSizeCorrect compare the result with "TST".
        /// </summary>
        public string FileType
        {
            get
            {
                string exten = Path.GetExtension(FileName);
                return GStrFce.Mid(exten, 2);
            }
        }
        public string ShortFileName
        {
            get
            {
                string ret = Path.GetFileName(FileName);
                return ret;
            }
        }

        public bool FyzFileExist
        {
            get
            {
                return GinAppInstInfo.GinInstInfo.GinisFile.Exists(GinAppInstInfo.Faze, "", FyzFileName);
            }
        }

        public long? FyzSize
        {
            get
            {
                // Existence is checked through GinisFile, but the length comes from FileInfo on
                // the same name. While the file is missing the value stays null and is checked
                // again on the next read.
                if (_FyzSize == null && FyzFileExist == true)
                {
                    FileInfo fi = new FileInfo(FyzFileName);
                    _FyzSize = fi.Length;
                }
                return _FyzSize;
            }
        }

        public ushort? FyzCrc
        {
            get
            {
                // Like FyzSize, cached only once the file exists; before that, each read repeats
                // the existence check.
                if (_FyzCrc == null && FyzFileExist == true)
                {
                    _FyzCrc = GinAppInstInfo.GinInstInfo.GinisFile.GetFileCrc(GinAppInstInfo.Faze, "", FyzFileName);
                }
                return _FyzCrc;
            }
        }

        public string FileSHA2
        {
            get
            {
                if (_FileSHA2 == null && FyzFileExist == true)
                {
                    _FileSHA2 = GinAppInstInfo.GinInstInfo.GinisFile.GetFileSHA2(GinAppInstInfo.Faze, "", FyzFileName);
                }

                return _FileSHA2;
            }
        }

        public string TstFileSHA2
        {
            get
            {
                return _TstFileSHA2;
            }
        }

        /// <summary>
        /// A missing physical file counts as CRC -1. A row without crc= also makes Crc read -1, so
        /// an absent file with no recorded CRC gives true.
        /// </summary>
        public bool? FyzCrcCorrect
        {
            get
            {
                if (FileType == "TST")
                {
                    return null;
                }

                if ((FyzCrc ?? -1) == Crc)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Compares long? with int. A missing file makes FyzSize null, which never equals Size, so
        /// the result is false.
        /// </summary>
        public bool? FyzSizeCorrect
        {
            get
            {
                if (FileType == "TST")
                {
                    return null;
                }

                if (FyzSize == Size)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public string FyzDirName
        {
            get
            {
                return Path.GetDirectoryName(FyzFileName);
            }
        }

        public int? TstSize
        {
            get
            {
                return _TstSize;
            }
        }

        public string TstFileType
        {
            get
            {
                return _TstFileType;
            }
        }

        /// <summary>
        /// Only links the owner; recorded values stay null until SetInfoFromInstalledFileRow fills
        /// them.
        /// </summary>
        public GGinisAppFileInstalInfo(GGinisAppInstalInfo a_GinAppInstInfo)
        {
            _GinAppInstInfo = a_GinAppInstInfo;
        }

        /// <summary>
        /// Parses one tab-separated row and returns true; a row that is empty after trimming tabs
        /// and spaces returns false and changes nothing. Numbers or a time that do not parse become
        /// null. The cached _TstFileName, _FyzSize, _FyzCrc and _FileSHA2 are not reset here.
        /// </summary>
        public bool SetInfoFromInstalledFileRow(string a_installed_file_row)
        {
            bool ret = false;

            a_installed_file_row = a_installed_file_row.Trim(new char[] { '\t', ' ' });

            if (a_installed_file_row != "")
            {
                a_installed_file_row = a_installed_file_row + "\t"; //pokud je to posledni radek nebude tabulator za nim

                _FileName = GStrFce.CutFromKey(1, a_installed_file_row, "\t"); //Nazev souboru je vzdy na 1 pozici
                _Revize = GStrFce.CutFromTo(a_installed_file_row, "revize=", "\t", false); //"@    revize='GINADS01'		size=526336    crc=3231";

                // Any revize beginning with GINADS01 or GINGFE01 is replaced by the fixed text for
                // that prefix, and a value already equal to it stays as it is.
                if ((_Revize.StartsWith("GINADS01") == true) && (_Revize != "GINADS01 - načteno uživatelem"))
                {
                    _Revize = "GINADS01 - načteno uživatelem";
                }

                if ((_Revize.StartsWith("GINGFE01") == true) && (_Revize != "GINGFE01 - načteno uživatelem"))
                {
                    _Revize = "GINGFE01 - načteno uživatelem";
                }

                int i;
                // size=1024 gives 1024, while size=abc leaves _Size null, which Size then reads as
                // -1.
                if (int.TryParse(GStrFce.CutFromTo(a_installed_file_row, "size=", "\t", false), out i) == true)
                {
                    _Size = i;
                }
                else
                {
                    _Size = null;
                }

                if (int.TryParse(GStrFce.CutFromTo(a_installed_file_row, "crc=", "\t", false), out i) == true)
                {
                    _Crc = i;
                }
                else
                {
                    _Crc = null;
                }

                if (int.TryParse(GStrFce.CutFromTo(a_installed_file_row, "tstsize=", "\t", false), out i) == true)
                {
                    _TstSize = i;
                }
                else
                {
                    _TstSize = null;
                }

                _TstFileType = GStrFce.CutFromTo(a_installed_file_row, "tsttype=", "\t", false);
                _TstFileSHA2 = GStrFce.CutFromTo(a_installed_file_row, "sha2=", "\t", false);
                _From = GStrFce.CutFromTo(a_installed_file_row, "from=", "\t", false);
                DateTime dt;
                // DateTime.TryParse follows the current culture, so the same time text can parse
                // on one machine and become null on another.
                if (DateTime.TryParse(GStrFce.CutFromTo(a_installed_file_row, "time=", "\t", false), out dt) == true)
                {
                    _Time = dt;
                }
                else
                {
                    _Time = null;
                }

                _FilePathOrig = GStrFce.CutFromTo(a_installed_file_row, "path=", "\t", false).Trim();
                _FileNameOrig = GStrFce.CutFromTo(a_installed_file_row, "file=", "\t", false).Trim();

                // Surrounding apostrophes are removed, so 'bin' becomes bin.
                _FilePathOrig = _FilePathOrig.Trim('\'');
                _FileNameOrig = _FileNameOrig.Trim('\'');

                // Without path= or file=, the directory and file name of _FileName are used
                // instead.
                if (string.IsNullOrEmpty(_FilePathOrig))
                {
                    _FilePathOrig = Path.GetDirectoryName(_FileName);
                }

                if (string.IsNullOrEmpty(_FileNameOrig))
                {
                    _FileNameOrig = Path.GetFileName(_FileName);
                }

                // FyzFileNameOrig is built from the recombined path= and file= values, and
                // FyzFileName from _FileName, both through GetSubstPath from GinAdr to FyzGinAdr.
                _FyzFileNameOrig = GinAppInstInfo.GinInstInfo.GetSubstPath(Path.Combine(_FilePathOrig, _FileNameOrig), GinAppInstInfo.GinInstInfo.GinAdr, GinAppInstInfo.GinInstInfo.FyzGinAdr);

                _FyzFileName = GinAppInstInfo.GinInstInfo.GetSubstPath(_FileName, GinAppInstInfo.GinInstInfo.GinAdr, GinAppInstInfo.GinInstInfo.FyzGinAdr);

                ret = true;
            }

            return ret;
        }
    }
}
