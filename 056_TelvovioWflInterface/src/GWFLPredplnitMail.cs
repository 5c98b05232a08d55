/*
 * The request carries Ixp and a TypMailu code, and the response returns a single Mail string.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
  public class GWFLPredplnitMailRequestDto : IGDto
  {
    public GString Ixp;
    public GInt16 TypMailu { get; set; }
  }
  public class GWFLPredplnitMailResponseDto : IGDto
  {
    public GString Mail { get; set; }
    public GWFLPredplnitMailResponseDto() { }
    public GWFLPredplnitMailResponseDto(GString mail) : this()
    {
      Mail = mail;
    }
  }
}
