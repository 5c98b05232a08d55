/*
 * Checks the contract types shared by client and server. A filter array declared through IGFilter
 * and written with GFiltersJsonConverter must survive a JSON round trip with its concrete generic
 * type. GDtoValidator must also apply the rule attributes on DTO fields. The test DTOs below
 * combine several kinds of rule: required and length rules, a rule limited to a validation group,
 * nested validation of a child DTO, a custom rule, and a DIC rule limited to one country. Each
 * test reads its outcome from the member names that are reported.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Xunit;

namespace Telvovio.General.ApplicationInterface.Tests
{
    public enum GTestFilter
    {
        Nazev,
        Kod
    }

    public class GTestFilterRequest
    {
        [JsonConverter(typeof(GFiltersJsonConverter))]
        public IGFilter[] Filters { get; set; }
    }

    public class GTestChildDto : IGDto
    {
        [GRequired]
        public GString kod;
    }

    public class GTestDto : IGDto, IGCustomValidation
    {
        [GRequired]
        [GLength(5)]
        public GString nazev;

        /// <summary>
        /// The tests show when this rule runs: with no group given, or with "ulozeni" requested. A
        /// run for any other group skips it.
        /// </summary>
        [GRequired(Group = "ulozeni")]
        public GInt16 typ;

        /// <summary>
        /// Makes the validator descend into detail and report the child's failures under a dotted
        /// path, such as detail.kod. A null detail reports nothing.
        /// </summary>
        [GValidateInner]
        public GTestChildDto detail;

        /// <summary>
        /// Adds a rule the attributes cannot express: the value chyba is refused. The groups
        /// argument is not read, so this rule applies in every run.
        /// </summary>
        public IEnumerable<GValidationResult> Validate(string[] groups)
        {
            if (!nazev.IsNull && nazev.BaseValue == "chyba")
                yield return new GValidationResult("nazev", "vlastní pravidlo");
        }
    }

    public class GTestSubjektDto : IGDto
    {
        [GDic(Country = "SK")]
        public GString dic;
    }

    public class ContractsTests
    {
        [Fact]
        public void FiltersDeclaredThroughTheInterfaceTravelAsJsonWithTheirTypeAndTypedValue()
        {
            var request = new GTestFilterRequest { Filters = new IGFilter[] { new GFilter<GTestFilter>(GTestFilter.Kod, new GString("A1")) } };

            // The application server's JSON serializer writes type names (TypeNameHandling.All).
            var settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.All };
            string json = JsonConvert.SerializeObject(request, settings);
            var back = JsonConvert.DeserializeObject<GTestFilterRequest>(json, settings);

            var filter = Assert.IsType<GFilter<GTestFilter>>(back.Filters.Single());
            Assert.Equal(GTestFilter.Kod, filter.FilterId);
            Assert.Equal("A1", ((GString)filter.Value).BaseValue);
        }

        [Fact]
        public void ValidationReportsMissingAndTooLongValuesOfTheGroupsAndNestedDtos()
        {
            // Three failures are expected without groups. nazev has 11 characters against a limit
            // of 5, typ is null, and the child's kod is null. The member names are sorted before
            // comparing because their order is not fixed.
            var dto = new GTestDto { nazev = new GString("dlouhy text"), typ = GInt16.Null, detail = new GTestChildDto { kod = GString.Null } };

            string[] always = GDtoValidator.TryValidate(dto).Select(r => r.Member).ToArray();
            string[] onSave = GDtoValidator.TryValidate(dto, "ulozeni").Select(r => r.Member).ToArray();
            string[] otherGroup = GDtoValidator.TryValidate(dto, "jina").Select(r => r.Member).ToArray();

            Assert.Equal(new[] { "detail.kod", "nazev", "typ" }, always.OrderBy(m => m).ToArray());
            Assert.Contains("typ", onSave);
            Assert.DoesNotContain("typ", otherGroup);
            Assert.Contains("nazev", otherGroup);
        }

        [Fact]
        public void ValidationAddsTheDtosOwnRulesAndAValidDtoPasses()
        {
            // nazev is short enough, typ has a value and detail is null, so the custom rule is the
            // only failure.
            var invalid = new GTestDto { nazev = new GString("chyba"), typ = new GInt16(1), detail = null };
            var valid = new GTestDto { nazev = new GString("ok"), typ = new GInt16(1), detail = new GTestChildDto { kod = new GString("K") } };

            Assert.Equal("vlastní pravidlo", GDtoValidator.TryValidate(invalid).Single().Message);
            Assert.Empty(GDtoValidator.TryValidate(valid));
        }
    
        [Fact]
        public void IcoAndCzechDicCheckTheCheckDigit()
        {
            // Changing only the last digit from 1 to 2 turns a valid number into an invalid one,
            // and a null value passes.
            Assert.True(new GIcoAttribute().IsValid("25596641"));
            Assert.False(new GIcoAttribute().IsValid("25596642"));
            Assert.True(new GIcoAttribute().IsValid(GString.Null));
            // With no country set, a CZ-prefixed DIC is checked on the same digits.
            Assert.True(new GDicAttribute().IsValid("CZ25596641"));
            Assert.False(new GDicAttribute().IsValid("CZ25596642"));
        }

        [Fact]
        public void DicWithACountryListRefusesTheIdOfAnotherCountry()
        {
            // Country = SK makes a CZ number fail even though its digits are valid, while an SK
            // number passes.
            Assert.Equal("dic", GDtoValidator.TryValidate(new GTestSubjektDto { dic = new GString("CZ25596641") }).Single().Member);
            Assert.Empty(GDtoValidator.TryValidate(new GTestSubjektDto { dic = new GString("SK2020317068") }));
        }
    }
}
