using System.Linq;
using Telvovio.General.ApplicationInterface;

namespace Telvovio.Wfl.Server
{
    public class GWflGlobal : GWflServerBase, Interface.IGWflGlobal, General.GeneratedBy.ELDENIAServerGenerator482
    {
        /// <summary>
        /// GBoolean.Null marks the value as not yet read, so the database parameter is read only on
        /// the first access to IsPovolenoZadostiOVypujcky and then kept for the lifetime of this
        /// instance.
        /// </summary>
        private General.GBoolean m_IsPovolenoZadostiOVypujcky = General.GBoolean.Null;

        /// <summary>
        ///     Vrací fázi GINISU.
        /// </summary>
        /// <returns>String reprezenetující fázi ginisu.</returns>
        public string GetFazeGinisu()
        {
            return FazeGinisu;
        }

        /// <summary>
        ///     Aktuální fáze GINISU computed property
        /// </summary>
        public string FazeGinisu => ServerContext.GetApplicationInfo().Faze.Value.ToUpper();

        /// <summary>
        ///     Uložení globálního nastavení uživatele typu boolean.
        /// </summary>
        /// <param Name="_Name">název</param>
        /// <param Name="_Value">hodnota</param>
        public void SetGlobalUserParametr(string _name, bool _value)
        {
            SetGlobalUserParametr(_name, _value.ToString());
        }

        /// <summary>
        ///     Uložení globálního nastavení uživatele typu string.
        /// </summary>
        /// <param Name="_Name">název</param>
        /// <param Name="_Value">hodnota</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetGlobalUserParametr(string _name, string _value)
        {
            // The connection is re-established when the database object is missing or
            // disconnected, so the setting can be saved with a live context.
            if (ServerContext.Database == null)
            {
                ReinitServerContext();
            }

            if (!ServerContext.Database.Connected)
            {
                ReinitServerContext();
            }

            Telvovio.General.ApplicationInterface.IGUserSettings lUserSettings = ServerContext.GetUserSettings();
            if (lUserSettings != null)
            {
                // Names are upper-cased both here and in GetGlobalUserParametr. Because of this,
                // "PouzeJedinaSpisovna" and "POUZEJEDINASPISOVNA" refer to the same setting.
                lUserSettings.SetUserSetting(Interface.IGWflCommon.GroupNameGlobalParametr, _name.ToUpper(), _value);
                lUserSettings.Save();
            }
        }


        /// <summary>
        ///     Načtení globálního nastavení uživatele typu string.
        /// </summary>
        /// <param Name="_Name">název</param>
        /// <returns>hodnota string</returns>
        public string GetGlobalUserParametr(string _name)
        {
            return ServerContext.GetUserSettings().GetUserSetting(Interface.IGWflCommon.GroupNameGlobalParametr, _name.ToUpper());
        }

        /// <summary>
        ///     Získá informace o parametru pro připojení do Vaultu z databáze
        /// </summary>
        /// <param Name="_IDParam">IDParametru</param>
        /// <returns>Informace o parametru</returns>
        public General.IPasswordSecret GetPasswordDbParam(string _IDParam)
        {
            try
            {
                return Vault.GetPasswordSecret(_IDParam);
            }
            catch (System.Exception)
            {
                throw new General.GException(23900718, 23920106, new object[] { _IDParam });
            }
        }

        /// <summary>
        ///     Načtení globálního nastavení uživatele typu string za použití defaultní hodnoty
        /// </summary>
        /// <param Name="_Name">název</param>
        /// <param Name="_Default">dafaultní hodnota</param>
        /// <returns> hodnota</returns>
        public string GetGlobalUserParametr(string _name, string _default)
        {
            string lResultValue = GetGlobalUserParametr(_name);
            // A value made only of whitespace falls back to the default, just like an empty one.
            // A null value, meaning the setting was never stored, also falls back to the default.
            if (lResultValue == null || lResultValue.Trim() == string.Empty)
            {
                lResultValue = _default;
            }
            return lResultValue;
        }

