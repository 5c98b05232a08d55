/*
 * Serializable data holders with no real logic: GCfsDto bundles a list of GEkodsaxDto, a list of
 * GEkosvaxDto, a GString ixs_sax and a dictionary from GInt16 keys to GWordUsageDto, while
 * GEkosvaxDto is a flat record whose only method hands back its argument.
 */
using System;
using System.Collections.Generic;
using Telvovio.General;

namespace Telvovio.Eko.Interface
{
  #region GCfsDto

  [Serializable]
  public class GCfsDto : IGDto
  {
    /// <summary>
    /// These collection fields have no initializer, so on a new GCfsDto they stay null until a
    /// caller assigns them.
    /// </summary>
    public IList<GEkodsaxDto> uctyVyjimekDto;
    public IList<GEkosvaxDto> detailyVyjimekDto;
    public GString ixs_sax;
    /// <summary>
    /// Lookups go through GInt16's Equals and GetHashCode, since the Dictionary uses the default
    /// comparer for its key type.
    /// </summary>
    public Dictionary<GInt16, GWordUsageDto> detailyVyjimekDictDto;
  }

  #endregion

  #region GEkosvaxDto

  [Serializable]
  public class GEkosvaxDto : IGDto
  {
    /// <summary>
    /// The uea–uej, te0–te9 and uek–uen fields repeat the names used in GEkovrcrDto, but here none
    /// of them carries GRequired or GLength.
    /// </summary>
    [GLength(   12)] public GString id;
    public GInt16 vyjimka;
    public GInt16 uroven;
    public GString uea;
    public GString ueb;
    public GString uec;
    public GString ued;
    public GString uee;
    public GString uef;
    public GString ueg;
    public GString ueh;
    public GString uei;
    public GString uej;
    public GString te0;
    public GString te1;
    public GString te2;
    public GString te3;
    public GString te4;
    public GString uek;
    public GString uel;
    public GString uem;
    public GString uen;
    public GString te5;
    public GString te6;
    public GString te7;
    public GString te8;
    public GString te9;
    [GLength(    1)] public GString uroven_poriz;
    public GInt16 kontrola_poriz;
    public GInt16 kontrola_kch;
    public GInt16 kontrola_ext;
    [GLength(    1)] public GString uroven_opr;
    /// <summary>
    /// Returns dbNazev itself without reading any field, so the result is the same for every
    /// instance.
    /// </summary>
    public GString getDataWord(GString dbNazev)
    {
      return dbNazev;
    }

  }

  #endregion
}
