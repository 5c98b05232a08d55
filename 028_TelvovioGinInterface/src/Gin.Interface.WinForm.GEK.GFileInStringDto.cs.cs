/*
 * Pairs a GString Name with a plain string Bytes field.
 */
using Telvovio.General;


namespace Telvovio.Gin.Interface {
  public class GFileInStringDto : IGDto {
    public GString Name;
    public string Bytes;
  }
}
