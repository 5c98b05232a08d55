using Telvovio.General;
using Telvovio.Ginis.DbModel;
using System;


namespace Telvovio.Gin.Interface {
  // Tato tabulka vlastně neexistuje! Ale je odvozena v CIpaspohRepository:ReadItems!
  public class GIpaspohDto : IGDto, IEquatable<GIpaspohDto> {
    /// <summary>
    /// ANO: Primární klíč
    /// </summary>
    [GKey, GLength(12)]
    public GString ixs_upo;

    /// <summary>
    /// Název
    /// </summary>
    [GLength(100)]
    public GString nazev;

    /// <summary>
    /// Typ aktivního gridu
    /// </summary>
    public GInt16 typ_ag;

    /// <summary>
    /// Typ přístupu
    /// </summary>
    public GInt16 typ_prist_poh;

    /// <summary>
    /// Poznámka
    /// </summary>
    [GLength(254)]
    public GString poznamka;

    /// <summary>
    /// Aktivita
    /// </summary>
    public GInt16 aktivita;

    /// <summary>
    /// Měňáček
    /// </summary>
    [GLength(12)]
    public GString zmenu_prov;

    /// <summary>
    /// Uživatel
    /// </summary>
    public GString zmenu_prov_txt;

    /// <summary>
    /// Unlike the sibling DTOs, this class carries no table mapping. The note above says it is
    /// derived during a repository read.
    /// </summary>
    public GDateTime dat_zmena;

    public GInt16 typ_pohled;

    public GInt16 typ_vystup;

    public GBlob obsah_json;

    /// <summary>
    /// ANO: Primární klíč
    /// </summary>
    [GKey, GLength(12)]
    public GString ixs_upa {
      get;
      set;
    }
    /// <summary>
    /// ANO: Primární klíč
    /// </summary>
    [GKey, GLength(12)]
    public GString ixs_poh {
      get;
      set;
    }
    /// <summary>
    /// Equality uses only ixs_poh and ixs_upa. Other fields, including ixs_upo, are ignored.
    /// </summary>
    public bool Equals(GIpaspohDto other) {
      if (other == null)
        return false;

      if (ReferenceEquals(this, other))
        return true;

      return ixs_poh.Equals(other.ixs_poh) &&
             ixs_upa.Equals(other.ixs_upa);
    }

    /// <summary>
    /// XORs the hashes of the same two fields that Equals uses, keeping equal items' hashes
    /// identical.
    /// </summary>
    public override int GetHashCode() {
      int hashpoh = ixs_poh == null ? 0 : ixs_poh.GetHashCode();
      int hashupa = ixs_upa.GetHashCode();
      return hashpoh ^ hashupa;
    }
  }
}
