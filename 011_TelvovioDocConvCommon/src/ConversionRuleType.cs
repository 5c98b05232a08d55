/*
 * Kinds of conversion rule, exposed through IGConversionRule.Type; Common is the default zero
 * value.
 */
namespace Telvovio.DocConv.Common
{
    public enum ConversionRuleType {
        Common,
        PdfToPdfA
    }
}
