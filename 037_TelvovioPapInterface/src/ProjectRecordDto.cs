/*
 * Declares an IGDto that combines record keys, the uea to te9 string block, three GDecimal amounts
 * and several descriptive strings. The uea to te9 fields use the same GLength caps as in
 * ProjectContractDto. The vz_cislo_*, priz_zve_* and rezim_pri fields repeat GIdentVZDto by name
 * and type. No field here carries GRequired.
 */
using Telvovio.General;

namespace Telvovio.Pap.Interface
{
  [GTable("Seznam"), System.Serializable]
  public class ProjectRecordDto : IGDto
  {
    [GLength(12, false)]
    public GString RecordCode;
    [GLength(10, false)]
    public GString ico;
    [GLength(10, false)]
    public GString UnitCode;
    public GInt16 Year;
    /// <summary>
    /// xuete allows 148 characters, more than any single field in the uea to te9 block, whose caps
    /// run from 3 to 30.
    /// </summary>
    [GLength(148, false)]
    public GString xuete;
    public GInt16 drd;
    [GLength(12, false)]
    public GString ixs_pri;
    [GLength(3, false)]
    public GString uea;
    [GLength(4, false)]
    public GString ueb;
    [GLength(12, false)]
    public GString uec;
    [GLength(12, false)]
    public GString ued;
    [GLength(12, false)]
    public GString uee;
    [GLength(3, false)]
    public GString uef;
    [GLength(16, false)]
    public GString ueg;
    [GLength(4, false)]
    public GString ueh;
    [GLength(4, false)]
    public GString uei;
    [GLength(16, false)]
    public GString uej;
    [GLength(20, false)]
    public GString te0;
    [GLength(16, false)]
    public GString te1;
    [GLength(20, false)]
    public GString te2;
    [GLength(6, false)]
    public GString te3;
    [GLength(12, false)]
    public GString te4;
    [GLength(6, false)]
    public GString uek;
    [GLength(10, false)]
    public GString uel;
    [GLength(10, false)]
    public GString uem;
    [GLength(6, false)]
    public GString uen;
    [GLength(30, false)]
    public GString te5;
    [GLength(12, false)]
    public GString te6;
    [GLength(20, false)]
    public GString te7;
    [GLength(12, false)]
    public GString te8;
    [GLength(20, false)]
    public GString te9;
    public GDecimal Amount;
    public GDecimal ContractAmount;
    public GDecimal InvoiceAmount;
    public GDateTime ChangeDate;
    [GLength(12, false)]
    public GString zmenu_prov;
    [GLength(16, false)]
    public GString cis_pol_pla;
    /// <summary>
    /// From nazev_rf onward, no field carries GLength.
    /// </summary>
    public GString nazev_rf;
    public GString nazev;
    public GString Activity;
    public GString ac_ag;
    public GString stav;
    public GString stav_txt;
    /// <summary>
    /// count is a GInt32, while every other integer field here is a GInt16.
    /// </summary>
    public GInt32 count;
    public GInt16 priz_relcas_c;
    public GString vz_cislo_etrz;
    public GString vz_cislo_inen;
    public GString vz_cislo_prof;
    public GString vz_cislo_vevz;
    public GInt16 priz_zve_vevz;
    public GInt16 priz_zve_prof;
    public GInt16 priz_zve_etrz;
    public GInt16 priz_zve_inen;
    /// <summary>
    /// IsOwner is a plain bool rather than a G wrapper type, so a new instance starts with false.
    /// </summary>
    public bool IsOwner;
    public GInt16 rezim_pri;
  }
}
