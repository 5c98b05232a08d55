namespace Telvovio.Pdu.Interface
{
    /// <summary>
    /// typ obsahu PSP balicku (atribut TYPE korene METS)
    /// </summary>
    public enum GTypObsahuPsp
    {
        Monografie,
        Periodikum
    }
}
