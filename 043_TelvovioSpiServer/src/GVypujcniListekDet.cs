/*
 * Loads one loan slip (výpůjční lístek) by its key and completes it from related records. The
 * interface entry runs with its own server context, while the public overload can reuse the
 * caller's context. Trans_Detail runs the main query and then DoplnDlePrizObj, which chooses by
 * priz_obj and may set ixs_zup. When a packet key is set, DoplnDataBaliku runs next, and the table
 * then goes to ZalogujGdpr. Every helper writes straight into the same row, so the order decides
 * which values remain.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Spi.Interface;
using Telvovio.Esu.Interface;

namespace Telvovio.Spi.Server
{
  /// <summary>
  /// Třída se nachází v projektu Telvovio.Spi.Server.
  /// Třída obsluhuje výpůjční lístky.
  /// </summary>
  public class GVypujcniListekDet : GSpiServerBase, IGVypujcniListekDet
  {
    #region Interface IGVypujcniListekDet

    /// <summary>
    /// Vrátí detail výpůjčního lístku na základě jeho klíče.
    /// Metoda používá transakci s krokem.
    /// viz <see cref="IGVypujcniListekDet.Detail"/>
    /// </summary>
    [GTransactionException(GResources.IDS_ERR_FX_SPI + 67, GResources.IDS_CLIENT_FX_SPI + 63, typeof(GException))]
    GVypujcniListekDataSet.SeznamRow IGVypujcniListekDet.Detail(GString ixsVyl)
    {
      return Detail(ixsVyl, true);
    }

    /// <inheritdoc cref="IGVypujcniListekDet.Detail(GString)"/>
    [GTransactionException(GResources.IDS_ERR_FX_SPI + 67, GResources.IDS_CLIENT_FX_SPI + 63, typeof(GException))]
    public GVypujcniListekDataSet.SeznamRow Detail(GString ixsVyl, bool newTransaction = false)
    {
      try
      {
        if (newTransaction)
        {
          ReinitServerContext();
        }
        return Trans_Detail(ixsVyl);
      }
      catch (GException)
      {
        throw;
      }
      catch (Exception e)
      {
        // Unexpected exceptions become a GException with the detail ids; a GException is rethrown
        // as is.
        throw new GException(GResources.IDS_ERR_FX_SPI + 67, GResources.IDS_CLIENT_FX_SPI + 63, e);
      }
      finally
      {
        if (newTransaction)
        {
          CondDbDisconnect();
        }
      }
    }

    /// <summary>
    /// Vrátí detail výpůjčního lístku na základě jeho klíče.
    /// </summary>
    /// <param name="ixsVyl">Klíč ixsVyl_vyl</param>
    /// <returns>Detail výpůjčního lístku.</returns>
    [GTransactionException(GResources.IDS_ERR_FX_SPI + 67, GResources.IDS_CLIENT_FX_SPI + 63, typeof(GException))]
    private GVypujcniListekDataSet.SeznamRow Trans_Detail(GString ixsVyl)
    {
      if (ixsVyl.IsNullOrEmpty)
      {
        throw new GArgumentNullException(GResources.IDS_ERR_FX_SPI + 68);
      }
      GVypujcniListekDataSet l_oVyjciniListekDataSet = new GVypujcniListekDataSet();
      // Three correlated subqueries turn the borrower, receiver and last-changer keys into "ref,
      // fun, su" text from ginszmp, and another reads typ_esu. ixs_zup is not selected, so only
      // the helpers below fill it.
      string l_sSQL = "" +
          "SELECT " +
          "spisvyl.ixs_vyl, " +
          "spisvyl.znacka_vyl, " +
          "spisvyl.por_cislo, " +
          "spisvyl.rok, " +
          "spisvyl.ixs, " +
          "spisvyl.priz_obj, " +
          "spisvyl.ixs_spi_od, " +
          "spisvyl.ixs_fun_od, " +
          "spisvyl.ixs_fun_do, " +
          "spisvyl.ixs_esu, " +
          "(SELECT gdpr_ginsesu.typ_esu FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = " +
           "spisvyl.ixs_esu) as typ_esu, " +
          "spisvyl.por_zast, " +
          "spisvyl.lic_zast, " +
          "spisvyl.dat_vyp, " +
          "spisvyl.dat_vrac, " +
          "spisvyl.priz_vyp, " +
          "spisvyl.zmenu_prov, " +
          "spisvyl.dat_zmena, " +
          "spisvyl.nazev, " +
          "spisvyl.akt_znacka, " +
          // jmeno uzivatele vypujcil
          "(SELECT " +
          SqlTrim("ginszmp.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + 
          SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") + 
          " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = spisvyl.ixs_zmp_od " +
          ") AS vypujcil_txt, " +
          // jmeno uzivatele prevzal 
          "(SELECT " +
          SqlTrim("ginszmp.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + 
          SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") + 
          " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = spisvyl.ixs_zmp_do " +
          ") AS prevzal_txt, " +
          "spisvyl.s_fyz, " +
          "spisvyl.s_ele, " +
          "(SELECT " +  
          SqlTrim("ginszmp.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_fun ") + 
          SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginszmp.nazev_su") + 
          " FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = spisvyl.zmenu_prov) AS nazev_zmenu_prov, " +
          "spisvyl.sub_vyp_txt " + 
          " FROM vas.spisvyl spisvyl" +
          " WHERE ixs_vyl = ?";

      FillDataTable(l_oVyjciniListekDataSet.Seznam, l_sSQL, ixsVyl);

      // A missing slip is reported as a non-fatal error; otherwise only the first row is used.
      if (l_oVyjciniListekDataSet.Seznam.Rows.Count == 0)
      {
        throw new GNonFatalException(GResources.GetResourceText(GResources.IDS_CLIENT_FX_SPI + 78));
      }
      GVypujcniListekDataSet.SeznamRow l_oResultRow = l_oVyjciniListekDataSet.Seznam[0];

      // Must run before the ixs_zup test, because ixs_zup is filled only here and in
      // DoplnDataSpisu.
      DoplnDlePrizObj(l_oResultRow);

      if (!l_oResultRow.ixs_zup.IsNullOrEmpty)
      {
        // dohledani dat baliku
        DoplnDataBaliku(l_oResultRow);
      }

      // Runs on the whole table after the row is complete, naming ixs, lic_zast, por_zast and
      // typ_zo. An exception here stops the row from being returned.
      ZalogujGdpr(l_oVyjciniListekDataSet.Seznam, EsuZmenaHistorie.ZmenaKategorieTypuSpisuProtokolu, string.Empty,
        string.Empty, "ixs",
        "lic_zast", "por_zast", "typ_zo", string.Empty, "AEJNP", string.Empty);

      return l_oResultRow;
    }

    /// <summary>
    /// Maps the slip's object key ixs to a spivzup record, chosen by priz_obj. Each querying case
    /// copies results into the row only when SelectImmediate returns true, so a missing record
    /// leaves the fields unchanged.
    /// </summary>
    private void DoplnDlePrizObj(GVypujcniListekDataSet.SeznamRow l_oResultRow)
    {
      string l_sSql = string.Empty;
      switch (l_oResultRow.priz_obj.Value)
      {
        case (int)GSpiConst.PriznakObjektu.Soubor:
          // genericky spis - do prazdnych polí pole z genericky arch. obalu
          l_sSql = "SELECT spis_pl, spis_znak, ixs_zup FROM vas.spivzup WHERE ixp = ?";
          // Output buffers take the target column's MaxSize so that fetched text fits the row
          // column.
          var l_PlSoubor = new GString(l_oResultRow.spis_pl.MaxSize, true);
          var l_ZnakSoubor = new GString(l_oResultRow.spis_znak.MaxSize, true);
          var l_IxsZupSoubor = new GString(l_oResultRow.ixs_zup.MaxSize, true);
          if (Database.SQL.SelectImmediate(l_sSql, new IGDbType[] { l_oResultRow.ixs }, new IGDbType[] { l_PlSoubor, l_ZnakSoubor, l_IxsZupSoubor }))
          {
            l_oResultRow.spis_pl = l_PlSoubor;
            l_oResultRow.spis_znak = l_ZnakSoubor;
            l_oResultRow.ixs_zup = l_IxsZupSoubor;
          }
          break;
        // Here the object itself is the spivzup record, so its key and name are copied to ixp_spis
        // and nazev_spis before its mark and codes are read by that key.
        case (int)GSpiConst.PriznakObjektu.Plne:
          // arch. obal
          l_oResultRow.ixp_spis = l_oResultRow.ixs;
          l_oResultRow.nazev_spis = l_oResultRow.nazev;

          l_sSql = "SELECT akt_znacka, spis_pl, spis_znak, ixs_zup FROM vas.spivzup WHERE ixp = ?";
          var l_Znacka = new GString(l_oResultRow.znacka_spis.MaxSize, true);
          var l_PlPlne = new GString(l_oResultRow.spis_pl.MaxSize, true);
          var l_Znak = new GString(l_oResultRow.spis_znak.MaxSize, true);
          var l_IxsZup = new GString(l_oResultRow.ixs_zup.MaxSize, true);
          if (Database.SQL.SelectImmediate(l_sSql, new IGDbType[] { l_oResultRow.ixp_spis },
            new IGDbType[] { l_Znacka, l_PlPlne, l_Znak, l_IxsZup }))
          {
            l_oResultRow.znacka_spis = l_Znacka;
            l_oResultRow.spis_pl = l_PlPlne;
            l_oResultRow.spis_znak = l_Znak;
            l_oResultRow.ixs_zup = l_IxsZup;
          }
          break;
        // Two steps: first read the ixp_spis the object belongs to, then let DoplnDataSpisu load
        // that record. With no first row, ixp_spis and the rest stay unchanged.
        case (int)GSpiConst.PriznakObjektu.Rozpracovany:
          // rozpracovany spis - do prazdnych poli data z arch. obalu pokud je zaraden
          l_sSql = "SELECT ixp_spis FROM vas.spivzup WHERE ixp = ?";
          var l_IxpSpis = new GString(l_oResultRow.ixp_spis.MaxSize, true);
          if (Database.SQL.SelectImmediate(l_sSql, new IGDbType[] { l_oResultRow.ixs }, new IGDbType[] { l_IxpSpis }))
          {
            l_oResultRow.ixp_spis = l_IxpSpis;
            DoplnDataSpisu(l_oResultRow);
          }
          break;
        // Any other priz_obj uses the object key itself as the packet key, which DoplnDataBaliku
        // then looks up in spiszup.
        default:
          l_oResultRow.ixs_zup = l_oResultRow.ixs;
          break;
      }
    }

    /// <summary>
    /// Do vyplnní data z archivního obalu
    /// </summary>
    /// <param name="l_oResultRow">Řádek s výpůjčním lístkem.</param>
    private void DoplnDataSpisu(GVypujcniListekDataSet.SeznamRow l_oResultRow)
    {
      // When the record with key ixp_spis is found, its name, mark, spis_pl, spis_znak and ixs_zup
      // replace the row's values.
      string l_sSql = "SELECT nazev, akt_znacka, spis_pl, spis_znak, ixs_zup FROM vas.spivzup WHERE ixp = ?";
      var l_Nazev = new GString(l_oResultRow.nazev_spis.MaxSize, true);
      var l_Znacka = new GString(l_oResultRow.znacka_spis.MaxSize, true);
      var l_PlSpisu = new GString(l_oResultRow.spis_pl.MaxSize, true);
      var l_ZanakSpisu = new GString(l_oResultRow.spis_znak.MaxSize, true);
      var l_IxsZup = new GString(l_oResultRow.ixs_zup.MaxSize, true);
      if (Database.SQL.SelectImmediate(l_sSql, new IGDbType[] { l_oResultRow.ixp_spis },
          new IGDbType[] { l_Nazev, l_Znacka, l_PlSpisu, l_ZanakSpisu, l_IxsZup }))
      {
        l_oResultRow.nazev_spis = l_Nazev;
        l_oResultRow.znacka_spis = l_Znacka;
        l_oResultRow.spis_pl = l_PlSpisu;
        l_oResultRow.spis_znak = l_ZanakSpisu;
        l_oResultRow.ixs_zup = l_IxsZup;
      }
    }

    private void DoplnDataBaliku(GVypujcniListekDataSet.SeznamRow l_oResultRow)
    {
      // Joins the packet with spivbal and spisspi. The output array passed below must follow this
      // exact column order, e.g. por_cislo before rok.
      string l_sSql = "" +
        "SELECT " +
        "a.nazev, " +
        "b.por_cislo, " +
        "b.rok, " +
        "c.zkratka, " +
        "a.ixs_ulm, " +
        "a.spis_pl, " +
        "a.spis_znak, " +
        "a.umisteni, " +
        "a.police, " +
        "a.paprsek, " +
        "a.bm_pos " +
        "FROM vas.spiszup a, vas.spivbal b, vas.spisspi c  " +
        "WHERE " +
        "a.ixs_zup = ? " +
        "AND a.ixs_zup = b.ixs_zup " +
        "AND b.ixs_spi = c.ixs_spi ";                         

      GString l_Nazev = new GString(l_oResultRow.nazev_zup.MaxSize, true);
      GInt16 l_Rok = new GInt16();
      GInt32 l_Por = new GInt32();
      GString l_ZkratkaSpi = new GString(50, true);
      GString l_UlmIXS = new GString(l_oResultRow.ixs_ulm.MaxSize, true);
      GString l_PlSpisu = new GString(l_oResultRow.spis_pl.MaxSize, true);
      GString l_SpisZnak = new GString(l_oResultRow.spis_znak.MaxSize, true);
      GString l_Umisteni = new GString(l_oResultRow.umisteni.MaxSize, true);
      GString l_Police = new GString(l_oResultRow.police.MaxSize, true);
      GString l_Paprsek = new GString(l_oResultRow.paprsek.MaxSize, true);
      GInt32 l_BMPos = new GInt32();

      // spis_pl is replaced before the query, so when no packet row is found the value set by
      // DoplnDlePrizObj is not kept.
      l_oResultRow.spis_pl = new GString(50, true);
      if (Database.SQL.SelectImmediate(l_sSql, new IGDbType[] { l_oResultRow.ixs_zup },
      new IGDbType[] { l_Nazev, l_Por, l_Rok, l_ZkratkaSpi, l_UlmIXS, l_PlSpisu, l_SpisZnak, l_Umisteni, l_Police, l_Paprsek, l_BMPos }))
      {
        l_oResultRow.nazev_zup = l_Nazev;
        l_oResultRow.ixs_ulm = l_UlmIXS;
        l_oResultRow.spis_pl = l_PlSpisu;
        l_oResultRow.spis_znak = l_SpisZnak;
        l_oResultRow.umisteni = l_Umisteni;
        l_oResultRow.police = l_Police;
        l_oResultRow.paprsek = l_Paprsek;
        l_oResultRow.bm_pos = l_BMPos;
        // No separator comes before the abbreviation: por_cislo 4, rok 19 and zkratka "AB" give
        // "4/19AB".
        l_oResultRow.znacka_zup = l_Por.ToString().Trim() + "/" + l_Rok.ToString().Trim() + l_ZkratkaSpi.ToString().Trim();
      }
    }

    #endregion
  }
}
