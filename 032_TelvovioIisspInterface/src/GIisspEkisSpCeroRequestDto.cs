/*
 * Request filter with required ico and ucs of length 10, a required stav_datum and an optional
 * stav_datum_od. It also carries ten optional lists of GKodDoDto entries.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Iissp.Interface
{
  public class GIisspEkisSpCeroRequestDto : IGDto
  {

    [GLength(10), GRequired(0)]
    public GString ico;
    [GLength(10), GRequired(0)]
    public GString ucs;
    public GDate stav_datum_od;
    [GRequired(0)]
    public GDate stav_datum;
    /// <summary>
    /// Each GKodDoDto entry has a required kod and an optional kod_do, both of length 24.
    /// </summary>
    public List<GKodDoDto> misto_financni;
    public List<GKodDoDto> zdroj;
    public List<GKodDoDto> paragraf;
    public List<GKodDoDto> polozka_rozpoctova;
    public List<GKodDoDto> pvs;
    public List<GKodDoDto> eds_smvs_akce;
    public List<GKodDoDto> ucel;
    public List<GKodDoDto> jednotka_zaznamova;
    public List<GKodDoDto> jednotka_uzemni;
    public List<GKodDoDto> znak_ucelovy;
  }
}
