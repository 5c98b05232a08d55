/*
 * Mutable IGDto holding two GString identifiers, a name GString, and conversion and print enum
 * settings, all exposed through plain get/set properties. The constructors differ only in their
 * defaults. The two- and three-argument forms force SKonverzi and Oboustranne, the five-argument
 * form takes both from the caller, and the parameterless one keeps the field initializers.
 */
using Telvovio.Ginis.DbModel;

namespace Telvovio.Wfl.Interface {
  public class GPrilohaMailu : General.IGDto {
    /// <summary>
    /// These initial values apply only to the parameterless constructor, because every other
    /// constructor overwrites all five fields.
    /// </summary>
    private  General.GString   m_gsIxb = new General.GString((ushort)12);
    private General.GString m_gsNazev = new General.GString((ushort)254);
    private General.GString m_gsIxsUlo = new General.GString((ushort)12);
    private GWflctkoEnum m_gtyp_konverze = new GWflctkoEnum();
    private GWflcttiEnum m_gtyp_tisku = new GWflcttiEnum();

    public GPrilohaMailu() {
    }

	public GPrilohaMailu(General.GString ixb, General.GString nazev) {
      this.m_gsIxb = ixb;
      this.m_gsNazev = nazev;
      // Unlike the parameterless constructor, this one leaves IxsUlo null rather than a fresh
      // GString, so code reading IxsUlo must handle null.
      this.m_gsIxsUlo = null;
	  this.m_gtyp_konverze = GWflctkoEnum.SKonverzi;
	  this.m_gtyp_tisku = GWflcttiEnum.Oboustranne;
	}

    public GPrilohaMailu(General.GString ixb, General.GString nazev, General.GString ixsUlo) {
      this.m_gsIxb = ixb;
      this.m_gsNazev = nazev;
      this.m_gsIxsUlo = ixsUlo;
	  this.m_gtyp_konverze = GWflctkoEnum.SKonverzi;
	  this.m_gtyp_tisku = GWflcttiEnum.Oboustranne;
	}

	public GPrilohaMailu(General.GString ixb, General.GString nazev, General.GString ixsUlo, GWflctkoEnum TypKonverze, GWflcttiEnum TypTisku) {
      this.m_gsIxb = ixb;
      this.m_gsNazev = nazev;
      this.m_gsIxsUlo = ixsUlo;
	  this.m_gtyp_konverze = TypKonverze;
	  this.m_gtyp_tisku = TypTisku;
	}

	public General.GString Ixb {
      get { return m_gsIxb; }
      set { m_gsIxb = value; }
    }

    public General.GString Nazev {
      get { return m_gsNazev; }
      set { m_gsNazev = value; }
    }

    public General.GString IxsUlo {
      get { return m_gsIxsUlo; }
      set { m_gsIxsUlo = value; }
    }

    public GWflctkoEnum typ_konverze {
      get { return m_gtyp_konverze; }
      set { m_gtyp_konverze = value; }
    }

    public GWflcttiEnum typ_tisku {
      get { return m_gtyp_tisku; }
      set { m_gtyp_tisku = value; }
    }

  }
}
