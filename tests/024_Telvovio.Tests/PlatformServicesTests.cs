/*
 * Covers shared platform services: filter arrays handed to readers and sent as JSON, operator
 * grouping and negation, and GException with its non-fatal subclass. It also covers the component
 * catalog, which maps interfaces to instances or factories, the logger wrapper over NLog, and
 * ActivatedObjectAttribute's split of a type name. GComponentCatalog is static and keeps its
 * registrations across tests, so each catalog test uses its own private interface and cannot see
 * another test's entry. The logging test swaps NLog's global configuration and clears it again in
 * finally.
 */
using System;
using Telvovio.General;
using Xunit;

namespace Telvovio.Tests {
    public class PlatformServicesTests {
        private enum FilterCol { Ixs, Nazev, Aktivita }

        [Fact]
        public void FilterArray_ShrinksToFiltersWithValues_AndFindsOneById() {
            // A reader builds its filters from its filter fields; only the fields that were set carry values.
            GBaseFilter<GString> ixs = new GBaseFilter<GString>();
            // Built with a value it carries one; ixs above was built empty, which is what Shrink
            // drops.
            GBaseFilter<GInt16> aktivita = new GBaseFilter<GInt16>(new GInt16(100));
            GFilter<FilterCol>[] filters = new GFilter<FilterCol>[] {
                new GFilter<FilterCol, GString>(FilterCol.Ixs, ixs),
                new GFilter<FilterCol, GInt16>(FilterCol.Aktivita, aktivita),
                null,
            };

            // Shrink keeps only entries that are non-null and carry a value, so of three only
            // Aktivita remains; Find returns that same instance and null for an id no longer
            // present.
            GFilter<FilterCol>[] shrunk = filters.Shrink();

            Assert.Single(shrunk);
            Assert.Equal(FilterCol.Aktivita, shrunk[0].FilterId);
            Assert.Equal((short)100, ((GInt16)shrunk[0].Value).Value);
            Assert.Same(shrunk[0], shrunk.Find(FilterCol.Aktivita));
            Assert.Null(shrunk.Find(FilterCol.Ixs));
            Assert.False(shrunk.Contains(FilterCol.Ixs));
        }

        [Fact]
        public void JoinFilters_KeepsBothSides_FirstSideFirst() {
            GFilter<FilterCol>[] defaults = { new GFilter<FilterCol>(FilterCol.Aktivita, new GInt16(100)) };
            GFilter<FilterCol>[] given = { new GFilter<FilterCol>(FilterCol.Nazev, OperatorEnum.Like, new GString("Praha%")) };

            // JoinFilters concatenates in argument order; a null first array counts as empty,
            // leaving just the given filter.
            GFilter<FilterCol>[] joined = GFilter<FilterCol>.JoinFilters(defaults, given);

            Assert.Equal(new[] { FilterCol.Aktivita, FilterCol.Nazev }, Array.ConvertAll(joined, f => f.FilterId));
            Assert.Equal(OperatorEnum.Like, joined[1].Operator);
            Assert.Single(GFilter<FilterCol>.JoinFilters(null, given));
        }

        [Fact]
        public void Filters_TravelAsJsonToTheServer_WithTheirConditions() {
            // The application server's JSON serializer writes type names (TypeNameHandling.All).
            Newtonsoft.Json.JsonSerializerSettings settings = new Newtonsoft.Json.JsonSerializerSettings {
                TypeNameHandling = Newtonsoft.Json.TypeNameHandling.All,
            };
            GFilter<FilterCol>[] sent = {
                new GFilter<FilterCol, GString>(FilterCol.Nazev, new GBaseFilter<GString>(OperatorEnum.Like, new GString("Br%"))),
                new GFilter<FilterCol>(FilterCol.Aktivita, OperatorEnum.Different, new GInt16(0)),
            };

            // With TypeNameHandling.All each element's concrete generic type is written, so the
            // reader rebuilds GFilter<FilterCol, GString> and not the base type the array
            // declares.
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(sent, settings);
            GFilter<FilterCol>[] received = Newtonsoft.Json.JsonConvert.DeserializeObject<GFilter<FilterCol>[]>(json, settings);

            Assert.IsType<GFilter<FilterCol, GString>>(received[0]);
            Assert.Equal(OperatorEnum.Like, received[0].Operator);
            Assert.Equal("Br%", ((GString)received[0].Value).Value);
            Assert.Equal(FilterCol.Aktivita, received[1].FilterId);
            Assert.Equal(OperatorEnum.Different, received[1].Operator);
            Assert.Equal((short)0, ((GInt16)received[1].Value).Value);
        }

