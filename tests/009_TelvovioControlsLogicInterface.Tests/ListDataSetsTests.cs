/*
 * Moves values between a typed GGinctagDataSet row and GReaderGinctagDto in both directions, and
 * checks how unset and null values are carried.
 */
using System;
using Telvovio.ControlsLogic.Interface;
using Telvovio.General;
using Xunit;

namespace Telvovio.ControlsLogic.Interface.Tests
{
    public class ListDataSetsTests
    {
        [Fact]
        public void ReaderDtoLoadsTheRowsOfTheAgendaTypeList()
        {
            var ds = new GGinctagDataSet();
            var row = ds.Seznam.NewSeznamRow();
            row.typ_ag = new GInt16(12);
            row.zkr_ag = new GString("POD");
            row.typ_ag_txt = new GString("Podatelna");
            ds.Seznam.AddSeznamRow(row);

            var dto = new GReaderGinctagDto();
            dto.FromSeznamRow(ds.Seznam[0]);
            // ToDtoList converts the whole Seznam table into one DTO per row; here there is one
            // row.
            var list = GDtoConverter.ToDtoList<GReaderGinctagDto>(ds.Seznam);

            Assert.Equal((short)12, dto.typ_ag.BaseValue);
            Assert.Equal("POD", dto.zkr_ag.BaseValue);
            Assert.Equal("Podatelna", dto.typ_ag_txt.BaseValue);
            // k_v was never set on the row, so the DTO reads it as null.
            Assert.True(dto.k_v.IsNull);
            Assert.Equal("Podatelna", Assert.Single(list).typ_ag_txt.BaseValue);
        }

        [Fact]
        public void NullValueFromTheDtoClearsTheColumn()
        {
            var ds = new GGinctagDataSet();
            var row = ds.Seznam.NewSeznamRow();
            row.typ_uct = new GInt16(3);
            ds.Seznam.AddSeznamRow(row);

            // The DTO sets only typ_ag. Writing it into the row clears typ_uct to DBNull, so every
            // column is written, nulls included.
            new GReaderGinctagDto { typ_ag = new GInt16(1) }.ToSeznamRow(row);

            Assert.Equal(DBNull.Value, row["typ_uct"]);
            Assert.Equal((short)1, row["typ_ag"]);
        }
    }
}
