/*
 * Serves lookup rows for one field of a GDatovaVeta, chosen by the GEkoCfuItem passed in, and
 * writes each code settled on back into that GDatovaVeta through SetValue under the item's
 * DbNazev. A read wraps ReadDbDataFromServer in OnDbReadStart and OnDbReadEnd, takes the code from
 * the kod filter and asks GDatovaVeta.NapovedaDatoveVety for rows at the item's level.
 * InternalSetData then copies the code and name from a chosen row.
 */
namespace Telvovio.Eko.Client
{
    using System.Data;
    using Telvovio.General;
    using Telvovio.General.ApplicationClient;
    using Telvovio.Eko.Interface;
    using System;

    public class GReaderDatovaVeta : GDataReader
    {
        GEkoCfuItem m_CfuItem;
        GDatovaVeta m_oDatovaVeta;

        GString m_sNazev;
        GString m_sKod;
        GInt16 m_gnAktZd;
        GString m_gsBupsrr;

        GPlusFilter<FilterDatovaVeta> m_FilterGplus;

        public GReaderDatovaVeta(GUserProcess userProcess, GDatovaVeta datovaVeta, GEkoCfuItem cfu)
            : base(userProcess)
        {
            m_oDatovaVeta = datovaVeta;
            m_CfuItem = cfu;
            // Creates fresh instances for the name, code, AktZd and Bupsrr before any read.
            InternalClear();
        }

        public GEkoCfuItem CfuItem { get { return m_CfuItem; } }
        public GDatovaVeta DatovaVeta { get { return m_oDatovaVeta; } }
        public GString Nazev { get { return m_sNazev; } }
        public GString Kod { get { return m_sKod; } }
        public GInt16 AktZd { get { return m_gnAktZd; } }
        public GString Bupsrr { get { return m_gsBupsrr; } }

        [GDataReader.FilterAttribute(FilterColumn = "gplus")]
        public GPlusFilter<FilterDatovaVeta> FilterGplus
        {
            set { m_FilterGplus = value; }
            get { return m_FilterGplus; }
        }

        protected override void InternalClear()
        {
            m_sNazev = new GString(254, true);
            m_sKod = new GString(50);
            m_gnAktZd = new GInt16();
            m_gsBupsrr = new GString(50);
        }

        /// <summary>
        /// Accepts the pair without a server read and pushes kod into the GDatovaVeta at once.
        /// </summary>
        public void SetValidData(GString kod, GString nazev)
        {
            if (kod == null || nazev == null) { throw new GArgumentNullException(23400007); }
            m_sKod = kod;
            m_sNazev = nazev;

            m_oDatovaVeta.SetValue(m_CfuItem.DbNazev, kod);
        }

        public bool SetValidData(GString kod)
        {
            if (kod == null) { throw new GArgumentNullException(23400060); }
            if (kod.IsNull) { return false; }
            // A code equal to the current one under GString's == comparison is accepted without a
            // server read.
            if (m_sKod == kod) { return true; }
            return base.SetValidData(ReadData(new GFilter<FilterDatovaVeta>(FilterDatovaVeta.kod, Telvovio.General.OperatorEnum.Equals, kod)));
        }

        protected override void InternalSetData(DataRow row)
        {
            // Both columns are trimmed before they are stored, and then the code is pushed into
            // the GDatovaVeta.
            m_sKod = GString.Parse(row["code"]).Trimmed;
            m_sNazev = GString.Parse(row["name"]).Trimmed;

            m_oDatovaVeta.SetValue(m_CfuItem.DbNazev, m_sKod);
        }

        protected override void InternalSetData(IGDto dto)
        {
            throw new NotSupportedException();
        }

        protected override DataTable ReadDbData()
        {
            // The current code is the filter; with no code yet every code is offered.
            return ReadData(new GFilter<FilterDatovaVeta>(FilterDatovaVeta.kod, Telvovio.General.OperatorEnum.Equals, m_sKod.IsNull ? (GString)"" : m_sKod));
        }

        public DataTable ReadData(params GFilter<FilterDatovaVeta>[] filters)
        {
            try
            {
                OnDbReadStart();
                return ReadDbDataFromServer(filters);
            }
            finally
            {
                // Runs even when the server read throws, so every start is paired with an end.
                OnDbReadEnd();
            }
        }

        protected DataTable ReadDbDataFromServer(GFilter<FilterDatovaVeta>[] filters)
        {
            // Throws before the filter is read when the GDatovaVeta has no IxsRoz.
            if (m_oDatovaVeta.IxsRoz == null || m_oDatovaVeta.IxsRoz.IsNullOrEmpty) { throw new GEkoClientException(23400010, 23420006, new string[] { }); }
            GString val = ((GBaseFilter<IGDbType>)filters.Find(FilterDatovaVeta.kod)).Value as GString;

            // Level 1 is the default, and a leading "!" switches it to level 0. Example: "!123 "
            // is trimmed and loses the "!", giving "123", which is written into the GDatovaVeta
            // before the read. A bare "!" leaves an empty code and returns an empty table without
            // a server call.
            GInt16 uroven = ((GInt16)1);
            // pokud jsem na filtr bez uvedeni rozsireni zpetna kompatibilita bez predpony
            if (val.BaseValue.StartsWith("!"))
            {
                uroven = ((GInt16)0);
                val = (GString)val.BaseValueTrimmed.Substring(1);
                m_oDatovaVeta.SetValue(m_CfuItem.DbNazev, val);
                if (val.IsNullOrEmpty) { return new DataTable(); }
            }

            try
            {
                // AktZd and Bupsrr are replaced through the out parameters.
                return m_oDatovaVeta.NapovedaDatoveVety(val, GInt16.Parse(m_CfuItem.UrovenNum.DbValue), uroven, FilterGplus as GPlusDatovaVeta, out m_gnAktZd, out m_gsBupsrr);
            }
            catch (GNapovedaDatoveVetyException)
            {
                // A hint failure from the server yields an empty table instead of an exception.
                return new DataTable();
            }
        }
    }
}
