/*
 * Carries GTable("vfpsobl") and declares plain fields with no GLength or GRequired, so none of its
 * strings has a declared cap.
 */
using System;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  [GTable("vfpsobl"), System.Serializable]
  public class RegionDto : IGDto
  {
    public GString oblast_dt;
    public GString Abbreviation;
    public GString nazev;
    public GInt16 aktivita;
    public GString poznamka;
    public GDateTime dat_zmena;
    public GString zmenu_prov;
    public GString nazev_rf;
    /// <summary>
    /// hlas is constructed with each new instance, but formatter-based deserialization skips
    /// constructors and fills it from the stream.
    /// </summary>
    public GString hlas = new GString("");
  }
}
