/*
 * Builds suggestion tables and validity checks for individual cells of a DataTable by copying a
 * row's values into a reusable GDatovaVeta and asking it for results. One of the Init overloads or
 * ConfigureDatovaVeta must run first: they validate and store the context (ekoParams, ico, ixsRoz,
 * rok, document kind, c0–m1 and flags), and the private Init resets the veta and sets the
 * initialized flag. Each query for a column that appears in the ekoParams CFU set re-runs ReInit
 * with the stored context, loads that row into the veta and calls NapovedaDatoveVety.
 * GetNapovedaCheck can additionally run an account-permission check and an RR type check. Calls
 * for other columns, or made before initialization or after Invalidate, return null or zero.
 */
using Telvovio.Eko.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using System;
using System.Data;

namespace Telvovio.Eko.Client
{
    public class GNapovedaDatoveVety : GAppLogicClient
    {
        GDatovaVeta veta;
        /// <summary>
        /// Default record type, used until an Init or ReInit call supplies one.
        /// </summary>
        TypVetyEnum typVety = TypVetyEnum.sqlVedlejsiVeta;
        GEkoParams ekoParams;
        DataTable m_table = null;
        protected DataTable Table { get => m_table; set => m_table = value; }

        GString m_bupsrr;
        public GString Bupsrr => m_bupsrr;
        GInt16 m_aktZd;
        public GInt16 AktZd => m_aktZd;

        /// <summary>
        /// Set only by the private Init and cleared by Invalidate; every suggestion and check entry
        /// point returns null while it is false.
        /// </summary>
        bool initialized = false;
        /// <summary>
        /// Each use*FromEkoParams flag makes the private Init take that value from ekoParams and
        /// ignore the matching field below.
        /// </summary>
        bool useIcoFromEkoParams = false;

        bool useRokFromEkoParams = false;
        bool useIxsRozFromEkoParams = true;
        bool kontrolaVetyNaDrd = false;

        GString ico;
        GString ixsRoz;
        GString ucs;

        /// <summary>
        /// Passed unchanged to veta.Reset; the shorter Init overload leaves them as they were.
        /// </summary>
        GDecimal c0, c1;
        GDecimal m0, m1 = 0;

        GInt16 rok;
        GInt16 drd;
        /// <summary>
        /// Defaults used if the shorter Init overload is the only initialization; suggestion
        /// queries later overwrite obstr with 1 through ReInit.
        /// </summary>
        GInt16 kontrolTyp = 1;
        GInt16 obstr = 0;
        
        /// <summary>
        /// Set together with the three values below by AktivaceKontrolyRozpoctovehoReprezentanta
        /// and read only by GetNapovedaCheck for the "ueb" column.
        /// </summary>
        bool kontrolaRR = false;
        GString ixs_typ = "";
        GString ucsProKontroluRR = "";
        GString icoProKontroluRR = "";

        /// <summary>
        /// Last suggestion table produced by GetNapoveda or SetValueIfOnlyOneRowInNapoveda;
        /// GetNapovedaCheck clears it.
        /// </summary>
        DataTable m_napovedaTable = null;

        /// <summary>
        /// Stores only the table; the object cannot answer any query until an Init overload has
        /// run.
        /// </summary>
        public GNapovedaDatoveVety(GUserProcess userProcess, DataTable table = null)
            : base(userProcess)
        {
            m_table = table;

        }

        /// <summary>
        /// Uses UserProcess.EkoParamsOrNull and the table given to the constructor; if either is
        /// null, the Init call throws GException.
        /// </summary>
        public void ConfigureDatovaVeta(TypVetyEnum typVety, bool useIcoFromUserProcess, bool useRokFromUserProcess, bool useIxsRozFromUserProcess
            , GString ico, GString ixsRoz
            , GDecimal c0, GDecimal c1, GDecimal m0, GDecimal m1, GInt16 rok, GInt16 druhDokladu, GInt16 kontrolTyp, GInt16 obstr, bool kontrolaVetyNaDrd)
        {
            Init(UserProcess.EkoParamsOrNull, ico, ixsRoz, rok, druhDokladu, typVety, c0, c1, m0, m1, obstr, kontrolTyp, useIcoFromUserProcess, useRokFromUserProcess, useIxsRozFromUserProcess, m_table, kontrolaVetyNaDrd);
        }

