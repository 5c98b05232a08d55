namespace Telvovio.Wfl.Interface
{
    /// <summary>
    /// Input of GISLUtilsWfl.LzeElEditaceBezKontrolyStavuUzavreno: the user's access to the record.
    /// </summary>
    public interface ILzeElEditaceBezKontrolyStavuUzavrenoInput
    {
        GWflPristupInfo pristup { get; }
    }

    /// <summary>
    /// Input of GISLUtilsWfl.LzeElEditacePrilohBezKontrolyStavuUzavreno: the user's access to the record.
    /// </summary>
    public interface ILzeElEditacePrilohBezKontrolyStavuUzavrenoInput
    {
        GWflPristupInfo pristup { get; }
    }
}
