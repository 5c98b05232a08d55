/*
 * Read-only contract exposing a rule's ConversionRuleType; each implementer fixes the value.
 */
namespace Telvovio.DocConv.Common
{
    public interface IGConversionRule
    {
        ConversionRuleType Type { get; }
    }
}
