/*
 * Three explicit values from 0 to 2; Profil, at 0, is the default.
 */
namespace Telvovio.Gin.Interface
{
  public enum HledaniVlastnostiEnum
  {
    Profil = 0,
    Struktura = 1,
    Vlastnost = 2
  }
}
