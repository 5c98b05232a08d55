/*
 * Server-side logic for one row of the ginstre table: it holds the row in a GGinstreDto, checks
 * it, and writes it together with its linked records. DbSave drives the flow. It trims strings,
 * turns save into insert or update, fills defaults and the computed audit columns, runs the
 * validation rules set up in the constructor, writes the row, then updates the linked vas.sslvspl
 * plan rows and the ginhobj record. Parallel static arrays describe each column by position and
 * back the name-based SetValue, GetValue and truncation helpers. The column properties read the
 * current DTO, while the update path also reads the original DTO loaded from the database.
 */
#pragma warning disable 1591
#pragma warning restore 1591

using System;

using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using Telvovio.Gin.Server;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
    public class GGinstre : GAdmAppLogicDtoGen<GGinstreDto>, IGDtoControler
    {
        /// <summary>
        /// Lists the same column names in the same order as the _Column array.
        /// </summary>
        public enum Column
        {
            ixs_tre,
            zkratka,
            nazev,
            poznamka,
            dat_od,
            dat_do,
            aktivita,
            dat_zmena,
            zmenu_prov,
            ixs_lpc,
            ixs_isu,
            spis_pl,
            spis_znak,
            spis_znak_spis,
            spis_znak_kopie,
            ixs_su_pod,
            ixs_fun_pod,
            spis_graf,
            spis_graf_v,
            ico,
            ixs_ext_ess
        };

        /// <summary>
        /// Per-column sizes with the same values as _ColumnSize. The fields are mutable statics,
        /// and the truncation code in this class reads _ColumnSize, not these.
        /// </summary>
        public static class ColumnSize
        {
            public static UInt16 ixs_tre = 12;
            public static UInt16 zkratka = 16;
            public static UInt16 nazev = 50;
            public static UInt16 poznamka = 254;
            public static UInt16 dat_od = 0;
            public static UInt16 dat_do = 0;
            public static UInt16 aktivita = 2;
            public static UInt16 dat_zmena = 3;
            public static UInt16 zmenu_prov = 12;
            public static UInt16 ixs_lpc = 12;
            public static UInt16 ixs_isu = 12;
            public static UInt16 spis_pl = 5;
            public static UInt16 spis_znak = 50;
            public static UInt16 spis_znak_spis = 50;
            public static UInt16 spis_znak_kopie = 50;
            public static UInt16 ixs_su_pod = 12;
            public static UInt16 ixs_fun_pod = 12;
            public static UInt16 spis_graf = 10;
            public static UInt16 spis_graf_v = 10;
            public static UInt16 ico = 10;
            public static UInt16 ixs_ext_ess = 12;
        };


        #region Statická část

        /// <summary>
        /// Table name returned by TableName. The single entry of _PkColumn makes ixs_tre the whole
        /// primary key, and GetSxsBase and SetDefaultValue rely on that.
        /// </summary>
        private static readonly string _TableName = "ginstre";
        private static readonly string[] _PkColumn = { 
         "ixs_tre" 
         };
        /// <summary>
        /// _Column, _DbColumnType, _ColumnType, _ColumnSize and _ColumnMandatory are parallel
        /// arrays of 21 entries, and index i in each describes the same column. For example, index
        /// 3 is poznamka: VARCHAR(254), GString, size 254, not mandatory. Adding a column means
        /// adding an entry at the same position in every array.
        /// </summary>
        private static readonly string[] _Column = {
          "ixs_tre",
          "zkratka",
          "nazev",
          "poznamka",
          "dat_od",
          "dat_do",
          "aktivita",
          "dat_zmena",
          "zmenu_prov",
          "ixs_lpc",
          "ixs_isu",
          "spis_pl",
          "spis_znak",
          "spis_znak_spis",
          "spis_znak_kopie",
          "ixs_su_pod",
          "ixs_fun_pod",
          "spis_graf",
          "spis_graf_v",
          "ico",
          "ixs_ext_ess" };
        /// <summary>
        /// Database column types by position, returned by DbColumnsType.
        /// </summary>
        private static readonly string[] _DbColumnType = {
          "CHAR(12)",
          "CHAR(16)",
          "VARCHAR(50)",
          "VARCHAR(254)",
          "DATE",
          "DATE",
          "SMALLINT",
          "DATETIME YEAR TO FRACTION(3)",
          "CHAR(12)",
          "CHAR(12)",
          "CHAR(12)",
          "CHAR(5)",
          "VARCHAR(50)",
          "VARCHAR(50)",
          "VARCHAR(50)",
          "CHAR(12)",
          "CHAR(12)",
          "CHAR(10)",
          "CHAR(10)",
          "CHAR(10)",
          "CHAR(12)" };
        /// <summary>
        /// Wrapper type names by position. TruncateValues and SetValue only shorten columns whose
        /// entry here is "GString".
        /// </summary>
        private static readonly string[] _ColumnType = {
          "GString",
          "GString",
          "GString",
          "GString",
          "GDate",
          "GDate",
          "GInt16",
          "GDateTime",
          "GString",
          "GString",
          "GString",
          "GString",
          "GString",
          "GString",
          "GString",
          "GString",
          "GString",
          "GString",
          "GString",
          "GString",
          "GString" };
        /// <summary>
        /// Maximum text lengths used when truncating GString columns. For the date and numeric
        /// columns these values are never used for truncation, because their type entry is not
        /// "GString".
        /// </summary>
        private static readonly int[] _ColumnSize = {
          12,
          16,
          50,
          254,
          0,
          0,
          2,
          3,
          12,
          12,
          12,
          5,
          50,
          50,
          50,
          12,
          12,
          10,
          10,
          10,
          12 };

        /// <summary>
        /// Mandatory flags by position, returned by ColumnMandatory. For example, nazev, ico and
        /// ixs_ext_ess are flagged true, while zkratka and spis_pl are not.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = {
          true,
          false,
          true,
          false,
          true,
          true,
          true,
          true,
          true,
          true,
          true,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          false,
          true,
          true };

        #endregion Statická část

        #region konstruktory

        /// <summary>
        /// Every constructor passes its arguments to the base and then runs GGinstreInit, so each
        /// instance gets the same object type and the same validation rules.
        /// </summary>
        public GGinstre()
            : base()
        {
            GGinstreInit();
        }

        /// <summary>
        /// Konstruktor "obsluhy" na serveru s daným spojením na databázi
        /// </summary>
        /// <param name="database">Spojení na databázi</param>
        public GGinstre(GDatabase database)
            : base(database)
        {
            GGinstreInit();
        }

        /// <summary>
        /// konstruktor pro aplikační server s daným kontextem a volitelně instancí databáze
        /// </summary>
        /// <param name="serverContext">GServerContext serveru v kontextu metody WebMethod na aplikačním serveru</param>
        /// <param name="database">instance spojení s databází</param>
        public GGinstre(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            GGinstreInit();
        }
        /// <summary>
        /// Sets typ_obj and registers validation rules keyed by column name, which CheckValue later
        /// runs against the DTO values. Rules are appended, so one column can carry several checks
        /// and they accumulate in the order added.
        /// </summary>
        private void GGinstreInit()
        {
            // typ_obj is also read by DbSaveExtIntVazba for its segment id and by GetSxsBase to
            // choose the key format, so it must be set before either is called.
            typ_obj = GGincobjEnumShort.Ginstre;

            // The key column gets the access rule for typ_obj, the system-protection rule, and a
            // lookup against the ginstre key column.
            ValidationRules.Add("ixs_tre", ValidatorActionAccess, typ_obj);
            ValidationRules.Add("ixs_tre", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Ginstre.IxsNeurceno);
            ValidationRules.Add("ixs_tre", ValidatorIxsIsInDb, GGincobjEnumShort.Ginstre.STabName, "ixs_tre");
            ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));

            ValidationRules.Add("dat_od", ValidatorNotNull);
            ValidationRules.Add("dat_do", ValidatorNotNull);
            // Besides the per-column not-null rules, dat_od and dat_do are checked as a pair, with
            // dat_od as the lower value.
            ValidationRules.Add("dat_od", "dat_do", ValidatorLowerHigher);

            ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
            ValidationRules.Add("nazev", ValidatorNotNull);

            ValidationRules.Add("dat_od", ValidatorNotNull);
            ValidationRules.Add("dat_do", ValidatorNotNull);
            ValidationRules.Add("aktivita", ValidatorNotNull);
            ValidationRules.Add("dat_zmena", ValidatorNotNull);
            ValidationRules.Add("zmenu_prov", ValidatorNotNull);
            ValidationRules.Add("ixs_lpc", ValidatorNotNull);
            ValidationRules.Add("ixs_isu", ValidatorNotNull);
            ValidationRules.Add("ixs_ext_ess", ValidatorNotNull);
            // All three filing-mark columns use ValidatorSpisZnakExistsInDb below, which checks
            // each mark against the row's spis_pl.
            ValidationRules.Add("spis_znak", ValidatorSpisZnakExistsInDb);
            ValidationRules.Add("spis_znak_spis", ValidatorSpisZnakExistsInDb);
            ValidationRules.Add("spis_znak_kopie", ValidatorSpisZnakExistsInDb);




            // Reference rules each name a lookup table and the column in it, for example
            // ixs_ext_ess against intsext.ixs_ext and zmenu_prov against ginszmp.ixs_zmp.
            ValidationRules.Add("ixs_ext_ess", ValidatorIsInDb, "intsext", "ixs_ext");
            ValidationRules.Add("ico", ValidatorIsInDb, "ginsico", "ico");
            ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
            ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
            ValidationRules.Add("ixs_lpc", ValidatorIsInDb, "ginllog", "ixs_lpc");
            ValidationRules.Add("ico", ValidatorNotNull);
            ValidationRules.Add("ico", ValidatorValueNotChaged);
            ValidationRules.Add("ico", ValidatorIxsIsInDb, "ginsico", "ico");
        }
        #endregion konstruktory

        /// <summary>
        /// Metoda uloží objekt do databáze
        /// </summary>
        /// <param name="a_rezim">Insert, Update nebo Save</param>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // The requested mode is stored on the instance first. It is rewritten below when it is
            // save, and later steps read Rezim rather than a_rezim.
            Rezim = a_rezim;

            // perform Trim operation on all mandatory/manipulated strings
            TrimValues();

            // For save, the operation depends on the key. A null or empty ixs_tre gives an insert
            // with a newly generated key, and any other value gives an update of that row.
            if (Rezim == GRezimObjEnum.save)
            {
                if (ixs_tre == null || ixs_tre.IsNullOrEmpty)
                {
                    Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    Rezim = GRezimObjEnum.update;
                }
            }

            bool insert = false;
            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;
                // On insert, defaults are filled first, then the computed audit columns, then
                // validation, so the validators see completed values. The key is generated only
                // after validation passes.
                SetDefaultValue();
                SetComputeValue(insert);
                CheckValue(insert);

                // Generování číslo insertovaného ixs, flush do dto
                ixs_tre = DbGetNewIxs();

                // The plan row is written after DbInsert so that it uses the newly generated
                // ixs_tre.
                DbInsert();
                DbSave_sslvspl(true);
            }
            else
            {
                // An update of a key that is not in the table stops here with a GAppDataException
                // carrying the key value and the column name, and nothing is written.
                if (!DbTestExists())
                {
                    throw new GAppDataException(
                      21300736,
                      21300029, new string[] { (string)ixs_tre, "ixs_tre" });
                }

                // DbLoadOrig fills the original DTO. The filing-mark validator, DbSave_sslvspl and
                // DbSave_ginhobj read it to compare with or fall back on stored values, so it must
                // run before validation.
                DbLoadOrig();

                // On update no defaults are applied. Only the audit columns are recomputed before
                // validation.
                SetComputeValue(insert);
                CheckValue(insert);

                DbUpdate();
                DbSave_sslvspl(false);
            }

            // ginhobj
            DbSave_ginhobj(insert);
        }

        /// <summary>
        /// Metoda inicializuje atributy objektu výchozími hodnotami
        /// </summary>
        /// <param name="setDefaultType">Pevně daný parametr s možnými hodnotami { new, compute }</param>
        public override void SetDefaultValue(SetDefaultTypeEnum setDefaultType, GDataDetailRequest a_pozadavek = null)
        {
            // The primary key is cleared first, so a defaulted object never keeps the key of an
            // existing row.
            ClearValues(PkColumns);

            // ico is taken from the current context here only when preparing a new window.
            // Otherwise SetComputeValue fills it on insert.
            if (setDefaultType == SetDefaultTypeEnum.BeforeShowNewWindow)
            {
                ico = this.GetCurrentIco();
            }

            // Supplies the server date for the default validity range.
            GGinscas sys_cas = new GGinscas();

            // aktivita
            if (!aktivita.HasValue())
            {
                // Each default below fills only a field that has no value, so values supplied by
                // the caller are kept.
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }
            // poznamka
            if (!poznamka.HasValue())
            {
                // poznamka and zkratka default to a single space rather than staying empty.
                poznamka = new GString(" ");
            }
            // dat_od
            if (!dat_od.HasValue())
            {
                dat_od = (GDate)sys_cas.GetServerDateTime(false);

            }
            // dat_do
            if (!dat_do.HasValue())
            {

                // The end of validity defaults to the server date plus 100 years, so a range
                // starting today ends on the same day a hundred years later.
                dat_do = (GDate)sys_cas.GetServerDateTime(false).BaseValue.AddYears(100);
            }

            // zkratka
            if (!zkratka.HasValue())
            {
                zkratka = new GString(" ");
            }

            // ixs_ext_ess 
            if (!ixs_ext_ess.HasValue())
            {
                ixs_ext_ess = new GString("0000AIE00006");  // NEZNAMY - v tabulce intsext
            }

        }

        /// <summary>
        /// Metoda nastaví vypočítávané atributy objektu (IČO, datum a autora změny) před uložením
        /// </summary>
        /// <param name="a_insert">Insert or Update</param>
        public override void SetComputeValue(bool a_insert)
        {
            // On insert, ico comes from the current context unless the caller set it. On update it
            // is left as sent.
            if (a_insert && !ico.HasValue())
            {
                ico = this.GetCurrentIco();
            }
            // Change time, changing user and session log id are overwritten on every save from the
            // server time and session info, so any values sent by a client are replaced.
            dat_zmena = new GDateTimeCurrent();
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
            ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;
        }

        /// <summary>
        /// Metoda otestuje hodnoty objektu před insertem/updatem
        /// </summary>
        /// <param name="a_insert">Insert or Update</param>
        public override void CheckValue(bool a_insert)
        {
            // TryValidate runs first, then the registered rules over a dictionary of the current
            // DTO. a_insert is passed on so that rules such as the filing-mark check can choose
            // between current and original values.
            TryValidate(a_insert);

            ValidationRules.Validate(a_insert, ginstre.ToGDbTypeDictionary(), null);
        }

        public override void DbSaveExtIntVazba(GString idExterni)
        {
            // Links the external id to this row's key under the segment of typ_obj.
            DbSaveExtIntVazba(ixs_tre, idExterni, typ_obj.IdSeg);
        }

        public override void DbSave_ginhobj(bool a_insert)
        {
            GGinhobj ginhobj = new GGinhobj();

            // When the current DTO has null for name or activity, as with a partial update, the
            // original DTO's value is used instead.
            GString nazev = ginstre.nazev ?? ginstre_orig.nazev;
            GInt16 aktivita = ginstre.aktivita ?? ginstre_orig.aktivita;
            DbSave_ginhobj(a_insert, (short)aktivita, (string)nazev, "");
        }
        /// <summary>
        /// Keeps vas.sslvspl in step with spis_pl. On insert it adds one row built from the DTO,
        /// but only when spis_pl has a value. On update it acts only when spis_pl is non-null and
        /// differs from the original. In that case it first marks every active plan row of this key
        /// as cancelled. Then, if the new plan has a value, it either updates the single existing
        /// row for that key and plan or inserts a new one.
        /// </summary>
        public void DbSave_sslvspl(bool a_insert)
        {
            if (a_insert)
            {
                // novy spisovy plan u typu subjektu
                if (ginstre.spis_pl.HasValue())
                {
                    // The DTO itself supplies the named parameters, so its field names must match
                    // the placeholders.
                    Sql.DbCommand(21300374, @"INSERT INTO vas.sslvspl ( ixs_tre, spis_pl, poznamka, aktivita, dat_zmena, zmenu_prov ) 
                                VALUES ( :ixs_tre, :spis_pl, :poznamka, :aktivita, :dat_zmena, :zmenu_prov ) ",
                           ginstre
                   );
                }
            }
            else
            {
                // spisovy plan prisoudeny typu subjektu
                // pokud se vyskytuji zmeny tak je nejprve neplatny spis.plan deaktivovan a pote pripadne
                //        pridan plati spis. plan
                if (ginstre.spis_pl != null)
                {
                    // A null spis_pl skips all plan changes. A changed one without a value still
                    // cancels the active plan rows but adds none.
                    if (!(ginstre.spis_pl).IsEquals(ginstre_orig.spis_pl))
                    {
                        Sql.DbCommand(21300375, @"UPDATE vas.sslvspl
                                                       SET aktivita = :v_akt_zru,
				                                           dat_zmena = :v_dat_zmena,
				                                           zmenu_prov = :v_zmenu_prov
                                                     WHERE ixs_tre = :v_ixs_tre
                                                       AND aktivita = :v_akt_akt
                                              ",
                                    new
                                    {
                                        v_akt_zru = new GInt16((short)GGincaktEnumShort.Zrusen),
                                        v_dat_zmena = new GDateTimeCurrent(),
                                        v_zmenu_prov = ginstre.zmenu_prov,
                                        v_ixs_tre = ginstre.ixs_tre,
                                        v_akt_akt = new GInt16((short)GGincaktEnumShort.Aktivni)
                                    });


                        if (ginstre.spis_pl.HasValue())
                        {
                            // A count of exactly 1 rewrites that row with the new activity and
                            // audit values. Any other count, including 0, leads to an insert.
                            if (Sql.DbSelectCount(21300376, @"SELECT Count(*) FROM vas.sslvspl WHERE ixs_tre = :ixs_tre AND spis_pl = :spis_pl", ginstre) == 1)
                            {
                                Sql.DbCommand(21300377, @"UPDATE vas.sslvspl
                                                       SET aktivita = :aktivita,
				                                           dat_zmena = :dat_zmena,
				                                           zmenu_prov = :zmenu_prov
                                                     WHERE ixs_tre = :ixs_tre
                                                       AND spis_pl = :spis_pl
                                              ",
                                              new
                                              {
                                                  ixs_tre = ginstre.ixs_tre,
                                                  spis_pl = ginstre.spis_pl,
                                                  poznamka = GetValueNew("poznamka"),
                                                  aktivita = GetValueNew("aktivita"),
                                                  dat_zmena = new GDateTimeCurrent(),
                                                  zmenu_prov = ginstre.zmenu_prov
                                              });
                            }
                            else
                            {
                                Sql.DbCommand(21300378, @"INSERT INTO vas.sslvspl ( ixs_tre, spis_pl, poznamka, aktivita, dat_zmena, zmenu_prov ) 
                                        VALUES ( :ixs_tre, :spis_pl, :poznamka, :aktivita, :dat_zmena, :zmenu_prov ) ",
                                               new
                                               {
                                                   ixs_tre = ginstre.ixs_tre,
                                                   spis_pl = ginstre.spis_pl,
                                                   poznamka = GetValueNew("poznamka"),
                                                   aktivita = GetValueNew("aktivita"),
                                                   dat_zmena = new GDateTimeCurrent(),
                                                   zmenu_prov = ginstre.zmenu_prov
                                               }

                                       );

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Validator for the filing-mark columns. It returns an empty message whenever it does not
        /// throw, and reports failures as exceptions. A null value passes, and a value that is not
        /// a GString raises ArgumentException. A non-empty mark needs a plan and exactly one
        /// matching vas.sslsspz row for that plan and mark.
        /// </summary>
        public string ValidatorSpisZnakExistsInDb(bool a_insert, string a_coll_name, IGDbType a_value, params object[] a_Params)
        {
            string validacniChybovaHlaska = "";

            if (a_value != null)
            {
                if (a_value is GString)
                {
                    GString value = a_value as GString;

                    if (!value.IsNullOrEmpty)
                    {
                        GString spis_pl;
                        // On insert the plan must come from the current DTO. On update a null
                        // current plan falls back to the stored one, so an update that sends only
                        // spis_znak is checked against the plan already in the database.
                        if (a_insert)
                        {
                            spis_pl = ginstre.spis_pl;
                        }
                        else
                        {
                            spis_pl = ginstre.spis_pl ?? ginstre_orig.spis_pl;
                        }
                        if (spis_pl == null || spis_pl.IsNullOrEmpty)
                        {
                            throw new GAppDataException(21300099, 21300063, new string[] { a_coll_name });
                        }

                        if (Sql.DbSelectCount(21300379,
                                                         @"SELECT Count(*) FROM vas.sslsspz WHERE spis_pl = :spis_pl AND spis_znak = :spis_znak ",
                                                         new { spis_pl = spis_pl, spis_znak = value }) != 1)
                        {
                            throw new GAppDataException(21300100, 21300064, new string[] { (string)value, a_coll_name, (string)spis_pl });
                        }
                    }
                }
                else
                {
                    throw new System.ArgumentException();
                }
            }

            return validacniChybovaHlaska;
        }

        #region DTO

        /// <summary>
        /// Typed views of the base class's current and original DTO. The casts throw if a DTO of
        /// another type was assigned.
        /// </summary>
        private GGinstreDto ginstre
        {
            get { return (GGinstreDto)_dto; }
        }

        private GGinstreDto ginstre_orig
        {
            get { return (GGinstreDto)_dto_orig; }
        }

        /// <summary>
        /// The metadata accessors return the static arrays themselves, so a caller that changes an
        /// element changes it for every instance.
        /// </summary>
        public string TableName { get { return _TableName; } }
        public string[] PkColumns { get { return _PkColumn; } }
        public string[] Columns { get { return _Column; } }
        public string[] DbColumnsType { get { return _DbColumnType; } }
        public string[] ColumnsType { get { return _ColumnType; } }
        public int[] ColumnsSize { get { return _ColumnSize; } }
        public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

        /// <summary>
        /// Each column property reads and writes the current DTO directly, and setting one replaces
        /// the field's object reference.
        /// </summary>
        public GString ixs_tre { get { return ginstre.ixs_tre; } set { ginstre.ixs_tre = value; } }
        public GString zkratka { get { return ginstre.zkratka; } set { ginstre.zkratka = value; } }
        public GString nazev { get { return ginstre.nazev; } set { ginstre.nazev = value; } }
        public GString poznamka { get { return ginstre.poznamka; } set { ginstre.poznamka = value; } }
        public GDate dat_od { get { return ginstre.dat_od; } set { ginstre.dat_od = value; } }
        public GDate dat_do { get { return ginstre.dat_do; } set { ginstre.dat_do = value; } }
        public GInt16 aktivita { get { return ginstre.aktivita; } set { ginstre.aktivita = value; } }
        public GDateTime dat_zmena { get { return ginstre.dat_zmena; } set { ginstre.dat_zmena = value; } }
        public GString zmenu_prov { get { return ginstre.zmenu_prov; } set { ginstre.zmenu_prov = value; } }
        public GString ixs_lpc { get { return ginstre.ixs_lpc; } set { ginstre.ixs_lpc = value; } }
        public GString ixs_isu { get { return ginstre.ixs_isu; } set { ginstre.ixs_isu = value; } }
        public GString spis_pl { get { return ginstre.spis_pl; } set { ginstre.spis_pl = value; } }
        public GString spis_znak { get { return ginstre.spis_znak; } set { ginstre.spis_znak = value; } }
        public GString spis_znak_spis { get { return ginstre.spis_znak_spis; } set { ginstre.spis_znak_spis = value; } }
        public GString spis_znak_kopie { get { return ginstre.spis_znak_kopie; } set { ginstre.spis_znak_kopie = value; } }
        public GString ixs_su_pod { get { return ginstre.ixs_su_pod; } set { ginstre.ixs_su_pod = value; } }
        public GString ixs_fun_pod { get { return ginstre.ixs_fun_pod; } set { ginstre.ixs_fun_pod = value; } }
        public GString spis_graf { get { return ginstre.spis_graf; } set { ginstre.spis_graf = value; } }
        public GString spis_graf_v { get { return ginstre.spis_graf_v; } set { ginstre.spis_graf_v = value; } }
        public GString ico { get { return ginstre.ico; } set { ginstre.ico = value; } }
        public GString ixs_ext_ess { get { return ginstre.ixs_ext_ess; } set { ginstre.ixs_ext_ess = value; } }

        protected override void SetSxsBase(string a_sxs)
        {
            this.SetPkValuesFromSxs(a_sxs);
        }

        /// <summary>
        /// Builds the string form of the key. For ixs types it is only the first key column's
        /// value. Otherwise each key column's value is followed by "#", so two key columns give
        /// value1#value2#.
        /// </summary>
        protected override string GetSxsBase()
        {
            string sxs = "";
            if (typ_obj.IsIxsType)
            {
                sxs += Sql.ToUnlString(GetValue(PkColumns[0]));
            }
            else
            {
                foreach (string column in PkColumns)
                {
                    sxs = sxs + Sql.ToUnlString(GetValue(column)) + "#";
                }
            }
            return sxs;
        }

        /// <summary>
        /// Trims every string column of the current DTO in place through DbTrim. The date columns
        /// and aktivita are left untouched.
        /// </summary>
        public override void TrimValues()
        {
            GGinstreDto dto = ginstre;
            dto.ixs_tre.DbTrim();
            dto.zkratka.DbTrim();
            dto.nazev.DbTrim();
            dto.poznamka.DbTrim();
            dto.zmenu_prov.DbTrim();
            dto.ixs_lpc.DbTrim();
            dto.ixs_isu.DbTrim();
            dto.spis_pl.DbTrim();
            dto.spis_znak.DbTrim();
            dto.spis_znak_spis.DbTrim();
            dto.spis_znak_kopie.DbTrim();
            dto.ixs_su_pod.DbTrim();
            dto.ixs_fun_pod.DbTrim();
            dto.spis_graf.DbTrim();
            dto.spis_graf_v.DbTrim();
            dto.ico.DbTrim();
            dto.ixs_ext_ess.DbTrim();
        }

        /// <summary>
        /// Shortens GString values in the given dictionary to _ColumnSize, changing the objects in
        /// place. It skips non-string columns, missing keys, nulls and values of any other runtime
        /// type. For example, a 60-character nazev is cut to its first 50 characters.
        /// </summary>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] != "GString" || !a_values.ContainsKey(_Column[i]))
                {
                    continue;
                }
                IGDbType value = a_values[_Column[i]];
                // The check requires exactly GString, so values of a derived type are not
                // truncated.
                if (value == null || value.IsNull || value.GetType() != typeof(GString))
                {
                    continue;
                }
                GString text = (GString)value;
                if (!text.IsNull && text.Value.Length > _ColumnSize[i])
                {
                    text.Value = text.Value.Substring(0, _ColumnSize[i]);
                }
            }
        }

        /// <summary>
        /// Copies every dictionary entry through SetValue. With a_not_null_object, null entries are
        /// skipped, so they do not clear fields already set on the DTO.
        /// </summary>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            foreach (string name in v_hodnoty.Keys)
            {
                if (v_hodnoty[name] == null && a_not_null_object)
                {
                    continue;
                }
                SetValue(a_dto, name, v_hodnoty[name], a_truncate);
            }
        }

        /// <summary>
        /// Collects values in column order into a new dictionary. With a_not_null_object, null
        /// fields are left out rather than stored as null entries.
        /// </summary>
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary values = new GDbTypeDictionary();
            foreach (string column in Columns)
            {
                IGDbType value = GetValue(a_dto, column);
                if (value == null && a_not_null_object)
                {
                    continue;
                }
                values.Add(column, value);
            }
            return values;
        }

        /// <summary>
        /// Assigns one named value. For this object's own DTO, SetValueExt gets the first chance,
        /// and if it reports the value handled, nothing else happens. Otherwise the DTO type is
        /// checked, string values are optionally truncated, and the value is converted to the
        /// column's wrapper type.
        /// </summary>
        public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
        {
            bool handled = false;
            if (ReferenceEquals(a_dto, _dto))
            {
                handled = SetValueExt(a_val_name, a_value);
            }
            if (handled)
            {
                return;
            }

            if (a_dto.GetType() != typeof(GGinstreDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinstre", typeof(GGinstreDto).ToString()));
            }

            // Truncation changes the passed GString object itself, so the caller's value is
            // shortened too.
            if (a_truncate && a_value != null && !a_value.IsNull)
            {
                int index = Array.IndexOf(_Column, a_val_name);
                if (index >= 0 && _ColumnType[index] == "GString" && a_value.GetType() == typeof(GString))
                {
                    GString text = (GString)a_value;
                    if (text.Value.Length > _ColumnSize[index])
                    {
                        text.Value = text.Value.Substring(0, _ColumnSize[index]);
                    }
                }
            }

            GGinstreDto dto = (GGinstreDto)a_dto;
            // Any failure inside the switch, whether a bad cast or an unknown column name, is
            // rethrown as InvalidCastException with the original exception inside.
            try
            {
                switch (a_val_name)
                {
                    case "ixs_tre": dto.ixs_tre = ToGString(a_value); break;
                    case "zkratka": dto.zkratka = ToGString(a_value); break;
                    case "nazev": dto.nazev = ToGString(a_value); break;
                    case "poznamka": dto.poznamka = ToGString(a_value); break;
                    case "dat_od": dto.dat_od = ToGDate(a_value); break;
                    case "dat_do": dto.dat_do = ToGDate(a_value); break;
                    case "aktivita": dto.aktivita = ToGInt16(a_value); break;
                    case "dat_zmena": dto.dat_zmena = ToGDateTime(a_value); break;
                    case "zmenu_prov": dto.zmenu_prov = ToGString(a_value); break;
                    case "ixs_lpc": dto.ixs_lpc = ToGString(a_value); break;
                    case "ixs_isu": dto.ixs_isu = ToGString(a_value); break;
                    case "spis_pl": dto.spis_pl = ToGString(a_value); break;
                    case "spis_znak": dto.spis_znak = ToGString(a_value); break;
                    case "spis_znak_spis": dto.spis_znak_spis = ToGString(a_value); break;
                    case "spis_znak_kopie": dto.spis_znak_kopie = ToGString(a_value); break;
                    case "ixs_su_pod": dto.ixs_su_pod = ToGString(a_value); break;
                    case "ixs_fun_pod": dto.ixs_fun_pod = ToGString(a_value); break;
                    case "spis_graf": dto.spis_graf = ToGString(a_value); break;
                    case "spis_graf_v": dto.spis_graf_v = ToGString(a_value); break;
                    case "ico": dto.ico = ToGString(a_value); break;
                    case "ixs_ext_ess": dto.ixs_ext_ess = ToGString(a_value); break;
                    default:
                        throw new NotImplementedException(string.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinstreDto"));
                }
            }
            catch (Exception ex)
            {
                throw new InvalidCastException(string.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, "GGinstreDto"), ex);
            }
        }

        /// <summary>
        /// A GDbTypeNull becomes a typed null GString. Any other value must already be a GString,
        /// or the cast throws and SetValue reports it.
        /// </summary>
        private static GString ToGString(IGDbType a_value)
        {
            if (a_value is GDbTypeNull)
            {
                return GDbType.GetNull<GString>();
            }
            return (GString)a_value;
        }

        /// <summary>
        /// Also accepts a GDateTime by converting its DateTime into a GDate, so date-time input can
        /// fill the date columns.
        /// </summary>
        private static GDate ToGDate(IGDbType a_value)
        {
            if (a_value is GDbTypeNull)
            {
                return GDbType.GetNull<GDate>();
            }
            if (a_value is GDateTime)
            {
                return new GDate((DateTime)(GDateTime)a_value);
            }
            return (GDate)a_value;
        }

        /// <summary>
        /// The reverse of ToGDate: a GDate is widened into a GDateTime, and a GDbTypeNull becomes a
        /// typed null.
        /// </summary>
        private static GDateTime ToGDateTime(IGDbType a_value)
        {
            if (a_value is GDbTypeNull)
            {
                return GDbType.GetNull<GDateTime>();
            }
            if (a_value is GDate)
            {
                return new GDateTime((DateTime)(GDate)a_value);
            }
            return (GDateTime)a_value;
        }

        private static GInt16 ToGInt16(IGDbType a_value)
        {
            if (a_value is GDbTypeNull)
            {
                return GDbType.GetNull<GInt16>();
            }
            // 32-bit and 64-bit integer wrappers are parsed into GInt16. Any other type must
            // already be GInt16.
            if (a_value is GInt64 || a_value is GInt32)
            {
                return GInt16.Parse((object)a_value);
            }
            return (GInt16)a_value;
        }

        /// <summary>
        /// Maps a column name to the matching DTO field. A DTO of another type throws
        /// GArgumentException, and an unknown name throws InvalidOperationException.
        /// </summary>
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
        {
            if (a_dto.GetType() != typeof(GGinstreDto))
            {
                throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinstre", typeof(GGinstreDto).ToString()));
            }
            GGinstreDto dto = (GGinstreDto)a_dto;
            switch (a_val_name)
            {
                case "ixs_tre": return dto.ixs_tre;
                case "zkratka": return dto.zkratka;
                case "nazev": return dto.nazev;
                case "poznamka": return dto.poznamka;
                case "dat_od": return dto.dat_od;
                case "dat_do": return dto.dat_do;
                case "aktivita": return dto.aktivita;
                case "dat_zmena": return dto.dat_zmena;
                case "zmenu_prov": return dto.zmenu_prov;
                case "ixs_lpc": return dto.ixs_lpc;
                case "ixs_isu": return dto.ixs_isu;
                case "spis_pl": return dto.spis_pl;
                case "spis_znak": return dto.spis_znak;
                case "spis_znak_spis": return dto.spis_znak_spis;
                case "spis_znak_kopie": return dto.spis_znak_kopie;
                case "ixs_su_pod": return dto.ixs_su_pod;
                case "ixs_fun_pod": return dto.ixs_fun_pod;
                case "spis_graf": return dto.spis_graf;
                case "spis_graf_v": return dto.spis_graf_v;
                case "ico": return dto.ico;
                case "ixs_ext_ess": return dto.ixs_ext_ess;
                default:
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
        }

        #endregion DTO
    }
}
