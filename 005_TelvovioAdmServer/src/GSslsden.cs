/*
 * Server-side logic for one row of the vas.sslsden table: it validates the row, fills in defaults,
 * writes it through a typed DTO and keeps its dependent rows in vas.sslpdcj, vas.ssldden and
 * vas.sslrdcj in step with it. DbSave drives the write. It settles insert versus update, runs
 * SetDefaultValue (insert only), SetComputeValue and CheckValue, writes the row, then derives a
 * working year and adds or updates the child rows for that year. State is shared through the
 * base-class _dto and _dto_orig objects, the Rezim mode and the validation rules registered in the
 * constructor. The static column arrays at the end are parallel tables indexed by column position
 * and drive truncation and the name-based SetValue/GetValue access.
 */
using System;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Adm.Interface;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Server;

namespace Telvovio.Adm.Server
{
  /// <summary>
  /// The public column properties all read and write the current DTO (_dto). The original copy
  /// (_dto_orig) is only available after DbLoadOrig has run on the update path, and both
  /// ValidatorSsldenIsInSslscfd and DbSave_ginhobj depend on it there.
  /// </summary>
  public class GSslsden : GAdmAppLogicDtoGen<GSslsdenDto>, IGDtoControler
  {
    #region Property
    #region speciální

    /// <summary>
    /// Holds a value that is not a column. DbLoad derives it from rok_akt, and it is exposed by
    /// name only through SetValueExt, GetValueExt and GetValuesExt, so it never reaches the sslsden
    /// table.
    /// </summary>
    private GInt16 _priz_automatic_rok;

    /// <summary>
    /// The value is 1 when the loaded row has no rok_akt and 0 when it has one. Assigning it here
    /// does not change rok_akt or the year used for saving.
    /// </summary>
    public GInt16 priz_automatic_rok
    {
      get { return _priz_automatic_rok; }
      set { _priz_automatic_rok = value; }
    }
    #endregion
    #endregion

    #region Konstruktory
    /// <summary>
    /// Every constructor funnels into GSslsdenInit, so the object type, the disabled columns and
    /// the validation rules are identical however the object is created.
    /// </summary>
    public GSslsden() { GSslsdenInit(); }
    public GSslsden(GDatabase database) : base(database) { GSslsdenInit(); }
    public GSslsden(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) { GSslsdenInit(); }
    /// <summary>
    /// Builds the per-column validation rules. Some rules depend on the database version, so a
    /// column that does not exist in an older schema is both disabled and left without rules.
    /// </summary>
    private void GSslsdenInit()
    {
      // typ_obj must be set before the rules are added, because the ValidatorActionAccess rule on
      // sslden is given typ_obj as its argument.
      this.typ_obj = GGincobjEnumShort.Sslsden;
      if (!this.ServerContext.TestMinDbVersion(384, 6, 42, 386, 1, 25)) AddDisabledColumn("zkratka");
      if (!this.ServerContext.TestMinDbVersion(388, 3, 60)) AddDisabledColumn("rezim_nakl");
      // Rules are keyed by column name, and several rules can be stacked on one column. For
      // example, sslden receives up to three rules and priz_den_ts receives two.
      ValidationRules.Add("krok_uza", ValidationNotSet);
      // sslden must be non-empty only on older schemas. On newer ones, SetComputeValue creates an
      // id through DbMakeNewId when sslden is empty, so an empty value is allowed to reach that
      // step.
      if (!this.ServerContext.TestMinDbVersion(384, 6, 42, 386, 1, 25))
      {
        ValidationRules.Add("sslden", ValidatorNotNullOrEmpty);
      }
      // These rules are added regardless of the version check, so any version change that reworks
      // sslden handling still goes through the access and change rules.
      ValidationRules.Add("sslden", ValidatorValueNotChaged);
      ValidationRules.Add("sslden", ValidatorActionAccess, typ_obj);
      ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
      ValidationRules.Add("priz_den_ts", ValidatorValueNotChaged);
      ValidationRules.Add("typ_den", ValidatorIsInIGDbEnumShort, typeof(GSslctydEnumShort));
      ValidationRules.Add("priz_den_cj", ValidatorIsInIGDbEnumShort, typeof(GSslcpdcEnumShort));
      ValidationRules.Add("priz_den_cj", ValidatorValueNotChaged);
      ValidationRules.Add("priz_den_ts", ValidatorIsInIGDbEnumShort, typeof(GSslcpdtEnumShort));
      ValidationRules.Add("priz_den_ts", ValidatorValueNotChaged);
      ValidationRules.Add("priz_stu", ValidatorIsInIGDbEnumShort, typeof(GGincpanEnumShort));
      ValidationRules.Add("priz_uzav", ValidatorIsInIGDbEnumShort, typeof(GSslcpuzEnumShort));
      // A two-column rule that takes the pair dat_od and dat_do together rather than each column
      // separately.
      ValidationRules.Add("dat_od", "dat_do", ValidatorLowerHigher);
      ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
      // This is the custom validator defined in this class. It only acts on updates that switch
      // aktivita away from Aktivni.
      ValidationRules.Add("aktivita", ValidatorSsldenIsInSslscfd);
      // Existence checks against other tables: the first argument names the table and the second
      // names the column that must contain the value.
      ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
      ValidationRules.Add("ico", ValidatorIsInDb, "ekosico", "ico");
      if (this.ServerContext.TestMinDbVersion(384, 6, 42, 386, 1, 25))
      {
        ValidationRules.Add("zkratka", ValidatorNotNullOrEmpty);
        ValidationRules.Add("zkratka", ValidatorValueNotChaged);
        ValidationRules.Add("zkratka", "sslden", ValidationIsInDbUnique, "sslsden");
      }
      if (this.ServerContext.TestMinDbVersion(388, 3, 60))
      {
        ValidationRules.Add("rezim_nakl", ValidatorNotNull);
        ValidationRules.Add("rezim_nakl", ValidatorIsInDb, "gincren", "rezim_nakl");
      }
    }
    #endregion

    #region IGDtoControler

    /// <summary>
    /// After the base load fills the DTO, the extra flag is derived. A row with rok_akt set gets
    /// priz_automatic_rok = 0, and a row without it gets 1.
    /// </summary>
    public override void DbLoad()
    {
      base.DbLoad();

      this.priz_automatic_rok = new GInt16(this.rok_akt.HasValue() ? 0 : 1);
    }

