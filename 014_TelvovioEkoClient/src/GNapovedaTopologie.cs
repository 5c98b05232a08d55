/*
 * Provides pick lists for the ico, nks, ucs and uus columns of a table, and checks that a cell's
 * value appears in its list. ConfigureTopologie or the public Init must run first: they record
 * which columns are enabled and whether the ico and ucs filter values come from the user process
 * parameters or from the same row of m_table, reject invalid combinations, and create one reader
 * per enabled column. GetNapoveda and GetNapovedaCheck set the reader filters, read the data and
 * rename the key column to code and nazev to name. SetValueIfOnlyOneRowInNapoveda caches a list
 * and fills the cell when it offers a single choice.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using System.Data;
using Telvovio.ControlsLogic.Client;

namespace Telvovio.Eko.Client
{
    public class GNapovedaTopologie : GAppLogicClient
    {
        /// <summary>
        /// Set only by the private Init and cleared by Invalidate; GetNapoveda and GetNapovedaCheck
        /// throw while it is false.
        /// </summary>
        bool initialized = false;
        /// <summary>
        /// When true, the ico or ucs filter value comes from ekoParams; when false, it comes from
        /// the same row of m_table.
        /// </summary>
        bool ucsFromUserProcess;
        bool icoFromUserProcess;
        bool useInternalIco = true;
        bool useAktivitaFilter100 = true;
        bool useIco;
        bool useUcs;
        bool useNks;
        bool useUus;
        /// <summary>
        /// Uses the stored set when one exists, otherwise the user process parameters at the moment
        /// of access.
        /// </summary>
        internal GEkoParams ekoParams
        {
            get { return m_ekoParams ?? UserProcess.EkoParams; }
        }
        
        DataTable m_table;
        GReaderEkosico icoInternal;
        GReaderEkosrar icoExternal;
        GReaderEkosucs ucs;
        GReaderEkosuus uus;
        GReaderEkosnks nks;
        /// <summary>
        /// Holds the pick list kept by SetValueIfOnlyOneRowInNapoveda, together with the column
        /// name and row index it was built for.
        /// </summary>
        Eko.Interface.GVysledekNapovedy m_vysledek;
        private GEkoParams m_ekoParams;
        private string m_vysledekColumn;
        private int m_vysledekRow;

        public GNapovedaTopologie(GUserProcess userProcess, DataTable table = null)
            : base(userProcess)
        {
            this.m_table = table;
        }

        public void ConfigureTopologie(bool useIco, bool useUcs, bool useNks, bool useUus, bool useAktivitaFilter100, bool useUcsFromUserProcess, bool useIcoFromUserProcess, bool useInternalIco, GEkoParams ekoParams = null)
        {
            // Init takes the flags in a different order (ico, nks, ucs, uus) from this method's
            // parameters, and they are passed by position to match it.
            Init(useIco, useNks, useUcs, useUus, useInternalIco, useUcsFromUserProcess, useIcoFromUserProcess, useAktivitaFilter100, UserProcess, m_table, ekoParams ?? UserProcess.EkoParamsOrNull);
            // Only an explicitly passed set is kept; without one the user process parameters are
            // read on every access.
            this.m_ekoParams = ekoParams;
        }

        /// <summary>
        /// The flag fields are overwritten first, then the combination is validated before any
        /// reader is built, so a rejected combination leaves initialized unchanged.
        /// </summary>
        public void Init(bool useIco, bool useNks, bool useUcs, bool useUus, bool useInternalIco, bool useUcsFromUserProcess, bool icoFromUserProcess, bool useAktivitaFilter100, GUserProcess userProcess, DataTable table, GEkoParams ekoParams)
        {
            this.useIco = useIco;
            this.useNks = useNks;
            this.useUcs = useUcs;
            this.useUus = useUus;
            this.useInternalIco = useInternalIco;
            this.ucsFromUserProcess = useUcsFromUserProcess;
            this.m_table = table;
            this.icoFromUserProcess = icoFromUserProcess;
            this.useAktivitaFilter100 = useAktivitaFilter100;

            // Here icoFromUserProcess is the parameter, not the field. Asking for both an ico
            // column and ico from the user process throws, and asking for neither sets the field
            // to true, so the filters use ekoParams.Ico.
            if (icoFromUserProcess && useIco)
            {
                throw new GException(21000035, 23420022);
            }
            if (!icoFromUserProcess && !useIco)
            {
                this.icoFromUserProcess = true;
            }
            // The user process must be the same instance that the constructor received.
            if (userProcess != UserProcess)
            {
                throw new GException(21000121, 23420025);
            }
            if (ekoParams == null)
            {
                throw new GException(21000033, 23420026);
            }
            this.m_ekoParams = ekoParams;
            // This reads the field, already set from useUcsFromUserProcess; with neither a ucs
            // column nor user-process ucs, ucs is taken from the user process.
            if (!ucsFromUserProcess && !useUcs)
            {
                ucsFromUserProcess = true;
            }
            // A uus list filtered by the ucs of a row needs a table to read that row from.
            if (useUus && !ucsFromUserProcess && table == null)
            {
                throw new GException(21000036, 23420027);
            }

            Init();
        }
        
        /// <summary>
        /// Creates a reader for each enabled column and replaces any reader from an earlier call;
        /// for ico, only one of the internal or external readers is made. The nks, uus and ucs
        /// readers get an activity filter of 100 when useAktivitaFilter100 is set; the ico readers
        /// get none.
        /// </summary>
        private void Init()
        {
            if (useIco)
            {
                if (useInternalIco)
                {
                    icoInternal = new GReaderEkosico(UserProcess);                    
                }
                else
                {
                    icoExternal = new GReaderEkosrar(UserProcess);
                }
            }
            if (useNks)
            {
                nks = new GReaderEkosnks(UserProcess);
                if (useAktivitaFilter100)
                {
                    nks.FilterAktivita = new GBaseFilter<GInt16>((GInt16)(short)100);
                }
            }
            if (useUus)
            {
                uus = new GReaderEkosuus(UserProcess);
                if (useAktivitaFilter100)
                {
                    uus.FilterAktivita = new GBaseFilter<GInt16>((GInt16)(short)100);
                }
            }
            if (useUcs)
            {
                ucs = new GReaderEkosucs(UserProcess);
                if (useAktivitaFilter100)
                {
                    ucs.FilterAktivita = new GBaseFilter<GInt16>((GInt16)(short)100);
                }
            }

            initialized = true;
        }

        private GString GetIcoFromTable(int rowIndex)
        {
            // Any failure, such as no table, a row index out of range, a missing column or a value
            // that is not a string (DBNull included), is turned into a GException.
            try
            {
                return (GString)(string)m_table.Rows[rowIndex]["ico"];
            }
            catch
            {
                throw new GException(21000017, 23420023);
            }
        }

        private GString GetUcsFromTable(int rowIndex)
        {
            try
            {
                // Failures are converted the same way as in GetIcoFromTable, with their own
                // message codes.
                return (GString)(string)m_table.Rows[rowIndex]["ucs"];
            }
            catch
            {
                throw new GException(21000018, 23420024);
            }
        }

        /// <summary>
        /// Returns names in lower case, in the order ico, nks, ucs, uus, and only for enabled
        /// columns.
        /// </summary>
        public List<string> GetSupportedColumns()
        {
            List<string> supportedColumns = new List<string>();

            if (useIco)
            {
                supportedColumns.Add("ico");
            }
            if (useNks)
            {
                supportedColumns.Add("nks");
            }
            if (useUcs)
            {
                supportedColumns.Add("ucs");
            }
            if (useUus)
            {
                supportedColumns.Add("uus");
            }

            return supportedColumns;
        }

        public bool SupportsColumn(string columnName)
        {
            // Matching ignores case, so 'UCS' is supported whenever useUcs is set.
            if (columnName.ToLowerInvariant() == "uus" && useUus)
            {
                return true;
            }

            if (columnName.ToLowerInvariant() == "ucs" && useUcs)
            {
                return true;
            }

            if (columnName.ToLowerInvariant() == "nks" && useNks)
            {
                return true;
            }

            if (columnName.ToLowerInvariant() == "ico" && useIco)
            {
                return true;
            }

            return false;
        }

        
        public Eko.Interface.GVysledekNapovedy GetNapoveda(string columnName, int rowIndex, string originalValue)
        {
            // A result cached by SetValueIfOnlyOneRowInNapoveda is returned for the same column and
            // row until GetNapovedaCheck clears it.
            if (m_vysledek != null && columnName == m_vysledekColumn && rowIndex == m_vysledekRow)
            {
                return m_vysledek;
            }

            // The cache check above runs first, so a cached result is returned even after
            // Invalidate.
            if (!initialized)
            {
                throw new GException(23400033, 23420034);
            }
            // The ico list ignores rowIndex and has no activity filter; the key column is renamed
            // to code and nazev to name, so every list has the same shape.
            if (useIco && columnName.ToLowerInvariant() == "ico")
            {
                if (useInternalIco)
                {
                    DataTable dt = (DataTable)icoInternal.ReadData();
                    dt.Columns["ico"].ColumnName = "code";
                    dt.Columns["nazev"].ColumnName = "name";
                    return new Eko.Interface.GVysledekNapovedy(dt);
                }
                else
                {
                    DataTable dt = (DataTable)icoExternal.ReadData();
                    dt.Columns["ico"].ColumnName = "code";
                    dt.Columns["nazev"].ColumnName = "name";
                    return new Eko.Interface.GVysledekNapovedy(dt);
                }
            }
            else if (useNks && columnName.ToLowerInvariant() == "nks")
            {
                // The filter is replaced on each call, so the ico of an earlier row never carries
                // over.
                nks.FilterIco.Clear();
                if (icoFromUserProcess)
                {
                    nks.FilterIco = new GBaseFilter<GString>(ekoParams.Ico);
                }
                else
                {
                    nks.FilterIco = new GBaseFilter<GString>(GetIcoFromTable(rowIndex));
                }
                
                DataTable dt = (DataTable)nks.ReadData();
                dt.Columns["nks"].ColumnName = "code";
                dt.Columns["nazev"].ColumnName = "name";
                
                return new Eko.Interface.GVysledekNapovedy(dt);
            }
            else if (useUcs && columnName.ToLowerInvariant() == "ucs")
            {
                ucs.FilterIco.Clear();
                if (icoFromUserProcess)
                {
                    ucs.FilterIco = new GBaseFilter<GString>(ekoParams.Ico);
                }
                else
                {
                    ucs.FilterIco = new GBaseFilter<GString>(GetIcoFromTable(rowIndex));
                }

                DataTable dt =  (DataTable)ucs.ReadData();
                dt.Columns["ucs"].ColumnName = "code";
                dt.Columns["nazev"].ColumnName = "name";

                return new Eko.Interface.GVysledekNapovedy(dt);
            }
            else if (useUus && columnName.ToLowerInvariant() == "uus")
            {
                // uus is filtered by both ico and ucs, each taken from ekoParams or from the row
                // as configured.
                uus.FilterUcs.Clear();
                uus.FilterIco.Clear();
                if (icoFromUserProcess)
                {
                    uus.FilterIco = new GBaseFilter<GString>(ekoParams.Ico);
                }
                else
                {
                    uus.FilterIco = new GBaseFilter<GString>(GetIcoFromTable(rowIndex));
                }
                if (ucsFromUserProcess)
                {
                    uus.FilterUcs = new GBaseFilter<GString>(ekoParams.Ucs);
                }
                else
                {
                    uus.FilterUcs = new GBaseFilter<GString>(GetUcsFromTable(rowIndex));
                }

                DataTable dt = (DataTable)uus.ReadData();
                dt.Columns["uus"].ColumnName = "code";
                dt.Columns["nazev"].ColumnName = "name";

                return new Eko.Interface.GVysledekNapovedy(dt);
            }
            else
            {
                // Reached for columns that are not supported or not enabled.
                return null;
            }
        }
        /// <summary>
        /// Builds the same list as GetNapoveda without using the cached result, and clears that
        /// cache first.
        /// </summary>
        public Eko.Interface.GNapovedaCheckResult GetNapovedaCheck(string columnName, int rowIndex)
        {
            m_vysledek = null;
            if (!initialized)
            {
                throw new GException(21000020, 23420034);
            }
            DataTable dt = null;
            if (useIco && columnName.ToLowerInvariant() == "ico")
            {
                if (useInternalIco)
                {
                    dt = icoInternal.ReadData();
                    dt.Columns["ico"].ColumnName = "code";
                    dt.Columns["nazev"].ColumnName = "name";
                }
                else
                {
                    dt = icoExternal.ReadData();
                    dt.Columns["ico"].ColumnName = "code";
                    dt.Columns["nazev"].ColumnName = "name";
                }
            }
            else if (useNks && columnName.ToLowerInvariant() == "nks")
            {
                nks.FilterIco.Clear();
                if (icoFromUserProcess)
                {
                    nks.FilterIco = new GBaseFilter<GString>(ekoParams.Ico);
                }
                else
                {
                    nks.FilterIco = new GBaseFilter<GString>(GetIcoFromTable(rowIndex));
                }
                
                dt = nks.ReadData();
                dt.Columns["nks"].ColumnName = "code";
                dt.Columns["nazev"].ColumnName = "name";
            }
            else if (useUcs && columnName.ToLowerInvariant() == "ucs")
            {
                ucs.FilterIco.Clear();
                if (icoFromUserProcess)
                {
                    ucs.FilterIco = new GBaseFilter<GString>(ekoParams.Ico);
                }
                else
                {
                    ucs.FilterIco = new GBaseFilter<GString>(GetIcoFromTable(rowIndex));
                }

                dt = ucs.ReadData();
                dt.Columns["ucs"].ColumnName = "code";
                dt.Columns["nazev"].ColumnName = "name";
            }
            else if (useUus && columnName.ToLowerInvariant() == "uus")
            {
                uus.FilterUcs.Clear();
                uus.FilterIco.Clear();
                if (icoFromUserProcess)
                {
                    uus.FilterIco = new GBaseFilter<GString>(ekoParams.Ico);
                }
                else
                {
                    uus.FilterIco = new GBaseFilter<GString>(GetIcoFromTable(rowIndex));
                }
                if (ucsFromUserProcess)
                {
                    uus.FilterUcs = new GBaseFilter<GString>(ekoParams.Ucs);
                }
                else
                {
                    uus.FilterUcs = new GBaseFilter<GString>(GetUcsFromTable(rowIndex));
                }

                dt = uus.ReadData();
                dt.Columns["uus"].ColumnName = "code";
                dt.Columns["nazev"].ColumnName = "name";
            }
            // dt stays null only when the column is not an enabled one.
            if (dt == null)
            {
                return new Eko.Interface.GNapovedaCheckResult(false, GResources.GetResourceText(23420028));
            }
            // The cell is compared as its ToString() text against each trimmed code: code 'AB  '
            // matches cell 'AB', but a cell ' AB' matches nothing. The cell is looked up by
            // columnName as passed, while the branches above ignore case.
            string str = m_table.Rows[rowIndex][columnName].ToString();
            foreach (DataRow r in dt.Rows)
            {
                if (((string)r["code"]).Trim() == str)
                {
                    return new Eko.Interface.GNapovedaCheckResult(true);
                }
            }
            return new Eko.Interface.GNapovedaCheckResult(false, GResources.GetResourceText(23420029));
        }
        public bool IsInitialized()
        {
            return initialized;
        }

        public void Invalidate()
        {
            initialized = false;
        }

        public void ReInitialize()
        {
        }

        /// <summary>
        /// The pick lists never allow adding a new value.
        /// </summary>
        public bool AllowAdd()
        {
            return false;
        }

        public void SetValueIfOnlyOneRowInNapoveda(string columnName, int rowIndex)
        {
            // The result is kept in m_vysledek, so later GetNapoveda calls for the same column and
            // row return it until GetNapovedaCheck runs. This throws if the column gives no pick list.
            m_vysledek = null;
            m_vysledek = GetNapoveda(columnName, rowIndex, "");
            m_vysledekColumn = columnName;
            m_vysledekRow = rowIndex;
            // Only exactly one row fills the cell, with its trimmed code, so ' X ' becomes 'X';
            // zero or several rows leave the cell unchanged.
            if (m_vysledek.tbl.Rows.Count == 1)
            {
                m_table.Rows[rowIndex][columnName] = m_vysledek.tbl.Rows[0]["code"].ToString().Trim();
            }
        }
    }
}
