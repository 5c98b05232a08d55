using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Server;
using System;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// Třída pro tabulku [ //v.a.s.//sslvrsu].
  /// </summary>
  public partial class GSslvrsu
  {

    /// <summary>
    /// Kontroluje data před uložením.
    /// </summary>
    /// <param name="a_insert">True=insert, False=overwrite</param>
    public override void CheckValue(bool a_insert)
    {
      TryValidate(a_insert);
      ValidationRules.Validate(a_insert, _dto.ToGDbTypeDictionary(), null);
    }

    /// <summary>
    /// Nastaví implicitní hodnoty.
    /// </summary>
    public override void SetDefaultValue()
    {
      var tGinsCas = new GGinscas();
      // When subrada is empty it is set to 1, so an inserted row always has a value for this key
      // column.
      if (!subrada.HasValue()) subrada = new GInt16(1);
      if (!aktivita.HasValue()) aktivita = GGincaktEnumShort.Aktivni;
      if (!dat_od.HasValue()) dat_od = (GDate)tGinsCas.GetServerDateTime();
      // An empty end date is set 100 years after the current server date.
      if (!dat_do.HasValue()) dat_do = tGinsCas.GetServerDateTime().BaseValue.AddYears(100);
    }

    /// <summary>
    ///  Nastaví dodatečné hodnoty před uložením.
    /// </summary>
    /// <param name="a_insert">True=insert, False=overwrite</param>
    public override void SetComputeValue(bool a_insert)
    {
      // These are set on every insert and update, before validation, so the NotNull rules on
      // dat_zmena and zmenu_prov always pass.
      dat_zmena = new GDateTimeCurrent();
      zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
    }

    // - nastavení naviic hodnot v _dto a nastaví typy !
    /// <summary>
    /// Nastaví hodnoty DTO objektu.
    /// </summary>
    /// <param name="a_var_name">Název proměnné.</param>
    /// <param name="a_value">Nastavovaná hodnota.</param>
    /// <returns>Boolean, jestli proběhly všechny kroky ok</returns>
    public override bool SetValueExt(string a_var_name, IGDbType a_value)
    {
      bool res = false;
      // A value of any other type falls through and is handled as a normal column, which then
      // fails as an unknown name.
      if (a_var_name == "ixs_su_txt" && a_value is GString)
      {
        ixs_su_txt = (GString)a_value;
        res = true;
      }
      return res;
    }

        /// <summary>
        /// Načte hodnoty DTO objektu.
        /// </summary>
        /// <param name="a_var_name">Název proměnné.</param>
        /// <param name="a_value">Načítaná hodnota.</param>
        /// <returns>Boolean, jestli proběhly všechny kroky ok</returns>
        public override bool GetValueExt(string a_var_name, out IGDbType a_value)
    {
      if (a_var_name == "ixs_su_txt")
      {
        a_value = ixs_su_txt;
        return true;
      }
      a_value = null;
      return false;
    }

  }
}
