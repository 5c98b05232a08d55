/*
 * Holds two decimals shared by derived records, marked with the ranges 0 to 9999 and 0 to 99, and
 * both start Null.
 */
namespace Telvovio.Wfl.Interface
{
    using Gen = Telvovio.General;

    public class GDataZasilkyBaseDto : Gen.IGDto
    {
        [Gen.GMaxValue(9999), Gen.GMinValue(0)]
        public Gen.GDecimal poplatek = Gen.GDecimal.Null;

        [Gen.GMaxValue(99), Gen.GMinValue(0)]
        public Gen.GDecimal vaha = Gen.GDecimal.Null;
    }
}
