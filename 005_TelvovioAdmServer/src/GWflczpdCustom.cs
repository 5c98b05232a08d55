/*
 * Saves a wflczpd row by choosing insert or update, then filling default and computed values and
 * validating before the write. After the write it re-syncs the wflvzsl link rows from the
 * comma-separated povol_sl text, then records the change in ginhobj. Each step reads what the
 * earlier ones set, so the order trim, mode, defaults, computed values, validation, write, links,
 * history has to stay.
 */
using Telvovio.Adm.Interface;
using Telvovio.Ginis.DbModel;

using System;
using System.Collections.Generic;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;


namespace Telvovio.Adm.Server
{
  public partial class GWflczpd
  {

    /// <summary>
    /// Uložení (insert nebo update)
    /// </summary>
    public override void DbSave(GRezimObjEnum a_rezim)
    {
      // Mode save is resolved to update or insert by probing for the key; an explicit insert or
      // update mode is taken as given.
      Rezim = a_rezim;

      TrimValues();

      if (Rezim == GRezimObjEnum.save)
      {
        if (DbTestExists())
          Rezim = GRezimObjEnum.update;
        else
          Rezim = GRezimObjEnum.insert;
      }

      // a_force is true only for inserts and is passed as the insert flag to SetComputeValue,
      // CheckValue and DbSave_ginhobj.
      bool a_force = false;
      if (Rezim == GRezimObjEnum.insert)
      {
        a_force = true;  //vzdy tvrdy zapis

        // Defaults are applied only on insert, so an update never fills in a missing aktivita.
        SetDefaultValue();
        SetComputeValue(a_force);
        CheckValue(a_force);

        DbInsert();
      }
      else
      {
        // Updating a row that does not exist throws GAppDataException with the key value and the
        // key column name.
        if (!DbTestExists())
        {
          throw new GAppDataException(33000080, 21300029, zpusob_dor.ToString(), Columns[0]);
        }
        // Loads the stored row as the original copy, which DbSave_ginhobj falls back on.
        DbLoadOrig();


        //zavolat SetComputeValue() pred SetValue() a CheckValue()
        SetComputeValue(a_force);
        CheckValue(a_force);

        DbUpdate();
      }


      // Runs after both insert and update, so the link rows are rebuilt on every save.
      SaveVazbaPostSluzba();

      //zapis o zmenem stavu do history
      DbSave_ginhobj(a_force);
    }

    public override void SetDefaultValue()
    {
      // A missing aktivita becomes Aktivni.
      if (!aktivita.HasValue())
        aktivita = (GInt16)(GGincaktEnumShort.Aktivni);
    }

    /// <summary>
    /// Nastavi dopcoítaly hodnoty
    /// </summary>
    public override void SetComputeValue(bool a_insert)
    {
      // Stamps the current time and the session's IxsZmp and IxsLpc on every save, replacing
      // whatever the caller set.
      dat_zmena = new GDateTimeCurrent();
      zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
      ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;
    }

    /// <summary>
    /// Logické prohledky hodnot v objektu ( funguje pro insert i update )
    /// </summary>
    public override void CheckValue(bool a_insert)
    {
      // Runs TryValidate first, then the registered rules over a dictionary built from the current
      // DTO.
      TryValidate(a_insert);

      ValidationRules.Validate(a_insert, wflczpd.ToGDbTypeDictionary());
    }


    /// <summary>> 
    /// Uloví do tabulky ginhobj záznam o aktuální zápisu při požadavku na aktualizaci DB
    /// </summary>
    public override void DbSave_ginhobj(bool a_insert)
    {
      GGinhobj ginhobj = new GGinhobj();

      // Prefers the current values and falls back to the original copy for the history record.
      GString sxs = wflczpd.zpusob_dor_txt ?? wflczpd_orig.zpusob_dor_txt;
      GInt16 aktivita = wflczpd.aktivita ?? wflczpd_orig.aktivita;

      DbSave_ginhobj(a_insert, (Int16)aktivita, (string)sxs, "");
    }

    public override string GetSxs()
    {
      // Unlike GetSxsBase, this always gives zpusob_dor.ToString() followed by "#", whatever
      // IsIxsType says.
      return this.zpusob_dor.ToString() + "#";
    }


    /// <summary>
    /// Odešle požadavek na zaktualizování vazby s povolenými úředníky
    /// </summary>
    private void SaveVazbaPostSluzba()
    {
      // všem hodím status=900
      IEnumerable<GWflvzslDto> poVzazeb = ListPovolenePostSluzby();
      // First step: every link of this zpusob_dor with aktivita 100 is set to 900, with a new
      // change time and the session's IxsZmp.
      foreach (GWflvzslDto wflvzsl in poVzazeb)
      {
        wflvzsl.aktivita = 900;
        wflvzsl.dat_zmena = new GDateTime(System.DateTime.Now);
        wflvzsl.zmenu_prov = SessionInfo.IxsZmp;

        Sql.DbUpdate(wflvzsl);
      }


      // těm u kterých povolení existuje hodím status=100 - existují
      // (v konec vlož/aktualizuj)
      if (povol_sl != (GString)"" && !povol_sl.IsNull)
      {
        // Split on commas only, so e.g. "3,7,#" gives 3, 7 and #; the # item is skipped and the
        // others are parsed as GInt16.
        string[] postSluzby = ((string)povol_sl).Split(',');

        foreach (GString ixs_ps in postSluzby)
        {
          // zakdodaný # testujeme v BF
          if (ixs_ps != (GString)"#")
          {
            // A listed link that already exists is updated back to aktivita 100, otherwise it is
            // inserted, so links dropped from povol_sl stay at 900.
            GWflvzslDto wflvzsl_old = new GWflvzslDto();
            wflvzsl_old.zpusob_dor = wflczpd.zpusob_dor;
            wflvzsl_old.post_sluzba = GInt16.Parse(ixs_ps);
            wflvzsl_old.aktivita = 100;
            wflvzsl_old.dat_zmena = new GDateTime(System.DateTime.Now);
            wflvzsl_old.zmenu_prov = SessionInfo.IxsZmp;

            if (Sql.DbTestExists(wflvzsl_old))
            {
              // update
              Sql.DbUpdate(wflvzsl_old);
            }
            else
            {
              // insert
              Sql.DbInsert(wflvzsl_old);
            }
          }
        }
      }
    }

    /// <summary>
    /// Načte vztahy k povoleným úředníkům
    /// </summary>
    /// <returns></returns>
    private IEnumerable<GWflvzslDto> ListPovolenePostSluzby()
    {
      // Selects only links with aktivita 100 for this zpusob_dor; the WHERE text and its values
      // come from the builder rather than being pasted into the SQL string.
      GWhereBuilder where = VytvorWhere<GFilterGWflvzsl>("wflvzsl",
                                                         new GFilter<GFilterGWflvzsl>(GFilterGWflvzsl.zpusob_dor, OperatorEnum.Equals, wflczpd.zpusob_dor),
                                                         new GFilter<GFilterGWflvzsl>(GFilterGWflvzsl.aktivita, OperatorEnum.Equals, new GInt16(100)));

      string selectQuery = $"SELECT zpusob_dor, post_sluzba, aktivita, dat_zmena, zmenu_prov FROM vas.wflvzsl WHERE {where.WhereQM}";

      return FillDto<GWflvzslDto>(selectQuery, where.WhereValues);
    }
  }
}
