/*
 * Carries GTable("vfpctdg") and marks typ_dgr with GKey, the only key attribute in these DTOs.
 */
using System;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  [GTable("vfpctdg"), System.Serializable]
  public class DegreeTypeDto : IGDto
  {
    [GKey]
    [GRequired(false)]
    [GLength(10, false)]
    public GString typ_dgr;

    [GRequired(false)]
    [GLength(50, false)]
    public GString typ_dgr_txt;

    public GInt16 KeyValue;

    public GString KeySymbol;

    /// <summary>
    /// hlas is constructed for each new instance; formatter-based deserialization skips
    /// constructors, so there it takes the stream's value instead.
    /// </summary>
    public GString hlas = new GString("");
  }
}
