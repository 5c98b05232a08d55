/*
 * The request carries a typ_mailu code, and the response returns textSablony as one string.
 */
using Telvovio.General;

namespace Telvovio.Wfl.Interface
{
  public class GWfldtomVratTextSablonyRequestDto : IGDto
  {
    public GInt16 typ_mailu { get; set; }
  }
  public class GWfldtomVratTextSablonyResponseDto : IGDto
  {
    public GString textSablony { get; set; }
  }

}