        [Fact]
        public void Operators_JoinByTheirGroup_AndNegate() {
            // FlagAndOperator is a threshold in the enum's order that splits operators into
            // groups: Equals lies below it, Different at or above it.
            Assert.True(OperatorEnum.Equals < OperatorEnum.FlagAndOperator);
            Assert.True(OperatorEnum.Different >= OperatorEnum.FlagAndOperator);
            // NegateOperator maps an operator to its opposite, In to NotIn, and returns null where
            // there is none, as for As.
            Assert.Equal(OperatorEnum.NotIn, GOperatorValueBase.NegateOperator(OperatorEnum.In));
            Assert.Null(GOperatorValueBase.NegateOperator(OperatorEnum.As));
        }

        [Fact]
        public void GException_FromCodeAndArguments_CarriesThemIntoItsMessages() {
            InvalidOperationException inner = new InvalidOperationException("disk full");

            // The first number becomes Code; the second number and the trailing arguments go into
            // the message texts, and the inner exception's text reaches LongMessage and is found
            // again by type.
            GException ex = new GException(21300174, 21300303, inner, "soubor.txt", 42);

            Assert.Equal(21300174, ex.Code);
            Assert.Contains("21300303", ex.Message);
            Assert.Contains("soubor.txt", ex.Message);
            Assert.Contains("42", ex.ShortMessage);
            Assert.Contains("21300174", ex.LongMessage);
            Assert.Contains("disk full", ex.LongMessage);
            Assert.Same(inner, ex.GetInnerException(typeof(InvalidOperationException)));
        }

        [Fact]
        public void NonFatalException_ReachesTheClientWithCodeMessageAndData() {
            Newtonsoft.Json.JsonSerializerSettings settings = new Newtonsoft.Json.JsonSerializerSettings {
                TypeNameHandling = Newtonsoft.Json.TypeNameHandling.All,
            };
            GNonFatalException thrown = new GNonFatalException(31100021, 31150013, "spis 12");
            thrown.AdditionalData.Add("NotCatchable", true);

            // Deserializing as plain Exception still yields GNonFatalException because the type
            // name was recorded; Code, Message and AdditionalData all survive.
            Exception received = Newtonsoft.Json.JsonConvert.DeserializeObject<Exception>(
                Newtonsoft.Json.JsonConvert.SerializeObject(thrown, settings), settings);

            GNonFatalException nonFatal = Assert.IsType<GNonFatalException>(received);
            Assert.Equal(31100021, nonFatal.Code);
            Assert.Equal(thrown.Message, nonFatal.Message);
            Assert.Equal(true, nonFatal.AdditionalData["NotCatchable"]);
        }

        [Fact]
        public void GException_CategoryAndPreparedLongMessage() {
            GNonFatalException nonFatal = new GNonFatalException(31100021, 31150013);
            GException plain = new GException("text") { Category = ExceptionCategory.Authorization3 };
            // Text stored under LongMessageKey in Data is returned as LongMessage unchanged.
            plain.Data.Add(GException.LongMessageKey, "prepared");

            // Category is a set of flags, so NonFatal is checked by masking rather than by
            // equality.
            Assert.True((nonFatal.Category & ExceptionCategory.NonFatal) != 0);
            Assert.Equal(ExceptionCategory.Authorization3, plain.Category);
            Assert.Equal("prepared", plain.LongMessage);
            Assert.Throws<GNonFatalException>(() => GNonFatalException.DoThrow(31100021, 31150013));
        }

        private interface IRegistered { }
        private interface IReplaced { }
        private interface IMissing { }
        private interface IStaged { }
        private sealed class Component : IRegistered, IReplaced, IStaged { }

        [Fact]
        public void ComponentCatalog_ReturnsWhatWasRegistered_KeepsTheFirstOne() {
            Component first = new Component();

            // Register answers true for the first registration of an interface and false for later
            // ones, which are dropped; Mediate keeps returning the first instance.
            Assert.True(GComponentCatalog.Register<IRegistered>(first));
            Assert.False(GComponentCatalog.Register<IRegistered>(new Component()));
            Assert.Same(first, GComponentCatalog.Mediate<IRegistered>());
        }

