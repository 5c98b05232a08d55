/*
 * Base class for workflow server logic, with shared plumbing for derived server classes. Helper
 * server objects and values from the session, GPC parameters and database configuration are
 * created or read lazily on first access and then cached per instance. Batch operations record
 * their per-row outcome in a list of GResultInfo entries keyed by row id, replacing any earlier
 * entry for the same id. The transactional methods rewrite a marking column on list tables, select
 * a change timestamp or delete rows. Most of them confine their SQL to the current session through
 * LogPorCisloWhere; the SSLSZZ table is scoped by the current archive instead.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Interface;
using Telvovio.Gin.Server;
using Telvovio.Wfl.Interface;
using TypOznaceniRadkuSeznamu = Telvovio.Wfl.Interface.TypOznaceniRadkuSeznamu;

namespace Telvovio.Wfl.Server
{
    [Serializable]
    public partial class GWflServerBase : GAppLogic, ELDENIAServerGenerator482
    {
        #region Base methodes navic

        /// <summary>
        /// Cached GWflGlobal helper, created through CreateServer on the first read of
        /// WflGlobalInst. Several other lazy properties below also go through it.
        /// </summary>
        private GWflGlobal m_GWflGlobal = null;
        public GWflGlobal WflGlobalInst
        {
            get
            {
                if (m_GWflGlobal == null) // Pokud neexistuje instance aplikacni logiky, tak jeste neplati zringserveru
                {
                    m_GWflGlobal = CreateServer<GWflGlobal>();
                }
                return m_GWflGlobal;
            }
        }

        private GDetWflspid m_GDetWflspid = null;
        protected GDetWflspid DetWflspidInst
        {
            get
            {
                if (m_GDetWflspid == null) // Pokud neexistuje instance aplikacni logiky, tak jeste neplati zringserveru
                {
                    m_GDetWflspid = CreateServer<GDetWflspid>();
                }
                return m_GDetWflspid;
            }
        }

        GGinscas m_GGinscas = null;
        public GGinscas GinscasInst
        {
            get
            {
                if (m_GGinscas == null) // Pokud neexistuje instance aplikacni logiky, tak jeste neplati zringserveru
                {
                    m_GGinscas = CreateServer<GGinscas>();
                }
                return m_GGinscas;
            }
        }

        /// <summary>
        /// Unlike the other helpers, the log helper is built with a plain constructor rather than
        /// CreateServer.
        /// </summary>
        private GWflLog m_wflLog = null;
        protected GWflLog WflLogInst
        {
            get
            {
                if (m_wflLog == null) // Pokud neexistuje instance aplikacni logiky, tak jeste neplati zringserveru
                {
                    m_wflLog = new GWflLog();
                }
                return m_wflLog;
            }
        }

        /// <summary>
        /// GInt32.Null marks a value not yet loaded. The getter then reads it from the session
        /// info, and the setter can override it before or after that first read.
        /// </summary>
        GInt32 l_LogPorCislo = GInt32.Null;
        protected GInt32 LogPorCislo
        {
            get
            {
                if (l_LogPorCislo == GInt32.Null)
                {
                    l_LogPorCislo = ServerContext.GetSessionInfo().LogPorCislo;
                }
                return l_LogPorCislo;
            }
            set { l_LogPorCislo = value; }
        }
        /// <summary>
        /// A null result here is not cached, so each read retries while the server context or its
        /// GPC data is missing.
        /// </summary>
        private Dictionary<string, string> l_gpcParams = null;
        public Dictionary<string, string> GpcParams
        {
            get
            {
                if (l_gpcParams == null)
                    l_gpcParams = ServerContext?.GetGpc()?.ToDictionary();
                return l_gpcParams;
            }
        }
        /// <summary>
        /// Returns an empty string when no GPC parameters are available at all. Otherwise the
        /// TryGetValue result is passed on as it stands.
        /// </summary>
        public string GetGpcParams(string _paramName)
        {
            string result = string.Empty;
            if (GpcParams != null)
                GpcParams.TryGetValue(_paramName, out result);

            return result;
        }


        /// <summary>
        /// The cache is kept only once it holds a non-empty value. If both the GPC parameter and
        /// the global user parameter are empty, every read queries them again.
        /// </summary>
        GString m_aktualniSpisovna = GString.Null;
        public GString AktualniSpisovna
        {
            get
            {
                // The GPC parameter "ixs_spi" takes precedence, and the global user parameter is
                // consulted only when it is empty.
                if (m_aktualniSpisovna.IsNullOrEmpty)
                {
                    m_aktualniSpisovna = GetGpcParams("ixs_spi");
                    if (m_aktualniSpisovna.IsNullOrEmpty)
                    {
                        Log.Debug($"AktualniSpisovna 23900798 GET  23920026/1: {m_aktualniSpisovna}");
                        m_aktualniSpisovna = WflGlobalInst.GetGlobalUserParametr(IGWflCommon.GlobalParametrNameIxsSpisovny);
                    }
                }

                Log.Debug($"AktualniSpisovna 23900798 GET  23920026/2: {m_aktualniSpisovna}");

                return m_aktualniSpisovna;
            }
        }

        /// <summary>
        /// Only IsNull is checked before loading, so an empty string that comes back from the
        /// session is cached and not looked up again.
        /// </summary>
        GString m_aktualniIco = GString.Null;
        public GString AktualniIco
        {
            get
            {
                if (m_aktualniIco.IsNull)
                {
                    m_aktualniIco = new GString(WflGlobalInst.GetGlobalUserParametr("aktualniIco"));
                    // Falls back to the Ico of the session when the global user parameter
                    // "aktualniIco" is empty.
                    if (m_aktualniIco.IsNullOrEmpty)
                    {
                        m_aktualniIco = SessionInfo.Ico;
                    }
                    Log.Debug($"aktualniIco 23900770: {m_aktualniIco}");
                }
                return m_aktualniIco;
            }
        }

        /// <summary>
        /// GBoolean.Null acts as a "not loaded" sentinel here and in the flags below. Each flag is
        /// read once per instance, so later changes to the configuration are not seen by an
        /// existing instance.
        /// </summary>
        GBoolean m_IfVecneSkupiny = GBoolean.Null;
        public bool IfVecneSkupiny
        {
            get
            {
                if (m_IfVecneSkupiny == GBoolean.Null)
                {
                    // Any non-zero value of "gin_n23_vecsk" enables the flag, and 0 is passed as
                    // the default argument.
                    m_IfVecneSkupiny = Configuration.GetDatabaseParameter("gin_n23_vecsk", 0) != 0;
                    Log.Debug($"gin_n23_vecsk 23900817: {m_IfVecneSkupiny}");
                }
                return m_IfVecneSkupiny;
            }
        }


        /// <summary>
        /// Delegates to WflGlobalInst.IsGDUInstalace, not to the public IsGDUInstalace method of
        /// this class, although both concern the same kind of installation check.
        /// </summary>
        GBoolean m_IsGDUInstalace = GBoolean.Null;
        public bool IsGDUInstalaceProp
        {
            get
            {
                if (m_IsGDUInstalace == GBoolean.Null)
                {
                    m_IsGDUInstalace = WflGlobalInst.IsGDUInstalace();
                }
                return m_IsGDUInstalace;
            }
        }

        GBoolean m_IsVyvoj = GBoolean.Null;
        public bool IsVyvoj
        {
            get
            {
                if (m_IsVyvoj == GBoolean.Null)
                {
                    m_IsVyvoj = IGWflCommon.IsVyvoj();
                }
                return m_IsVyvoj;
            }
        }

        GBoolean m_PrizMultikult = GBoolean.Null;
        public GBoolean PrizMultikult
        {
            get
            {
                if (m_PrizMultikult == GBoolean.Null)
                {
                    m_PrizMultikult = GetPrizMultikult(ServerContext);
                }
                return m_PrizMultikult;
            }
        }
        /// <summary>
        /// Static so that the multiculture setting can be read from a bare server context without
        /// an instance of this class.
        /// </summary>
        public static bool GetPrizMultikult(GServerContext ServerContext)
        {
            return ServerContext.GetConfiguration().PrizMultikult;
        }

        GBoolean m_IsWebApp05 = GBoolean.Null;
        public bool IsWebApp_05
        {
            get
            {
                if (m_IsWebApp05 == GBoolean.Null)
                {
                    m_IsWebApp05 = WflGlobalInst.IsWebApp05();
                }
                return m_IsWebApp05;
            }
        }

        GBoolean m_IsHKP = GBoolean.Null;
        protected bool IsHKP
        {
            get
            {
                if (m_IsHKP == GBoolean.Null)
                {
                    // Here the flag is true only when "gin_odeshpspr_p" equals exactly 1, and 1 is
                    // also the default argument passed.
                    m_IsHKP = Configuration.GetDatabaseParameter("gin_odeshpspr_p", 1) == 1;
                }
                return m_IsHKP;
            }
        }

        private GBoolean m_IsIconFondUsed = GBoolean.Null;
        public bool IsIconFondUsed
        {
            get
            {
                if (m_IsIconFondUsed == GBoolean.Null)
                {
                    m_IsIconFondUsed =  WflGlobalInst.IsIconFond();
                }
                return m_IsIconFondUsed;
            }
        }

        protected int GetNormalDbTimeOut => 3600; // 1 hodina

        /// <summary>
        /// Converts the configured minutes into seconds. For example, 90 minutes gives 5400
        /// seconds, and 1093 minutes is replaced by 60, which gives 3600.
        /// </summary>
        protected int GetLongSpiDbTimeOut
        {
            get
            {
                int mmTimeout = Configuration.GetDatabaseParameter("spi_db_timeout", 60);
                if ((mmTimeout > 0) && ((mmTimeout < 0) || (mmTimeout > 1092)))
                {
                    mmTimeout = 60;   // defaultni hodnota 1 hodina
                }
                return (mmTimeout * 60);
            }
        }

        /// <summary>
        /// The command timeout stays set on Database.SQL until it is changed again, so a long
        /// operation should be followed by SetNormalSpiDbTimeOut.
        /// </summary>
        protected void SetLongSpiDbTimeOut()
        {
            Database.SQL.SetCommandTimeout(GetLongSpiDbTimeOut);
        }
        protected void SetNormalSpiDbTimeOut()
        {
            Database.SQL.SetCommandTimeout(GetNormalDbTimeOut);
        }

        /// <summary>
        /// Only SSLSZR and SSLSZV map to the id column "sxs". Every other table value throws.
        /// </summary>
        protected string GetNazevID(TableOperationEnum _table)
        {
            if ((_table == TableOperationEnum.SSLSZR) || (_table == TableOperationEnum.SSLSZV))
            {
                return "sxs";
            }
            throw new GArgumentNullException(23900401);
        }

        /// <summary>
        /// Reads "spi_kon_vol_ulm" with a default of 0 and wraps it in a GInt16.
        /// </summary>
        protected GInt16 GetKonVolUlm()
        {
            return new GInt16(Configuration.GetDatabaseParameter("spi_kon_vol_ulm", 0));
        }

        /// <summary>
        /// Produces the same fragment for every table name, because isError starts true and is
        /// never set false. The trimmed, lower-cased copy is used only for the comparison, and the
        /// original argument goes into the output. For example, "ssltpro" gives "ssltpro.&lt;error
        /// column&gt;,".
        /// </summary>
        protected string GetErrorTextSelect(string _table)
        {
            bool isError = true;
            string errorTxt = "";
            string table = _table.Trim().ToLower();
            if ((table == "ssltpro") || (table == "ssltprv") || (table == "ssltode"))
            {
                isError = true;
            }
            if (isError)
            {
                errorTxt = _table + "." + IGWflCommon.GetColumnNameErrorText() + ",";
            }

            return errorTxt;
        }

        /// <summary>
        /// Unlike IsGDUInstalaceProp, this method reads "gdu_typ_inst" from the configuration on
        /// every call and logs the result.
        /// </summary>
        public bool IsGDUInstalace()
        {
            bool result = Configuration.GetDatabaseParameter("gdu_typ_inst", 0) != 0;
            Log.Debug("IsGDUInstalace 23900762 " + result.ToString());
            return result;
        }
        /// <summary>
        /// Both branches end with a comma, so the caller can append further select columns. In a
        /// GDU installation the raw spis_pl is replaced by spis_pl_ext from sslsspl, still aliased
        /// as spis_pl.
        /// </summary>
        protected string AddSpPlanByGDUInstalace(string _tableName) => IsGDUInstalaceProp ? $"(SELECT sslsspl.spis_pl_ext FROM vas.sslsspl sslsspl WHERE sslsspl.spis_pl = {_tableName}.spis_pl) AS spis_pl, " : _tableName + ".spis_pl,";


        /// <summary>
        /// Any earlier result for the same id is removed first, so the list carries the latest
        /// outcome for that row. For example, a row recorded as Neprovedeno and then passed here
        /// ends up with a single Provedeno entry at the end of the list.
        /// </summary>
        public void SetRowJakoProvedeny(GString _id, ref List<GResultInfo> _results, GDateTime datZmena = null, string info = "")
        {
            RemoveFromResultInfo(_id, ref _results);
            if (datZmena == null)
                datZmena = GDateTime.Null;

            _results.Add(new GResultInfo { Ixs = _id, Vysledek = TypVysledkuOperace.Provedeno, dat_zmena = datZmena, Info = info });
        }

        /// <summary>
        /// Prozatimni reseni - nastavi instanci vysledku dávkové operace, ale necha na operaci rozhodnuti co bude vyused - ret_txt_dav_op se bude vyplnovat v klientu - jako bokemzpravy
        /// </summary>
        public void SetRowJakoProvedenySUpozornenim(GString _id, string upozorneni, ref List<GResultInfo> _results, GDateTime datZmena = null)
        {
            // The same replace-then-append step is used as in SetRowJakoProvedeny. The warning
            // text travels in ErrorText.
            RemoveFromResultInfo(_id, ref _results);
            if (datZmena == null)
                datZmena = GDateTime.Null;

            _results.Add(new GResultInfo { Ixs = _id, Vysledek = TypVysledkuOperace.ProvedenoSUpozornenim, ErrorText = upozorneni, dat_zmena = datZmena });
        }

        /// <summary>
        /// The change date is always GDateTime.Null for failed rows.
        /// </summary>
        public void SetRowJakoNeprovedeny(GString _id, string _errorText, ref List<GResultInfo> _results)
        {
            RemoveFromResultInfo(_id, ref _results);
            GDateTime datZmena = GDateTime.Null;

            _results.Add(new GResultInfo { Ixs = _id, Vysledek = TypVysledkuOperace.Neprovedeno, ErrorText = _errorText, dat_zmena = datZmena });
        }

        /// <summary>
        /// A non-fatal GException contributes its ShortMessage, and any other GException
        /// contributes its full Message.
        /// </summary>
        public void SetRowJakoNeprovedeny(GString _id, GException _exc, ref List<GResultInfo> _results)
        {
            string errorText = _exc.Message;

            if (_exc is GNonFatalException)
                errorText = _exc.ShortMessage;

            SetRowJakoNeprovedeny(_id, errorText, ref _results);
        }

        /// <summary>
        /// Removes only the first entry with a matching id, which is enough as long as entries are
        /// added only through the setters above.
        /// </summary>
        public void RemoveFromResultInfo(GString _id, ref List<GResultInfo> _results)
        {
            GResultInfo res = GetResultInfo(_id, _results);
            if (res != null)
            {
                _results.Remove(res);
            }
        }

        /// <summary>
        /// A linear scan comparing Ixs values, which returns the first match or null when the id is
        /// absent.
        /// </summary>
        public GResultInfo GetResultInfo(GString _id, List<GResultInfo> _results)
        {
            foreach (GResultInfo res in _results)
            {
                if (res.Ixs == _id)
                {
                    return res;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds a code-list text column as a subselect. For example, data table "doc", code table
        /// "cis" and field "kod" select cis.kod_txt from vas.cis where cis.kod = doc.kod, aliased
        /// kod_txt.
        /// </summary>
        public void AddSubSelectCiselnikuStandard(string _tableData, string _tableCis, string _field, GSelectBuilder _sb, bool multiKultura = true)
        {
            _sb.AddSubselect
                (
                $"{_tableCis}.{_field}_txt",
                $"vas.{_tableCis} {_tableCis}",
                $"{_tableCis}.{_field} = {_tableData}.{_field}",
                _field + "_txt"
                );
            // The "_rsx" column is added only when the caller allows it and the multiculture
            // setting is on.
            if (multiKultura && PrizMultikult)
            {
                _sb.AddSubselect
                    (
                    $"{_tableCis}.{_field}_rsx",
                    $"vas.{_tableCis} {_tableCis}",
                    $"{_tableCis}.{_field} = {_tableData}.{_field}",
                    _field + "_rsx"
                    );
            }
        }

        /// <summary>
        /// Vytvoreni retezce idček oddelenych vstupnim oddelovacem pro rozpis do BoxListu.
        /// </summary>
        protected string SetridVTextu(GString _text, char _oddelovac, out int _pocetOut)
        {
            // The output is the sorted, trimmed items, each followed by the separator. For
            // example, "b;a;;c" with ';' gives "a;b;c;" and a count of 3.
            string result = string.Empty;
            _pocetOut = 0;

            if ((_text == null) || (_text.IsNull))
            {
                throw new GArgumentNullException(23900209); // Vstupni text je Null.
            }

            try
            {
                // GetList has already dropped empty items, so the check inside the loop only
                // guards the count and the concatenation.
                List<string> textList = GetList(_text.ToString(), _oddelovac);
                textList.Sort();

                // Nove sestaveni retezce.
                foreach (string textTemp in textList)
                {
                    if ((textTemp != null) && (textTemp.Trim() != string.Empty))
                    {
                        result += textTemp.Trim() + _oddelovac;
                        _pocetOut++;
                    }
                }
            }
            catch (Exception _exc)
            {
                // Any failure from splitting or sorting is wrapped into a GException carrying
                // these message numbers.
                throw new GException(23900215, 23920002, _exc);
            }

            return result;
        }

        protected List<string> GetList(string _text, char _oddelovac)
        {
            List<string> result = new List<string>();

            try
            {
                // The whole text is trimmed before splitting, and then each piece is trimmed and
                // empty ones are skipped. For example, " x ; y ;" gives ["x", "y"].
                string[] strList = _text.ToString().Trim().Split(_oddelovac);
                foreach (string item in strList)
                {
                    if (item.Trim() != string.Empty)
                    {
                        result.Add(item.Trim());
                    }
                }
            }
            catch (Exception _exc)
            {
                throw new GException(23900214, 23920002, _exc);
            }

            return result;
        }
        #endregion Base methodes navic



        #region Base methodes
        [GTransactionException(23400629, 23920074)]
        void Trans_Commit_UpdateVyberRadku(GString[] _pids, TableOperationEnum _tabulka, string nazevID)
        {
            // Requires at least one id, a determined table and a non-blank id column name.
            if (_pids == null || _pids.Length == 0) { throw new GArgumentNullException(23900029); }
            if (_tabulka == TableOperationEnum.neurceno) { throw new GArgumentNullException(23900028); }
            if (nazevID.Trim() == string.Empty)
                throw new GArgumentNullException(23900490);

            Log.Debug("UpdateVyberRadku:UpdateVyberRadku 23900403 tabulka: {0}, nazevID: {1}, _pids.Length: {2}", _tabulka, nazevID, _pids.Length);

            // Existing marks are reset before the passed ids are marked, so that rows selected
            // earlier do not remain selected alongside the new ones. For tables other than SSLSZZ
            // the pointer mark is also cleared, and the current mark is turned into
            // ProvedenoJizDrive.
            ZmenaVyberRadku(_tabulka, TypOznaceniRadkuSeznamu.Vybrano, TypOznaceniRadkuSeznamu.Neurceno);

            if (_tabulka != TableOperationEnum.SSLSZZ)
            {
                ZmenaVyberRadku(_tabulka, TypOznaceniRadkuSeznamu.Ukazatel, TypOznaceniRadkuSeznamu.Neurceno);
                ZmenaVyberRadku(_tabulka, TypOznaceniRadkuSeznamu.Aktualni, TypOznaceniRadkuSeznamu.ProvedenoJizDrive);
            }

            // Marks the passed ids as Vybrano with the same table and id column.
            UpdateVyberRadku(_pids, TypOznaceniRadkuSeznamu.Vybrano, _tabulka, nazevID);
        }

        [GTransactionException(23900513, 23920074)]
        void Trans_Commit_UpdateVyberRadku(GString[] _pids, TypOznaceniRadkuSeznamu _oznaceni, TableOperationEnum _tabulka, string nazevID)
        {
            if (_pids == null || _pids.Length == 0) { throw new GArgumentNullException(23900516); }
            if (_tabulka == TableOperationEnum.neurceno) { throw new GArgumentNullException(23900518); }
            if (nazevID.Trim() == string.Empty)
                throw new GArgumentNullException(23900519);

            // The marking column name is resolved per table, and the mark value goes into the SQL
            // text as its integer value.
            string nazevPriznakuVyberu = IGWflCommon.GetColumnNamePriznakuOznaceni(_tabulka);

            Log.Debug("UpdateVyberRadku 23900791/1: START" + _pids.Length.ToString() + " - " + _tabulka.ToString());
            // Only the id is bound as a parameter, and the statement is executed once per id.
            string sqlUpdate = "UPDATE vas." + _tabulka.ToString() + " SET " + nazevPriznakuVyberu + " = " + ((int)_oznaceni).ToString() + " WHERE " + nazevID + " = ?";
            // For SSLSZZ the update is not restricted by log_por_cislo, unlike for the other
            // tables.
            if (_tabulka != TableOperationEnum.SSLSZZ)
                sqlUpdate += " AND " + LogPorCisloWhere();
            foreach (GString id in _pids)
            {
                Database.SQL.Execute(sqlUpdate, id);
            }
            Log.Debug("UpdateVyberRadku 23900791/2 END: " + _pids.Length.ToString() + " - " + _tabulka.ToString());
        }

        [GTransactionException(23900514, 23920074)]
        private void Trans_Commit_ZmenaVyberRadku(TableOperationEnum _tabulka, TypOznaceniRadkuSeznamu _old, TypOznaceniRadkuSeznamu _new)
        {
            if (_tabulka == TableOperationEnum.neurceno) { throw new GArgumentNullException(23900511); }

            string nazevPriznakuVyberu = IGWflCommon.GetColumnNamePriznakuOznaceni(_tabulka);

            Log.Debug("ZmenaVyberRadku 23900512 tabulka: {0}, nazevPriznakuVyberu: {1}, _old: {2}, _new: {3}", _tabulka, nazevPriznakuVyberu, _old, _new);
            // Every row holding the old mark gets the new mark, within the scope chosen below.
            string sqlUpdate = "UPDATE vas." + _tabulka.ToString() + " SET " + nazevPriznakuVyberu + " = " + ((int)_new).ToString() + " WHERE " + nazevPriznakuVyberu + " = " + ((int)_old).ToString();
            IGDbType[] inParams = new IGDbType[0];
            // SSLSZZ rows are scoped by the current archive id as a bound parameter, and other
            // tables are scoped by the session's log_por_cislo.
            if (_tabulka == TableOperationEnum.SSLSZZ)
            {
                sqlUpdate += " AND ixs_spi = ?";
                inParams = new IGDbType[] { AktualniSpisovna };
            }
            else
            {
                sqlUpdate += " AND " + LogPorCisloWhere();
            }

            Database.SQL.Execute(sqlUpdate, inParams);
        }
        [GTransactionException(23900473, 23920080)]
        void Trans_Commit_ResetVysledkuAkce(string _table, GWhereBuilder _whereBuilder)
        {
            // Only the empty string is rejected as a table name.
            if (_table == string.Empty) { throw new GArgumentNullException(23900474); }

            // Resets the marking column to 0 and clears the error text column on every row that
            // matches the caller's where clause. The values are bound through the builder's
            // parameters.
            GInsertUpdateBuilder ib = new GInsertUpdateBuilder();
            ib.Add(IGWflCommon.GetColumnNamePriznakuOznaceni(_table), GInt16.Parse(0));
            ib.Add(IGWflCommon.GetColumnNameErrorText(_table), GString.Null);

            Database.SQL.Execute("UPDATE vas." + _table + " SET " + ib.UpdateSet + " WHERE " + _whereBuilder.Where, ib.InParams);
        }

        [GTransactionException(23900423, 23920074)]
        GDateTime Trans_GetDatZmena(GString _ixp, TabDokSpisEnum _tabulka)
        {
            if (_ixp.IsNullOrEmpty) { throw new GArgumentNullException(23900422); }

            // dat_zmena is passed as the output parameter and is filled by SelectImmediate from
            // the row with the given ixp.
            GDateTime dat_zmena = new GDateTime();
            Database.SQL.SelectImmediate("SELECT dat_zmena FROM vas." + GetTable(_tabulka) + " WHERE ixp = ?", new IGDbType[] { _ixp }, new IGDbType[] { dat_zmena });

            return dat_zmena;
        }

        /// <summary>
        /// spivzup maps to "spivzup", wflspid maps to "wflspidxx", and every other value maps to
        /// "wflspid".
        /// </summary>
        public string GetTable(TabDokSpisEnum _tabulka)
        {
            switch (_tabulka)
            {
                case TabDokSpisEnum.spivzup: return "spivzup";
                case TabDokSpisEnum.wflspid: return "wflspidxx";
                default: return "wflspid";
            }
        }

        [GTransactionException(23900060, 23920002)]
        void Trans_Commit_SetVyberRadku(GString[] _pids, TableOperationEnum _tabulka, string _nazevID, string _nazevPriznakuVyberu, TypOznaceniRadkuSeznamu _newTypOznaceni)
        {
            if (_tabulka == TableOperationEnum.neurceno) { throw new GArgumentNullException(23900507); }
            // A null array is rejected, but an empty one is accepted and only logs the start and
            // end without updating anything.
            if (_pids == null) { throw new GArgumentNullException(23900062); }
            Log.Debug("SetVyberRadku 23900792/1: START " + _pids.Length.ToString() + " - " + _tabulka.ToString());
            if (_pids.Length != 0)
            {
                if (_nazevPriznakuVyberu.Trim() == string.Empty) { throw new GArgumentNullException(23900061); }

                // Issues one UPDATE per id, each limited to the session's log_por_cislo.
                for (int i = 0; i < _pids.Length; i++)
                {
                    Database.SQL.Execute("UPDATE vas." + _tabulka.ToString() + " SET " + _nazevPriznakuVyberu + " = " + ((int)_newTypOznaceni).ToString() + " WHERE " + _nazevID + " = ? AND " + LogPorCisloWhere(), _pids[i]);
                }

            }
            Log.Debug("SetVyberRadku 23900792/2: ENDT " + _pids.Length.ToString() + " - " + _tabulka.ToString());
        }

        [GTransactionException(23900563, 23920002)]
        void Trans_Commit_SmazVsechnyZaznamy(TableOperationEnum table)
        {
            // Deletes every row of the table that belongs to the session's log_por_cislo.
            Database.SQL.Execute("DELETE FROM vas." + table.ToString() + " WHERE " + LogPorCisloWhere());
        }

        [GTransactionException(23900500, 23920002)]
        void Trans_Commit_SetVyberRadkuVsech(TableOperationEnum _tabulka, string _nazevID, string _nazevPriznakuVyberu, TypOznaceniRadkuSeznamu _newTypOznaceni)
        {
            if (_tabulka == TableOperationEnum.neurceno) { throw new GArgumentNullException(23900505); }
            if (_nazevPriznakuVyberu.Trim() == string.Empty) { throw new GArgumentNullException(23900503); }

            Log.Debug("SetVyberRadkuVsech 23900793/1: START " + _tabulka.ToString() + " - " + _tabulka.ToString());

            // Sets the mark on all rows of the session in a single statement, with no id filter.
            Database.SQL.Execute("UPDATE vas." + _tabulka.ToString() + " SET " + _nazevPriznakuVyberu + " = " + ((int)_newTypOznaceni).ToString() + " WHERE " + LogPorCisloWhere());

            Log.Debug("SetVyberRadkuVsech 23900793/2: END " + _tabulka.ToString() + " - " + _tabulka.ToString());
        }

        /// <summary>
        /// The number is formatted into the SQL text rather than bound. For example, a session
        /// value of 42 gives "log_por_cislo = 42".
        /// </summary>
        protected string LogPorCisloWhere()
        {
            return string.Format("log_por_cislo = {0}", LogPorCislo);
        }

        /// <summary>
        /// Uses the default marking column name, without passing a table, and compares it with the
        /// integer value of the mark.
        /// </summary>
        protected string OznaceneWhere(TypOznaceniRadkuSeznamu _typ)
        {
            return IGWflCommon.GetColumnNamePriznakuOznaceni() + " = " + ((int)_typ).ToString();
        }

        #endregion Base methodes
    }
}
