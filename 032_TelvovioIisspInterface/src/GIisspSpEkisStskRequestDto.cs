/*
 * Request with required ico, ucs, stav_datum and misto_financni, the last being a plain GString of
 * length 16 rather than a GKodDoDto. Every other filter is a single optional GKodDoDto, not a
 * list.
 */
using Telvovio.General;

namespace Telvovio.Iissp.Interface
{
  public class GIisspSpEkisStskRequestDto : IGDto
  {
    [GLength(10), GRequired(0)]
    public GString ico;
    [GLength(10), GRequired(0)]
    public GString ucs;
    public GDate stav_datum_od;
    [GRequired(0)]
    public GDate stav_datum;
    [GLength(16), GRequired(0)]
    public GString misto_financni;
    public GKodDoDto rezervace_cislo;
    public GKodDoDto zdroj;
    public GKodDoDto paragraf;
    public GKodDoDto polozka_rozpoctova; 
    public GKodDoDto pvs;
    public GKodDoDto eds_smvs_akce;
    public GKodDoDto ucel;
    public GKodDoDto jednotka_zaznamova;
    public GKodDoDto jednotka_uzemni;
    public GKodDoDto znak_ucelovy;

  }
}
