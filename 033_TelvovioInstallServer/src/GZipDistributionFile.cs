/*
 * Opens one module's distribution zip and keeps it open until Dispose. The constructor finds the
 * root .tst file, copies it into memory and reads the revision from it. All further properties
 * re-read that copy line by line through ReadTstLines and ReadTstValue. CheckFileList compares the
 * .tst [files] list with the archive entries through the same case- and separator-insensitive
 * lookup that ContainsFileInZip and GetFileContent use.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using Telvovio.General;

namespace Telvovio.Install.Server
{
    /// <summary>
    /// Distribučni archiv (zip) jednoho modulu: soubory modulu a jeho .tst soubor (v kořeni
    /// archivu), z jehož sekce [program] se čte revize ("revize=...").
    /// Cesty v archivu se porovnávají bez ohledu na velikost písmen a na '\' nebo '/'.
    /// </summary>
    public class GZipDistributionFile : IDisposable
    {
        private readonly ZipArchive _Zip;
        private readonly string _ZipFileName;
        private readonly string _TstFileName;
        private readonly MemoryStream _TstFileContent;
        private readonly string _Revize;

        public GZipDistributionFile(string a_zip_file_name)
        {
            _ZipFileName = a_zip_file_name;
            _Zip = ZipFile.OpenRead(a_zip_file_name);

            // An entry whose name has no '/' or '\' lies in the archive root. If several .tst
            // files lie there, the first one in entry order is used.
            ZipArchiveEntry v_tst = _Zip.Entries.FirstOrDefault(e => e.FullName.IndexOfAny(new[] { '/', '\\' }) < 0
                && e.FullName.EndsWith(".tst", StringComparison.OrdinalIgnoreCase));
            if (v_tst == null)
            {
                // A constructor that throws hands no object back to Dispose, so the archive is
                // closed here before throwing.
                _Zip.Dispose();
                throw new GException(String.Format("Distribuční archiv {0} neobsahuje soubor .TST.", a_zip_file_name));
            }

            _TstFileName = v_tst.FullName;
            _TstFileContent = new MemoryStream(ReadEntry(v_tst));
            // A missing revize= key leaves Revize as "".
            _Revize = ReadTstValue("[program]", "revize=");
        }

        public string ZipFileName
        {
            get { return _ZipFileName; }
        }

        public string TstFileName
        {
            get { return _TstFileName; }
        }

        public Stream TstFileContent
        {
            get { return _TstFileContent; }
        }

        public string Revize
        {
            get { return _Revize; }
        }

        /// <summary>The revision with the licence it is made for, for a customer 'L' revision (licence_pro=).</summary>
        public string RevizeFull
        {
            get
            {
                string v_lic = ReadTstValue("[program]", "licence_pro=").Trim();
                // When GRevize of the revision reports Zakaznik 'L' and licence_pro= is, say,
                // "ABC", the result is the revision with "ABC" appended. Otherwise it is the
                // revision alone.
                return new GRevize(_Revize).Zakaznik == 'L' && v_lic != "" ? _Revize + v_lic : _Revize;
            }
        }

        /// <summary>The phases the module needs ([required] modules=, comma separated).</summary>
        public string Required
        {
            get { return ReadTstValue("[required]", "modules=").Trim(); }
        }

        // The lowest database versions the module runs on ([required], named as the Gdt revision columns).
        public int? VerzeDbMin { get { return ReadTstInt("verze_db_min="); } }
        public int? SubVerzeDbMin { get { return ReadTstInt("sub_verze_db_min="); } }
        public int? RevDbMin { get { return ReadTstInt("rev_db_min="); } }
        public int? VerzeDbMin2 { get { return ReadTstInt("verze_db_min2="); } }
        public int? SubVerzeDbMin2 { get { return ReadTstInt("sub_verze_db_min2="); } }
        public int? RevDbMin2 { get { return ReadTstInt("rev_db_min2="); } }

        /// <summary>
        /// The required phases by name: each is mandatory unless [required] says "&lt;faze&gt;_mandatory=FALSE"
        /// (as an installed module's .tst), with the lowest subversion "&lt;faze&gt;_sub_verze_min=" (0 when none).
        /// </summary>
        public Dictionary<string, RequiredModule> RequiredModules
        {
            get
            {
                Dictionary<string, RequiredModule> v_modules = new Dictionary<string, RequiredModule>();
                // Spaces and tabs are removed before splitting, and empty parts are dropped. For
                // example, "A, B,,C" yields A, B and C, and a repeated name is skipped below.
                foreach (string v_faze in Required.Replace(" ", "").Replace("\t", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (v_modules.ContainsKey(v_faze)) continue;
                    string v_mandatory = ReadTstValue("[required]", v_faze + "_mandatory=");
                    v_modules.Add(v_faze, new RequiredModule
                    {
                        Faze = v_faze,
                        Mandatory = v_mandatory.Trim() == "" || GStrFce.StringToBool(v_mandatory.Trim()),
                        SubVerzeMin = ReadTstInt(v_faze + "_sub_verze_min=") ?? 0
                    });
                }
                return v_modules;
            }
        }

        public class RequiredModule
        {
            public string Faze { get; set; }
            public bool Mandatory { get; set; }
            public int SubVerzeMin { get; set; }
        }

        private int? ReadTstInt(string a_key)
        {
            // This always reads the [required] section. It returns null when the key is absent or
            // its value does not parse as an int.
            return Int32.TryParse(ReadTstValue("[required]", a_key).Trim(), out int v_value) ? v_value : (int?)null;
        }

        public bool ContainsFileInZip(string a_file_name)
        {
            return FindEntry(a_file_name) != null;
        }

        public byte[] GetFileContent(string a_file_name)
        {
            // Lookup ignores case and treats '\' and '/' alike, so "Bin\App.dll" finds the entry
            // "bin/app.dll".
            ZipArchiveEntry v_entry = FindEntry(a_file_name);
            if (v_entry == null)
                throw new GException(String.Format("Distribuční archiv {0} neobsahuje soubor {1}.", _ZipFileName, a_file_name));
            return ReadEntry(v_entry);
        }

        /// <summary>
        /// Kontrola seznamu souborů: každý soubor sekce [files] .tst souboru (adresář + jméno) musí
        /// v archivu být, jinak GException se jmény chybějících souborů.
        /// </summary>
        public void CheckFileList()
        {
            List<string> v_missing = new List<string>();
            string v_dir = "";
            bool v_files = false;
            // A non-indented line in [files] names a directory. Each indented line under it names
            // a file, and only its first word counts. With "bin" followed by "  app.dll 123", the
            // lookup tries "bin\app.dll" and then "app.dll".
            foreach (string v_line in ReadTstLines())
            {
                string v_row = v_line.Replace("\t", " ");
                if (v_row.Trim().StartsWith("["))
                {
                    // Any section header ends the file list, unless it is [files] itself.
                    v_files = v_row.Trim().StartsWith("[files]", StringComparison.OrdinalIgnoreCase);
                    continue;
                }
                if (!v_files || v_row.Trim() == "" || v_row.Trim().StartsWith(";"))
                    continue;
                if (!v_row.StartsWith(" "))
                {
                    // Trailing backslashes are reduced to exactly one, so "bin" and "bin\\" both
                    // become "bin\".
                    v_dir = v_row.Trim().TrimEnd('\\') + "\\";
                    continue;
                }
                string v_name = v_row.Trim().Split(' ')[0];
                if (FindEntry(v_dir + v_name) == null && FindEntry(v_name) == null)
                    v_missing.Add(v_dir + v_name);
            }
            if (v_missing.Count > 0)
                throw new GException(String.Format("Distribuční archiv {0}: chybí soubory {1}.", _ZipFileName, String.Join(", ", v_missing)));
        }

        private ZipArchiveEntry FindEntry(string a_file_name)
        {
            string v_name = Normalize(a_file_name);
            // The entries are scanned in order on every call, and the first match wins.
            return _Zip.Entries.FirstOrDefault(e => String.Equals(Normalize(e.FullName), v_name, StringComparison.OrdinalIgnoreCase));
        }

        private static string Normalize(string a_path)
        {
            // Null becomes "", and leading separators are dropped: "\bin\a.dll" becomes
            // "bin/a.dll".
            return (a_path ?? "").Replace('\\', '/').TrimStart('/');
        }

        private static byte[] ReadEntry(ZipArchiveEntry a_entry)
        {
            using (Stream v_in = a_entry.Open())
            using (MemoryStream v_out = new MemoryStream())
            {
                v_in.CopyTo(v_out);
                return v_out.ToArray();
            }
        }

        private IEnumerable<string> ReadTstLines()
        {
            _TstFileContent.Position = 0;
            // Each pass reads a fresh copy, so disposing the StreamReader leaves _TstFileContent
            // open for TstFileContent callers.
            MemoryStream v_copy = new MemoryStream(_TstFileContent.ToArray());
            using (StreamReader v_sr = new StreamReader(v_copy, GFileUtils.DetectEncoding(v_copy, true)))
            {
                string v_line;
                while ((v_line = v_sr.ReadLine()) != null)
                    yield return v_line;
            }
        }

        /// <summary>
        /// Section and key are matched as case-insensitive prefixes, and the first hit wins.
        /// Because the key includes '=', "rev_db_min=" never matches a "rev_db_min2=" line. The
        /// value is returned untrimmed, and "" is returned when nothing matches.
        /// </summary>
        private string ReadTstValue(string a_section, string a_key)
        {
            bool v_in = false;
            foreach (string v_line in ReadTstLines())
            {
                string v_row = v_line.Trim();
                if (v_row.StartsWith("["))
                    v_in = v_row.StartsWith(a_section, StringComparison.OrdinalIgnoreCase);
                else if (v_in && v_row.StartsWith(a_key, StringComparison.OrdinalIgnoreCase))
                    return v_row.Substring(a_key.Length);
            }
            return "";
        }

        public void Dispose()
        {
            // Only the archive is closed. The in-memory .tst copy stays readable after Dispose.
            _Zip.Dispose();
        }
    }
}