        [Fact]
        public void ComponentCatalog_ReplacesARegistration() {
            Component second = new Component();
            GComponentCatalog.Register<IReplaced>(new Component());

            // ReplaceRegistration overrides the earlier instance, which a second Register would
            // have kept.
            GComponentCatalog.ReplaceRegistration<IReplaced>(second);

            Assert.Same(second, GComponentCatalog.Mediate<IReplaced>(true));
        }

        [Fact]
        public void ComponentCatalog_RefusesARequiredMissingOne_GivesNullOtherwise() {
            // With required true a missing interface throws a GException naming its full type
            // name; with false the answer is null.
            GException ex = Assert.ThrowsAny<GException>(() => GComponentCatalog.Mediate<IMissing>(true));

            Assert.Contains(typeof(IMissing).FullName, ex.Message);
            Assert.Null(GComponentCatalog.Mediate<IMissing>(false));
        }

        [Fact]
        public void ComponentCatalog_FactoryComponent_IsMadeAgainAtAHigherStage() {
            int made = 0;
            // A factory is registered instead of an instance; the first Mediate runs it and later
            // calls at the same stage get the cached object.
            GComponentCatalog.Register<IStaged>(() => { made++; return new Component(); });

            IStaged before = GComponentCatalog.Mediate<IStaged>();
            Assert.Same(before, GComponentCatalog.Mediate<IStaged>());
            // Raising the stage past the current one drops the cached object, so the next Mediate
            // runs the factory again, two runs in all.
            GComponentCatalog.RaiseToStage(GComponentCatalog.CurrentStage + 1);
            IStaged after = GComponentCatalog.Mediate<IStaged>();

            Assert.NotSame(before, after);
            Assert.Equal(2, made);
        }

        [Fact]
        public void Logger_FillsTheTemplate_MarksSecrets_AndCopiesSiemRecords() {
            // The layout ends with the secret event property, so each captured line shows whether
            // the call marked itself secret.
            NLog.Targets.MemoryTarget memory = new NLog.Targets.MemoryTarget("mem") {
                Layout = "${logger}|${level}|${message}|${event-properties:item=secret}",
            };
            NLog.Config.LoggingConfiguration config = new NLog.Config.LoggingConfiguration();
            config.AddRule(NLog.LogLevel.Trace, NLog.LogLevel.Fatal, memory);
            // The configuration is global to the process, so every logger writes into memory until
            // finally clears it.
            NLog.LogManager.Configuration = config;
            try {
                // The logger is named after the calling class, as logger.Name shows.
                IGLogger logger = GLogManager.CurrentClassLogger();

                // Template placeholders are filled by position: Row gets 3, Count gets 7.
                logger.Info("row {Row} of {Count}", 3, 7);
                // A leading true marks the entry secret, which the secret property shows as true;
                // the other entries leave it empty.
                logger.Debug(true, "password {Pwd}", 42);
                // Passing GLogManager.SIEM writes the entry under the class logger and again under
                // a logger named SIEM, so three calls give four lines.
                logger.Error(GLogManager.SIEM, "denied {Id}", 5);

                Assert.Equal(typeof(PlatformServicesTests).FullName, logger.Name);
                Assert.Equal(new[] {
                    typeof(PlatformServicesTests).FullName + "|Info|row 3 of 7|",
                    typeof(PlatformServicesTests).FullName + "|Debug|password 42|true",
                    typeof(PlatformServicesTests).FullName + "|Error|denied 5|",
                    "SIEM|Error|denied 5|",
                }, System.Linq.Enumerable.ToArray(memory.Logs));
            } finally {
                NLog.LogManager.Configuration = null;
            }
        }

        [Fact]
        public void ActivatedObject_SplitsTheTypeNameIntoAssemblyAndType() {
            // Without a comma the assembly name is the type name up to its last dot; with a comma
            // the part after it names the assembly and the part before it the type.
            ActivatedObjectAttribute byNamespace = new ActivatedObjectAttribute("Telvovio.Adm.Server.GReaderGinsfun");
            ActivatedObjectAttribute explicitAssembly = new ActivatedObjectAttribute("Telvovio.Eko.Server.GEkoOpen, Telvovio.Eko");

            Assert.Equal("Telvovio.Adm.Server", byNamespace.AssemblyName);
            Assert.Equal("Telvovio.Adm.Server.GReaderGinsfun", byNamespace.TypeName);
            Assert.Equal("Telvovio.Eko", explicitAssembly.AssemblyName);
            Assert.Equal("Telvovio.Eko.Server.GEkoOpen", explicitAssembly.TypeName);
        }
    }
}
