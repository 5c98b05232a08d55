namespace Telvovio.Spi.Server
{
  // The code pairs GInfoSouhrn names (ExHi.IdNNN the error code, ExLo.IdNNN its resource text code): each
  // constant is the number its name carries.
  /// <summary>Error codes of the summary screen counts.</summary>
  internal static class ExHi
  {
    public const int Id23400536 = 23400536;
    public const int Id23400651 = 23400651;
    public const int Id23400658 = 23400658;
    public const int Id23400683 = 23400683;
    public const int Id23400687 = 23400687;
    public const int Id23900296 = 23900296;
    public const int Id23900297 = 23900297;
    public const int Id23900476 = 23900476;
    public const int Id23900484 = 23900484;
    public const int Id23900504 = 23900504;
    public const int Id23900650 = 23900650;
    public const int Id23900656 = 23900656;
    public const int Id23900657 = 23900657;
  }

  /// <summary>Resource (text) codes that go with them.</summary>
  internal static class ExLo
  {
    public const int Id23420063 = 23420063;
    public const int Id23420069 = 23420069;
    public const int Id23420084 = 23420084;
  }
}
