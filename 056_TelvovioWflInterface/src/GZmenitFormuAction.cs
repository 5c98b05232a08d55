/*
 * The request carries Selected entries, ixsSpisovny and a Forma, and the response returns a list
 * of GResultInfo.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.Gin.Interface;
using System.Collections.Generic;

namespace Telvovio.Wfl.Interface
{
  public class GZmenitFormuActionResponseDto : IGDto
  {

    public List<GResultInfo> Result { get; set; }

  }

  public class GZmenitFormuActionRequestDto : IGDto
  {
    [GIxs(Order = 0)]
    [GRequired()]
    public List<GIxpDatZmena> Selected { get; set; } 

    [GIxs(Order = 0)]
    [GRequired()]
    public GString ixsSpisovny { get; set; }

    /// <summary>
    /// Forma defaults to a new GFormaEntityDto and DataZWflspid to true, so every new instance
    /// starts with these values set.
    /// </summary>
    [GRequired()]
    public GFormaEntityDto Forma { get; set; } = new GFormaEntityDto();

    [GRequired()]
    public bool DataZWflspid { get; set; } = true;
  }
}
