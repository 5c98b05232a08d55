/*
 * Maps one row of the ipadzfu table, whose key spans ixs_nas plus ixs_fun, zona and por_cislo in
 * that order. Equals and GetHashCode look only at zona and faze.
 */
using Telvovio.General;
using Telvovio.Ginis.DbModel;
using System;


namespace Telvovio.Gin.Interface {
  [GTable("ipadzfu", DbRefresh = false, DbFromVersion = "384.0.0")]
  public class GIpadzfuDto : IGDto, IEquatable<GIpadzfuDto> {
    [GKey]
    public GString ixs_nas;

    public GString faze;

    [GKey(Order = 1), GLength(12)]
    public GString ixs_fun;

    [GKey(Order = 2)]
    public GInt16 zona;

    [GKey(Order = 3)]
    public GInt16 por_cislo;

    public GInt32 webpart;

    public GString ixs_upo;

    public GInt16 aktivita;

    public GString zmenu_prov;

    public GDateTime dat_zmena;

    public GInt16 usr_obj_start;

    /// <summary>
    /// Rows that differ only in key fields such as por_cislo or ixs_fun still compare equal here.
    /// </summary>
    public bool Equals(GIpadzfuDto other) {
      if (other == null)
        return false;

      if (ReferenceEquals(this, other))
        return true;

      return zona.Equals(other.zona) &&
             object.Equals(faze, other.faze);
    }

    /// <summary>
    /// XORs the two hashes, using zero for a null part, so rows that are equal here also hash
    /// alike.
    /// </summary>
    public override int GetHashCode() {
      int hashzona = zona == null ? 0 : zona.GetHashCode();
      int hashfaze = faze == null ? 0 : faze.GetHashCode();
      return hashzona ^ hashfaze;
    }
  }
}