        /// <summary>
        /// All fields are assigned before validation, so when a check throws the new values stay
        /// stored but the private Init does not run; c0–m1, obstr and kontrolTyp keep their
        /// previous values.
        /// </summary>
        public void Init(GEkoParams ekoParams, GString ico, GString ixsRoz, GInt16 rok, GInt16 druhDokladu, TypVetyEnum typVety, bool useIcoFromEkoParams, bool useRokFromEkoParams, bool useIxsRozFromEkoParams, DataTable table, bool kontrolaVetyNaDrd)
        {
            m_table = table;
            this.useIxsRozFromEkoParams = useIxsRozFromEkoParams;
            this.useRokFromEkoParams = useRokFromEkoParams;
            this.useIcoFromEkoParams = useIcoFromEkoParams;

            this.ekoParams = ekoParams;
            this.ico = ico;
            this.ixsRoz = ixsRoz;
            this.rok = rok;
            this.drd = druhDokladu;
            this.typVety = typVety;

            this.kontrolaVetyNaDrd = kontrolaVetyNaDrd;

            // The first GException code differs for each check in each overload, while the second
            // code is the same for the same condition across Init and ReInit.
            if (table == null)
                throw new GException(21000101, 23420016);

            if (ekoParams == null)
                throw new GException(21000102, 23420017);

            if (drd == null || drd.IsNull)
                throw new GException(21000103, 23420018);

            // ico and rok are rejected only when null, whereas ixsRoz is also rejected when empty;
            // each one is required only if it is not being taken from ekoParams.
            if ((ico == null || ico.IsNull) && (!useIcoFromEkoParams))
                throw new GException(21000104, 23420019);

            if ((ixsRoz == null || ixsRoz.IsNullOrEmpty) && (!useIxsRozFromEkoParams))
                throw new GException(21000105, 23420020);

            if ((rok == null || rok.IsNull) && (!useRokFromEkoParams))
                throw new GException(21000106, 23420021);

            Init();

        }

        /// <summary>
        /// Full overload: it also stores c0–m1, obstr and kontrolTyp, then runs the same
        /// validations as the shorter one.
        /// </summary>
        public void Init(GEkoParams ekoParams, GString ico, GString ixsRoz, GInt16 rok, GInt16 druhDokladu, TypVetyEnum typVety, GDecimal c0, GDecimal c1, GDecimal m0, GDecimal m1, GInt16 obstr, GInt16 kontrolTyp, bool useIcoFromEkoParams, bool useRokFromEkoParams, bool useIxsRozFromEkoParams, DataTable table, bool kontrolaVetyNaDrd)
        {
            m_table = table;
            this.useIxsRozFromEkoParams = useIxsRozFromEkoParams;
            this.useRokFromEkoParams = useRokFromEkoParams;
            this.useIcoFromEkoParams = useIcoFromEkoParams;

            this.ekoParams = ekoParams;
            this.ico = ico;
            this.ixsRoz = ixsRoz;
            this.rok = rok;
            this.drd = druhDokladu;
            this.typVety = typVety;



            this.c0 = c0;
            this.c1 = c1;
            this.m0 = m0;
            this.m1 = m1;

            this.obstr = obstr;
            this.kontrolTyp = kontrolTyp;
            this.kontrolaVetyNaDrd = kontrolaVetyNaDrd;



            if (table == null)
                throw new GException(21000107, 23420016);

            if (ekoParams == null)
                throw new GException(21000108, 23420017);

            if (drd == null || drd.IsNull)
                throw new GException(21000109, 23420018);

            if ((ico == null || ico.IsNull) && (!useIcoFromEkoParams))
                throw new GException(21000110, 23420019);

            if ((ixsRoz == null || ixsRoz.IsNullOrEmpty) && (!useIxsRozFromEkoParams))
                throw new GException(21000111, 23420020);

            if ((rok == null || rok.IsNull) && (!useRokFromEkoParams))
                throw new GException(21000112, 23420021);

            Init();
        }

