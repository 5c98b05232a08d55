/*
 * Serializable item keyed by ixp that holds two GInt16 codes and a note, built either from raw
 * codes or from the GWflczme and GWflczkt enums. After construction only Ixx and IxsZmp can
 * change; they start as GString.Null.
 */
using System;
using Telvovio.General;
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface {
  [System.Serializable()]
  public class GWflhpisItem {
    GString m_ixp = GString.Null;
    GInt16 m_Zmena = GInt16.Null;
    GInt16 m_ZmenaKtg = GInt16.Null;
    GWflczme m_ZmenaEnum;
    GWflczkt m_ZmenaKtgEnum;
    GString m_Poznamka = GString.Null;
    GString m_Ixx = GString.Null;
    GString m_IxsZmp = GString.Null;

    /// <summary>
    /// Rejects an empty ixp or poznamka and null codes with a GArgumentException naming the
    /// argument. No enum is supplied, so the enum properties stay at their default.
    /// </summary>
    public GWflhpisItem(GString ixp, GInt16 zmena, GInt16 zmenaKtg, GString poznamka) {
      if (ixp.IsNullOrEmpty) throw new GArgumentException("ixp");
      if (((GDbType)zmena).IsNull) throw new GArgumentException("zmena");
      if (((GDbType)zmenaKtg).IsNull) throw new GArgumentException("zmenaKtg");
      if (poznamka.IsNullOrEmpty) throw new GArgumentException("poznamka");

      this.m_ixp = ixp;
      this.m_Zmena = zmena;
      this.m_ZmenaKtg = zmenaKtg;
      this.m_Poznamka = poznamka;
    }

    /// <summary>
    /// Only ixp and poznamka are checked here. The enums are stored and also cast through int into
    /// the GInt16 codes, so for this constructor Zmena always matches ZmenaEnum.
    /// </summary>
    public GWflhpisItem(GString ixp, GWflczme zmena, GWflczkt zmenaKtg, GString poznamka) {
      if (ixp.IsNullOrEmpty) throw new GArgumentException("ixp");
      if (poznamka.IsNullOrEmpty) throw new GArgumentException("poznamka");

      this.m_ixp = ixp;
      this.m_ZmenaEnum = zmena;
      this.m_ZmenaKtgEnum = zmenaKtg;
      this.m_Zmena = new GInt16((int)zmena);
      this.m_ZmenaKtg = new GInt16((int)zmenaKtg);
      this.m_Poznamka = poznamka;
    }

    public GString Ixp { get { return this.m_ixp; } }
    
    public GInt16 Zmena { get { return m_Zmena; } }
    
    public GInt16 ZmenaKtg { get { return m_ZmenaKtg; } }
    
    public GWflczme ZmenaEnum { get { return m_ZmenaEnum; } }

    public GWflczkt ZmenaKtgEnum { get { return m_ZmenaKtgEnum; } }
    
    public GString Poznamka { get { return m_Poznamka; } }

    public GString Ixx { get { return m_Ixx; } set { m_Ixx = value; } }

    public GString IxsZmp { get { return m_IxsZmp; } set { m_IxsZmp = value; } }
  }
}
