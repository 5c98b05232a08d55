/*
 * Serializable IGDto record of four fields with no GTable attribute; GCfsDto keeps a list of these
 * in uctyVyjimekDto.
 */
using System;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
  #region GEkodsaxDto

  [Serializable]
  public class GEkodsaxDto : IGDto
	{
    [GLength( 12)] public GString id            ;
    [GLength(  7)] public GString ucet          ;
    public GInt16  vyjimka      ;
    public GInt16  druh_uctu     ;
	}

  #endregion
}
