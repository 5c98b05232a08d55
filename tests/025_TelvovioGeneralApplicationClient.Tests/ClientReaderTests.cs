/*
 * Defines a user process and two readers that read from in-memory DataTables, then tests them. The
 * tests cover SetValidData taking the first row or clearing, the order of the start, end and
 * changed events, refusal of DTOs by a reader without one, the filter a marked field sends, and
 * the user process being current between Initialize and Release. xUnit makes a new class instance
 * for each test, and Dispose releases its process afterwards. The last test expects
 * GUserProcess.Current to be null before its own Initialize.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Telvovio.General;
using Telvovio.General.ApplicationClient;
using Xunit;

namespace Telvovio.General.ApplicationClient.Tests {
    /// <summary>A user process as an application derives it; kept in the app domain by the base.</summary>
    public class TestUserProcess : GUserProcess {
        public TestUserProcess() : base(GCommon.ApplicationType.GUI_WINDOWS) { }
    }

    /// <summary>A reader of a code list shaped like the generated ones: key + name, read from a table.</summary>
    public class CodeListReader : GDataReader {
        public DataTable Source;
        public GString Kod = new GString();
        public GString Nazev = new GString();

        public CodeListReader(GUserProcess userProcess) : base(userProcess) { }

        /// <summary>
        /// Raises read start before returning Source and read end in finally, so the end event is
        /// raised even when the read fails. The first test expects start and end to come before
        /// changed.
        /// </summary>
        protected override DataTable ReadDbData() {
            try {
                OnDbReadStart();
                return Source;
            } finally {
                OnDbReadEnd();
            }
        }

        /// <summary>
        /// Resets both fields to new GString values, which the first test then sees as IsNull after
        /// an empty read.
        /// </summary>
        protected override void InternalClear() {
            Kod = new GString();
            Nazev = new GString();
        }

        /// <summary>
        /// Trims the column values, so the row ("A  ", "Alfa ") gives Kod "A" and Nazev "Alfa".
        /// </summary>
        protected override void InternalSetData(DataRow row) {
            Kod = GString.Parse(row["kod"]).Trimmed;
            Nazev = GString.Parse(row["nazev"]).Trimmed;
        }
    }

    public enum CodeListFilter { kod, nazev }

    /// <summary>A typed reader of the code list: its filters are fields marked with the column they filter.</summary>
    public class TypedCodeListReader : __GDataReader<DataTable, CodeListFilter> {
        /// <summary>
        /// The attribute ties this field to the kod column; ReadData turns it into a filter on kod,
        /// as the third test checks.
        /// </summary>
        [Filter("kod")]
        private GBaseFilter<GString> m_FilterKod = new GBaseFilter<GString>();
        public GFilter<CodeListFilter>[] Sent;

        public TypedCodeListReader(GUserProcess userProcess) : base(userProcess) { }

        public GBaseFilter<GString> FilterKod { get { return m_FilterKod; } }

        /// <summary>
        /// Keeps the filters it is given and returns an empty table, so a test can inspect what
        /// ReadData built.
        /// </summary>
        protected override DataTable ReadDbDataFiltered(params GFilter<CodeListFilter>[] filters) {
            Sent = filters;
            return new DataTable();
        }

        protected override void InternalClear() { }

        protected override void InternalSetData(DataRow row) { }
    }

    public class ClientReaderTests : IDisposable {
        private readonly TestUserProcess m_oProcess = new TestUserProcess();

        public void Dispose() {
            m_oProcess.Release();
        }

        /// <summary>
        /// Arguments come in code/name pairs: Table("A", "Alfa", "B", "Beta") gives two rows, and
        /// no arguments give an empty table.
        /// </summary>
        private static DataTable Table(params string[] kodNazev) {
            DataTable t = new DataTable("Seznam");
            t.Columns.Add("kod", typeof(string));
            t.Columns.Add("nazev", typeof(string));
            for (int i = 0; i < kodNazev.Length; i += 2) {
                t.Rows.Add(kodNazev[i], kodNazev[i + 1]);
            }
            return t;
        }

        [Fact]
        public void SetValidData_TakesFirstRowOfTheRead_AndEmptyReadClears() {
            CodeListReader reader = new CodeListReader(m_oProcess) { Source = Table("A  ", "Alfa ", "B", "Beta") };
            List<string> events = new List<string>();
            reader.DbReadStart += (s, e) => events.Add("start");
            reader.DbReadEnd += (s, e) => events.Add("end");
            reader.ValueChanged += (s, e) => events.Add("changed");

            // Two rows are read, but only the first one sets Kod and Nazev.
            Assert.True(reader.SetValidData(reader.ReadData()));
            Assert.True(reader.DataValid);
            Assert.Equal("A", (string)reader.Kod);
            Assert.Equal("Alfa", (string)reader.Nazev);

            // An empty read makes SetValidData return false and clear the reader; the event list
            // shows a changed event for that clear too.
            reader.Source = Table();
            Assert.False(reader.SetValidData(reader.ReadData()));
            Assert.False(reader.DataValid);
            Assert.True(reader.Kod.IsNull);
            Assert.Equal(new[] { "start", "end", "changed", "start", "end", "changed" }, events);
        }

        [Fact]
        public void SetValidData_NullRowOrDtoClears_AndReaderWithoutDtoRefusesOne() {
            CodeListReader reader = new CodeListReader(m_oProcess) { Source = Table("A", "Alfa") };
            reader.SetValidData(reader.ReadData().Rows[0]);
            Assert.True(reader.DataValid);

            // The cast selects the IGDto overload for the null argument.
            Assert.False(reader.SetValidData((IGDto)null));
            Assert.False(reader.DataValid);

            // This reader has no DTO type, so setting data from a DTO or from keys throws, and
            // GetDto gives null.
            Assert.Throws<NotSupportedException>(() => reader.SetValidData(new TestDto()));
            Assert.Throws<NotSupportedException>(() => reader.SetValidDataFromKeys(new[] { "A" }));
            Assert.Null(reader.GetDto());
        }

        [Fact]
        public void TypedReadData_SendsTheFilterOfEachMarkedField() {
            TypedCodeListReader reader = new TypedCodeListReader(m_oProcess);
            reader.FilterKod.Add((GString)"A");

            reader.ReadData();

            GFilter<CodeListFilter> sent = Assert.Single(reader.Sent);
            Assert.Equal(CodeListFilter.kod, sent.FilterId);
            Assert.True(sent.ContainsValue((GString)"A"));
        }

        [Fact]
        public void UserProcess_IsCurrentFromInitializeUntilRelease() {
            Assert.Null(GUserProcess.Current);
            // Initialize is called twice; the second call keeps the same UserProcessId.
            m_oProcess.Initialize();
            string id = m_oProcess.UserProcessId;
            m_oProcess.Initialize();

            Assert.Same(m_oProcess, GUserProcess.Current);
            Assert.True(m_oProcess.IsInitialized);
            Assert.Equal(id, m_oProcess.UserProcessId);

            m_oProcess.Release();
            Assert.Null(GUserProcess.Current);
            Assert.False(m_oProcess.IsInitialized);
        }

        public class TestDto : IGDto {
            public GString kod;
        }
    }
}
