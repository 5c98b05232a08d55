using System;
using System.Collections.Generic;
using Telvovio.DocConv.Common;
using Xunit;

namespace Telvovio.DocConv.Common.Tests
{
    // The conversion rules of the service (GCheckConversion, what its web service answers CanConvertExtension from):
    // SUPPORTED_CONVERSIONS.xml beside the service's configuration, each next plugin of lower priority in turn.
    public partial class DocConvProcessorTests
    {
        [Fact]
        public void NextRuleForAnExtensionStepsDownThePluginsPriorities_AFreshInstallWithoutRulesRefuses()
        {
            GCheckConversion.LoadSupportedList(true);   // no file yet: an empty list is written
            Assert.Equal(ConversionRuleType.PdfToPdfA, GCheckConversion.GetNextConversionRuleByExt(".PDF", "pdf").Type);
            Assert.Equal("Conversion rules not defined.", Assert.ThrowsAny<Exception>(() => GCheckConversion.CanConvertExtension("doc", "pdf")).Message);

            GCheckConversion.SaveSupportedList(GCheckConversion.LoadFromTable(GCheckConversion.GenerateBasicSuppConv()));

            var priorities = new List<short>();
            for (var rule = (ConversionRule)GCheckConversion.GetNextConversionRuleByExt("tiff", "pdf"); rule != null;
                rule = (ConversionRule)GCheckConversion.GetNextConversionRuleByExt("tiff", "pdf", rule.Priority))
                priorities.Add(rule.Priority);
            Assert.Equal(new short[] { 101, 50, 11, 2 }, priorities);
            Assert.True(GCheckConversion.CanConvertExtension("DOCX", "pdf"));
        }

        [Fact]
        public void RulesComeBackFromTheirTableWithoutTheRowOfThePdfToPdfARule()
        {
            SupportedConversionRules rules = GCheckConversion.LoadFromTable(GCheckConversion.GenerateBasicSuppConv());
            Assert.Equal(rules.Rule.Length, GCheckConversion.LoadFromTable(GCheckConversion.ToTable(rules)).Rule.Length);
        }
    }
}