        /// <summary>
        ///     Vrací true pokud je povoleno zadávat žádosti o výpůjčku
        /// </summary>
        /// <returns>Vrací true pokud je povoleno zadávat žádosti o výpůjčku</returns>
        public bool IsPovolenoZadostiOVypujcky
        {
            get
            {
                if (m_IsPovolenoZadostiOVypujcky == General.GBoolean.Null)
                {
                    m_IsPovolenoZadostiOVypujcky = PovolenoZadostiOVypujcky();
                }

                return m_IsPovolenoZadostiOVypujcky;
            }
        }

        /// <summary>
        ///     Zjišťujeme jestli ginis běží na aplikačním serveru
        /// </summary>
        /// <returns></returns>
        public bool IfAplikacniServer()
        {
            var lResult = Configuration.RunningOnApplicationServer;
            Log.Debug((General.GLogString)"IfAplikacniServer:IfAplikacniServer 23900722 {0}", lResult);
            return lResult;
        }

        /// <summary>
        ///     Čte hodnotu parametru Povoleno žádosti o výpůjčku
        /// </summary>
        /// <returns></returns>
        public bool PovolenoZadostiOVypujcky()
        {
            // The parameter defaults to 0, so the feature is off unless the database value is
            // exactly 1. Other values such as 2 also count as off.
            return Configuration.GetDatabaseParameter("spi_zadanky_vyp", 0) == 1;
        }

        /// <summary>
        /// Čte hodnotu parametru Filtrovat osoby dle středisek spisových uzlů v SIP
        /// </summary>
        /// <returns></returns>
        public bool FiltrovatOsobyDleStredisekSpisovychUzlu()
        {
            // Unlike spi_zadanky_vyp above, any nonzero value enables this filter.
            return Configuration.GetDatabaseParameter("ssl_filtrosostr", 0) != 0;
        }
        