    /// <summary>
    /// Saves the row and its dependants. The requested mode is only a hint: an update request may
    /// become an insert depending on sslden and on whether the row exists. An insert request skips
    /// the existence checks and goes straight to the insert path.
    /// </summary>
    public override void DbSave(GRezimObjEnum a_rezim)
    {
      // Rezim is stored on the object before any other step, because later steps read it. Those
      // include the DenikTypovychSpisu branch and the guard inside DbInsertSoucastiDily.
      this.Rezim = a_rezim;
      // String columns are trimmed before any existence test, so the lookup and the later write
      // use the same trimmed sslden value.
      this.TrimValues();

      // Trace for an update request. If sslden is "", the mode becomes insert, and on newer
      // schemas SetComputeValue then creates an id. If sslden has a value and the row exists, the
      // mode stays update; if the row does not exist, it becomes insert. If sslden has no value at
      // all, an exception is thrown.
      if (this.Rezim == GRezimObjEnum.update)
      {
        if (this.sslden == "")
        {
          this.Rezim = GRezimObjEnum.insert;
        }
        else if (this.sslden.HasValue())
        {
          // Finding the row keeps update mode. A key that is not found turns the save into an
          // insert under that same key instead of failing.
          if (this.DbTestExists())
          {
            this.Rezim = GRezimObjEnum.update;
          }
          else
          {
            this.Rezim = GRezimObjEnum.insert;
          }
        }
        else
        {
          // This is reached when sslden is neither "" nor has a value, which leaves no key to
          // decide between insert and update.
          throw new GAppDataException(21300445, 21300158, nameof(sslden));
        }
      }

      // cislo_generuj is true only on the insert path. It is passed as the insert flag to
      // SetComputeValue, CheckValue and DbSave_ginhobj, so those steps behave as for a new row.
      bool cislo_generuj = false;
      // On insert, the order is defaults, then computed fields (including any new id), then
      // validation, then the write. Validation therefore sees the filled-in values and the final
      // key.
      if (this.Rezim == GRezimObjEnum.insert)
      {
        cislo_generuj = true;
        this.SetDefaultValue();
        SetComputeValue(cislo_generuj);
        CheckValue(cislo_generuj);
        this.DbInsert();
      }
      else
      {
        // The update path checks existence again, because a caller may ask for update directly.
        // This also covers the case where the row disappeared after the mode was decided.
        if (!this.DbTestExists())
        {
          throw new GDataInvalidException(21300708, 21300029, sslden, nameof(sslden));
        }

        // The original values are loaded before validation. Both ValidatorSsldenIsInSslscfd and
        // DbSave_ginhobj read sslsden_orig, and on the update path they need the stored row to
        // compare against.
        this.DbLoadOrig();

        SetComputeValue(cislo_generuj);
        CheckValue(cislo_generuj);
        this.DbUpdate();
      }

      // The year for the child rows is resolved after the main write. rok_akt has already been
      // through SetComputeValue at this point, so a rok_akt of 0 has become null and falls back to
      // the configured or current year.
      var loGi = DbGet_Rok();
      // The current column values serve as named SQL parameters for the child statements. v_rok is
      // added as an extra key because the child tables are keyed by year and the main row may have
      // no rok_akt.
      GDbTypeDictionary loAgv = this.GetValuesNew();
      loAgv.Add("v_rok", (short?)loGi);

      // These run on both insert and update. The sslpdcj row for subrada 1 is inserted or updated,
      // while the year rows are only inserted when missing. Changing the working year to a new
      // value therefore adds a fresh ssldden and sslrdcj pair without touching earlier years.
      DbSave_sslpdcj(loAgv);
      DbSave_ssldden(loAgv);
      DbSave_sslrdcj(loAgv);

      // The two extra companion rows are created only when a row is inserted with priz_den_ts set
      // to DenikTypovychSpisu. Updating a row to that value later does not create them.
      if (this.Rezim == GRezimObjEnum.insert && this.priz_den_ts == (GInt16)GSslcpdtEnumShort.DenikTypovychSpisu)
      {
        DbInsertSoucastiDily(loAgv);
      }

      // insert do ginhobj
      DbSave_ginhobj(cislo_generuj);
    }

    /// <summary>
    /// Handles the one non-column property. It returns false for any other name, or for a value
    /// that is not a GInt16. SetValue uses that false result to fall through to the DTO columns.
    /// </summary>
    public override bool SetValueExt(string a_var_name, IGDbType a_value)
    {
      var lbNalezeno = false;
      if (a_var_name == "priz_automatic_rok" && a_value is GInt16) { _priz_automatic_rok = (GInt16)a_value; lbNalezeno = true; }
      return lbNalezeno;
    }

    /// <summary>
    /// This is the read counterpart of SetValueExt. An unknown name yields a_value = null and false
    /// rather than an exception.
    /// </summary>
    public override bool GetValueExt(string a_var_name, out IGDbType a_value)
    {
      if (a_var_name == "priz_automatic_rok") { a_value = this.priz_automatic_rok; return true; }
      else { a_value = null; return false; }
    }

    /// <summary>
    /// Adds the extra property to a caller-supplied dictionary and returns that same dictionary
    /// instance, so callers can chain it after building the column values.
    /// </summary>
    public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
    {
      IGDbType loGdt;
      GetValueExt("priz_automatic_rok", out loGdt); values.Set("priz_automatic_rok", loGdt);
      return values;
    }

    /// <summary>
    /// Each column is filled only when it has no value, so caller-provided values survive. The
    /// exception is ico, which is overwritten unconditionally from GpcIco.
    /// </summary>
    public override void SetDefaultValue(SetDefaultTypeEnum setDefaultType, GDataDetailRequest a_pozadavek = null)
    {
      var pr_inf = new GGinscas();

      // poznamka is defaulted to a single space, not an empty string.
      if (!this.poznamka.HasValue()) this.poznamka = " ";
      if (!this.dat_od.HasValue()) this.dat_od = (GDate)pr_inf.GetServerDateTime(false);
      // The default validity range runs from the server date to the same date plus 100 years. It
      // is read twice from GetServerDateTime, once for dat_od and once for dat_do.
      if (!this.dat_do.HasValue()) this.dat_do = pr_inf.GetServerDateTime(false).BaseValue.AddYears(100);
      if (!this.aktivita.HasValue()) this.aktivita = GGincaktEnumShort.Aktivni;
      if (!this.priz_den_ts.HasValue()) this.priz_den_ts = GSslcpdtEnumShort.DenikBezny;
      if (!this.priz_uzav.HasValue()) this.priz_uzav = GSslcpuzEnumShort.Neuzavirat;
      if (!this.priz_stu.HasValue()) this.priz_stu = GGincpanEnumShort.Ne;
      if (!this.typ_den.HasValue()) this.typ_den = (GInt16)GSslctydEnumShort.Spojita;
      if (!this.priz_ext_den.HasValue()) this.priz_ext_den = (GInt16)0;
      if (!this.priz_den_cj.HasValue()) this.priz_den_cj = GSslcpdcEnumShort.Spisu;
      // This assignment has no HasValue guard, so any ico supplied by the caller is replaced on
      // every default fill.
      this.ico = this.GpcIco;

    }

    /// <summary>
    /// Sets the audit fields on every save, creates a key for an empty sslden on newer schemas, and
    /// normalises a zero year.
    /// </summary>
    public override void SetComputeValue(bool a_insert)
    {
      // dat_zmena and zmenu_prov are refreshed on updates as well as inserts, and the child-row
      // statements reuse them as :dat_zmena and :zmenu_prov.
      this.dat_zmena = new GDateTimeCurrent();
      this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;

      // The version check matches the one that makes sslden optional in validation. Below that
      // version, an empty sslden is not filled here and instead fails ValidatorNotNullOrEmpty.
      if (this.ServerContext.TestMinDbVersion(384, 6, 42, 386, 1, 25) && !this.sslden.HasValue()) this.sslden = this.DbMakeNewId();

      // A rok_akt of 0 is stored as null. DbGet_Rok then resolves the year from the configuration,
      // and the range check in CheckValue is skipped.
      if (this.rok_akt == 0) this.rok_akt = GInt16.Null;
    }

    /// <summary>
    /// Runs the base validation and then the rules registered in GSslsdenInit against the DTO's
    /// values. After that comes a year range check that is not expressed as a rule.
    /// </summary>
    public override void CheckValue(bool a_insert)
    {
      this.TryValidate(a_insert);
      this.ValidationRules.Validate(a_insert, this.sslsden.ToGDbTypeDictionary());

      // The year check only applies when rok_akt is not null. The null produced from 0 in
      // SetComputeValue passes.
      if (!(this.rok_akt == GInt16.Null))
      {
        // The bounds are exclusive, so 1951 to 2099 are accepted. Both 1950 and 2100 raise a
        // non-fatal exception.
        if (!(this.rok_akt > (GInt16)1950 && this.rok_akt < (GInt16)2100))
        {
          throw new GNonFatalException(33001129, 33000369);
        }
      }
    }

