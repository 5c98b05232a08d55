/*
 * Zero, Neurceno, is the enum's default; the other values step by ten.
 */
namespace Telvovio.Gin.Interface
{
  public enum GincpooEnum
  {
    Neurceno = 0,
    OdpovedMailem = 10, // E
    OdpovedDZ = 20, // P
    Neodpovidat = 30, // N
  }
}