        /// <summary>
        ///     Vrací true pokud je možné vytvářet žádosti o výpůjčku
        /// </summary>
        public bool PovolenoVytvaretZadostiOVypujcky()
        {
            if (IsPovolenoZadostiOVypujcky)
            {
                var lFazeGinisuTyp = GetFazeGinisuTyp();
                // Requests may only be created when the setting is on and the phase is GSAUSU or
                // GWAPPO. This includes the older codes that map to GWAPPO.
                if (lFazeGinisuTyp == Gin.Interface.FazeGinisuEnum.GSAUSU || lFazeGinisuTyp == Gin.Interface.FazeGinisuEnum.GWAPPO)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        #region Enumy, konstanty

        /// <summary>
        ///     Vrací enum fáze GINISU
        /// </summary>
        /// <returns>Enum s fázemi GINISU.FazeGinisuEnum</returns>
        public Gin.Interface.FazeGinisuEnum GetFazeGinisuTyp()
        {
            return FazeGinisuTyp;
        }

        /// <summary>
        ///     Jsem ve WEB fázi > 5
        /// </summary>
        /// <returns>Boolean</returns>
        public bool IsWebApp05()
        {
            string lFaze = FazeGinisu;

            // Checks the first three and the last two characters of the phase, so the phase string
            // must be at least three characters long or Substring throws. For example "GWAPPO05"
            // gives "GWA" and "05" and returns true, while "GWAUSU01" returns false.
            return (lFaze.Substring(0, 3)).ToUpper() == "GWA" && lFaze.Substring(lFaze.Length - 2, 2) == "05";
        }

        public bool IsIconFond()
        {
            return IsWebApp05();
        }

        /// <summary>
        ///     Property of FazeGinisuTyp
        /// </summary>
        public Gin.Interface.FazeGinisuEnum FazeGinisuTyp
        {
            get
            {
                switch (FazeGinisu)
                {
                    case "GSAPOD01":
                        return Gin.Interface.FazeGinisuEnum.GSAPOD;
                    case "GWAPOD05":
                        return Gin.Interface.FazeGinisuEnum.GWAPOD;
                    case "GSAUDU01":
                        return Gin.Interface.FazeGinisuEnum.GSAUDU;
                    case "GSAESR01":
                        return Gin.Interface.FazeGinisuEnum.GSAESR;
                    case "GWAESR05":
                        return Gin.Interface.FazeGinisuEnum.GWAESR;
                    case "GSASPI01":
                        return Gin.Interface.FazeGinisuEnum.GSASPI;
                    case "GWASPI05":
                        return Gin.Interface.FazeGinisuEnum.GWASPI;
                    case "GSASUD01":
                        return Gin.Interface.FazeGinisuEnum.GSASUD;
                    case "GWASUD05":
                        return Gin.Interface.FazeGinisuEnum.GWASUD;
                    case "GSAUSU01":
                        return Gin.Interface.FazeGinisuEnum.GSAUSU;
                    case "GSAVYP01":
                        return Gin.Interface.FazeGinisuEnum.GSAVYP;
                    case "GWAVYP05":
                        return Gin.Interface.FazeGinisuEnum.GWAVYP;
                    case "GWAGDU01":
                        return Gin.Interface.FazeGinisuEnum.GWAGDU;
                    case "GWASSD05":
                        return Gin.Interface.FazeGinisuEnum.GWASSD;
                    case "GWAUSU01":
                        return Gin.Interface.FazeGinisuEnum.GWAUSU;
                    case "GWAUSU05":
                    // Three phase codes map to the same enum value, so installations that still
                    // report an older code get the same type as GWAPPO05.
                    case "GWAVED05":   // Přejmenoval se GWAUSU05 -> GWAVED05
                    case "GWAPPO05":   // Přejmenoval se GWAVED05 -> GWAPPO05
                        return Gin.Interface.FazeGinisuEnum.GWAPPO;
                    case "GSAEPK01":
                        return Gin.Interface.FazeGinisuEnum.GSAEPK;
                    case "GWAEPK05":
                        return Gin.Interface.FazeGinisuEnum.GWAEPK;
                    case "GWATPD05":
                        return Gin.Interface.FazeGinisuEnum.GWATPD;
                    default:
                        // An unknown phase returns None, and callers then treat it as no special
                        // phase. On the machine recognised by IsRalvatixMachine it throws instead,
                        // so an unmapped code shows up there at once.
                        if (Interface.IGWflCommon.IsRalvatixMachine())
                        {
                            throw new General.GNonFatalException("ERROR 23900530 - FazeGinisuTyp");
                        }

                        return Gin.Interface.FazeGinisuEnum.None;
                }
            }
        }

        /// <summary>
        ///     Vrací true pokud je aktuální fáze spisovna (SAPOD, WAPOD, SSD, apod.).
        /// </summary>
        /// <returns>True If Fáze Spisovna.</returns>
        public bool IsFazeTypuSpisovna()
        {
            switch (FazeGinisu)
            {
                case "GSASPI01":
                case "GWASPI05":
                case "GSASUD01":
                case "GSAESR01":
                case "GWAGDU01":
                case "GWAPDU01":
                case "GSAUDU01": // Typ archiv - nově přiděleno 03.10.2024
                    return true;
                case "GWASSD01":
                case "GWASSD05":
                    // The SSD phases count as a records-office phase only when the ssd_spi
                    // database parameter is nonzero.
                    return Configuration.GetDatabaseParameter("ssd_spi", (int)0) != 0;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Works from the unit's state code. The states 70 and 75 are never in the records office.
        /// The state 90 is in it only when IsSUSpisovna accepts ixsSpiAkt. Every other state counts
        /// as in the records office.
        /// </summary>
        public bool JeVeSpisovne(General.GInt16 stavSul, General.GString ixsSpiAkt)
        {
            // A missing state cannot be classified, so it is rejected instead of being treated as
            // false.
            if (stavSul == null || stavSul.IsNull)
                throw new General.GArgumentNullException(32150001);

            //nový spisový uzel je ve 'skartačku', není stále dostupný v BR
            //stále je ovšem ještě ve spisovně (novostvořený svazek je nejprve ve spis. uzlu)
            if (stavSul.Value == 70 || stavSul.Value == 75)
                return false;

            if (stavSul.Value == 90)
            {
                GWflSpiCommon sc = new();
                if (!sc.IsSUSpisovna(ixsSpiAkt))
                    return false;
            }

            return true;
        }

        #endregion Enumy, konstanty


        #region práce-dir-

        /// <summary>
        /// Vyčistí adresář
        /// </summary>
        /// <param name="_path">Adresář ke kterému se provádí vyčištění.</param>
        public void CleanDirectory(string _path)
        {
            try
            {
                string[] lFiles = System.IO.Directory.GetFiles(_path);
                if (lFiles != null && lFiles.Length > 0)
                {
                    foreach (string lFile in lFiles)
                    {
                        System.IO.File.Delete(lFile);
                    }
                }

            }
            catch (System.Exception lEx)
            {
                throw new General.GException(23900719, 23920107, lEx);
            }
        }

        public string CreateTempDirectory()
        {
            var lTempPath = GetTempPathInstance() + "\\";

            try
            {
                // DirectoryInfo is only created when the folder is missing, so an existing folder
                // is left as it is. The path is phase\session number followed by a backslash.
                System.IO.DirectoryInfo lResult = System.IO.Directory.Exists(lTempPath) ? null : System.IO.Directory.CreateDirectory(lTempPath);
                if (lResult != null && !lResult.Exists)
                {
                    throw new General.GNonFatalException(General.GResources.GetResourceText(23920109, lTempPath));
                }
            }
            catch (System.Exception lEx)
            {
                throw new General.GException(23900720, 23920108, lEx);
            }
            return lTempPath;
        }

        /// <summary>
        /// Pokud neexistuje, vytvoří adresář na daném místě.
        /// </summary>
        /// <param name="_path">Adresář který se pokouší vytvořit - pokud neexistuje.</param>
        public void CheckOrCreatePath(string _path)
        {
            try
            {
                System.IO.DirectoryInfo lResult = System.IO.Directory.Exists(_path) ? null : System.IO.Directory.CreateDirectory(_path);
                if (lResult != null && !lResult.Exists)
                {
                    throw new General.GNonFatalException(General.GResources.GetResourceText(23920109, _path));
                }
            }
            catch (System.Exception lEx)
            {
                throw new General.GException(23900723, 23920108, lEx);
            }
        }

        public string GetTempPath()
        {
            return General.GTempFiles.GetTempDirectory();
        }

        public string GetTempPathFaze()
        {
            return System.IO.Path.Combine(GetTempPath(), GetFazeGinisu());
        }

        public string GetTempPathInstance()
        {
            // The session's LogPorCislo makes a separate subfolder per session inside the phase
            // temp folder. For example, with temp folder T, phase GWAPPO05 and session 123, the
            // result is T\GWAPPO05\123.
            return System.IO.Path.Combine(GetTempPathFaze(), SessionInfo.LogPorCislo.ToString());
        }

        /// <summary>
        /// Vyčistí dočasný adresář
        /// </summary>
        public void CleanTempDirectory()
        {
            var lTmpDir = GetTempPathFaze();

            try
            {
                // The date of the last cleanup is stored as a user setting. This limits the
                // cleanup to at most once per day per user, because the check compares it with
                // today's date formatted as a string.
                string lDatUmax = GetGlobalUserParametr("GDEV00N0AGSR");

                if (lDatUmax == null || lDatUmax == string.Empty || lDatUmax != System.DateTime.Today.ToString())
                {
                    if (System.IO.Directory.Exists(lTmpDir))
                    {
                        foreach (string lPodDir in System.IO.Directory.GetDirectories(lTmpDir))
                        {
                            // Only session folders created more than two days ago are deleted, so
                            // folders of sessions that may still be running are kept.
                            if (System.IO.Directory.GetCreationTime(lPodDir).AddDays(2) < System.DateTime.Now)
                            {
                                // If one folder fails to delete, the error is logged and the rest
                                // are still processed. The date is recorded in either case.
                                try
                                {
                                    System.IO.Directory.Delete(lPodDir + "\\", true);
                                    Log.Debug((General.GLogString)"CleanTempDirectory:CleanTempDirectory 23900053/1  -  {0}", lPodDir);
                                }
                                catch (System.Exception lEx)
                                {
                                    Log.Error(lEx, (General.GLogString)"");
                                    Log.Debug((General.GLogString)"CleanTempDirectory:CleanTempDirectory 23900053/2 ERR CHYBA -  {0}", lPodDir);
                                }
                            }
                        }
                    }

                    SetGlobalUserParametr("GDEV00N0AGSR", System.DateTime.Today.ToString());
                }
            }
            catch (General.GException)
            {
                // GException is rethrown unchanged so it is not wrapped a second time by the
                // general catch below.
                throw;
            }
            catch (System.Exception lEx)
            {
                throw new General.GException(23900751, 23920111, lEx);
            }
        }

        #endregion práce-dir

        public bool GenerovatSIPEnabled()
        {
            Gin.Interface.FazeGinisuEnum[] LTypyFazi = { Gin.Interface.FazeGinisuEnum.GSASPI, Gin.Interface.FazeGinisuEnum.GWASPI, Gin.Interface.FazeGinisuEnum.GSAESR, Gin.Interface.FazeGinisuEnum.GWAESR, Gin.Interface.FazeGinisuEnum.GWASSD };
            // SIP generation is allowed only in the listed records-office phases.
            if (!LTypyFazi.Contains(FazeGinisuTyp))
                return false;

            return true;
        }

        #region Properties

        /// <summary>
        /// Obsahuje id spisovny, ktera muze byt nastavena jako jediny pouzitelny spisovy uzel v aktualni instanci.
        /// Spisovna se pak z vyberovych seznamu filtruje.
        /// </summary>
        public General.GString PouzeJedinaSpisovna
        {
            get
            {
                return GetGlobalUserParametr("PouzeJedinaSpisovna");
            }
            set
            {
                SetGlobalUserParametr("PouzeJedinaSpisovna", value.ToString());
            }
        }

        public bool IsRezimSpisovna
        {
            get
            {
               // Records-office mode depends only on AktualniSpisovna having a value that is not
               // blank.
               return AktualniSpisovna != null && !AktualniSpisovna.IsNullOrWhiteSpace;
            }
        }

        public bool IsFaze_SSD()
        {
            bool lReturn = false;

            if (FazeGinisuTyp == Gin.Interface.FazeGinisuEnum.GWASSD)
            {
                return true;
            }
            return lReturn;
        }

        /// <summary>
        /// Vrací seznam dostupných deníků uzivatele prihlaseneho v ProfilovaVrstve
        /// </summary>
        public General.GString[] GetDostupneDenikyPrihlasenehoUzivatele(bool denikyDokumentu)
        {
            //vytvoří se select_builder a v něm se naplní jen ty potřebné položky
            //výstupní objekt bude list kopií tříd pro každý typ položky, a pro každy typ položky se vytvoří builder viz níže

            General.GInt32 logPorCislo = ServerContext?.GetSessionInfo()?.LogPorCislo;

            // Without a session user number the journal list cannot be filtered, so the method
            // fails instead of returning every journal.
            if (logPorCislo == null || logPorCislo.IsNull)
            {
                throw new General.GException(32150045,32150009, GThisAssembly.Assembly); // chyba aplikce
            }

            General.ApplicationServer.GSelectBuilder lSelectBuilder = new General.ApplicationServer.GSelectBuilder();
            lSelectBuilder
                .Add("ssltden.sslden")
                .Add("ssltden.log_por_cislo")
                .Add("ssltden.priz_den_cj")
                .From("vas.ssltden ssltden")
                .Where(VytvorWhere<SsltdenFilter>(
                   new General.GFilter<SsltdenFilter>(SsltdenFilter.log_por_cislo,General.OperatorEnum.Equals,logPorCislo),
                    new General.GFilter<SsltdenFilter>(SsltdenFilter.priz_den_cj,General.OperatorEnum.In, General.GString.Parse(denikyDokumentu ? "1,2" : "0,2,3") )
                )
                );

            // Empty or blank journal identifiers are dropped from the result.
            return lSelectBuilder
                .Execute<SsltdenDto>(this)
                .Select(s => s?.sslden)
                .Where(s => s != null && !s.IsNullOrWhiteSpace)
                .ToArray();
        }

        /// <summary>
        /// Field names stay in lower case because they must match the database column names
        /// returned by the query.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "EN - gendDto is compared with database entity field. Use lower case to ensure compatibility to database entity field!\nCZ - gendDto je porovnáváno s databázovým atributem. Použij malá písmena k zajištění kompatibility s databázovým atributem!")]
        public class SsltdenDto : General.IGDto
        {
            public General.GString sslden;
            public General.GInt32 log_por_cislo;
            public General.GInt16 priz_den_cj;
        }

        private enum SsltdenFilter
        {
            log_por_cislo,
            priz_den_cj,
            sslden
        }

        #endregion Properties
    }

    internal static class GThisAssembly
    {
        internal static System.Reflection.Assembly Assembly => typeof(GThisAssembly).Assembly;
    }
}