    /// <summary>
    /// Resolves the working year for the child rows. rok_akt is used when it is set. Otherwise the
    /// code reads one year column from the vas.sslscfd row for the session's LicAdr, and if that
    /// yields nothing, it uses the local clock's current year.
    /// </summary>
    private GInt16 DbGet_Rok()
    {
      GInt16 rok;
      // This reads the DTO directly through the sslsden property, which is the same data as the
      // rok_akt property.
      if (this.sslsden.rok_akt.HasValue())
      {
        rok = new GInt16((short)this.sslsden.rok_akt);
      }
      else
      {
        rok = new GInt16(); // DbNull

        // The year column is rok_cj when priz_den_cj is Dokumentu or DokumentuASpisu. For any
        // other value, such as Spisu (the default from SetDefaultValue), it is rok_spz.
        var lsSloup = (
          this.sslsden.priz_den_cj == (GInt16)GSslcpdcEnumShort.Dokumentu ||
          this.sslsden.priz_den_cj == (GInt16)GSslcpdcEnumShort.DokumentuASpisu)
          ? "rok_cj"
          : "rok_spz";

        // Only the column name is concatenated into the SQL, and it can only be one of the two
        // fixed literals above. The licence value is passed as a bound parameter.
        rok = this.Database.DbSelectGInt16(
          33000925,
          "SELECT " + lsSloup + " FROM vas.sslscfd WHERE lic = :v_lic",
          new { v_lic = this.SessionInfo.LicAdr }
        );

        // The fallback covers both an empty result and a null year in the configuration row. It
        // uses DateTime.Now on the application server, not the database clock.
        if (!rok.HasValue())
        {
          rok = new GInt16(DateTime.Now.Year);
        }
      }
      return rok;
    }

    /// <summary>
    /// Creates a new sslden key from the single counter in vas.sslrden. The counter is incremented
    /// first and then read back with Max. The key is "DEN" followed by the number left-padded with
    /// zeros to at least 3 digits.
    /// </summary>
    private GString DbMakeNewId()
    {
      GInt32 lnMaxId = new GInt32();

      // The increment happens before the read, so the returned number is the one after the
      // increment. For example, a stored 41 becomes 42 and yields "DEN042".
      this.Sql.DbCommand(
        21300709,
        @"UPDATE vas.sslrden SET ssl_den_max_int = ssl_den_max_int + 1",
        null
      );

      // Max is read with no filter, so it also yields a single value if the table holds several
      // rows.
      this.Sql.DbSelect(
        21300710,
        @"SELECT Max(ssl_den_max_int) FROM vas.sslrden",
        new IGDbType[] { },
        new IGDbType[] { lnMaxId }
      );

      // This runs when the table had no counter row, so the UPDATE touched nothing. The INSERT
      // seeds the counter with 1 for the next call.
      if (lnMaxId.IsNull)
      {
        this.Sql.DbCommand(
          21300711,
          @"INSERT INTO vas.sslrden ( jeden, ssl_den_max_int ) VALUES ( :jeden, :ssl_den_max_int )",
          new { jeden = 0, ssl_den_max_int = 1 }
        );
      }

      // PadLeft widens but never shortens the number. 7 gives "DEN007" and 1234 gives "DEN1234",
      // which is exactly the 7 characters of the CHAR(7) column.
      return new GString("DEN" + lnMaxId.ToString().PadLeft(3, '0'));

    }

    /// <summary>
    /// Upserts the subrada 1 row in vas.sslpdcj for this sslden. The row is keyed only by sslden
    /// and subrada, not by year, so there is at most one such row per key whatever rok_akt is.
    /// </summary>
    private void DbSave_sslpdcj(GDbTypeDictionary a_finish_values)
    {
      // Parameter names in the SQL are resolved from the dictionary keys. :sslden, :nazev,
      // :aktivita, :dat_zmena and :zmenu_prov all come from the current column values built in
      // DbSave.
      var lnCount = this.Sql.DbSelectCount(
        33000339,
        @"SELECT Count(*) FROM vas.sslpdcj WHERE sslden = :sslden AND subrada = 1",
        a_finish_values
      );

      // A new row starts with por_cislo_od 0, por_cislo_do 999999998 and por_cislo_max 0. These
      // literals differ from the ones used for the companion rows in DbInsertSoucastiDily.
      if (lnCount == 0)
      {
        this.Sql.DbCommand(
          21300388,
          @"INSERT INTO vas.sslpdcj ( sslden, subrada, nazev, aktivita, por_cislo_od, por_cislo_do, por_cislo_max, dat_zmena, zmenu_prov ) 
                                    VALUES ( :sslden, 1, :nazev, :aktivita, 0, 999999998, 0, :dat_zmena, :zmenu_prov ) ",
          a_finish_values
        );
      }
      else
      {
        // An existing row only has nazev, aktivita and the audit columns refreshed. The por_cislo
        // range columns are left as they are.
        this.Sql.DbCommand(
          21300390,
          @"UPDATE vas.sslpdcj 
                                    SET nazev = :nazev, aktivita = :aktivita, dat_zmena = :dat_zmena, zmenu_prov = :zmenu_prov 
                                    WHERE sslden = :sslden AND subrada = 1",
          a_finish_values
        );
      }
    }

    /// <summary>
    /// Ensures there is a vas.ssldden row for this sslden and the working year :v_rok. Existing
    /// rows are never updated.
    /// </summary>
    private void DbSave_ssldden(GDbTypeDictionary a_finish_values)
    {
      var lnCount = this.Sql.DbSelectCount(
        21300389,
        @"SELECT Count(*) FROM vas.ssldden WHERE sslden = :sslden AND rok = :v_rok",
        a_finish_values
      );

      // Because the count is per year, saving with a different year adds a row instead of
      // replacing the old one.
      if (lnCount == 0)
      {
        this.Sql.DbCommand(
          21300391,
          @"INSERT INTO vas.ssldden ( sslden, rok, dat_zmena, zmenu_prov ) 
                                    VALUES ( :sslden, :v_rok, :dat_zmena, :zmenu_prov ) ",
          a_finish_values
        );
      }
    }

    /// <summary>
    /// Ensures a subrada 1 row exists in vas.sslrdcj for this sslden and year. It starts with
    /// stav_uzav 0 and the same 0 to 999999998 range as the sslpdcj insert.
    /// </summary>
    private void DbSave_sslrdcj(GDbTypeDictionary a_finish_values)
    {
      var lnCount = this.Sql.DbSelectCount(
        21300392,
        @"SELECT Count(*) FROM vas.sslrdcj WHERE sslden = :sslden AND rok = :v_rok AND subrada = 1",
        a_finish_values
        );

      // A row that already exists for the year is left untouched, so a repeated save does not
      // reset its counters.
      if (lnCount == 0)
      {
        this.Sql.DbCommand(
            21300395,
            @"INSERT INTO vas.sslrdcj ( sslden, rok, subrada, por_cislo_od, por_cislo_do, por_cislo_max, dat_zmena, zmenu_prov, stav_uzav, log_por_cislo_uzav ) 
                                    VALUES ( :sslden, :v_rok, 1, 0, 999999998, 0, :dat_zmena, :zmenu_prov, 0, 0 ) ",
            a_finish_values
        );
      }
    }

