/*
 * Holds and saves one row of vas.ginsfun, a function record, through a GGinsfunDto that every
 * column property reads and writes. DbSave decides between insert and update, fills defaults and
 * derived names, runs the validation rules built in GGinsfunInit and writes the row. It then
 * updates the related tables: the ginszmp row on insert, spivspi links, parent num_pod counts,
 * ginhobj, ginsusr, ginvusr and ginsref, and it ends with a licence check. Further public methods
 * read and replace the rows linked to the function: szrvaro and szrvfar agendas, ginvfus nodes,
 * ginvstf stations and per-user settings. The static column arrays, the Column enum and ColumnSize
 * share one column order, which SetValue, GetValue, GetValues and TruncateValues depend on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel; 

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// The column properties and the ginsfun accessor all work on the same _dto instance. A value set
  /// through a property is therefore exactly what GetValues, the validation rules and the SQL
  /// parameters see. ginsfun_orig is the separate copy that DbLoadOrig loads on the update path of
  /// DbSave, and the helper methods compare it with the current values.
  /// </summary>
  public class GGinsfun: GAdmAppLogicDtoGen<GGinsfunDto>
    , IGDtoControler, IGDtoHasIco
  {
    /// <summary>
    /// Only DbUpdate_Dokumenty reads this flag. When it is true, the stored procedure there
    /// receives 100 as its last argument instead of 0. It starts false and nothing in this class
    /// sets it, so a caller has to set it before DbSave to get the 100 flag.
    /// </summary>
    public Telvovio.General.GBoolean mode = new GBoolean(false); //режим при передаче таблиц 

    #region "Constructor"

    //----------------------------------------------------------
    public GGinsfun() : base()
    //----------------------------------------------------------
    {
      // Every constructor ends in GGinsfunInit, so the object type, the disabled columns and the
      // validation rules are the same whichever base constructor ran first.
      GGinsfunInit();
    }


    //----------------------------------------------------------
    public GGinsfun(GDatabase database) : base(database)
    //----------------------------------------------------------
    {
      GGinsfunInit();
    }


    //----------------------------------------------------------
    public GGinsfun(GServerContext serverContext,GDatabase database = null) : base(serverContext,database)
    //----------------------------------------------------------
    {
      // The database argument defaults to null and is handed to the base constructor together with
      // the server context without being checked here.
      GGinsfunInit();
    }

    //-----------------------------------------------------------
    private void GGinsfunInit()
    //-----------------------------------------------------------
    {
      //Pridani informace o typu objektu
      typ_obj = GGincobjEnumShort.Ginsfun;

      // nazev_fr is registered as a disabled column when TestMinDbVersion(386, 2, 52) reports
      // false. SetComputeValue still fills nazev_fr on every save; what disabling means for reads
      // and writes is decided by AddDisabledColumn.
      if (!this.ServerContext.TestMinDbVersion(386, 2, 52))
      {
        AddDisabledColumn("nazev_fr");
      }

      // priz_ip_adr uses the same pattern, but two version triples are passed, (524, 2, 32) and
      // (524, 3, 21). How the two are combined is up to TestMinDbVersion.
      if (!this.ServerContext.TestMinDbVersion(524, 2, 32, 524, 3, 21))
      {
        AddDisabledColumn("priz_ip_adr");
      }

      // Kola validaci
      ValidationRules.Add("ixs_fun", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorActionAccess), typ_obj);
      // Arguments after the delegate are handed to the validator when the rule runs. Here they are
      // the two Ginsfun constants IxsNeurceno and IxsNezarazeno, so changing those constants
      // changes what this rule compares ixs_fun against.
      ValidationRules.Add("ixs_fun", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorIxsNotSystemProtected), GGincobjEnumShort.Ginsfun.IxsNeurceno, GGincobjEnumShort.Ginsfun.IxsNezarazeno);
      // A table name and a column name, such as ginsfun and ixs_fun, tell ValidatorIxsIsInDb where
      // to look the value up. The same pattern is used below for ginspod, ginsref, ginsorj and
      // ginsico.
      ValidationRules.Add("ixs_fun", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorIxsIsInDb), "ginsfun", "ixs_fun");

      // aktivita is checked against the GGincaktEnumShort type. z_int and priz_servis are checked
      // against GGincpanEnumShort further down.
      ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorIsInIGDbEnumShort), typeof(GGincaktEnumShort));
      ValidationRules.Add("dat_od", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorNotNull));
      ValidationRules.Add("dat_do", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorNotNull));
      // ValidacniFunkce2 rules take two columns. Here dat_od and dat_do are checked as an ordered
      // pair after each has been checked on its own. SetDefaultValue sets dat_do to 100 years
      // after dat_od, so a default insert hands this rule a long forward range.
      ValidationRules.Add("dat_od", "dat_do", new GAdmDataValidationRule.ValidacniFunkce2(this.ValidatorLowerHigher));
      // SetDefaultValue copies nazev into ofic_nazev when ofic_nazev is empty. Unless the caller
      // supplies ofic_nazev, both of these rules therefore see the same text on insert.
      ValidationRules.Add("nazev", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorNotNullOrEmpty));
      ValidationRules.Add("ofic_nazev", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorNotNullOrEmpty));

      //ixs_nad
      ValidationRules.Add("ixs_nad", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorNotNullOrEmpty));
      ValidationRules.Add("ixs_nad", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorIxsIsInDb), "ginsfun", "ixs_fun");
      // ValidatorIxsNad receives the table, the key column, the parent column and
      // Ginsfun.IxsNeurceno as extra arguments. It works with the whole parent link, not only the
      // single ixs_nad value.
      ValidationRules.Add("ixs_nad", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorIxsNad), "ginsfun", "ixs_fun", "ixs_nad", GGincobjEnumShort.Ginsfun.IxsNeurceno);
      ValidationRules.Add("ixs_su", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorNotNullOrEmpty));
      ValidationRules.Add("ixs_su", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorIxsIsInDb), "ginspod", "ixs_su");
      ValidationRules.Add("ixs_ref", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorNotNullOrEmpty));
      ValidationRules.Add("ixs_ref", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorIxsIsInDb), "ginsref", "ixs_ref");
      ValidationRules.Add("ixs_orj", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorNotNullOrEmpty));
      ValidationRules.Add("ixs_orj", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorIxsIsInDb), "ginsorj", "ixs_orj");

      // Code-list columns are checked against their own tables: uroven_fun in gincufu,
      // priorita_max in gincpri, status_fun in gincstf and pri_fun in gincprf. SetDefaultValue
      // fills them with 0, 0, 0 and 10, so a default insert is validated with exactly those codes.
      ValidationRules.Add("uroven_fun", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorEnumShortIsInDb), "gincufu", "uroven_fun");
      ValidationRules.Add("priorita_max", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorEnumShortIsInDb), "gincpri", "priorita_max");
      ValidationRules.Add("status_fun", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorEnumShortIsInDb), "gincstf", "status_fun");
      ValidationRules.Add("pri_fun", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorEnumShortIsInDb), "gincprf", "pri_fun");
      ValidationRules.Add("z_int", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorIsInIGDbEnumShort), typeof(GGincpanEnumShort));
      ValidationRules.Add("priz_servis", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorIsInIGDbEnumShort), typeof(GGincpanEnumShort));

      //_ICO_
      ValidationRules.Add("ico", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorNotNull));
      // ico carries ValidatorNotNull, ValidatorValueNotChaged and a ginsico lookup, in that order.
      // SetDefaultValue and SetComputeValue (on insert) both fill an empty ico from GetCurrentIco,
      // so an insert normally reaches these rules with a value.
      ValidationRules.Add("ico", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorValueNotChaged));
      ValidationRules.Add("ico", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorIxsIsInDb), "ginsico", "ico");

      // Each of ixs_ref, ixs_orj and ixs_su is paired with ico in a two-column rule. A change to
      // ico is therefore validated against all three links, and a change to a link is validated
      // against ico.
      ValidationRules.Add("ixs_ref", "ico", new GAdmDataValidationRule.ValidacniFunkce2(this.ValidatorIxsRefCorrespondsToIco));
      ValidationRules.Add("ixs_orj", "ico", new GAdmDataValidationRule.ValidacniFunkce2(this.ValidatorIxsOrjCorrespondsToIco));
      ValidationRules.Add("ixs_su", "ico", new GAdmDataValidationRule.ValidacniFunkce2(this.ValidatorIxsSuCorrespondsToIco));

      // The ixs_nad/ico pair rule is added only when the database parameter adx_checkiconad equals
      // 1; with the default of 0 it is left out. The parameter is read once, at construction, so a
      // later change affects only objects created afterwards.
      if (this.Configuration.GetDatabaseParameter("adx_checkiconad", 0) == 1)
      {
        ValidationRules.Add("ixs_nad", "ico", new GAdmDataValidationRule.ValidacniFunkce2(this.ValidatorIxsFunCorrespondsToIco));
      }

      // The first argument of this rule is McSesnameEnum.ADMGINSFUN rather than a column name,
      // followed by the ico column and the validator.
      ValidationRules.Add(McSesnameEnum.ADMGINSFUN, "ico", new GAdmDataValidationRule.ValidacniFunkce(this.ValidatorIcoAccess));
    }


    #endregion

    //---------------------------------------------------------------
    public override void DbSave(GRezimObjEnum a_rezim)
    //---------------------------------------------------------------
    {
      // The scope is opened before Rezim is set. It spans every step of the save, from trimming to
      // the final licence check.
      using (this.GetGinisScope())
      {
        // Kvuli dotazum v SetDefaultValue a SetComputeValue
        this.Rezim = a_rezim;

        // Trimming comes before the mode decision, so padded CHAR values are compared without
        // padding. The test below also treats an ixs_fun made only of whitespace as empty.
        TrimValues();

        //Load pro GBasedAppLogicInterface
        if (this.Rezim == GRezimObjEnum.save)
        {
          // Mode save is resolved by the key. An ixs_fun that is null, empty or whitespace means
          // insert, and any other value means update. For example, a DTO from a create form with
          // an empty ixs_fun becomes an insert, while one loaded with its key becomes an update. A
          // caller that passes insert or update directly skips this test.
          if (this.ixs_fun == null
                || this.ixs_fun.IsNullOrEmptyOrWhiteSpaceValue())
          {
            this.Rezim = GRezimObjEnum.insert;
          }
          else
          {
            this.Rezim = GRezimObjEnum.update;
          }
        }

        // Priprava hodnot
        bool a_insert = false;
        // The insert order is defaults, derived values, validation, new key, INSERT and then the
        // ginszmp row. The key is assigned only after CheckValue. DBSave_Ginszmp needs the key
        // already stored, because it writes ixs_zmp back into that ginsfun row.
        if (this.Rezim == GRezimObjEnum.insert)
        {
          a_insert = true;
          SetDefaultValue();

          SetComputeValue(a_insert);
          //Validace
          CheckValue(a_insert);

          // Vytvori odpovidajici ixx
          this.ixs_fun = DbGetNewIxs();

          //INSERT
          DbInsert(21300785);

          // Runs only on the insert path. It deactivates this function's earlier ginszmp rows,
          // inserts a fresh active row and writes that row's key into ginsfun.ixs_zmp.
          DBSave_Ginszmp();
        }
        else
        {
          //Test na to,zde dany objekt je v db ulozen
          if (!this.DbTestExists())
          {
            //Pokud neexistuje, tak vyhozeni vyjimky
            throw new GAppDataException(21300257, 21300029, (string) this.ixs_fun, "ixs_fun");
          }
          //Nacteni stareho objektu.Pokud jsou v new/old nejake ukazatele,je time se zajisti aby se 
          //ukazatel v new/old smerovali na stejnou promennou a ne ze se list v new a old duplikoval.
          DbLoadOrig();
          // ginsfun_orig has to be loaded before SetComputeValue, CheckValue and the later helpers
          // run. DbUpdate_Dokumenty, DbUpdate_ginsfun_num_pod, DbSave_ginhobj and DbUpdate_ginsref
          // all compare it with the current values.
          this.ginsfun_orig.TrimValues(GTrimTypeEnum.None);

          // An update skips SetDefaultValue, so empty columns are not refilled. Only the looked-up
          // names, cs_nazev, priz_ip_adr and the audit columns are recomputed, and validation runs
          // with a_insert set to false.
          SetComputeValue(a_insert);
          CheckValue(a_insert);

          // This function's own child count is recounted from the database just before the UPDATE.
          // The stored num_pod then reflects the current child rows rather than the value the
          // client sent.
          DbLoad_num_pod();

          //Update
          DbUpdate(21300786);

          // Must follow DbUpdate. It acts only when ixs_su differs between the loaded original and
          // Future.
          DbUpdate_Dokumenty();
        }

        // DbSave_910 Přidání, editace funkce
        DbSave_spivspi();

        // Runs after the INSERT or UPDATE, so the recount already includes this row under its new
        // parent. The old parent is recounted as well.
        DbUpdate_ginsfun_num_pod();

        //---Zapis do hromadnych uprav
        this.DbSave_ginhobj(a_insert);

        // The ginsusr and ginvusr rows are upserted on every save, insert and update alike, keyed
        // by this function's ixs_fun.
        DbUpsert_ginsusr();
        //Ulozeni do ginvusr
        DbUpsert_ginvusr();

        // Both ginsref updates read Rezim and ginsfun_orig, so they have to stay after the mode
        // decision and after DbLoadOrig.
        DbUpdate_ginsref();
        DbUpdate_GinsrefSu();

        // The licence check is the last step, so it sees every row written above. If it throws,
        // DbSave ends with that exception instead of returning normally.
        DbCheckGinisLicCert();
      }
    }

    //-----------------------------------------------------------
    public void DbDeleteAppUserSettings()
    //-----------------------------------------------------------
    {
      // Only ixs_fun and ixs_ref are loaded into the object. GetValues then supplies both as named
      // parameters to every DELETE below.
      DbLoad("ixs_fun,ixs_ref");

      // The ekonini rows are deleted by ixs_fun and are not logged. Each of the following deletes
      // is keyed by ixs_ref and is followed by a LogToGinliud call naming its table.
      var param = GetValues();

      // odstranim ekonomické root položky uživatele
      this.Sql.DbCommand(21300755, "DELETE FROM vas.ekonini WHERE ixs_fun = :ixs_fun", param);

      // odstranim pracovní plochu uživatele
      this.Sql.DbCommand(21300756, "DELETE FROM vas.ginnfaz WHERE ixs_ref = :ixs_ref", param);
      // The number of deleted rows is not checked. A D row is therefore written to ginliud for
      // each table, even when the DELETE removed nothing.
      LogToGinliud("ginnfaz");

      // odstranim plochu editores uživatele
      this.Sql.DbCommand(33000354, "DELETE FROM vas.ginnuna WHERE ixs_ref = :ixs_ref", param);
      LogToGinliud("ginnuna");

      // odstranim pracovní plochu šablon uživatele
      this.Sql.DbCommand(21300757, "DELETE FROM vas.ginnfah WHERE  ixs_ref = :ixs_ref", param);
      LogToGinliud("ginnfah");

      // odstranim plochu kompilací šablon uživatele
      this.Sql.DbCommand(21300758, "DELETE FROM vas.ginnpud WHERE  ixs_ref = :ixs_ref", param);
      LogToGinliud("ginnpud");

      // odstranim plochu veřejných kompilací šablon uživatele
      this.Sql.DbCommand(33000357, "DELETE FROM vas.ginnpun WHERE  ixs_ref = :ixs_ref", param);
      LogToGinliud("ginnpun");

      // odstranim ostatní nastavení uživatele
      this.Sql.DbCommand(33000358, "DELETE FROM vas.ginnunw WHERE  ixs_ref = :ixs_ref AND sxs_una IN('global.usersettings')", param);
      // Only the ginnunw rows with sxs_una 'global.usersettings' are removed; the user's other
      // ginnunw rows remain.
      LogToGinliud("ginnunw");
    }

    //---------------------------------------------------------------
    public GInt32 GetPocetDokumentuFunkcniMisto()
    //---------------------------------------------------------------
    {
      //Vysledny pocet
      GInt32 returnValue = GInt32.Null;

      // The stored procedure runs in a scope of its own. Complete is reached only when no
      // exception was thrown, so a failed call always leaves the scope uncompleted.
      using (GGinisScope scope = this.GetGinisScope())
      {
        GDatabase gDb = scope.Database;

        gspg_wfl_vlast_01 sp = new gspg_wfl_vlast_01(gDb);
        try
        {
          // The GDbSpTr object is created with the session's LogPorCislo and the procedure name,
          // and it is disposed as soon as the call finishes.
          using (GDbSpTr tr = new GDbSpTr(gDb, (int) this.SessionInfo.LogPorCislo, "gspg_wfl_vlast_01"))
          {
            // The same ixs_su/ixs_fun pair is passed as both the old pair and the new pair, along
            // with the session's IxsZmp and a flag of 1. DbUpdate_Dokumenty calls the same
            // procedure with two different pairs and a flag of 0 or 100.
            sp.SetInParams(this.ixs_su, this.ixs_fun, this.ixs_su, this.ixs_fun, this.ServerContext.GetSessionInfo().IxsZmp, new GInt16((short) 1));

            sp.Execute();

            //Vraceni vysledneho poctu
            returnValue = sp.o_c_pocet;
          }
        }
        catch (GDBException)
        {
          // A GDBException passes through unchanged. This handler has to come first, or the
          // general handlers below would wrap the exception again.
          throw;
        }
        catch (Exception ex) when (GDBException.IsSqlError(ex))
        {
          // Any other exception that GDBException.IsSqlError recognises is wrapped in a new
          // GDBException, which keeps the original as its inner exception and passes on its
          // message.
          throw new GDBException(33000535, 21300300, ex, ex.Message);
        }
        catch (Exception ex)
        {
          // Everything else becomes a GException. A GNonFatalSplException contributes its
          // UserErrorText, and any other exception contributes its Message.
          GException exc = ex is GNonFatalSplException except
            ? new GException(33000536, 21300300, except, except.UserErrorText)
            : new GException(33000537, 21300300, ex, ex.Message);

          throw exc;
        }

        scope.Complete();
      }

      // Returns the o_c_pocet value that the procedure set. Every failure throws, so the
      // GInt32.Null start value is never returned from a failed call.
      return returnValue;
    }

    //---------------------------------------------------------------
    public void DbUpdate_Dokumenty()
    //---------------------------------------------------------------
    {
      //Promenna pro priznak - default
      int mode = 0;

      // Nothing is sent when ixs_su is unchanged. For example, with original ixs_su A, Future
      // ixs_su B and the mode field false, the procedure gets (A, old ixs_fun, B, new ixs_fun,
      // ixs_zmp, 0). With the mode field true, the last argument is 100 instead.
      if (this.ginsfun_orig.ixs_su != this.Future.ixs_su)
      {
        //Mode do funkce - pokud funkce - nezavisle
        if (this.mode == true)
        {
          mode = 100;
        }

        using (GGinisScope scope = this.GetGinisScope())
        {
          GDatabase gDb = scope.Database;

          gspg_wfl_vlast_01 sp = new gspg_wfl_vlast_01(gDb);
          try
          {
            using (GDbSpTr tr = new GDbSpTr(gDb, (int) this.SessionInfo.LogPorCislo, "gspg_wfl_vlast_01"))
            {
              // ixs_zmp is read from the stored ginsfun row rather than from the DTO. When this
              // method is called from DbSave, it runs after DbUpdate, so it reads the value that
              // was just written.
              GString zmenaProvSQL = gDb.DbSelectGString(33000538, "SELECT ixs_zmp FROM vas.ginsfun WHERE ixs_fun = :ixs_fun", new { ixs_fun = this.ginsfun.ixs_fun });

              sp.SetInParams(this.ginsfun_orig.ixs_su, this.ginsfun_orig.ixs_fun, this.Future.ixs_su, this.Future.ixs_fun, zmenaProvSQL, new GInt16(mode));

              sp.Execute();
            }
          }
          catch (GDBException)
          {
            // Uses the same exception mapping as GetPocetDokumentuFunkcniMisto, each case with its
            // own message codes.
            throw;
          }
          catch (Exception ex) when (GDBException.IsSqlError(ex))
          {
            throw new GDBException(33000539, 21300300, ex, ex.Message);
          }
          catch (Exception ex)
          {
            GException exc = ex is GNonFatalSplException except
              ? new GException(33000540, 21300300, except, except.UserErrorText)
              : new GException(33000541, 21300300, ex, ex.Message);

            throw exc;
          }

          scope.Complete();
        }
      }
    }

    /// <summary>
    /// Odeslani uspesne operace do tabulky ginliude.
    /// </summary>
    private void LogToGinliud(GString tableName)
    {
      // Each call inserts one audit row with iud D, the session's IxsLpc, this function's ixs_ref
      // as sxs, AusContext.ixs_aus and the current time. tableName names the table that the
      // preceding DELETE cleared.
      this.Sql.DbInsert(new GGinliudDto
      {
        iud = "D",                              // zpusob zapisu
        ixs_lpc = this.ServerContext.GetSessionInfo().IxsLpc,
        sxs = this.ixs_ref,                
        ixs_aus = this.AusContext.ixs_aus,             // widget, kod agendy atd...
        tab_name = tableName,               // nazev operpvane tabulky
        dat_zmena = new GDateTimeCurrent()      // datum a cas zapracovani
      });
    }

    //------------------------------------------
    public override void SetDefaultValue(SetDefaultTypeEnum setDefaultType, GDataDetailRequest a_pozadavek = null)
    //------------------------------------------
    {
      // The key columns are cleared first, so an ixs_fun supplied by the caller never survives the
      // defaults. In DbSave, the key is refilled only by DbGetNewIxs, after validation.
      ClearValues(this.PkColumns);

      // z aplikacni vrstvy
      if (!this.ico.HasValue())
        this.ico = this.GetCurrentIco();

      //Ziskame fiktivni dto aplikacniho objektu GGinscas
      var ginscasObj = new GGinscas();

      // lic, arw (set to 111) and dat_mpd are overwritten unconditionally. Every other default
      // applies only to a column that has no value yet, so values from the caller win.
      this.lic = this.ServerContext.GetSessionInfo().LicAdr;

      if (!this.aktivita.HasValue())
        this.aktivita = (GInt16) GGincaktEnumShort.Aktivni;

      this.arw = 111;

      if (!this.poznamka.HasValue())
        this.poznamka = " ";

      // dat_od and dat_do take the server date from GGinscas, not the local clock. dat_do is that
      // date plus 100 years, so the default range always runs forward for a century.
      if (!this.dat_od.HasValue())
        this.dat_od = (GDate) ginscasObj.GetServerDateTime();

      if (!this.dat_do.HasValue())
        this.dat_do = (GDate) ginscasObj.GetServerDateTime().BaseValue.AddYears(100);

      if (!this.ixs_su.HasValue())
        this.ixs_su = GGincobjEnumShort.Ginspod.IxsNeurceno;

      if (!this.zkratka.HasValue())
        this.zkratka = " ";

      // ofic_nazev copies nazev only when ofic_nazev is missing. If nazev is also empty, both stay
      // empty and their NotNullOrEmpty rules decide what happens.
      if (!this.ofic_nazev.HasValue())
        this.ofic_nazev = this.nazev;

      if (!this.uroven_fun.HasValue())
        this.uroven_fun = 0;

      if (!this.priorita_max.HasValue())
        this.priorita_max = 0;

      if (!this.mistnost_kod.HasValue())
        this.mistnost_kod = " ";

      if (!this.ur_hod.HasValue())
        this.ur_hod = " ";

      //---------------------------------------------
      // status a priorita
      //---------------------------------------------

      if (!this.status_fun.HasValue())
        this.status_fun = 0;

      // pri_fun defaults to 10, while status_fun, uroven_fun and priorita_max default to 0. These
      // are the codes the enum-table rules check on a default insert.
      if (!this.pri_fun.HasValue())
        this.pri_fun = 10;

      //---------------------------

      if (!this.num_pod.HasValue())
        this.num_pod = 0;

      this.dat_mpd = new GDateTimeCurrent();

      if (!this.z_int.HasValue())
        this.z_int = 0;

      if (!this.aktuz.HasValue())
        this.aktuz = 0;

      if (!this.poradi_log.HasValue())
        this.poradi_log = 0;

      if (!this.ixs_ose.HasValue())
        this.ixs_ose = GString.Null;

      if (!this.priz_servis.HasValue())
        this.priz_servis = 0;

      if (!this.barva.HasValue())
        this.barva = GString.Null;

      // An empty ixs_nad becomes Ginsfun.IxsNezarazeno and an empty ixs_orj becomes
      // Ginsorj.IxsNezarazeno. The ixs_nad rules and DbUpdate_ginsfun_num_pod then work with these
      // constants instead of an empty value.
      if (!this.ixs_nad.HasValue())
        this.ixs_nad = GGincobjEnumShort.Ginsfun.IxsNezarazeno;

      if (!this.ixs_orj.HasValue())
        this.ixs_orj = GGincobjEnumShort.Ginsorj.IxsNezarazeno;

      if (!this.ixs_su.HasValue())
        this.ixs_su = GGincobjEnumShort.Ginspod.IxsNezarazeno;

      // When ixs_ref stays at Ginsref.IxsNeurceno, DbUpdate_GinsrefSu writes nothing to ginsref
      // for this save.
      if (!this.ixs_ref.HasValue())
        this.ixs_ref = GGincobjEnumShort.Ginsref.IxsNeurceno;

      this.dat_mpd = new GDateTimeCurrent();
    }


    //---------------------------------------------------------------
    public override void SetComputeValue(bool a_insert)
    //---------------------------------------------------------------
    {

      //###############################
      // Pridani pripadneho
      //###############################

      // Priprava
      if (a_insert)
      {
        // Zjistim IČO z aktuální záložky, nebo první množiny, nebo z i_ginscon
        if (!ico.HasValue())
        {
          // On insert, an ico that is still empty is filled from GetCurrentIco. On update, ico is
          // left as it is for the ico validation rules.
          ico = this.GetCurrentIco();
        }
      }

      //---------------------------
      // Nacteni
      //---------------------------
      if (this.Future.ixs_su.HasValue())
      {
        // The copied names are refreshed from the referenced rows whenever Future has the link. A
        // changed ixs_su, ixs_ref or ixs_orj therefore updates nazev_su and zkratka_su, nazev_ref,
        // or nazev_orj in the same save.
        GString nazev_suSQL = new GString();
        GString zkratka_suSQL = new GString();

        this.Sql.DbSelect(21300335, "SELECT nazev, zkratka FROM vas.ginspod WHERE ixs_su = :ixs_su", new { ixs_su = this.Future.ixs_su },
                                                                                                              new { nazev = nazev_suSQL, zkratka = zkratka_suSQL });

        // Each looked-up text is cut with Left to its ColumnSize. For example, a 30-character
        // ginspod name keeps its first 25 characters in nazev_su, and zkratka is cut to 16
        // characters for zkratka_su.
        this.nazev_su = new GString(nazev_suSQL.Left((int) ColumnSize.nazev_su));
        this.zkratka_su = new GString(zkratka_suSQL.Left((int) ColumnSize.zkratka_su));
      }

      if (this.Future.ixs_ref.HasValue())
      {
        GString nazev_refSQL = new GString();

        this.Sql.DbSelect(21300336, "SELECT nazev FROM vas.ginsref WHERE ixs_ref = :ixs_ref", new { ixs_ref = this.Future.ixs_ref },
                                                                                                       new { nazev = nazev_refSQL });
        // If ginsref returns no name, nazev_ref, nazev_rf and nazev_fr keep their previous values.
        // The ginspod and ginsorj lookups have no such check and assign whatever came back.
        if (nazev_refSQL.HasValue())
        {
          this.nazev_ref = new GString(nazev_refSQL.Left((int) ColumnSize.nazev_ref));
          // The combined names join the two parts with a comma, in both orders, and are cut to 200
          // characters. For example, the referent name 'Referent A' and the function name 'Office'
          // give nazev_rf 'Referent A,Office' and nazev_fr 'Office,Referent A'. nazev_ref here is
          // the value set on the line above.
          this.nazev_rf = new GString((this.nazev_ref.Trim() + "," + this.Future.nazev.Trim()).Left((int) ColumnSize.nazev_rf));
          this.nazev_fr = new GString((this.Future.nazev.Trim() + "," + this.nazev_ref.Trim()).Left((int) ColumnSize.nazev_fr));
        }
      }

      if (this.Future.ixs_orj.HasValue())
      {
        GString nazev_orjSQL = new GString();

        this.Sql.DbSelect(21300337, "SELECT nazev FROM vas.ginsorj WHERE ixs_orj = :ixs_orj", new { ixs_orj = this.Future.ixs_orj },
                                                                                                       new { nazev = nazev_orjSQL });

        this.nazev_orj = new GString(nazev_orjSQL.Left((int) ColumnSize.nazev_orj));
      }

      //---------------------------
      // Odvozeni
      //---------------------------

      if (this.nazev != null)
      {
        // cs_nazev is produced by MakeCs from nazev and cut to 25 characters. It is skipped when
        // nazev is a null reference, and the old cs_nazev then remains.
        this.cs_nazev = MakeCs(this.nazev).Left((int) ColumnSize.cs_nazev);
      }

      // Vynulování povoleného přístupu, pokud není povolen provoz stanice POS001.
      // Při změně práv v databázi zůstává stejný kontext, nelze si ho vůči servisu pamatovat.
      this.priz_ip_adr = this.IsPovolStanice() ? this.priz_ip_adr : new GInt16(0);

      //Datum a cas zmeny + Zmenu provedl
      this.dat_zmena = new GDateTimeCurrent();
      // The audit columns are stamped on every insert and update from the session: zmenu_prov gets
      // IxsZmp and ixs_lpc gets IxsLpc. dat_zmena, set just above, gets the current time.
      this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
      this.ixs_lpc = this.ServerContext.GetSessionInfo().IxsLpc;
    }

    //---------------------------------------------------------------
    public override void CheckValue(bool a_insert)
    //---------------------------------------------------------------
    {
      //###############################
      // Pridani pripadneho
      //###############################

      TryValidate(a_insert);

      //---------------------------
      // Nacteni
      //---------------------------

      //###################################
      //  Obsluha validacnich pravidel
      //###################################
      this.ValidationRules.Validate(a_insert, this.ginsfun.ToGDbTypeDictionary());
    }

    //---------------------------------------------------------------
    public override void DbSaveExtIntVazba(GString idExterni)
    //---------------------------------------------------------------
    {
      // Links an external identifier to this function's ixs_fun, using the segment id of typ_obj,
      // which GGinsfunInit sets to Ginsfun.
      DbSaveExtIntVazba(this.ixs_fun, idExterni, this.typ_obj.IdSeg);
    }

    //---------------------------------------------------------------
    public override void DbSave_ginhobj(bool a_insert)
    //---------------------------------------------------------------
    {
      GGinhobj ginhobj = new GGinhobj();

      // nazev and aktivita fall back to the loaded original when the current DTO holds a null
      // reference. A partial update therefore still records a name and a state in ginhobj.
      GString nazev = this.ginsfun.nazev ?? this.ginsfun_orig.nazev;
      GInt16 aktivita = this.ginsfun.aktivita ?? this.ginsfun_orig.aktivita;

      //Ulozeni do ginhobj
      DbSave_ginhobj(a_insert, (short) aktivita, (string) nazev, "");
    }

    //---------------------------------------------------------------
    private void DbLoad_num_pod()
    //---------------------------------------------------------------
    {
      //pocet podrizenych funkci
      this.num_pod = DbLoad_num_pod(this.ixs_fun);
    }

    //---------------------------------------------------------------
    private GInt16 DbLoad_num_pod(GString a_ixs_fun)
    //---------------------------------------------------------------
    {
      //Nasleduje SQL dotaz
      string SqlDbSelect = @"
                SELECT Count(*) 
				  FROM vas.ginsfun
				 WHERE ixs_nad = :ixs_fun";

      // Counts the ginsfun rows whose ixs_nad is the given function and wraps the count in GInt16
      // for num_pod. A function with no children gives 0.
      return new GInt16(this.Sql.DbSelectCount(21300338, SqlDbSelect, new { ixs_fun = a_ixs_fun }));
    }

    //---------------------------------------------------------------
    private void DbUpdate_ginsfun_num_pod()
    //---------------------------------------------------------------
    {
      // Nothing is recounted when ixs_nad is a null reference. Otherwise, the old parent (from
      // ginsfun_orig, when that is present) and the current parent each get num_pod set to a fresh
      // COUNT. For example, moving a function from P1, which had 3 children, to P2, which had 1,
      // leaves P1 with 2 and P2 with 2.
      if (ixs_nad != null)
      {
        //Nasleduje SQL dotaz
        string SqlDbCommand = @"
                UPDATE vas.ginsfun
                   SET num_pod = :num_pod
                 WHERE ixs_fun = :ixs_fun";

        var nastaveno = true;

        if (ginsfun_orig != null)
        {
          if ((ginsfun_orig.ixs_nad ?? "") != (ginsfun_orig.ixs_nad ?? ""))
            nastaveno = true;

          // prepocitam podrizene u puvodniho nadrizeneho
          GInt16 num_pod = DbLoad_num_pod(ginsfun_orig.ixs_nad);
          // When the parent has not changed, the same parent is recounted twice with the same
          // result, because the current parent is recounted as well below.
          this.Sql.DbCommand(21300339, SqlDbCommand, new { ixs_fun = ginsfun_orig.ixs_nad, num_pod = num_pod });
        }
        if (nastaveno)
        {
          // prepocitam podrizene u aktualniho nadrizeneho 
          GInt16 num_pod = DbLoad_num_pod(ginsfun.ixs_nad);
          this.Sql.DbCommand(21300340, SqlDbCommand, new { ixs_fun = ginsfun.ixs_nad, num_pod = num_pod });
        }
      }
    }


    //---------------------------------------------------------------
    private void DbCheckGinisLicCert()
    //---------------------------------------------------------------
    {
      // Runs when adm_checkws is 1, which is also the default when the parameter is absent. The
      // check is therefore on unless the parameter is explicitly set to another value.
      if (this.Configuration.GetDatabaseParameter("adm_checkws", 1) == 1)
      {
        gspg_admchecklic03 sp = new gspg_admchecklic03();
        // The procedure receives the session's LogPorCislo, the constants 0 and 1, and this
        // function's ixs_fun. Since the check runs after all writes in DbSave, it evaluates the
        // state just saved.
        sp.SetInParams(this.SessionInfo.LogPorCislo, (short) 0, (short) 1, this.ixs_fun);

        sp.Execute();

        string messageChange = "";
        // The change text is added to the message only when o_byla_zmena_poctu is 1. Otherwise the
        // second message argument stays an empty string.
        if (sp.o_byla_zmena_poctu.BaseValue == 1)
        {
          messageChange = "Zásah by vyvolal následující změny v počtu použitých licencí modulů: " + sp.o_zmena_poctu_txt;
        }

        // Throws only when both conditions hold: o_je_poruseni is 1 and o_delta is zero or more.
        // For example, o_je_poruseni 1 with o_delta 0 throws, o_je_poruseni 1 with o_delta -1
        // passes, and o_je_poruseni 0 never throws.
        if (sp.o_je_poruseni.BaseValue == 1 && sp.o_delta.BaseValue >= 0)
        {
          throw new GAppDataException(21300260, 21300030, (string) sp.o_poruseni_txt, messageChange);
        }
      }
    }

    //---------------------------------------------------------------
    private void DbSave_spivspi()
    //---------------------------------------------------------------
    {
      // priradit funkci ke spisovy pise
      foreach (string ixs_spi in this.Database.DbSelectStringArray(21300683, @"SELECT ixs_spi FROM vas.spisspi WHERE ixs_su = :ixs_su AND aktivita = 100 ", this.Future))
      {
        // For each spisspi row under the function's new ixs_su with aktivita 100, a spivspi link
        // between that ixs_spi and this function is saved in mode save. Future supplies the
        // :ixs_su parameter. This runs on every DbSave, not only when ixs_su changed.
        GSpivspi spivspi = new GSpivspi(this.ServerContext);

        spivspi.ixs_fun = this.ixs_fun;
        spivspi.ixs_spi = ixs_spi;
        spivspi.aktivita = (GInt16) GGincaktEnum.Aktivni;

        spivspi.DbSave(GRezimObjEnum.save);
      }
    }

    //---------------------------------------------------------------
    private void DBSave_Ginszmp()
    //---------------------------------------------------------------
    {
      //vygenerujeme novy ixx, ktry je stejny i pro ginscon a ginshobj
      string ixs_zmp = (string) this.GenerateIxx_NoCommit("ginrzmp");

      // The function's earlier ginszmp rows are set to Neaktivni before the new row is inserted as
      // active. Afterwards only the new row carries the active value.
      this.Database.DbCommand(21300831, @"
                             UPDATE vas.ginszmp
						        SET aktivita = :a_akt_nea
					          WHERE ixs_fun = :a_ixs_fun 
                            ", new { a_akt_nea = GGincaktEnum.Neaktivni, a_ixs_fun = this.ixs_fun });

      GString jmeno = new GString();
      GString prijmeni = new GString();
      GString tit_pred = new GString();
      GString tit_za = new GString();

      //naplneni hodnot pracovnika (jmeno partie) z ginsref podle ixs_ref
      this.Database.DbSelectIntoFs(21300832, $@"SELECT jmeno, prijmeni, tit_pred, tit_za INTO {jmeno}, {prijmeni}, {tit_pred}, {tit_za} FROM vas.ginsref WHERE ixs_ref = {ginsfun.ixs_ref}");

      // values starts from every column of this function through GetValues. :lic, :arw,
      // :dat_zmena, :zmenu_prov, :ixs_ref, :ixs_su, :nazev_su and the other plain names therefore
      // bind to the row just inserted, while the a_ entries add the values that do not come from
      // ginsfun columns.
      GDbTypeDictionary values = new GDbTypeDictionary(this.GetValues());

      values.Set("ixs_zmp", ixs_zmp);
      values.Set("a_nazev_fun", this.nazev);            // #1  nadbytecne resime, protoze muze byt menen pouze na  typu X
      values.Set("a_akt_akt", GGincaktEnum.Aktivni);
      // typ_zmp is fixed at 10 for every ginszmp row created by this method.
      values.Set("a_typ_zmp", (short) 10);
      values.Set("a_jmeno", jmeno);
      values.Set("a_prijmeni", prijmeni);
      values.Set("a_tit_pred", tit_pred);
      values.Set("a_tit_za", tit_za);

      // aktivita is taken from a_akt_akt (Aktivni), not from the function's own aktivita, so even
      // a function inserted inactive gets an active ginszmp row. nazev_fun comes from a_nazev_fun,
      // and the person's names come from the ginsref lookup above.
      this.Database.DbCommand(21300833, @"INSERT INTO vas.ginszmp 
									(
									ixs_zmp,
									lic,
									aktivita,
									arw,
									dat_zmena,
									zmenu_prov,
									ixs_ref,
									ixs_fun,
									ixs_su,
									ixs_orj,
									nazev_ref,
									nazev_fun,
									nazev_su,
									nazev_orj,
									nazev_rf,
									typ_zmp,
									jmeno,
									prijmeni,
									tit_pred,
									tit_za 
                                ) VALUES (
									:ixs_zmp,
									:lic,
									:a_akt_akt,
									:arw,
									:dat_zmena,
									:zmenu_prov,
									:ixs_ref,
									:ixs_fun,
									:ixs_su,
									:ixs_orj,
									:nazev_ref,
									:a_nazev_fun,
									:nazev_su,
									:nazev_orj, 
									:nazev_rf,
									:a_typ_zmp,
									:a_jmeno,
									:a_prijmeni,
									:a_tit_pred,
									:a_tit_za
									)             
                        ", values);

      //updatujeme funkci
      this.Database.DbCommand(21300834, @"UPDATE vas.ginsfun
			                 SET ixs_zmp = :ixs_zmp
			               WHERE ixs_fun = :ixs_fun 
                        ", values);
    }

    /// <summary>
    /// Ulozeni agendy vyraovane funkce.
    /// </summary>
    /// <param name="agendy">Azgendy k ulozeni.</param>
    /// <param name="agendoveRole">Agendove role k ulozeni.</param>
    //---------------------------------------------------------------
    public void SaveAgendyAgendoveRole(GSzrvaroDto[] agendy, GSzrvfarDto[] agendoveRole)
    //---------------------------------------------------------------
    {
      // priz_agr for every saved agenda is 1 when gin_iszr_funrol is 1 and 0 otherwise. The same
      // parameter also decides below whether any roles are saved.
      GInt16 prizAgr = new GInt16(this.ServerContext.GetConfiguration().GetDatabaseParameter("gin_iszr_funrol", 0) == 1 ? 1 : 0);

      // Nejprve inaktivovat vsechny agendy a role, pokud existuji.
      this.Sql.DbCommand(33000249, @"UPDATE vas.szrvaro SET aktivita = :aktivita, ixs_lpc = :ixs_lpc, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov WHERE ixs_fun = :ixs_fun",
        new { aktivita = 900, ixs_lpc = this.ServerContext.GetSessionInfo().IxsLpc, dat_zmena = new GDateTimeCurrent(), zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp, ixs_fun = this.ixs_fun });
      // Together with the szrvaro update above, this resets both tables: every row of this
      // function gets aktivita 900 and fresh audit columns. Rows named in the arrays are then
      // written again by key, and the rest keep 900. For example, with stored agendas X and Y and
      // an array holding only X, X is upserted and Y stays at 900. A null array leaves every row
      // at 900.
      this.Sql.DbCommand(33000250, @"UPDATE vas.szrvfar SET aktivita = :aktivita, ixs_lpc = :ixs_lpc, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov WHERE ixs_fun = :ixs_fun",
        new { aktivita = 900, ixs_lpc = this.ServerContext.GetSessionInfo().IxsLpc, dat_zmena = new GDateTimeCurrent(), zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp, ixs_fun = this.ixs_fun });

      // Pokud existuji nejake agendy k ulozeni, provest.
      if (agendy != null)
      {
        foreach (GSzrvaroDto agenda in agendy)
        {
          // Agenda rows are matched on the key pair ixs_fun and agenda, and RunInsertOrUpdate
          // against this.Database writes vas.szrvaro. AddDZ receives the aktivita that the caller
          // put into the agenda DTO.
          GInsertUpdateBuilder insertBuilder = new GInsertUpdateBuilder()
            .AddKey("ixs_fun", this.ixs_fun)
            .AddKey("agenda", agenda.agenda)
            .Add("ixs_lpc", this.ServerContext.GetSessionInfo().IxsLpc)
            .Add("priz_agr", prizAgr)
            .Add("s_prist_aiseo", agenda.s_prist_aiseo)
            .Add("s_prist_isep", agenda.s_prist_isep)
            .Add("s_prist_aisc", agenda.s_prist_aisc);

          // s_prist_aiseop is written only when IsPovolenaEvidenceOP passes its database version
          // test. This matches the condition under which GetAgendyFunkce reads the column.
          if (IsPovolenaEvidenceOP())
          {
            insertBuilder.Add("s_prist_aiseop", agenda.s_prist_aiseop);
          }

          insertBuilder
            .AddDZ(agenda.aktivita)
            .RunInsertOrUpdate(this.Database, "vas.szrvaro", true);
        }
      }


      // Pokud existuji nejake agendove role k ulozeni, provest.
      if (this.ServerContext.GetConfiguration().GetDatabaseParameter("gin_iszr_funrol", 0) == 1)
      {
        // Roles are written only when gin_iszr_funrol is 1 and the array is not null. With the
        // parameter at 0, the role rows reset above stay at 900.
        if (agendoveRole != null)
        {
          foreach (GSzrvfarDto agendovaRole in agendoveRole)
          {
            // Role rows are keyed by ixs_fun, agenda and agendova_role. Unlike agendas, they carry
            // no priz_agr or s_prist_ columns.
            new GInsertUpdateBuilder()
              .AddKey("ixs_fun", this.ixs_fun)
              .AddKey("agenda", agendovaRole.agenda)
              .AddKey("agendova_role", agendovaRole.agendova_role)
              .Add("ixs_lpc", this.ServerContext.GetSessionInfo().IxsLpc)
              .AddDZ(agendovaRole.aktivita)
              .RunInsertOrUpdate(this.Database, "vas.szrvfar", true);
          }
        }
      }
    }

    //---------------------------------------------------------------
    public GSzrvaroExtDto[] GetAgendyFunkce()
    //---------------------------------------------------------------
    {
      // Returns only this function's rows with aktivita 100, so rows left at 900 by a reset in
      // SaveAgendyAgendoveRole are excluded.
      GSelectBuilder<GSzrvaroExtDto> builder = new GSelectBuilder<GSzrvaroExtDto>()
        .Add("szrvaro.ixs_fun")
        .Add("szrvaro.agenda")
        .Add("szrvaro.aktivita")
        .Add("szrvaro.priz_agr")
        .Add("szrvaro.s_prist_aiseo")
        .Add("szrvaro.s_prist_isep")
        .Add("szrvaro.s_prist_aisc");

      if (IsPovolenaEvidenceOP())
      {
        builder.Add("szrvaro.s_prist_aiseop");
      }

      // agenda_txt comes from a left join, so an agenda with no szrsage row still appears, with an
      // empty name. pocet_role counts the szrsagr roles with aktivita 100 for the same agenda.
      builder
        .Add("szrsage.nazev", "agenda_txt")
        .Add("(SELECT count(agendova_role) FROM vas.szrsagr WHERE aktivita = 100 AND agenda = szrvaro.agenda)", "pocet_role")
        .From("vas.szrvaro szrvaro")
        .LeftJoin("vas.szrsage szrsage", "szrvaro.agenda=szrsage.agenda")
        .Where("szrvaro.ixs_fun", ixs_fun)
        .Where("szrvaro.aktivita", new GInt16(100));

      return FillDto<GSzrvaroExtDto>(builder).ToArray();
    }

    //---------------------------------------------------------------
    public GSzrvfarExtDto[] GetAgendoveRoleFunkce()
    //---------------------------------------------------------------
    {
      // Uses the same filter as GetAgendyFunkce. Two left joins add the agenda name and the role
      // name, each left empty when no catalogue row matches.
      GSelectBuilder builder = new GSelectBuilder<GSzrvfarExtDto>()
        .Add("szrvfar.ixs_fun")
        .Add("szrvfar.agenda")
        .Add("szrvfar.agendova_role")
        .Add("szrvfar.aktivita")
        .Add("szrsage.nazev", "agenda_txt")
        .Add("szrsaro.nazev", "agendova_role_txt")
        .From("vas.szrvfar szrvfar")
        .LeftJoin("vas.szrsage szrsage", "szrvfar.agenda = szrsage.agenda")
        .LeftJoin("vas.szrsaro szrsaro", "szrvfar.agendova_role = szrsaro.agendova_role")
        .Where("szrvfar.ixs_fun", ixs_fun)
        .Where("szrvfar.aktivita", new GInt16(100));

      return FillDto<GSzrvfarExtDto>(builder).ToArray();
    }

    #region "SPISOVE UZLY"

    // ------------------------------------------
    public GGinvfusDto[] GetSpisoveUzlyFunkce()
    // ------------------------------------------
    {
      // The ginvfus links are read only when gin_typ_inst is CEN or DEC. The default SAM, and any
      // other value, returns an empty array without querying.
      string INST_TYPE = this.ServerContext.GetConfiguration().GetDatabaseParameter("gin_typ_inst", "SAM");
      if ((INST_TYPE == "CEN") || (INST_TYPE == "DEC"))
      {
        GSelectBuilder builder = new GSelectBuilder<GGinvfusDto>()
          .Add("ginvfus.ixs_fun")
          .Add("ginvfus.ixs_su")
          .From("vas.ginvfus")
          .Where(new GWhereBuilder()
            {
              { "ginvfus.ixs_fun", this.ixs_fun },
              { "ginvfus.aktivita", new GInt16(100) },
            });

        return FillDto<GGinvfusDto>(builder).ToArray();
      }
      else
      {
        return new System.Collections.Generic.List<GGinvfusDto>().ToArray();
      }
    }

    // ------------------------------------------
    public void SaveSpisoveUzly(GGinvfusDto[] spisoveUzly)
    // ------------------------------------------
    {
      // Uses the same installation-type test as GetSpisoveUzlyFunkce. For any other type the call
      // does nothing, and the array is not examined.
      string INST_TYPE = ServerContext.GetConfiguration().GetDatabaseParameter("gin_typ_inst", "SAM");
      if ((INST_TYPE == "CEN") || (INST_TYPE == "DEC"))
      {
        // All ginvfus rows of the function are first set to aktivita 900 with fresh audit columns.
        // Each node that is then saved gets aktivita 100, so nodes missing from the array stay at
        // 900.
        Sql.DbCommand(33000625, @"UPDATE vas.ginvfus SET aktivita = :aktivita, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov, ixs_lpc = :ixs_lpc WHERE ixs_fun = :ixs_fun",
        new { aktivita = new GInt16(900), ixs_fun = this.ixs_fun, dat_zmena = new GDateTimeCurrent(), zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp, ixs_lpc = this.ServerContext.GetSessionInfo().IxsLpc });

        // The function's own ixs_su is appended when the array lacks it, so that node is always
        // linked. For example, input [S1] with ixs_su S2 saves S1 and S2, while input [S2] saves
        // only S2.
        if (spisoveUzly.Where(su => su.ixs_su == this.ixs_su).Count() == 0)
        {
          var spisovyUzlyList = spisoveUzly.ToList<GGinvfusDto>();
          spisovyUzlyList.Add(new GGinvfusDto()
          {
            ixs_su = this.ixs_su,
          });
          spisoveUzly = spisovyUzlyList.ToArray();

        }

        foreach (GGinvfusDto tmpSpisovyUzel in spisoveUzly)
        {
          // A fresh DTO is built for each node, so only ixs_fun, ixs_su and aktivita are saved.
          // Any other fields the caller set on the node are ignored.
          GGinvfusDto spisovyUzel = new GGinvfusDto()
          {
            ixs_fun = this.ixs_fun,                 // ixs funkce
            ixs_su = tmpSpisovyUzel.ixs_su,         // ixs spisoveho uzlu
            aktivita = (short) 100,                 // aktivita
          };
          var ginvfus = new GGinvfus();
          ginvfus.SetValues(spisovyUzel.ToGDbTypeDictionary());
          ginvfus.DbSave(GRezimObjEnum.save);
        }
      }

    }


    #endregion Konec SPISOVE UZLY



    #region "FUNKCE A STANICE POS"

    // ------------------------------------------
    public GGinvstfExtDto[] GetPovoleneStanice()
    // ------------------------------------------
    {
      // Without the POS station licence, an empty array is returned and no query is run.
      var stanice = new List<GGinvstfExtDto>();
      if (this.IsPovolStanice())
      {
        GSelectBuilder builder = new GSelectBuilder()
          .Add("ginvstf.ixs_fun")
          .Add("ginvstf.ip_adr")
          .Add("ginvstf.dat_od")
          .Add("ginvstf.dat_do")
          .Add("ginvstf.dat_zmena")
          .Add("ginvstf.zmenu_prov")
          .Add("ginssta.nazev", "ip_adr_txt")
          .From("vas.ginvstf ginvstf")
          .LeftJoin("vas.ginssta ginssta", "ginvstf.ip_adr = ginssta.ip_adr")
          .Where(new GWhereBuilder()
          {
            new GWhere("ginvstf.ixs_fun", this.ixs_fun),
            new GWhere("ginvstf.aktivita", (GInt16)GGincaktEnumShort.Aktivni)
          });

        // Only active ginvstf rows of this function are returned. ip_adr_txt is the station name
        // from a left join on ip_adr, left empty when no ginssta row matches.
        stanice = FillDto<GGinvstfExtDto>(builder).ToList();
      }

      return stanice.ToArray();
    }

    // ------------------------------------------
    public void SavePovoleneStanice(GGinvstfDto[] povolene_stanice)
    // ------------------------------------------
    {
      if (IsPovolStanice())
      {
        // All station links of the function are first set to aktivita 500. Each station passed in
        // is then upserted with aktivita 100, so stations missing from the array stay at 500.
        // Without the licence, nothing is changed.
        Sql.DbCommand(33000980, @"UPDATE vas.ginvstf SET aktivita = :aktivita, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov WHERE ixs_fun = :ixs_fun",
        new { aktivita = 500, dat_zmena = new GDateTimeCurrent(), zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp, ixs_fun = this.ixs_fun });


        if (povolene_stanice != null)
        {
          foreach (GGinvstfDto povolenastanice in povolene_stanice)
          {
            // Every IP address must exist in ginssta. The first unknown address throws
            // GNonFatalException, after the 500 reset and the upserts of the stations before it
            // have already been issued.
            if (this.Database.DbSelectCount(33000982, "SELECT COUNT(ip_adr) FROM vas.ginssta WHERE ip_adr = :ip_adr", new { ip_adr = povolenastanice.ip_adr }) == 0)
            {
              throw new GNonFatalException(33000983, 33000320);
            }
            // The caller's DTO is modified: its ixs_fun is overwritten with this function's key
            // before the upsert.
            povolenastanice.ixs_fun = ixs_fun;
            // Rows are keyed by ixs_fun and ip_adr. dat_od and dat_do come from the caller, while
            // dat_zmena and zmenu_prov come from the current time and the session.
            new GInsertUpdateBuilder()
              .AddKey("ixs_fun", povolenastanice.ixs_fun)
              .AddKey("ip_adr", povolenastanice.ip_adr)
              .Add("aktivita", new GInt16(100))
              .Add("dat_od", povolenastanice.dat_od)
              .Add("dat_do", povolenastanice.dat_do)
              .Add("dat_zmena", new GDateTimeCurrent())
              .Add("zmenu_prov", this.ServerContext.GetSessionInfo().IxsZmp)
              .RunInsertOrUpdate(this.Database, "vas.ginvstf", true);
          }
        }
      }
    }
    #endregion Konec FUNKCE A STANICE POS

    //GInvusr
    #region "Private Metody"

    /// <summary>
    /// Ulozi povolene funkce do tabulky ginsusr.
    /// </summary>
    //---------------------------------------------------------------
    private void DbUpsert_ginsusr()
    //---------------------------------------------------------------
    {
      //nacitani
      List<GGinsusrDto> ginsusrDtos = FillDto<GGinsusrDto>(new GSelectBuilder<GGinsusrDto>("ginsusr", "")
        .From("vas.ginsusr ginsusr")
        .Where("ginsusr.ixs_usr", ixs_fun)).ToList();
      // Exactly one ginsusr row whose ixs_usr equals this ixs_fun leads to an update. Zero rows,
      // and also two or more, lead to the insert branch.
      if (ginsusrDtos.Count == 1)
      {

        // The loaded row keeps its other columns. Only lic, aktivita, poznamka, the two validity
        // dates, dat_zmena, zmenu_prov, zkratka, nazev, ixs_lpc and ico are taken from the
        // function.
        ginsusrDtos[0].lic = this.ServerContext.GetSessionInfo().LicAdr;
        ginsusrDtos[0].aktivita = this.aktivita;
        ginsusrDtos[0].poznamka = this.poznamka;
        ginsusrDtos[0].dat_od = this.dat_od;
        ginsusrDtos[0].dat_do = this.dat_do;
        ginsusrDtos[0].dat_zmena = new GDateTime(DateTime.Now);
        ginsusrDtos[0].zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
        ginsusrDtos[0].zkratka = zkratka;
        ginsusrDtos[0].nazev = this.nazev;
        ginsusrDtos[0].ixs_lpc = this.ServerContext.GetSessionInfo().IxsLpc;//je zjistovano jeste na ME straně, zjišťuji už zžde - kvuli volani z PDA Workera
        ginsusrDtos[0].ico = this.ico;
        GGinsusr ginsusr = new GGinsusr(true);
        ginsusr.SetValues(ginsusrDtos[0].ToGDbTypeDictionary());
        // checkLic is switched off before the GGinsusr save, on both the update branch and the
        // insert branch.
        ginsusr.checkLic = false;
        ginsusr.DbSave(GRezimObjEnum.update);//nezade se Rezim, i kdyz jejich aktualni stav je jina volba
      }
      else
      {
        // A new ginsusr row reuses ixs_fun as its ixs_usr and has typ_usr GGdotusrEnum.Funkce.
        // Unlike the update branch, this DTO sets no lic and no audit columns.
        var funkcen = new GGinsusrDto()
        {
          ixs_usr = ixs_fun,
          aktivita = this.aktivita,
          poznamka = poznamka,
          dat_od = this.dat_od,
          dat_do = this.dat_do,
          zkratka = zkratka,
          nazev = this.nazev,
          ico = ico,
          typ_usr = (int)GGdotusrEnum.Funkce//zmena z GGdotusrEnum.Osoba na zadavani Funkci: viz Dto oboru 27 GGdotusrEnum
        };
        GGinsusr ginsusr = new GGinsusr(true);
        ginsusr.SetValues(funkcen.ToGDbTypeDictionary());
        ginsusr.checkLic = false;
        ginsusr.DbSave(GRezimObjEnum.insert);
      }

    }
    #endregion

    //---------------------------------------------------------------
    private void DbUpsert_ginvusr()
    //---------------------------------------------------------------
    {
      // ziskam pocet v ginvusr

      if (this.Database.DbSelectCountFs(21300891, $"SELECT count(*) FROM vas.ginvusr WHERE ixs_fun = {this.ixs_fun} AND ixs_usr = {this.ixs_fun}") == 0)
      {
        // A self-link with ixs_fun and ixs_usr both equal to this function is inserted only when
        // no such row exists, so repeated saves add at most one. The count has no aktivita filter,
        // so an existing row is left unchanged whatever its state.
        GGinvusr ginvusr = new GGinvusr(true);

        ginvusr.ixs_fun = this.ixs_fun;
        ginvusr.ixs_usr = this.ixs_fun;
        ginvusr.aktivita = new GInt16(100);
        ginvusr.checkLic = false;

        ginvusr.DbSave(GRezimObjEnum.insert);
      }
    }


    //---------------------------------------------------------------
    public GString DbLoadIxsSuTxt(GString ixs_su)
    //---------------------------------------------------------------
    {
      // A key that is null, empty or whitespace returns GString.Null without a query. Otherwise
      // the method returns the ginspod name that DbSelectGString gives back.
      if (!ixs_su.IsNullOrEmptyOrWhiteSpaceValue())
      {
        return this.Database.DbSelectGString(33000534, "SELECT nazev FROM vas.ginspod WHERE ixs_su = :ixs_su", new { ixs_su = ixs_su });
      }
      else
      {
        return GString.Null;
      }
    }


    //---------------------------------------------------------------
    public bool IsPovolenaEvidenceOP()
    //---------------------------------------------------------------
    {
      // The same version test decides whether s_prist_aiseop is used in both
      // SaveAgendyAgendoveRole and GetAgendyFunkce, so reads and writes agree for a given
      // database.
      return this.ServerContext.TestMinDbVersion(390, 4, 35);
    }


    //---------------------------------------------------------------
    private void DbUpdate_ginsref()
    //---------------------------------------------------------------
    {
      // Runs only when adm_sufunnuref is 1; its default is 0.
      if (this.ServerContext.GetConfiguration().GetDatabaseParameter("adm_sufunnuref", 0) == 1)
      {
        // All four conditions must hold: the save is an update, ixs_ref changed, the new ixs_ref
        // is Ginsref.IxsNeurceno, and the trimmed old ixs_ref is not. The old referent's ixs_su is
        // then reset to Ginspod.IxsNeurceno. For example, old R1 and new IxsNeurceno resets R1,
        // while old R1 and new R2 does nothing here.
        if (Rezim == GRezimObjEnum.update && ginsfun_orig.ixs_ref != ixs_ref && ixs_ref == GGincobjEnumShort.Ginsref.IxsNeurceno && ginsfun_orig.ixs_ref.Trim() != GGincobjEnumShort.Ginsref.IxsNeurceno)
        {
          this.Sql.DbCommand(33000636, @"UPDATE vas.ginsref SET ixs_su = :v_null_ixs_su, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov WHERE ixs_ref = :ixs_ref",
                             new { v_null_ixs_su = GGincobjEnumShort.Ginspod.IxsNeurceno, dat_zmena = new GDateTimeCurrent(), zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp, ixs_ref = this.ginsfun_orig.ixs_ref });
        }

      }
    }


    //---------------------------------------------------------------
    private void DbUpdate_GinsrefSu()
    //---------------------------------------------------------------
    {
      // With adm_sufuntoref at 1 (default 0), the function's ixs_su is copied onto its current
      // referent in ginsref on every save, unless that referent is Ginsref.IxsNeurceno. When
      // DbUpdate_ginsref fires, the current referent is IxsNeurceno, so the two methods never
      // write the same ginsref row in one save.
      if (this.ServerContext.GetConfiguration().GetDatabaseParameter("adm_sufuntoref", 0) == 1)
      {
        if (ginsfun.ixs_ref.Trim() != GGincobjEnumShort.Ginsref.IxsNeurceno)
        {
          this.Sql.DbCommand(33000637, @"UPDATE vas.ginsref SET ixs_su = :ixs_su, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov WHERE ixs_ref = :ixs_ref",
                             new { ixs_su = this.ixs_su, dat_zmena = new GDateTimeCurrent(), zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp, ixs_ref = this.ixs_ref });
        }
      }
    }

    /// <summary>
    /// Test licence ke stanicim POS, kod UCP 1110, licence 323.
    /// </summary>
    //---------------------------------------------------------------
    private bool IsPovolStanice()
    //---------------------------------------------------------------
    {
      // Both codes are passed as GString to LicencniCertifikatExists of the shared logic on every
      // call. The result controls priz_ip_adr in SetComputeValue and both POS station methods.
      return this.ServerContext.GetSharedLogic().LicencniCertifikatExists(new GString("1110"), new GString("323"));
    }


    #region Vlastnosti

    #region "DTO vlastnosti aktualniho objektu"

    private GGinsfunDto ginsfun
    {
      // Typed view of the base _dto. Every column property reads and writes through it, so the
      // properties share their state with GetValues, SetValue and the SQL parameters.
      get { return (GGinsfunDto) _dto; }
    }

    private GGinsfunDto ginsfun_orig
    {
      // Typed view of _dto_orig, which DbLoadOrig fills. DbUpdate_Dokumenty,
      // DbUpdate_ginsfun_num_pod, DbSave_ginhobj and DbUpdate_ginsref compare it with the current
      // values.
      get { return (GGinsfunDto) _dto_orig; }
    }

    #endregion "DTO vlastnosti aktualniho objektu"

    #region "Properties - objektu IGBasedAppLogic a IGBasedAppLogicAccess"

    //Nazev SQL tabulky
    private static readonly string _TableName = "ginsfun";
    /// <summary>
    /// TableName and PkColumns return static arrays and strings that all instances share.
    /// </summary>
    public string TableName { get { return _TableName; } }

    //Pole nazvu primarnich sloupcu
    private static readonly string[] _PkColumn = new string[] { "ixs_fun" };
    /// <summary>
    /// ixs_fun is the only key column. ClearValues in SetDefaultValue and the ixs branch of
    /// GetSxsBase therefore each deal with one value.
    /// </summary>
    public string[] PkColumns { get { return _PkColumn; } }

    //Pole nazvu vsech sloupcu
    private static readonly string[] _Column = new string[] { "ixs_fun","lic","aktivita","arw","poznamka","dat_od","dat_do","dat_zmena","zmenu_prov","ixs_su","nazev_su","zkratka","nazev","uroven_fun","priorita_max","fc","ixs_nad","ixs_ref","nazev_ref","ixs_orj","nazev_orj","mistnost_kod","ur_hod","tel","mail","fax","ofic_nazev","status_fun","pri_fun","ixs_zmp","cs_nazev","num_pod","dat_mpd","nazev_rf","zkratka_su","url","z_int","aktuz","poradi_log","ixs_ose","priz_servis","ixs_lpc","ixs_su_navrh","barva","ico","ixs_zap","nazev_fr","priz_ip_adr" };
    /// <summary>
    /// _Column fixes the column order. _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory
    /// are parallel arrays in which entry i describes _Column[i]. For example, index 10 is
    /// nazev_su: CHAR(25), GString, size 25, not mandatory. Adding or moving a column means
    /// changing every array, the Column enum, ColumnSize, the properties, TrimValues and both
    /// switches in the same order.
    /// </summary>
    public string[] Columns { get { return _Column; } }

    //Pole datovych typu sloupcu v SQL databazi
    private static readonly string[] _DbColumnType = new string[] { "CHAR(12)","CHAR(4)","SMALLINT","SMALLINT","VARCHAR(254)","DATE","DATE","DATETIME YEAR TO FRACTION(3)","CHAR(12)","CHAR(12)","CHAR(25)","CHAR(16)","CHAR(25)","SMALLINT","SMALLINT","CHAR(30)","CHAR(12)","CHAR(12)","VARCHAR(200)","CHAR(12)","CHAR(25)","CHAR(8)","CHAR(50)","CHAR(33)","VARCHAR(254)","CHAR(33)","VARCHAR(254)","SMALLINT","SMALLINT","CHAR(12)","CHAR(25)","SMALLINT","DATETIME YEAR TO FRACTION(3)","VARCHAR(200)","CHAR(16)","VARCHAR(254)","SMALLINT","SMALLINT","INTEGER","CHAR(12)","SMALLINT","CHAR(12)","CHAR(12)","CHAR(10)","CHAR(10)","CHAR(12)","VARCHAR(200)","SMALLINT" };
    /// <summary>
    /// SQL types in _Column order. The DATE columns have size 0 in _ColumnSize, and the DATETIME
    /// columns have size 3.
    /// </summary>
    public string[] DbColumnsType { get { return _DbColumnType; } }

    //Pole datovych typu sloupcu
    private static readonly string[] _ColumnType = new string[] { "GString","GString","GInt16","GInt16","GString","GDate","GDate","GDateTime","GString","GString","GString","GString","GString","GInt16","GInt16","GString","GString","GString","GString","GString","GString","GString","GString","GString","GString","GString","GString","GInt16","GInt16","GString","GString","GInt16","GDateTime","GString","GString","GString","GInt16","GInt16","GInt32","GString","GInt16","GString","GString","GString","GString","GString","GString","GInt16" };
    /// <summary>
    /// TruncateValues and SetValue use these names to decide what can be shortened; only entries
    /// equal to GString are ever truncated.
    /// </summary>
    public string[] ColumnsType { get { return _ColumnType; } }

    //Pole velikosti sloupcu
    private static readonly int[] _ColumnSize = new int[] { 12,4,2,2,254,0,0,3,12,12,25,16,25,2,2,30,12,12,200,12,25,8,50,33,254,33,254,2,2,12,25,2,3,200,16,254,2,2,4,12,2,12,12,10,10,12,200,2 };
    /// <summary>
    /// Character limits used for truncation. The numbers at non-string positions are never used by
    /// the truncation code in this class.
    /// </summary>
    public int[] ColumnsSize { get { return _ColumnSize; } }

    //Pole priznaku zda jsou sloupce povinne
    private static readonly bool[] _ColumnMandatory = new bool[] { true,true,true,false,false,true,true,true,true,true,false,false,false,true,true,false,false,true,false,true,false,false,false,false,false,false,false,true,true,false,false,false,true,false,false,false,true,true,true,false,true,true,false,false,true,false,false,true };
    /// <summary>
    /// Mandatory flags in column order. For example, aktivita at index 2 is mandatory and arw at
    /// index 3 is not.
    /// </summary>
    public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

    #endregion Properties - objektu IGBasedAppLogic a IGBasedAppLogicAccess

    #region "Properties - Sloupce tabulky"

    public GString ixs_fun
    {
      // Each column property passes straight through to the same field of the current DTO, never
      // to ginsfun_orig.
      get { return ginsfun.ixs_fun; }
      set { ginsfun.ixs_fun = value; }
    }

    //---------------------------
    public GString lic
    {
      get { return ginsfun.lic; }
      set { ginsfun.lic = value; }
    }

    //---------------------------
    public GInt16 aktivita
    {
      get { return ginsfun.aktivita; }
      set { ginsfun.aktivita = value; }
    }

    //---------------------------
    public GInt16 arw
    {
      get { return ginsfun.arw; }
      set { ginsfun.arw = value; }
    }

    //---------------------------
    public GString poznamka
    {
      get { return ginsfun.poznamka; }
      set { ginsfun.poznamka = value; }
    }

    //---------------------------
    public GDate dat_od
    {
      get { return ginsfun.dat_od; }
      set { ginsfun.dat_od = value; }
    }

    //---------------------------
    public GDate dat_do
    {
      get { return ginsfun.dat_do; }
      set { ginsfun.dat_do = value; }
    }

    //---------------------------
    public GDateTime dat_zmena
    {
      get { return ginsfun.dat_zmena; }
      set { ginsfun.dat_zmena = value; }
    }

    //---------------------------
    public GString zmenu_prov
    {
      get { return ginsfun.zmenu_prov; }
      set { ginsfun.zmenu_prov = value; }
    }

    //---------------------------
    public GString ixs_su
    {
      get { return ginsfun.ixs_su; }
      set { ginsfun.ixs_su = value; }
    }

    //---------------------------
    public GString nazev_su
    {
      get { return ginsfun.nazev_su; }
      set { ginsfun.nazev_su = value; }
    }

    //---------------------------
    public GString zkratka
    {
      get { return ginsfun.zkratka; }
      set { ginsfun.zkratka = value; }
    }

    //---------------------------
    public GString nazev
    {
      get { return ginsfun.nazev; }
      set { ginsfun.nazev = value; }
    }

    //---------------------------
    public GInt16 uroven_fun
    {
      get { return ginsfun.uroven_fun; }
      set { ginsfun.uroven_fun = value; }
    }

    //---------------------------
    public GInt16 priorita_max
    {
      get { return ginsfun.priorita_max; }
      set { ginsfun.priorita_max = value; }
    }

    //---------------------------
    public GString fc
    {
      get { return ginsfun.fc; }
      set { ginsfun.fc = value; }
    }

    //---------------------------
    public GString ixs_nad
    {
      get { return ginsfun.ixs_nad; }
      set { ginsfun.ixs_nad = value; }
    }

    //---------------------------
    public GString ixs_ref
    {
      get { return ginsfun.ixs_ref; }
      set { ginsfun.ixs_ref = value; }
    }

    //---------------------------
    public GString nazev_ref
    {
      get { return ginsfun.nazev_ref; }
      set { ginsfun.nazev_ref = value; }
    }

    //---------------------------
    public GString ixs_orj
    {
      get { return ginsfun.ixs_orj; }
      set { ginsfun.ixs_orj = value; }
    }

    //---------------------------
    public GString nazev_orj
    {
      get { return ginsfun.nazev_orj; }
      set { ginsfun.nazev_orj = value; }
    }

    //---------------------------
    public GString mistnost_kod
    {
      get { return ginsfun.mistnost_kod; }
      set { ginsfun.mistnost_kod = value; }
    }

    //---------------------------
    public GString ur_hod
    {
      get { return ginsfun.ur_hod; }
      set { ginsfun.ur_hod = value; }
    }

    //---------------------------
    public GString tel
    {
      get { return ginsfun.tel; }
      set { ginsfun.tel = value; }
    }

    //---------------------------
    public GString mail
    {
      get { return ginsfun.mail; }
      set { ginsfun.mail = value; }
    }

    //---------------------------
    public GString fax
    {
      get { return ginsfun.fax; }
      set { ginsfun.fax = value; }
    }

    //---------------------------
    public GString ofic_nazev
    {
      get { return ginsfun.ofic_nazev; }
      set { ginsfun.ofic_nazev = value; }
    }

    //---------------------------
    public GInt16 status_fun
    {
      get { return ginsfun.status_fun; }
      set { ginsfun.status_fun = value; }
    }

    //---------------------------
    public GInt16 pri_fun
    {
      get { return ginsfun.pri_fun; }
      set { ginsfun.pri_fun = value; }
    }

    //---------------------------
    public GString ixs_zmp
    {
      get { return ginsfun.ixs_zmp; }
      set { ginsfun.ixs_zmp = value; }
    }

    //---------------------------
    public GString cs_nazev
    {
      get { return ginsfun.cs_nazev; }
      set { ginsfun.cs_nazev = value; }
    }

    //---------------------------
    public GInt16 num_pod
    {
      // On the update path of DbSave, DbLoad_num_pod overwrites this value from the database, so a
      // value set here lasts only until that point.
      get { return ginsfun.num_pod; }
      set { ginsfun.num_pod = value; }
    }

    //---------------------------
    public GDateTime dat_mpd
    {
      get { return ginsfun.dat_mpd; }
      set { ginsfun.dat_mpd = value; }
    }

    //---------------------------
    public GString nazev_rf
    {
      get { return ginsfun.nazev_rf; }
      set { ginsfun.nazev_rf = value; }
    }

    //---------------------------
    public GString zkratka_su
    {
      get { return ginsfun.zkratka_su; }
      set { ginsfun.zkratka_su = value; }
    }

    //---------------------------
    public GString url
    {
      get { return ginsfun.url; }
      set { ginsfun.url = value; }
    }

    //---------------------------
    public GInt16 z_int
    {
      get { return ginsfun.z_int; }
      set { ginsfun.z_int = value; }
    }

    //---------------------------
    public GInt16 aktuz
    {
      get { return ginsfun.aktuz; }
      set { ginsfun.aktuz = value; }
    }

    //---------------------------
    public GInt32 poradi_log
    {
      get { return ginsfun.poradi_log; }
      set { ginsfun.poradi_log = value; }
    }

    //---------------------------
    public GString ixs_ose
    {
      get { return ginsfun.ixs_ose; }
      set { ginsfun.ixs_ose = value; }
    }

    //---------------------------
    public GInt16 priz_servis
    {
      get { return ginsfun.priz_servis; }
      set { ginsfun.priz_servis = value; }
    }

    //---------------------------
    public GString ixs_lpc
    {
      get { return ginsfun.ixs_lpc; }
      set { ginsfun.ixs_lpc = value; }
    }

    //---------------------------
    public GString ixs_su_navrh
    {
      get { return ginsfun.ixs_su_navrh; }
      set { ginsfun.ixs_su_navrh = value; }
    }

    //---------------------------
    public GString barva
    {
      get { return ginsfun.barva; }
      set { ginsfun.barva = value; }
    }

    //---------------------------
    public GString ico
    {
      get { return ginsfun.ico; }
      set { ginsfun.ico = value; }
    }

    //---------------------------
    public GString ixs_zap
    {
      get { return ginsfun.ixs_zap; }
      set { ginsfun.ixs_zap = value; }
    }

    //---------------------------
    public GString nazev_fr
    {
      get { return ginsfun.nazev_fr; }
      set { ginsfun.nazev_fr = value; }
    }

    //---------------------------
    public GInt16 priz_ip_adr
    {
      // SetComputeValue resets this to 0 whenever the POS station licence is absent, whatever
      // value was set here.
      get { return ginsfun.priz_ip_adr; }
      set { ginsfun.priz_ip_adr = value; }
    }

    #endregion Properties - databazove sloupce

    #endregion Vlastnosti

    #region "Specific functions for class"

    //----------------------------------------------------
    protected override void SetSxsBase(string a_sxs)
    //----------------------------------------------------
    {
      // SetPkValuesFromSxs turns the sxs string back into key values, the reverse of what
      // GetSxsBase builds.
      this.SetPkValuesFromSxs(a_sxs);
    }

    //----------------------------------------------------
    protected override string GetSxsBase()
    //----------------------------------------------------
    {
      string sxsBase = "";

      // For ixs-type objects, the sxs is the first key value converted with Sql.ToUnlString,
      // without a separator. Otherwise each key value is followed by '#'. For example, in the
      // second branch a single key K gives 'K#', if ToUnlString returns it unchanged as text.
      if (typ_obj.IsIxsType)
      {
        string PkColumn = PkColumns[0];
        IGDbType value = GetValue(PkColumn);

        sxsBase += Sql.ToUnlString(value);

      }
      else
      {
        foreach (string PkColumn in PkColumns)
        {
          IGDbType value = GetValue(PkColumn);

          sxsBase = sxsBase + Sql.ToUnlString(value) + "#";
        }
      }

      return sxsBase;
    }

    #endregion "Specific functions for class"

    #region IGBasedAppLogicAccess Members
    //Metoda automaticky ostrani mezery z promennych
    //-------------------------------------------
    public override void TrimValues()
    //-------------------------------------------
    {
      // Only string columns are trimmed, each in place on the current DTO with DbTrim. Numeric and
      // date columns are left as they are.
      var ginsfun = ((GGinsfunDto) this._dto);

      ginsfun.ixs_fun.DbTrim();
      ginsfun.lic.DbTrim();
      ginsfun.poznamka.DbTrim();
      ginsfun.zmenu_prov.DbTrim();
      ginsfun.ixs_su.DbTrim();
      ginsfun.nazev_su.DbTrim();
      ginsfun.zkratka.DbTrim();
      ginsfun.nazev.DbTrim();
      ginsfun.fc.DbTrim();
      ginsfun.ixs_nad.DbTrim();
      ginsfun.ixs_ref.DbTrim();
      ginsfun.nazev_ref.DbTrim();
      ginsfun.ixs_orj.DbTrim();
      ginsfun.nazev_orj.DbTrim();
      ginsfun.mistnost_kod.DbTrim();
      ginsfun.ur_hod.DbTrim();
      ginsfun.tel.DbTrim();
      ginsfun.mail.DbTrim();
      ginsfun.fax.DbTrim();
      ginsfun.ofic_nazev.DbTrim();
      ginsfun.ixs_zmp.DbTrim();
      ginsfun.cs_nazev.DbTrim();
      ginsfun.nazev_rf.DbTrim();
      ginsfun.zkratka_su.DbTrim();
      ginsfun.url.DbTrim();
      ginsfun.ixs_ose.DbTrim();
      ginsfun.ixs_lpc.DbTrim();
      ginsfun.ixs_su_navrh.DbTrim();
      ginsfun.barva.DbTrim();
      ginsfun.ico.DbTrim();
      ginsfun.ixs_zap.DbTrim();
      ginsfun.nazev_fr.DbTrim();

      return;
    }

    //Metoda automaticky ocitne promenne dle velikosti databazoveho sloupce
    //----------------------------------------------------
    public override void TruncateValues(GDbTypeDictionary a_values)
    //----------------------------------------------------
    {
      // For every GString column that is present in a_values, not null and longer than its size,
      // the text is replaced in place with its first size characters. For example, nazev (size 25)
      // holding 30 characters keeps the first 25, and a 25-character value is untouched.
      for (int index = 0; index < this.Columns.Length; index++)
      {
        //Retezec
        if (_ColumnType[index] == "GString" &&
            a_values.ContainsKey(_Column[index]) &&
            a_values[_Column[index]] != null &&
            !a_values[_Column[index]].IsNull &&
            a_values[_Column[index]].GetType() == typeof(GString) &&
            !((GString) a_values[_Column[index]]).IsNull &&
            _ColumnSize[index] < ((GString) a_values[_Column[index]]).Value.Length)
        {
          ((GString) a_values[_Column[index]]).Value = ((GString) a_values[_Column[index]]).Value.Substring(0, _ColumnSize[index]);
        }
      }
    }

    //Metoda pro ulozeni vsech hodnot z predaneho slovniku. Podporuje take slovnik s GBaseDtoGString.
    //-------------------------------------------------------------------------------
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    //-------------------------------------------------------------------------------
    {
      foreach (string key in v_hodnoty.Keys)
      {
        // With a_not_null_object set to true, entries whose value is a null reference are skipped,
        // so the DTO keeps its current value. GDbTypeNull entries still reach SetValue and set the
        // column to null.
        if ((v_hodnoty[key] == null && a_not_null_object)) continue;
        // A key unknown both to SetValueExt and to the switch in SetValue ends in an exception, so
        // the dictionary may hold only accepted names.
        SetValue(a_dto, key, v_hodnoty[key], a_truncate);
      }
    }

    //Metoda pro ziskani hodnot do jednoho slovniku
    //----------------------------------------------------
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    //----------------------------------------------------
    {
      GDbTypeDictionary data = new GDbTypeDictionary();

      // Iterates Columns in the declared order. With a_not_null_object set to true, columns whose
      // value is a null reference are left out of the dictionary.
      foreach (string val_name in Columns)
      {
        IGDbType val = GetValue(a_dto, val_name);
        if ((val != null || !a_not_null_object))
        {
          data.Add(val_name, val);
        }
      }

      return data;
    }

    //Metoda pro predani hodnoty internim promennym dto
    //-------------------------------------------------------------------------------
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    //-------------------------------------------------------------------------------
    {
      // SetValueExt gets the first chance, but only for this object's own DTO. Any other DTO
      // instance goes straight to the switch below.
      bool found = false;

      //Pokud se jedna o interni dto tak nastavim do internich promennych
      if ((object) a_dto == (object) this._dto)
      {
        found = this.SetValueExt(a_val_name, a_value);
      }

      //Pokud to neni o internim dto tak zkusim dle jmena promenne provest prirazeni
      if (!found)
      {
        //Pokud se nejedna o DTO GGinsfun tak hazu vyjimku
        if (a_dto.GetType() != typeof(GGinsfunDto))
        {
          // The type must match exactly: GetType is compared, so a subclass of GGinsfunDto is
          // rejected as well.
          throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", typeof(GGinsfun).Name, typeof(GGinsfunDto).ToString()));
        }

        //Ocitani retezcu dle velikosti, pokud je pozadovano
        if (a_value != null && !a_value.IsNull && a_truncate)
        {
          // Truncation changes the passed GString object in place, so the caller's value is
          // shortened too. It happens only when the name matches a GString column and a_truncate
          // is true.
          for (int index = 0; index < this.Columns.Length; index++)
          {
            //Retezec
            if (a_val_name == _Column[index] && _ColumnType[index] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull && _ColumnSize[index] < ((GString) a_value).Value.Length)
            {
              ((GString) a_value).Value = ((GString) a_value).Value.Substring(0, _ColumnSize[index]);
            }
          }
        }

        GGinsfunDto ginsfun = (GGinsfunDto) a_dto;

        try
        {
          //Nastaveni promenne
          switch (a_val_name)
          {
            // GDbTypeNull is turned into a typed null GString. Any other value is cast directly,
            // so a value of another type fails the cast and the catch below reports it as
            // InvalidCastException.
            case "ixs_fun":
              if (a_value is GDbTypeNull)
                ginsfun.ixs_fun = GDbType.GetNull<GString>();
              else
                ginsfun.ixs_fun = (GString) a_value;
              break;

            case "lic":
              if (a_value is GDbTypeNull)
                ginsfun.lic = GDbType.GetNull<GString>();
              else
                ginsfun.lic = (GString) a_value;
              break;

            case "aktivita":
              if (a_value is GDbTypeNull)
                ginsfun.aktivita = GDbType.GetNull<GInt16>();
              else
              {
                // GInt16 columns take a GInt16 as it is and pass any other value through
                // GInt16Converter.ConvertFrom. If the converter fails, the catch below reports the
                // failure.
                if (a_value is GInt16) ginsfun.aktivita = (GInt16) a_value;
                else
                {
                  GInt16Converter converter = new GInt16Converter();
                  ginsfun.aktivita = (GInt16) converter.ConvertFrom(a_value);
                }
              }

              break;

            case "arw":
              if (a_value is GDbTypeNull)
                ginsfun.arw = GDbType.GetNull<GInt16>();
              else
              {
                if (a_value is GInt16) ginsfun.arw = (GInt16) a_value;
                else
                {
                  GInt16Converter converter = new GInt16Converter();
                  ginsfun.arw = (GInt16) converter.ConvertFrom(a_value);
                }
              }

              break;

            case "poznamka":
              if (a_value is GDbTypeNull)
                ginsfun.poznamka = GDbType.GetNull<GString>();
              else
                ginsfun.poznamka = (GString) a_value;
              break;

            // The two DATE columns accept a GDateTime and turn it into a GDate. dat_zmena and
            // dat_mpd do the reverse and accept a GDate as a GDateTime.
            case "dat_od":
              if (a_value is GDbTypeNull)
                ginsfun.dat_od = GDbType.GetNull<GDate>();
              else if (a_value is GDateTime)
                ginsfun.dat_od = new GDate((GDateTime) a_value);
              else
                ginsfun.dat_od = (GDate) a_value;
              break;

            case "dat_do":
              if (a_value is GDbTypeNull)
                ginsfun.dat_do = GDbType.GetNull<GDate>();
              else if (a_value is GDateTime)
                ginsfun.dat_do = new GDate((GDateTime) a_value);
              else
                ginsfun.dat_do = (GDate) a_value;
              break;

            case "dat_zmena":
              if (a_value is GDbTypeNull)
                ginsfun.dat_zmena = GDbType.GetNull<GDateTime>();
              else if (a_value is GDate)
                ginsfun.dat_zmena = new GDateTime((GDate) a_value);
              else
                ginsfun.dat_zmena = (GDateTime) a_value;
              break;

            case "zmenu_prov":
              if (a_value is GDbTypeNull)
                ginsfun.zmenu_prov = GDbType.GetNull<GString>();
              else
                ginsfun.zmenu_prov = (GString) a_value;
              break;

            case "ixs_su":
              if (a_value is GDbTypeNull)
                ginsfun.ixs_su = GDbType.GetNull<GString>();
              else
                ginsfun.ixs_su = (GString) a_value;
              break;

            case "nazev_su":
              if (a_value is GDbTypeNull)
                ginsfun.nazev_su = GDbType.GetNull<GString>();
              else
                ginsfun.nazev_su = (GString) a_value;
              break;

            case "zkratka":
              if (a_value is GDbTypeNull)
                ginsfun.zkratka = GDbType.GetNull<GString>();
              else
                ginsfun.zkratka = (GString) a_value;
              break;

            case "nazev":
              if (a_value is GDbTypeNull)
                ginsfun.nazev = GDbType.GetNull<GString>();
              else
                ginsfun.nazev = (GString) a_value;
              break;

            case "uroven_fun":
              if (a_value is GDbTypeNull)
                ginsfun.uroven_fun = GDbType.GetNull<GInt16>();
              else
              {
                if (a_value is GInt16) ginsfun.uroven_fun = (GInt16) a_value;
                else
                {
                  GInt16Converter converter = new GInt16Converter();
                  ginsfun.uroven_fun = (GInt16) converter.ConvertFrom(a_value);
                }
              }

              break;

            case "priorita_max":
              if (a_value is GDbTypeNull)
                ginsfun.priorita_max = GDbType.GetNull<GInt16>();
              else
              {
                if (a_value is GInt16) ginsfun.priorita_max = (GInt16) a_value;
                else
                {
                  GInt16Converter converter = new GInt16Converter();
                  ginsfun.priorita_max = (GInt16) converter.ConvertFrom(a_value);
                }
              }

              break;

            case "fc":
              if (a_value is GDbTypeNull)
                ginsfun.fc = GDbType.GetNull<GString>();
              else
                ginsfun.fc = (GString) a_value;
              break;

            case "ixs_nad":
              if (a_value is GDbTypeNull)
                ginsfun.ixs_nad = GDbType.GetNull<GString>();
              else
                ginsfun.ixs_nad = (GString) a_value;
              break;

            case "ixs_ref":
              if (a_value is GDbTypeNull)
                ginsfun.ixs_ref = GDbType.GetNull<GString>();
              else
                ginsfun.ixs_ref = (GString) a_value;
              break;

            case "nazev_ref":
              if (a_value is GDbTypeNull)
                ginsfun.nazev_ref = GDbType.GetNull<GString>();
              else
                ginsfun.nazev_ref = (GString) a_value;
              break;

            case "ixs_orj":
              if (a_value is GDbTypeNull)
                ginsfun.ixs_orj = GDbType.GetNull<GString>();
              else
                ginsfun.ixs_orj = (GString) a_value;
              break;

            case "nazev_orj":
              if (a_value is GDbTypeNull)
                ginsfun.nazev_orj = GDbType.GetNull<GString>();
              else
                ginsfun.nazev_orj = (GString) a_value;
              break;

            case "mistnost_kod":
              if (a_value is GDbTypeNull)
                ginsfun.mistnost_kod = GDbType.GetNull<GString>();
              else
                ginsfun.mistnost_kod = (GString) a_value;
              break;

            case "ur_hod":
              if (a_value is GDbTypeNull)
                ginsfun.ur_hod = GDbType.GetNull<GString>();
              else
                ginsfun.ur_hod = (GString) a_value;
              break;

            case "tel":
              if (a_value is GDbTypeNull)
                ginsfun.tel = GDbType.GetNull<GString>();
              else
                ginsfun.tel = (GString) a_value;
              break;

            case "mail":
              if (a_value is GDbTypeNull)
                ginsfun.mail = GDbType.GetNull<GString>();
              else
                ginsfun.mail = (GString) a_value;
              break;

            case "fax":
              if (a_value is GDbTypeNull)
                ginsfun.fax = GDbType.GetNull<GString>();
              else
                ginsfun.fax = (GString) a_value;
              break;

            case "ofic_nazev":
              if (a_value is GDbTypeNull)
                ginsfun.ofic_nazev = GDbType.GetNull<GString>();
              else
                ginsfun.ofic_nazev = (GString) a_value;
              break;

            case "status_fun":
              if (a_value is GDbTypeNull)
                ginsfun.status_fun = GDbType.GetNull<GInt16>();
              else
              {
                if (a_value is GInt16) ginsfun.status_fun = (GInt16) a_value;
                else
                {
                  GInt16Converter converter = new GInt16Converter();
                  ginsfun.status_fun = (GInt16) converter.ConvertFrom(a_value);
                }
              }

              break;

            case "pri_fun":
              if (a_value is GDbTypeNull)
                ginsfun.pri_fun = GDbType.GetNull<GInt16>();
              else
              {
                if (a_value is GInt16) ginsfun.pri_fun = (GInt16) a_value;
                else
                {
                  GInt16Converter converter = new GInt16Converter();
                  ginsfun.pri_fun = (GInt16) converter.ConvertFrom(a_value);
                }
              }

              break;

            case "ixs_zmp":
              if (a_value is GDbTypeNull)
                ginsfun.ixs_zmp = GDbType.GetNull<GString>();
              else
                ginsfun.ixs_zmp = (GString) a_value;
              break;

            case "cs_nazev":
              if (a_value is GDbTypeNull)
                ginsfun.cs_nazev = GDbType.GetNull<GString>();
              else
                ginsfun.cs_nazev = (GString) a_value;
              break;

            case "num_pod":
              if (a_value is GDbTypeNull)
                ginsfun.num_pod = GDbType.GetNull<GInt16>();
              else
              {
                if (a_value is GInt16) ginsfun.num_pod = (GInt16) a_value;
                else
                {
                  GInt16Converter converter = new GInt16Converter();
                  ginsfun.num_pod = (GInt16) converter.ConvertFrom(a_value);
                }
              }

              break;

            case "dat_mpd":
              if (a_value is GDbTypeNull)
                ginsfun.dat_mpd = GDbType.GetNull<GDateTime>();
              else if (a_value is GDate)
                ginsfun.dat_mpd = new GDateTime((GDate) a_value);
              else
                ginsfun.dat_mpd = (GDateTime) a_value;
              break;

            case "nazev_rf":
              if (a_value is GDbTypeNull)
                ginsfun.nazev_rf = GDbType.GetNull<GString>();
              else
                ginsfun.nazev_rf = (GString) a_value;
              break;

            case "zkratka_su":
              if (a_value is GDbTypeNull)
                ginsfun.zkratka_su = GDbType.GetNull<GString>();
              else
                ginsfun.zkratka_su = (GString) a_value;
              break;

            case "url":
              if (a_value is GDbTypeNull)
                ginsfun.url = GDbType.GetNull<GString>();
              else
                ginsfun.url = (GString) a_value;
              break;

            case "z_int":
              if (a_value is GDbTypeNull)
                ginsfun.z_int = GDbType.GetNull<GInt16>();
              else
              {
                if (a_value is GInt16) ginsfun.z_int = (GInt16) a_value;
                else
                {
                  GInt16Converter converter = new GInt16Converter();
                  ginsfun.z_int = (GInt16) converter.ConvertFrom(a_value);
                }
              }

              break;

            case "aktuz":
              if (a_value is GDbTypeNull)
                ginsfun.aktuz = GDbType.GetNull<GInt16>();
              else
              {
                if (a_value is GInt16) ginsfun.aktuz = (GInt16) a_value;
                else
                {
                  GInt16Converter converter = new GInt16Converter();
                  ginsfun.aktuz = (GInt16) converter.ConvertFrom(a_value);
                }
              }

              break;

            case "poradi_log":
              if (a_value is GDbTypeNull)
                ginsfun.poradi_log = GDbType.GetNull<GInt32>();
              else
              {
                // poradi_log is the only INTEGER column, and it uses GInt32Converter for values
                // that are not GInt32.
                if (a_value is GInt32) ginsfun.poradi_log = (GInt32) a_value;
                else
                {
                  GInt32Converter converter = new GInt32Converter();
                  ginsfun.poradi_log = (GInt32) converter.ConvertFrom(a_value);
                }
              }

              break;

            case "ixs_ose":
              if (a_value is GDbTypeNull)
                ginsfun.ixs_ose = GDbType.GetNull<GString>();
              else
                ginsfun.ixs_ose = (GString) a_value;
              break;

            case "priz_servis":
              if (a_value is GDbTypeNull)
                ginsfun.priz_servis = GDbType.GetNull<GInt16>();
              else
              {
                if (a_value is GInt16) ginsfun.priz_servis = (GInt16) a_value;
                else
                {
                  GInt16Converter converter = new GInt16Converter();
                  ginsfun.priz_servis = (GInt16) converter.ConvertFrom(a_value);
                }
              }

              break;

            case "ixs_lpc":
              if (a_value is GDbTypeNull)
                ginsfun.ixs_lpc = GDbType.GetNull<GString>();
              else
                ginsfun.ixs_lpc = (GString) a_value;
              break;

            case "ixs_su_navrh":
              if (a_value is GDbTypeNull)
                ginsfun.ixs_su_navrh = GDbType.GetNull<GString>();
              else
                ginsfun.ixs_su_navrh = (GString) a_value;
              break;

            case "barva":
              if (a_value is GDbTypeNull)
                ginsfun.barva = GDbType.GetNull<GString>();
              else
                ginsfun.barva = (GString) a_value;
              break;

            case "ico":
              if (a_value is GDbTypeNull)
                ginsfun.ico = GDbType.GetNull<GString>();
              else
                ginsfun.ico = (GString) a_value;
              break;

            case "ixs_zap":
              if (a_value is GDbTypeNull)
                ginsfun.ixs_zap = GDbType.GetNull<GString>();
              else
                ginsfun.ixs_zap = (GString) a_value;
              break;

            case "nazev_fr":
              if (a_value is GDbTypeNull)
                ginsfun.nazev_fr = GDbType.GetNull<GString>();
              else
                ginsfun.nazev_fr = (GString) a_value;
              break;

            case "priz_ip_adr":
              if (a_value is GDbTypeNull)
                ginsfun.priz_ip_adr = GDbType.GetNull<GInt16>();
              else
              {
                if (a_value is GInt16) ginsfun.priz_ip_adr = (GInt16) a_value;
                else
                {
                  GInt16Converter converter = new GInt16Converter();
                  ginsfun.priz_ip_adr = (GInt16) converter.ConvertFrom(a_value);
                }
              }

              break;

            default:
              // An unknown column name throws NotImplementedException. The surrounding catch turns
              // it into InvalidCastException with the original as the inner exception, so callers
              // see InvalidCastException for every failure in the switch.
              throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GGinsfunDto).Name));
          }
        }
        catch (Exception ex)
        {
          // The message names the column and the DTO type, and the original exception is kept as
          // the inner exception.
          throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GGinsfunDto).Name), ex);
        }
      }
    }

    //----------------------------------------------------
    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
    //----------------------------------------------------
    {
      //Pokud se nejedna o DTO GGinsfun tak hazu vyjimku
      if (a_dto.GetType() != typeof(GGinsfunDto))
      {
        // Uses the same exact-type check as SetValue, but does not test whether the DTO is this
        // object's own.
        throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", typeof(GGinsfun).Name, typeof(GGinsfunDto).ToString()));
      }

      GGinsfunDto localDto = (GGinsfunDto) a_dto;
      IGDbType result = null;

      switch (a_val_name)
      {
        case "ixs_fun": result = localDto.ixs_fun; break;
        case "lic": result = localDto.lic; break;
        case "aktivita": result = localDto.aktivita; break;
        case "arw": result = localDto.arw; break;
        case "poznamka": result = localDto.poznamka; break;
        case "dat_od": result = localDto.dat_od; break;
        case "dat_do": result = localDto.dat_do; break;
        case "dat_zmena": result = localDto.dat_zmena; break;
        case "zmenu_prov": result = localDto.zmenu_prov; break;
        case "ixs_su": result = localDto.ixs_su; break;
        case "nazev_su": result = localDto.nazev_su; break;
        case "zkratka": result = localDto.zkratka; break;
        case "nazev": result = localDto.nazev; break;
        case "uroven_fun": result = localDto.uroven_fun; break;
        case "priorita_max": result = localDto.priorita_max; break;
        case "fc": result = localDto.fc; break;
        case "ixs_nad": result = localDto.ixs_nad; break;
        case "ixs_ref": result = localDto.ixs_ref; break;
        case "nazev_ref": result = localDto.nazev_ref; break;
        case "ixs_orj": result = localDto.ixs_orj; break;
        case "nazev_orj": result = localDto.nazev_orj; break;
        case "mistnost_kod": result = localDto.mistnost_kod; break;
        case "ur_hod": result = localDto.ur_hod; break;
        case "tel": result = localDto.tel; break;
        case "mail": result = localDto.mail; break;
        case "fax": result = localDto.fax; break;
        case "ofic_nazev": result = localDto.ofic_nazev; break;
        case "status_fun": result = localDto.status_fun; break;
        case "pri_fun": result = localDto.pri_fun; break;
        case "ixs_zmp": result = localDto.ixs_zmp; break;
        case "cs_nazev": result = localDto.cs_nazev; break;
        case "num_pod": result = localDto.num_pod; break;
        case "dat_mpd": result = localDto.dat_mpd; break;
        case "nazev_rf": result = localDto.nazev_rf; break;
        case "zkratka_su": result = localDto.zkratka_su; break;
        case "url": result = localDto.url; break;
        case "z_int": result = localDto.z_int; break;
        case "aktuz": result = localDto.aktuz; break;
        case "poradi_log": result = localDto.poradi_log; break;
        case "ixs_ose": result = localDto.ixs_ose; break;
        case "priz_servis": result = localDto.priz_servis; break;
        case "ixs_lpc": result = localDto.ixs_lpc; break;
        case "ixs_su_navrh": result = localDto.ixs_su_navrh; break;
        case "barva": result = localDto.barva; break;
        case "ico": result = localDto.ico; break;
        case "ixs_zap": result = localDto.ixs_zap; break;
        case "nazev_fr": result = localDto.nazev_fr; break;
        case "priz_ip_adr": result = localDto.priz_ip_adr; break;
        // An unknown name throws InvalidOperationException here, while SetValue reports the same
        // case as InvalidCastException.
        default: throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
      }

      return result;
    }

    #endregion IGBasedAppLogicAccess Members

    #region "Enumerace"

    //-------------------
    public static class ColumnSize
    //-------------------
    {
      /// <summary>
      /// Named sizes that match _ColumnSize entry by entry. SetComputeValue casts them to int for
      /// Left; for example, ColumnSize.nazev_rf is 200 and ColumnSize.cs_nazev is 25.
      /// </summary>
      public static ushort ixs_fun = 12;
      public static ushort lic = 4;
      public static ushort aktivita = 2;
      public static ushort arw = 2;
      public static ushort poznamka = 254;
      public static ushort dat_od = 0;
      public static ushort dat_do = 0;
      public static ushort dat_zmena = 3;
      public static ushort zmenu_prov = 12;
      public static ushort ixs_su = 12;
      public static ushort nazev_su = 25;
      public static ushort zkratka = 16;
      public static ushort nazev = 25;
      public static ushort uroven_fun = 2;
      public static ushort priorita_max = 2;
      public static ushort fc = 30;
      public static ushort ixs_nad = 12;
      public static ushort ixs_ref = 12;
      public static ushort nazev_ref = 200;
      public static ushort ixs_orj = 12;
      public static ushort nazev_orj = 25;
      public static ushort mistnost_kod = 8;
      public static ushort ur_hod = 50;
      public static ushort tel = 33;
      public static ushort mail = 254;
      public static ushort fax = 33;
      public static ushort ofic_nazev = 254;
      public static ushort status_fun = 2;
      public static ushort pri_fun = 2;
      public static ushort ixs_zmp = 12;
      public static ushort cs_nazev = 25;
      public static ushort num_pod = 2;
      public static ushort dat_mpd = 3;
      public static ushort nazev_rf = 200;
      public static ushort zkratka_su = 16;
      public static ushort url = 254;
      public static ushort z_int = 2;
      public static ushort aktuz = 2;
      public static ushort poradi_log = 4;
      public static ushort ixs_ose = 12;
      public static ushort priz_servis = 2;
      public static ushort ixs_lpc = 12;
      public static ushort ixs_su_navrh = 12;
      public static ushort barva = 10;
      public static ushort ico = 10;
      public static ushort ixs_zap = 12;
      public static ushort nazev_fr = 200;
      public static ushort priz_ip_adr = 2;
    }

    //Vyctovy typ propojujici nazev SQL i C# property
    //-------------------
    public enum Column
    //-------------------
    {
      /// <summary>
      /// The members are numbered from 0 in _Column order, so (int)Column.nazev_su is 10 and
      /// indexes the parallel arrays directly.
      /// </summary>
      ixs_fun,
      lic,
      aktivita,
      arw,
      poznamka,
      dat_od,
      dat_do,
      dat_zmena,
      zmenu_prov,
      ixs_su,
      nazev_su,
      zkratka,
      nazev,
      uroven_fun,
      priorita_max,
      fc,
      ixs_nad,
      ixs_ref,
      nazev_ref,
      ixs_orj,
      nazev_orj,
      mistnost_kod,
      ur_hod,
      tel,
      mail,
      fax,
      ofic_nazev,
      status_fun,
      pri_fun,
      ixs_zmp,
      cs_nazev,
      num_pod,
      dat_mpd,
      nazev_rf,
      zkratka_su,
      url,
      z_int,
      aktuz,
      poradi_log,
      ixs_ose,
      priz_servis,
      ixs_lpc,
      ixs_su_navrh,
      barva,
      ico,
      ixs_zap,
      nazev_fr,
      priz_ip_adr
    }

    #endregion "Enumerace"
  }
}