        /// <summary>
        /// Keeps the ekoParams already stored and does not validate it, so one of the Init
        /// overloads must have supplied it earlier.
        /// </summary>
        public void ReInit(GString ico, GString ixsRoz, GInt16 rok, GInt16 druhDokladu, TypVetyEnum typVety, GDecimal c0, GDecimal c1, GDecimal m0, GDecimal m1
            , bool useIcoFromEkoParams, bool useRokFromEkoParams, bool useIxsRozFromEkoParams
            , GInt16 kontrol_typ, GInt16 obstr, DataTable table, bool kontrolaVetyNaDrd)
        {
            m_table = table;
            this.useIxsRozFromEkoParams = useIxsRozFromEkoParams;
            this.useRokFromEkoParams = useRokFromEkoParams;
            this.useIcoFromEkoParams = useIcoFromEkoParams;
            this.ico = ico;
            this.ixsRoz = ixsRoz;
            this.rok = rok;
            this.drd = druhDokladu;
            this.typVety = typVety;

            this.c0 = c0;
            this.c1 = c1;
            this.m0 = m0;
            this.m1 = m1;

            this.obstr = obstr;
            this.kontrolTyp = kontrol_typ;

            this.kontrolaVetyNaDrd = kontrolaVetyNaDrd;

            if (table == null)
                throw new GException(21000113, 23420016);

            if (drd == null || drd.IsNull)
                throw new GException(21000114, 23420018);

            if ((ico == null || ico.IsNull) && (!useIcoFromEkoParams))
                throw new GException(21000115, 23420019);

            if ((ixsRoz == null || ixsRoz.IsNullOrEmpty) && (!useIxsRozFromEkoParams))
                throw new GException(21000116, 23420020);

            if ((rok == null || rok.IsNull) && (!useRokFromEkoParams))
                throw new GException(21000117, 23420021);

            Init();
        }

        /// <summary>
        /// Only stores the settings; the check itself runs in GetNapovedaCheck and only for the
        /// "ueb" column.
        /// </summary>
        public void AktivaceKontrolyRozpoctovehoReprezentanta(bool aktivni, GString ixs_typ, GString ucsKontrolyRR, GString ico)
        {
            kontrolaRR = aktivni;
            this.ixs_typ = ixs_typ;
            ucsProKontroluRR = ucsKontrolyRR;
            icoProKontroluRR = ico;
        }

        void Init()
        {
            // The veta is created once and reused; each later call only resets it.
            if (veta == null)
                veta = new GDatovaVeta(UserProcess);

            // For example, with useIcoFromEkoParams true the veta receives ekoParams.Ico even if
            // the ico field holds another value.
            GString _ico = useIcoFromEkoParams ? ekoParams.Ico : ico;
            GString _ixs_roz = useIxsRozFromEkoParams ? ekoParams.IxsRoz : ixsRoz;
            GInt16 _rok = useRokFromEkoParams ? ekoParams.Rok : rok;

            veta.Reset(_ico, _rok, _ixs_roz, drd, c0, c1, m0, m1, obstr, kontrolTyp, typVety);

            initialized = true;
        }

