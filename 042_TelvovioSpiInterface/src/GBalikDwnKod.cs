namespace Telvovio.Spi.Interface
{
    /// <summary>
    /// Kinds of a box package (kod_tyz, the codes of SpictyzEnum) that GBalikDto's update rule allows one document in:
    /// a box is SpictyzEnum.krabice; a half-box no code list gives, so it takes the code after SpictyzEnum's highest.
    /// </summary>
    public static class GBalikDwnKod
    {
        public const short KRABICOVE = (short)SpictyzEnum.krabice;
        public const short POLOKRABICOVE = 121;
    }
}