    /// <summary>
    /// Inserts two companion sslsden rows, with priz_den_ts 2 and 3, together with their ssldden,
    /// sslpdcj and sslrdcj rows. Unlike the DbSave_ child helpers, it does not check for existing
    /// rows first, so it is only meant to run right after a fresh insert.
    /// </summary>
    private void DbInsertSoucastiDily(GDbTypeDictionary a_finish_values)
    {
      // This guard repeats the condition checked in DbSave, so calling the method from any other
      // state throws instead of inserting.
      if (this.Rezim != GRezimObjEnum.insert ||
        this.priz_den_ts != (GInt16)GSslcpdtEnumShort.DenikTypovychSpisu)
      {
        throw new GArgumentException(
            21300117,
            21300076,
            nameof(DbInsertSoucastiDily)
        );
      }

      // The SQL runs against a copy of the parameter dictionary, so the two extra keys added below
      // do not leak into the caller's loAgv.
      var loGdtNew = new GDbTypeDictionary(a_finish_values);

      // The companion keys are sslden right-padded with spaces to 6 characters plus a suffix. For
      // example, "DEN042" gives "DEN042S" and "DEN042D", and "AB" gives "AB    S".
      var loNsu = (GString)(this.sslden.BaseValue.PadRight(6, ' ') + "S");
      var loNdi = (GString)(this.sslden.BaseValue.PadRight(6, ' ') + "D");

      loGdtNew.Add("v_sslden_sou", (string)loNsu);
      loGdtNew.Add("v_sslden_dil", (string)loNdi);

      // Apart from the key, most columns are fixed literals. Only dat_od, dat_do, the audit
      // columns and rok_akt are copied from the parent's values, and priz_den_ts is 2 here and 3
      // in the next insert.
      this.Sql.DbCommand(
        21300119,
        @"INSERT INTO vas.sslsden (sslden, aktivita, arw, poznamka, dat_od, dat_do, dat_zmena, zmenu_prov, nazev, format_cj, typ_den, priz_ext_den, krok_uza, format_cj_pis, format_cj_ext, sslden1, sslden2, sslden3, rok_akt, priz_stu, priz_den_cj, format_spz, priz_uzav, sslden4, priz_den_ts ) 
			                    VALUES ( :v_sslden_sou, 100, 111, ' ', :dat_od, :dat_do, :dat_zmena, :zmenu_prov, 'Deník součástí typového spisu', '', 0, 0, 0, '', '', '', '', '', :rok_akt, 0, 0, '', 0, '', 2 ) ",
        loGdtNew
      );

      // Unlike the first insert, this row gets an empty poznamka ('') rather than a single space.
      this.Sql.DbCommand(
        21300120,
        @"INSERT INTO vas.sslsden ( sslden, aktivita, arw, poznamka, dat_od, dat_do, dat_zmena, zmenu_prov, nazev, format_cj, typ_den, priz_ext_den, krok_uza, format_cj_pis, format_cj_ext, sslden1, sslden2, sslden3, rok_akt, priz_stu, priz_den_cj, format_spz, priz_uzav, sslden4, priz_den_ts ) 
				                VALUES ( :v_sslden_dil, 100, 111, '', :dat_od, :dat_do, :dat_zmena, :zmenu_prov, 'Deník dílů typového spisu', '', 0, 0, 0, '', '', '', '', '', :rok_akt, 0, 0, '', 0, '', 3 ) ",
        loGdtNew
      );

      // The year rows for both companions use the same :v_rok as the parent, which DbGet_Rok
      // resolved in DbSave.
      this.Sql.DbCommand(
        21300121,
        @"INSERT INTO vas.ssldden ( sslden, rok, dat_zmena, zmenu_prov  ) 
					            VALUES ( :v_sslden_sou, :v_rok, :dat_zmena, :zmenu_prov) ",
        loGdtNew
      );

      this.Sql.DbCommand(
        21300122,
        @"INSERT INTO vas.ssldden ( sslden, rok, dat_zmena, zmenu_prov  ) 
					            VALUES ( :v_sslden_dil, :v_rok, :dat_zmena, :zmenu_prov) ",
        loGdtNew
      );

      // The companion sslpdcj rows start with por_cislo_od 1 and por_cislo_do 999999999, and they
      // also set zkratka and format_cj to empty strings.
      this.Sql.DbCommand(
        21300123,
        @"INSERT INTO vas.sslpdcj ( sslden, subrada, nazev, aktivita, por_cislo_od, por_cislo_do, por_cislo_max, dat_zmena, zmenu_prov, zkratka, format_cj )
							   VALUES ( :v_sslden_sou, 1, 'Deník součástí typového spisu', 100, 1, 999999999, 0, :dat_zmena, :zmenu_prov, '', '' ) ",
        loGdtNew
      );

      this.Sql.DbCommand(
        21300124,
        @"INSERT INTO vas.sslpdcj ( sslden, subrada, nazev, aktivita, por_cislo_od, por_cislo_do, por_cislo_max, dat_zmena, zmenu_prov, zkratka, format_cj )
								VALUES ( :v_sslden_dil, 1, 'Deník dílů typového spisu', 100, 1, 999999999, 0, :dat_zmena, :zmenu_prov, '', '' ) ",
        loGdtNew
      );

      // The sslrdcj rows for the companions use the same 1 to 999999999 range as their sslpdcj
      // rows.
      this.Sql.DbCommand(
        21300125,
        @"INSERT INTO vas.sslrdcj ( sslden, rok, subrada, por_cislo_od, por_cislo_do, por_cislo_max, dat_zmena, zmenu_prov, stav_uzav, log_por_cislo_uzav )
								VALUES ( :v_sslden_sou, :v_rok, 1, 1, 999999999, 0, :dat_zmena, :zmenu_prov, 0, 0 ) ",
        loGdtNew
      );

      this.Sql.DbCommand(
        21300126,
        @"INSERT INTO vas.sslrdcj ( sslden, rok, subrada, por_cislo_od, por_cislo_do, por_cislo_max, dat_zmena, zmenu_prov, stav_uzav, log_por_cislo_uzav )
							    VALUES ( :v_sslden_dil, :v_rok, 1, 1, 999999999, 0, :dat_zmena, :zmenu_prov, 0, 0 ) ",
        loGdtNew
      );
    }

    /// <summary>
    /// Passes the name and activity to the shared DbSave_ginhobj overload. For each of them, the
    /// current DTO value is used unless it is a null reference, in which case the original DTO's
    /// value is used.
    /// </summary>
    public override void DbSave_ginhobj(bool a_insert)
    {
      var lrGinhobj = new GGinhobj();

      // The ?? operator only falls back on a C# null reference, not on a GString that holds a
      // database null. The fallback also relies on _dto_orig having been loaded.
      var lsNazev = (string)(this.sslsden.nazev ?? this.sslsden_orig.nazev);
      var lnAktivita = (Int16)(this.sslsden.aktivita ?? this.sslsden_orig.aktivita);

      this.DbSave_ginhobj(a_insert, lnAktivita, lsNazev);
    }

    /// <summary>
    /// The textual identifier is just the sslden value converted to string, with no separator.
    /// </summary>
    public override string GetSxs()
    {
      return ((string)sslden);
    }

    /// <summary>
    /// Blocks deactivating a row that vas.sslscfd still references. On insert it always returns "".
    /// On update it checks only a change of aktivita from Aktivni to any other value, and it
    /// returns "" when no exception is thrown.
    /// </summary>
    public string ValidatorSsldenIsInSslscfd(
      bool a_insert,
      string a_coll_name,
      IGDbType a_value,
      params object[] a_Params
    )
    {
      string lsTestDict = "";
      // New rows have no references yet, so the check is skipped.
      if (a_insert) return "";
      if (!(a_value is null))
      {
        if (a_value is GInt16)
        {
          // The check fires only on the transition away from Aktivni. A row that was already
          // inactive can be saved with any aktivita without the lookups.
          if ((a_value as GInt16) != (GInt16)GGincaktEnumShort.Aktivni && this.sslsden_orig.aktivita == (GInt16)GGincaktEnumShort.Aktivni)
          {
            // The whole DTO is passed as the parameter source for :sslden. The two lookups raise
            // distinct exceptions, one for a reference in sslden_spz and one for a reference in
            // sslden_cj.
            if (this.Sql.DbSelectCount(
              21300393,
              @"SELECT Count(*) FROM vas.sslscfd WHERE sslden_spz = :sslden",
              this.sslsden
            ) != 0)
            {
              throw new GAppDataException(21300106, 21300067);
            }

            if (this.Sql.DbSelectCount(
              21300394,
              @"SELECT Count(*) FROM vas.sslscfd WHERE sslden_cj = :sslden",
              this.sslsden
            ) != 0)
            {
              throw new GAppDataException(21300107, 21300067);
            }

          }
        }
        else
        {
          // A value that is non-null but not a GInt16 is rejected. A C# null value passes the
          // validator without any check.
          throw new ArgumentException();
        }
      }
      return lsTestDict;
    }

