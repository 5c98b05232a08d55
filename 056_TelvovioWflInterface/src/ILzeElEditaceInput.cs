namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Input of GISLUtilsWfl.LzeElEditaceBezKontrolyStavuUzavreno: the user's access to the document.
    /// </summary>
    public interface ILzeElEditaceBezKontrolyStavuUzavrenoInput : IPristupInput
    {
    }

    /// <summary>
    /// Input of GISLUtilsWfl.LzeElEditacePrilohBezKontrolyStavuUzavreno: the user's access to the document.
    /// </summary>
    public interface ILzeElEditacePrilohBezKontrolyStavuUzavrenoInput : IPristupInput
    {
    }
}
