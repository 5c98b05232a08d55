/*
 * Exercises three server-side pieces without a database: the gspg_xxx_sudval wrapper's procedure
 * name and input parameters, its null check on inputs, and the settlement date
 * GUzaverkaDatumVyrizeni computes for a closed book year.
 */
using System;
using Telvovio.Eko.Interface;
using Telvovio.Eko.Server;
using Telvovio.General;
using Xunit;

namespace Telvovio.Eko.Server.Tests
{
    public class EkoServerTests
    {
        /// <summary>GUctdreg.Trans_LoadAutoValues: the agenda's procedure name, then the seven input values.</summary>
        [Fact]
        public void SudvalWrapperTakesTheAgendaProcedureAndCopiesInputsIntoItsParameters()
        {
            // Created with null; only naming and parameter values are used.
            var sp = new gspg_xxx_sudval(null);
            sp.SetProcedureName("spg_xxx_sudval");
            // The first replacement puts the lower-cased agenda code into the name, so
            // spg_xxx_sudval becomes spg_pg_sudval. The second call finds no xxx left and changes
            // nothing.
            sp.ReplaceNameXxx("PG");
            sp.ReplaceNameXxx("UC");
            Assert.Equal("spg_pg_sudval", sp.ProcedureName);
            Assert.Equal("vas", sp.OwnerName);

            // Inputs in order: 17 goes to a_log_por_cislo, and the fourth value, 00012345, goes to
            // a_ico.
            sp.SetInParams(new GInt32(17), new GInt16(0), new GInt16(3), new GString("00012345"), new GString("UCS1"), new GString("DEN"), new GDate(new DateTime(2026, 3, 1)));
            Assert.Equal("00012345", sp.a_ico.Value);
            // Each parameter's source column is its own name.
            Assert.Equal("a_ico", sp.a_ico.SourceColumn);
            Assert.Equal(17, (int)sp.a_log_por_cislo);
        }

        [Fact]
        public void SudvalWrapperRejectsAMissingInputByName()
        {
            var sp = new gspg_xxx_sudval(null);
            // The third value is null, and the exception names that parameter as a_ucs.
            var ex = Assert.Throws<GArgumentNullException>(() => sp.SetInParams(new GInt16(3), new GString("1"), null, new GString("DEN"), new GDate()));
            Assert.Equal("a_ucs", ex.ParamName);
        }

        /// <summary>GUzaverkaDatumVyrizeni: once the book year is over, a submission received during its last day settles on
        /// 31 December; one received in the next year settles today.</summary>
        [Fact]
        public void SubmissionReceivedOnTheLastDayOfAClosedBookYearSettlesOnItsLastDay()
        {
            // Last year, so its book year is already over whenever the test runs.
            int rok = DateTime.Now.Year - 1;

            GDateTime datum = GUzaverkaDatumVyrizeni.GetDatumVyrizeni(new GDateTime(new DateTime(rok, 12, 31, 10, 30, 0)), (GInt16)rok);
            GDateTime pozdeji = GUzaverkaDatumVyrizeni.GetDatumVyrizeni(new GDateTime(new DateTime(rok + 1, 1, 1, 8, 0, 0)), (GInt16)rok);

            // The time 10:30 is dropped and only 31 December remains.
            Assert.Equal(new DateTime(rok, 12, 31), datum.Value);
            // Only the date part is compared, since the value for today may carry a time.
            Assert.Equal(DateTime.Today, pozdeji.Value.Date);
        }
    }
}
