namespace Telvovio.Gin.Interface
{
  /// <summary>
  /// The trailing letter on each member is its stored code; Neurceno with value zero is the default
  /// of an unset field.
  /// </summary>
  public enum GincsgnEnum
  {
    Neurceno = 0,
    VnejsiPodpis = 1, // N
    VnitrniPodpis = 2, // I
    VnejsiCasoveRazitko = 3, // T
    PodpisAVnitrniCasRazitko = 4, // P
    VnitrniCasRazitko = 5 // S
  }
}