        /// <summary>
        /// Case-insensitive match against SortedEkoCfuSet, so "UEA" matches a CFU item named "uea".
        /// </summary>
        bool IsInEkoCfuSet(string columnName)
        {
            foreach (var cfuItem in ekoParams.SortedEkoCfuSet)
            {
                if (cfuItem.DbNazev.Value.ToLower() == columnName.ToLower())
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Получить row[columnName][rowIndex] из таблицы m_table
        /// </summary>
        /// <param name="columnName">Имя столбца таблицы (Название назначения)</param>
        /// <param name="rowIndex">Номер строки</param>
        /// <returns>Возвращает string</returns>
        protected virtual GString GetValueFromTable(string columnName, int rowIndex)
        {
            try
            {
                DataRow dr = m_table.Rows[rowIndex];
                if (string.IsNullOrEmpty(dr[columnName].ToString()))
                {
                    return "";
                }
                else
                {
                    return (string)dr[columnName];
                }
            }
            catch
            {

                return "";
            }
        }
        int GetShortValueFromTable(string columnName, int rowIndex)
        {
            try
            {
                // An empty or non-numeric cell makes short.Parse throw, so the result is 0; "2024"
                // gives 2024.
                return short.Parse((string)GetValueFromTable(columnName, rowIndex));
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Установить значения из таблицы в п колонках DatovaVeta 
        /// </summary>
        /// <param name="rowIndex">Текущая строка в таблице</param>
        /// <param name="colName">Текущий Столбец из которого делаем запрос</param>
        void SetDatovaVetaValues(int rowIndex, string colName)
        {

            // Copies every CFU column of the row into the veta under its lowercase name; columns
            // that are missing from the table arrive as "".
            foreach (var cfuItem in ekoParams.EkoCfuSet)
            {
                GString dbNazev = cfuItem.DbNazev.Value.ToLower();
                GString dbHodnota = GetValueFromTable((string)dbNazev, rowIndex);
                veta.SetValue(dbNazev, dbHodnota);
            }
        }
        /// <summary>
        /// GString overload: it matches against EkoCfuSet using invariant lowercasing.
        /// </summary>
        bool IsInEkoCfuSet(GString value)
        {
            foreach (var cfuItem in ekoParams.EkoCfuSet)
            {
                if (cfuItem.DbNazev.Value.ToLowerInvariant() == value.Value.ToLowerInvariant())
                    return true;
            }
            return false;
        }
        GInt16 getEkoUrovenNum(GString value)
        {
            // Looks up the CFU item by its lowercase name and returns its UrovenNum as GInt16.
            return (GInt16)ekoParams.EkoCfuSet[value.Value.ToLowerInvariant()].UrovenNum;
        }
        /// <summary>
        /// Derives the value through veta.UrciIxsRoz from the row's ico, ucs, nks and rok cells;
        /// any failure gives "".
        /// </summary>
        GString getIxsRozFromTable(int rowIndex)
        {
            try
            {
                string ico = (string)GetValueFromTable("ico", rowIndex);
                string ucs = (string)GetValueFromTable("ucs", rowIndex);
                string nks = (string)GetValueFromTable("nks", rowIndex);
                GInt16 rok = (GInt16)GetShortValueFromTable("rok", rowIndex);
                return veta.UrciIxsRoz(ico, ucs, nks, rok);
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Returns null unless the object is initialized and the column is a CFU column; ReInit is
        /// called with obstr 1, so that value is also kept in the field afterwards.
        /// </summary>
        DataTable NapovedaTable(string columnName, int rowIndex, GPlusDatovaVeta gplus = null)
        {
            if (initialized && IsInEkoCfuSet(columnName))
            {
                ReInit(ico, ixsRoz, rok, drd, typVety, c0, c1, m0, m1, useIcoFromEkoParams, useRokFromEkoParams, useIxsRozFromEkoParams,
                    kontrolTyp, 1, m_table, kontrolaVetyNaDrd);

                // Clears the outputs of the previous query before NapovedaDatoveVety fills them
                // again.
                m_aktZd = 0;
                m_bupsrr = "";
                SetDatovaVetaValues(rowIndex, columnName);

                // Only when ixsRoz comes neither from ekoParams nor from a stored value is it
                // derived from this row.
                if (!useIxsRozFromEkoParams)
                {
                    if (ixsRoz == null || ixsRoz.IsNullOrEmpty)
                    {
                        veta.IxsRoz = getIxsRozFromTable(rowIndex);
                    }
                }

                // Passes 1 as the third argument, where GetNapovedaCheck passes 0.
                return veta.NapovedaDatoveVety("", getEkoUrovenNum(columnName), 1, gplus, out m_aktZd, out m_bupsrr);
            }
            return null;
        }

        /// <summary>
        /// Метод строит запрос по имени столбца таблицы, rowIndex
        /// </summary>
        /// <param name="columnName">Название столбца (Название назначения)</param>
        /// <param name="rowIndex">Текущая строка</param>
        /// <param name="originalValue">Текущее значение</param>
        public GVysledekNapovedy GetNapoveda(string columnName, int rowIndex, string originalValue)
        {

            // The result is wrapped even when NapovedaTable returned null, such as for a column
            // outside the CFU set.
            m_napovedaTable = NapovedaTable(columnName, rowIndex);
            return new GVysledekNapovedy(m_napovedaTable);
        }
        public GNapovedaCheckResult GetNapovedaCheck(string columnName, int rowIndex, GPlusDatovaVeta gplus = null)
        {
            m_napovedaTable = null;
            if (initialized && IsInEkoCfuSet(columnName))
            {
                ReInit(ico, ixsRoz, rok, drd, typVety, c0, c1, m0, m1, useIcoFromEkoParams,
                    useRokFromEkoParams, useIxsRozFromEkoParams, kontrolTyp, 1, m_table, kontrolaVetyNaDrd);

                m_aktZd = 0;
                m_bupsrr = "";
                SetDatovaVetaValues(rowIndex, columnName);
                if (!useIxsRozFromEkoParams)
                {
                    if (ixsRoz == null || ixsRoz.IsNullOrEmpty)
                    {
                        veta.IxsRoz = getIxsRozFromTable(rowIndex);
                    }
                }

                // A failure from the veta becomes a negative result; the exception text is
                // included only in DebugMode.
                try
                {
                    veta.NapovedaDatoveVety("", getEkoUrovenNum(columnName), 0, gplus, out m_aktZd, out m_bupsrr);
                }
                catch (Exception ex)
                {
                    if (UserProcess.DebugMode)
                    {
                        return new GNapovedaCheckResult(false, ex.Message);
                    }
                    return new GNapovedaCheckResult(false);
                }

                if (kontrolaVetyNaDrd)
                {
                    // ucs comes from the row when the table has a "ucs" column, and otherwise from
                    // ekoParams.
                    if (!m_table.Columns.Contains("ucs"))
                    {
                        ucs = ekoParams.Ucs;
                    }
                    else
                    {
                        ucs = (string)m_table.Rows[rowIndex]["ucs"].ToString();
                    }
                    var oClientEko = new GOmezeniPristupu(this.UserProcess);
                    var data = new Telvovio.Eko.Interface.GEkosdrrInDataSet.SeznamDataTable();
                    // Builds a one-row dataset from the current veta values so that
                    // GOmezeniPristupu.UcetPovolen can test that single combination.
                    data.AddSeznamRow(veta.Rok, veta.Ico, ucs, veta.Drd, veta.Uea, veta.Ueb, veta.Uec, veta.Ued, veta.Uee, veta.Uef, veta.Ueg, veta.Ueh, veta.Uei, veta.Uej, veta.Te0, veta.Te1, veta.Te2, veta.Te3, veta.Te4, veta.Uek, veta.Uel, veta.Uem, veta.Uen, veta.Te5, veta.Te6, veta.Te7, veta.Te8, veta.Te9);

                    if (!oClientEko.UcetPovolen((GEkosdrrInDataSet.SeznamRow)data.Rows[0], out string chyba))
                    {
                        // The caller receives the resource text for this case, not the chyba
                        // output.
                        return new GNapovedaCheckResult(false, GResources.GetResourceText((int)ResourcesTextNames.Eko_UcetPovolen_ucet));
                    }
                }

                // Runs only when the RR check is active and the column name is exactly "ueb"
                // (case-sensitive); both "uea" and "ueb" columns must exist, or a GException is
                // thrown.
                if (kontrolaRR && columnName == "ueb")
                {
                    if (!m_table.Columns.Contains("uea"))
                        throw new GException(21000118, 2675075);
                    if (!m_table.Columns.Contains("ueb"))
                        throw new GException(21000119, 2675076);

                    var uea = (string)m_table.Rows[rowIndex]["uea"].ToString();
                    var ueb = (string)m_table.Rows[rowIndex]["ueb"].ToString();
                    try
                    {
                        veta.CheckTypRR(veta.Rok, icoProKontroluRR, ucsProKontroluRR, ixs_typ, uea, ueb);
                    }
                    catch (GNonFatalException ex)
                    {
                        return new GNapovedaCheckResult(false, ex.Message);
                    }
                }
                return new GNapovedaCheckResult(true);
            }
            else
            {
                // null means "not applicable" (not initialized, or not a CFU column), which is
                // distinct from a failed check.
                return null;
            }
        }
        public bool IsInitialized()
        {
            return initialized;
        }
        public void Invalidate()
        {
            // After this, every suggestion and check call returns null until an Init or ReInit
            // call runs.
            initialized = false;
        }

        public void ReInitialize()
        {
        }

        public bool AllowAdd()
        {
            return true;
        }
        public int GetNapovedaRowsCount(string columnName, int rowIndex)
        {
            // No suggestion (uninitialized, or a non-coding column) counts as no rows.
            return NapovedaTable(columnName, rowIndex)?.Rows.Count ?? 0;
        }
        /// <summary>
        /// The cell is overwritten with the suggestion's "code" value only when exactly one row
        /// comes back; with zero or several rows, or a null table, it stays unchanged.
        /// </summary>
        public void SetValueIfOnlyOneRowInNapoveda(string columnName, int rowIndex)
        {
            m_napovedaTable = NapovedaTable(columnName, rowIndex);
            if (m_napovedaTable != null && m_napovedaTable.Rows.Count == 1)
            {
                m_table.Rows[rowIndex][columnName] = m_napovedaTable.Rows[0]["code"].ToString();
            }
        }
    }
}