    /// <summary>
    /// Typed view of the base-class _dto. All column properties and the SQL parameter objects read
    /// through it.
    /// </summary>
    private GSslsdenDto sslsden
    {
      get { return (GSslsdenDto)this._dto; }
    }

    /// <summary>
    /// Typed view of _dto_orig. It is meaningful only after DbLoadOrig, which DbSave calls on the
    /// update path.
    /// </summary>
    private GSslsdenDto sslsden_orig
    {
      get { return (GSslsdenDto)this._dto_orig; }
    }

    #region Implementace interface

    /// <summary>
    /// The metadata properties below expose the static arrays. All of them are indexed by column
    /// position in the order of _Column.
    /// </summary>
    public string TableName
    {
      get { return _TableName; }
    }

    public string[] PkColumns
    {
      get { return _PkColumn; }
    }

    public string[] Columns
    {
      get { return _Column; }
    }

    /// <summary>
    /// Používá se pro vytváření objektu
    /// </summary>
    public string[] DbColumnsType
    {
      get { return _DbColumnType; }
    }

    public string[] ColumnsType
    {
      get { return _ColumnType; }
    }

    public int[] ColumnsSize
    {
      get { return _ColumnSize; }
    }

    public bool[] ColumnMandatory
    {
      get { return _ColumnMandatory; }
    }

    /// <summary>
    /// Each column property forwards to the same-named field of the current DTO. Setting one
    /// changes _dto directly, with no truncation or validation until the next save.
    /// </summary>
    public GString sslden { get { return this.sslsden.sslden; } set { this.sslsden.sslden = value; } }
    public GInt16 aktivita { get { return this.sslsden.aktivita; } set { this.sslsden.aktivita = value; } }
    public GInt16 arw { get { return this.sslsden.arw; } set { this.sslsden.arw = value; } }
    public GString poznamka { get { return this.sslsden.poznamka; } set { this.sslsden.poznamka = value; } }
    public GDate dat_od { get { return this.sslsden.dat_od; } set { this.sslsden.dat_od = value; } }
    public GDate dat_do { get { return this.sslsden.dat_do; } set { this.sslsden.dat_do = value; } }
    public GDateTime dat_zmena { get { return this.sslsden.dat_zmena; } set { this.sslsden.dat_zmena = value; } }
    public GString zmenu_prov { get { return this.sslsden.zmenu_prov; } set { this.sslsden.zmenu_prov = value; } }
    public GString nazev { get { return this.sslsden.nazev; } set { this.sslsden.nazev = value; } }
    public GString format_cj { get { return this.sslsden.format_cj; } set { this.sslsden.format_cj = value; } }
    public GInt16 typ_den { get { return this.sslsden.typ_den; } set { this.sslsden.typ_den = value; } }
    public GInt16 priz_ext_den { get { return this.sslsden.priz_ext_den; } set { this.sslsden.priz_ext_den = value; } }
    public GInt16 krok_uza { get { return this.sslsden.krok_uza; } set { this.sslsden.krok_uza = value; } }
    public GString format_cj_pis { get { return this.sslsden.format_cj_pis; } set { this.sslsden.format_cj_pis = value; } }
    public GString format_cj_ext { get { return this.sslsden.format_cj_ext; } set { this.sslsden.format_cj_ext = value; } }
    public GString sslden1 { get { return this.sslsden.sslden1; } set { this.sslsden.sslden1 = value; } }
    public GString sslden2 { get { return this.sslsden.sslden2; } set { this.sslsden.sslden2 = value; } }
    public GString sslden3 { get { return this.sslsden.sslden3; } set { this.sslsden.sslden3 = value; } }
    public GInt16 rok_akt { get { return this.sslsden.rok_akt; } set { this.sslsden.rok_akt = value; } }
    public GInt16 priz_stu { get { return this.sslsden.priz_stu; } set { this.sslsden.priz_stu = value; } }
    public GInt16 priz_den_cj { get { return this.sslsden.priz_den_cj; } set { this.sslsden.priz_den_cj = value; } }
    public GString format_spz { get { return this.sslsden.format_spz; } set { this.sslsden.format_spz = value; } }
    public GInt16 priz_uzav { get { return this.sslsden.priz_uzav; } set { this.sslsden.priz_uzav = value; } }
    public GString sslden4 { get { return this.sslsden.sslden4; } set { this.sslsden.sslden4 = value; } }
    public GInt16 priz_den_ts { get { return this.sslsden.priz_den_ts; } set { this.sslsden.priz_den_ts = value; } }
    public GString spis_pl { get { return this.sslsden.spis_pl; } set { this.sslsden.spis_pl = value; } }
    public GString spis_znak { get { return this.sslsden.spis_znak; } set { this.sslsden.spis_znak = value; } }
    public GString ico { get { return this.sslsden.ico; } set { this.sslsden.ico = value; } }
    public GString zkratka { get { return this.sslsden.zkratka; } set { this.sslsden.zkratka = value; } }
    public GInt16 rezim_nakl { get { return this.sslsden.rezim_nakl; } set { this.sslsden.rezim_nakl = value; } }

    /// <summary>
    /// Column enum v GINIS je ve formátu verze 1 (např. index je primárně svázán s hodnotou). 
    /// Ve offline je nepovinný a variabilnější(umí si ho generovat doplňkem + index se podle něj nekopíruje) 
    /// </summary>
    public enum Column
    {
      /// <summary>
      /// The members follow the order of _Column and the other parallel arrays, so a member's
      /// position matches its index there.
      /// </summary>
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      sslden,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      aktivita,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      arw,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      poznamka,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      dat_od,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      dat_do,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      dat_zmena,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      zmenu_prov,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      nazev,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      format_cj,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      typ_den,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      priz_ext_den,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      krok_uza,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      format_cj_pis,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      format_cj_ext,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      sslden1,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      sslden2,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      sslden3,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      rok_akt,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      priz_stu,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      priz_den_cj,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      format_spz,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      priz_uzav,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      sslden4,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      priz_den_ts,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      spis_pl,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      spis_znak,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      ico,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      zkratka,
      [Obsolete("Nahrazeno v.2 Offline. Nech na místě, používá se na serveru.")]
      rezim_nakl
    };
    #endregion

    #region Sada konstant
    /// <summary>
    /// _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory must stay aligned
    /// entry by entry. TruncateValues and SetValue look up type and size by the index of the column
    /// name, so inserting a column in only one array would apply the wrong limit.
    /// </summary>
    private static readonly string _TableName = "sslsden";

    /// <summary>
    /// Primární klíč tabulky
    /// </summary>
    private static readonly string[] _PkColumn = { "sslden" };

    /// <summary>
    /// Názvy sloupců
    /// </summary>
    private static readonly string[] _Column = {
      "sslden",
      "aktivita",
      "arw",
      "poznamka",
      "dat_od",
      "dat_do",
      "dat_zmena",
      "zmenu_prov",
      "nazev",
      "format_cj",
      "typ_den",
      "priz_ext_den",
      "krok_uza",
      "format_cj_pis",
      "format_cj_ext",
      "sslden1",
      "sslden2",
      "sslden3",
      "rok_akt",
      "priz_stu",
      "priz_den_cj",
      "format_spz",
      "priz_uzav",
      "sslden4",
      "priz_den_ts",
      "spis_pl",
      "spis_znak",
      "ico",
      "zkratka",
      "rezim_nakl"
    };

