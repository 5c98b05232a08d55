/*
 * Flat IGDto record under GTable("Seznam") with eighteen fields and no behavior. Ten of them are
 * GRequired, including the GString fields prazdny, zobrazovany, uroven_ginis and atribut, and
 * several one-letter code fields carry GLength 1.
 */
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
  #region GEkoscfuDto

  [GTable("Seznam")]
  public class GEkoscfuDto : IGDto
  {
    [GRequired] public GInt16   rok            ;
    [GRequired, GLength(   1)] public GString   cfu            ;
    [GRequired] public GInt16   uroven_num     ;
    [GLength(      1)] public GString   uroven         ;
    [GLength(      3)] public GString   db_nazev       ;
    [GLength(     50)] public GString   nazev          ;
    public GString   zkratka       ;
    public GInt16   poradi         ;
    [GRequired] public GInt16   pouziti       ;
    [GLength(      1)] public GString   uroven_dos     ;
    [GRequired] public GString   prazdny        ;
    [GRequired] public GString   zobrazovany    ;
    [GLength(      1)] public GString   predkontace    ;
    /// <summary>
    /// Of the two length fields only delka_db is GRequired; delka has no attribute at all.
    /// </summary>
    public GInt16   delka          ;
    [GRequired] public GInt16   delka_db       ;
    [GRequired, GLength(    2)] public GString   uroven_ginis   ;
    [GRequired, GLength(     1)] public GString   atribut        ;
    [GRequired] public GInt16   priz_lik       ;
  }

  #endregion
}
