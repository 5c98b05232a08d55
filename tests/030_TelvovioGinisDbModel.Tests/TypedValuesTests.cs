/*
 * Checks the smart enums of the database model. The tests cover conversion from short codes to
 * shared instances, lookup by value, the Meta row with its text, unknown or null codes, use as a
 * GInt16, parsing by code or key, JSON round trips, and the EnumShort types with their display and
 * XML texts. Assert.Same is used throughout because every known code must map to one shared
 * instance per entry.
 */
using System.Linq;
using Telvovio.General;
using Telvovio.Ginis.DbModel;
using Xunit;

namespace Telvovio.Ginis.DbModel.Tests
{
    public class TypedValuesTests
    {
        [Fact]
        public void SmartEnum_ConvertsFromShortAndFindsItsRow()
        {
            // The implicit conversion from 500 returns the Inactive singleton, and its Meta row
            // supplies the display text.
            GGincaktEnum inactive = (short)500;
            Assert.Same(GGincaktEnum.Inactive, inactive);
            Assert.Equal("neaktivní", (string)inactive.Meta.aktivita_txt);
            Assert.Same(GGincaktEnum.Active, GGincaktEnum.FindByValue(new GInt16(100)));
            Assert.Same(GGincaktEnum.Draft, (GGincaktEnum)GGincaktEnum.Enum.Draft);
            // Aktivni and Active name the same instance, and Navrh converts back to the code 600.
            Assert.Same(GGincaktEnum.Active, GGincaktEnum.Aktivni);
            Assert.Equal((short)600, (short)GGincaktEnum.Navrh);
        }

        [Fact]
        public void SmartEnums_AllInitialiseAndFindTheirEntriesByCode()
        {
            // Reflection collects every concrete GEnum in the model assembly. The count check
            // makes sure the scan found the enums at all.
            var types = typeof(GGincaktEnum).Assembly.GetTypes().Where(t => typeof(GEnum).IsAssignableFrom(t) && !t.IsAbstract).ToList();
            Assert.True(types.Count > 50);
            foreach (var type in types)
            {
                foreach (GEnum entry in GEnum.GetValues(type))
                {
                    // Each entry found by its own DbValue must be the very same object, so no two
                    // entries of one type share a code.
                    Assert.Same(entry, GEnum.FindByValue(type, entry.DbValue));
                }
            }
        }

        [Fact]
        public void SmartEnum_UnknownCodeGivesBareValue()
        {
            // 55 is not an entry of GEkocizpEnum. The conversion yields a bare value with no Meta
            // that still compares equal to another value with the same code.
            GEkocizpEnum unknown = (short)55;
            Assert.Null(unknown.Meta);
            Assert.Equal("55", unknown.ToString());
            Assert.True(unknown == (GEkocizpEnum)new GInt16(55));
            Assert.False(unknown == GEkocizpEnum.Inkaso);
            // A null GInt16 finds no entry and gives null.
            Assert.Null(GGincaktEnum.FindByValue(GInt16.Null));
        }

        [Fact]
        public void SmartEnum_IsATypedValue()
        {
            GInt16 code = GGincaktEnum.Zrusen;
            Assert.Equal((short)900, code.Value);
            // Changing the converted GInt16 leaves the singleton at 900, so the conversion hands
            // out a separate value object.
            code.Value = 1;
            Assert.Equal((short)900, GGincaktEnum.Zrusen.ValueInstance.Value);
            Assert.Equal((short)900, ((GDbType)GGincaktEnum.Zrusen).DbValue);
            // Parse accepts both the numeric code as text and the entry's lowercase key.
            Assert.Same(GGincaktEnum.Pripraven, GEnum.Parse(typeof(GGincaktEnum), "300"));
            Assert.Same(GGincaktEnum.Pripraven, GEnum.Parse(typeof(GGincaktEnum), "pripraven"));
            Assert.Equal(5, GGincaktEnum.GetValues().Count());
        }

        [Fact]
        public void SmartEnum_JsonTravelsAsItsCode()
        {
            // TypeNameHandling.All embeds type names. Deserialising must give a value equal to
            // Draft, while the Meta text stays out of the JSON.
            Newtonsoft.Json.JsonSerializerSettings settings = new Newtonsoft.Json.JsonSerializerSettings { TypeNameHandling = Newtonsoft.Json.TypeNameHandling.All };
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(GGincaktEnum.Draft, settings);
            GGincaktEnum back = Newtonsoft.Json.JsonConvert.DeserializeObject<GGincaktEnum>(json, settings);
            Assert.True(back == GGincaktEnum.Draft);
            Assert.DoesNotContain("aktivita_txt", json);
        }

        [Fact]
        public void EnumShort_TextFromDescriptionKeyFromFieldName()
        {
            // Parse by code returns the shared entry, and it gives null for a code with no entry,
            // such as 5.
            Assert.Same(GGincvypEnumShort.Dispatched, GGincvypEnumShort.Parse(10));
            Assert.Equal("výpravna", GGincvypEnumShort.Dispatched.ValueTxt);
            Assert.Equal("NotDispatched", GGincvypEnumShort.NotDispatched.XmlText);
            Assert.Null(GGincvypEnumShort.Parse(5));
            IGDbEnumShort folder = GWflctskEnumShort.uzivatelske;
            Assert.Equal("Uživatelská složka", folder.ValueTxt);
        }

        [Fact]
        public void DbEnumShort_ParsesCodeAndXmlKey()
        {
            GGincaktEnumShort active = (short)100;
            Assert.Equal("aktivní", active.ValueTxt);
            Assert.Equal("aktivni", active.XmlText);
            // Parsing by XML key ignores case, so AKTIVNI finds the entry whose XmlText is
            // aktivni.
            Assert.Same(active, GGincaktEnumShort.Parse("AKTIVNI"));
            // Unlike the GEnum types above, converting an unknown code such as 200 gives null
            // rather than a bare value.
            Assert.Null((GGincaktEnumShort)(short)200);
        }

        [Fact]
        public void Codes_EnumMembersAndTableNamesFindTheirListedEntries()
        {
            // Members whose names start with a digit or are lowercase still map to their entries,
            // and codes named after tables parse from lowercase text.
            Assert.Same(GSslcekeEnum._3ZV, (GSslcekeEnum)GSslcekeEnum.Enum._3ZV);
            Assert.Same(GSslcsprEnum.Priorovano, (GSslcsprEnum)GSslcsprEnum.Enum.priorovano);
            Assert.Same(GGincobjEnumShort.Szrsage, GGincobjEnumShort.Parse("szrsage"));
            Assert.Same(GGincobjEnumShort.Majsmob, GGincobjEnumShort.Parse("majsmob"));
        }
    }
}