    /// <summary>
    /// Používá se pro vytváření objektu - typy dle databáze
    /// </summary>
    private static readonly string[] _DbColumnType = {
       "CHAR(7)",
       "SMALLINT",
       "SMALLINT",
       "VARCHAR(254)",
       "DATE",
       "DATE",
       "DATETIME YEAR TO FRACTION(3)",
       "CHAR(12)",
       "VARCHAR(254)",
       "CHAR(60)",
       "SMALLINT",
       "SMALLINT",
       "SMALLINT",
       "CHAR(60)",
       "CHAR(60)",
       "CHAR(2)",
       "CHAR(2)",
       "CHAR(2)",
       "SMALLINT",
       "SMALLINT",
       "SMALLINT",
       "CHAR(60)",
       "SMALLINT",
       "CHAR(1)",
       "SMALLINT",
       "CHAR(5)",
       "VARCHAR(50)",
       "CHAR(10)",
       "CHAR(10)",
       "SMALLINT"
    };

    /// <summary>
    /// Typy sloupců
    /// </summary>
    private static readonly string[] _ColumnType = {
      "GString",
      "GInt16",
      "GInt16",
      "GString",
      "GDate",
      "GDate",
      "GDateTime",
      "GString",
      "GString",
      "GString",
      "GInt16",
      "GInt16",
      "GInt16",
      "GString",
      "GString",
      "GString",
      "GString",
      "GString",
      "GInt16",
      "GInt16",
      "GInt16",
      "GString",
      "GInt16",
      "GString",
      "GInt16",
      "GString",
      "GString",
      "GString",
      "GString",
      "GInt16"
    };

    /// <summary>
    /// Velikost sloupců
    /// </summary>
    private static readonly int[] _ColumnSize = {
      7,
      2,
      2,
      254,
      0,
      0,
      3,
      12,
      254,
      60,
      2,
      2,
      2,
      60,
      60,
      2,
      2,
      2,
      2,
      2,
      2,
      60,
      2,
      1,
      2,
      5,
      50,
      10,
      10,
      2
    };

    /// <summary>
    /// Jestli je povinný sloupec či ne 
    /// (F - non-nullable)
    /// (T - nullable)
    /// </summary>
    private static readonly bool[] _ColumnMandatory = {
      true,
      true,
      false,
      false,
      false,
      false,
      true,
      true,
      false,
      false,
      true,
      true,
      true,
      false,
      false,
      false,
      false,
      false,
      false,
      true,
      true,
      false,
      true,
      false,
      true,
      false,
      false,
      false,
      false,
      true
    };

    /// <summary>
    /// Velikosti jednotlivých sloupců
    /// </summary>
    public static class ColumnSize
    {
      /// <summary>
      /// Holds the same numbers as _ColumnSize, accessible by column name. The two must be kept in
      /// step by hand.
      /// </summary>
      public static ushort sslden = 7;
      public static ushort aktivita = 2;
      public static ushort arw = 2;
      public static ushort poznamka = 254;
      public static ushort dat_od = 0;
      public static ushort dat_do = 0;
      public static ushort dat_zmena = 3;
      public static ushort zmenu_prov = 12;
      public static ushort nazev = 254;
      public static ushort format_cj = 60;
      public static ushort typ_den = 2;
      public static ushort priz_ext_den = 2;
      public static ushort krok_uza = 2;
      public static ushort format_cj_pis = 60;
      public static ushort format_cj_ext = 60;
      public static ushort sslden1 = 2;
      public static ushort sslden2 = 2;
      public static ushort sslden3 = 2;
      public static ushort rok_akt = 2;
      public static ushort priz_stu = 2;
      public static ushort priz_den_cj = 2;
      public static ushort format_spz = 60;
      public static ushort priz_uzav = 2;
      public static ushort sslden4 = 1;
      public static ushort priz_den_ts = 2;
      public static ushort spis_pl = 5;
      public static ushort spis_znak = 50;
      public static ushort ico = 10;
      public static ushort zkratka = 10;
      public static ushort rezim_nakl = 2;
    }
    #endregion

    /// <summary>
    /// Sets the key columns from a textual identifier through the base helper.
    /// </summary>
    protected override void SetSxsBase(string a_sxs)
    {
      this.SetPkValuesFromSxs(a_sxs);
    }

    /// <summary>
    /// Builds the textual key. For an Ixs-type object, it is the first key column's text alone. For
    /// other types, every key column's text is followed by "#", so the single key sslden yields its
    /// value plus "#".
    /// </summary>
    protected override string GetSxsBase()
    {
      string lsSxs = "";
      if (this.typ_obj.IsIxsType)
      {
        string lsColumn = this.PkColumns[0];
        IGDbType loValue = base.GetValue(lsColumn);
        lsSxs += this.Sql.ToUnlString(loValue);
      }
      else
      {
        foreach (string lsColumn in this.PkColumns)
        {
          IGDbType loValue = base.GetValue(lsColumn);
          lsSxs = lsSxs + this.Sql.ToUnlString(loValue) + "#";
        }
      }
      return lsSxs;
    }

    /// <summary>
    /// Uřízne řetězcové položky do patřičné délky
    /// </summary>
    public override void TrimValues()
    {
      // Only the GString columns are trimmed here. The GInt16, GDate and GDateTime columns are
      // left untouched, and a new string column must be added to this list by hand.
      GSslsdenDto loDto = (GSslsdenDto)this._dto;

      loDto.sslden.DbTrim();
      loDto.poznamka.DbTrim();
      loDto.zmenu_prov.DbTrim();
      loDto.nazev.DbTrim();
      loDto.format_cj.DbTrim();
      loDto.format_cj_pis.DbTrim();
      loDto.format_cj_ext.DbTrim();
      loDto.sslden1.DbTrim();
      loDto.sslden2.DbTrim();
      loDto.sslden3.DbTrim();
      loDto.format_spz.DbTrim();
      loDto.sslden4.DbTrim();
      loDto.spis_pl.DbTrim();
      loDto.spis_znak.DbTrim();
      loDto.ico.DbTrim();
      loDto.zkratka.DbTrim();
    }

    /// <summary>
    /// Uřízne položky GDbTypeDictionary do patřičné délky
    /// </summary>
    public override void TruncateValues(GDbTypeDictionary a_values)
    {
      // Walks the parallel arrays by index. A string is cut when its column type is GString and
      // the value is a non-null GString longer than _ColumnSize. For example, a 300-character
      // nazev is cut to its first 254 characters.
      for (int i = 0; i < this.Columns.Length; i++)
      {
        // Values of other runtime types, and null entries, are skipped, so only actual GString
        // instances are shortened. The change is made in place on the object held in the
        // dictionary.
        if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull && a_values[_Column[i]].GetType() == typeof(GString))
        {
          if (!(a_values[_Column[i]] as GString).IsNull && _ColumnSize[i] < (a_values[_Column[i]] as GString).Value.Length)
          {
            (a_values[_Column[i]] as GString).Value = (a_values[_Column[i]] as GString).Value.Substring(0, _ColumnSize[i]);
          }
        }
      }
    }

