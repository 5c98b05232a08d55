/*
 * Serializable IGDto record of an id with GLength 12, a GInt16 vyjimka and a popis with GLength
 * 254.
 */
using System;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
  #region GEkovsaxDto

  [Serializable]
  public class GEkovsaxDto : IGDto
  {
    [GLength(   12)] public GString id;
    public GInt16 vyjimka;
    [GLength(  254)] public GString popis;
  }

  #endregion
}
