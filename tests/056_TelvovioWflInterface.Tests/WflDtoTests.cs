/*
 * Checks two DTO fillers: IGWflCommon.GetGZasilkaBaseDataDto, which keeps a consignment's weight
 * and fee in separate fields, and SeznamSUProPredaniDto.FromSeznamDataTable, which reads a row of
 * the redistribution data table into typed fields.
 */
using Telvovio.General;
using Xunit;

namespace Telvovio.Wfl.Interface.Tests
{
    /// <summary>
    /// Data objects filled from a consignment's values and from the redistribution list.
    /// </summary>
    public class WflDtoTests
    {
        [Fact]
        public void ConsignmentDataKeepsBothWeightAndFee()
        {
            // Weight 0.25 and fee 42 differ, so swapping the two arguments would show up in the
            // asserts; the date passed is GDateTime.Null.
            GZasilkaBaseDataDto dto = IGWflCommon.GetGZasilkaBaseDataDto((GString)"SXS1", (GString)"RR123456789CZ", 0.25m, 42m, GDateTime.Null);

            Assert.Equal(0.25m, (decimal)dto.vaha.BaseValue);
            Assert.Equal(42m, (decimal)dto.poplatek.BaseValue);
        }

        [Fact]
        public void RedistributionListGivesTheRowValuesNotTheColumnNames()
        {
            var data = new GSeznamSUProRedistribuciDataSet();
            // Cell values follow the Seznam column order: name, unit key, activity as short, …,
            // transfer name ninth, count as short tenth. The asserts compare cell values, so
            // reading column names instead would fail.
            data.Seznam.Rows.Add("Podatelna", "SU0000000001", (short)1, "Odbor správní", "FUN000000001", "Referent", "FUN000000002", "REF000000002", "Spisovna", (short)3, "", "", "");

            var dto = new SeznamSUProPredaniDto();
            dto.FromSeznamDataTable(data.Seznam);

            Assert.Equal("Podatelna", dto.nazev.Value);
            Assert.Equal("SU0000000001", dto.ixs_su.Value);
            Assert.Equal("Spisovna", dto.nazev_predat.Value);
            Assert.Equal((short)1, (short)dto.ginsfun_aktivita.BaseValue);
            Assert.Equal((short)3, (short)dto.pocet.BaseValue);
        }
    }
}
