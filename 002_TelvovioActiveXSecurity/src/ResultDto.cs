/*
 * Pairs a response string with a flag marking whether an error occurred.
 */
namespace Telvovio.ActiveX.Security
{
  public class ResultDto
  {
    public string Response { get; set; }

    public bool HasError { get; set; }
  }
}
