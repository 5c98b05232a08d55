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
            var sp = new gspg_xxx_sudval(null);
            sp.SetProcedureName("spg_xxx_sudval");
            sp.ReplaceNameXxx("PG");
            sp.ReplaceNameXxx("UC");
            Assert.Equal("spg_pg_sudval", sp.ProcedureName);
            Assert.Equal("vas", sp.OwnerName);

            sp.SetInParams(new GInt32(17), new GInt16(0), new GInt16(3), new GString("00012345"), new GString("UCS1"), new GString("DEN"), new GDate(new DateTime(2026, 3, 1)));
            Assert.Equal("00012345", sp.a_ico.Value);
            Assert.Equal("a_ico", sp.a_ico.SourceColumn);
            Assert.Equal(17, (int)sp.a_log_por_cislo);
        }

        [Fact]
        public void SudvalWrapperRejectsAMissingInputByName()
        {
            var sp = new gspg_xxx_sudval(null);
            var ex = Assert.Throws<GArgumentNullException>(() => sp.SetInParams(new GInt16(3), new GString("1"), null, new GString("DEN"), new GDate()));
            Assert.Equal("a_ucs", ex.ParamName);
        }

        /// <summary>GUcthrozDataSet is generated over 8 partial files: table, columns, row accessors and events join into one typed set.</summary>
        [Fact]
        public void UcthrozDataSetPiecesJoinIntoOneTypedTable()
        {
            var ds = new GUcthrozDataSet();
            GUcthrozDataSet.SeznamRow row = ds.Seznam.AddSeznamRow();
            row.ixs_roz = new GString("ROZ1");
            row.o_uea_n = new GString("A");
            row.uroven_num = new GInt16(4);

            var copy = (GUcthrozDataSet)ds.Copy();
            GUcthrozDataSet.SeznamRow back = Assert.Single(copy.Seznam);
            Assert.Equal("ROZ1", back.ixs_roz.BaseValueTrimmed);
            Assert.Equal("A", back.o_uea_n.BaseValueTrimmed);
            Assert.Equal((short)4, (short)back.uroven_num);
        }
    }
}
