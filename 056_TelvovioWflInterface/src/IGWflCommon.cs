/*
 * Provides static helpers for a workflow layer. They map enums and numeric codes to each other and
 * to localized resource texts, summarize per-item GResultInfo lists, read and write the hidden
 * marker columns of list DataTables, and choose file, folder and temp-file names that do not
 * overwrite anything. Most methods are independent functions. The chains that matter are file
 * naming (GetValidFileName feeding GetFileNameProUlozeniBezPrepsani and
 * GetDirectoryNameProUlozeniBezPrepsani), text assembly through AddText, and date bounds
 * (ResolveData to ResolveDateInterval to ResolveDateTimeOd/ResolveDateTimeDo). The only shared
 * mutable state is the static m_TempFileDeleteThread, which VytvoritDocasnySoubor uses for
 * background cleanup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface.Lists;
//using Telvovio.Wfl.Interface.SeznamDokSpis; // namespace declared by no part
using System.Drawing;
using GEx = Telvovio.General.ApplicationClient.GUserProcess;
using Telvovio.Ginis.DbModel;
using System.Reflection;
using System.Threading;

namespace Telvovio.Wfl.Interface {
    /// <summary>
    /// Every member shown is static, so the class works as a function library. Failures are mostly
    /// rethrown as GException or GNonFatalException with a numeric code, and GExceptions raised
    /// inside a try are often passed through unchanged.
    /// </summary>
    public class IGWflCommon : IGObject {

        /// <summary>
        /// Assembly whose resources are searched when GResources.GetResourceText receives
        /// ThisAssembly. Calls that pass only a number use the resource lookup's own default
        /// instead, so the two kinds of calls can resolve the same number differently.
        /// </summary>
        private static Assembly ThisAssembly { get { return typeof(IGWflCommon).Assembly; } }

        /// <summary>
        /// Database parameter name exposed as a public constant, so callers that read this
        /// parameter through a configuration object share one spelling.
        /// </summary>
        public const string c_DatabaseParameter_wfl_pristnadfuf = "wfl_pristnadfuf";

        /// <summary>
        /// Writes at Debug level through the logger that GLogManager.CurrentClassLogger resolves.
        /// The file-naming and comparison helpers below trace every step through here, so their
        /// numbered log lines appear only when debug output is enabled.
        /// </summary>
        public static void LogWrite(string l_text) {
          GLogManager.CurrentClassLogger().Debug(l_text);
        }


        /// <summary>
        /// Name of the synthetic key column. SetIDPrimaryKeyGriduGenerated writes the same literal,
        /// so the two must change together or lookups by this name miss the column.
        /// </summary>
        public static string GetIDPrimaryKeyGriduGenerated() {
            return "IDPrimaryKeyGriduGenerated";
        }


        /// <summary>
        /// Case-insensitive comparison with the exact text TRUE. "true" and "True" give true, while
        /// "1", "yes", empty text or text with surrounding spaces give false, because nothing is
        /// trimmed here. A null argument throws from ToUpper.
        /// </summary>
        public static Boolean GetSettingBoolValue(String paramValue) {
            return paramValue.ToUpper() == "TRUE";
        }

        /// <summary>
        /// Returns only a folder name, with no separator and no base path; combining it with a
        /// directory is up to the caller.
        /// </summary>
        public static String GetPodslozkaSouboruPotvrzeni() {
            return "Potvrzeni";
        }

        /// <summary>
        /// Looks up the display text for each result kind in this assembly's resources. Any other
        /// value, including Neurceno, gets the generic fallback text instead of throwing.
        /// </summary>
        public static string GetTextVysledkuOperace(TypVysledkuOperace _typVysledku) {
            switch (_typVysledku) {
                case TypVysledkuOperace.Provedeno:
                    return GResources.GetResourceText(ThisAssembly, 23920153, true);
                case TypVysledkuOperace.Neprovedeno:
                    return GResources.GetResourceText(ThisAssembly, 23920154, true);
                case TypVysledkuOperace.ProvedenoSUpozornenim:
                    return GResources.GetResourceText(ThisAssembly, 23920156, true);
                case TypVysledkuOperace.ProvedenoJizDrive:
                    return GResources.GetResourceText(ThisAssembly, 23920155, true);
                default:
                    return GResources.GetResourceText(ThisAssembly, 23920157, true);
            }
        }

        /// <summary>
        /// Drops null and empty entries but keeps order and duplicates; ResolveDuplicits also
        /// removes repeats. A null array throws from the foreach.
        /// </summary>
        public static GString[] RemoveEmpty(GString[] Selected) {
            var l_list = new List<GString>();
            foreach (GString item in Selected) {
                if (item != null && !item.IsNullOrEmpty) {
                    l_list.Add(item);
                }
            }
            return l_list.ToArray();
        }

        /// <summary>
        /// Translates the delete mode into a numeric flag. vymazatVse and vymazatProLogPorCislo
        /// both give 1, vymazatJenProID gives 2, and any other value falls back to the 0 held in
        /// l_int16.
        /// </summary>
        public static GInt16 GetDeleteSpitkonByTypMazeniTempTable(TypMazeniTempTable typSelected) {
            var l_int16 = new GInt16(0);
            switch (typSelected) {
                case TypMazeniTempTable.vymazatVse:
                    return new GInt16(1);  // 1 - provádět vymazáváni v SpisTmp dle podminky uzo_otev = 0
                case TypMazeniTempTable.vymazatProLogPorCislo:
                    return new GInt16(1);
                case TypMazeniTempTable.vymazatJenProID:
                    return new GInt16(2);  // 2 - provádět vymazáváni v SpisTmp pouze pro klíče definované v parametrech @coKde@ = xxx.our_ses = [konkrétní session usera], ph_ses_logh.pc_nazev = [konkrétní přihlášení] 
                default:
                    return l_int16;
            }
        }

        /// <summary>
        /// A path that File.Exists does not see is a silent no-op. A delete that fails, for example
        /// on a locked file or missing rights, is rethrown as GNonFatalException carrying the path
        /// for the message.
        /// </summary>
        public static void SmazFilePokudExistuje(string _filePath) {
            if (File.Exists(_filePath)) {
                try {
                    File.Delete(_filePath);
                }
                catch (Exception e) {
                    throw new GNonFatalException(23900088, 23920144, e, _filePath);
                }
            }
        }


        /// <summary>
        /// Makes a name usable on Windows in two passes. The name is sanitized, then the reserved
        /// device names aux, prn, com, nul, com1–com9 and lpt1–lpt9 are renamed by appending _x to
        /// the lowercased stem, and the result is sanitized again. "COM1.txt" has the stem "com1",
        /// so it becomes "com1_x.txt". Names that are not reserved keep their casing.
        /// </summary>
        public static string GetValidFileName(String _fileName) {
            LogWrite("GetValidFileName 23900075/1 POZOR: NEW: " + _fileName);
            _fileName = GSanitizer.SanitizeFileName(_fileName.Trim()).Trim();
            LogWrite("GetValidFileName 23900075/2 POZOR: NEW: " + _fileName);
            // The stem is lowercased for the switch only. When a reserved name is rewritten, that
            // lowercased form becomes part of the result.
            var l_fileNameBez = GetFileNameWithoutExtension(_fileName).Trim().ToLower();
            switch (l_fileNameBez) {
                case "aux":
                case "prn":
                case "com":
                case "nul":
                case "com1":
                case "lpt1":
                case "com2":
                case "lpt2":
                case "com3":
                case "lpt3":
                case "com4":
                case "lpt4":
                case "com5":
                case "lpt5":
                case "com6":
                case "lpt6":
                case "com7":
                case "lpt7":
                case "com8":
                case "lpt8":
                case "com9":
                case "lpt9":
                    // GetExtensionOfFile lowercases the extension and strips its dot before the
                    // new dot is added, so "LPT1.PDF" becomes "lpt1_x.pdf". A reserved name
                    // without an extension ends with a bare dot before the final sanitizing pass.
                    _fileName = l_fileNameBez + "_x." + GetExtensionOfFile(_fileName).Trim();
                    LogWrite("GetValidFileName 23900075/3 POZOR: NEW: " + _fileName);
                    break;
                default:
                    break;
            }
            // The second sanitizing pass handles whatever the rewrite produced. The log entry
            // below is written only when this pass changed the name.
            var l_newFileName = GSanitizer.SanitizeFileName(_fileName.Trim()).Trim();
            if (l_newFileName != _fileName) {
                LogWrite("GetValidFileName 23900075/4: OLD: " + _fileName + ", NEW: " + l_newFileName);
            }
            return l_newFileName;
        }

        /// <summary>
        /// Only the six redistribution list types map to the redistribuce category. Every other
        /// list type, including enum members added later, maps to neurceno.
        /// </summary>
        public static TypKategorieSeznamuDokSpis GetTypKategorieSeznamuDokSpis(TypSeznamuDokSpis _typSeznamu) {
            switch (_typSeznamu) {
                case TypSeznamuDokSpis.RedistribucePisemnostiZeSpicu:
                case TypSeznamuDokSpis.RedistribucePisemnostiSpisu_digi_fyzi:
                case TypSeznamuDokSpis.RedistribucePisemnostiSpisu_fyzi_fyzi:
                case TypSeznamuDokSpis.RedistribucePisemnostiSpisu_fyzi_hybr:
                case TypSeznamuDokSpis.RedistribucePisemnostiSpisu_digi_hybr:
                case TypSeznamuDokSpis.RedistribucePisemnostiSpisu_hybr_fyzi_hybr:
                    return TypKategorieSeznamuDokSpis.redistribuce;
                default:
                    return TypKategorieSeznamuDokSpis.neurceno;
            }
        }


        /// <summary>
        /// Metoda vytvoří adresář; pokud se jej nepodaří vytvořit, zkouší název s číselnou příponou.
        /// </summary>
        /// <param name="_path"></param>
        public static void CreateDirectory(ref String _path) {
            // Creates the directory at _path and writes the final path back through ref. An
            // existing directory counts as success, because Directory.CreateDirectory returns it
            // without error. While the returned info reports no directory, a counter is appended
            // and the call repeats. Suffixes accumulate: "C:\out" becomes "C:\out_1", then
            // "C:\out_1_2". Each attempt sits between two 50 ms sleeps, so one pass costs at least
            // 100 ms. Non-G exceptions become GException 23900069.
            var i = 0;
            try {
                while (true) {
                    Thread.Sleep(50);
                    var dirInfo = Directory.CreateDirectory(_path);
                    Thread.Sleep(50);
                    if (dirInfo.Exists) {
                      break;
                    }
                    i++;
                    _path += "_" + i.ToString().Trim();
                }
            }
            catch (GException) {
                throw;
            }
            catch (Exception exc) {
                throw new GException(23900069, 23920078, exc);
            }
        }


        /// <summary>
        /// Returns the resource text for a phase. Each handed-over state (Predano…) shares the text
        /// of its base phase. Phases that are not listed return the literal error text instead of
        /// throwing, so callers always get a string.
        /// </summary>
        public static string GetNazavFaze(FazeGinisuEnum _faze) {
            switch (_faze) {
                case FazeGinisuEnum.VeVypravne:
                    return GResources.GetResourceText(ThisAssembly, 23920152, true); //"Vypravna";
                case FazeGinisuEnum.VePodatelne:
                case FazeGinisuEnum.PredanoVPodatelne:
                    return GResources.GetResourceText(ThisAssembly, 23920145, true); //"Podatelna";
                case FazeGinisuEnum.VoleneSoucinnosti:
                case FazeGinisuEnum.PredanoVolene:
                    return GResources.GetResourceText(ThisAssembly, 23920149, true); //"Volene soucinnosti";
                case FazeGinisuEnum.VeVyhledavani:
                case FazeGinisuEnum.PredanoVVyhledavani:
                    return GResources.GetResourceText(ThisAssembly, 23920150, true); //"Vyhledavani";
                case FazeGinisuEnum.VKancelari:
                case FazeGinisuEnum.PredanoVKancelari:
                    return GResources.GetResourceText(ThisAssembly, 23920146, true); //"Kancelar";
                case FazeGinisuEnum.VeVyzadovani:
                case FazeGinisuEnum.PredanoVeVyzadovani:
                    return GResources.GetResourceText(ThisAssembly, 23920147, true); //"Vyzadovani";
                case FazeGinisuEnum.VeSpisovne:
                case FazeGinisuEnum.PredanoVeSpisovne:
                    return GResources.GetResourceText(ThisAssembly, 23920148, true);
                case FazeGinisuEnum.VeSpisovneVitreNaRadneDobu:
                    return GResources.GetResourceText(ThisAssembly, 23920151, true); //"Vyřazování";
                default:
                    return "ERROR 23900089";
            }
        }

        /// <summary>
        /// Copies the arguments field by field into a new DTO, storing nulls as given.
        /// </summary>
        public static GZasilkaBaseDataDto GetGZasilkaBaseDataDto(GString _sxs, GString _podCislo, GDecimal _vaha, GDecimal _poplatek, GDateTime _datZmena) {
            var l_properties = new GZasilkaBaseDataDto();
            l_properties.sxs = _sxs;
            l_properties.pod_cislo = _podCislo;
            l_properties.vaha = _vaha;
            l_properties.poplatek = _poplatek;
            l_properties.dat_zmena = _datZmena;
            return l_properties;
        }

        /// <summary>
        /// Builds the summary of ResultInfoList without counts and stores the derived kind in
        /// ResultInfo.Vysledek. The old ResultInfo.Info is then appended on a new line through
        /// AddText. It survives below the summary unless the summary already contains it.
        /// </summary>
        public static void GetResultInfo(ref GResponseBaseDto _result) {
            var l_text = GetResultInfo(_result.ResultInfoList, _result.OperationLabel, out TypVysledkuOperace l_typ, false);
            _result.ResultInfo.Vysledek = l_typ;
            AddText(_result.ResultInfo.Info, "", true, ref l_text, true);
            _result.ResultInfo.Info = l_text;
        }

        /// <summary>
        /// Creates one GResultInfo per ID. Each copies only the ID and the Vysledek of _result;
        /// Info and ErrorText are not carried over.
        /// </summary>
        public static List<GResultInfo> GetResultInfoList(GString[] IDs, GResultInfo _result) {
            var l_listResultInfo = new List<GResultInfo>();
            foreach (GString item in IDs) {
                GResultInfo l_itemRes = new GResultInfo();
                _result.Ixs = item;

                l_listResultInfo.Add(new GResultInfo() {
                    Ixs = item,
                    Vysledek = _result.Vysledek,
                });
            }

            return l_listResultInfo;
        }


        /// <summary>
        /// Collapses per-item results into one line, or two lines when counts are shown, and one
        /// result kind. Provedeno, ProvedenoSUpozornenim and ProvedenoJizDrive count as successes
        /// and Neprovedeno as errors. Any other value appears only in the total. A null or empty
        /// list gives Neprovedeno with the "nothing done" text.
        /// </summary>
        public static string GetResultInfo(List<GResultInfo> _results, string _labelAkce, out TypVysledkuOperace _resultType, bool uvadetPocty = true) {
            string l_text = string.Empty;
            // The header is a resource prefix, the trimmed operation label and a colon, and every
            // branch starts with it. A null label throws from Trim.
            var l_header = GResources.GetResourceText(ThisAssembly, 23920137, true) + " " + _labelAkce.Trim() + ":";
            if ((_results == null) || (_results.Count == 0)) {
                _resultType = TypVysledkuOperace.Neprovedeno;
                l_text = l_header + " " + GResources.GetResourceText(ThisAssembly, 23920142, true);
            }
            else {
                var l_countSuccess = 0;
                var l_countErrors = 0;
                var l_countAll = _results.Count;
                foreach (GResultInfo item in _results) {
                    switch (item.Vysledek) {
                        case TypVysledkuOperace.Provedeno:
                        case TypVysledkuOperace.ProvedenoSUpozornenim:
                        case TypVysledkuOperace.ProvedenoJizDrive:
                            l_countSuccess += 1;
                            break;
                        case TypVysledkuOperace.Neprovedeno:
                            l_countErrors += 1;
                            break;
                        default:
                            break;
                    }
                }
                // At least one success: the kind is Provedeno unless some item failed, in which
                // case it is downgraded below.
                if (l_countSuccess > 0) {
                    _resultType = TypVysledkuOperace.Provedeno;
                    // Mixed outcome. With counts, 5 results of which 3 succeeded and 2 failed
                    // append "[label]:[5/3/2]" on a new line, in the order total, successes,
                    // errors. The kind becomes ProvedenoSUpozornenim.
                    if (l_countErrors > 0) {
                        l_text = l_header + " " + GResources.GetResourceText(ThisAssembly, 23920138, true);
                        if (uvadetPocty) {
                            l_text += Environment.NewLine + "[" + GResources.GetResourceText(ThisAssembly, 23920139, true) + "]:[" + l_countAll.ToString().Trim() + "/" + l_countSuccess.ToString().Trim() + "/" + l_countErrors.ToString().Trim() + "]";
                        }
                        _resultType = TypVysledkuOperace.ProvedenoSUpozornenim;
                    }
                    else {
                        // Every classified item succeeded. The optional second line gives only the
                        // total, and that total includes unclassified items: 4 successes and 1
                        // Neurceno show 5.
                        l_text = l_header + " " + GResources.GetResourceText(ThisAssembly, 23920140, true);
                        if (uvadetPocty) {
                            l_text += Environment.NewLine + GResources.GetResourceText(ThisAssembly, 23920143, true) + ": " + l_countAll.ToString();
                        }
                    }
                }
                else {
                    // No success. If there were errors, the failure text is followed by the total
                    // count. If only unclassified items exist, the text is the same "nothing done"
                    // text as for an empty list. Both cases report Neprovedeno.
                    if (l_countErrors > 0) {
                        l_text = l_header + " " + GResources.GetResourceText(ThisAssembly, 23920141, true) + " " + l_countAll.ToString();
                    }
                    else {
                        l_text = l_header + " " + GResources.GetResourceText(ThisAssembly, 23920142, true);
                    }
                    _resultType = TypVysledkuOperace.Neprovedeno;
                }
            }
            return l_text;
        }

        /// <summary>
        /// Returns fixed text built in code rather than read from resources. Its two sentences are
        /// joined by Environment.NewLine, so the line break follows the platform.
        /// </summary>
        public static string GetInfoTextDisabledZadostAK() {
            return "Od 1.7.2022 nelze provádět autorizovanou konverzi do listiny z důvodu ukončení provozu rozhraní ze strany CzechPOINT@office." + Environment.NewLine + "Autorizovanou konverzi do listiny lze provést v aplikaci Czech POINT, která je dostupná na webové adrese https://www.czechpoint.cz/czechpoint/.";
        }

        /// <summary>
        /// Keeps the most severe error seen so far, where severity is the numeric order of the enum
        /// values. Calling it once per file with the same ref variable leaves the maximum in that
        /// variable.
        /// </summary>
        public static void UpdateTypChybyFormatuSoubory(TypChybyFormatuSoubory _aktualniChyba, ref TypChybyFormatuSoubory globalChyba) {
            if (_aktualniChyba > globalChyba) {
                globalChyba = _aktualniChyba;
            }
        }

        /// <summary>
        /// Appends to a tooltip with ", " as separator and an uppercase first letter. Text that the
        /// tooltip already contains is skipped, as described at AddText.
        /// </summary>
        public static void AddToolTipText(string _tooltip, ref string _tooltipGlobal) {
            AddText(_tooltip, ", ", true, ref _tooltipGlobal);
        }

        /// <summary>
        /// Appends a line to a cell text. The separator is Environment.NewLine, and the added text
        /// gets a lowercase first letter whenever something precedes it.
        /// </summary>
        public static void AddTextDoSloupce(string _textRadku, ref string _textGlobal) {
            AddText(_textRadku, System.Environment.NewLine, false, ref _textGlobal);
        }

        
        /// <summary>
        /// prozatím je tato metoda implementována volně (odhad):
        /// - pokud email neobsahuje @ -> není validní
        /// </summary>
        /// <param name="_mailAdress"></param>
        /// <returns></returns>
        public static Boolean IsValidMailAdress(GString _mailAdress) {
            // Only checks that a non-empty value contains "@" somewhere, so "a@" passes.
            // IsValidEmail further down applies the stricter MailAddress parsing.
            if (_mailAdress == null || _mailAdress.IsNullOrEmpty) {
                return false;
            }
            if (_mailAdress.Value.Contains("@")) {
                return true;
            }
            return false;
        }


        /// <param name="_typOpravy"></param>
        /// <returns></returns>
        public static bool IsOpravaPoKontroleMetadat(TypHromadneOpravyNevalidnichZaznamu _typOpravy) {
          // Every repair type counts as a repair after the metadata check except
          // upravitVazbySouvisejicich. Enum members added later therefore default to true.
          switch (_typOpravy) {
            case TypHromadneOpravyNevalidnichZaznamu.upravitVazbySouvisejicich:
              return false;
            default:
              return true;
          }
        }



      /// <summary>
      /// Maps three bulk repair types to the action to perform. Any other type throws
      /// GArgumentException whose message carries code 23900090.
      /// </summary>
      public static TypAkceOpravyMetadat GetTypAkceOpravyMetadat(TypHromadneOpravyNevalidnichZaznamu _typ) {
        switch (_typ) {
          case TypHromadneOpravyNevalidnichZaznamu.upravitVazbySouvisejicich:
            return TypAkceOpravyMetadat.VyjmutiVazbyNaSouvisejici;
          case TypHromadneOpravyNevalidnichZaznamu.zneaktivneniAnalogovePrilohy:
            return TypAkceOpravyMetadat.ZneaktivneniAnalogovePrilohy;
          case TypHromadneOpravyNevalidnichZaznamu.vyjmoutAStornovatPrazdneSpisy:
            return TypAkceOpravyMetadat.VyjmoutPrazdnySpisZBaliku;
          default:
            throw new GArgumentException("ERROR 23900090");
        }
      }




      /// <summary>
      /// The first four arguments form the signature verification info and the next four the
      /// time-stamp verification info. _datVerif is stored once, on the outer DTO.
      /// </summary>
      public static GFileVerifInfoDto GetFileVerifInfoDto(PrizVerif _prizVerif, StavVerif _stavVerif, GString _ixsCer, WflchusnEnum _huSajn, PrizVerif _prizVerifC, StavVerif _stavVerifC, GString _ixsCerC, WflchusnEnum _huSajnC, GDateTime _datVerif) {
        return new GFileVerifInfoDto {
          overeniElPodpis = new GVerifInfoDto { prizVerif = _prizVerif, stavVerif = _stavVerif, ixsCer = _ixsCer, huSajn = _huSajn },
          overeniCasRazitka = new GVerifInfoDto { prizVerif = _prizVerifC, stavVerif = _stavVerifC, ixsCer = _ixsCerC, huSajn = _huSajnC },
          datVerif = _datVerif
        };
      }


      /// <summary>
      /// Compares the normalized extension with the normalized default extension of AdobePDF, so
      /// ".PDF", " pdf" and "Pdf" all match. IsStringEquals is called without povolitPrazdne, so an
      /// empty extension gives false.
      /// </summary>
      public static Boolean IsTypSouboruPDF(String _pripona) {
            return IsStringEquals((GString)NormalizujPriponuSouboru((GString)_pripona), (GString)NormalizujPriponuSouboru((GString)GetPriponaSouboruDleTypu(TypSouboruDlePripony.AdobePDF)));
        }


        /// <summary>
        /// Returns false only for a large table with few changes: more than 10000 rows in total and
        /// fewer than 10 to update. 20000 and 5 give false. 20000 and 10, or exactly 10000 and 1,
        /// give true.
        /// </summary>
        public static bool AktualizovatVsechnaData(int _pocetRadkuCelkem, int _pocetRadkuKAktualizaci) {
            var l_updateAll = true;
            if ((_pocetRadkuCelkem > 10000) && (_pocetRadkuKAktualizaci < 10)) {
                l_updateAll = false;
            }
            return l_updateAll;
        }




      /// <summary>
      /// True only for the agenda type codes 20, 190 and 200. A null reference or a Null value
      /// gives false instead of throwing.
      /// </summary>
      public static Boolean IsSSLAgenda(GInt16 _typAgendy) {
            if ((_typAgendy == null) || _typAgendy.IsNull) {
                return false;
            }
            switch (_typAgendy.Value) {
                case 20:
                case 190:
                case 200:
                    return true;
                default:
                    return false;
            }
        }
    

        /// <summary>
        /// Trims, lowercases and removes every dot, so ".PDF " becomes "pdf" and "tar.gz" becomes
        /// "targz". Extension comparisons in this class work on this normalized form. A null
        /// argument throws from ToString.
        /// </summary>
        public static string NormalizujPriponuSouboru(GString _pripona) {
            return _pripona.ToString().Trim().ToLower().Replace(".", "");
        }

        /// <summary>
        /// Appends with a single space as separator and an uppercase first letter, under the same
        /// duplicate check as AddText.
        /// </summary>
        public static void AddLabelText(string _text, ref string _textGlobal) {
            IGWflCommon.AddText(_text, " ", true, ref _textGlobal);
        }

        /// <summary>
        /// Joins _textPridany onto _textCelkovy unless it is already present. Presence is a plain
        /// substring test in three casings: as given, with the first letter lowered, and with it
        /// raised. Text already embedded in a longer phrase is therefore not added again. Empty
        /// text is never added, because every string contains the empty string.
        /// </summary>
        public static void AddText(string _textPridany, string _separator, bool _prvniPismenoVelke, ref string _textCelkovy, bool odradkovat = false) {
            _textPridany = _textPridany.Trim();
            if (!_textCelkovy.Contains(_textPridany) &&
                !_textCelkovy.Contains(_textPridany.ToLowerFirstLetter()) &&
                !_textCelkovy.Contains(_textPridany.ToUpperFirstLetter())) {
                // The accumulated text is trimmed before anything is appended, so trailing spaces
                // from earlier steps do not sit next to the separator.
                _textCelkovy = _textCelkovy.Trim();
                if (_textPridany != string.Empty) {
                    if (_textCelkovy != string.Empty) {
                        _textCelkovy = _textCelkovy + _separator;
                        // The literal "OK" keeps its case; any other piece follows
                        // _prvniPismenoVelke. For example, total "Done", added "File missing",
                        // separator ", " and the flag false give "Done, file missing".
                        if (_textPridany != "OK") {
                            if (_prvniPismenoVelke) {
                                _textPridany = _textPridany.ToUpperFirstLetter();
                            }
                            else {
                                _textPridany = _textPridany.ToLowerFirstLetter();
                            }
                        }
                    }
                    else {
                        // The first piece always starts with an uppercase letter, whatever the
                        // flag says.
                        _textPridany = _textPridany.ToUpperFirstLetter();
                    }

                    // With odradkovat the line break goes after the separator and before the text.
                    // With an empty separator, "A" and "B" become "A", a line break, then "B".
                    _textCelkovy = _textCelkovy + (odradkovat ? Environment.NewLine : "") + _textPridany;
                }
            }
        }

        /// <summary>
        /// Adds a non-empty value only once. The duplicate test is List.Contains and therefore
        /// depends on how GString defines equality. A null list or a null value is ignored.
        /// </summary>
        public static void AddItem(GString _text, ref List<GString> _list) {
            if ((_list != null) && (_text != null) && !_text.IsNullOrEmpty) {
                if (!_list.Contains(_text)) {
                    _list.Add(_text);
                }
            }
        }

        /// <summary>
        /// Converts megabytes to bytes in int arithmetic: 5 gives 5 * 1024 * 1024 = 5242880. Only
        /// inputs up to 2047 fit, because 2048 MB is 2^31 bytes, one more than Int32.MaxValue.
        /// </summary>
        public static GInt32 GetPocetBytu(GInt16 _pocetMegabytu) {
            return (GInt32)((int)_pocetMegabytu * 1024 * 1024);
        }

        /// <summary>
        /// Returns a file name, not a path, under which a file can be written into _path without
        /// overwriting anything. The name is sanitized, shortened so that path plus name stays
        /// within 220 characters, and given a numeric suffix when it exists on disk or in
        /// UsedFileNames. UsedFileNames lets a caller reserve names for files not yet written. With
        /// IsFilesSaved, the disk check for the first candidate is skipped, but the suffix loop
        /// still checks the disk.
        /// </summary>
        public static String GetFileNameProUlozeniBezPrepsani(String _path, String _fileName, List<string> UsedFileNames = null, bool IsFilesSaved = false) {
            try {
                if (UsedFileNames == null) {
                    UsedFileNames = new List<string>();
                }
                // When _fileName is a bare name, the reserved list is reduced to bare names so
                // both sides compare alike. One occurrence of the current name is then removed, so
                // the file does not collide with its own reservation. When _fileName is a full
                // path, that removal changes the caller's list itself.
                if (UsedFileNames.Count > 0) {
                    var isSP = IsStringEquals((GString)_fileName, (GString)Path.GetFileName(_fileName));
                    if (isSP) {
                        // Pokud je prislo jmeno souboru (NE PLNA CESTA - pouze SP), tak ho podle toho musim uriznout ...
                        var l_list = new List<string>();
                        foreach (var item in UsedFileNames) {
                            l_list.Add(Path.GetFileName(item));
                        }
                        UsedFileNames = l_list;
                    }
                    UsedFileNames.Remove(isSP ? Path.GetFileName(_fileName) : _fileName);
                }

                IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani 23900072/1 _path: " + _path + ", _fileName: " + _fileName + ", UsedFileNames: " + UsedFileNames.Count.ToString());
                // Pokud na konci neni delimiter, pak Path.getDirectory hazi null ...
                var l_sReturnFileName = GetValidFileName(Path.GetFileNameWithoutExtension(_fileName)) + Path.GetExtension(_fileName);
                // Appending a backslash before GetDirectoryName keeps the last folder: "C:\out"
                // becomes "C:\out\", then "C:\out", and a separator is added back. The length
                // check and the suffix probes below rely on _path ending with a separator.
                _path = Path.GetDirectoryName(_path.Trim() + @"\") + (@"\");
                var l_pathLenght = _path.Length;
                IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani 23900072/21 l_pathLenght: " + l_pathLenght.ToString());
                int l_iMaxDelka = 250;
                l_iMaxDelka = 220;  // pro tisk je osvědčené mít vždy méně než 260 znaků (stačilo 250 a stále to padalo: 23900072/7 exc: File path ... is too long. MaximumAllowedPathLength for file paths is 260 characters.)
                var l_iDelkaSouborSCestou = (_path + l_sReturnFileName).Length;
                // Shortening example: path length 30 and name length 200 give 230, so 230 - 220 +
                // 1 = 11 characters are cut from the stem. A 196-character stem plus ".pdf"
                // becomes 185 characters, "_" and ".pdf", 220 in total. A stem shorter than the
                // cut makes Substring throw, which ends in the catch below.
                if (l_iDelkaSouborSCestou > l_iMaxDelka) {
                    IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani 23900072/21 l_iDelkaSouborSCestou: " + l_iDelkaSouborSCestou.ToString() + ", l_iMaxDelka: " + l_iMaxDelka.ToString());
                    var l_nameBezPripony = Path.GetFileNameWithoutExtension(l_sReturnFileName);
                    IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani 23900072/22 l_nameBezPripony: " + l_nameBezPripony.ToString());
                    var l_pocetZnakuNavic = l_iDelkaSouborSCestou - l_iMaxDelka;
                    l_pocetZnakuNavic += 1;
                    IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani 23900072/23 l_pocetZnakuNavic: " + l_pocetZnakuNavic.ToString());
                    IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani 23900072/23 l_nameBezPripony: " + l_nameBezPripony.Length.ToString());
                    var l_nameZkracene = l_nameBezPripony.Substring(0, l_nameBezPripony.Length - l_pocetZnakuNavic).Trim();
                    IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani 23900072/24 l_nameZkracene: " + l_nameZkracene.ToString() + ", Length: " + l_nameZkracene.Length.ToString());
                    // Path.GetExtension keeps the dot, so a shortened name has the form stem_.ext.
                    l_sReturnFileName = l_nameZkracene + "_" + Path.GetExtension(l_sReturnFileName).Trim();
                    IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani 23900072/25 _path: " + _path + ", l_sReturnFileName: " + l_sReturnFileName);
                }
                IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani 23900072/31 l_filePath: " + l_sReturnFileName);
                // Path.Combine receives one already concatenated string and returns it unchanged,
                // so l_filePath is _path followed directly by the name.
                var l_filePath = Path.Combine(_path + l_sReturnFileName);
                IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani 23900072/32 l_filePath: " + l_filePath + ", Length: " + l_filePath.Length.ToString());
                var l_existsFile = false;
                // pokud je zaškrtnuto, že zjišťovat SOUBORY NE:
                if (!IsFilesSaved) {
                    // Zjištování souborů by mohlo zdržovat - hlavně pokud se ptá na existenci p7s, když jsem je již všechny zkopíroval apod.
                    if (File.Exists(l_filePath)) {
                        // First collision source: a file of this name already on disk. This check
                        // is skipped when IsFilesSaved is set.
                        l_existsFile = true;
                        IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani 23900072/33 l_filePath: " + l_filePath);
                    }
                }
                // 2. zjistuji jeste nakopirovane, ktere nemusi byt ulozene (pak se by mi nenasel Exists vyse)
                if (!l_existsFile) {
                    // Second collision source: the name is reserved in UsedFileNames. It is
                    // compared as given, which means bare names when _fileName was bare.
                    if (UsedFileNames.Contains(l_sReturnFileName)) {
                        l_existsFile = true;
                        IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani 23900072/34 l_filePath: " + l_filePath);
                    }
                }
                // Suffix search: tries stem_1, stem_2 and so on until a candidate is free on disk
                // and in the list. The list is checked both for the bare name and for the full
                // path. If "a.pdf" is taken and "a_1.pdf" is reserved, the result is "a_2.pdf".
                if (l_existsFile) {
                    IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani 23900072/4 l_filePath: " + l_filePath);
                    var l_sNameBez = Path.GetFileNameWithoutExtension(l_sReturnFileName).Trim();
                    var l_sPripona = Path.GetExtension(l_sReturnFileName).Trim();
                    var l_oJ = 1;
                    while ((File.Exists(_path + l_sNameBez + "_" + l_oJ.ToString() + l_sPripona))
                      || UsedFileNames.Contains(l_sNameBez + "_" + l_oJ.ToString() + l_sPripona)
                      || UsedFileNames.Contains(_path + l_sNameBez + "_" + l_oJ.ToString() + l_sPripona)
                    ) {
                        l_oJ += 1;
                        IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani 23900072/4 l_oJ: " + l_oJ.ToString());
                    }
                    l_sReturnFileName = l_sNameBez + "_" + l_oJ.ToString() + l_sPripona;
                    IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani 23900072/5 l_sReturnFileName: " + l_sReturnFileName);
                }
                IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani 23900072/6 l_sReturnFileName: " + l_sReturnFileName);
                return l_sReturnFileName;
            }
            catch (Exception l_exc) {
                IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani CHYBA 23900072/7 exc: " + l_exc.Message);
                // Any failure, including a stem too short to cut, is logged and wrapped as
                // GException 23900071.
                throw new GException(23900071, 23920057, l_exc);
            }
        }


        /// <summary>
        /// Slouží jako mezivrstva pro zkrácení, metoda je definována takhle kvůli testům
        /// </summary>
        /// <param name="_path"></param>
        /// <param name="_fileName"></param>
        /// <param name="_maxFilePathLenght"></param>
        public static void ResolveFileNameLenght(String _path, ref string _fileName, ref int _maxFilePathLenght) {
            // Measures the combined length of _path and _fileName and hands it back through the
            // ref _maxFilePathLenght. If building the path throws, the stem is shortened and the
            // attempt repeats. The extension read at the start is kept through every attempt.
            // Failures end as GException 23900085.
            try {
                var l_original = _fileName;
                IGWflCommon.LogWrite("ResolveFileNameLenght 23900084/1 _path: " + _path.ToString() + ", _fileName: " + _fileName.ToString() + ", _maxFilePathLenght: " + _maxFilePathLenght.ToString());
                bool l_repeat = true;
                var l_pripona = Path.GetExtension(_fileName).Trim();
                IGWflCommon.LogWrite("ResolveFileNameLenght 23900084/2 l_pripona: " + l_pripona.ToString());
                do {
                    try {
                        var l_filePath = Path.Combine(_path + _fileName);
                        _maxFilePathLenght = l_filePath.Length;
                        l_repeat = false;
                    }
                    catch (Exception) {
                        var l_nameWithoutExt = Path.GetFileNameWithoutExtension(_fileName);

                        // Shortening step: drops the last two characters of the stem, trims
                        // trailing spaces and appends an underscore, so "report" becomes "repo_".
                        // A stem of fewer than two characters makes Substring throw.
                        var l_nameNakratene = l_nameWithoutExt.Substring(0, l_nameWithoutExt.Length - 2).Trim() + "_";
                        _fileName = l_nameNakratene + l_pripona;
                        IGWflCommon.LogWrite("ResolveFileNameLenght 23900084/3 _fileName: " + _fileName.ToString());
                        if (_fileName.Length > 4) {
                            throw new GArgumentException("ERROR 23900086 " + l_original + " - " + _fileName);
                        }
                        l_repeat = true;
                    }
                } while (l_repeat);
            }
            catch (Exception l_exc) {
                IGWflCommon.LogWrite("ResolveFileNameLenght CHYBA 23900072/7 exc: " + l_exc.Message);
                throw new GException(23900085, 23920057, l_exc);
            }
        }


        /// <summary>
        /// Marks _result as not done and sets ErrorText to the exception message. For
        /// GNonFatalException, which is tested first, and for GException, the shorter ShortMessage
        /// is used instead. Values already in Vysledek and ErrorText are overwritten.
        /// </summary>
        public static void ResolveException(Exception _exception, ref GResultInfo _result) {
            try {
                _result.Vysledek = TypVysledkuOperace.Neprovedeno;
                _result.ErrorText = _exception.Message.ToString();
                if (_exception is GNonFatalException) {
                    _result.ErrorText = (_exception as GNonFatalException).ShortMessage;
                }
                else if (_exception is GException) {
                    _result.ErrorText = (_exception as GException).ShortMessage;
                }
            }
            catch (Exception l_exc) {
                IGWflCommon.LogWrite("ResolveException CHYBA 23900094/7 exc: " + l_exc.Message);
                throw new GException(23900093, 23920057, l_exc);
            }
        }

        /// <summary>
        /// Returns a subfolder name, not a path, that does not yet exist under _path. Dots become
        /// underscores, the name may pass through GetValidFileName, and path plus name is kept
        /// within 100 characters. An empty name becomes "dir_1" or the next free number. An
        /// existing name gets the first free _N suffix: if "a_b" and "a_b_1" exist, the result is
        /// "a_b_2".
        /// </summary>
        public static String GetDirectoryNameProUlozeniBezPrepsani(String _path, String _subDirectoryName, bool validovatNazevSlozky = true) {
            try {
                // The backslash is appended so that GetDirectoryName further down keeps the last
                // folder of _path instead of cutting it off.
                _path += @"\";
                IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani 23900079/1 _path: " + _path + ", _fileName: " + _subDirectoryName);
                // Replacing dots first stops GetFileNameWithoutExtension, in the shortening step,
                // from splitting a folder name such as "v1.2" into stem and extension; it becomes
                // "v1_2".
                String l_sSubDirName = _subDirectoryName.Replace(".", "_").Trim();
                if (l_sSubDirName != string.Empty) {
                    if (validovatNazevSlozky)
                      l_sSubDirName = GetValidFileName(l_sSubDirName);
                    _path = Path.GetDirectoryName(_path) + (@"\");
                    var iMaxDelka = 100;
                    var iDelkaSouborSCestou = (_path + l_sSubDirName).Length;
                    // Shortening example: a 90-character path and a 20-character name give 110.
                    // The 10 excess characters are removed from the name and an underscore
                    // appended, leaving 10 characters plus "_".
                    if (iDelkaSouborSCestou > iMaxDelka) {
                        l_sSubDirName = Path.GetFileNameWithoutExtension(l_sSubDirName).Substring(0, l_sSubDirName.Length - (iDelkaSouborSCestou - iMaxDelka)) + "_" + Path.GetExtension(l_sSubDirName).Trim();
                        IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani 23900079/2 _path: " + _path + ", l_sReturnFileName: " + l_sSubDirName);
                    }
                    IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani 23900079/3 l_filePath: " + l_sSubDirName);
                }
                // An empty name always gets a number, so "dir" itself is never returned. The loop
                // probes name_1, name_2 and so on until no folder of that name exists.
                if (l_sSubDirName == string.Empty || Directory.Exists(Path.Combine(_path + l_sSubDirName) + (@"\"))) {
                    if (l_sSubDirName == string.Empty) {
                        l_sSubDirName = "dir";
                    }
                    var l_oJ = 1;
                    while (Directory.Exists(Path.Combine(_path + l_sSubDirName + "_" + l_oJ.ToString()) + (@"\"))) {
                        l_oJ += 1;
                    }
                    l_sSubDirName = l_sSubDirName + "_" + l_oJ.ToString();
                    IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani 23900079/4 l_sSubDirName: " + l_sSubDirName);
                }
                IGWflCommon.LogWrite("GetFileNameProUlozeniBezPrepsani 23900079/5 l_sSubDirName: " + l_sSubDirName);

                return l_sSubDirName;
            }
            catch (Exception l_exc) {
                // Every failure is wrapped as GException 23900080, including GExceptions raised by
                // GetValidFileName.
                throw new GException(23900080, 23920057, l_exc);
            }
        }


        /// <summary>
        /// Dle zadaného String-u, dle indexu (polozka) v poli Certifikátu
        /// </summary>
        /// <param name="polozka">NOT NULL</param>
        /// <returns></returns>
        public static bool LicencniCertifikatExists(GString polozka, GString podPolozka, GEx UserProcess = null) {
            // polozka is required. Without podPolozka the single-key licence check is used,
            // otherwise the two-key one. If no process is passed, the current GUserProcess is
            // used.
            if ((polozka == null) || polozka.IsNullOrEmpty) {
                throw new GArgumentException(23900062, "polozka");
            }
            if (UserProcess == null) {
                UserProcess = GEx.Current;
            }
            if ((podPolozka == null) || podPolozka.IsNullOrEmpty) {
                return new Telvovio.General.ApplicationClient.GSharedLogic(UserProcess).LicencniCertifikatExists((string)polozka);
            }
            else {
                return new Telvovio.General.ApplicationClient.GSharedLogic(UserProcess).LicencniCertifikatExists(polozka, podPolozka);
            }
        }


        /// <summary>
        /// Returns a fixed price-list item code for three list types. Any other type throws
        /// GArgumentException 23900063, which names the value.
        /// </summary>
        public static string GetPolozkaCeniku(TypPolozkyCeniky _polozka) {
            switch (_polozka) {
                case TypPolozkyCeniky.podatelna:
                    return "1720";
                case TypPolozkyCeniky.vypravna:
                    return "1730";
                case TypPolozkyCeniky.spisovna:
                    return "1780";
                default:
                    throw new GArgumentException(23900063, "TypPolozkyCeniky: " + _polozka.ToString());
            }
        }


        /// <summary>
        /// Metoda vrací jedinou položku z Wflsinb
        /// </summary>
        /// <param name="_ixbElPod">NOT NULL</param>
        public static GWflsinbDto GetWflsinbDto(GString _ixbElPod, GEx UserProcess, TypWflsinbSelect Typ = TypWflsinbSelect.elPodani) {
            // Reads one record through the IGWflsinbService created by UserProcess. The request is
            // built by GetGWflsinbReadRequestDto, but here Typ defaults to elPodani instead of
            // komplet. GExceptions from the service pass through; other failures, including a null
            // UserProcess, become GException 23900054.
            try {
                var l_iro = UserProcess.CreateObject<IGWflsinbService>();
                GWflsinbDto l_wflzpinbDto = l_iro.Read(GetGWflsinbReadRequestDto(_ixbElPod, Typ)).Data;
                return l_wflzpinbDto;
            }
            catch (GException) {
                throw;
            }
            catch (Exception e) {
                throw new GException(23900054, 23920078, e);
            }
        }

        /// <summary>
        /// Normalizes a comma-separated list: trims it, adds a trailing comma, collapses doubled
        /// commas and removes all spaces, so " pdf, doc" becomes "pdf,doc,". String.Replace does
        /// not rescan its own output, so ",,," leaves ",," and empty items can remain.
        /// GetListPripon skips them.
        /// </summary>
        public static string ConsolideTextPoleOddeleneCarkami(string _string) {
            _string = _string.Trim();
            if (_string != string.Empty) {
                _string = _string + ",";
                _string = _string.Replace(",,", ",");
                _string = _string.Replace(" ", "");
            }
            return _string;
        }

        /// <summary>
        /// Splits the normalized text and normalizes each item with NormalizujPriponuSouboru, so "
        /// .PDF, doc" gives ["pdf", "doc"]. Empty items are dropped; order and duplicates are kept.
        /// </summary>
        public static List<string> GetListPripon(string _text) {
            _text = ConsolideTextPoleOddeleneCarkami(_text);
            var l_list = new List<string>();
            if (_text != string.Empty) {
                foreach (var l_string in _text.Split(",".ToCharArray())) {
                    if (l_string.Trim() != string.Empty) {
                        l_list.Add(NormalizujPriponuSouboru((GString)l_string));
                    }
                }
            }
            return l_list;
        }


        /// <summary>
        /// Copies Ixs, Datum and Priznak of each item into the new type. A null list yields an
        /// empty list, not null.
        /// </summary>
        public static List<GIxpDatZmenaPrizSpis> GetIxpDatZmenaPrizSpis(List<GIxsDateTimePriznak> _list) {
            List<GIxpDatZmenaPrizSpis> l_listResult = new List<GIxpDatZmenaPrizSpis>();
            if (_list != null) {
                foreach (var item in _list) {
                    l_listResult.Add(new GIxpDatZmenaPrizSpis(item.Ixs, item.Datum, item.Priznak));
                }
            }
            return l_listResult;
        }

        /// <summary>
        /// Wraps the ID and the selection type into a read request. The default selection here is
        /// komplet.
        /// </summary>
        public static GServiceReadRequest<GWflsinbReadRequestDto> GetGWflsinbReadRequestDto(GString _ixb, TypWflsinbSelect Typ = TypWflsinbSelect.komplet) {
            return new GServiceReadRequest<GWflsinbReadRequestDto>(new GWflsinbReadRequestDto() { ixb = _ixb, Typ = Typ });
        }


        /// <summary>
        /// Metoda vrátí typ el.podpisu pro daný typ souboru na základě načtených info ze servisu (nastaví true pokud je typ podpisu definován)
        /// </summary>
        /// <param name="_pripona"></param>
        /// <param name="_list"></param>
        /// <returns></returns>
        public static TypElPodpisu GetTypElPodpisuOfRegistredFileType(string _pripona, IList<GWflstysDto> _list) {
            // Looks the extension up among the registered file types and casts that entry's
            // priz_podp value to TypElPodpisu. An unregistered extension gives neurceno.
            var l_info = GetInfoOfRegistredFileType(_pripona, _list);
            if (l_info != null) {
                return (TypElPodpisu)l_info.priz_podp.Value;
            }
            return TypElPodpisu.neurceno;
        }

        /// <summary>
        /// Vrací info o registrovaném typu souboru, pokud existuje.
        /// </summary>
        /// <param name="_pripona"></param>
        /// <returns></returns>
        public static GWflstysDto GetInfoOfRegistredFileType(string _pripona, IList<GWflstysDto> _list) {
            // Returns the registered type whose typ_soub equals the normalized extension, or null
            // if none matches. A null list throws GArgumentNullException 23900096 before any
            // lookup.
            if (_list == null) {
                throw new GArgumentNullException(23900096, "list");
            }
            IGWflCommon.LogWrite("23900095/1 _pripona: " + _pripona);
            try {
              _pripona = NormalizujPriponuSouboru((GString)_pripona);
                // FirstOrDefault compares through GString's == operator against the normalized
                // text, so ".PDF" finds an entry stored as "pdf".
                return _list.FirstOrDefault(i => i.typ_soub == (GString)_pripona);
            }
            catch (Exception e) {
                // Fallback when the LINQ lookup throws: a manual scan with IsStringEquals, trimmed
                // and case-sensitive. If that also finds nothing, the original exception is
                // wrapped as GException 23900097 instead of returning null.
                IGWflCommon.LogWrite("23900095/2 chyba: " + e.Message);
                foreach (var item in _list) {
                    if (IsStringEquals(item.typ_soub, (GString)_pripona, true)) {
                        IGWflCommon.LogWrite("23900095/3 item.typ_soub: " + item.typ_soub.ToString());
                        return item;
                    }
                }
                IGWflCommon.LogWrite("23900095/4 CHYBA _pripona: " + _pripona);
                throw new GException(23900097, 23920078, e);
            }
        }


        /// <summary>
        /// Metoda ocekava zadany 1 radek v datatable
        /// </summary>
        /// <param name="row"></param>
        /// <param name="_poleDateTime"></param>
        /// <param name="_upozornitNaNull"></param>
        /// <returns>V pripade null hodnoty v DB vrati NULL</returns>
        public static GDateTime GetDatTimeRadku(DataRow row, String _poleDateTime, Boolean _upozornitNaNull) {
            // Reads a date-time column of one row. A blank column name throws
            // GArgumentNullException 23900175. A column missing from the table returns Null
            // without checking _upozornitNaNull. An empty cell, including DBNull whose ToString is
            // empty, stays Null, and only then does _upozornitNaNull raise a non-fatal message
            // naming the column. A non-empty cell must hold a DateTime or the cast throws.
            _poleDateTime = _poleDateTime.Trim();
            if (_poleDateTime == string.Empty) {
                throw new GArgumentNullException(23900175);
            }
            GDateTime l_value = GDateTime.Null;
            if (row.Table.Columns.Contains(_poleDateTime)) {
                if (row != null && row[_poleDateTime].ToString().Trim() != string.Empty) {
                    l_value = new GDateTime((DateTime)row[_poleDateTime]);
                }
                if (_upozornitNaNull) {
                    if ((l_value == null) || l_value.IsNull) {
                        throw new GNonFatalException(GResources.GetResourceText(23920077, _poleDateTime));
                    }
                }
            }
            return l_value;
        }


        /// <summary>
        /// Collects one line per result, preferring Info over ErrorText and skipping items where
        /// both are blank. Every line ends with Environment.NewLine, so a non-empty result has a
        /// trailing line break.
        /// </summary>
        public static string GetInfo(List<GResultInfo> _info) {
            var l_sb = new StringBuilder();
            foreach (var item in _info) {
                if (item.Info.Trim() != string.Empty) {
                    l_sb.Append(item.Info.Trim() + Environment.NewLine);
                }
                else if (item.ErrorText.Trim() != string.Empty) {
                    l_sb.Append(item.ErrorText.Trim() + Environment.NewLine);
                }
            }
            return l_sb.ToString();
        }

        /// <summary>
        /// Metoda na konci _text oriznout znak
        /// </summary>
        /// <param name="_text"></param>
        /// <param name="_znakKOriznuti"></param>
        /// <returns></returns>
        public static String RemoveStringEnd(String _text, Char _znakKOriznuti) {
            // Trims whitespace first, then removes every trailing occurrence of the character, so
            // "a,b,, " becomes "a,b". The same character inside the text is kept.
            _text = _text.Trim();
            return _text.TrimEnd(_znakKOriznuti);
        }



        /// <summary>
        /// Builds a list request with a single filter: ixp equals _ixp.
        /// </summary>
        public static GServiceListRequest<GDokSpisFilter> GetGDokSpisFilterRequest(GString _ixp) {
            return new GServiceListRequest<GDokSpisFilter>(
                new GFilter<GDokSpisFilter>(GDokSpisFilter.ixp, OperatorEnum.Equals, _ixp)
            );
        }

        /// <summary>
        /// Metoda v konectu vrati expression oriznuty o danou pripadnou carku
        /// </summary>
        /// <param name="_text"></param>
        /// <returns></returns>
        public static String RemoveCarkaEnd(String _text) {
            // RemoveStringEnd with a comma: "x,y," becomes "x,y", and trailing whitespace goes
            // too.
            return RemoveStringEnd(_text, ',');
        }


        /// <summary>
        /// Metoda vrátí enabled-info pro položku v parametru z DB parametru
        /// </summary>
        /// <param name="paramValue">Hodnota z DB parametru</param>
        /// <param name="_default">Default hodnota - pokud je undefined</param>
        /// <returns></returns>
        public static Boolean GetSettingBoolValue(String paramValue, bool _default) {
          // Blank text returns _default. Anything else goes to the one-argument overload, so "yes"
          // or "1" read as false rather than as the default.
          if (paramValue.Trim() == string.Empty) {
            return _default;
          }
          return IGWflCommon.GetSettingBoolValue(paramValue);
        }

        /// <summary>
        /// Metoda převede String na int a vrátí
        /// </summary>
        /// <param name="paramValue">Hodnota z DB parametru</param>
        /// <param name="_default">Default hodnota - pokud je undefined</param>
        /// <returns></returns>
        public static int GetSettingIntValue(string paramValue, int _default) {
            // Blank text returns _default. Otherwise the trimmed text is parsed with int.TryParse,
            // so "42" gives 42.
            paramValue = paramValue.Trim();
            if (paramValue != string.Empty) {
                int.TryParse(paramValue, out _default);
            }
            return _default;
        }



        public static String ColumnNameTypEntityOrder {
            get { return "typ_entity_order"; }
        }

        public static String GroupNameGlobalParametr {
            get { return "000000N0CFYW"; }
        }

        /// <summary>
        /// Klavesa v tabulce global_parametr - skupina
        /// </summary>
        public static String GlobalParametrNameIxsSpisovny {
            get { return "ixsSpisovny"; }
        }

        /// <summary>
        /// Counts results whose Vysledek equals the given kind. A null list throws
        /// GArgumentNullException 23900055; an empty list gives 0.
        /// </summary>
        public static Int32 GetPocet(TypVysledkuOperace typOznaceni, List<GResultInfo> ResultInfoList) {
            if (ResultInfoList == null) {
                throw new GArgumentNullException(23900055, "ResultInfoList");
            }
            int l_pocet = 0;
            foreach (var item in ResultInfoList) {
                if (item.Vysledek == typOznaceni) {
                    l_pocet += 1;
                }
            }
            return l_pocet;
        }

        /// <summary>
        /// Counts rows whose marker column parses to the given value. Every row must hold an
        /// integer there: an empty or DBNull cell makes Int32.Parse throw FormatException, which is
        /// not wrapped. A null table throws GArgumentNullException 23900056.
        /// </summary>
        public static Int32 GetPocet(TypOznaceniRadkuSeznamu typOznaceni, DataTable _dataTable) {
            if (_dataTable == null) {
                throw new GArgumentNullException(23900056, "_dataTable");
            }
            int l_pocet = 0;
            foreach (DataRow item in _dataTable.Rows) {
                if (Int32.Parse(item[IGWflCommon.GetColumnNamePriznakuOznaceni()].ToString()) == (int)typOznaceni) {
                    l_pocet += 1;
                }
            }
            return l_pocet;
        }


        /// <summary>
        /// Maps the numeric object flag: 0, 2 and 4 are documents, 1 and 5 files, 3 a package, and
        /// any other number neurceno. GetTypWflObjektuByPriznak uses the same grouping for nullable
        /// inputs.
        /// </summary>
        public static TypWflObjektu GetTypWflObjektuByPrizObj(int _priz_obj) {
            switch (_priz_obj) {
                case 0:
                case 2:
                case 4:
                    return TypWflObjektu.dokument;
                case 1:
                case 5:
                    return TypWflObjektu.spis;
                case 3:
                    return TypWflObjektu.balik;
                default:
                    return TypWflObjektu.neurceno;
            }
        }

        /// <summary>
        /// Keyed variant: an existing entry for _id is removed first, so the latest result per ID
        /// wins and Add never meets a duplicate key.
        /// </summary>
        public static void AddToResultInfo(GString _id, TypVysledkuOperace _vysledek, ref Dictionary<GString, GResultInfo> _resultInfoAkci, string infoText = "", string errorText = "") {
            if (_resultInfoAkci.ContainsKey(_id)) {
                _resultInfoAkci.Remove(_id);
            }
            var l_newResult = GetResultInfo(_id, _vysledek, infoText, errorText);
            _resultInfoAkci.Add(_id, l_newResult);
        }

        /// <summary>
        /// List variant: always appends, so the same ID can appear more than once.
        /// </summary>
        public static void AddToResultInfo(GString _id, TypVysledkuOperace _vysledek, ref List<GResultInfo> _resultInfoAkci, string infoText = "", string errorText = "") {
            var l_newResult = GetResultInfo(_id, _vysledek, infoText, errorText);
            _resultInfoAkci.Add(l_newResult);
        }

        /// <summary>
        /// Stores both texts exactly as passed. Unlike CreateResultInfo, it does not route the text
        /// by result kind.
        /// </summary>
        public static GResultInfo GetResultInfo(GString _id, TypVysledkuOperace _vysledek, string infoText = "", string errorText = "") {
            return new GResultInfo() { Ixs = _id, Vysledek = _vysledek, Info = infoText, ErrorText = errorText };
        }

        /// <summary>
        /// Copies the columns of one typed row into a new DTO, with por_cislo cast explicitly to
        /// GInt16. A null row throws GArgumentNullException 23900053. Any non-G exception raised
        /// while reading the row becomes GException 23900052.
        /// </summary>
        public static PrilohyNearchFormatDto GetPrilohyNearchFormatDto(SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiRow rowProblem) {
            if (rowProblem == null) {
                throw new GArgumentNullException(23900053);
            }
            PrilohyNearchFormatDto l_dto = new PrilohyNearchFormatDto();
            try {
                l_dto.ixp = rowProblem.ixp;
                l_dto.ixb = rowProblem.ixb;
                l_dto.ixs_ulo = rowProblem.ixs_ulo;
                l_dto.soubor = rowProblem.soubor;
                l_dto.pronom_id = rowProblem.pronom_id;
                l_dto.typ_elp = rowProblem.typ_elp;
                l_dto.por_cislo = (GInt16)rowProblem.por_cislo;
                l_dto.soubor_pri = rowProblem.soubor_pri;
                l_dto.ktg_typ_pri = rowProblem.ktg_typ_pri;
                l_dto.ktg_typ_pri_txt = rowProblem.ktg_typ_pri_txt;
                l_dto.m_err = rowProblem.m_err;
                l_dto.m_vyber = rowProblem.m_vyber;
            }
            catch (GException) {
                throw;
            }
            catch (Exception e) {
                throw new GException(23900052, 23920057, e);
            }

            return l_dto;
        }

        /// <summary>
        /// Converts every row of the table in order. A null table gives an empty list, and one
        /// failing row stops the whole conversion.
        /// </summary>
        public static List<PrilohyNearchFormatDto> GetListPrilohyNearchFormatDto(SeznamPrilohPisemnostiDataSet.SeznamPrilohPisemnostiDataTable _table) {
            List<PrilohyNearchFormatDto> l_list = new List<PrilohyNearchFormatDto>();
            try {
                if (_table != null) {
                    foreach (var row in _table) {
                        l_list.Add(GetPrilohyNearchFormatDto(row));
                    }
                }
            }
            catch (GException) {
                throw;
            }
            catch (Exception e) {
                throw new GException(23900051, 23920057, e);
            }

            return l_list;
        }

        /// <summary>
        /// Metoda vrací zda formát dokumentu je hybridní (včetně hybridníCi)
        /// </summary>
        /// <param name="_typ"></param>
        /// <returns></returns>
        public static bool IsFormaHybridni(TypFormyDokumentu _typ) {
            // True for the plain hybrid form and for both the primarily analog and primarily
            // digital hybrids. Every other form, including Neurceno, gives false.
            if ((_typ == TypFormyDokumentu.Hybridni)
              || (_typ == TypFormyDokumentu.HybridniPrimarneAnalogova)
              || (_typ == TypFormyDokumentu.HybridniPrimarneDigitalni)) {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Only switches edit flags off. Each flag is cleared when its field is Null; flags of
        /// filled fields keep their value and are never set to true here.
        /// </summary>
        public static void ResolvePolozkyKOpraveZasilek(ref GPolozkyZasilkyKOpraveDto _polozky) {
            if (_polozky.zpusob_dor.IsNull)
                _polozky.ZpusobDorEdit = false;
            if (_polozky.typ_obs_ob.IsNull)
                _polozky.TypObsahuEdit = false;
            if (_polozky.druh_zas.IsNull)
                _polozky.DruhZasilkyEdit = false;
            if (_polozky.poznamka.IsNull)
                _polozky.PoznamkaEdit = false;
        }

        /// <summary>
        /// Blank text gives GInt32.Null. Other text is trimmed and parsed, and text that does not
        /// parse gives 0, because TryParse leaves 0 in l_iValue on failure.
        /// </summary>
        public static GInt32 GetValueInt32(string _value) {
            if (_value.Trim() == string.Empty) {
                return GInt32.Null;
            }
            int l_iValue = 0;
            int.TryParse(_value.Trim(), out l_iValue);
            return new GInt32(l_iValue);
        }

        /// <summary>
        /// Same as GetValueInt32, but the parsed int is wrapped in a GInt16; blank text gives
        /// GInt16.Null.
        /// </summary>
        public static GInt16 GetValueInt16(string _value) {
            if (_value.Trim() == string.Empty) {
                return GInt16.Null;
            }
            int l_iValue = 0;
            int.TryParse(_value.Trim(), out l_iValue);
            return new GInt16(l_iValue);
        }

        /// <summary>
        /// Blank text gives GString.Null, anything else the trimmed text.
        /// </summary>
        public static GString GetValueString(string _value) {
            if (_value.Trim() == string.Empty) {
                return GString.Null;
            }
            return new GString(_value.Trim());
        }

        /// <summary>
        /// Copies icon and tooltip from the struct into the DTO; GetGIconDefinition below performs
        /// the reverse copy.
        /// </summary>
        public static GIconDefinitionDto GetGIconDefinitionDto(GIconDefinition _ico) {
            return new GIconDefinitionDto() { Ikona = _ico.ikona, Tooltip = _ico.tooltip };
        }

        public static GIconDefinition GetGIconDefinition(GIconDefinitionDto _icon) {
            return new GIconDefinition() { ikona = _icon.Ikona, tooltip = _icon.Tooltip };
        }


        /// <summary>
        /// Compares two GStrings after trimming. Options ignore case, turn &lt; and &gt; into
        /// brackets, or remove diacritics. Null references count as GString.Null. Without
        /// povolitPrazdne, any null or empty side gives false, even when both sides are empty. With
        /// it, null, empty or whitespace-only sides become "" and two such sides are equal. Any
        /// exception is logged and rethrown as GArgumentException 23900100.
        /// </summary>
        public static bool IsStringEquals(GString _string1, GString _string2, bool caseSensitive = true, bool povolitPrazdne = false, bool replaceHTMLZnaky = false, bool replaceDiakriticZnaky = false) {
            if (_string1 == null) {
                _string1 = GString.Null;
            }
            if (_string2 == null) {
                _string2 = GString.Null;
            }
            try {
                if (_string1.IsNullOrEmpty || _string2.IsNullOrEmpty) {
                    // With povolitPrazdne and only one empty side, execution falls through to the
                    // comparison below, where "" against "a" is false.
                    if (povolitPrazdne) {
                        if (_string1.IsNullOrEmptyOrWhiteSpaceValue()) {
                            _string1 = new GString(string.Empty);
                        }
                        if (_string2.IsNullOrEmptyOrWhiteSpaceValue()) {
                            _string2 = new GString(string.Empty);
                        }
                        if (_string1.IsNullOrEmpty && _string2.IsNullOrEmpty) {
                            return true;
                        }
                    }
                    else {
                        IGWflCommon.LogWrite("IsStringEquals 23900101/1 " + _string1.ToString() + " - " + _string2.ToString() + " - povolitPrazdne: " + povolitPrazdne.ToString() + ", replaceHTMLZnaky: " + replaceHTMLZnaky.ToString());
                        return false;
                    }
                }
                // Both sides receive the same transformations in the same order, HTML replacement
                // first and diacritics second.
                if (replaceHTMLZnaky) {
                    _string1 = ReplaceHtmlZnaky(_string1);
                    _string2 = ReplaceHtmlZnaky(_string2);
                }
                if (replaceDiakriticZnaky) {
                    _string1 = RemoveDiakritiku(_string1);
                    _string2 = RemoveDiakritiku(_string2);
                }
                // Example: " Příloha" and "priloha" are equal only when caseSensitive is false and
                // replaceDiakriticZnaky is true. Diacritics removal also strips the characters
                // listed in RemoveNepodstatneZnaky.
                if (caseSensitive) {
                    return _string1.ToString().Trim().Equals(_string2.ToString().Trim());
                }
                else {
                    return _string1.ToString().Trim().ToUpper().Equals(_string2.ToString().Trim().ToUpper());
                }
            }
            catch (Exception) {
                IGWflCommon.LogWrite("IsStringEquals 23900101/2 " + _string1.ToString() + " - " + _string2.ToString() + " - povolitPrazdne: " + povolitPrazdne.ToString() + ", replaceHTMLZnaky: " + replaceHTMLZnaky.ToString());
                throw new GArgumentException(23900100);
            }
        }



        /// <summary>
        /// Removes accents by Unicode decomposition. The text is trimmed and cleaned by
        /// RemoveNepodstatneZnaky, decomposed to FormD so letters and accents become separate code
        /// points, stripped of every NonSpacingMark, and recomposed to FormC. "Žluťoučký kůň"
        /// becomes "Zlutoucky kun". Null or empty input is returned as is, and any exception
        /// returns the original value unchanged.
        /// </summary>
        public static GString RemoveDiakritiku(GString _string) {
            if (_string == null || _string.IsNullOrEmpty) {
                return _string;
            }
            // The nested calls below apply RemoveNepodstatneZnaky three times, each time to
            // trimmed text, before normalization starts.
            try {
                // podklady v https://stackoverflow.com/questions/249087/how-do-i-remove-diacritics-accents-from-a-string-in-net
                String articleText = ((string)RemoveNepodstatneZnaky((GString)(string)RemoveNepodstatneZnaky((GString)(string)RemoveNepodstatneZnaky((GString)_string.ToString().Trim())))).Normalize(System.Text.NormalizationForm.FormD);
                var sb = new System.Text.StringBuilder();

                for (int index = 0; index < articleText.Length; index++) {
                    // are we looking at a normal char, or a diacritical mark ?
                    if (System.Globalization.CharUnicodeInfo.GetUnicodeCategory(articleText[index]) != System.Globalization.UnicodeCategory.NonSpacingMark) {
                        // Base characters are appended as they are; only combining marks such as
                        // the acute or caron split off by FormD are skipped.
                        sb.Append(articleText[index]);
                    }
                }
                return new GString(sb.ToString().Normalize(System.Text.NormalizationForm.FormC));
            }
            catch (Exception l_exc) {
                IGWflCommon.LogWrite("NormalizujDiakritiku 23900102 ERR " + _string.ToString() + " - EXC: " + l_exc.Message);
                return _string;
            }
        }




        /// <summary>
        /// Trims the text and deletes the spacing caron and acute accent characters, every question
        /// mark and two bullet characters. Genuine question marks disappear too, so "Co?" becomes
        /// "Co".
        /// </summary>
        public static GString RemoveNepodstatneZnaky(GString _string) {
            // Bylo by pro to tam dat nahrady z konstant ze Zinu, ale nemel efekt
            return ((GString)_string.ToString().Trim()
              .Replace("ˇ", string.Empty)
              .Replace("´", string.Empty)
              .Replace("?", string.Empty)
              .Replace("??", string.Empty)
              .Replace("???", string.Empty)

              .Replace("∙", string.Empty)
              .Replace("•", string.Empty)
            );
        }

        /// <summary>
        /// Values are equal when they format identically to the second, so milliseconds are
        /// ignored: 10:00:00.100 and 10:00:00.900 on the same day match. A null reference or Null
        /// value on either side gives false, even when both sides are Null.
        /// </summary>
        public static Boolean IsDateTimeEquals(GDateTime _date1, GDateTime _date2) {
            if ((_date1 == null) || (_date2 == null)) {
                return false;
            }
            if (_date1.IsNull || _date2.IsNull) {
                return false;
            }
            var l_format = "dd.MM.yyyy HH:mm:ss";
            return _date1.ToString(l_format).Trim().Equals(_date2.ToString(l_format));
        }

        /// <summary>
        /// If Email address is not required you can also pass string.Empty, no need for conversion.
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public static bool IsValidEmail(string email) {
            // Parses with System.Net.Mail.MailAddress and accepts the input only when the parsed
            // Address equals the trimmed input. A display-name form with angle brackets parses but
            // is rejected. Blank input, parse errors and a null argument all end as false.
            try {
                email = email.Trim();
                if (email == string.Empty) {
                  return false;
                }
                var addr = new System.Net.Mail.MailAddress(email);
                return addr.Address == email;
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// A fixed CRLF pair. FormatujTextDoRadku uses it for the lines it builds, regardless of
        /// Environment.NewLine.
        /// </summary>
        public static string EOL {
            get { return "\r\n"; }
        }

        /// <summary>
        /// Maps the document state code to a resource text. For 20 and 30, the base text is
        /// replaced when stavCj is at least 20, otherwise when prizSpis is 2, so stavCj wins when
        /// both apply. For 60, the text depends on whether the gin_n23_vedd database parameter is
        /// non-zero, and only this branch reads userProcess. Unlisted codes return an empty string.
        /// </summary>
        public static string GetStavDokumentuNaDetailu(int stavPis, int prizSpis, int stavCj, GEx userProcess = null) {
            if (userProcess == null) {
                userProcess = GEx.Current;
            }
            string l_s = "";
            switch (stavPis) {
                case 10: l_s = GResources.GetResourceText(21900001); break;
                case 20:
                case 30: {
                        l_s = GResources.GetResourceText(21900003);
                        if (stavCj >= 20) {
                            l_s = GResources.GetResourceText(21900016);
                        }
                        else if (prizSpis == 2) {
                            l_s = GResources.GetResourceText(21900012);
                        }
                        break;
                    }
                case 40: l_s = GResources.GetResourceText(23920033); break;
                case 50: l_s = GResources.GetResourceText(21900013); break;
                case 60: {
                        if (userProcess.Configuration.GetDatabaseParameter("gin_n23_vedd", 0) != 0) {
                            l_s = GResources.GetResourceText(26235002);
                        }
                        else {
                            l_s = GResources.GetResourceText(21900014);
                        }
                        break;
                    }
                case 70: l_s = GResources.GetResourceText(21900015); break;
                case 80: l_s = GResources.GetResourceText(21900009); break;
                case 200: l_s = GResources.GetResourceText(21900021); break;
                case 210: l_s = GResources.GetResourceText(31985002); break;
            }
            return l_s;
        }

        /// <summary>
        /// True for the listed agenda codes, each compared separately through GInt16's == with an
        /// int.
        /// </summary>
        public static bool PratelskaAgendaWflTest(GInt16 TypAg) {
            return ((TypAg == 10) || (TypAg == 20) || (TypAg == 190) || (TypAg == 200) || (TypAg == 250) || (TypAg == 370) || (TypAg == 500) ||
              (TypAg == 490) || (TypAg == 495) || (TypAg == 410) || (TypAg == 450) || (TypAg == 360) || (TypAg == 660) || (TypAg == 880) || (TypAg == 720) || (TypAg == 440) || (TypAg == 400));
        }


        /// <summary>
        /// Same kind of test for profile editing. The list matches PratelskaAgendaWflTest except
        /// that 250 and 880 are absent.
        /// </summary>
        public static bool PratelskaAgendaWflEditaceProfiluSslTest(GInt16 TypAg) {
            return ((TypAg == 10) || (TypAg == 20) || (TypAg == 190) || (TypAg == 200) || (TypAg == 370) || (TypAg == 500) ||
              (TypAg == 490) || (TypAg == 495) || (TypAg == 410) || (TypAg == 450) || (TypAg == 360) || (TypAg == 440) || (TypAg == 720) || (TypAg == 660) || (TypAg == 400));
        }

        /// <summary>
        /// Picks one of four resource texts: verb chooses the pair and value the entry within it.
        /// </summary>
        public static string GetBoolText(bool value, bool verb) {
            if (verb) {
                return value ? GResources.GetResourceText(ThisAssembly, 29550012, true) : GResources.GetResourceText(ThisAssembly, 29550013, true);
            }
            return value ? GResources.GetResourceText(ThisAssembly, 29550010, true) : GResources.GetResourceText(ThisAssembly, 29550011, true);
        }

        /// <summary>
        /// Null gives the "undefined" text from the default lookup. Codes 10 to 50 in steps of 10
        /// get their mailbox texts from this assembly. Any other code gets the undefined text
        /// followed by " - " and the number.
        /// </summary>
        public static string GetTypMbxText(GInt16 _typ_mbx) {
            var l_text = GResources.GetResourceText(23920071);
            if ((_typ_mbx == null) || _typ_mbx.IsNull) {
                return GResources.GetResourceText(23920030);
            }
            else {
                switch (_typ_mbx.Value) {
                    case 10:
                        return GResources.GetResourceText(ThisAssembly, 23920072, true); //"e-Mail";
                    case 20:
                        return GResources.GetResourceText(ThisAssembly, 23920073, true); //"INFO kanál";
                    case 30:
                        return GResources.GetResourceText(ThisAssembly, 23920076, true); //"veřejná datová schránka";
                    case 40:
                        return GResources.GetResourceText(ThisAssembly, 23920074, true); //"Telvovio eXchange";
                    case 50:
                        return GResources.GetResourceText(ThisAssembly, 23920075, true); //"eDesk";
                    default:
                        return GResources.GetResourceText(ThisAssembly, 23920030, true) + " - " + _typ_mbx?.ToString();
                }
            }
        }

        /// <summary>
        /// Widens a missing interval to the broadest range. A null DTO is created, a missing start
        /// becomes GDate.MinValue and a missing end GDate.MaxValue minus one day.
        /// ResolveDateInterval then snaps start to midnight and end to 23:59:59. The same instance
        /// is changed and returned.
        /// </summary>
        public static WflDateIntervalDto ResolveData(WflDateIntervalDto _datum) {
            if (_datum == null) {
                _datum = new WflDateIntervalDto();
            }
            if ((_datum.start == null) || _datum.start.IsNull) {
                _datum.start = GDate.MinValue;
            }
            if ((_datum.end == null) || _datum.end.IsNull) {
                _datum.end = GDate.MaxValue.AddDays(-1);
            }
            _datum = ResolveDateInterval(_datum);
            return _datum;
        }

        /// <summary>
        /// Converts only items with a non-empty Ixs. A null array or a null item fails, and the
        /// failure becomes GException 23900045.
        /// </summary>
        public static GIxpDatZmena[] GetGIxpDatZmena(GIxsDateTime[] inputArray) {
            List<GIxpDatZmena> l_list = new List<GIxpDatZmena>();
            try {
                foreach (GIxsDateTime item in inputArray) {
                    if (!item.Ixs.IsNullOrEmpty) {
                        l_list.Add(new GIxpDatZmena(item.Ixs, item.Datum));
                    }
                }
            }
            catch (GException) {
                throw;
            }
            catch (Exception exc) {
                throw new GException(23900045, 23920057, exc);
            }
            return l_list.ToArray();
        }




        /// <summary>
        /// Label for four list modes. Other modes, such as Zasilky, throw GArgumentException
        /// 23900042.
        /// </summary>
        public static String GetLabelTypRezimuPraceSeznamu(TypRezimuPraceSeznamu typ) {
            switch (typ) {
                case TypRezimuPraceSeznamu.DokumentyASpisy:
                    return GResources.GetResourceText(ThisAssembly, 23920051, true);// "Záznamy";
                case TypRezimuPraceSeznamu.Dokumenty:
                    return GResources.GetResourceText(ThisAssembly, 23920058, true); //"Dokumenty";
                case TypRezimuPraceSeznamu.Spisy:
                    return GResources.GetResourceText(ThisAssembly, 23920059, true); //"Spisy";
                case TypRezimuPraceSeznamu.Baliky:
                    return GResources.GetResourceText(ThisAssembly, 23920060, true); //"Baliky";
                default:
                    throw new GArgumentException(23900042, "TypRezimuPraceSeznamu");
            }
        }

        /// <summary>
        /// Returns a new list on every call, so changes made by one caller do not affect another.
        /// </summary>
        public static List<TypPrijmuPodani> GetTypPrijmuOstatni() {
            return new List<TypPrijmuPodani>() {
        TypPrijmuPodani.InfoKanal,
        TypPrijmuPodani.EDokument,
        TypPrijmuPodani.eDesk,
      };
        }

        /// <summary>
        /// Label per document form. Unknown values get the undefined text from the default resource
        /// lookup rather than from this assembly.
        /// </summary>
        public static string GetTextFormaBaliku(TypFormyDokumentu typ) {
            switch (typ) {
                case TypFormyDokumentu.Elektronicky:
                    return GResources.GetResourceText(ThisAssembly, 23920067, true); //"Elektronický";
                case TypFormyDokumentu.Fyzicky:
                    return GResources.GetResourceText(ThisAssembly, 23920068, true); //"Fyzický";
                case TypFormyDokumentu.Hybridni:
                    return GResources.GetResourceText(ThisAssembly, 23920069, true); //"Hybridní";
                case TypFormyDokumentu.HybridniPrimarneAnalogova:
                    return GResources.GetResourceText(ThisAssembly, 23920070, true); //"Hybridní - primárně analogová";
                case TypFormyDokumentu.HybridniPrimarneDigitalni:
                    return GResources.GetResourceText(ThisAssembly, 23920071, true); //"Hybridní - primárně digitální";
                default:
                    return GResources.GetResourceText(23920030);
            }
        }

        /// <summary>
        /// Label per metadata check list. Any other value throws GArgumentException 23900044.
        /// </summary>
        public static string GetLabelTypSeznamuKontrolyMetadat(TypSeznamuKontrolyMetadat typ) {
            switch (typ) {
                case TypSeznamuKontrolyMetadat.balikySKontrolou:
                    return GResources.GetResourceText(ThisAssembly, 23920061, true);// "Balíky s kontrolou";
                case TypSeznamuKontrolyMetadat.dokSpisSKontrolou:
                    return GResources.GetResourceText(ThisAssembly, 23920062, true);// "Dokumenty s kontrolou";
                case TypSeznamuKontrolyMetadat.balikyPoKontrole:
                    return GResources.GetResourceText(ThisAssembly, 23920063, true);// "Balíky pro opravu";
                case TypSeznamuKontrolyMetadat.dokSpisPoKontrole:
                    return GResources.GetResourceText(ThisAssembly, 23920064, true);// "Záznamy pro opravu";
                default:
                    throw new GArgumentException(23900044, "TypSeznamuKontrolyMetadat");
            }
        }

        /// <summary>
        /// Icon type per list mode. UloznaMista, Neurceno, DigitalniSouboryAktualniVerze and any
        /// other unlisted mode throw GArgumentException 23900043.
        /// </summary>
        public static TypIkonyPredmetu GetTypIkonyPredmetu(TypRezimuPraceSeznamu _typ) {
            switch (_typ) {
                case TypRezimuPraceSeznamu.DokumentyASpisy:
                    return TypIkonyPredmetu.dokSpis;
                case TypRezimuPraceSeznamu.Dokumenty:
                    return TypIkonyPredmetu.dokument;
                case TypRezimuPraceSeznamu.Spisy:
                    return TypIkonyPredmetu.spis;
                case TypRezimuPraceSeznamu.Baliky:
                    return TypIkonyPredmetu.balik;
                case TypRezimuPraceSeznamu.Zasilky:
                    return TypIkonyPredmetu.zasilka;
                case TypRezimuPraceSeznamu.DigitalniSouboryVUlozisti:
                    return TypIkonyPredmetu.soubor;
                case TypRezimuPraceSeznamu.UloznaMista:
                case TypRezimuPraceSeznamu.Neurceno:
                default:
                    throw new GArgumentException(23900043, "TypRezimuPraceSeznamu");
            }
        }

        /// <summary>
        /// Variant without a line length: literal backslash-r pairs are removed and literal
        /// backslash-n pairs become CRLF.
        /// </summary>
        public static string FormatujTextDoRadku(string _text) {
            return FormatujTextDoRadku(_text, 0, false);
        }

        /// <summary>
        /// Returns the keys of group-result items by outcome. Neurceno takes every non-empty key,
        /// Provedeno those not flagged as error, Neprovedeno the flagged ones. Other outcomes throw
        /// GArgumentException 23900037 inside the try, and the catch wraps that, like any failure,
        /// as GException 23900036. An empty group therefore never throws. Items with empty keys are
        /// skipped, and a null group throws before the try.
        /// </summary>
        public static GString[] GetIDs(IGGroupResult _groupResult, TypVysledkuOperace _typOznaceni) {
            var l_list = new List<GString>();
            if (_groupResult == null) {
                throw new GArgumentException(23900034, "GGroupResult");
            }
            try {
                // The group result is cast to IEnumerable<IGGroupResultItem>, so it must implement
                // that interface or the cast throws.
                foreach (IGGroupResultItem lineResultItem in (IEnumerable<IGGroupResultItem>)_groupResult) {
                    if (!lineResultItem.Key.IsNullOrEmpty) {
                        switch (_typOznaceni) {
                            case TypVysledkuOperace.Neurceno:
                                // Nutno pouzit, pokud je pozadavek vzit vse s carkou, pokud v konkretani operaci nevime
                                // jestli chceme warningy nebo ok nebo errory
                                l_list.Add(lineResultItem.Key);
                                break;

                            case TypVysledkuOperace.Provedeno:
                                if (!lineResultItem.IsError) {
                                    l_list.Add(lineResultItem.Key);
                                }
                                break;
                            case TypVysledkuOperace.Neprovedeno:
                                if (lineResultItem.IsError) {
                                    l_list.Add(lineResultItem.Key);
                                }
                                break;
                            default:
                                throw new GArgumentException(23900037, "_typOznaceni");
                        }
                    }
                }
            }
            catch (Exception e) {
                throw new GException(23900036, 23920029, e);
            }
            return l_list.ToArray();
        }


        /// <summary>
        /// Metoda ocekava, ze vsechny hodnoty v runtabulce jsou stejneho konretniho typu
        /// </summary>
        /// <param name="_typ"></param>
        /// <param name="_data"></param>
        /// <returns></returns>
        public static List<GCenikPostyKategorieDto> GetCenikKategorieDto(TypCenikuPosty _typ, DataTable _data) {
            // Derives weight categories from rows already sorted by vaha_do: a new category starts
            // whenever the weight differs from the previous row. Weights 0.5, 0.5, 1, 2, 2 give
            // 0.5, 1 and 2. The comparison value starts at 0, so a leading weight of 0 never opens
            // a category, and unsorted input repeats categories. Only the two price-list types are
            // accepted; anything else throws, which ends as GException 23900031.
            var l_list = new List<GCenikPostyKategorieDto>();

            try {
                var l_breakCondition = new GDecimal(0);

                String l_sSloupec = String.Empty;
                switch (_typ) {
                    case TypCenikuPosty.cenikZasilek:
                    case TypCenikuPosty.cenikPostovnichSluzeb:
                        l_sSloupec = "vaha_do";
                        break;
                    default:
                        throw new GArgumentException("23100195");
                }
                foreach (DataRow row in _data.Rows) {
                    // Each cell is parsed through its text with GDecimal.Parse, so a blank or
                    // non-numeric weight throws.
                    if (l_breakCondition != GDecimal.Parse(row[l_sSloupec].ToString())) {
                        l_breakCondition = GDecimal.Parse(row[l_sSloupec].ToString());
                        l_list.Add(new GCenikPostyKategorieDto() {
                            nazev = GResources.GetResourceText(23920056) + " " + row[l_sSloupec].ToString().Trim() + " [Kg]",
                            hodnota = l_breakCondition
                        });
                    }
                }
            }
            catch (Exception e) {
                throw new GException(23900031, 23920029, e);
            }

            return l_list;
        }



        /// <summary>
        /// Metoda ocekava, ze vsechny hodnoty v runtabulce jsou stejneho konretniho typu
        /// </summary>
        /// <param name="_typ"></param>
        /// <param name="_data"></param>
        /// <returns></returns>
        public static List<GCenikPostyListDto> GetDataCenikuListDto(TypCenikuPosty _typ, DataTable _data, out List<GCenikPostyKategorieDto> _kategorie) {
            // Builds one item per service or shipment type with up to ten price slots, one per
            // weight category. Categories come from GetCenikKategorieDto on a copy sorted by
            // weight and are returned through _kategorie. The view is then re-sorted by type and
            // weight, and each row fills the slot at its weight's position among the categories.
            // With categories 0.5, 1 and 2, a type-3 row of weight 1 sets vaha_do_1 and cena_1 of
            // the type-3 item.
            var l_dataView = new GDataView(_data);
            l_dataView.Sort = "vaha_do";
            var l_data = l_dataView.ToTable();
            // cenikPostovnichSluzeb is passed whatever _typ is; both price-list types use the same
            // vaha_do column for categories.
            _kategorie = GetCenikKategorieDto(TypCenikuPosty.cenikPostovnichSluzeb, l_data);

            var l_list = new List<GCenikPostyListDto>();

            try {
                var l_control = "";
                var l_column = String.Empty;
                var l_columnTxt = String.Empty;
                var l_columnZkr = String.Empty;

                var l_cenaColumn = String.Empty;
                var l_vahaColumn = String.Empty;

                // The price column "c" and weight column "vaha_do" apply to both list types. Only
                // the service branch assigns them again.
                l_cenaColumn = "c";
                l_vahaColumn = "vaha_do";

                switch (_typ) {
                    case TypCenikuPosty.cenikPostovnichSluzeb:
                        l_column = "post_sluzba";
                        l_columnTxt = "post_sluzba_txt";
                        l_columnZkr = "post_sluzba_zkr";
                        l_cenaColumn = "c";
                        l_vahaColumn = "vaha_do";
                        // Changing Sort after ToTable affects only the enumeration of l_dataView
                        // below; the category table was already copied in weight order.
                        l_dataView.Sort = "post_sluzba, vaha_do";
                        break;
                    case TypCenikuPosty.cenikZasilek:
                        l_column = "druh_zas";
                        l_columnTxt = "druh_zas_txt";
                        l_columnZkr = "druh_zas_zkr";
                        l_dataView.Sort = "druh_zas, vaha_do";
                        break;
                    default:
                        throw new GArgumentException("23100195");
                }
                GCenikPostyListDto l_item = new GCenikPostyListDto();
                foreach (DataRow row in l_dataView) {

                    // Consecutive rows with the same type value fill the same item. The type-first
                    // sort is what keeps each type in one item, and the id is parsed from the type
                    // column as GInt16.
                    if (row[l_column].ToString() != l_control) {
                        l_item = new GCenikPostyListDto();
                        l_control = row[l_column].ToString();
                        l_item.id = GInt16.Parse(row[l_column]);
                        l_item.zkratka = row[l_columnZkr].ToString();
                        l_item.nazev = row[l_columnTxt].ToString();
                        l_list.Add(l_item);
                    }


                    // l_i is the zero-based position of the matching category. A weight matching
                    // the eleventh or a later category reaches index 10 and throws
                    // GArgumentException 23100192, wrapped below as GException 23900032.
                    int l_i = 0;  //Konkretní část položky ceníku podle váhy (primární kritérium je typ)
                    foreach (var item in _kategorie) {
                        if (GDecimal.Parse(row[l_vahaColumn].ToString()) == item.hodnota) {
                            switch (l_i) {
                                case 0:
                                    l_item.vaha_do_0 = GDecimal.Parse(row[l_vahaColumn]);
                                    l_item.cena_0 = GDecimal.Parse(row[l_cenaColumn]);
                                    break;
                                case 1:
                                    l_item.vaha_do_1 = GDecimal.Parse(row[l_vahaColumn]);
                                    l_item.cena_1 = GDecimal.Parse(row[l_cenaColumn]);
                                    break;
                                case 2:
                                    l_item.vaha_do_2 = GDecimal.Parse(row[l_vahaColumn]);
                                    l_item.cena_2 = GDecimal.Parse(row[l_cenaColumn]);
                                    break;
                                case 3:
                                    l_item.vaha_do_3 = GDecimal.Parse(row[l_vahaColumn]);
                                    l_item.cena_3 = GDecimal.Parse(row[l_cenaColumn]);
                                    break;
                                case 4:
                                    l_item.vaha_do_4 = GDecimal.Parse(row[l_vahaColumn]);
                                    l_item.cena_4 = GDecimal.Parse(row[l_cenaColumn]);
                                    break;
                                case 5:
                                    l_item.vaha_do_5 = GDecimal.Parse(row[l_vahaColumn]);
                                    l_item.cena_5 = GDecimal.Parse(row[l_cenaColumn]);
                                    break;
                                case 6:
                                    l_item.vaha_do_6 = GDecimal.Parse(row[l_vahaColumn]);
                                    l_item.cena_6 = GDecimal.Parse(row[l_cenaColumn]);
                                    break;
                                case 7:
                                    l_item.vaha_do_7 = GDecimal.Parse(row[l_vahaColumn]);
                                    l_item.cena_7 = GDecimal.Parse(row[l_cenaColumn]);
                                    break;
                                case 8:
                                    l_item.vaha_do_8 = GDecimal.Parse(row[l_vahaColumn]);
                                    l_item.cena_8 = GDecimal.Parse(row[l_cenaColumn]);
                                    break;
                                case 9:
                                    l_item.vaha_do_9 = GDecimal.Parse(row[l_vahaColumn]);
                                    l_item.cena_9 = GDecimal.Parse(row[l_cenaColumn]);
                                    break;
                                default:
                                    throw new GArgumentException("23100192");
                            }
                            break;
                        }
                        l_i += 1;
                    }
                }
            }
            catch (Exception e) {
                throw new GException(23900032, 23920029, e);
            }

            return l_list;
        }


        /// <summary>
        /// Turns escaped line breaks into real ones, after removing every literal backslash-r pair.
        /// With a positive length and _oriznout, literal backslash-n pairs split the text into
        /// lines, and each line is cut by NormalizujDelkuTextu and ends with CRLF. Otherwise
        /// backslash-n simply becomes CRLF. With length 6, "a\nbcdefgh" (backslash-n written out)
        /// gives "a", CRLF, "bcd...", CRLF.
        /// </summary>
        public static string FormatujTextDoRadku(string _text, int _delkaRadku, bool _oriznout) {
            try {
                String l_text = _text.Replace("\\r", "");

                if (_delkaRadku > 0 & _oriznout) {
                    // Na všech místech, kde se používá tisk, se volá s _delkaRadku = PrintEventArgs.PISEMNOST_RADEK_DELKA a _oriznout = true
                    l_text = l_text.Replace("\\n", "\n");
                    string[] l_textPole = l_text.Split('\n');
                    // Toto s foreach je bohuzel vytvoreno proto, aby se nasledovne newline spravne zpracovaly ...
                    StringBuilder l_sb = new StringBuilder();
                    foreach (String item in l_textPole) {
                        // Any CRLF already inside a line is removed before cutting. The only
                        // breaks in the result are the CRLFs added here, including one after the
                        // last line.
                        l_sb.Append(NormalizujDelkuTextu(item.Replace(EOL, ""), _delkaRadku) + EOL);
                    }
                    l_text = l_sb.ToString();
                }
                else {
                    l_text = l_text.Replace("\\n", EOL);
                }
                return l_text;
            }
            catch (System.Exception l_exc) {
                throw new GException(23900030, 23920029, l_exc);
            }
        }

        /// <summary>
        /// Metoda vrací definovaný formát datumu.
        /// </summary>
        /// <param name="_datum"></param>
        /// <returns></returns>
        public static string DateToString(DateTime _datum) {
            // Formats as day, month and four-digit year separated by literal dots.
            StringBuilder sb = new StringBuilder();
            try {
                return _datum.ToString("dd.MM.yyyy");
            }
            catch (GException) {
                throw;
            }
            catch (System.Exception e) {
                throw new GException(23900023, 23920029, e);
            }
        }

        /// <summary>
        /// Metoda mapuje typSouboru na typSouboru uvedeny v DB v XFROMU v tabulce property - v jednom poli 
        /// </summary>
        /// <param name="_pripona"></param>
        /// <returns></returns>
        public static TypSouboruDlePripony GetTypSouboryDlePripony(string _pripona) {
            // Maps a normalized extension to a file type, so ".DOCX" and "docx" both give
            // WordDokument. Unknown extensions give neurceno. Several extensions share a type, so
            // GetPriponaSouboruDleTypu cannot always restore the original one.
            _pripona = NormalizujPriponuSouboru((GString)_pripona);
            if (_pripona == null) {
                return TypSouboruDlePripony.neurceno;
            }
            switch (_pripona) {
                case "txt":
                    return TypSouboruDlePripony.textovySimple;
                case "pdf":
                    return TypSouboruDlePripony.AdobePDF;
                case "rtf":
                case "doc":
                case "docx":
                    return TypSouboruDlePripony.WordDokument;
                case "xls":
                case "xlsx":
                    return TypSouboruDlePripony.ExcelDokument;
                case "zip":
                    return TypSouboruDlePripony.komprimovanyZIP;
                case "eml":
                    return TypSouboruDlePripony.e_mail;
                case "msg":
                    return TypSouboruDlePripony.Msg;
                case "p7s":
                    return TypSouboruDlePripony.elPodpis;
                case "tst":
                    return TypSouboruDlePripony.casRazitko;
                case "zfo":
                case "isds":
                    return TypSouboruDlePripony.datovaZprava;
                case "fo":
                    return TypSouboruDlePripony.Xml602;
                case "xml":
                    return TypSouboruDlePripony.Xml;
                case "gif":
                case "tif":
                case "jpg":
                case "png":
                case "jpeg":
                    return TypSouboruDlePripony.picture;
                case "p7m":
                    return TypSouboruDlePripony.CAdES;
                case "asic":
                case "asice":
                    return TypSouboruDlePripony.ASiC;
                case "asics":
                   return TypSouboruDlePripony.ASiC;
                case "xzep":
                    return TypSouboruDlePripony.ZEP;
                case "htm":
                case "html":
                    return TypSouboruDlePripony.Html;
                case "gfrm":
                    return TypSouboruDlePripony.GFrm;
                case "xdcf":
                    return TypSouboruDlePripony.Xdcf;
                case "isdoc":
                    return TypSouboruDlePripony.isdoc;
                case "isdocx":
                    return TypSouboruDlePripony.isdocx;
                case "wav":
                case "flac":
                    return TypSouboruDlePripony.zvukovySouborNekomprimovany;
                case "wma":
                case "mp3":
                    return TypSouboruDlePripony.zvukovySouborNekomprimovany;
                case "mp4":
                case "mkv":
                case "mpeg":
                case "mpeg2":
                case "mpeg3":
                case "mpeg4":
                    return TypSouboruDlePripony.videoSouborKomprimovany;
                case "mov":
                case "avi":
                    return TypSouboruDlePripony.videoSouborNekomprimovany;
                default:
                    return TypSouboruDlePripony.neurceno;
            }
        }

        /// <summary>
        /// Metoda vydedukuje typ souboru z jeho názvu. Nezjišťuje nic jiného.
        /// </summary>
        /// <param name="_fileName"></param>
        /// <returns></returns>
        public static TypSouboruDlePripony GetTypSouboryByFilename(string _fileName) {
            // Inspects only the name, so the file does not have to exist.
            return GetTypSouboryDlePripony(GetExtensionOfFile(_fileName));
        }


        /// <summary>
        /// Metoda vrací defaultní příponu souboru pro daný typ
        /// </summary>
        /// <param name="typ"></param>
        /// <returns></returns>
        public static string GetPriponaSouboruDleTypu(TypSouboruDlePripony typ) {
            // Default extension, without a dot, for seven types; every other type gives an empty
            // string. WordDokument gives "doc" even though "docx" and "rtf" map to it too.
            switch (typ) {
                case TypSouboruDlePripony.textovySimple:
                    return "txt";
                case TypSouboruDlePripony.AdobePDF:
                    return "pdf";
                case TypSouboruDlePripony.WordDokument:
                    return "doc";
                case TypSouboruDlePripony.ExcelDokument:
                    return "xls";
                case TypSouboruDlePripony.komprimovanyZIP:
                    return "zip";
                case TypSouboruDlePripony.e_mail:
                    return "eml";
                case TypSouboruDlePripony.elPodpis:
                    return "p7s";
                default:
                    return string.Empty;
            }
        }


        /// <summary>
        /// Metoda pro daný soubor vrátí příponu bez tečky. 
        /// Metoda předaný soubor nemusí existovat (!). Metoda nezjišťuje nic o typu souboru (!).
        /// $Příklad. Vstup: "c:\\pisemnost.doc", výstup: doc.
        /// </summary>
        /// <param name="_fileName"></param>
        /// <returns></returns>
        public static string GetExtensionOfFile(string _fileName) {
            // Returns the lowercased extension without dots: "C:\Dopis.DOC" gives "doc", and a
            // name without an extension gives "". Failures from Path.GetExtension on invalid names
            // become GException 23900067.
            string ext = string.Empty;

            try {
                _fileName = _fileName.Trim().ToLower();
                if (_fileName != string.Empty) {
                    ext = Path.GetExtension(_fileName);
                }
                return ext.Replace(".", "");
            }
            catch (GException) {
                throw;
            }
            catch (Exception e) {
                throw new GException(23900067, 23920029, e);
            }
        }

        /// <summary>
        /// Metoda vrací název souboru bez přípony ("c:\\pisemnost.doc" => "pisemnost").
        /// </summary>
        /// <param name="_fileName"></param>
        /// <param name="_toLower"></param>
        /// <returns></returns>
        public static string GetFileNameWithoutExtension(string _fileName, bool _toLower = true) {
            // Returns the stem, lowercased unless _toLower is false: "C:\Dopis.doc" gives "dopis".
            // Blank input gives ""; failures become GException 23900068.
            string l_return = string.Empty;
            try {
                _fileName = _fileName.Trim();
                if (_toLower) {
                    _fileName = _fileName.ToLower();
                }
                if (_fileName != string.Empty) {
                    l_return = Path.GetFileNameWithoutExtension(_fileName);
                }
                return l_return;
            }
            catch (GException) {
                throw;
            }
            catch (Exception e) {
                throw new GException(23900068, 23920029, e);
            }
        }

        /// <summary>
        /// Metoda vrátí TypMailboxu pro daný způsob doručení
        /// </summary>
        /// <param name="typ"></param>
        /// <returns></returns>
        public static TypMailboxu GetTypMailboxu(WflczpdEnum typ) {
            // Groups delivery methods by mailbox kind. Methods not listed give neurceno.
            switch (typ) {
                case WflczpdEnum.EMail:
                case WflczpdEnum.EMail_JinySystem:
                case WflczpdEnum.EVypravna:
                case WflczpdEnum.JakoEMail:
                    return TypMailboxu.email;
                case WflczpdEnum.DatovaSchranka:
                case WflczpdEnum.DatovaSchranka_EVypravna:
                case WflczpdEnum.DatovaSchranka_JinySystem:
                    return TypMailboxu.datovaSchranka;
                case WflczpdEnum.GEX:
                case WflczpdEnum.GEX_EVypravna:
                    return TypMailboxu.telvovioExchange;
                case WflczpdEnum.eDesk:
                case WflczpdEnum.ElSchrankaSK:
                case WflczpdEnum.ElSchrankaSK_JinySystem:
                    return TypMailboxu.eDeskUPVS;
                default:
                    return TypMailboxu.neurceno;
            }
        }


        /// <summary>
        /// Metoda převede typ na srovnatelný typ ze čtení podání v GINIS SB (v tomto případě slouží např. k otevírání podání, apod...)
        /// </summary>
        /// <param name="typ"></param>
        /// <returns></returns>
        public static WflczpdEnum GetWflczpdEnum(TypPrijmuPodani typ) {
            // Maps a receipt channel to a delivery method. DatovyNosic and DatovaSchranka both map
            // to DatovaSchranka. Unmapped values throw NotImplementedException, with code 23900092
            // in the message.
            switch (typ) {
                case TypPrijmuPodani.DatovyNosic:
                    return WflczpdEnum.DatovaSchranka;
                case TypPrijmuPodani.EMail:
                    return WflczpdEnum.EMail;
                case TypPrijmuPodani.Internet:
                    return WflczpdEnum.EPodatelna_Internet;
                case TypPrijmuPodani.EDokument:
                    return WflczpdEnum.EDokument;
                case TypPrijmuPodani.InfoKanal:
                    return WflczpdEnum.Info_kanal;
                case TypPrijmuPodani.EPodatelnaRAP:
                    return WflczpdEnum.EPodatelna_RAP;
                case TypPrijmuPodani.EPodatelnaPortal:
                    return WflczpdEnum.EPodatelna_Portal;
                case TypPrijmuPodani.DatovaSchranka:
                    return WflczpdEnum.DatovaSchranka;
                case TypPrijmuPodani.GEX:
                    return WflczpdEnum.GEX;
                case TypPrijmuPodani.eDesk:
                    return WflczpdEnum.eDesk;
                case TypPrijmuPodani.InterniVypraveni:
                    return WflczpdEnum.InterniVypraveni;
                default:
                    throw new NotImplementedException("ERROR 23900092: TypPrijmuPodani: " + typ.ToString());
            }
        }
        /// <summary>
        /// Metoda mapuje WflczpdEnum na TypKontrolyStavuZasilek. Tj. na typ zaslání datové zprávy. Ostatní jiné se zatím nebudou řešit, tzn. není ochrana na jiné.
        /// </summary>
        /// <param name="typ"></param>
        /// <returns></returns>
        public static TypKontrolyStavuZasilek GetTypKontrolyStavuZasilek(WflczpdEnum typ) {
            // Same grouping as GetTypMailboxu, but the result is the shipment-state check type for
            // each mailbox kind; unlisted methods give neurceno.
            switch (typ) {
                case WflczpdEnum.EMail:
                case WflczpdEnum.EMail_JinySystem:
                case WflczpdEnum.EVypravna:
                case WflczpdEnum.JakoEMail:
                    return TypKontrolyStavuZasilek.e_vypravna;
                case WflczpdEnum.DatovaSchranka:
                case WflczpdEnum.DatovaSchranka_EVypravna:
                case WflczpdEnum.DatovaSchranka_JinySystem:
                    return TypKontrolyStavuZasilek.ds_vypravna;
                case WflczpdEnum.GEX:
                case WflczpdEnum.GEX_EVypravna:
                    return TypKontrolyStavuZasilek.gex_vypravna;
                case WflczpdEnum.eDesk:
                case WflczpdEnum.ElSchrankaSK:
                case WflczpdEnum.ElSchrankaSK_JinySystem:
                    return TypKontrolyStavuZasilek.es_vypravna;
                default:
                    return TypKontrolyStavuZasilek.neurceno;
            }
        }


        /// <summary>
        /// Formats with a 24-hour clock to the second. As with any .NET custom format, each ':' is
        /// replaced by the current culture's time separator.
        /// </summary>
        public static string DateTimeToString(DateTime _datumCas) {
            StringBuilder sb = new StringBuilder();
            try {
                return _datumCas.ToString("dd.MM.yyyy HH:mm:ss");
            }
            catch (GException) {
                throw;
            }
            catch (System.Exception e) {
                throw new GException(23900024, 23920029, e);
            }
        }

        public static string GetTextNeniPovolenoDBParametrem() {
            return GResources.GetResourceText(ThisAssembly, 23920054, true);
        }

        /// <summary>
        /// Returns the GELETEMP folder under the GTempFiles temp directory and creates it on first
        /// use. VytvoritDocasnySoubor writes files there, and its cleanup thread deletes them.
        /// </summary>
        public static String GetEleTempPath() {
            String l_sPath = Path.Combine(GTempFiles.GetTempDirectory(), "GELETEMP");
            if (!Directory.Exists(l_sPath)) {
                Directory.CreateDirectory(l_sPath);
            }
            return l_sPath;
        }

        /// <summary>
        /// Metoda vrátí pole v GStringu že vstupujícího pole strings. 
        /// </summary>
        /// <param name="_poleString"></param>
        /// <returns>Může vracet GString s hodnotou null</returns>
        public static GString[] ConvertStringToGString(String[] _poleString) {
            // Converts element by element; a null element becomes a GString wrapping null. A null
            // array throws from the foreach.
            List<GString> l_poleGString = new List<GString>();
            foreach (string s in _poleString) {
                l_poleGString.Add(new GString(s));
            }
            return l_poleGString.ToArray();
        }

        /// <summary>
        /// Converts each row with GetDtoZasilkyFromDataRow. GExceptions from a row pass through
        /// unchanged; other failures become GException 23900029.
        /// </summary>
        public static List<GDataZasilkyProVypocetVahyAPoplatkuDto> GetDtoZasilkyFromDataRows(DataRow[] _rows) {
            List<GDataZasilkyProVypocetVahyAPoplatkuDto> l_listInfo = new List<GDataZasilkyProVypocetVahyAPoplatkuDto>();
            try {
                foreach (DataRow row in _rows) {
                    l_listInfo.Add(GetDtoZasilkyFromDataRow(row));
                }
            }
            catch (GException) {
                throw;
            }
            catch (Exception e) {
                throw new GException(23900029, 23920029, e);
            }
            return l_listInfo;
        }

        /// <summary>
        /// Reads seven columns by fixed name; the state comes from column stat_esu. A missing
        /// column throws ArgumentException from the DataRow indexer, which becomes GException
        /// 23900028.
        /// </summary>
        public static GDataZasilkyProVypocetVahyAPoplatkuDto GetDtoZasilkyFromDataRow(DataRow _row) {
            GDataZasilkyProVypocetVahyAPoplatkuDto l_info = new GDataZasilkyProVypocetVahyAPoplatkuDto();
            try {
                l_info.sxs = GString.Parse(_row["sxs"]);
                l_info.poplatek = GDecimal.Parse(_row["poplatek"]);
                l_info.vaha = GDecimal.Parse(_row["vaha"]);
                l_info.stat = GInt16.Parse(_row["stat_esu"]);
                l_info.druh_zas = GInt16.Parse(_row["druh_zas"]);
                l_info.komb_sluzeb = GString.Parse(_row["komb_sluzeb"]);
                l_info.priz_doruc = GInt16.Parse(_row["priz_doruc"]);
            }
            catch (GException) {
                throw;
            }
            catch (Exception e) {
                throw new GException(23900028, 23920029, e);
            }
            return l_info;
        }




        /// <summary>
        /// Builds one In-operator entry per value. A null or empty array yields an empty list.
        /// </summary>
        public static List<GOperatorValue> GetGOperatorValues(IGDbType[] _poleIn) {
            List<GOperatorValue> l_list = new List<GOperatorValue>();
            if (_poleIn == null || _poleIn.Length == 0) {
                // může se úmyslně nepoužívat - nevadí to
            }
            else {
                foreach (IGDbType item in _poleIn) {
                    l_list.Add(new GOperatorValue(OperatorEnum.In, item));
                }
            }
            return l_list;
        }

        /// <summary>
        /// Unlike GetGIxpDatZmena, this keeps items with an empty Ixs and does not wrap exceptions.
        /// </summary>
        public static GIxpDatZmena[] ConvertToGIxpDatZmena(GIxsDateTime[] _poleIxpDateTime) {
            List<GIxpDatZmena> l_list = new List<GIxpDatZmena>();
            foreach (GIxsDateTime item in _poleIxpDateTime) {
                l_list.Add(new GIxpDatZmena(item.Ixs, item.Datum));
            }
            return l_list.ToArray();
        }

        /// <summary>
        /// Copies each Ixs into a new GString through its string value.
        /// </summary>
        public static GString[] ConvertToIxs(GIxsDateTime[] _poleIxpDateTime) {
            List<GString> l_list = new List<GString>();
            foreach (GIxsDateTime item in _poleIxpDateTime) {
                l_list.Add(new GString((string)item.Ixs));
            }
            return l_list.ToArray();
        }


        /// <summary>
        /// True - uspesne smazan. False - nepodarilo se smazat.
        /// </summary>
        /// <param name="path"></param>
        public static bool TryDeleteFile(String path) {
            // File.Delete does not throw for a file that does not exist, so a missing file returns
            // true. A missing directory, a locked file or missing rights return false.
            try {
                File.Delete(path);
                return true;
            }
            catch {
                // Nepovedlo se nebo neexistuje jiz soubor
                return false;
            }
        }


        /// <summary>
        /// Fixed length limits; this class only returns them and does not enforce them.
        /// </summary>
        public static int MaxSizeEmail {
            get { return 254; }
        }

        public static int MaxSizeIdDz {
            get { return 100; }
        }

        public static GString TypPisNeurceno {
            get { return new GString("00000400000G"); }
        }



        /// <summary>
        /// Cuts text longer than the limit to limit minus 3 characters plus "...", so the result is
        /// exactly the limit long: 10 and "Hello world!" give "Hello w...". Trailing whitespace is
        /// trimmed first and does not count. A limit of 0 or less returns the text untouched. A
        /// limit of 1 or 2 makes Substring throw for any text longer than the limit.
        /// </summary>
        public static string NormalizujDelkuTextu(string _text, int _maxPocetZnaku) {
            if (_maxPocetZnaku > 0) {
                _text = _text.TrimEnd();
                if (_text.Length > _maxPocetZnaku) {
                    _text = _text.Substring(0, _maxPocetZnaku - 3) + "...";
                }
            }
            return _text;
        }


        public static string GetLabelIdDokSpis() {
            return GResources.GetResourceText(ThisAssembly, 23920043, true);
        }
        /// <summary>
        /// Sort weight per icon type. Lower numbers sort first, so PisemnostVSpisu (51) comes
        /// before Spis (60), and unlisted types get 99 so they sort last.
        /// </summary>
        public static int GetOrder(PisemnostBitmap _typ) {
            switch (_typ) {
                case PisemnostBitmap.NoBitmap:
                    return 0;
                case PisemnostBitmap.AgendovaPisemnost:
                    return 10;
                case PisemnostBitmap.WorkflowPisemnost:
                    return 11;
                case PisemnostBitmap.WorkflowCiziPisemnost:
                    return 12;
                case PisemnostBitmap.ElektronickyObraz:
                    return 30;
                case PisemnostBitmap.ElektronickyObrazPodepsany:
                    return 31;
                case PisemnostBitmap.ElektronickyObrazPodepsanySCasovymRazitkem:
                    return 32;
                case PisemnostBitmap.ElektronickyObrazSFyzickouPodobou:
                    return 33;
                case PisemnostBitmap.ElektronickyObrazSFyzickouPodobouPodepsany:
                    return 34;
                case PisemnostBitmap.ElektronickyObrazSFyzickouPodobouPodepsanySCasovymRazitkem:
                    return 35;
                case PisemnostBitmap.ElektronickyObrazSCasovymRazitkem:
                    return 36;
                case PisemnostBitmap.ElektronickyObrazSFyzickouPodobouSCasovymRazitkem:
                    return 37;
                case PisemnostBitmap.CiziPisemnostDatovaZprava:
                    return 40;
                case PisemnostBitmap.CiziPisemnostEMail:
                    return 41;
                case PisemnostBitmap.CiziPisemnostInterface:
                    return 42;
                case PisemnostBitmap.CiziPisemnostDatovaZpravaSFyzickym:
                    return 44;
                case PisemnostBitmap.CiziPisemnostEMailSFyzickym:
                    return 45;
                case PisemnostBitmap.CiziPisemnostInterfaceSFyzickym:
                    return 46;
                case PisemnostBitmap.CiziAgendovaPisemnost:
                    return 47;
                case PisemnostBitmap.NeevidovanyDokument:
                    return 48;
                case PisemnostBitmap.PisemnostVSpisu:
                    return 51;
                case PisemnostBitmap.CiziDokumentVeSpisu:
                    return 52;
                case PisemnostBitmap.Spis:
                    return 60;
                case PisemnostBitmap.SpisAnalogovy:
                    return 61;
                case PisemnostBitmap.SpisElektronicky:
                    return 62;
                case PisemnostBitmap.SpisHybridni:
                    return 63;
                case PisemnostBitmap.NeevidovanySpis:
                    return 64;
                case PisemnostBitmap.TypovySpis:
                    return 70;
                case PisemnostBitmap.TypovySpisAnalogovy:
                    return 71;
                case PisemnostBitmap.TypovySpisElektronicky:
                    return 72;
                case PisemnostBitmap.TypovySpisHybridni:
                    return 73;
                case PisemnostBitmap.Soucast:
                    return 80;
                case PisemnostBitmap.Dil:
                    return 81;
                case PisemnostBitmap.SoucastVTypovemSpisu:
                    return 82;
                case PisemnostBitmap.DilVSoucasti:
                    return 83;
                default:
                    return 99;
            }
        }
        public static string GetLabelIdZasilky() {
            return GResources.GetResourceText(ThisAssembly, 23920044, true);
        }

        /// <summary>
        /// Parses a color name or hex form through ColorConverter, such as "Red" or "#FF0000".
        /// Unrecognized text throws from the converter.
        /// </summary>
        public static Color GetColor(string _barva) {
            return (Color)(new ColorConverter().ConvertFromString(_barva));
        }

        public static string GetLabelPisemnosti() {
            return GResources.GetResourceText(ThisAssembly, 23920051, true);
        }

        /// <summary>
        /// Only seStejnouZnackouOdes gets its own label. Every other list type uses
        /// GetLabelPisemnosti.
        /// </summary>
        public static string GetLabel(TypSeznamuDokSpis _typ) {
            var l_label = GetLabelPisemnosti();

            if (_typ == TypSeznamuDokSpis.seStejnouZnackouOdes) {
                l_label = GResources.GetResourceText(ThisAssembly, 23920136, true); // "Záznamy z období";
            }

            return l_label;
        }

        public static string GetLabelPisemnostiJednoslovny() {
            return GResources.GetResourceText(ThisAssembly, 23920135, true);
        }

        /// <summary>
        /// Directory.Delete throws for a missing directory, or for a non-empty one when recursive
        /// is false. Both cases return false here instead.
        /// </summary>
        public static Boolean TryDeleteDirectory(string path, bool recursive) {
            try {
                Directory.Delete(path, recursive);
                return true;
            }
            catch {
                // Nepovedlo se nebo neexistuje jiz adresar
                return false;
            }
        }


        /// <summary>
        /// Writes the stream into the GELETEMP folder under a sanitized name and returns the full
        /// path. Normally the name is the sanitized stem plus extension, made unique by
        /// CheckTempFileName. On the other path the marker from GetOznaceniDocasnehoSouboru is
        /// inserted, so logPorCislo 42 gives "zprava_(42).pdf". A cleanup of files unused for 48
        /// hours is then started and the name made unique again. Failures become GException
        /// 29500001 carrying the path built so far.
        /// </summary>
        public static string VytvoritDocasnySoubor(string nazevSouboru, Stream soubor, GInt32 logPorCislo) {
            string newSoubor = String.Empty;
            try {
                string l_path = GetEleTempPath();
                string ext = Path.GetExtension(nazevSouboru);
                string fileName = Path.GetFileNameWithoutExtension(nazevSouboru);

                // Only the stem is sanitized, with '_' replacing invalid characters; the extension
                // is appended as given.
                fileName = Telvovio.General.ApplicationInterface.GSanitizer.SanitizeFileName(fileName, '_');

                newSoubor = Path.Combine(l_path, fileName + ext);

                // CheckTempFileName shortens an over-long path and appends _001, _002 and so on
                // until no file of that name exists.
                newSoubor = CheckTempFileName(newSoubor);

                if (!File.Exists(newSoubor)) {
                    GIOSupport.StreamToFile(soubor, newSoubor);
                    return newSoubor;
                }

                if (fileName.Length > 220) {
                    //odsekni na max povolenou hodnotu

                    int l_indexLP = fileName.IndexOf(GetOznaceniDocasnehoSouboru(logPorCislo));

                    if (l_indexLP > 0) {
                        nazevSouboru = fileName.Substring(0, l_indexLP); 
                    }
                    else {
                        nazevSouboru = fileName.Substring(0, 220);
                    }
                }
                else {
                    int l_indexLP = fileName.IndexOf(GetOznaceniDocasnehoSouboru(logPorCislo));
                    if (l_indexLP > 0) {
                        nazevSouboru = fileName.Substring(0, l_indexLP); 
                    }
                }

                // JeDocasnySoubor can later find this marker and recover the name without it.
                nazevSouboru = fileName + GetOznaceniDocasnehoSouboru(logPorCislo) + ext;
                newSoubor = l_path + "\\" + nazevSouboru;

                // Cleanup must not block the write, so any exception from starting the thread is
                // swallowed.
                try {
                    DeleteTempFilesFromDirectoryBackground(l_path, 48);
                }
                catch { }

                // The name is checked again because the marker and the folder path may have made
                // it longer or taken.
                newSoubor = CheckTempFileName(newSoubor);

                GIOSupport.StreamToFile(soubor, newSoubor);

                return newSoubor;
            }
            catch (Exception e) {
                throw new GException(29500001, 29550001, e, newSoubor);
            }
        }

        /// <summary>
        /// Static and shared by all callers. It holds the last cleanup thread so that a new one
        /// starts only when none is running.
        /// </summary>
        static Thread m_TempFileDeleteThread;

        /// <summary>
        /// Starts DeleteFilesFromDirectory on a new thread unless the previous thread is still
        /// alive. In that case the request is dropped, even if dirPath or layTimeHours differ.
        /// </summary>
        private static void DeleteTempFilesFromDirectoryBackground(string dirPath, int layTimeHours) {
            if (m_TempFileDeleteThread == null) {
                m_TempFileDeleteThread = new Thread(
                    () => DeleteFilesFromDirectory(dirPath, layTimeHours)
                );

                m_TempFileDeleteThread.Start();

                return;
            }

            if (!m_TempFileDeleteThread.IsAlive) {
                m_TempFileDeleteThread = new Thread(
                    () => DeleteFilesFromDirectory(dirPath, layTimeHours)
                );

                m_TempFileDeleteThread.Start();
            }
        }

        /// <summary>
        /// Deletes files directly in the folder whose last access is more than layTimeHours ago.
        /// Subfolders are not visited, and TryDeleteFile absorbs each failed delete.
        /// </summary>
        private static void DeleteFilesFromDirectory(string dirPath, int layTimeHours) {
            var dirInfo = new DirectoryInfo(dirPath);

            foreach (var fileInfo in dirInfo.GetFiles()) {
                var span = DateTime.Now.Subtract(fileInfo.LastAccessTime);

                if (span.TotalHours > layTimeHours) {
                    TryDeleteFile(fileInfo.FullName);
                }
            }
        }


        /// <summary>
        /// Metoda zkrátí cestu na max. 240 znaků a vrátí název souboru, který dosud neexistuje.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string CheckTempFileName(string fileName) {
            // If the full path exceeds 240 characters, the stem is shortened by the excess, so a
            // 250-character path loses 10 stem characters. Then, while a file of that name exists,
            // a three-digit counter is appended to the stem: "a.pdf" becomes "a_001.pdf", then
            // "a_002.pdf".
            string newfileName = fileName;
            string ext = Path.GetExtension(fileName);
            string path = Path.GetDirectoryName(fileName);
            string nak = Path.GetFileNameWithoutExtension(fileName);
            int i = 0;

            if (newfileName.Length > 240) {
                int iOS = newfileName.Length - 240;
                newfileName = path + "\\" + nak.Substring(0, nak.Length - iOS) + ext;
            }

            while (File.Exists(newfileName)) {
                i++;
                newfileName = path + "\\" + nak + string.Format("_{0:000}", i) + ext;
            }
            return newfileName;
        }

        /// <summary>
        /// Only the value 1 counts as a file; GetTypWflObjektuByPriznak reads priz_spis the same
        /// way.
        /// </summary>
        public static Boolean IsSpis(int _prizSpis) {
            if (_prizSpis == 1) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Detects the marker added by VytvoritDocasnySoubor. With logPorCislo 42,
        /// "zprava_(42).pdf" returns true and sets puvodniNazev to "zprava.pdf". The marker must
        /// start after the first character. With a Null number the marker is empty, IndexOf returns
        /// 0, and the result is false with the name unchanged.
        /// </summary>
        public static Boolean JeDocasnySoubor(string nazevSouboru, out string puvodniNazev, GInt32 logPorCislo) {
            puvodniNazev = nazevSouboru;
            int indexTs = nazevSouboru.IndexOf(GetOznaceniDocasnehoSouboru(logPorCislo));
            if (indexTs > 0) {
                string ext = Path.GetExtension(nazevSouboru);

                puvodniNazev = nazevSouboru.Substring(0, indexTs) + ext;
            }
            return (indexTs > 0);
        }

        /// <summary>
        /// Builds the marker "_(n)" from the number, so 42 gives "_(42)". Null gives an empty
        /// marker.
        /// </summary>
        public static string GetOznaceniDocasnehoSouboru(GInt32 logPorCislo) {
            if (logPorCislo.IsNull) {
                return "";
            }
            return String.Format("_({0})", (logPorCislo).ToString());
        }

        /// <summary>
        /// Marker column of list DataTables, holding a TypOznaceniRadkuSeznamu value as an integer.
        /// GetPocet, GetResultInfo, NastaveTrideniOznacenych, GetDataWorkList and
        /// GetTypOznaceniRadkuSeznamu read it.
        /// </summary>
        public static string GetColumnNamePriznakuOznaceni() {
            return "m_vyber";
        }

        public static string GetColumnmNameResultStatus() {
            return "m_err_status";
        }

        /// <summary>
        /// Metoda vrati název sloupce pro priznak, zda je radek v DataTable povolen k provedeni dané akce nebo ne.
        /// </summary>
        /// <returns></returns>
        public static string GetColumnNamePriznakuAkceEnabled() {
            return "m_action_enabled";
        }


        /// <summary>
        /// Turns marked rows into results. Only rows whose marker is one of the four result values
        /// produce an entry: the ID comes from _IDPrimaryKeyGridu, and ErrorText from m_err when
        /// that column exists and the cell is not blank. The marker and key columns must exist, or
        /// GArgumentException 23900038 or 23900039 is thrown. Rows marked Vybrano or left blank are
        /// skipped.
        /// </summary>
        public static List<GResultInfo> GetResultInfo(DataTable _table, String _IDPrimaryKeyGridu) {
            String l_Col = GetColumnNamePriznakuOznaceni();
            if (!(_table.Columns.Contains(l_Col))) {
                throw new GArgumentException(23900038, l_Col);
            }
            if (!(_table.Columns.Contains(_IDPrimaryKeyGridu))) {
                throw new GArgumentException(23900039, _IDPrimaryKeyGridu);
            }
            List<GResultInfo> l_result = new List<GResultInfo>();
            try {
                foreach (DataRow row in _table.Rows) {
                    if (row[l_Col] != null && row[l_Col].ToString().Trim() != string.Empty) {
                        // A non-blank marker that is not an integer makes Int32.Parse throw, which
                        // becomes GException 23900040.
                        TypOznaceniRadkuSeznamu l_oTyp = (TypOznaceniRadkuSeznamu)Int32.Parse(row[l_Col].ToString());
                        switch (l_oTyp) {
                            case TypOznaceniRadkuSeznamu.Provedeno:
                            case TypOznaceniRadkuSeznamu.Neprovedeno:
                            case TypOznaceniRadkuSeznamu.ProvedenoSUpozornenim:
                            case TypOznaceniRadkuSeznamu.ProvedenoJizDrive:
                                GResultInfo l_resultOnjekt = new GResultInfo();
                                l_resultOnjekt.Ixs = (GString)row[_IDPrimaryKeyGridu].ToString();
                                l_resultOnjekt.Vysledek = GetTypVysledkuOperace(l_oTyp);
                                String l_ErrTextCol = GetColumnNameErrorText();
                                if (_table.Columns.Contains(l_ErrTextCol) && row[l_ErrTextCol] != null && row[l_ErrTextCol].ToString().Trim() != string.Empty) {
                                    l_resultOnjekt.ErrorText = row[l_ErrTextCol].ToString().Trim();
                                }
                                l_result.Add(l_resultOnjekt);
                                break;
                            default:
                                // Neřešit - ignorovat :-)
                                break;
                        }
                    }
                }
            }
            catch (GException) {
                throw;
            }
            catch (Exception e) {
                throw new GException(23900040, 23920057, e);
            }
            return l_result;
        }

        /// <summary>
        /// Metoda převádí typ označení na textový příznak výsledku ("ERR", "WRN", jinak prázdný řetězec).
        /// </summary>
        /// <param name="_typ"></param>
        /// <returns></returns>
        public static string GetPriznakResult(TypOznaceniRadkuSeznamu _typ) {
            // Short status tag for a row: "ERR" for Neprovedeno, "WRN" for ProvedenoSUpozornenim,
            // and an empty string for every other marker, including Provedeno.
            string l_s = string.Empty;
            switch (_typ) {
                case TypOznaceniRadkuSeznamu.Neprovedeno:
                    l_s = "ERR";
                    break;
                case TypOznaceniRadkuSeznamu.ProvedenoSUpozornenim:
                    l_s = "WRN";
                    break;
                case TypOznaceniRadkuSeznamu.Provedeno:
                    break;
                case TypOznaceniRadkuSeznamu.uzamcena:
                case TypOznaceniRadkuSeznamu.vraceno_lze_editovat:
                case TypOznaceniRadkuSeznamu.vraceno_nelze_editovat:
                case TypOznaceniRadkuSeznamu.Neurceno:
                case TypOznaceniRadkuSeznamu.chyby:
                default:
                    break;
            }
            return l_s;
        }


        /// <summary>
        /// metoda nastavi uživateli poradi v DataTable
        /// </summary>
        public static void NastaveTrideniOznacenych(string _sloupec, ref DataTable _table) {
            // Writes 1, 2, 3 and so on into _sloupec of each row marked Vybrano, in table order;
            // other rows keep their values. A null table or blank column name throws inside the
            // try and, like any failure, ends as GException 23900015. The table is changed in
            // place.
            try {
                if (_table == null)
                    throw new GArgumentNullException(23900013);
                if (_sloupec.Trim() == string.Empty)
                    throw new GArgumentNullException(23900014);

                String l_column = GetColumnNamePriznakuOznaceni();
                int i = 1;
                foreach (DataRow row in _table.Rows) {
                    if (GetTypOznaceniRadkuSeznamu(row) == TypOznaceniRadkuSeznamu.Vybrano) {
                        row[_sloupec] = i;
                        i++;
                    }
                }
            }
            catch (Exception e) {
                throw new GException(23900015, 23920029, e);
            }
        }

        /// <summary>
        /// Metoda vrátí sxs daného řádku.
        /// </summary>
        /// <param name="row">not null</param>
        public static GSxs GetSXSRadku(DataRow row) {
            // Builds the shipment key from the ixp, lic and por_cislo columns. A missing column or
            // unparsable number becomes GException 23900026.
            try {
                return new GSxs(GString.Parse(row["ixp"]), GString.Parse(row["lic"]), GInt32.Parse(row["por_cislo"]));
            }
            catch (GException) {
                throw;
            }
            catch (Exception e) {
                throw new GException(23900026, 23920029, e);
            }
        }

        /// <summary>
        /// Metoda je používána v kontroléru pro převzetí DataTable do ListGworkDto proměnné
        /// </summary>
        /// <param name="_table"></param>
        /// <returns></returns>
        public static List<GZasilkyWorkListDto> GetDataWorkList(DataTable _table) {
            // Lists selected and processed rows in table order with a running poradi from 1. Only
            // listed rows consume a number; rows with other markers are skipped. A null table,
            // like any failure, ends as GException 23900025.
            List<GZasilkyWorkListDto> l_list = new List<GZasilkyWorkListDto>();

            try {
                if (_table == null) {
                    throw new GArgumentNullException(23900027);
                }

                var l_col = GetColumnNamePriznakuOznaceni();
                int l_i = 1;
                foreach (DataRow row in _table.Rows) {
                    TypOznaceniRadkuSeznamu l_oTyp = GetTypOznaceniRadkuSeznamu(row);
                    switch (l_oTyp) {
                        case TypOznaceniRadkuSeznamu.Vybrano:
                        case TypOznaceniRadkuSeznamu.Provedeno:
                        case TypOznaceniRadkuSeznamu.Neprovedeno:
                        case TypOznaceniRadkuSeznamu.ProvedenoSUpozornenim:
                        case TypOznaceniRadkuSeznamu.ProvedenoJizDrive:
                            GZasilkyWorkListDto l_dto = new GZasilkyWorkListDto();
                            l_dto.sxs = GetSXSRadku(row).Sxs;
                            l_dto.oznaceni = l_oTyp;
                            l_dto.poradi = new GInt16(l_i);
                            l_list.Add(l_dto);
                            l_i++;
                            break;
                        default:
                            // Neřešit - ignorovat :-)
                            break;
                    }
                }
            }
            catch (Exception e) {
                throw new GException(23900025, 23920029, e);
            }

            return l_list;
        }

        /// <summary>
        /// Metoda vrací Typ označení daného řádku - včetně existence Column pro daný row a default.
        /// </summary>
        /// <param name="_row">not null</param>
        public static TypOznaceniRadkuSeznamu GetTypOznaceniRadkuSeznamu(DataRow _row) {
            // Reads the marker as an integer. A blank or non-numeric cell makes TryParse yield 0,
            // which is cast to the enum. A missing column throws from the DataRow indexer and
            // becomes GException 23900016.
            TypOznaceniRadkuSeznamu l_retuType = TypOznaceniRadkuSeznamu.Neurceno;
            try {
                int oznaceni;
                int.TryParse(_row[GetColumnNamePriznakuOznaceni()].ToString(), out oznaceni);
                l_retuType = (TypOznaceniRadkuSeznamu)oznaceni;
            }
            catch (Exception e) {
                throw new GException(23900016, 23920029, e);
            }
            return l_retuType;
        }

        /// <summary>
        /// Metoda umi vractit nazev sloupcu s oznacenim.
        /// </summary>
        /// <returns></returns>
        public static string GetColumnNamePriznakuOznaceni(string _tabulka) {
            // The ssltixp table keeps its marker in "vyber", compared case-insensitively through
            // ToLower; every other table uses the default column.
            _tabulka = _tabulka.ToLower().ToString();
            if (_tabulka == "ssltixp") { // TableOperationEnum.ssltixp
                return "vyber";
            }
            else {
                return GetColumnNamePriznakuOznaceni();
            }
        }

        /// <summary>
        /// Enum form of the same rule: ssltixp uses "vyber", everything else the default column.
        /// </summary>
        public static string GetColumnNamePriznakuOznaceni(TableOperationEnum _tabulka) {
            if (_tabulka == TableOperationEnum.ssltixp) {
                return "vyber";
            }
            else {
                return GetColumnNamePriznakuOznaceni();
            }
        }


        public static string GetPriznakPostoupeni() {
            return "@(POSTOUPENI)@";
        }

        public static string GetColumnNameErrorText() {
            return "m_err";
        }
        /// <summary>
        /// The spitmaz table keeps error text in "m_err_txt", compared case-insensitively; all
        /// other tables use "m_err".
        /// </summary>
        public static string GetColumnNameErrorText(string _tabulka) {
            _tabulka = _tabulka.ToLower().ToString();
            if (_tabulka == "spitmaz") {
                return "m_err_txt";
            }
            else {
                return GetColumnNameErrorText();
            }
        }

        /// <summary>
        /// nazev columnu pro doplnkove textove pole
        /// </summary>
        /// <returns></returns>
        public static string GetColumnNameInfoText() {
            return "info_text";
        }

        /// <summary>
        /// IDPrimaryKeyGridu - vraci KEY pole pro balik
        /// </summary>
        /// <returns></returns>
        public static String GetIDPrimaryKeyGridu_Baliku() {
            return "ixs_zup";
        }
        /// <summary>
        /// IDPrimaryKeyGridu - vraci KEY pole pro dok Spis
        /// </summary>
        /// <returns></returns>
        public static String GetIDPrimaryKeyGridu_DokSpis() {
            return "ixp";
        }
        /// <summary>
        /// IDPrimaryKeyGridu - vraci KEY pole pro zasilku
        /// </summary>
        /// <returns></returns>
        public static String GetIDPrimaryKeyGridu_Zasilek() {
            return "sxs";
        }

        /// <summary>
        /// IDPrimaryKeyGridu - vraci KEY pole pro Digitalni soubory uložené v tabulce Ulozene soubory
        /// </summary>
        /// <returns></returns>
        public static String GetIDPrimaryKeyGridu_DigitalniSouboryVUlozisti() {
            return "ixs_ulo";
        }
        /// <summary>
        /// IDPrimaryKeyGridu - vraci KEY pole pro aktualni verzi digitálniho souboru v tabulce ssl_beb
        /// </summary>
        /// <returns></returns>
        public static String GetIDPrimaryKeyGridu_DigitalniSouboryAktualniVerze() {
            return "ixb";
        }

        public static String GetColumnNameInfoIkon() {
            return "info_ikon_add";
        }

        public static string GetPriznakProNovyZaznam() {
            return "NEW";
        }

        public static string GetPrefixNazevUzlu() {
            return GResources.GetResourceText(23920036) + " - ";
        }


        public static string GetTooltipColumnPostfix() {
            return "_tooltip";
        }

        /// <summary>
        /// Metoda vrati pole List-u DataRow
        /// </summary>
        /// <param name="_table"></param>
        /// <returns></returns>
        public static List<DataRow> GetListFromDataTable(DataTable _table) {
            // Copies row references into a new list; the rows are the same objects and remain in
            // the table. A null table throws GArgumentNullException 23900018.
            if (_table == null) {
                throw new GArgumentNullException(23900018);
            }
            var l_list = new List<DataRow>();

            foreach (DataRow row in _table.Rows) {
                l_list.Add(row);
            }
            return l_list;
        }
        /// <summary>
        /// Metoda přidá sloupec s generovaným klíčem gridu a naplní jej pořadím řádku
        /// </summary>
        /// <param name="_table"></param>
        public static void SetIDPrimaryKeyGriduGenerated(ref DataTable _table) {
            // Adds the generated key column if it is missing and numbers the rows "0", "1" and so
            // on as strings in table order, overwriting earlier values. Running it again after
            // sorting or removing rows renumbers them. The column name must match
            // GetIDPrimaryKeyGriduGenerated. Failures become GNonFatalException 23900006.
            try {
                if (!_table.Columns.Contains("IDPrimaryKeyGriduGenerated")) {
                    _table.Columns.Add("IDPrimaryKeyGriduGenerated");
                }
                int i = 0;
                foreach (DataRow item in _table.Rows) {
                    item["IDPrimaryKeyGriduGenerated"] = i.ToString();
                    i++;
                }
            }
            catch (System.Exception) {
                throw new GNonFatalException(23900006, 23920029);
            }
        }

        /// <summary>
        /// Metoda vrátí pole bez prázdných a duplicitních hodnot.
        /// </summary>
        /// <param name="pole"></param>
        public static GString[] ResolveDuplicits(GString[] pole) {
            // Keeps the first occurrence of each non-empty value in original order, with equality
            // decided by List.Contains. A null array throws GArgumentNullException 23900078.
            if (pole == null) {
                throw new GArgumentNullException(23900078, "pole");
            }
            List<GString> l_list;
            GString[] l_poleVysledek;
            try {
                l_list = new List<GString>();
                foreach (GString item in pole) {
                    if (item != null && !item.IsNullOrEmpty) {
                        if (!l_list.Contains(item)) {
                            l_list.Add(item);
                        }
                    }
                }
                l_poleVysledek = l_list.ToArray();
            }
            catch (Exception) {
                throw new GNonFatalException(23900077, 23920029);
            }
            return l_poleVysledek;
        }

        /// <summary>
        /// Key column per list mode. Documents, files and the mixed mode all share "ixp". Unmapped
        /// modes return an empty string.
        /// </summary>
        public static String GetIDPrimaryKeyGriduByTypRezimuPraceSeznamu(TypRezimuPraceSeznamu typ) {
            switch (typ) {
                case TypRezimuPraceSeznamu.DokumentyASpisy:
                case TypRezimuPraceSeznamu.Dokumenty:
                case TypRezimuPraceSeznamu.Spisy:
                    return GetIDPrimaryKeyGridu_DokSpis();
                case TypRezimuPraceSeznamu.Baliky:
                    return GetIDPrimaryKeyGridu_Baliku();
                case TypRezimuPraceSeznamu.Zasilky:
                    return GetIDPrimaryKeyGridu_Zasilek();
                case TypRezimuPraceSeznamu.DigitalniSouboryVUlozisti:
                    return GetIDPrimaryKeyGridu_DigitalniSouboryVUlozisti();
                case TypRezimuPraceSeznamu.DigitalniSouboryAktualniVerze:
                    return GetIDPrimaryKeyGridu_DigitalniSouboryAktualniVerze();
            }
            return String.Empty;
        }

        /// <summary>
        /// Reverse lookup, case-insensitive. Because "ixp" is shared, Dokumenty and Spisy come back
        /// as DokumentyASpisy. Unknown or blank keys give Neurceno.
        /// </summary>
        public static TypRezimuPraceSeznamu GetTypRezimuPraceSeznamuByIDPrimaryKeyGridu(String _IDPrimaryKeyGridu) {
            _IDPrimaryKeyGridu = _IDPrimaryKeyGridu.Trim().ToLower();
            if (_IDPrimaryKeyGridu != string.Empty) {
                if (_IDPrimaryKeyGridu == GetIDPrimaryKeyGridu_DokSpis()) {
                    return TypRezimuPraceSeznamu.DokumentyASpisy;
                }
                if (_IDPrimaryKeyGridu == GetIDPrimaryKeyGridu_Baliku()) {
                    return TypRezimuPraceSeznamu.Baliky;
                }
                if (_IDPrimaryKeyGridu == GetIDPrimaryKeyGridu_Zasilek()) {
                    return TypRezimuPraceSeznamu.Zasilky;
                }
                if (_IDPrimaryKeyGridu == GetIDPrimaryKeyGridu_DigitalniSouboryVUlozisti()) {
                    return TypRezimuPraceSeznamu.DigitalniSouboryVUlozisti;
                }
                if (_IDPrimaryKeyGridu == GetIDPrimaryKeyGridu_DigitalniSouboryAktualniVerze()) {
                    return TypRezimuPraceSeznamu.DigitalniSouboryAktualniVerze;
                }
            }
            return TypRezimuPraceSeznamu.Neurceno;
        }

        /// <summary>
        /// Object type per list mode. The digital-file modes and any unlisted mode fall to
        /// neurceno.
        /// </summary>
        public static TypWflObjektu GetTypWflObjektuByTypRezimuPraceSeznamu(TypRezimuPraceSeznamu _typ) {
            switch (_typ) {
                case TypRezimuPraceSeznamu.Neurceno:
                    return TypWflObjektu.neurceno;
                case TypRezimuPraceSeznamu.DokumentyASpisy:
                    return TypWflObjektu.dokument; // protoze to nemuze byt uplne jisto 
                case TypRezimuPraceSeznamu.Dokumenty:
                    return TypWflObjektu.dokument;
                case TypRezimuPraceSeznamu.Spisy:
                    return TypWflObjektu.spis;
                case TypRezimuPraceSeznamu.Baliky:
                    return TypWflObjektu.balik;
                case TypRezimuPraceSeznamu.Zasilky:
                    return TypWflObjektu.zasilka;
                default:
                    return TypWflObjektu.neurceno;
            }
        }

        /// <summary>
        /// Derives a package form from the counts of physical and electronic items. If both are
        /// positive, the larger count sets the hybrid flavor: 3 and 1 give
        /// HybridniPrimarneAnalogova, 1 and 3 HybridniPrimarneDigitalni, 2 and 2 Hybridni. Only one
        /// kind gives Fyzicky or Elektronicky. Zero of both, or negative counts, give Neurceno.
        /// </summary>
        public static TypFormyDokumentu GetTypFormyBaliku(int sFyz, int sEle) {
            if (sFyz > 0 && sEle>0) {
                if (sFyz == sEle) {
                    return TypFormyDokumentu.Hybridni;
                }
                if (sFyz > sEle) {
                    return TypFormyDokumentu.HybridniPrimarneAnalogova;
                }
                return TypFormyDokumentu.HybridniPrimarneDigitalni;
            }
            else if (sFyz == 0 && sEle > 0) {
                return TypFormyDokumentu.Elektronicky;
            }
            if (sFyz > 0 && sEle == 0) {
                return TypFormyDokumentu.Fyzicky;
            }
            return TypFormyDokumentu.Neurceno;
        }

        [Obsolete("Použijte prosím jinou metodu 23900046")]
        public static TypFormyDokumentu GetTypFormyDokumentu(int sFyz, int sEle) {
            if (sFyz > 0 && sEle > 0) {
                return TypFormyDokumentu.Hybridni;
            }
            if (sFyz == 0 && sEle > 0) {
                return TypFormyDokumentu.Elektronicky;
            }
            if (sFyz > 0 && sEle == 0) {
                return TypFormyDokumentu.Fyzicky;
            }
            return TypFormyDokumentu.Neurceno;
        }

        /// <summary>
        /// Metoda vrací Dokument/Spis ve formě: Elektronický, Fyzický a Hybridní.
        /// </summary>
        /// <param name="sFyz">počet analogových</param>
        /// <param name="sEle">počet elektronickych</param>
        /// <param name="priz_spis"></param>
        /// <returns></returns>
        public static TypFormyDokumentu GetTypFormyDokumentu(int sFyz, int sEle, int priz_spis) {
            // Calls the four-argument overload and discards its description.
            string _popis = string.Empty;
            return GetTypFormyDokumentu(sFyz, sEle, priz_spis, out _popis);
        }

        /// <summary>
        /// Metoda vrací Dokument/Spis ve formě: Elektronický, Fyzický a Hybridní, včetně popisu formy.
        /// </summary>
        /// <param name="sFyz">počet analogových originálů</param>
        /// <param name="sEle">počet elektronických</param>
        /// <param name="priz_spis">zda jde o spis</param>
        /// <param name="_popis">popis formy</param>
        /// <returns></returns>
        public static TypFormyDokumentu GetTypFormyDokumentu(int sFyz, int sEle, int priz_spis, out string _popis) {
            // For files (priz_spis 1) the result follows sFyz: 0 gives Elektronicky whatever sEle
            // is, non-zero with sEle 0 gives Fyzicky, and with positive sEle Hybridni. Documents
            // use the counts differently, treating the value 2 specially. Every result also sets a
            // resource description in _popis.
            _popis = string.Empty;
            if (priz_spis == 1) {
                if (sFyz == 0) {
                    _popis = GResources.GetResourceText(23920020);
                    return TypFormyDokumentu.Elektronicky;
                }
                else if (sFyz != 0 && sEle == 0) {
                    _popis = GResources.GetResourceText(23920019);
                    return TypFormyDokumentu.Fyzicky;
                }
                else if (sFyz != 0 && sEle > 0) {
                    _popis = GResources.GetResourceText(23920047);
                    return TypFormyDokumentu.Hybridni;
                }
                return TypFormyDokumentu.Neurceno;
            }
            // Both counts positive: sEle of 2 is tested before sFyz of 2. So 1 and 2, or 2 and 2,
            // give HybridniPrimarneDigitalni, 2 and 1 gives HybridniPrimarneAnalogova, and 1 and 1
            // gives Hybridni. The description depends only on whether sFyz is 2.
            if (sFyz > 0 && sEle > 0) {
                if (sFyz == 2) {
                    _popis = GResources.GetResourceText(23920048);
                }
                else {
                    _popis = GResources.GetResourceText(23920050);
                }
                if (sEle == 2) {
                    if (sFyz == 0) {
                        return TypFormyDokumentu.Elektronicky;
                    }
                    else {
                        return TypFormyDokumentu.HybridniPrimarneDigitalni;
                    }
                }
                if (sFyz == 2) {
                    if (sEle > 0) {
                        return TypFormyDokumentu.HybridniPrimarneAnalogova;
                    }
                    return TypFormyDokumentu.Fyzicky;
                }
                return TypFormyDokumentu.Hybridni;
            }
            if (sFyz == 0 && sEle > 0) {
                _popis = GResources.GetResourceText(23920020);
                return TypFormyDokumentu.Elektronicky;
            }
            if (sFyz > 0 && sEle == 0) {
                _popis = GResources.GetResourceText(23920019);
                return TypFormyDokumentu.Fyzicky;
            }
            // No rule matched, as with 0 and 0: Neurceno with its own description.
            _popis = GResources.GetResourceText(23920049);
            return TypFormyDokumentu.Neurceno;
        }

        /// <summary>
        /// metoda korektně VZTVOŘÍ RowResult
        /// </summary>
        /// <param name="_ixs"></param>
        /// <param name="_vysledek"></param>
        /// <param name="_info"></param>
        /// <returns></returns>
        public static GResultInfo CreateResultInfo(GString _ixs, TypVysledkuOperace _vysledek, string _info) {
            // Trims _info and stores it as Info only for Provedeno. Every other kind, including
            // ProvedenoSUpozornenim, puts it in ErrorText. Null or blank info leaves both texts at
            // their defaults.
            GResultInfo l_result = new GResultInfo();
            l_result.Ixs = _ixs;
            l_result.Vysledek = _vysledek;
            if (_info != null && _info.Trim() != string.Empty) {
                _info = _info.Trim();
                if (_vysledek == TypVysledkuOperace.Provedeno) {
                    l_result.Info = _info;
                }
                else {
                    l_result.ErrorText = _info;
                }
            }
            return l_result;
        }

        /// <summary>
        /// Metoda vrátí typ typOznaceni
        /// </summary>
        /// <param name="_vysledek"></param>
        /// <returns></returns>
        public static TypVysledkuOperace GetTypVysledkuOperace(TypOznaceniRadkuSeznamu _vysledek) {
            // Maps the four result markers to the matching result kinds. Selection and all other
            // markers give Neurceno.
            switch (_vysledek) {
                case TypOznaceniRadkuSeznamu.Provedeno:
                    return TypVysledkuOperace.Provedeno;
                case TypOznaceniRadkuSeznamu.Neprovedeno:
                    return TypVysledkuOperace.Neprovedeno;
                case TypOznaceniRadkuSeznamu.ProvedenoSUpozornenim:
                    return TypVysledkuOperace.ProvedenoSUpozornenim;
                case TypOznaceniRadkuSeznamu.ProvedenoJizDrive:
                    return TypVysledkuOperace.ProvedenoJizDrive;
                default:
                    return TypVysledkuOperace.Neurceno;
            }
        }

        /// <summary>
        /// Metoda vrátí PopisFormy dokSpisu podle zadané formy (pisemnost.priz_sp_zp z datatabulky)
        /// </summary>
        /// <param name="typ"></param>
        /// <returns></returns>
        public static String GetPopisFormyDokSpis(TypFormyDokumentu typ, int priz_spis) {
            // Builds the form description from resource texts, separately for files (priz_spis 1)
            // and documents. Physical and electronic forms combine a form word with a noun, and
            // hybrid has its own text. Any other form, hybrid sub-forms included, gets the
            // fallback text.
            if (priz_spis == 1) {
                //jedna se o SPIS
                switch (typ) {
                    case TypFormyDokumentu.Fyzicky:
                        return GResources.GetResourceText(23920019) + " " + GResources.GetResourceText(23920024);
                    case TypFormyDokumentu.Elektronicky:
                        return GResources.GetResourceText(23920020) + " " + GResources.GetResourceText(23920024);
                    case TypFormyDokumentu.Hybridni:
                        return GResources.GetResourceText(23920021);
                    default:
                        return GResources.GetResourceText(23920022);
                }
            }
            //jedna se o DOKUMENT
            switch (typ) {
                case TypFormyDokumentu.Fyzicky:
                    return GResources.GetResourceText(23920019) + " " + GResources.GetResourceText(23920027);
                case TypFormyDokumentu.Elektronicky:
                    return GResources.GetResourceText(23920020) + " " + GResources.GetResourceText(23920027);
                case TypFormyDokumentu.Hybridni:
                    return GResources.GetResourceText(23920026);
                default:
                    return GResources.GetResourceText(23920025);
            }
        }

        /// <summary>
        /// Metoda vrátí Barvu k Požadavku s UZO
        /// </summary>
        /// <param name="_uzo"></param>
        /// <returns></returns>
        public static Color GetColorByUzo(string _uzo) {
            // Background color for the UZO values "1" to "5", compared after trimming. Null, blank
            // or other values give Transparent, which GetNextUzuColor treats as the end of the
            // cycle.
            if (_uzo == null) {
                return System.Drawing.Color.Transparent;
            }
            switch (_uzo.Trim()) {
                case "1":
                    return System.Drawing.Color.FromArgb(239, 41, 41);
                case "2":
                    return System.Drawing.Color.FromArgb(115, 210, 22);
                case "3":
                    return System.Drawing.Color.FromArgb(114, 159, 207);
                case "4":
                    return System.Drawing.Color.FromArgb(255, 235, 25);
                case "5":
                    return System.Drawing.Color.FromArgb(170, 0, 190);
                default:
                    return System.Drawing.Color.Transparent;
            }
        }

        /// <summary>
        /// Cycles through the color codes 0, 1, …, 5 and back to 0, because 6 has no color and
        /// resets to 0.
        /// </summary>
        public static int GetNextUzuColor(int _color) {
            _color += 1;
            if (GetColorByUzo(_color.ToString()) == System.Drawing.Color.Transparent) {
                _color = 0;
            }
            return _color;
        }

        /// <summary>
        /// Colors a deadline relative to today. The tests run in order and later matches overwrite
        /// earlier ones: a past date gives (255,0,0), today to four days ahead (204,0,102), five to
        /// fourteen days ahead (255,153,102), fifteen days or more (153,255,153). Only a missing
        /// date returns false, with black.
        /// </summary>
        public static bool GetColorByDilciTermin(GDate termin, out Color c) {
            c = Color.Black;
            if (termin == null || termin.IsNull)
              return false;

            GDate l_dDatDat = (GDate)DateTime.Now.Date;
            if (termin < l_dDatDat) {
                c = System.Drawing.Color.FromArgb(255, 0, 0);
            }
            if (((termin >= l_dDatDat) && (termin < l_dDatDat.AddDays(5)))) {
                c = System.Drawing.Color.FromArgb(204, 0, 102);
            }
            if (termin.Value.AddDays(-5) >= l_dDatDat) {
                c = System.Drawing.Color.FromArgb(255, 153, 102);
            }
            if (termin.Value.AddDays(-15) >= l_dDatDat) {
                c = System.Drawing.Color.FromArgb(153, 255, 153);
            }
          return true;
        }




        /// <summary>
        /// Metoda vrací Barvu + pomocné údaje k Požadavku s UZO
        /// </summary>
        /// <param name="_uzo"></param>
        /// <param name="_colorText"></param>
        /// <param name="_text"></param>
        /// <returns></returns>
        public static Color GetColorByUzo(string _uzo, out Color _colorText, out string _text) {
            // Adds a text color and label to the background from the one-argument overload. Codes
            // "1" to "5" get black text and their own label; anything else gets blue text and a
            // generic label. _uzo must not be null, since Trim is called on it.
            _colorText = Color.Black;
            _text = string.Empty;
            var l_colorBack = GetColorByUzo(_uzo);
            switch (_uzo.Trim()) {
                case "1":
                    _colorText = Color.Black;
                    _text = GResources.GetResourceText(23920039);
                    break;
                case "2":
                    _colorText = Color.Black;
                    _text = GResources.GetResourceText(23920040);
                    break;
                case "3":
                    _colorText = Color.Black;
                    _text = GResources.GetResourceText(23920041);
                    break;
                case "4":
                    _colorText = Color.Black;
                    _text = GResources.GetResourceText(21900019);
                    break;
                case "5":
                    _colorText = Color.Black;
                    _text = GResources.GetResourceText(21900020);
                    break;
                default:
                    _colorText = Color.Blue;
                    _text = GResources.GetResourceText(23920042);
                    break;
            }
            return l_colorBack;
        }

        /// <summary>
        /// Metoda vrací NazevColumnu vracející UZO
        /// </summary>
        /// <returns></returns>
        public static String GetColumnNameUzo() {
            return "uzo";
        }

        /// <summary>
        /// Metoda vrací NazevColumnu vracející IrpAktivitaTxt
        /// </summary>
        /// <returns></returns>
        public static String GetColumnAktivitaIrpTxt() {
            return "aktivita_irp_txt";
        }

        /// <summary>
        /// Puts 23:59:59 on the given date, the inclusive end of a day for the ResolveDateTimeDo
        /// overloads.
        /// </summary>
        internal static GDateTime ModifyDateTimeDo(GDate _datoDo) {
            return new GDateTime(_datoDo.BaseValue + new System.TimeSpan(23, 59, 59));
        }

        [Obsolete("Použijte metodu ResolveDateTimeDo 23900081")]
        public static GDateTime GetDateTimeDo(DateTime _datoDo) {
            return ResolveDateTimeDo(_datoDo);
        }

        [Obsolete("Použijte metodu ResolveDateTimeDo 23900082")]
        public static GDateTime GetDateTimeDo(GDateTime _datoDo) {
            return ResolveDateTimeDo(_datoDo);
        }

        [Obsolete("Použijte metodu ResolveDateTimeDo 23900083")]
        public static GDateTime GetDateTimeDo(GDate _datoDo) {
            return ResolveDateTimeDo(_datoDo);
        }

        /// <summary>
        /// True only when the hour, minute and second are exactly 23, 59 and 59; fractions of a
        /// second are not checked. Null gives false.
        /// </summary>
        internal static Boolean IsDateTimeDoModified(GDateTime _datoDo) {
            if (_datoDo != null && !_datoDo.IsNull) {
                if (_datoDo.BaseValue.Hour == 23) {
                    if (_datoDo.BaseValue.Minute == 59) {
                        if (_datoDo.BaseValue.Second == 59) {
                            return true;
                        }
                    }
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// Metoda vrati GDateTime s hodinami 23:59:59, pokud uz tyto neobsahuje.
        /// </summary>
        /// <param name="_datoDo"></param>
        /// <returns></returns>
        public static GDateTime ResolveDateTimeDo(GDateTime _datoDo) {
            // Drops the time part and applies the end-of-day rule, so 14:30 on a day becomes
            // 23:59:59 of the same day. Null passes through unchanged.
            if (_datoDo != null && !_datoDo.IsNull) {
                return ResolveDateTimeDo(new GDate(_datoDo.BaseValue.Date));
            }
            return _datoDo;
        }
        /// <summary>
        /// Metoda vrati GDateTime s hodinami 23:59:59, pokud uz tyto neobsahuje.
        /// </summary>
        /// <param name="_datoDo"></param>
        /// <returns></returns>
        public static GDateTime ResolveDateTimeDo(DateTime _datoDo) {
            // Wraps the DateTime in a GDateTime and applies the same rule.
            return ResolveDateTimeDo(new GDateTime(_datoDo));
        }
        /// <summary>
        /// Moves the value to midnight of the same day; Null passes through.
        /// </summary>
        public static GDateTime ResolveDateTimeOd(GDateTime _datoOd) {
            if (_datoOd != null && !_datoOd.IsNull) {
                return new GDateTime(_datoOd.BaseValue.Date + new TimeSpan(00, 00, 00));
            }
            return _datoOd;
        }

        /// <summary>
        /// Metoda vrati GDateTime s hodinami 23:59:59, pokud uz tyto neobsahuje.
        /// </summary>
        /// <param name="_datoDo"></param>
        /// <returns></returns>
        public static GDateTime ResolveDateTimeDo(GDate _datoDo) {
            // Adds 23:59:59 unless the value, converted to GDateTime, already shows 23:59:59. Null
            // passes through as a converted GDateTime.
            if (_datoDo != null && !_datoDo.IsNull && !IsDateTimeDoModified((GDateTime)_datoDo)) {
                return ModifyDateTimeDo(_datoDo);
            }

            return (GDateTime)_datoDo;
        }

        /// <summary>
        /// Snaps start to midnight and end to 23:59:59 of their own days, in place. A null interval
        /// or a missing bound is left as it is.
        /// </summary>
        public static WflDateIntervalDto ResolveDateInterval(WflDateIntervalDto _datInterval) {
            if (_datInterval != null) {
                if (_datInterval.start != null && !_datInterval.start.IsNull) {
                    _datInterval.start = ResolveDateTimeOd(_datInterval.start);
                }
                if (_datInterval.end != null && !_datInterval.end.IsNull) {
                    _datInterval.end = ResolveDateTimeDo(_datInterval.end.BaseValue.Date);
                }
            }
            return _datInterval;
        }

        /// <summary>
        /// Numeric code for the authorization kind: neurceno and zadna give 0, heslo 1, PID and
        /// idkarty 2. Unlisted values keep the initial 0.
        /// </summary>
        public static GInt16 GetTypAutorizacePredani(TypAutorizacePredani _typAutorizacePredani) {
            GInt16 l_typAutorizacePredani = new GInt16(0);
            switch (_typAutorizacePredani) {
                case TypAutorizacePredani.neurceno:
                case TypAutorizacePredani.zadna:
                    l_typAutorizacePredani = new GInt16(0);
                    break;
                case TypAutorizacePredani.heslo:
                    l_typAutorizacePredani = new GInt16(1);
                    break;
                case TypAutorizacePredani.PID:
                case TypAutorizacePredani.idkarty:
                    l_typAutorizacePredani = new GInt16(2);
                    break;
            }
            return l_typAutorizacePredani;
        }

        /// <summary>
        /// Only nevyplneno has its own text; every other validation error gets the generic one.
        /// </summary>
        public static string GetTextChybyValidace(TypChybyValidace _typChyby) {
            if (_typChyby == TypChybyValidace.nevyplneno) {
                return GResources.GetResourceText(23920052);  //"Vyplňte";
            }
            return GResources.GetResourceText(23920053);  //"Jiná chyba";
        }

        /// <summary>
        /// Text per search type. Obecne and ObecneSimple share one text, and unlisted types fall
        /// back to resource 23920005.
        /// </summary>
        public static string GetTextByTypHledani(TypHledani typ) {
            switch (typ) {
                case TypHledani.Obecne: return GResources.GetResourceText(23920003);
                case TypHledani.DleDoruceni: return GResources.GetResourceText(23920004);
                case TypHledani.Spisu: return GResources.GetResourceText(23920006);
                case TypHledani.DleVeci: return GResources.GetResourceText(23920007);
                case TypHledani.DleOdesilatele: return GResources.GetResourceText(23920008);
                case TypHledani.DleDotcenychSubjektu: return GResources.GetResourceText(23920009);
                case TypHledani.DleAdresata: return GResources.GetResourceText(23920010);
                case TypHledani.DlePoznamky: return GResources.GetResourceText(23920011);
                case TypHledani.DleKlicovychSlov: return GResources.GetResourceText(23920012);
                case TypHledani.DleUmisteni: return GResources.GetResourceText(23920013);
                case TypHledani.DleVlastnosti: return GResources.GetResourceText(23920014);
                case TypHledani.Fulltext: return GResources.GetResourceText(26235001);
                case TypHledani.Zasilek: return GResources.GetResourceText(23920016);
                case TypHledani.DokumentuCiSpisu: return GResources.GetResourceText(23920017);
                case TypHledani.Baliku: return GResources.GetResourceText(23920018);
                case TypHledani.DleKatastru: return GResources.GetResourceText(23920015);
                case TypHledani.ObecneSimple: return GResources.GetResourceText(23920003);
            }
            return GResources.GetResourceText(23920005);
        }
        /// <summary>
        /// Icon for a file by form. Hybrid sub-forms and every other form fall to the plain Spis
        /// icon.
        /// </summary>
        public static PisemnostBitmap GetTypSpisuDleFormy(TypFormyDokumentu typ) {
            switch (typ) {
                case TypFormyDokumentu.Elektronicky: return PisemnostBitmap.SpisElektronicky;
                case TypFormyDokumentu.Fyzicky: return PisemnostBitmap.SpisAnalogovy;
                case TypFormyDokumentu.Hybridni: return PisemnostBitmap.SpisHybridni;
                default: return PisemnostBitmap.Spis;
            }
        }
        /// <summary>
        /// Icon for a type file by form. Forms other than the three listed also return the plain
        /// Spis icon.
        /// </summary>
        public static PisemnostBitmap GetTypTypovehoSpisuDleFormy(TypFormyDokumentu typ) {
            switch (typ) {
                case TypFormyDokumentu.Elektronicky: return PisemnostBitmap.TypovySpisElektronicky;
                case TypFormyDokumentu.Fyzicky: return PisemnostBitmap.TypovySpisAnalogovy;
                case TypFormyDokumentu.Hybridni: return PisemnostBitmap.TypovySpisHybridni;
                default: return PisemnostBitmap.Spis;
            }
        }

        /// <summary>
        /// Metoda vrací IxsFunkceZodp nulové funkce: 0000SF00000Z
        /// </summary>
        /// <returns></returns>
        public static GString GetNulakIxsFunZodpovedneOsoby() {
            // Returns the same literal as GetNulakFunkcnihoMista.
            return new GString("0000SF00000Z");
        }

        /// <summary>
        /// Metoda vrací zda jde MachineName vývoj
        /// </summary>
        /// <returns></returns>
        public static bool IsRalvatixMachine() {
            // True only in development mode on a matching machine; IsRalvatixMachineAlways skips
            // the development check.
            return IsVyvoj() && IsRalvatixMachineAlways();
        }

        /// <summary>
        /// Metoda vrací zda jde MachineName vývoj bez možnosti Bypassu
        /// </summary>
        /// <returns></returns>
        public static bool IsRalvatixMachineAlways() {
            // Substring test on Environment.MachineName, so any machine whose name contains either
            // text matches.
            return System.Environment.MachineName.Contains("DEV-PC-A") || (System.Environment.MachineName.Contains("DEV-PC-B"));
        }

        /// <summary>
        /// Metoda vrací zda jde MachineName pro testování měření
        /// </summary>
        /// <returns></returns>
        public static bool IsMomentTest() {
            // Delegates to IsRalvatixMachine.
            return IsRalvatixMachine();
        }

        /// <summary>
        /// Casts the development flag of IGGinCommon to bool.
        /// </summary>
        public static bool IsVyvoj() {
            return (bool)IGGinCommon.IsVyvoj;
        }

        /// <summary>
        /// Delivery method codes 50 and 55.
        /// </summary>
        public static bool IsZpDorMailOrEVyp(int ZpDor) {
            if (ZpDor == 50 || ZpDor == 55) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Delivery method codes 100 and 110.
        /// </summary>
        public static bool IsZpDorDZOrDZEVyp(int ZpDor) {
            if (ZpDor == 100 || ZpDor == 110) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Delivery method codes 200 and 210.
        /// </summary>
        public static bool IsZpDorGEXOrGEXEVyp(int ZpDor) {
            if (ZpDor == 200 || ZpDor == 210) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// True for codes 50, 55, 100, 110, 200, 210 and 130.
        /// </summary>
        public static bool IsZpDorElektronicky(int _zpDor) {
            return IsZpDorMailOrEVyp(_zpDor) || IsZpDorDZOrDZEVypGEXOrGEXEVyp(_zpDor) || (_zpDor == 130);
        }

        public static bool IsZpDorDZOrDZEVypGEXOrGEXEVyp(int ZpDor) {
            return IsZpDorDZOrDZEVyp(ZpDor) || IsZpDorGEXOrGEXEVyp(ZpDor);
        }

        /// <summary>
        /// Text that does not parse leaves 0, which matches no code, so the result is false.
        /// </summary>
        public static Boolean IsZpDorTypuDatavaZprava(string zpDor) {
            int i;
            int.TryParse(zpDor, out i);
            return IsZpDorTypuDatavaZprava(i);
        }

        /// <summary>
        /// True for 100, 110, 200 and 210.
        /// </summary>
        public static Boolean IsZpDorTypuDatavaZprava(int zpDor) {
            return IGWflCommon.IsZpDorDZOrDZEVyp(zpDor) || IGWflCommon.IsZpDorGEXOrGEXEVyp(zpDor);
        }

        public static bool IsZpDorTypuEDesk(int zpDor) {
            bool l_vysledek = false;
            if (zpDor == 500) {
                l_vysledek = true;
            }
            return l_vysledek;
        }

        /// <summary>
        /// Metoda vrací typ daného ZpDoru
        /// </summary>
        /// <param name="zpusDor"></param>
        /// <returns></returns>
        public static TypMailboxu GetTypMailboxuByZpusobDor(int zpusDor) {
            // Tests the code groups in order: e-mail, data box, exchange, eDesk. Codes in none of
            // them give ostatni rather than neurceno.
            TypMailboxu l_typ = TypMailboxu.ostatni;
            if (IsZpDorMailOrEVyp(zpusDor)) {
                l_typ = TypMailboxu.email;
            }
            else if (IsZpDorDZOrDZEVyp(zpusDor)) {
                l_typ = TypMailboxu.datovaSchranka;
            }
            else if (IsZpDorGEXOrGEXEVyp(zpusDor)) {
                l_typ = TypMailboxu.telvovioExchange;
            }
            else if (IsZpDorTypuEDesk(zpusDor)) {
                l_typ = TypMailboxu.eDeskUPVS;
            }

            return l_typ;
        }
        /// <summary>
        /// Maps four receipt channels. Any other channel throws NotImplementedException with code
        /// 23900091.
        /// </summary>
        public static TypMailboxu GetTypMailboxuByZpusobDor(TypPrijmuPodani _typ) {
            switch (_typ) {
                case TypPrijmuPodani.DatovaSchranka:
                    return TypMailboxu.datovaSchranka;
                case TypPrijmuPodani.EMail:
                    return TypMailboxu.email;
                case TypPrijmuPodani.GEX:
                    return TypMailboxu.telvovioExchange;
                case TypPrijmuPodani.eDesk:
                    return TypMailboxu.eDeskUPVS;
                default:
                    throw new NotImplementedException("ERROR 23900091: TypPrijmuPodani: " + _typ.ToString());
            }
        }

        /// <summary>
        /// Vrátí true, pokud send_mode obsahuje hodnotu odpovídající ZpDoru interní, false v opačném případě
        /// </summary>
        /// <param name="zpDor"> Hodnota send_mode GINIS záznamu </param>
        /// <returns></returns>
        public static bool IsZpDorInterni(GWflczpdEnum.Enum zpDor) {
            // The internal delivery codes are 700 and 710, compared as the enum's int value.
            if ((int)zpDor == 700 || (int)zpDor == 710) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Vrátí true, pokud send_mode obsahuje hodnotu odpovídající ZpDoru interní, false v opačném případě
        /// </summary>
        /// <param name="zpDor"> Hodnota send_mode GINIS záznamu </param>
        /// <returns></returns>
        public static bool IsZpDorInterni(GWflczpdEnum zpDor) {
            // A null wrapper or Null value gives false.
            if (zpDor == null || zpDor.IsNull) {
                return false;
            }
            return IsZpDorInterni(zpDor.Value);
        }

        /// <summary>
        /// Vrátí true, pokud send_mode obsahuje hodnotu odpovídající ZpDoru interní, false v opačném případě
        /// </summary>
        /// <param name="zpDor"> Hodnota send_mode GINIS záznamu </param>
        /// <returns></returns>
        public static bool IsZpDorInterni(int zpDor) {
            // Casts the int through short to the enum, then applies the enum test.
            return IsZpDorInterni((GWflczpdEnum.Enum)(short)zpDor);
        }

        /// <summary>
        /// Metoda vrací email bez znaků &lt; a &gt;
        /// </summary>
        /// <param name="_mailAdres"></param>
        /// <returns></returns>
        public static string NormalizujEmailAdresu(string _mailAdres) {
            // Removes every < and > wherever it occurs. A null address throws.
            return _mailAdres.Replace("<", "").Replace(">", "");
        }

        /// <summary>
        /// Metoda vrací pokud je stavSul 70 nebo 75, tak false, ve všech jiných případech true.
        /// </summary>
        /// <param name="stavSul"></param>
        /// <param name="isSUSpisovna"></param>
        /// <returns></returns>
        public static Boolean JeVeSpisovne(GInt16 stavSul, bool isSUSpisovna) {
            // Only the states 70 and 75 give false; every other value gives true. A null or Null
            // state throws GArgumentNullException 23900007.
            if ((stavSul == null) || stavSul.IsNull) {
                throw new GArgumentNullException(23900007);
            }
            if (stavSul.Value == 70 || stavSul.Value == 75) {
                return false;
            }
            if (stavSul.Value == 90 && isSUSpisovna) {
                return true;
            }

            return true;
        }



        /// <summary>
        /// Metoda zjistí, zda zadaný způsob doručení je e-podatelna.
        /// </summary>
        /// <param name="ZpDor"></param>
        /// <returns></returns>
        public static Boolean IsZpDorEPod(int ZpDor) {
            // True for codes 1010, 1020, 1030 and 1060.
            Boolean l_bReturn = false;
            switch (ZpDor) {
                case 1010:
                case 1020:
                case 1030:
                case 1060:
                    l_bReturn = true;
                    break;
            }
            return l_bReturn;
        }


        /// <summary>
        /// Includes blank values; see the three-argument overload.
        /// </summary>
        public static GString[] GetIDsAll(String nazevID, DataTable _dataTable) {
            return GetIDsAll(nazevID, _dataTable, false);
        }

        /// <summary>
        /// Takes the text of column nazevID from every row, with DBNull becoming "". With
        /// _pouzeNeprazdne, values that are blank after trimming are skipped. Order follows the
        /// table.
        /// </summary>
        public static GString[] GetIDsAll(String nazevID, DataTable _dataTable, bool _pouzeNeprazdne) {
            try {
                System.Collections.ArrayList l_arrayList = new System.Collections.ArrayList();
                foreach (DataRow item in _dataTable.Rows) {
                    GString l_item = new GString(item[nazevID].ToString());
                    if (!_pouzeNeprazdne || !(l_item.Trimmed.IsNullOrEmpty)) {
                        l_arrayList.Add(l_item);
                    }
                }
                return (GString[])l_arrayList.ToArray(typeof(GString));
            }
            catch (System.Exception) {
                throw;
            }
        }
        /// <summary>
        /// Metoda je v GWflCommon, protože se jí často používá i na straně servisu a tam není IOZPCommon.
        /// </summary>
        /// <param name="_text"></param>
        public static GString ReplaceHtmlZnaky(GString _text) {
            // Replaces < with [ and > with ], keeps the original MaxSize and applies EncodeEOL to
            // the result, so "a<b>" becomes "a[b]".
            return new GString(ReplaceHtmlZnaky(_text.ToString()), _text.MaxSize).EncodeEOL();
        }
        /// <summary>
        /// Metoda je v GWflCommon, protože se jí často používá i na straně servisu a tam není IOZPCommon.
        /// </summary>
        /// <param name="_text"></param>
        public static void ReplaceHtmlZnaky(ref GString _text) {
            // Same as the returning overload, but assigns the result back to the caller's
            // variable.
            _text = new GString(ReplaceHtmlZnaky(_text.ToString()), _text.MaxSize).EncodeEOL();
        }
        /// <summary>
        /// Metoda je v GWflCommon, protože se jí často používá i na straně servisu a tam není IOZPCommon.
        /// </summary>
        /// <param name="_text"></param>
        public static string ReplaceHtmlZnaky(string _text) {
            // Replaces single characters only; other HTML characters such as & stay as they are.
            return _text.Replace('<', '[').Replace('>', ']');
        }

        /// <summary>
        /// Converts each GString with ToString. A null item or array fails and becomes GException
        /// 23900004.
        /// </summary>
        public static String[] GStringToString(GString[] _IDs) {
            String[] l_IDArray = null;
            List<String> l_list = new List<string>();
            try {
                foreach (GString item in _IDs) {
                    l_list.Add(item.ToString());
                }
                l_IDArray = l_list.ToArray();
            }
            catch (System.Exception e) {
                throw new GException(23900004, 23920029, e);
            }
            return l_IDArray;
        }

        /// <summary>
        /// Připojí text do StringBuilderu, oddělený ", " pokud již StringBuilder něco obsahuje.
        /// </summary>
        /// <param name="_text"></param>
        /// <param name="l_SB"></param>
        public static void CreateSlozenyText(String _text, ref StringBuilder l_SB) {
            // Uses ", " as the separator.
            CreateSlozenyText(_text, false, ref l_SB);
        }

        /// <summary>
        /// Připojí text do StringBuilderu, oddělený ", " nebo novým řádkem, pokud již StringBuilder něco obsahuje.
        /// </summary>
        /// <param name="_text"></param>
        /// <param name="_odradkovat"></param>
        /// <param name="l_SB"></param>
        public static void CreateSlozenyText(String _text, Boolean _odradkovat, ref StringBuilder l_SB) {
            // Empty text is skipped. The separator goes only between entries, depending on whether
            // the builder already holds text.
            if (_text != string.Empty) {
                if (l_SB.ToString() != string.Empty) {
                    l_SB.Append(_odradkovat ? System.Environment.NewLine : ", ");
                }
                l_SB.Append(_text);
            }
        }

        /// <summary>
        /// Wraps each string in a GString. A null item fails in ToString and becomes GException
        /// 23900005.
        /// </summary>
        public static GString[] StringToGString(String[] _IDs) {
            GString[] l_IDArray = null;
            List<GString> l_list = new List<GString>();
            try {
                foreach (String item in _IDs) {
                    l_list.Add(new GString(item.ToString()));
                }
                l_IDArray = l_list.ToArray();
            }
            catch (System.Exception e) {
                throw new GException(23900005, 23920029, e);
            }
            return l_IDArray;
        }

        /// <summary>
        /// Prazdny GIconDefinition
        /// </summary>
        /// <returns></returns>
        public static GIconDefinition GetGIconDefinitionEmpty() {
            // GIconDefinition is a struct: assigning fields of an unassigned local compiles only
            // for a struct, and returning it requires every field to be set. The icon key
            // "Gin/nic" and an empty tooltip form the empty definition.
            GIconDefinition l_retValonic;
            l_retValonic.ikona = "Gin/nic";
            l_retValonic.tooltip = string.Empty;
            return l_retValonic;
        }


        /// <summary>
        /// Exact, case-sensitive match of the parameter text, where "" gives neurceno. Null and any
        /// other text throw GNonFatalException with code 23900008, because a null switch value
        /// matches no case.
        /// </summary>
        public static TypDbParamSsl_pid_obal GetDbParamSsl_pid_obal(string _param) {
            switch (_param) {
                case "volne":
                    return TypDbParamSsl_pid_obal.volne;
                case "a_volne_pid_vse":
                    return TypDbParamSsl_pid_obal.a_volne_pid_vse;
                case "a_volne_pid_dopor":
                    return TypDbParamSsl_pid_obal.a_volne_pid_dopor;
                case "a_pidem_dopor":
                    return TypDbParamSsl_pid_obal.a_pidem_dopor;
                case "a_pidem_vse":
                    return TypDbParamSsl_pid_obal.a_pidem_vse;
                case "pidem":
                    return TypDbParamSsl_pid_obal.pidem;
                case "":
                    return TypDbParamSsl_pid_obal.neurceno;
                default:
                    throw new GNonFatalException("ERROR 23900008");
            }
        }
        /// <summary>
        /// Metoda vrátí TypPid z daného Ixp podle znaků SF, SS a SR
        /// </summary>
        /// <param name="_ixp"></param>
        /// <returns></returns>
        public static TypPid GetTypPid(GString _ixp) {
            // Classifies an ID by its fifth and sixth characters (index 4, length 2),
            // case-insensitively: SF gives funkce, SS spisovyUzel, SR referent. Otherwise a fifth
            // character "2" gives dorucenka, and anything else neurceno. The value needs at least
            // six characters or Substring throws. Null or whitespace throws GArgumentNullException
            // 23900009.
            if ((_ixp == null) || _ixp.IsNullOrWhiteSpace) {
                throw new GArgumentNullException(23900009);
            }
            switch (_ixp.ToString().Substring(4, 2).ToUpper()) {
                case "SF":
                    return TypPid.funkce;
                case "SS":
                    return TypPid.spisovyUzel;
                case "SR":
                    return TypPid.referent;
                default:
                    if (_ixp.ToString().Substring(4, 1) == "2") {
                        return TypPid.dorucenka;
                    }
                    break;
            }
            return TypPid.neurceno;
        }

        /// <summary>
        /// Metoda vrací textový stav spisu.
        /// </summary>
        /// <param name="stav"></param>
        /// <param name="prizVBaliku"></param>
        /// <param name="prizVyp"></param>
        /// <returns></returns>
        public static string GetStavSpisu(GInt16 stav, GInt32 prizVBaliku, GInt16 prizVyp) {
            // Builds the file state text from the state code. ", " and a text are appended when
            // prizVBaliku is positive, and another when prizVyp is 1–3 or 4. Unknown codes throw
            // in development mode and use a generic text otherwise. State 20 with prizVBaliku 3
            // and prizVyp 4 gives three parts joined by ", ".
            string l_return = "";
            switch (stav.Value) {
                case 10:
                    l_return = GResources.GetResourceText(21900001);
                    break;
                case 20:
                    l_return = GResources.GetResourceText(21900003);
                    break;
                case 30:
                    l_return = GResources.GetResourceText(21900004);
                    break;
                case 40:
                    l_return = GResources.GetResourceText(21900005);
                    break;
                case 50:
                    l_return = GResources.GetResourceText(21900006);
                    break;
                case 60:
                    l_return = GResources.GetResourceText(21900007);
                    break;
                case 70:
                    l_return = GResources.GetResourceText(21900008);
                    break;
                case 80:
                    l_return = GResources.GetResourceText(21900009);
                    break;
                case 90:
                    l_return = GResources.GetResourceText(21900010);
                    break;
                case 100:
                    l_return = GResources.GetResourceText(23920034); // Skartační režim
                    break;
                case 110:
                    l_return = GResources.GetResourceText(23920055); // S.ZNAK-AutSklad
                    break;
                default:
                    if (IsVyvoj()) {
                        throw new GNonFatalException("ERR 23900020 - neznám " + stav.Value.ToString());
                    }
                    l_return = GResources.GetResourceText(21900011);
                    break;
            }


            if (prizVBaliku > 0) {
                l_return = l_return + ", " + GResources.GetResourceText(21900002);
            }
            if (!prizVyp.IsNull) {
                switch (prizVyp.Value) {
                    case 1:
                    case 2:
                    case 3:
                        l_return = l_return + ", " + GResources.GetResourceText(21900017);
                        break;
                    case 4:
                        l_return = l_return + ", " + GResources.GetResourceText(21900018);
                        break;
                    default:
                        break;
                }
            }
            return l_return;
        }

        /// <summary>
        /// Metoda získá informaci o akci v workově agendě
        /// </summary>
        /// <param name="aktivita"></param>
        /// <returns></returns>
        public static string GetIrpAktivitaTxt(GInt32 aktivita) {
            // Text for five activity codes. Any other code gets a fixed word instead of a resource
            // text.
            string l_return = "";
            switch (aktivita.Value) {
                case 100:
                    l_return = GResources.GetResourceText(21900022);
                    break;
                case 300:
                    l_return = GResources.GetResourceText(21900023);
                    break;
                case 500:
                    l_return = GResources.GetResourceText(21900024);
                    break;
                case 600:
                    l_return = GResources.GetResourceText(21900026);
                    break;
                case 900:
                    l_return = GResources.GetResourceText(21900025);
                    break;
                default:
                    l_return = "ostatní";
                    break;
            }
            return l_return;
        }


        /// <summary>
        /// Metoda vrací typ komprese TIFF obrázku (tag 259), při chybě -1.
        /// </summary>
        /// <returns></returns>
        public static int GetTiffCompressionType(Stream tiffStream) {
            // Opens the stream as an image and reads property 259 as a 16-bit value from its first
            // two bytes. A missing property makes IndexOf return -1 and the indexer throw. That,
            // an unreadable stream or any other failure returns -1.
            try {
                using (Image i = Image.FromStream(tiffStream)) {
                    int l = Array.IndexOf(i.PropertyIdList, 259);
                    return BitConverter.ToInt16(i.PropertyItems[l].Value, 0);
                }
            }
            catch {
                return -1;
            }
        }

        /// <summary>
        ///  Metoda nastavi podminku zda lze provest anonymizaci na klientovi
        /// </summary>
        /// <param name="pripona"></param>
        /// <returns></returns>
        public static bool LzeProvestAnonymizaci(string pripona) {
            // Strips leading dots and uppercases, so ".pdf" and "PDF" both pass. Accepted are PDF,
            // TIF, TIFF, PNG, JPG, JPEG, BMP and GIF.
            string typ = (pripona.TrimStart('.').ToUpper());

            return typ == "PDF" || typ == "TIF" || typ == "TIFF" || typ == "PNG" || typ == "JPG" || typ == "JPEG" || typ == "BMP" || typ == "GIF";
        }

        /// <summary>
        ///  Metoda nastavi podminku zda lze provest anonymizaci z aplikace WorkKopit.
        /// </summary>
        /// <param name="pripona"></param>
        /// <returns></returns>
        public static bool LzeProvestAnonymizaciWK(string pripona) {
            // Only PDF is accepted.
            string typ = (pripona.TrimStart('.').ToUpper());

            return typ == "PDF";
        }


        /// <summary>
        /// Metoda vrací druh zásilky podle zkratky druhu zásilky České pošty.
        /// </summary>
        /// <returns></returns>
        public static WflcdrzEnum GetDruhZasByDruhZasCeskePosty(string _druhZasCeskePosty) {
            // Maps a shipment-type code, trimmed and uppercased. "B" and "V" share a kind, and
            // unknown or empty codes give obycejnePsani. A null argument throws.
            WflcdrzEnum l_druhZas = WflcdrzEnum.neurceno;
            switch (_druhZasCeskePosty.Trim().ToUpper()) {
                case "R":
                    l_druhZas = WflcdrzEnum.doporucenaZasilka;
                    break;
                case "BA":
                    l_druhZas = WflcdrzEnum.doporucenyBalik;
                    break;
                case "CP":
                    l_druhZas = WflcdrzEnum.cennePsani;
                    break;
                case "B":
                case "V":
                    l_druhZas = WflcdrzEnum.cennyBalik;
                    break;
                case "VL":
                    l_druhZas = WflcdrzEnum.cennePsaniDoZahranici;
                    break;
                case "CS":
                    l_druhZas = WflcdrzEnum.standardniBalikDoZahranici;
                    break;
                case "CV":
                    l_druhZas = WflcdrzEnum.cennyBalikDoZahranici;
                    break;
                default:
                    l_druhZas = WflcdrzEnum.obycejnePsani;
                    break;
            }
            return l_druhZas;
        }

        /// <summary>
        /// Metoda vrací druh zacházení zásilky
        /// </summary>
        /// <param name="_sluzby">! nesmí být null - nutno hlídat na straně volající metody !</param>
        /// <param name="_druhZasCeskePosty"></param>
        /// <returns></returns>
        public static WflcdzzEnum GetDruhZasZachBySluzbyCeskePosty(string _sluzby, WflcdrzEnum _druhZasCeskePosty) {
            // With no services, the handling is doporucena for registered letters and packages and
            // obycejna otherwise. With services, the comma list is searched in priority order DR,
            // DZ, VR, VZ, D, so "D,DR" gives the DR handling. Items are matched exactly as split,
            // without per-item trimming. Failures become GException 23900011.
            WflcdzzEnum l_druhZasZach = WflcdzzEnum.obycejna;
            try {
                if (_sluzby.Trim() == string.Empty) {
                    if (_druhZasCeskePosty == WflcdrzEnum.doporucenyBalik || _druhZasCeskePosty == WflcdrzEnum.doporucenaZasilka) {
                        l_druhZasZach = WflcdzzEnum.doporucena;
                    }
                }
                else {
                    string[] l_pole = _sluzby.Trim().ToUpper().Split(new char[] { ',' });
                    if (l_pole.Contains("DR")) {
                        l_druhZasZach = WflcdzzEnum.doVlastnichRukouCervena;
                    }
                    else if (l_pole.Contains("DZ")) {
                        l_druhZasZach = WflcdzzEnum.doVlastnichRukouModra;
                    }
                    else if (l_pole.Contains("VR")) {
                        l_druhZasZach = WflcdzzEnum.doVlastnichRukouCervena;
                    }
                    else if (l_pole.Contains("VZ")) {
                        l_druhZasZach = WflcdzzEnum.doVlastnichRukouModra;
                    }
                    else if (l_pole.Contains("D")) {
                        l_druhZasZach = WflcdzzEnum.dodejka;
                    }
                }
            }
            catch (Exception e) {
                throw new GException(23900011, 23920029, e);
            }

            return l_druhZasZach;
        }

        /// <summary>
        /// Delegates unchanged to GetPrizVerifByStavVerif.
        /// </summary>
        public static PrizVerif GetPrizVerifByStavVerifProPrezentaci(StavVerif _stavVerif) {
            return GetPrizVerifByStavVerif(_stavVerif);
        }

        /// <summary>
        /// Metoda mapuje stav verifikace na příznak verifikace; pro neznámé hodnoty vrací Neurceno.
        /// </summary>
        /// <param name="_stavVerif"></param>
        public static PrizVerif GetPrizVerifByStavVerif(StavVerif _stavVerif) {
            // Groups verification states. OK means verified. A missing signature or time stamp
            // means unsigned. Certificate and signature problems mean an invalid signature, and
            // private-key problems a bad key. Internal, communication and parameter errors mean
            // verification failed. States not listed give Neurceno.
            switch (_stavVerif) {
                case StavVerif.OK:
                    return PrizVerif.Overeno;
                case StavVerif.PodpisNenalezen:                     // 370
                case StavVerif.CasoveRazitkoNenalezeno:
                    return PrizVerif.Nepodepsano;
                case StavVerif.CertifikatNenalezen:                 // 80
                case StavVerif.NeduveryhodnyCertifikat:             // 90
                case StavVerif.ZneplatnenyCertifikat:               // 100
                case StavVerif.VyprselaDobaPlatnostiCertifikatu:    // 110
                case StavVerif.NekorektniCertifikat:                // 120
                case StavVerif.CertifikacniAutoritaCertifikatNenalezen:           // 130
                case StavVerif.CertifikacniAutoritaNeduveryhodnyCertifikat:       // 140
                case StavVerif.CertifikacniAutoritaZneplatnenyCertifikat:         // 150
                case StavVerif.CertifikacniAutoritaVyprselaDobaPlatnostiCertifikatu: // 160
                case StavVerif.CertifikacniAutoritaNekorektniCertifikat:          // 170
                case StavVerif.ChybnyPodpis:                        // 180
                case StavVerif.CertifikacniAutoritaNezarazenaMeziDuveryhodne:     // 280
                case StavVerif.ChybneCasoveRazitko:                 // 330
                    return PrizVerif.NeplatnyPodpis;
                case StavVerif.PrivatniKlicNenalezen:               // 210
                case StavVerif.SpatneHesloKPrivatnimuKlici:         // 220
                case StavVerif.PrivatniKlicNelzeNajit:              // 230
                case StavVerif.NeniDefinovanaJednoznacnaIdentifikacePrivatnihoKlice:
                    return PrizVerif.SpatnyKlic;
                case StavVerif.InterniChyba:                        // 20
                case StavVerif.Nepodporovano:                       // 30
                case StavVerif.ChybaDat:                            // 40
                case StavVerif.NeniNainstalovanNutnySoftware:       // 50
                case StavVerif.ChybiParametr:                       // 60
                case StavVerif.ParametrJePrilisVelky:               // 70
                case StavVerif.DokumentNenalezen:                   // 200
                case StavVerif.PrerusenoUzivatelem:                 // 250
                case StavVerif.VyprselCasovyLimitProKontrolu:       // 260
                case StavVerif.OperaceZrusena:                      // 270
                case StavVerif.InterniChybaDB:                      // 290
                case StavVerif.NepodariloSeInicializovatSitovySubsystem:          // 300
                case StavVerif.ChybnaHodnotaParametru:              // 310
                case StavVerif.NepodariloSeNavazatSpojeniSAutoritouCasovehoRazitka:// 340
                case StavVerif.PriKomunikaciSAutoritouCasovehoRazitkaVzniklaChyba:// 350
                case StavVerif.AutoritaCasovehoRazitkaVratilaChybu: // 360
                case StavVerif.OdvolaniCertifikatuNeexistujiPlatneInformace:      // 400
                case StavVerif.OdvolaniCertifikatuNelzeStahnoutInformace: //410
                case StavVerif.NepodariloSeOveritDuveryhodnostCertifikatu:        // 420
                    return PrizVerif.NepodariloSeOverit;
                default:
                    return PrizVerif.Neurceno;
            }
        }


        /// <summary>
        /// Metoda mapuje číselný stav verifikace na číselný příznak verifikace.
        /// </summary>
        /// <returns></returns>
        public static GInt16 GetPrizVerifByStavVerif(GInt16 stavVerif) {
            // Numeric counterpart on raw codes. 0 and unlisted codes give 0; 10, 370 and 380 give
            // 10, and 180 and 320 give 20.
            GInt16 l_prizVerif;
            switch (stavVerif.BaseValue) {
                case 0:                         // STAV_VERIF_NEURCENO
                    l_prizVerif = 0;            // PRIZ_VERIF_NEURCENO
                    break;
                case 10:                        // STAV_VERIF_OK
                case 370:                       // STAV_VERIF_PODPIS_NENALEZEN
                case 380:                       // STAV_VERIF_CAS_RAZ_NENALEZENO
                    l_prizVerif = 10;           // PRIZ_VERIF_OVERENO
                    break;
                case 180:                         // STAV_VERIF_CHYBNY_PODPIS
                case 320:                         // STAV_VERIF_CHYBNE_CASOVE_RAZITKO
                    l_prizVerif = 20;
                    break;
                case 80:                         // STAV_VERIF_CERT_NENALEZEN
                case 90:                         // STAV_VERIF_CERT_NEDUV
                case 100:                        // STAV_VERIF_CERT_ZNEPLATNENY
                case 110:                        // STAV_VERIF_CERT_PLATNOST
                case 120:                        // STAV_VERIF_CERT_NEKOREKTNI
                case 130:                        // STAV_VERIF_CA_CERT_NENALEZEN
                case 140:                        // STAV_VERIF_CA_CERT_NEDUV
                case 150:                        // STAV_VERIF_CA_CERT_ZNEPLATNENY
                case 160:                        // STAV_VERIF_CA_CERT_PLATNOST
                case 170:                        // STAV_VERIF_CA_CERT_NEKOREKTNI
                case 190:                        // STAV_VERIF_NEZARAZENA_DUVERYHODNA
                case 280:                        // STAV_VERIF_CA_NEZARAZENA_DUVERYHODNA
                case 330:                        // STAV_VERIF_CHYBNY_CAS_RAZITKO
                    l_prizVerif = 30;             // PRIZ_VERIF_NEPLATNY_PODPIS
                    break;
                case 210:                        // STAV_VERIF_KLIC_NENALEZEN
                case 220:                        // STAV_VERIF_SPATNE_HESLO
                case 240:                        // STAV_VERIF_NEJEDNOZNACNI_ID
                case 230:                        // STAV_VERIF_NELZE_NAJIT_KLIC
                    l_prizVerif = 40;             // PRIZ_VERIF_SPATNY_KLIC
                    break;
                case 20:                         // STAV_VERIF_INTERNI_CHYBA
                case 30:                         // STAV_VERIF_POKUD_K_PODPISU_NEEXISTUJI_DATA
                case 40:                         // STAV_VERIF_DATA_NEJSOU_VERIFIKOVATELNA
                case 50:                         // STAV_VERIF_KLIENT_NEMUZE_NAVAZAT_SPOJENI_SE_SLUZBAMI
                case 60:                         // STAV_VERIF_KLIENT_VRACI_CHYBU_PRI_KOMUNIKACI_SE_SLUZBAMI
                case 70:                         // STAV_VERIF_SLUZBA_VRACI_CHYBU_PRI_KOMUNIKACI
                case 200:                         // STAV_VERIF_DOKUMENT_NEEXISTUJE
                case 250:                         // STAV_VERIF_PRERUSENO
                case 260:                         // STAV_VERIF_TIMEOUT
                case 270:                         // STAV_VERIF_PREKROCENE_RESOURCE
                case 290:                         // STAV_VERIF_INTERNI_CHYBA_SERVERU
                case 300:                         // STAV_VERIF_NEPOVEDLA_SE_INICIALIZOVAT_SITOVA_VRSTVA
                case 310:                         // STAV_VERIF_CHYBA_KONFIGURACE
                case 340:                         // STAV_VERIF_NPVEDLA_SE_INICIALIZOVAT_SITOVA_VRSTVA_CASRAZ
                case 350:                         // STAV_VERIF_CHYBA_KOMUNIKACE_SE_SERVEREM
                case 360:                         // STAV_VERIF_CAS_RAZ_VRATILO_CHYBU
                    l_prizVerif = 50;             //PRIZ_VERIF_NEPOVESLO_SE_OVERIT
                    break;
                default:                         // _stavVerif je hodnota mimo rozsah uvedenych stavu
                    l_prizVerif = 0;            // PRIZ_VERIF_NEURCENO
                    break;
            }
            return l_prizVerif;
        }

        /// <summary>
        /// Metoda vrátí TypChybyValidityMetadat daného integeru. Pokud je záporný, pouze jej změní na kladný.
        /// </summary>
        /// <param name="cisloChyby"></param>
        /// <returns></returns>
        public static TypChybyValidityMetadat GetTypChybyValidityMetadat(int cisloChyby) {
            // Takes the absolute value, casts it to the enum and folds the variants of one error
            // into their base value: nevalidniPolozkaVecSpisu and its _02 variant both become
            // nevalidniPolozkaVec. Numbers without a case are returned as cast.
            TypChybyValidityMetadat l_typ = TypChybyValidityMetadat.neurceno;
            try {
                if (cisloChyby < 0) {
                    cisloChyby = cisloChyby * -1;
                }
                l_typ = (TypChybyValidityMetadat)cisloChyby;
                switch (l_typ) {
                    case TypChybyValidityMetadat.nevalidniPolozkaVecSpisu:
                    case TypChybyValidityMetadat.nevalidniPolozkaVecSpisu_02:
                    case TypChybyValidityMetadat.nevalidniPolozkaVec:
                        l_typ = TypChybyValidityMetadat.nevalidniPolozkaVec;
                        break;
                    case TypChybyValidityMetadat.nevalidniPolozkaSpisZnakSpisu:
                    case TypChybyValidityMetadat.nevalidniPolozkaSpisZnakSpisu_02:
                    case TypChybyValidityMetadat.nevalidniPolozkaSpisZnak:
                        l_typ = TypChybyValidityMetadat.nevalidniPolozkaSpisZnak;
                        break;
                    case TypChybyValidityMetadat.nevalidniPolozkaHistorieSpisu:
                    case TypChybyValidityMetadat.nevalidniPolozkaHistorieSpisu_02:
                    case TypChybyValidityMetadat.nevalidniPolozkaHistorie:
                        l_typ = TypChybyValidityMetadat.nevalidniPolozkaHistorie;
                        break;
                    case TypChybyValidityMetadat.nevalidniSpisPrazdny:
                    case TypChybyValidityMetadat.nevalidniSpisPrazdny_02:
                        l_typ = TypChybyValidityMetadat.nevalidniSpisPrazdny;
                        break;
                }

            }
            catch (Exception e) {
                throw new GException(23900003, 23920029, e);
            }
            return l_typ;
        }

        /// <summary>
        /// True only for the two invalid-format errors.
        /// </summary>
        public static Boolean IsChybaKOvereniDatovehoFormatu(TypChybyValidityMetadat l_eTypChyby) {
            if (l_eTypChyby == TypChybyValidityMetadat.formatNevalidniOriginalu
              || l_eTypChyby == TypChybyValidityMetadat.formatNevalidniPrilohy) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Chooses the repair path for an error. Error types not listed, such as the date-order
        /// checks, give neurceno.
        /// </summary>
        public static TypOpravyMetadatNevalidnichDokSpis GetTypOpravyMetadatNevalidnichDokSpis(TypChybyValidityMetadat l_eTypChyby) {
            var l_oprava = TypOpravyMetadatNevalidnichDokSpis.neurceno;
            switch (l_eTypChyby) {
                case TypChybyValidityMetadat.formatNevalidniOriginalu:
                case TypChybyValidityMetadat.formatNevalidniPrilohy:
                    l_oprava = TypOpravyMetadatNevalidnichDokSpis.konverzeFormatu;
                    break;
                case TypChybyValidityMetadat.podpisNeniOriginalu:
                case TypChybyValidityMetadat.podpisNezjistenOriginalu:
                case TypChybyValidityMetadat.podpisNevalidniOriginalu:
                case TypChybyValidityMetadat.podpisNeniPrilohy:
                case TypChybyValidityMetadat.podpisNezjistenPrilohy:
                case TypChybyValidityMetadat.podpisNevalidniPrilohy:
                    l_oprava = TypOpravyMetadatNevalidnichDokSpis.podpisy;
                    break;
                case TypChybyValidityMetadat.casRazitkoNeniOriginalu:
                case TypChybyValidityMetadat.casRazitkoNevalidniOriginalu:
                case TypChybyValidityMetadat.casRazitkoNeniPrilohy:
                case TypChybyValidityMetadat.casRazitkoNevalidniPrilohy:
                    l_oprava = TypOpravyMetadatNevalidnichDokSpis.casRazitka;
                    break;
                case TypChybyValidityMetadat.nevalidniPolozkaVec:
                case TypChybyValidityMetadat.nevalidniPolozkaCj:
                case TypChybyValidityMetadat.nevalidniPolozkaSpisZnak:
                case TypChybyValidityMetadat.nevalidniPolozkaCjOdes:
                case TypChybyValidityMetadat.nevalidniPolozkaOdesilatel:
                case TypChybyValidityMetadat.nevalidniPolozkaAutor:
                case TypChybyValidityMetadat.nevalidniPolozkaTypDokumentu:
                case TypChybyValidityMetadat.nevalidniPolozkaSkartRezim:
                case TypChybyValidityMetadat.nevalidniPolozkaSkartZnak:
                case TypChybyValidityMetadat.nezadanPocetListu:
                    l_oprava = TypOpravyMetadatNevalidnichDokSpis.opravaPolozek;
                    break;
                case TypChybyValidityMetadat.nevalidniPolozkaSpisZnakTypuDokumentu:
                    l_oprava = TypOpravyMetadatNevalidnichDokSpis.opravaPolozekVAdministraci;
                    break;
                case TypChybyValidityMetadat.nevalidniPolozkaVecNeevidDokSpis:
                case TypChybyValidityMetadat.nevalidniPolozkaSpisZnakNeevidDokSpis:
                case TypChybyValidityMetadat.nevalidniPolozkaCjNeevidDokSpis:
                case TypChybyValidityMetadat.nevalidniPolozkaDatumVytvoreniNeevidDokSpis:
                case TypChybyValidityMetadat.nevalidniPolozkaAutorNeevidDokSpis:
                    l_oprava = TypOpravyMetadatNevalidnichDokSpis.opravaPolozekNeevidDokspis;
                    break;
                case TypChybyValidityMetadat.nevalidniSpisPrazdny:
                    l_oprava = TypOpravyMetadatNevalidnichDokSpis.opravaPrimoNaDetailu;
                    break;
                case TypChybyValidityMetadat.nevalidniPolozkaHistorie:
                    l_oprava = TypOpravyMetadatNevalidnichDokSpis.historieOvereni;
                    break;
                case TypChybyValidityMetadat.neniVybranElSouborProArchivaci:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNevalidniFormaStarsiVerzeOriginalu:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNepodepsanaStarsiVerzeOriginalu:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNepodepsanaStarsiVerzeOriginalu_2:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNevalidnePodepsanaStarsiVerzeOriginalu:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNeorazitkovanaStarsiVerzeOriginalu:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNevalidneOrazitkovanaStarsiVerzeOriginalu:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNevalidniFormaStarsiVerzePrilohy:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNepodepsanaStarsiVerzePrilohy:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNepodepsanaStarsiVerzePrilohy_2:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNevalidnePodepsanaStarsiVerzePrilohy:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNeorazitkovanaStarsiVerzePrilohy:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNevalidneOrazitkovanaStarsiVerzePrilohy:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNevalidniFormaVerzeOriginaluAExistujeNovejsi:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNevalidniFormaVerzePrilohyAExistujeNovejsi:
                    l_oprava = TypOpravyMetadatNevalidnichDokSpis.opravaPriznakuArchivaceVOkneVerzi;
                    break;
                case TypChybyValidityMetadat.chybiZaznamOOvereniPodpisuVHistorii:
                    l_oprava = TypOpravyMetadatNevalidnichDokSpis.opravaVOkneElPriloh;
                    break;
                case TypChybyValidityMetadat.nevalidniFormaDokSpis:
                    l_oprava = TypOpravyMetadatNevalidnichDokSpis.opravaFormyDokSpis;
                    break;
                default:
                    //nedefinováno
                    break;
            }
            return l_oprava;
        }

        /// <summary>
        /// Coarser grouping into format, signature, time-stamp and metadata problems; unlisted
        /// values give neurceno.
        /// </summary>
        public static TypNevalidityMetadatDokSpis GetTypNevalidityMetadatDokSpis(TypChybyValidityMetadat _typChyby) {
            var l_typChybyNew = TypNevalidityMetadatDokSpis.neurceno;
            switch (_typChyby) {
                case TypChybyValidityMetadat.formatNevalidniOriginalu:
                case TypChybyValidityMetadat.formatNevalidniPrilohy:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNevalidniFormaStarsiVerzeOriginalu:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNevalidniFormaStarsiVerzePrilohy:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNevalidniFormaVerzeOriginaluAExistujeNovejsi:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNevalidniFormaVerzePrilohyAExistujeNovejsi:
                    l_typChybyNew = TypNevalidityMetadatDokSpis.konverzeFormatu;
                    break;
                case TypChybyValidityMetadat.podpisNeniOriginalu:
                case TypChybyValidityMetadat.podpisNezjistenOriginalu:
                case TypChybyValidityMetadat.podpisNevalidniOriginalu:
                case TypChybyValidityMetadat.podpisNeniPrilohy:
                case TypChybyValidityMetadat.podpisNezjistenPrilohy:
                case TypChybyValidityMetadat.podpisNevalidniPrilohy:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNepodepsanaStarsiVerzeOriginalu:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNepodepsanaStarsiVerzeOriginalu_2:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNevalidnePodepsanaStarsiVerzeOriginalu:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNepodepsanaStarsiVerzePrilohy:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNepodepsanaStarsiVerzePrilohy_2:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNevalidnePodepsanaStarsiVerzePrilohy:
                    l_typChybyNew = TypNevalidityMetadatDokSpis.podpisy;
                    break;
                case TypChybyValidityMetadat.casRazitkoNeniOriginalu:
                case TypChybyValidityMetadat.casRazitkoNevalidniOriginalu:
                case TypChybyValidityMetadat.casRazitkoNeniPrilohy:
                case TypChybyValidityMetadat.casRazitkoNevalidniPrilohy:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNevalidneOrazitkovanaStarsiVerzeOriginalu:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNeorazitkovanaStarsiVerzePrilohy:
                case TypChybyValidityMetadat.oznacenoJakoPlatnaNevalidneOrazitkovanaStarsiVerzePrilohy:
                    l_typChybyNew = TypNevalidityMetadatDokSpis.casRazitka;
                    break;
                case TypChybyValidityMetadat.nevalidniPolozkaVecSpisu:
                case TypChybyValidityMetadat.nevalidniPolozkaSpisZnakSpisu:
                case TypChybyValidityMetadat.nevalidniSpisPrazdny:
                case TypChybyValidityMetadat.nevalidniPolozkaHistorieSpisu:
                case TypChybyValidityMetadat.nevalidniPolozkaVecSpisu_02:
                case TypChybyValidityMetadat.nevalidniPolozkaSpisZnakSpisu_02:
                case TypChybyValidityMetadat.nevalidniSpisPrazdny_02:
                case TypChybyValidityMetadat.nevalidniPolozkaHistorieSpisu_02:
                case TypChybyValidityMetadat.datumVznikuSpisuJeVyssiNezDatumVyrizeni:
                case TypChybyValidityMetadat.nevalidniPolozkaVec:
                case TypChybyValidityMetadat.nevalidniPolozkaCj:
                case TypChybyValidityMetadat.nevalidniPolozkaSpisZnak:
                case TypChybyValidityMetadat.nevalidniPolozkaCjOdes:
                case TypChybyValidityMetadat.nevalidniPolozkaOdesilatel:
                case TypChybyValidityMetadat.nevalidniPolozkaAutor:
                case TypChybyValidityMetadat.nevalidniPolozkaTypDokumentu:
                case TypChybyValidityMetadat.nevalidniPolozkaSkartRezim:
                case TypChybyValidityMetadat.nevalidniPolozkaSpisZnakTypuDokumentu:
                case TypChybyValidityMetadat.nevalidniPolozkaHistorie:
                case TypChybyValidityMetadat.nevalidniPolozkaSkartZnak:
                case TypChybyValidityMetadat.neniVybranElSouborProArchivaci:
                case TypChybyValidityMetadat.chybiZaznamOOvereniPodpisuVHistorii:
                case TypChybyValidityMetadat.nevalidniPolozkaVecNeevidDokSpis:
                case TypChybyValidityMetadat.nevalidniPolozkaSpisZnakNeevidDokSpis:
                case TypChybyValidityMetadat.nevalidniPolozkaCjNeevidDokSpis:
                case TypChybyValidityMetadat.nevalidniPolozkaDatumVytvoreniNeevidDokSpis:
                case TypChybyValidityMetadat.nevalidniPolozkaAutorNeevidDokSpis:
                case TypChybyValidityMetadat.datumVznikuEntityJeVyssiNezDatumUzavreni:
                case TypChybyValidityMetadat.datumVznikuEntityJeVyssiNezDatumVyrizeni:
                case TypChybyValidityMetadat.datumVyrizeniEntityJeVyssiNezDatumUzavreni:
                case TypChybyValidityMetadat.nevalidniFormaDokSpis:
                    l_typChybyNew = TypNevalidityMetadatDokSpis.metadata;
                    break;
                default:
                    //nedefinováno
                    break;
            }
            return l_typChybyNew;
        }

        /// <summary>
        /// Text per storage state; unknown values give an empty string.
        /// </summary>
        public static string GetTextBySpicsexEnum(SpicsexEnum _typ) {
            switch (_typ) {
                case SpicsexEnum.Neurceno:
                    return GResources.GetResourceText(23920030);
                case SpicsexEnum.SmerovanoKUlozeni:
                    return GResources.GetResourceText(23920031);
                case SpicsexEnum.PrevzatoKUlozeni:
                    return GResources.GetResourceText(23920032);
                case SpicsexEnum.Ulozeno:
                    return GResources.GetResourceText(23920033); //Uložena v systému
                case SpicsexEnum.Odmitnuto:
                    return GResources.GetResourceText(23920035); //"Odmítnuto v systému
                case SpicsexEnum.archivovano:
                    return GResources.GetResourceText(23920034); //"Spisový záznam archivován v systému"
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Metoda vrací nulák Org.Funkce. 
        /// </summary>
        /// <returns></returns>
        public static GString GetNulakFunkcnihoMista() {
            return new GString("0000SF00000Z");
        }

        /// <summary>
        /// Metoda vrací nulák Org.Spisového uzlu. 
        /// </summary>
        /// <returns></returns>
        public static GString GetNulakSpisovehoUzlu() {
            return new GString("0000SS00000O");
        }

        /// <summary>
        /// Metoda vrací nulák certifikátu. 
        /// </summary>
        /// <returns></returns>
        public static GString GetNulakIxsCer() {
            return new GString("0000AWC0000A");
        }

        /// <summary>
        /// The text "-1" is replaced by GetNulakIxsCer. Any other value, including empty text, is
        /// wrapped as given.
        /// </summary>
        public static GString GetValidIxsCer(string _ixsCer) {
            if (_ixsCer == "-1") {
                return GetNulakIxsCer();
            }
            return new GString(_ixsCer);
        }

        /// <summary>
        /// Metoda vrací nulák doručenky. 
        /// </summary>
        /// <returns></returns>
        public static GString GetNulakIxbDorucenka() {
            return new GString("0000AWX00007");
        }

        /// <summary>
        /// Metoda stanovuje typ workflow objektu
        /// POZOR!
        /// Metoda vrací priznakObj bez hodnoty 6 (předpis); když se hodnota 6 předá metodě na vstupu, vrácena bude hodnota neurceno.
        /// </summary>
        /// <param name="priz_obj"></param>
        /// <param name="priz_spis"></param>
        /// <returns></returns>
        public static TypWflObjektu GetTypWflObjektuByPriznak(GInt16 priz_obj, GInt16 priz_spis) {
            // Decides from priz_obj first, then from priz_spis. priz_obj 0, 2 and 4 are documents,
            // 1 and 5 files and 3 a package. 6 or any other value falls through, so priz_obj 6
            // with priz_spis 1 gives spis. priz_spis 0 and 2 give dokument and 1 gives spis. If
            // neither argument decides, the result is neurceno.
            if (priz_obj != null && !priz_obj.IsNull) {
                switch (priz_obj.Value) {
                    case 0: //OBJEKT_DOKUMENT
                    case 2: //OBJEKT_PLATNA_KOPIE_DOKUMENTU
                    case 4: //OBJEKT_CJ_DOKUMENTU
                        return TypWflObjektu.dokument;
                    case 1: //OBJEKT_SPIS
                    case 5: //OBJEKT_CJ_SPISU
                        return TypWflObjektu.spis;
                    case 3: //OBJEKT_BALIK
                        return TypWflObjektu.balik;
                    // 6 - OBJEKT_NEURCEN - preskakuji ho a dole navracim priZnak_spis
                    default:
                        break; // break, protože může být definováno v další podmínce
                }
            }
            if (priz_spis != null && !priz_spis.IsNull) {
                switch (priz_spis.Value) {
                    case 0: //OBJEKT_DOKUMENT
                    case 2: //OBJEKT_PLATNA_KOPIE_DOKUMENTU
                        return TypWflObjektu.dokument;
                    case 1: //OBJEKT_SPIS
                        return TypWflObjektu.spis;
                    default:
                        break;  //neurceno
                }
            }
            return TypWflObjektu.neurceno;
        }

        /// <summary>
        /// Metoda vrací nazev sloupce pro čtení
        /// </summary>
        /// <returns></returns>
        public static String GetNazevSloupecPrecteniSsl() {
            return "priz_view_ssl";
        }

        /// <summary>
        /// Metoda vrací zda je možne výpujčit ze spisovny.
        /// </summary>
        /// <returns></returns>
        public static bool LzeVypujcitZeSpisovny(GInt16 _stavSul, GInt16 _stavVyp) {
            return false;
        }

        /// <summary>
        /// Metoda vrací počet dní, které je uživatel schopen zobrazit v náhledu. Podle jeho administrativních práv.
        /// </summary>
        /// <param name="userProcess"></param>
        /// <returns></returns>
        public static int GetDaysRangeCommonList(Telvovio.General.ApplicationClient.GUserProcess userProcess = null) {
            // Days a user may see: 18263 when ssl_superadmin is "1", else 365 when usu_admin is
            // "1", else 60. The superadmin test wins when both are set. Values are compared as
            // exact strings, so "true" does not count.
            userProcess = userProcess ?? GEx.Current;
            int l_range = 7;

            string l_iro = userProcess.Configuration.GetDatabaseParameter("ssl_superadmin", "0");
            string l_usuAdmin = userProcess.Configuration.GetDatabaseParameter("usu_admin", "0");

            if (l_iro.Equals("1")) { 
                l_range = 18263;
            }
            else if (l_usuAdmin.Equals("1")) {
                l_range = 365;
            }
            else {
                l_range = 60;
            }

            return l_range;
        }
        /// <summary>
        /// Metoda vrací počet dní Rozsahu pro zobrazení dokumentů. Podle jeho administrativních práv.
        /// </summary>
        /// <returns></returns>
        public static int GetDaysRangeDocumentsList(Telvovio.General.ApplicationClient.GUserProcess userProcess) {
            // Same tests as GetDaysRangeCommonList with larger limits: 18263, 3652 or 365 days.
            // userProcess has no default here and must not be null.
            int l_range = 7;

            string l_iro = userProcess.Configuration.GetDatabaseParameter("ssl_superadmin", "0");
            string l_usuAdmin = userProcess.Configuration.GetDatabaseParameter("usu_admin", "0");

            if (l_iro.Equals("1")) {

                l_range = 18263;

            } else if (l_usuAdmin.Equals("1")) {

                l_range = 3652;

            } else {
                l_range = 365;
            }

            return l_range;
        }

        /// <summary>
        /// Text per information source. An out-of-range value throws GArgumentOutOfRangeException.
        /// </summary>
        public static GString ZpusobNacnetiInformaciODatoveZpraveToString(ZpusobNacnetiInformaciODatoveZprave zpusobNacnetiInformaci) {
            switch (zpusobNacnetiInformaci) {
                case ZpusobNacnetiInformaciODatoveZprave.Neurceno:
                    return GResources.GetResourceText(23920030);
                case ZpusobNacnetiInformaciODatoveZprave.Databaze:
                    return GResources.GetResourceText(32175021);
                case ZpusobNacnetiInformaciODatoveZprave.Isds:
                    return GResources.GetResourceText(32175022);
                default:
                    throw new GArgumentOutOfRangeException(32175002, 32175020);
            }
        }

        /// <summary>
        /// Text per message state. An unknown state throws in development mode and returns a
        /// generic text otherwise.
        /// </summary>
        public static GString StavDatoveZpravyToString(StavDatoveZpravy stavDatoveZpravy) {
            switch (stavDatoveZpravy) {
                case StavDatoveZpravy.Neurceno:
                    return GResources.GetResourceText(23920030);
                case StavDatoveZpravy.Podana:
                    return GResources.GetResourceText(32175011);
                case StavDatoveZpravy.DostalaCasovouZnacku:
                    return GResources.GetResourceText(32175012);
                case StavDatoveZpravy.NeproslaAntivirovouKontrolou:
                    return GResources.GetResourceText(32175013);
                case StavDatoveZpravy.DodanaDoISDS:
                    return GResources.GetResourceText(32175014);
                case StavDatoveZpravy.DorucenaFikci:
                    return GResources.GetResourceText(32175015);
                case StavDatoveZpravy.DorucenaPrihlasenim:
                    return GResources.GetResourceText(32175016);
                case StavDatoveZpravy.Prectena:
                    return GResources.GetResourceText(32175017);
                case StavDatoveZpravy.Nedorucitelna:
                    return GResources.GetResourceText(32175018);
                case StavDatoveZpravy.ObsahSmazan:
                    return GResources.GetResourceText(32175019);
                case StavDatoveZpravy.VDatovemtrezoru:
                    return GResources.GetResourceText(23920065);
                default:
                    if (IsVyvoj()) {
                        throw new GArgumentOutOfRangeException(32175001, 32175020);
                    }
                    return GResources.GetResourceText(23920066);
            }
        }

        /// <summary>
        /// Metoda vytvoří zip file z dodaných souborů a vrátí jeho název souboru
        /// </summary>
        /// <param name="_path"></param>
        /// <param name="_fileName"></param>
        /// <returns></returns>
        public static string UlozFilesDoZIP(string _path, string _fileName) {
            // Picks the file to hand over from a folder. With one file it returns that file's full
            // path; with several, the archive that GZip.Zip writes to _path + _fileName. _path
            // must end with a separator, because the target is plain concatenation. Only top-level
            // files count, and an empty folder raises a non-fatal message with the full path.
            try {
                string[] l_files = Directory.GetFiles(_path, "*.*");
                if (l_files.Length == 0) {
                    throw new GNonFatalException(GResources.GetResourceText(23920080, Path.GetFullPath(_path)));
                }
                var l_fileName = _path + _fileName;
                if (l_files.Length == 1) {
                    l_fileName = l_files[0];
                    _fileName = Path.GetFileName(l_fileName);
                }
                else {
                    try {
                        // Zip failures are replaced by a non-fatal message with code 23900726; the
                        // original exception is not attached.
                        GZip.Zip(Path.Combine(_path, @"*.ZIP"), l_fileName);
                    }
                    catch (Exception) {
                        throw new GNonFatalException(GResources.GetResourceText(23920081) + Environment.NewLine + "ERROR 23900726");
                    }
                }
                return l_fileName;
            }
            catch (GException) {
                throw;
            }
            catch (Exception e) {
                throw new GException(23900057, 23920079, e);
            }
        }


        /// <summary>
        /// Metoda připraví temp soubor na download klienta. 
        /// </summary>
        /// <param name="_filePath"></param>
        /// <returns>Vrací Ixb dočasného souboru.</returns>
        public static String SaveFileForDownload(String _filePath) {
            // Uploads an existing file through GFileService.PutFile under its bare file name and
            // returns the ID from the service. Blank or missing paths throw before anything is
            // read.
            try {
                if (_filePath.Trim() == string.Empty) {
                    throw new GArgumentNullException(23920406, "_filePath");
                }
                if (!File.Exists(_filePath)) {
                    throw new GArgumentException(23920407, _filePath);
                }
                var l_info = new GFileInfoDto();
                l_info.filename = Path.GetFileName(_filePath);
                return GFileService.PutFile(GIOSupport.FileToStream(_filePath), l_info);
            }
            catch (GException e) {
                throw e;
            }
            catch (Exception e) {
                throw new GException(23900058, 23920079, e);
            }
        }

        /// <summary>
        /// Metoda vrací povolení pro zadávání oprav doručení zásilky podle DB parametru ssl_navrat_dor.
        /// </summary>
        /// <param name="_configuration"></param>
        /// <returns></returns>
        public static TypPovoleniOpravyDoruceniZasilky GetTypPovoleniOpravyDoruceniZasilky(IGConfiguration _configuration) {
            // Reads ssl_navrat_dor, trimmed and uppercased. ANO, NE and X map to the three
            // permissions. Any other value, including empty, throws GArgumentException 23900065;
            // non-G failures become GException 23900066.
            try {
                var l_param = _configuration.GetDatabaseParameter("ssl_navrat_dor").ToUpper().Trim();

                switch (l_param) {
                    case "ANO":
                        return TypPovoleniOpravyDoruceniZasilky.povoleno;
                    case "NE":
                        return TypPovoleniOpravyDoruceniZasilky.nepovoleno;
                    case "X":
                        return TypPovoleniOpravyDoruceniZasilky.nelzeZadat;
                    default:
                        throw new GArgumentException(23900065, "ssl_navrat_dor: " + l_param);
                }
            }
            catch (GException e) {
                throw e;
            }
            catch (Exception e) {
                throw new GException(23900066, 23920079, e);
            }
        }

        /// <summary>
        /// Metoda vrací povolení pro změnu doručení dané zásilky... 
        /// Tj. zda se zadaný způsob doručení je typ DS, GEX nebo něco jiného
        /// </summary>
        /// <param name="_zpusobDor"></param>
        /// <param name="_SDor"></param>
        /// <param name="_configuration"></param>
        /// <param name="TypPovoleni"></param>
        /// <returns></returns>
        public static bool EditDoruceniEnabled(GInt16 _zpusobDor, GInt16 _SDor, IGConfiguration _configuration, TypPovoleniOpravyDoruceniZasilky TypPovoleni = TypPovoleniOpravyDoruceniZasilky.neurceno) {
            // Decides whether a shipment's delivery may be corrected; both codes are required.
            // Faulty or cancelled shipments and codes 100, 110, 200 and 210 are never editable.
            // Otherwise the permission passed in, or read from the parameter, decides. povoleno
            // allows every remaining state; any other permission allows only Nevypraveno,
            // PredanoKVypraveni, Vypraveno and Ulozeno. State Vypraveno with code 50 and NE gives
            // true.
            if (_zpusobDor == null || _zpusobDor.IsNull) {
                throw new GArgumentNullException(23900412, "_zpusobDor");
            }
            if (_SDor == null || _SDor.IsNull) {
                throw new GArgumentNullException(23900413, "_SDor");
            }
            // The state code is cast to StavZasilkyEnum without a range check; an unknown number
            // simply matches none of the listed states.
            StavZasilkyEnum l_stavZasiklyEnum = (StavZasilkyEnum)_SDor.Value;
            if (l_stavZasiklyEnum == StavZasilkyEnum.Chybna || l_stavZasiklyEnum == StavZasilkyEnum.Stornovano) {
                return false;
            }
            if (IsZpDorDZOrDZEVypGEXOrGEXEVyp((int)_zpusobDor)) {
                return false;
            }
            // Pokud je předán TypPovoleniOpravyDoruceniZasilky, metoda GetTypPovoleniOpravyDoruceniZasilky se nevolá a nemůže dojít k exception
            // kvůli nevalidnímu typu definovanému v db parametrech
            if (TypPovoleni == TypPovoleniOpravyDoruceniZasilky.neurceno) {
                TypPovoleni = GetTypPovoleniOpravyDoruceniZasilky(_configuration);
            }
            if (TypPovoleni == TypPovoleniOpravyDoruceniZasilky.povoleno) {
                return true;
            }
            switch (l_stavZasiklyEnum) {
                case StavZasilkyEnum.Nevypraveno:
                case StavZasilkyEnum.PredanoKVypraveni:
                case StavZasilkyEnum.Vypraveno:
                case StavZasilkyEnum.Ulozeno:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Metoda vytáhne jenom sxs do gridu pro konkrétní akci
        /// </summary>
        /// <param name="_sxsArray"></param>
        /// <returns></returns>
        public static List<GSxsVyber> GetSxsVyber(GString[] _sxsArray) {
            // m_vyber = 1
            return GetSXSVyber(_sxsArray, TypOznaceniRadkuSeznamu.Vybrano);
        }

        public static List<GSxsVyber> GetSXSVyber(GString[] _IDs, TypOznaceniRadkuSeznamu _typOznaceni) {
            var l_list = new List<GSxsVyber>();
            try {
                foreach (GString item in _IDs) {
                    l_list.Add(new GSxsVyber(item, new GInt16((int)_typOznaceni)));
                }
                return l_list;
            }
            catch (GException) {
                throw;
            }
            catch (Exception e) {
                throw new GException(23900073, 23920079, e);
            }
        }

        /// <summary>
        /// Metoda vrací Gstring s daným řetězcem z parametru max povolené délky z pole na DB
        /// </summary>
        /// <returns></returns>
        public static GString GetGStringFromStringSOriznutím(string _string, ushort _maxLenght) {
            // Creates a GString with the given MaxSize and stores the text cut to that length, so
            // "abcdef" with 4 gives "abcd". A null string throws.
            GString l_result = new GString(_maxLenght);
            if (_string.Length > _maxLenght) {
                l_result.Value = _string.Substring(0, _maxLenght);
            }
            else {
                l_result.Value = _string;
            }
            return l_result;
        }


        /// <summary>
        /// Metoda vrací koncovku souboru pro daný MIME typ - z registry
        /// </summary>
        /// <returns></returns>
        public static string GetExtensionMime(string _mime, string _defaultextension = "") {
            // Looks up the MIME type under HKEY_CLASSES_ROOT\MIME\Database\Content Type and
            // returns its Extension value, trimmed. A missing key gives the trimmed default. This
            // needs the Windows registry. A null MIME type throws GArgumentNullException 23900074.
            if (_mime == null) {
                throw new GArgumentNullException(23900074, "_mime");
            }
            var l_registryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("MIME\\Database\\Content Type\\" + _mime.Trim());
            if (l_registryKey == null) {
                return _defaultextension.Trim();
            }
            return ((string)l_registryKey.GetValue("Extension", _defaultextension)).Trim();
        }

        /// <summary>
        /// Metoda připraví temp soubor na download klienta. 
        /// </summary>
        /// <param name="_fileName"></param>
        /// <param name="_obsahText"></param>
        /// <returns>Vrací Ixb dočasného souboru.</returns>
        public static string SaveFileForDownload(string _fileName, string _obsahText) {
            // Uploads text as a file. The bytes come from Encoding.Default, whose code page
            // depends on the runtime and system, so non-ASCII text can be encoded differently on
            // different machines. A blank name or null text throws before the upload.
            try {
                if (_fileName.Trim() == String.Empty) {
                    throw new GArgumentNullException(23900061, "_fileName");
                }
                if (_obsahText == null) {
                    throw new GArgumentNullException(23900060, "_obsahText");
                }
                return GFileService.PutFile(GIOSupport.BytesToStream(System.Text.Encoding.Default.GetBytes(_obsahText)), new GFileInfoDto() { filename = _fileName });
            }
            catch (GException) {
                throw;
            }
            catch (Exception e) {
                throw new GException(23900059, 23920079, e);
            }
        }

        /// <summary>
        /// Metoda vraci instanci GAkceEntityVBalikuReguestDto vyplněnu jen zadanou proměnnou ixs_spi
        /// </summary>
        /// <param name="_ixs_zup"></param>
        /// <param name="_ixp"></param>
        /// <param name="_ixs_spi"></param>
        /// <returns></returns>
        public static GAkceEntityVBalikuReguestDto GetGAkceEntityVBalikuReguestDto(GString _ixs_zup, GString _ixp, GString _ixs_spi) {
            // The nested initializer OpravaDatReguestDto = { … } does not create an object. It
            // sets ixs_spi on the instance the constructor already holds, so that property must be
            // non-null after construction or this throws NullReferenceException.
            return new GAkceEntityVBalikuReguestDto {
                ixs_zup = _ixs_zup,
                ixp = _ixp,
                OpravaDatReguestDto = { ixs_spi = _ixs_spi }
            };
        }



        /// <summary>
        /// Metoda vrací TypWflObjektu. V případě, kdy je typ neurčen, je vrácena hodnota neurceno
        /// </summary>
        /// <param name="_typ"></param>
        /// <returns></returns>
        public static TypWflObjektu GetTypWflObjektu(TypRezimuZobrazeniSeznamuBaliku _typ) {
            // Only Neurceno and PouzeDokumentyASpisy are singled out. Every other display mode,
            // including enum members added later, maps to balik.
            switch (_typ) {
                case TypRezimuZobrazeniSeznamuBaliku.Neurceno:
                    return TypWflObjektu.neurceno;
                case TypRezimuZobrazeniSeznamuBaliku.PouzeDokumentyASpisy:
                    return TypWflObjektu.dokument;
                default:
                    return TypWflObjektu.balik;
            }
        }
        /// <summary>
        /// Metoda vrací TypWflObjektu. V případě, kdy je typ neurčen, je vrácena hodnota neurceno
        /// </summary>
        /// <param name="_typ"></param>
        /// <returns></returns>
        public static TypWflObjektu GetTypWflObjektu(TypRezimuPraceSeznamu _typ) {
            // Object type per list mode. Zasilky and Baliky map to their own types, the document
            // and file modes to dokument, and unlisted modes to neurceno.
            switch (_typ) {
                case TypRezimuPraceSeznamu.Neurceno:
                    return TypWflObjektu.neurceno;
                case TypRezimuPraceSeznamu.DokumentyASpisy:
                    return TypWflObjektu.dokument; // protoze to nemuze byt uplne jisto 
                case TypRezimuPraceSeznamu.Dokumenty:
                    return TypWflObjektu.dokument;
                case TypRezimuPraceSeznamu.Spisy:
                    return TypWflObjektu.dokument;
                case TypRezimuPraceSeznamu.Zasilky:
                    return TypWflObjektu.zasilka;
                case TypRezimuPraceSeznamu.Baliky:
                    return TypWflObjektu.balik;
                default:
                    return TypWflObjektu.neurceno;
            }
        }

        /// <summary>
        /// Metoda zjistí, zda chyba po kontrole metadat vznikla v původním objektu nebo jde o chybu u souvisejícího objektu.
        /// </summary>
        /// <param name="_cisloChyby"></param>
        /// <returns></returns>
        public static bool IsChybaPoKontroleMetadat(int _cisloChyby) {
            // Works on the absolute value. Only 314202 returns false; every other number returns
            // true.
            if (_cisloChyby < 0) {
                _cisloChyby = _cisloChyby * -1;
            }
            if (_cisloChyby == 314202) { // chyba v původním objektu
                return false;
            }
            return true;
        }
        
          /// <summary>
        /// Metoda vraci instanci GAkceEntityVBalikuReguestDto se zadaným GOpravaDatReguestDto
        /// </summary>
        /// <param name="_ixs_zup"></param>
        /// <param name="_ixp"></param>
        /// <param name="_reguestDto"></param>
        /// <returns></returns>
        public static GAkceEntityVBalikuReguestDto GetGAkceEntityVBalikuReguestDto(GString _ixs_zup, GString _ixp, GOpravaDatReguestDto _reguestDto) {
          // Attaches the given repair request as is. A null request throws GArgumentException
          // 23900087.
          if (_reguestDto == null) {
            throw new GArgumentException(23900087, "GOpravaDatReguestDto");
          }
          return new GAkceEntityVBalikuReguestDto {
            ixs_zup = _ixs_zup,
            ixp = _ixp,
            OpravaDatReguestDto = _reguestDto
          };
        }

      



      #region metody na signinfo


      /// <summary>
      /// Vyhodnotí informace o podpisech a časových razítkách ze souboru.
      /// </summary>
      /// <param name="_infoItems">Enumerable s info o podpisech,casovych razitkach, datech ze souboru.</param>
      /// <returns>Navrati GSignInfoDto obsahujici TypPodepsani TypIkony a integer zda se jedna o podpis.</returns>
      public static GSignInfoDto GetSignInfo(GWflOverInfoItem[] _infoItems) {
        // Derives one signature summary from verification items. Each item overwrites earlier
        // results, so the last item sets the icon and SSgn, while a time-stamp item keeps the
        // TypPodepsani of an earlier signature. Null or empty input gives neurceno, neurceno and
        // 0. A valid non-seal signature followed by an invalid time stamp gives
        // podpisACasoveRazitko, casove_razitko_neplatne and 3.
        var l_signInfoDto = new GSignInfoDto();
        TypPodepsaniEnum l_podepsani = TypPodepsaniEnum.neurceno;
        TypIkonyEnum l_ikona = TypIkonyEnum.neurceno;
        GInt16 l_sSGN = new GInt16(0);
        if (_infoItems != null && _infoItems.Length != 0) {
          foreach (GWflOverInfoItem item in _infoItems) {
            if (item.TypOvereni == ElpCasRazitkoEnum.Podpis) {
              // A signature whose certificate carries the EtsiQctEseal flag is treated as a seal,
              // with SSgn 1. Its icon is e_znacka only when fully valid, otherwise e_podpis.
              if (item.Certificate  != null && item.Certificate.EtsiQctEseal) {
                //Case "ESeal znacka".
                l_sSGN = 1; //Typ e-podpisu je zjevně znacka
                l_podepsani = TypPodepsaniEnum.podpis;
                // Validity requires IsCompletelyValid to be true rather than null, and then
                // CertifikatValidationInfo.Result; the second is read only when the first holds.
                if (item.IsCompletelyValid != null && (bool)item.IsCompletelyValid && item.CertifikatValidationInfo.Result) {
                  l_ikona = TypIkonyEnum.e_znacka;
                }
                else {
                  l_ikona = TypIkonyEnum.e_podpis;
                }
              }
              else {
                // Any other signature sets podpisACasoveRazitko and SSgn 2, with the valid or
                // invalid stamped-signature icon.
                l_podepsani = TypPodepsaniEnum.podpisACasoveRazitko;
                if (item.IsCompletelyValid != null && (bool)item.IsCompletelyValid && item.CertifikatValidationInfo.Result) {
                  l_ikona = TypIkonyEnum.e_podpis_s_casovym_razitkem;
                }
                else {
                  l_ikona = TypIkonyEnum.e_podpis_s_casovym_razitkem_neplatny;
                }
                l_sSGN = 2;
              }
            }
            else {
              // Casove razitko z PDF souboru - v informacích 
              if (item.IsCompletelyValid !=null && (bool)item.IsCompletelyValid && item.CertifikatValidationInfo.Result) {
                l_ikona = TypIkonyEnum.casove_razitko;
              }
              else {
                l_ikona = TypIkonyEnum.casove_razitko_neplatne;
              }
              l_sSGN = 3;
            }
          }
        }
        l_signInfoDto.TypPodepsani = l_podepsani;
        l_signInfoDto.TypIkony = l_ikona;
        l_signInfoDto.SSgn = l_sSGN;

        return l_signInfoDto;
      }
      #endregion

    }
}
