/*
 * Request with a required ico and ucs of length 10 and a required stav_datum, plus seven optional
 * GKodDoDto lists. Unlike GIisspEkisSpCeroRequestDto, it has no stav_datum_od and no jednotka_ or
 * znak_ucelovy lists.
 */
using Telvovio.General;
using System.Collections.Generic;

namespace Telvovio.Iissp.Interface
{


  public class GIisspSpEkisStroRequestDto : IGDto
  {
    [GLength(10), GRequired(0)]
    public GString ico;
    [GLength(10), GRequired(0)]
    public GString ucs;
    [GRequired(0)]
    public GDate stav_datum;
    public List<GKodDoDto> misto_financni;
    public List<GKodDoDto> zdroj;
    public List<GKodDoDto> paragraf;
    public List<GKodDoDto> polozka_rozpoctova;
    public List<GKodDoDto> pvs;
    public List<GKodDoDto> eds_smvs_akce;
    public List<GKodDoDto> ucel;
  }
}
