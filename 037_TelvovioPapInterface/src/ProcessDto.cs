/*
 * Declares a serializable IGDto with no GRequired attribute. Its string fields carry GLength caps
 * from 10 to 254, and hlas has no cap.
 */
using System;
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  [GTable("Seznam"), System.Serializable]
  public class ProcessDto : IGDto
  {
    [GLength(12,false)]
    public GString ixs_pri;
    [GLength(12,false)]
    public GString TargetId;
    public GInt16 rok;
    [GLength(16,false)]
    public GString cislo;
    public GInt16 aktivita;
    public GDateTime dat_zmena;
    [GLength(12,false)]
    public GString zmenu_prov;
    [GLength(10,false)]
    public GString ico;
    [GLength(254,false)]
    public GString nazev;
    [GLength(12,false)]
    public GString ixs_zmp;
    /// <summary>
    /// nazev_rf uses the one-argument GLength form and leaves out the false that the other fields
    /// pass.
    /// </summary>
    [GLength(50)]
    public GString nazev_rf;
    [GLength(12,false)]
    public GString ixs_cia;
    public GString hlas;
  }
}