    /// <summary>
    /// Nastaví do DTO všechny hodnoty obsažené v parametru
    /// </summary>
    /// <param name="a_dto">DTO objekt</param>
    /// <param name="v_hodnoty">Kolekce aktualnich hodnot v objektu</param>
    /// <param name="a_not_null_object">Pokud true tak se neprovede zápis do dto u prvků takových objektů, které mají hodnotu null;</param>
    /// <param name="a_truncate">pokud true Textové řetězce jsou oříznuty dle limitu</param>
    [Obsolete("IGD")]
    public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
    {
      // A null entry is skipped only when a_not_null_object is true. Otherwise the null goes to
      // SetValue and is assigned to the DTO field.
      foreach (string ls_klic in v_hodnoty.Keys)
      {
        if (!(v_hodnoty[ls_klic] == null && a_not_null_object)) SetValue(a_dto, ls_klic, v_hodnoty[ls_klic], a_truncate);
      }
    }


    /// <summary>
    /// Vrací aktuální hodnoty v objektu
    /// </summary>
    /// <param name="a_dto">DTO objekt</param>
    /// <param name="a_not_null_object">Pokud true tak se neprovede zápis do dto u prvků takových objektů, které mají hodnotu null;</param>
    /// <returns>Kolekce aktualnich hodnot v objektu</returns>
    [Obsolete("IGD")]
    public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
    {
      // The returned dictionary lists the columns in the order of _Column. The extra property
      // priz_automatic_rok is not included.
      GDbTypeDictionary loHodnoty = new GDbTypeDictionary();

      foreach (var Column in this.Columns)
      {
        IGDbType loValue = GetValue(a_dto, Column);
        if (!(loValue == null && a_not_null_object)) loHodnoty.Add(Column, loValue);
      }
      return loHodnoty;
    }



    /// <summary>
    /// Nastaví hodnotu do příslušného sloupce v DTO
    /// </summary>
    /// <param name="a_dto">DTO objekt</param>
    /// <param name="a_val_name">Používá se pro nastavení hodnoty sloupce(bez table prefixu) enumu Column</param>
    /// <param name="a_value">Nová hodnota</param>
    /// <param name="a_truncate">pokud true Textové řetězce jsou oříznuty dle limitu</param>
    [Obsolete("IGD")]
    public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
    {
      // Sets one column on a DTO by name. If a_dto is this object's own DTO, the extra property is
      // tried first. Anything else must be a GSslsdenDto column name, and for such a column the
      // value is optionally truncated and then converted to the field's type.
      Boolean lbNalezeno = false;
      // SetValueExt is only consulted for the object's own DTO. For another DTO instance, the name
      // "priz_automatic_rok" reaches the switch and ends in an exception.
      if (a_dto == this._dto) lbNalezeno = SetValueExt(a_val_name, a_value);

      if (!lbNalezeno)
      {
        // The exact-type check rejects subclasses of GSslsdenDto as well as unrelated DTOs. It
        // runs outside the try block, so this exception is not rewrapped.
        if (a_dto.GetType() != typeof(GSslsdenDto)) throw new GArgumentException(String.Format("Interní chyba aplikace. " +
                 "Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
                "GSslsden", typeof(GSslsdenDto).ToString()));
        // Truncation changes the passed GString object itself, so a caller still holding that
        // value sees the shortened text.
        if ((a_value != null && !a_value.IsNull) && a_truncate)
        {
          for (int i = 0; i < this.Columns.Length; i++)
          {
            if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString))
              if (!a_value.IsNull && _ColumnSize[i] < (a_value as GString).Value.Length) (a_value as GString).Value = (a_value as GString).Value.Substring(0, _ColumnSize[i]);
          }
        }

