/*
 * Declares one serializable IGDto that writes out the full Telvovio.General type names even though
 * that namespace is imported, so the types are the same as elsewhere.
 */
using Telvovio.General;
 
namespace Telvovio.Pap.Interface
{
  [GTable("Seznam"), System.Serializable]
  public class GWflSslspidDto : Telvovio.General.IGDto
  {
    [GRequired(false)]
    public Telvovio.General.GInt16 CategoryType;
    [GLength(50, false)]
    public Telvovio.General.GString akt_znacka;
    [GRequired(false)]
    public Telvovio.General.GInt16 priz_spis;
    [GRequired(false)]
    public Telvovio.General.GInt16 ElementState;
    [GRequired(false)]
    public Telvovio.General.GInt16 PhysicalState;
    /// <summary>
    /// ItemId is the only field with both GRequired(false) and GLength(12, false); the other
    /// strings carry only a length, and the GInt16 fields only GRequired(false).
    /// </summary>
    [GRequired(false)]
    [GLength(12, false)]
    public Telvovio.General.GString ItemId;
    [GLength(254, false)]
    public Telvovio.General.GString obsah_text;
    [GLength(50, false)]
    public Telvovio.General.GString cj_spis;
  }
}
