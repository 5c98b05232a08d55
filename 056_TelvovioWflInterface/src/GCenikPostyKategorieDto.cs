/*
 * Holds a nazev with a decimal hodnota, and both start as their Null values.
 */
namespace Telvovio.Wfl.Interface
{
    using Gen = Telvovio.General;

    public class GCenikPostyKategorieDto : Gen.IGDto
    {
        public Gen.GString nazev { get; set; } = Gen.GString.Null;

        public Gen.GDecimal hodnota { get; set; } = Gen.GDecimal.Null;
    }
}