        GSslsdenDto lrDto = (GSslsdenDto)a_dto;
        try
        {
          // Every case maps GDbTypeNull to a typed null of that column. The GInt16 columns also
          // accept other types through GInt16Converter, and the date columns convert between GDate
          // and GDateTime.
          switch (a_val_name)
          {
            case "sslden": { if (a_value is GDbTypeNull) lrDto.sslden = GDbType.GetNull<GString>(); else lrDto.sslden = (GString)a_value; break; }
            // A GInt16 is assigned as it is. Any other non-null value goes through
            // GInt16Converter.ConvertFrom, and if the converter fails, the catch below turns that
            // into an InvalidCastException.
            case "aktivita":
              {
                if (a_value is GDbTypeNull) lrDto.aktivita = GDbType.GetNull<GInt16>(); else
                {
                  var ls = a_value as GInt16; if (ls != null) lrDto.aktivita = ls; else lrDto.aktivita = (GInt16)new GInt16Converter().ConvertFrom(a_value);
                };
                break;
              }
            case "arw":
              {
                if (a_value is GDbTypeNull) lrDto.arw = GDbType.GetNull<GInt16>(); else
                {
                  var ls = a_value as GInt16; if (ls != null) lrDto.arw = ls; else lrDto.arw = (GInt16)new GInt16Converter().ConvertFrom(a_value);
                };
                break;
              }
            case "poznamka": { if (a_value is GDbTypeNull) lrDto.poznamka = GDbType.GetNull<GString>(); else lrDto.poznamka = (GString)a_value; break; }
            case "dat_od": { if (a_value is GDbTypeNull) lrDto.dat_od = GDbType.GetNull<GDate>(); else if (a_value is GDateTime) lrDto.dat_od = new GDate((GDateTime)a_value); else lrDto.dat_od = (GDate)a_value; break; }
            case "dat_do": { if (a_value is GDbTypeNull) lrDto.dat_do = GDbType.GetNull<GDate>(); else if (a_value is GDateTime) lrDto.dat_do = new GDate((GDateTime)a_value); else lrDto.dat_do = (GDate)a_value; break; }
            case "dat_zmena": { if (a_value is GDbTypeNull) lrDto.dat_zmena = GDbType.GetNull<GDateTime>(); else if (a_value is GDate) lrDto.dat_zmena = new GDateTime((GDate)a_value); else lrDto.dat_zmena = (GDateTime)a_value; break; }
            case "zmenu_prov": { if (a_value is GDbTypeNull) lrDto.zmenu_prov = GDbType.GetNull<GString>(); else lrDto.zmenu_prov = (GString)a_value; break; }
            case "nazev": { if (a_value is GDbTypeNull) lrDto.nazev = GDbType.GetNull<GString>(); else lrDto.nazev = (GString)a_value; break; }
            case "format_cj": { if (a_value is GDbTypeNull) lrDto.format_cj = GDbType.GetNull<GString>(); else lrDto.format_cj = (GString)a_value; break; }
            case "typ_den":
              {
                if (a_value is GDbTypeNull) lrDto.typ_den = GDbType.GetNull<GInt16>(); else
                {
                  var ls = a_value as GInt16; if (ls != null) lrDto.typ_den = ls; else lrDto.typ_den = (GInt16)new GInt16Converter().ConvertFrom(a_value);
                };
                break;
              }
            case "priz_ext_den":
              {
                if (a_value is GDbTypeNull) lrDto.priz_ext_den = GDbType.GetNull<GInt16>(); else
                {
                  var ls = a_value as GInt16; if (ls != null) lrDto.priz_ext_den = ls; else lrDto.priz_ext_den = (GInt16)new GInt16Converter().ConvertFrom(a_value);
                };
                break;
              }
            case "krok_uza":
              {
                if (a_value is GDbTypeNull) lrDto.krok_uza = GDbType.GetNull<GInt16>(); else
                {
                  var ls = a_value as GInt16; if (ls != null) lrDto.krok_uza = ls; else lrDto.krok_uza = (GInt16)new GInt16Converter().ConvertFrom(a_value);
                };
                break;
              }
            case "format_cj_pis": { if (a_value is GDbTypeNull) lrDto.format_cj_pis = GDbType.GetNull<GString>(); else lrDto.format_cj_pis = (GString)a_value; break; }
            case "format_cj_ext": { if (a_value is GDbTypeNull) lrDto.format_cj_ext = GDbType.GetNull<GString>(); else lrDto.format_cj_ext = (GString)a_value; break; }
            case "sslden1": { if (a_value is GDbTypeNull) lrDto.sslden1 = GDbType.GetNull<GString>(); else lrDto.sslden1 = (GString)a_value; break; }
            case "sslden2": { if (a_value is GDbTypeNull) lrDto.sslden2 = GDbType.GetNull<GString>(); else lrDto.sslden2 = (GString)a_value; break; }
            case "sslden3": { if (a_value is GDbTypeNull) lrDto.sslden3 = GDbType.GetNull<GString>(); else lrDto.sslden3 = (GString)a_value; break; }
            case "rok_akt":
              {
                if (a_value is GDbTypeNull) lrDto.rok_akt = GDbType.GetNull<GInt16>(); else
                {
                  var ls = a_value as GInt16; if (ls != null) lrDto.rok_akt = ls; else lrDto.rok_akt = (GInt16)new GInt16Converter().ConvertFrom(a_value);
                };
                break;
              }
            case "priz_stu":
              {
                if (a_value is GDbTypeNull) lrDto.priz_stu = GDbType.GetNull<GInt16>(); else
                {
                  var ls = a_value as GInt16; if (ls != null) lrDto.priz_stu = ls; else lrDto.priz_stu = (GInt16)new GInt16Converter().ConvertFrom(a_value);
                };
                break;
              }
            case "priz_den_cj":
              {
                if (a_value is GDbTypeNull) lrDto.priz_den_cj = GDbType.GetNull<GInt16>(); else
                {
                  var ls = a_value as GInt16; if (ls != null) lrDto.priz_den_cj = ls; else lrDto.priz_den_cj = (GInt16)new GInt16Converter().ConvertFrom(a_value);
                };
                break;
              }
            case "format_spz": { if (a_value is GDbTypeNull) lrDto.format_spz = GDbType.GetNull<GString>(); else lrDto.format_spz = (GString)a_value; break; }
            case "priz_uzav":
              {
                if (a_value is GDbTypeNull) lrDto.priz_uzav = GDbType.GetNull<GInt16>(); else
                {
                  var ls = a_value as GInt16; if (ls != null) lrDto.priz_uzav = ls; else lrDto.priz_uzav = (GInt16)new GInt16Converter().ConvertFrom(a_value);
                };
                break;
              }
            case "sslden4": { if (a_value is GDbTypeNull) lrDto.sslden4 = GDbType.GetNull<GString>(); else lrDto.sslden4 = (GString)a_value; break; }
            case "priz_den_ts":
              {
                if (a_value is GDbTypeNull) lrDto.priz_den_ts = GDbType.GetNull<GInt16>(); else
                {
                  var ls = a_value as GInt16; if (ls != null) lrDto.priz_den_ts = ls; else lrDto.priz_den_ts = (GInt16)new GInt16Converter().ConvertFrom(a_value);
                };
                break;
              }
            case "spis_pl": { if (a_value is GDbTypeNull) lrDto.spis_pl = GDbType.GetNull<GString>(); else lrDto.spis_pl = (GString)a_value; break; }
            case "spis_znak": { if (a_value is GDbTypeNull) lrDto.spis_znak = GDbType.GetNull<GString>(); else lrDto.spis_znak = (GString)a_value; break; }
            case "ico": { if (a_value is GDbTypeNull) lrDto.ico = GDbType.GetNull<GString>(); else lrDto.ico = (GString)a_value; break; }
            case "zkratka": { if (a_value is GDbTypeNull) lrDto.zkratka = GDbType.GetNull<GString>(); else lrDto.zkratka = (GString)a_value; break; }
            case "rezim_nakl":
              {
                if (a_value is GDbTypeNull) lrDto.rezim_nakl = GDbType.GetNull<GInt16>(); else
                {
                  var ls = a_value as GInt16; if (ls != null) lrDto.rezim_nakl = ls; else lrDto.rezim_nakl = (GInt16)new GInt16Converter().ConvertFrom(a_value);
                };
                break;
              }
            // An unknown column name throws here inside the try, so the caller actually receives
            // the InvalidCastException from the catch, with this exception as its inner exception.
            default: throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné" +
                               "[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSslsdenDto"));
          }
        }

        catch (Exception Ex)
        {
          // Every failure inside the switch, including a bad cast, a failed conversion or an
          // unknown name, surfaces as an InvalidCastException naming the column, with the original
          // exception attached.
          throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné" +
                  "[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GSslsdenDto"), Ex);
        }
      }
    }

    /// <summary>
    /// Vrací hodnotu z příslušného sloupce
    /// </summary>
    /// <param name="a_dto">DTO objekt</param>
    /// <param name="a_val_name">Používá se pro nastavení hodnoty sloupce(bez table prefixu) enumu Column</param>
    /// <returns>Hodnota</returns>
    [Obsolete("IGD")]
    public override IGDbType GetValue(IGDto a_dto, string a_val_name)
    {
      // As in SetValue, the DTO must be exactly GSslsdenDto, and this check runs before any
      // lookup.
      if (a_dto.GetType() != typeof(GSslsdenDto)) throw new GArgumentException(String.Format("Interní chyba aplikace." +
                "Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ",
               "GSslsden", typeof(GSslsdenDto).ToString()));

      GSslsdenDto lrDto = (GSslsdenDto)a_dto;

      IGDbType lrValue = null;
      // Returns the field object held by the DTO, not a copy, for each of the 30 column names. The
      // extra priz_automatic_rok property is not handled here.
      switch (a_val_name)
      {
        case "sslden": { lrValue = lrDto.sslden; break; }
        case "aktivita": { lrValue = lrDto.aktivita; break; }
        case "arw": { lrValue = lrDto.arw; break; }
        case "poznamka": { lrValue = lrDto.poznamka; break; }
        case "dat_od": { lrValue = lrDto.dat_od; break; }
        case "dat_do": { lrValue = lrDto.dat_do; break; }
        case "dat_zmena": { lrValue = lrDto.dat_zmena; break; }
        case "zmenu_prov": { lrValue = lrDto.zmenu_prov; break; }
        case "nazev": { lrValue = lrDto.nazev; break; }
        case "format_cj": { lrValue = lrDto.format_cj; break; }
        case "typ_den": { lrValue = lrDto.typ_den; break; }
        case "priz_ext_den": { lrValue = lrDto.priz_ext_den; break; }
        case "krok_uza": { lrValue = lrDto.krok_uza; break; }
        case "format_cj_pis": { lrValue = lrDto.format_cj_pis; break; }
        case "format_cj_ext": { lrValue = lrDto.format_cj_ext; break; }
        case "sslden1": { lrValue = lrDto.sslden1; break; }
        case "sslden2": { lrValue = lrDto.sslden2; break; }
        case "sslden3": { lrValue = lrDto.sslden3; break; }
        case "rok_akt": { lrValue = lrDto.rok_akt; break; }
        case "priz_stu": { lrValue = lrDto.priz_stu; break; }
        case "priz_den_cj": { lrValue = lrDto.priz_den_cj; break; }
        case "format_spz": { lrValue = lrDto.format_spz; break; }
        case "priz_uzav": { lrValue = lrDto.priz_uzav; break; }
        case "sslden4": { lrValue = lrDto.sslden4; break; }
        case "priz_den_ts": { lrValue = lrDto.priz_den_ts; break; }
        case "spis_pl": { lrValue = lrDto.spis_pl; break; }
        case "spis_znak": { lrValue = lrDto.spis_znak; break; }
        case "ico": { lrValue = lrDto.ico; break; }
        case "zkratka": { lrValue = lrDto.zkratka; break; }
        case "rezim_nakl": { lrValue = lrDto.rezim_nakl; break; }
        // Unlike SetValue, an unknown name here surfaces directly as an InvalidOperationException,
        // without being wrapped.
        default: throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
      }

      return lrValue;
    }


    #endregion
  }
}
