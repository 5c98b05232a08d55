/*
 * Maps the ginsobd table of periods onto an application-logic object. The class holds the table's
 * column metadata, exposes a GGinsobdDto through typed properties and a name-based
 * SetValue/GetValue switch, and registers its validation rules when constructed. DbSave resolves a
 * save into an insert or an update, fills default and computed values, validates, and rejects a
 * date range that collides with another period of the same ico before writing the row. After an
 * insert, UpdateOtherAktivita re-reads every period of that ico and re-saves each one whose
 * aktivita no longer fits today's date. GetDate suggests the start date for the next period of an
 * ico, and the parallel column arrays must stay aligned by index because truncation walks them
 * together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Server;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Tabulka GINSOBD obdobi
	/// </summary>
	/// <link type="dto">GGinsobdDto</link>
	/// <link type="spod">ISpodGGinsobd.cs</link>
	/// <link type="spod">ISpodGGinsobd2.cs</link>
	/// <link type="spod">ISpodGGinsobd3.cs</link>
	/// <link type="spod">IGGinsobd.cs</link>
	/// <link type="aplspec">GGinsobd.cs</link>
	public class GGinsobd: GAdmAppLogicDtoGen<GGinsobdDto>, IGDtoControler
	{
        // Column names, as the detail pieces name the fields.
        public const string rectkey_aktivita = "aktivita";
        public const string rectkey_dat_od = "dat_od";
        public const string rectkey_dat_zmena = "dat_zmena";
        public const string rectkey_ico = "ico";
        public const string rectkey_ixs_obd = "ixs_obd";
        public const string rectkey_nazev = "nazev";
        public const string rectkey_zkratka = "zkratka";
        public const string rectkey_zmenu_prov = "zmenu_prov";

        /// <summary>
        /// Nazvy sloupcu tabulky a pocet
        /// </summary>
		#region Deklarace vlastnosti tridy, jména tabulky a sloupců
        private static readonly string _TableName   = "ginsobd";
        /// <summary>
        /// Single-column primary key. GetSxsBase reads only element 0 when typ_obj is an IXS type.
        /// </summary>
        private static readonly string[] _PkColumn  = { "ixs_obd" };
        /// <summary>
        /// The order here defines the index i that TruncateValues and SetValue use to look up
        /// _ColumnType[i] and _ColumnSize[i]. Every array below has eleven entries in this same
        /// order, so index 3 is nazev, typed GString and sized 254.
        /// </summary>
        private static readonly string[] _Column    = { "ixs_obd"	,"ico"	,"ixs_ext"	,"nazev"	,"dat_od"	,"dat_do"	,"aktivita"	,"dat_zmena"	,"zmenu_prov"	,"por_cislo_obd_max"	,"zkratka"	};
        /// <summary>
        /// Textual database types, indexed like _Column. Nothing in this class reads them except
        /// the DbColumnsType property.
        /// </summary>
        private static readonly string[] _DbColumnType ={ "CHAR(12)"	,"CHAR(10)"	,"CHAR(12)"	,"VARCHAR(254)"	,"DATE"	,"DATE"	,"SMALLINT"	,"DATETIME YEAR TO FRACTION(3)"	,"CHAR(12)"	,"INTEGER"	,"CHAR(16)"	};
        /// <summary>
        /// Wrapper type names are compared as plain strings. Truncation applies only to entries
        /// equal to "GString".
        /// </summary>
        private static readonly string[] _ColumnType ={ "GString"	,"GString"	,"GString"	,"GString"	,"GDate"	,"GDate"	,"GInt16"	,"GDateTime"	,"GString"	,"GInt32"	,"GString"	};
        /// <summary>
        /// Maximum lengths used when truncating string columns. The entries for non-string columns,
        /// such as 0 for the dates, are never used by truncation here.
        /// </summary>
        private static readonly int[] _ColumnSize = { 12	,10	,12	,254	,0	,0	,2	,3	,12	,4	,16	};
        /// <summary>
        /// Mandatory flags by column index, exposed only through ColumnMandatory. The not-null
        /// checks that actually run are registered separately in GGinsobdInit.
        /// </summary>
        private static readonly bool[] _ColumnMandatory = { true, true, true, false, true, false, true, true, true, true, false };
        /// <summary>
        /// Repeats _ColumnSize as named public static fields, which callers can write. Truncation
        /// in this class reads _ColumnSize, never these fields, so changing one here does not
        /// change how values are cut.
        /// </summary>
        public static class ColumnSize
        {
            public static ushort ixs_obd = 12;
            public static ushort ico = 10;
            public static ushort ixs_ext = 12;
            public static ushort nazev = 254;
            public static ushort dat_od = 0;
            public static ushort dat_do = 0;
            public static ushort aktivita = 2;
            public static ushort dat_zmena = 3;
            public static ushort zmenu_prov = 12;
            public static ushort por_cislo_obd_max = 4;
            public static ushort zkratka = 16;
        }
        /// <summary>
        /// Declared in the same order as _Column, so (int)Column.nazev is 3, the index of "nazev"
        /// in the metadata arrays.
        /// </summary>
        public enum Column
        {
            ixs_obd,
            ico,
            ixs_ext,
            nazev,
            dat_od,
            dat_do,
            aktivita,
            dat_zmena,
            zmenu_prov,
            por_cislo_obd_max,
            zkratka,
        }
        #endregion Sloupce


        #region Konstruktor

        #region Default konstruktor
        /// <summary>
        /// Default konstruktor bez paramatru pro serializator
        /// </summary>
		public GGinsobd()
		{
			//volej inicializacni rutinu
            GGinsobdInit();
        }
		#endregion Default konstruktor

		#region Konstruktor s database
        /// <summary>
        /// Konstruktor s databazi
        /// </summary>
        /// <param name="database">Databaze</param>
		public GGinsobd(GDatabase database):base (database)
		{
            //volej inicializacni rutinu
            GGinsobdInit();
		}
		#endregion Konstruktr s database

        #region Konstruktor s server a context
        /// <summary>
        /// Konstruktor s ServerContext
        /// </summary>
        public GGinsobd(GServerContext serverContext, GDatabase database = null)
            : base(serverContext, database)
        {
            //volej inicializacni rutinu
            GGinsobdInit();
        }
        #endregion Konstruktr s ServerContext


        /// <summary>
        /// Inicializace tridy
        /// </summary>
        #region GGinsobdInit
	    private void GGinsobdInit()
		{
            // Set first because DbSaveExtIntVazba uses typ_obj.IdSeg and GetSxsBase uses
            // typ_obj.IsIxsType.
            typ_obj = GGincobjEnumShort.Ginsobd;

            // The version check runs once, at construction. When it fails, zkratka is registered
            // as a disabled column for this instance.
            if (IsPovolZkratka() == false)
            {
                AddDisabledColumn("zkratka");
            }

			// specificke validacni tabulky
            // kontrola pristupu k akci
            ValidationRules.Add("ixs_obd", new GAdmDataValidationRule.ValidacniFunkce(ValidatorActionAccess), GGincobjEnumShort.Ginsisu);

            // Checks ixs_obd against the table named by Ginsobd.STabName, using the ixs_obd
            // column.
            ValidationRules.Add("ixs_obd", new GAdmDataValidationRule.ValidacniFunkce(ValidatorIxsIsInDb), GGincobjEnumShort.Ginsobd.STabName, "ixs_obd");
            // validace obecnych vztahu
            ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(ValidatorIsInIGDbEnumShort), typeof(GGincaktEnumShort));

            // Both ends of a period must be present before ValidatorLowerHigher compares dat_od
            // with dat_do.
            ValidationRules.Add("dat_od", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("dat_do", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("dat_od", "dat_do", new GAdmDataValidationRule.ValidacniFunkce2(ValidatorLowerHigher));
            // nazev is optional in _ColumnMandatory but is still required to be non-empty by this
            // rule.
            ValidationRules.Add("nazev", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNullOrEmpty));

            // validace not null sloupcu
            ValidationRules.Add("ico", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            // On insert, ixs_ext is always filled by SetDefaultValue. On update, it is copied from
            // the stored row, so this rule sees a value on both paths.
            ValidationRules.Add("ixs_ext", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("dat_od", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("dat_zmena", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            ValidationRules.Add("zmenu_prov", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            // Satisfied on insert by the default of 0 from SetDefaultValue and on update by the
            // value copied from the stored row.
            ValidationRules.Add("por_cislo_obd_max", new GAdmDataValidationRule.ValidacniFunkce(ValidatorNotNull));
            
            // validace vztahu na ICO
            ValidationRules.Add("ico", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "ekosico", "ico");
            // validace vazba externi
            ValidationRules.Add("ixs_ext", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "intsext", "ixs_ext");
            // validace vztahu na aktivitu
            ValidationRules.Add("aktivita", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "gincakt", "aktivita");

            // validace vztahu na provedeni zmeny
            ValidationRules.Add("zmenu_prov", new GAdmDataValidationRule.ValidacniFunkceMulti(ValidatorIsInDb), "ginszmp", "ixs_zmp");
        }
        #endregion Inicializace tridy
        #endregion Konstruktor


		#region Override zakladnich metod

        
        /// <summary>
        /// Order matters: the mode is resolved, defaults and computed values are filled, validation
        /// runs, the overlap check runs, and only then is the row written. The hierarchical save
        /// hook is called last on both paths.
        /// </summary>
        public override void DbSave(GRezimObjEnum a_rezim)
        {
            // Rezim lives on the instance. SetComputeValue, CheckValue and UpdateObdobiBefore read
            // it, so it must be set before any of them run.
            Rezim = a_rezim;

            // Trimming first means the emptiness test on ixs_obd and all later validation see
            // trimmed strings.
            TrimValues();

            // Only the generic save mode is resolved here: an empty key means insert, anything
            // else means update. Explicit insert or update modes pass through unchanged.
            if (Rezim == GRezimObjEnum.save)
            {
                if (ixs_obd == null || ixs_obd.IsNullOrEmpty)
                {
                    Rezim = GRezimObjEnum.insert;
                }
                else
                {
                    Rezim = GRezimObjEnum.update;
                }
            }


            bool insert = false;
            // Queried once, before any write. For an insert, it tells whether the ico already had
            // periods before this row was added.
            bool existObdobiIco = ExistObdobiIco(ico);
            if (Rezim == GRezimObjEnum.insert)
            {
                insert = true;
                // Defaults are applied only on insert. An update keeps the values the caller
                // supplied.
                SetDefaultValue();
                SetComputeValue(insert);

                CheckValue(insert);

                // A new key is requested only after CheckValue has passed.
                ixs_obd = DbGetNewIxs();

                // Runs before DbInsert, so the new row is not yet among the periods it is compared
                // against.
                UpdateObdobiBefore(existObdobiIco);
                DbInsert();
                // After the insert, the aktivita of every period of this ico, the new one
                // included, is brought in line with today's date.
                UpdateOtherAktivita();
            }
            else
            {
                // Updating a key that has no row throws GAppDataException carrying that key.
                if (DbTestExists() == false)
                {
                    throw new GAppDataException(33000895, 21300029, ixs_obd, "ixs_obd"); // object neexistuje
                }

                // Loads the stored row into _dto_orig. SetComputeValue reads it to restore ico,
                // ixs_ext and por_cislo_obd_max, so this load must come first.
                DbLoadOrig();
                SetComputeValue(insert);

                CheckValue(insert);

                UpdateObdobiBefore(existObdobiIco);
                // Unlike the insert path, an update does not call UpdateOtherAktivita afterwards.
                DbUpdate();
            }

            //ulozeni tabulek z hierarchickeho rozedeleni
            DbSave_ginhobj(insert);
        }

        /// <summary>
        /// Fills only values that are still empty. The exception is ixs_ext, which is always
        /// overwritten.
        /// </summary>
        public override void SetDefaultValue()
        {
            // The ginscas instance supplies server time, so the default dates follow the server
            // clock rather than the local DateTime.Now used in CheckValue and GetDate.
            GGinscas ginscas = new GGinscas();

            if (!aktivita.HasValue())
            {
                // A new period is Aktivni unless the caller chose otherwise. UpdateOtherAktivita
                // may change this right after the insert.
                aktivita = (GInt16)GGincaktEnumShort.Aktivni;
            }

            if (!dat_od.HasValue())
            {
                // With no start given, the period starts on the server's current date.
                dat_od = (GDate)ginscas.GetServerDateTime();
            }

            if (!dat_do.HasValue())
            {
                // With no end given, the period ends 100 years after the server's current time. A
                // start on day D therefore gets an end on the same calendar day 100 years later.
                dat_do = ginscas.GetServerDateTime().BaseValue.AddYears(100);
            }

            // Always replaced on insert, whatever value the caller passed.
            ixs_ext = new GString("0000AIE00006");

            if (!por_cislo_obd_max.HasValue())
            {
                // The counter starts at 0, which satisfies the not-null rule for
                // por_cislo_obd_max.
                por_cislo_obd_max = 0;
            }
        }

        /// <summary>
        /// Stamps dat_zmena and zmenu_prov on every save. On update, it also pins three columns to
        /// their stored values.
        /// </summary>
        public override void SetComputeValue(bool a_insert)
        {
            dat_zmena = new GDateTimeCurrent();
            // Records the session's IxsZmp as the author of the change.
            zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
            // On update, por_cislo_obd_max, ico and ixs_ext cannot be changed through a save,
            // because they are copied back from the row loaded by DbLoadOrig.
            if (Rezim == GRezimObjEnum.update)
            {
                por_cislo_obd_max = ginsobd_orig.por_cislo_obd_max;

                ico = ginsobd_orig.ico;

                ixs_ext = ginsobd_orig.ixs_ext;
            }
        }

        /// <summary>
        /// Runs TryValidate, then the rules registered in GGinsobdInit against a dictionary of the
        /// current DTO, then a check that applies only to inserts.
        /// </summary>
        public override void CheckValue(bool a_insert)
        {
            TryValidate(a_insert);

            ValidationRules.Validate(a_insert, ginsobd.ToGDbTypeDictionary());

            if (Rezim == GRezimObjEnum.insert)
            {
                // When this ico already has a period, a new one must start after the current
                // moment, otherwise GNonFatalException is thrown. For example, a dat_od in the
                // past is rejected, while one later than now passes this check.
                if (ExistObdobiIco(ico) && dat_od <= DateTime.Now)
                {
                    throw new GNonFatalException(33000894, 33000273);
                }
            }
        }

        /// <summary>
        /// Links the external id to this row through its own ixs_obd and the segment id of typ_obj.
        /// </summary>
        public override void DbSaveExtIntVazba(GString idExterni)
        {
            DbSaveExtIntVazba(ixs_obd, idExterni, typ_obj.IdSeg);
        }

        /// <summary>
        /// Intentionally empty: there are no hierarchical tables to store, although DbSave still
        /// calls this on both paths.
        /// </summary>
        public override void DbSave_ginhobj(bool a_insert)
        {}

        /// <summary>
        /// Returns true when at least one ginsobd row has this ico. On an update, that count
        /// includes the row being saved.
        /// </summary>
        public bool ExistObdobiIco(GString currentIco)
        {
            // The ico is passed as the bound parameter :ico, not spliced into the SQL text.
            return Database.DbSelectCount(33000890, "SELECT COUNT(*) FROM vas.ginsobd WHERE ico = :ico", new { ico = currentIco }) > 0;
        }

        /// <summary>
        /// Ověří platnost nastavené úpravy u stávajících období a popř. jí modifikuje
        /// </summary>
        private void UpdateObdobiBefore(bool existObdobiIco)
        {
            // When the ico has no periods yet, there is nothing to collide with and the method
            // returns without querying.
            if (existObdobiIco)
            {
                GWhereBuilder whereBuilder = new GWhereBuilder()
                {
                    new GWhere("ico", OperatorEnum.Equals, ico)
                };

                // Pokud se jedná o update, musím ignorovat přiřazování sebe sama
                if (Rezim == GRezimObjEnum.update) 
                {
                    // On update, the row being saved is excluded so it is not reported as
                    // overlapping itself.
                    whereBuilder.Add(new GWhere("ixs_obd", OperatorEnum.NotIn, ixs_obd));
                }

                // Ordered by dat_od, but the order does not affect the outcome, because any single
                // match blocks the save.
                var select = new GSelectBuilder()
                    .Add("ixs_obd")
                    .Add("ico")
                    .Add("ixs_ext")
                    .Add("nazev")
                    .Add("dat_od")
                    .Add("dat_do")
                    .Add("aktivita")
                    .Add("dat_zmena")
                    .Add("zmenu_prov")
                    .Add("por_cislo_obd_max")
                    .From("vas.ginsobd ginsobd")
                    .Where(whereBuilder)
                    .OrderBy("dat_od ASC");
                // Loads every other period of the same ico into DTOs for the comparisons below.
                IList<GGinsobdDto> obdobiIco = FillDto<GGinsobdDto>(select);

                // True means no collision has been found yet.
                bool insert = true;
                foreach (GGinsobdDto obdobi in obdobiIco)
                {
                    // The new start falls inside an existing period. For example, with an existing
                    // period from day 1 to day 31, a new period starting on day 20 is caught here.
                    if (obdobi.dat_od <= dat_od && dat_od <= obdobi.dat_do)
                    {
                        insert = false;
                    }

                    // The new end falls inside an existing period.
                    if (obdobi.dat_od <= dat_do && dat_do <= obdobi.dat_do)
                    {
                        insert = false;
                    }

                    // The new period encloses an existing one. For example, with an existing
                    // period from day 10 to day 20 and a new one from day 1 to day 31, neither
                    // endpoint is inside, but this test catches it. All comparisons are inclusive,
                    // so even sharing a single boundary day counts as a collision.
                    if (dat_od <= obdobi.dat_od && obdobi.dat_do <= dat_do)
                    {
                        insert = false;
                    }
                }

                if (insert == false)
                {
                    // Any collision aborts the save with GNonFatalException before anything is
                    // written.
                    throw new GNonFatalException(33000923, 33000291);
                }
            }
        }

        /// <summary>
        /// Najde ve vsech casovych obdobi pravidla pro pouziti definovaneho IČO. Nalezena polozka je pak prirazena. 
        /// Podminkou pro reiniticalizaci je aktualni cas mimo nastavene casove obdobi.
        /// </summary>
        /// <param name="ico">ICO dodavatele</param>
        /// <returns>Datum od, od kdy se zacne nove obdobi</returns>
        public GDate GetDate(GString ico)
        {
            // With no period for the ico, the suggested start is the current local date.
            if (ExistObdobiIco(ico) == false)
            {
                return new GDate(DateTime.Now);
            }
            else
            {
                // Sorted ascending by dat_od, so Last() below is the period with the latest start.
                var select = new GSelectBuilder()
                    .Add("ixs_obd")
                    .Add("ico")
                    .Add("ixs_ext")
                    .Add("nazev")
                    .Add("dat_od")
                    .Add("dat_do")
                    .Add("aktivita")
                    .Add("dat_zmena")
                    .Add("zmenu_prov")
                    .Add("por_cislo_obd_max")
                    .From("vas.ginsobd ginsobd")
                    .Where(new GWhereBuilder()
                {
                    new GWhere("ico", OperatorEnum.Equals, ico)
                })
                    .OrderBy("dat_od ASC");
                IList<GGinsobdDto> obdobiIco = FillDto<GGinsobdDto>(select);



                // Returns the day after the dat_do of the period with the latest dat_od. For
                // example, a last period ending on day 31 yields day 1 of the following month.
                return obdobiIco.Last().dat_do.AddDays(1);
            }
        }

        /// <summary>
        /// Pokud je nové období aktivní, projíždě ostatní období daného číselníku, v případě neaktivního období předcházejícího tohoto
        /// uloží je s ohledem na nastavené datumy, jako neaktivní.
        /// </summary>
        private void UpdateOtherAktivita()
        {

            // Selects all periods of the current ico, including the row just inserted, in no
            // particular order.
            GSelectBuilder selectBuilder = new GSelectBuilder()
                .Add("ixs_obd")
                .Add("ico")
                .Add("ixs_ext")
                .Add("nazev")
                .Add("dat_od")
                .Add("dat_do")
                .Add("aktivita")
                .Add("dat_zmena")
                .Add("zmenu_prov")
                .Add("por_cislo_obd_max")
                .From("vas.ginsobd ginsobd");
            GWhereBuilder whereBuilder = new GWhereBuilder();
            whereBuilder.Add(new GWhere("ico", OperatorEnum.Equals, ico));
            selectBuilder.Where(whereBuilder);


            IList<GGinsobdDto> obdobiIco = FillDto<GGinsobdDto>(selectBuilder);
            foreach (GGinsobdDto obdobi in obdobiIco)
            {
                // Each changed row is saved through a fresh instance. Because the row carries its
                // ixs_obd, that instance's DbSave resolves the save into an update.
                GGinsobd control = new GGinsobd();
                // Today is taken from the local clock on each pass and compared at date precision.
                GDate today = new GDate(DateTime.Now);

                // A period whose range contains today, inclusive at both ends, must be Aktivni.
                if (obdobi.dat_do >= today && obdobi.dat_od <= today)
                {
                    if (obdobi.aktivita != (short)GGincaktEnumShort.Aktivni)
                    {
                        obdobi.aktivita = (short)GGincaktEnumShort.Aktivni;
                        // Copies all the read row's columns into control before saving it.
                        control.SetValues(obdobi.ToGDbTypeDictionary());
                        // The nested save runs the full update path: validation, the overlap check
                        // with its own row excluded, and DbUpdate. It does not reach
                        // UpdateOtherAktivita again, because that runs only after an insert.
                        control.DbSave(GRezimObjEnum.save);
                    }
                }
                else if (obdobi.dat_od > today)
                {
                    // A period that starts after today must be Budouci.
                    if (obdobi.aktivita != (short)GGincaktEnumShort.Budouci)
                    {
                        obdobi.aktivita = (short)GGincaktEnumShort.Budouci;
                        control.SetValues(obdobi.ToGDbTypeDictionary());
                        control.DbSave(GRezimObjEnum.save);
                    }
                }
                else if (obdobi.dat_do < today && obdobi.aktivita != (short)GGincaktEnumShort.Predesle)
                {
                    // A period that ended before today becomes Predesle. Rows already in the right
                    // state are not saved, so their dat_zmena stays unchanged.
                    obdobi.aktivita = (short)GGincaktEnumShort.Predesle;
                    control.SetValues(obdobi.ToGDbTypeDictionary());
                    control.DbSave(GRezimObjEnum.save);
                }
            }
        }

        /// <summary>
        /// Decides whether the zkratka column is enabled. Depending on whether SessionInfo.VerzeDb
        /// exceeds 524, it uses either the two-version form or the single-version form of
        /// TestMinDbVersion.
        /// </summary>
        public bool IsPovolZkratka()
        {
            if (SessionInfo.VerzeDb > 524)
            {
                return ServerContext.TestMinDbVersion(525, 1, 61, 525, 2, 13);
            }
            return ServerContext.TestMinDbVersion(524, 4, 18);
        }
        #endregion Override zakladnich metod

		#region DTO

        /// <summary>
        /// A typed view of the base _dto. The cast throws InvalidCastException if _dto holds
        /// another type.
        /// </summary>
        private GGinsobdDto ginsobd     // DTO objekt pro práci s daty
		{
			get { return (GGinsobdDto)_dto; }
		}

        /// <summary>
        /// A typed view of _dto_orig, which DbLoadOrig fills. It is read only on the update path.
        /// </summary>
        private GGinsobdDto ginsobd_orig     // DTO objekt pro práci s daty
		{
			get { return (GGinsobdDto)_dto_orig; }
		}
		#endregion DTO

		#region Property
        /// <summary>
        /// Jméno tabulky
        /// </summary>
        public string TableName 
        {
            get { return _TableName; } 
        }
        /// <summary>
        /// Obsahuje seznam PK sloupců
        /// </summary>
        public string[] PkColumns
        {
            // These properties return the shared static arrays themselves, so writing into an
            // element changes the metadata for every instance.
            get { return _PkColumn; }
        }
        /// <summary>
        /// Obsahuje nazvy všech sloupců
        /// </summary>
        public string[] Columns 
        {
            get { return _Column; } 
        }
        /// <summary>
        /// Obsahuje DataBase datové typy v textovém tvaru
        /// </summary>
        public string[] DbColumnsType
        {
            get { return _DbColumnType; }
        }
        /// <summary>
        /// Obsahuje  datové typy jednotlivých sloupců ve tvaru formatu GINIS!
        /// </summary>
        public string[] ColumnsType 
        {
            get { return _ColumnType; } 
        }
        /// <summary>
        /// Obsahuje šířky sloupců tabulky
        /// </summary>
        public int[] ColumnsSize 
        {
            get { return _ColumnSize; } 
        }
        /// <summary>
        /// Definice mandatory pro jednotlive sloupce
        /// </summary>
        public bool[] ColumnMandatory
        {
            get { return _ColumnMandatory; }
        }
		/// <summary>
        /// Vlastnost tabulky:		IXS_OBD
        /// </summary>
		public GString ixs_obd
		{
			// The typed properties read and write the current DTO directly, without the truncation
			// or type conversion that SetValue performs.
			get { return ginsobd.ixs_obd; }
			set { ginsobd.ixs_obd = value; }
		}
		/// <summary>
        /// Vlastnost tabulky:		ICO
        /// </summary>
        public GString ico
        {
            get { return ginsobd.ico; }
            set { ginsobd.ico = value; }
        }

		/// <summary>
        /// Vlastnost tabulky:		IXS_EXT
        /// </summary>
        public GString ixs_ext
        {
            get { return ginsobd.ixs_ext; }
            set { ginsobd.ixs_ext = value; }
        }

		/// <summary>
        /// Vlastnost tabulky:		NAZEV
        /// </summary>
        public GString nazev
        {
            get { return ginsobd.nazev; }
            set { ginsobd.nazev = value; }
        }

		/// <summary>
        /// Vlastnost tabulky:		DAT_OD
        /// </summary>
        public GDate dat_od
        {
            get { return ginsobd.dat_od; }
            set { ginsobd.dat_od = value; }
        }

		/// <summary>
        /// Vlastnost tabulky:		DAT_DO
        /// </summary>
        public GDate dat_do
        {
            get { return ginsobd.dat_do; }
            set { ginsobd.dat_do = value; }
        }

		/// <summary>
        /// Vlastnost tabulky:		AKTIVITA
        /// </summary>
        public GInt16 aktivita
        {
            get { return ginsobd.aktivita; }
            set { ginsobd.aktivita = value; }
        }

		/// <summary>
        /// Vlastnost tabulky:		DAT_ZMENA
        /// </summary>
        public GDateTime dat_zmena
        {
            get { return ginsobd.dat_zmena; }
            set { ginsobd.dat_zmena = value; }
        }

		/// <summary>
        /// Vlastnost tabulky:		ZMENU_PROV
        /// </summary>
        public GString zmenu_prov
        {
            get { return ginsobd.zmenu_prov; }
            set { ginsobd.zmenu_prov = value; }
        }

		/// <summary>
        /// Vlastnost tabulky:		POR_CISLO_OBD_MAX
        /// </summary>
        public GInt32 por_cislo_obd_max
        {
            get { return ginsobd.por_cislo_obd_max; }
            set { ginsobd.por_cislo_obd_max = value; }
        }

        /// <summary>
        /// Vlastnost tabulky:		ZKRATKA
        /// </summary>
        public GString zkratka
        {
            get { return ginsobd.zkratka; }
            set { ginsobd.zkratka = value; }
        }

        #endregion Property


        /// <summary>
        /// Metody manupulace s klicem PK, SetPKvalues(), ClearPKValues(), GetSxsPkValue()
        /// </summary>
		#region PK manipulace
        /// <summary>
        /// Tato metoda bude volana v Base tride pro ulozeni hodnot klice do stringoveho klice. Metoda je vola v base tride
        /// a je povinna pro techniku ukladání referencí.
        /// </summary>
        protected override void SetSxsBase(string a_sxs)
        {
            // Parsing of the key string is delegated to SetPkValuesFromSxs.
            this.SetPkValuesFromSxs(a_sxs);
        }
        /// <summary>
        /// Tato metoda bude volana v Base tride pro ziskani klice podle klice SXS. Metoda je vola v base tride
        /// a je povinna pro techniku ukladání referencí.
        /// </summary>
        protected override string GetSxsBase()
        {
            String aSxs = "";

            //Pokud typ je IXS pouzij prvni pk (pouze u ixs)
            if (typ_obj.IsIxsType)
            {
                // For IXS types, the key string is just the first primary-key value in unl form,
                // with no separator.
                string pkName = this.PkColumns[0];
                IGDbType val = GetValue(pkName);
                aSxs += Sql.ToUnlString(val);
            }
            else
            {
                // Otherwise, each key value is followed by "#". Keys A and B give "A#B#", and this
                // table's single key A gives "A#".
                foreach (string PkName in this.PkColumns)
                {
                    IGDbType val = GetValue(PkName);
                    aSxs += Sql.ToUnlString(val) + @"#";
                }
            }
            return aSxs;
        }

        #endregion PK manipulace


        #region TrimValues
        /// <summary>
        /// Metoda ořízne hodnoty textových sloupců
        /// </summary>
        public override void TrimValues()
        {
            // Trims only the string columns, in place on the current DTO. DbSave calls this before
            // anything else.
            GGinsobdDto l_dto = (GGinsobdDto)_dto;

            l_dto.ixs_obd.DbTrim();

            l_dto.ico.DbTrim();

            l_dto.ixs_ext.DbTrim();

            l_dto.nazev.DbTrim();

            l_dto.zmenu_prov.DbTrim();

            l_dto.zkratka.DbTrim();
        }
        #endregion TrimValues

        /// <summary>
        /// Ošetří délku datového typu 
        /// </summary>
        /// <param name="a_values">DTO třída</param>
        /// <link type="spod">ISpodGGinsobd.cs</link>
        public override void TruncateValues(GDbTypeDictionary a_values)
        {
            // For each GString column present with a non-null value longer than its _ColumnSize,
            // the value is cut in place to that size. For example, a 300-character nazev keeps its
            // first 254 characters.
            for (int i = 0; i < Columns.Length; i++)
            {
                if (_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]) && a_values[_Column[i]] != null && !a_values[_Column[i]].IsNull
                    && a_values[_Column[i]].GetType() == typeof(GString) && !((GString)a_values[_Column[i]]).IsNull
                    && _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
                    ((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);

            }
        }

        #region Set/Get values

        /// <summary>
        /// Metoda určena pro projetí objektu  (hodnoty se nastavují pouze v rámci a_dto)
        /// </summary>
        /// <param name="a_dto">DTO objekt</param>
        /// <param name="v_hodnoty">Pole hodnot</param>
        /// <param name="a_not_null_object">příznak, zda array obsahuje klíče s null value</param>
        /// <param name="a_truncate">příznak, zda dojde k oříznutí dat v případě, že data přesáhnout povolenou délku</param>
        /// <link type="aplspec">GGinsobd.cs</link>
        public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
        {
            // When a_not_null_object is true, entries whose value is null are skipped. Otherwise,
            // null is passed on to SetValue.
            foreach (string column in v_hodnoty.Keys)
            {
                if (!(v_hodnoty[column] == null && a_not_null_object))
                {
                    SetValue(a_dto, column, v_hodnoty[column], a_truncate);
                }
            }
        }

        /// <summary>
        /// Metoda určena pro projetí objektu, výkon hodnot (hodnoty nejsou nastaveny null)
        /// </summary>
        /// <param name="a_dto">DTO objekt</param>
        /// <param name="a_not_null_object">příznak, zda array obsahuje klíče s null value</param>
        /// <link type="aplspec">GGinsobd.cs</link>
        /// <!-- cache, textareaform, select, search -->
        public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
        {
            GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();

            // Walks the columns in _Column order. A null value is left out only when
            // a_not_null_object is true.
            foreach (string column in Columns)
            {
                IGDbType val = GetValue(a_dto, column);
                if (!(val == null && a_not_null_object))
                {
                    v_hodnoty.Add(column, val);
                }
            }
            return v_hodnoty;
        }

        /// <summary>
        /// Nastavi hodnotu promenne
        /// </summary>
        /// <param name="a_dto">DTO objekt</param>
        /// <param name="a_val_name">Název položky.</param>
        /// <param name="a_value">Value.</param>
        /// <param name="a_truncate">Určuje, zda se má provádět truncate hodnoty podle definice v tabulce</param>
        /// <exception cref="InvalidCastException">  </exception>
        /// <link type="aplspec">GGinsobd.cs</link>
        /// <!-- cache, textareaform -->
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
            // Becomes true when SetValueExt has already handled the name, in which case the switch
            // below is skipped.
            bool pouzity = false;

            // SetValueExt is consulted only when the target is this object's own DTO, not some
            // other DTO passed in.
            if (ReferenceEquals(a_dto, _dto))
            {
                //Vola se interna promena, provedeme jeste zvlast dotaz
                pouzity = SetValueExt(a_val_name, a_value);
            }

            //Pokud se joedna externi promena DTO nastav hodnotu na DTO
            if (pouzity == false)
            {
                //kontrolujeme casto DTO
                if (a_dto.GetType() != typeof(GGinsobdDto))
                {
                    // The type check is exact, so a subclass of GGinsobdDto is also rejected.
                    throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GGinsobd", typeof(GGinsobdDto).ToString()));
                }

                // Truncation happens before the switch and modifies the passed GString in place,
                // using the same column metadata as TruncateValues.
                if (a_value != null && !a_value.IsNull && a_truncate)
                {
                    for (int i = 0; i < Columns.Length; i++)
                    {
                        if (a_val_name == _Column[i] && _ColumnType[i] == "GString" && a_value.GetType() == typeof(GString) && !a_value.IsNull
                            && _ColumnSize[i] < ((GString)a_value).Value.Length)
                            ((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
                    }
                }

                GGinsobdDto Dto = (GGinsobdDto)a_dto;
                try
                {
                    switch (a_val_name)
                    {
                        case "ixs_obd":
                            // Every case maps GDbTypeNull to the typed null of that column rather
                            // than storing the untyped null object.
                            if (a_value is GDbTypeNull)
                            {
                                Dto.ixs_obd = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                Dto.ixs_obd = (GString)a_value;
                            }
                            break;
                        case "ico":
                            if (a_value is GDbTypeNull)
                            {
                                Dto.ico = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                Dto.ico = (GString)a_value;
                            }
                            break;
                        case "ixs_ext":
                            if (a_value is GDbTypeNull)
                            {
                                Dto.ixs_ext = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                Dto.ixs_ext = (GString)a_value;
                            }
                            break;
                        case "nazev":
                            if (a_value is GDbTypeNull)
                            {
                                Dto.nazev = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                Dto.nazev = (GString)a_value;
                            }
                            break;
                        case "dat_od":
                            if (a_value is GDbTypeNull)
                            {
                                Dto.dat_od = GDbType.GetNull<GDate>();
                            }
                            else
                            {
                                //K date lze automaticky převést time DbType, proto řešit nutně, jak v ostatních DTO, protože časem vzníkají těžce odhalitelné chyby v SQL
                                if (a_value is GDateTime)
                                {
                                    // A GDateTime passed for a date column is rebuilt as a GDate
                                    // through DateTime rather than cast.
                                    Dto.dat_od = new GDate((DateTime)(GDateTime)a_value);
                                }
                                else
                                {
                                    Dto.dat_od = (GDate)a_value;
                                }
                            }
                            break;
                        case "dat_do":
                            if (a_value is GDbTypeNull)
                            {
                                Dto.dat_do = GDbType.GetNull<GDate>();
                            }
                            else
                            {
                                //K date lze automaticky převést time DbType, proto řešit nutně, jak v ostatních DTO, protože časem vzníkají těžce odhalitelné chyby v SQL
                                if (a_value is GDateTime)
                                {
                                    Dto.dat_do = new GDate((DateTime)(GDateTime)a_value);
                                }
                                else
                                {
                                    Dto.dat_do = (GDate)a_value;
                                }
                            }
                            break;
                        case "aktivita":
                            if (a_value is GDbTypeNull)
                            {
                                Dto.aktivita = GDbType.GetNull<GInt16>();
                            }
                            else
                            {
                                // A GInt16 is stored as is. Any other value, such as a GInt32,
                                // goes through GInt16Converter.
                                GInt16 value = a_value as GInt16;
                                if (value != null)
                                {
                                    Dto.aktivita = value;
                                }
                                else
                                {
                                    GInt16Converter converter = new GInt16Converter();
                                    Dto.aktivita = (GInt16)converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "dat_zmena":
                            if (a_value is GDbTypeNull)
                            {
                                Dto.dat_zmena = GDbType.GetNull<GDateTime>();
                            }
                            else
                            {
                                //K date lze automaticky převést time DbType, proto řešit nutně, jak v ostatních DTO, protože časem vzníkají těžce odhalitelné chyby v SQL
                                if (a_value is GDate)
                                {
                                    // This is the opposite direction of the date cases: a GDate
                                    // passed for dat_zmena is rebuilt as a GDateTime.
                                    Dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value);
                                }
                                else
                                {
                                    Dto.dat_zmena = (GDateTime)a_value;
                                }
                            }
                            break;
                        case "zmenu_prov":
                            if (a_value is GDbTypeNull)
                            {
                                Dto.zmenu_prov = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                Dto.zmenu_prov = (GString)a_value;
                            }
                            break;
                        case "por_cislo_obd_max":
                            if (a_value is GDbTypeNull)
                            {
                                Dto.por_cislo_obd_max = GDbType.GetNull<GInt32>();
                            }
                            else
                            {
                                // Same rule as for aktivita: a GInt32 is stored directly, and
                                // anything else is converted by GInt32Converter.
                                GInt32 value = a_value as GInt32;
                                if (value != null)
                                {
                                    Dto.por_cislo_obd_max = value;
                                }
                                else
                                {
                                    GInt32Converter converter = new GInt32Converter();
                                    Dto.por_cislo_obd_max = (GInt32)converter.ConvertFrom(a_value);
                                }
                            }
                            break;
                        case "zkratka":
                            if (a_value is GDbTypeNull)
                            {
                                Dto.zkratka = GDbType.GetNull<GString>();
                            }
                            else
                            {
                                Dto.zkratka = (GString)a_value;
                            }
                            break;
                        default:
                            // An unknown name throws inside the try, so it surfaces as the
                            // InvalidCastException below with this exception as its inner
                            // exception.
                            throw new NotImplementedException(
                                String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", 
                                a_val_name, "GGinsobdDto"));
                    }
                }
                catch (Exception ex)
                {
                    // Every failure in the switch, whether a bad cast, a failed conversion or an
                    // unknown name, reaches the caller as InvalidCastException carrying the column
                    // name.
                    throw new InvalidCastException(
                        String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]",
                        a_val_name, "GGinsobdDto"), ex);
                }
            }
        }

        /// <summary>
        /// Vraci hodnotu promenne
        /// </summary>
        /// <param name="a_val_name">Název položky.</param>
        /// <link type="aplspec">GGinsobd.cs</link>
        /// <!-- formatter_csv, gin2hobj, pdf, select, textareaform, timer, cache, search -->
        public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
            //kontrolujeme casto DTO
		    if (a_dto.GetType() != typeof (GGinsobdDto))
		    {
		        // Like SetValue, this accepts only exactly GGinsobdDto.
		        throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ","GGinsobd", typeof(GGinsobdDto).ToString()));
		    }

            GGinsobdDto Dto = (GGinsobdDto)a_dto;

            IGDbType returnValue = null;

            switch (a_val_name)
            {
                case "ixs_obd":
                    returnValue = Dto.ixs_obd;
		            break;
                case "ico":
                    returnValue = Dto.ico;
		            break;
                case "ixs_ext":
                    returnValue = Dto.ixs_ext;
		            break;
                case "nazev":
                    returnValue = Dto.nazev;
		            break;
                case "dat_od":
                    returnValue = Dto.dat_od;
		            break;
                case "dat_do":
                    returnValue = Dto.dat_do;
		            break;
                case "aktivita":
                    returnValue = Dto.aktivita;
		            break;
                case "dat_zmena":
                    returnValue = Dto.dat_zmena;
		            break;
                case "zmenu_prov":
                    returnValue = Dto.zmenu_prov;
		            break;
                case "por_cislo_obd_max":
                    returnValue = Dto.por_cislo_obd_max;
		            break;
                case "zkratka":
                    returnValue = Dto.zkratka;
		            break;
                default:
                    // An unknown name throws InvalidOperationException directly. Unlike in
                    // SetValue, it is not wrapped.
                    throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
            }
            // Returns the DTO's value for the column, which may be a typed null.
            return returnValue;
		}
	#endregion Set/Get values
	}
}
