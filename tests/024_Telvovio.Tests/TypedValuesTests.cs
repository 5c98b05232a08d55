/*
 * Covers the nullable typed value wrappers such as GString, GInt16, GDate and GDecimal, and their
 * helpers. These include parsing from text, objects and DataRow cells, the DbValue bridge to
 * DBNull, equality and ordering around null, implicit conversions, and JSON round trips inside
 * DTOs. They also include GDbTypeDictionary, DTO conversion to and from DataTable, UNL text
 * output, converters and the accounting period GEkoDate. A null value is a state of a wrapper
 * object and differs from a null reference, and most tests check how that state carries through
 * each operation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Telvovio.General;
using Xunit;

namespace Telvovio.Tests
{
    public class TypedValuesTests
    {
        #region Parsing
        [Fact]
        public void Parse_TypedDataSetGetter_CutsToColumnWidthAndKeepsNull()
        {
            DataTable table = new DataTable();
            DataColumn kod = table.Columns.Add("kod", typeof(string));
            kod.MaxLength = 4;
            DataColumn popis = table.Columns.Add("popis", typeof(string));
            DataRow row = table.Rows.Add("ABCD", "x");
            // The generated getters pass the column width; an unset width (-1) reads as 65535.
            row["kod"] = DBNull.Value;
            // A DBNull cell with nulls allowed gives a null GString, not an empty one.
            Assert.True(GString.Parse(row[kod], (ushort)kod.MaxLength, true).IsNull);
            // The same six characters survive without a width but are cut to the first four under
            // kod's width of 4.
            Assert.Equal("ABCDEF", GString.Parse("ABCDEF", (ushort)popis.MaxLength, true).Value);
            Assert.Equal("ABCD", GString.Parse("ABCDEF", (ushort)kod.MaxLength, true).Value);
        }

        [Fact]
        public void Parse_EmptyText_IsEmptyStringButNullNumber()
        {
            // Empty text is a valid string but no number or date, so those parse to null;
            // whitespace counts as empty for numbers.
            Assert.False(GString.Parse("").IsNull);
            Assert.True(GInt16.Parse("  ").IsNull);
            Assert.True(GDate.Parse("").IsNull);
        }

        [Fact]
        public void Parse_NullNotAllowed_Throws()
        {
            // With nulls not allowed, DBNull or a null reference throws instead of giving a null
            // value.
            Assert.Throws<ArgumentNullException>(() => GString.Parse(DBNull.Value, 10, false));
            Assert.Throws<ArgumentNullException>(() => GInt32.Parse(null, false));
            Assert.Equal(7, GInt32.Parse("7", false).Value);
        }

        [Fact]
        public void Parse_TakesTypedValuesNumbersAndBothDecimalSeparators()
        {
            CultureInfo saved = CultureInfo.CurrentCulture;
            try {
                // Under a comma-decimal culture both 1,5 and 1.5 read as 1.5; the culture is
                // restored in finally because it belongs to the test thread.
                CultureInfo.CurrentCulture = new CultureInfo("cs-CZ");
                Assert.Equal(1.5m, GDecimal.Parse("1,5").Value);
                Assert.Equal(1.5m, GDecimal.Parse("1.5").Value);
            } finally {
                CultureInfo.CurrentCulture = saved;
            }
            // Parse accepts another typed value or a number but checks range: 70000 does not fit a
            // short and throws OverflowException.
            Assert.Equal((short)12, GInt16.Parse(new GInt32(12)).Value);
            Assert.Throws<OverflowException>(() => GInt16.Parse(70000));
            Assert.True(GBoolean.Parse("A").Value);
            // A date text with a time parses to the date alone.
            Assert.Equal(new DateTime(2024, 2, 29), GDate.Parse("29.02.2024 13:45:00").Value);
        }
        #endregion

        #region Null handling through DbValue
        [Fact]
        public void DbValue_NullGivesDBNullAndBack()
        {
            GInt16 value = new GInt16(5);
            Assert.Equal((short)5, value.DbValue);
            // Setting DbValue to DBNull makes the value null; BaseValue then gives the default 0
            // while Value throws.
            value.DbValue = DBNull.Value;
            Assert.True(value.IsNull);
            Assert.Same(DBNull.Value, value.DbValue);
            Assert.Equal((short)0, value.BaseValue);
            Assert.Throws<InvalidOperationException>(() => value.Value);

            DataTable table = new DataTable();
            table.Columns.Add("dat", typeof(DateTime));
            // The null GDateTime is stored as DBNull in the row and parses back as null.
            DataRow row = table.Rows.Add(GDateTime.Null.DbValue);
            Assert.True(GDateTime.Parse(row["dat"]).IsNull);
        }

        [Fact]
        public void IsNull_FalseOnNullValue_GivesDefault()
        {
            GString text = new GString(12, true);
            Assert.True(text.IsNull);
            // Turning IsNull off on a null string gives the type's default, the empty string.
            text.IsNull = false;
            Assert.Equal("", text.Value);
        }

        [Fact]
        public void Extensions_TakeNullReferences()
        {
            GString missing = null;
            // Being extension methods, these accept a null reference and treat it like a null
            // value.
            Assert.False(missing.HasValue());
            Assert.True(missing.IsNullOrEmptyValue());
            Assert.True(new GString("   ").IsNullOrEmptyOrWhiteSpaceValue());
            // Whitespace counts as empty only for the WhiteSpace variant; the number 0 is a value,
            // not empty.
            Assert.False(new GString("   ").IsNullOrEmptyValue());
            Assert.False(new GInt16(0).IsNullOrEmptyValue());
        }

        [Fact]
        public void SetReadOnly_RefusesChanges()
        {
            GString shared = new GString("a");
            shared.SetReadOnly();
            // After SetReadOnly both setters throw; Clone gives a writable copy that changes
            // without touching the original.
            Assert.Throws<InvalidOperationException>(() => shared.Value = "b");
            Assert.Throws<InvalidOperationException>(() => shared.DbValue = DBNull.Value);
            GString copy = GDbType.Clone(shared);
            copy.Value = "b";
            Assert.Equal("a", shared.Value);
        }
        #endregion

        #region Equality and ordering
        [Fact]
        public void Equality_AcrossNull()
        {
            // Two null values are equal whatever their MaxLength; a null value differs from empty
            // text and from 0, and a null reference is not equal to a null value yet equals null.
            Assert.True(GString.Null == new GString(50));
            Assert.False(GString.Null == "");
            Assert.False(GInt16.Null == new GInt16(0));
            GInt16 nothing = null;
            Assert.False(nothing == GInt16.Null);
            Assert.True(nothing == null);
            Assert.True(new GString("ab") == "ab");
            Assert.True(new GInt32(3).Equals(3));
        }

        [Fact]
        public void Ordering_SortsNullFirst_OperatorsFalseOnNull()
        {
            List<GInt32> values = new List<GInt32> { new GInt32(2), GInt32.Null, new GInt32(-1) };
            // CompareTo puts null before every value, giving null, -1, 2; the comparison operators
            // instead answer false whenever a side is null, for < and >= alike.
            values.Sort((a, b) => a.CompareTo(b));
            Assert.True(values[0].IsNull);
            Assert.Equal(-1, values[1].Value);
            Assert.False(GDate.Null < new GDate(2000, 1, 1));
            Assert.False(GDate.Null >= new GDate(2000, 1, 1));
            Assert.True(new GString("B") > new GString("A"));
            // Typed and plain values compare directly; ten o'clock is greater than the same day's
            // midnight.
            Assert.True(new GDateTime(2000, 1, 1, 10, 0, 0) > new DateTime(2000, 1, 1));
        }
        #endregion

        #region Conversions
        [Fact]
        public void Conversions_ImplicitAndWidening()
        {
            GString text = "abc";
            string back = text;
            Assert.Equal("abc", back);
            // A null GString converts to a null string reference, not to empty text.
            string none = GString.Null;
            Assert.Null(none);

            GInt16 small = 7;
            GInt32 wide = small;
            GInt64 wider = wide;
            // Each implicit step widens, 7 staying 7 from short to decimal; an explicit cast keeps
            // null as null.
            GDecimal number = wider;
            Assert.Equal(7m, number.Value);
            Assert.True(((GInt32)GInt16.Null).IsNull);
            // Narrowing checks range, and 40000 does not fit a short; converting a null value to a
            // plain short throws InvalidOperationException.
            Assert.Throws<OverflowException>(() => (GInt16)new GInt32(40000));
            Assert.Throws<InvalidOperationException>(() => { short s = GInt16.Null; });
            Assert.Equal((short)1, ((GInt16)new GBoolean(true)).Value);
        }

        [Fact]
        public void Dates_DateDropsTime_DateTimeTakesDate()
        {
            // GDate drops the time of day; GDateTime made from it lies at midnight, and casting a
            // GDateTime back to GDate drops the hours again.
            GDate date = new DateTime(2024, 5, 6, 17, 30, 0);
            Assert.Equal(new DateTime(2024, 5, 6), date.Value);
            GDateTime midnight = date;
            Assert.Equal(new DateTime(2024, 5, 6), midnight.Value);
            Assert.Equal(new DateTime(2024, 5, 7), ((GDate)new GDateTime(2024, 5, 7, 8, 0, 0)).Value);
            // Date arithmetic on a null value stays null.
            Assert.True(GDate.Null.AddDays(1).IsNull);
        }

        [Fact]
        public void Arithmetic_NullPropagates()
        {
            GInt16 a = 5;
            // ++ works on the wrapper and adding a null value gives null; Round sends the midpoint
            // 2.345 up to 2.35, not to the even 2.34.
            a++;
            Assert.Equal((short)6, a.Value);
            Assert.True((a + GInt16.Null).IsNull);
            Assert.Equal(2.35m, GDecimal.Round(2.345m, 2).Value);
        }
        #endregion

        #region String helpers
        [Fact]
        public void StringHelpers_TrimLeftAndNull()
        {
            GString padded = new GString("  ab  ", 12);
            // Trim returns a new value and leaves the original padded; DbTrim below trims in
            // place.
            Assert.Equal("ab", padded.Trim().Value);
            Assert.Equal("  ab  ", padded.Value);
            Assert.Equal("ab", padded.BaseValueTrimmed);
            Assert.Null(GString.Null.BaseValueTrimmed);
            Assert.Equal("ab", GString.Left("abc", 2).Value);
            // Left never pads: 10 of 3 characters gives all 3, and Left of null is null.
            Assert.Equal("abc", GString.Left("abc", 10).Value);
            Assert.True(GString.Left(GString.Null, 2).IsNull);
            Assert.True(GString.Null.IsNullOrEmpty);
            padded.DbTrim();
            Assert.Equal("ab", padded.Value);
        }

        [Fact]
        public void EncodeEOL_StoresMarkersAndDecodesBack()
        {
            GString text = new GString("a\r\nb");
            GString stored = text.EncodeEOL();
            // CR and LF become the literal two-character markers backslash r and backslash n;
            // DecodeEOL turns them back into line breaks.
            Assert.Equal("a\\r\\nb", stored.Value);
            Assert.Equal("a\r\nb", stored.DecodeEOL().Value);
        }
        #endregion

        #region Wire
        /// <summary>
        /// Mixes a key string, a null number, a date, a blob and a member typed only as object, to
        /// see each kind survive JSON.
        /// </summary>
        private class RowDto : IGDto
        {
            [GKey] public GString kod;
            public GInt16 stav;
            public GDate dat;
            public GBlob obsah;
            public object arg;
        }

        [Fact]
        public void Json_RoundTripKeepsValuesAndNull()
        {
            // TypeNameHandling.All lets arg come back as GInt32 though declared object;
            // NullValueHandling.Ignore skips null references only, and stav holds a null value
            // object, so it is still written.
            Newtonsoft.Json.JsonSerializerSettings settings = new Newtonsoft.Json.JsonSerializerSettings {
                TypeNameHandling = Newtonsoft.Json.TypeNameHandling.All,
                NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
            };
            RowDto dto = new RowDto { kod = new GString("A1", 12), stav = GInt16.Null, dat = new GDate(2024, 1, 31), obsah = new byte[] { 1, 2 }, arg = new GInt32(9) };
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(dto, settings);
            RowDto back = Newtonsoft.Json.JsonConvert.DeserializeObject<RowDto>(json, settings);
            Assert.Equal("A1", back.kod.Value);
            // MaxLength travels with the string, 12 here.
            Assert.Equal(12, back.kod.MaxLength);
            Assert.True(back.stav.IsNull);
            Assert.Equal(new DateTime(2024, 1, 31), back.dat.Value);
            Assert.Equal(new byte[] { 1, 2 }, back.obsah.Value);
            Assert.Equal(9, ((GInt32)back.arg).Value);
        }
        #endregion

        #region Parameters and DTO columns
        /// <summary>
        /// GKey Order sets key order, kod first though declared second; GLength gives the width
        /// used for truncation and for the DataTable column.
        /// </summary>
        private class KeyedDto : IGDto
        {
            [GKey(Order = 2)] public GInt16 por;
            [GKey(Order = 1), GLength(3)] public GString kod;
            [GLength(4)] public GString nazev;
            public GDateTime dat_zmena;
        }

        [Fact]
        public void Dictionary_FromParameterObject_TypesPlainValues()
        {
            // Properties of an anonymous object become entries: plain int and DateTime are wrapped
            // as GInt32 and GDateTime, a null string as GDbTypeNull, and lookup ignores case, IXS
            // finding ixs.
            GDbTypeDictionary p = new GDbTypeDictionary(new { ixs = new GString("X"), typ = 0, dat = new DateTime(2020, 1, 2), pozn = (string)null });
            Assert.Equal("X", ((GString)p["IXS"]).Value);
            Assert.IsType<GInt32>(p["typ"]);
            Assert.IsType<GDateTime>(p["dat"]);
            Assert.IsType<GDbTypeNull>(p["pozn"]);
            GString ixs;
            Assert.True(p.TryGetValue("ixs", out ixs));
            // GDbTypeList takes its values as arguments, one entry each.
            Assert.Equal(2, new GDbTypeList(1, "a").Count);
        }

        [Fact]
        public void Dto_SetValuesConvertsAndTruncates_KeysInOrder()
        {
            KeyedDto dto = new KeyedDto { nazev = "old" };
            GDbTypeDictionary values = new GDbTypeDictionary();
            values.Add("kod", "ABCDE");
            values.Add("por", new GInt32(7));
            values.Set("nazev", (IGDbType)null);
            // SetValues converts GInt32 7 to GInt16 and cuts ABCDE to kod's width 3; with these
            // flags the null entry for nazev leaves old in place.
            dto.SetValues(values, true, true);
            Assert.Equal("ABC", dto.kod.Value);
            Assert.Equal((short)7, dto.por.Value);
            Assert.Equal("old", dto.nazev.Value);
            // The key dictionary follows GKey Order, not declaration order.
            Assert.Equal(new[] { "kod", "por" }, dto.PkToGDbTypeDictionary().Keys.ToArray());
            Assert.True(dto.ToGDbTypeDictionary()["dat_zmena"].IsNull);
            // Asking for a member the DTO lacks throws.
            Assert.Throws<InvalidOperationException>(() => dto.GetValue("nic"));
        }

        [Fact]
        public void DtoConverter_RowsToDtosAndBack()
        {
            DataTable table = new DataTable();
            table.Columns.Add("kod", typeof(string));
            table.Columns.Add("por", typeof(int));
            table.Columns.Add("navic", typeof(string));
            table.Rows.Add("AB ", 3, "x");
            table.Rows.Add(DBNull.Value, DBNull.Value, "y");
            // Columns map to members by name: AB is trimmed and int becomes GInt16, the extra
            // navic column is ignored, a member with no column stays a null reference, and DBNull
            // gives a null value.
            List<KeyedDto> dtos = GDtoConverter.ToDtoListTrimmed<KeyedDto>(table);
            Assert.Equal("AB", dtos[0].kod.Value);
            Assert.Equal((short)3, dtos[0].por.Value);
            Assert.True(dtos[1].kod.IsNull);
            Assert.Null(dtos[0].nazev);

            // Back in a table the member types decide the columns: short for por, width 3 from
            // GLength for kod, and a null value becomes DBNull.
            DataTable back = dtos.ToDataTable();
            Assert.Equal(typeof(short), back.Columns["por"].DataType);
            Assert.Equal(3, back.Columns["kod"].MaxLength);
            Assert.Same(DBNull.Value, back.Rows[1]["kod"]);

            // DeepClone copies the typed values as well, so changing the copy leaves the original
            // at AB.
            KeyedDto copy = GDtoConverter.DeepClone(dtos[0]);
            copy.kod.Value = "ZZ";
            Assert.Equal("AB", dtos[0].kod.Value);
        }

        [Fact]
        public void DataRow_ToDictionary_KeepsColumnKindForNull()
        {
            DataTable table = new DataTable();
            table.Columns.Add("kod", typeof(string));
            table.Columns.Add("por", typeof(short));
            DataRow row = table.Rows.Add(" A ", DBNull.Value);
            // With trimming on, ' A ' becomes A; a DBNull cell still gives a null value of the
            // column's kind, GInt16 for short, while the second argument true leaves null cells
            // out.
            GDbTypeDictionary values = row.ToGDbTypeDictionary(true);
            Assert.Equal("A", ((GString)values["kod"]).Value);
            Assert.IsType<GInt16>(values["por"]);
            Assert.True(values["por"].IsNull);
            Assert.False(row.ToGDbTypeDictionary(false, true).ContainsKey("por"));
        }

        [Fact]
        public void ToUnlString_EscapesSeparatorAndFormatsByKind()
        {
            // UNL output escapes the pipe separator and the backslash with a backslash; null or a
            // null reference gives empty text, decimals use a dot, and dates read day.month.year.
            Assert.Equal("a\\|b\\\\c", new GString("a|b\\c").ToUnlString());
            Assert.Equal("", GInt16.Null.ToUnlString());
            Assert.Equal("", ((IGDbType)null).ToUnlString());
            Assert.Equal("1.5", new GDecimal(1.5m).ToUnlString());
            Assert.Equal("02.01.2020", new GDate(2020, 1, 2).ToUnlString());
        }

        [Fact]
        public void GDbTypeEnum_MapsClrTypesBothWays()
        {
            // A CLR type and its wrapper map to the same enum member; DataTable maps to GTable,
            // and the gdate member's wrapper has DateTime as base type.
            Assert.Equal(GDbTypeEnum.gint16_vtype, GDbType.GetGDbTypeEnumFromType(typeof(short)));
            Assert.Equal(GDbTypeEnum.gstring_vtype, GDbType.GetGDbTypeEnumFromType(typeof(GString)));
            Assert.IsType<GTable>(GDbType.GetGDbTypeEnumFromType(typeof(DataTable)).GetNewGDbType());
            Assert.Equal(typeof(DateTime), GDbType.GetBaseType(GDbTypeEnum.gdate_vtype.GetGDbTypeType()));
            Assert.True(new GDateTimeCurrent().IsCurrent);
        }
        #endregion

        [Fact]
        public void Converters_TakeOtherTypedValuesAndRefuseUnknownKinds()
        {
            // Converters accept other typed values, and empty text converts to a null value.
            Assert.Equal((short)5, ((GInt16)new GInt16Converter().ConvertFrom(new GInt32(5))).Value);
            Assert.True(((GDecimal)new GDecimalConverter().ConvertFrom("")).IsNull);
            IGDbType value;
            // For a null input the last argument decides: true succeeds with GDbTypeNull, false
            // fails; a plain object fails.
            Assert.True(GDbTypeConverter.TryGetIGDbType(null, out value, true));
            Assert.IsType<GDbTypeNull>(value);
            Assert.False(GDbTypeConverter.TryGetIGDbType(null, out value, false));
            Assert.False(GDbTypeConverter.TryGetIGDbType(new object(), out value, true));
        }

        #region Accounting period
        [Fact]
        public void EkoDate_StoresYearMonthAndOrdersClosingPeriodLast()
        {
            // Month 13 is stored as 202413 and sorts after month 12; a bare year parses as month
            // 00, Max skips null and returns the other argument itself, and the month/year text
            // that ToString writes does not parse back.
            GEkoDate closing = new GEkoDate(2024, 13);
            Assert.Equal("202413", closing.DbValue);
            Assert.True(closing > new GEkoDate(2024, 12));
            Assert.Equal((short)3, GEkoDate.Parse("202403").Month);
            Assert.Equal("202400", GEkoDate.Parse("2024").Value);
            Assert.Same(closing, GEkoDate.Max(GEkoDate.Null, closing));
            Assert.Throws<FormatException>(() => GEkoDate.Parse("3/2024"));
            Assert.Equal("03/2024", new GEkoDate(new DateTime(2024, 3, 9)).ToString());
        }
        #endregion

        #region Static helpers
        [Fact]
        public void GDbTypeHelpers_GetNullCopyValueIsNotSet()
        {
            GString target = new GString(4);
            // CopyValue copies only the value, so the target keeps its width 4; copying a null
            // makes the target null.
            GDbType.CopyValue(target, new GString("xyz"));
            Assert.Equal("xyz", target.Value);
            Assert.Equal(4, target.MaxLength);
            GDbType.CopyValue(target, GString.Null);
            Assert.True(target.IsNull);
            Assert.True(GDbType.GetNull<GDateTime>().IsNull);
            Assert.True(GDbType.IsNotSet(null));
            Assert.Equal(typeof(short), GDbType.GetBaseType(typeof(GInt16)));
            // JoinArrays skips a null array, so 1 plus 2 elements give 3.
            Assert.Equal(3, GDbType.JoinArrays(new IGDbType[] { new GInt16(1) }, null, new IGDbType[] { GString.Null, new GDate() }).Length);
        }
        #endregion
    }
}
