using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.Support.Database;
using Telvovio.Ginis.DbModel;
using Telvovio.Gin.Server;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// @brief Generovaný server dto pro tabulku vas.ginsins
	/// @details 
	/// 
	/// Projekt: GINIS \n
	/// </summary>
	public class GGinsins : GAdmAppLogicDtoGen<GGinsinsDto>, IGDtoControler
	{
		//*********************************************************************
		// DB table description
		//*********************************************************************
		private static readonly string        _TableName      = "ginsins";
		/// <summary>
		/// All the column arrays below are parallel. Index i describes the same column in each
		/// array and matches the Column enum, so they must be reordered together.
		/// </summary>
		private static readonly string[]      _PkColumn       = { "ixs_ins" };
		private static readonly string[]      _Column         = { "ixs_ins", "lic", "aktivita", "arw", "poznamka", "dat_od", "dat_do", "dat_zmena", "zmenu_prov", "zkratka", "nazev", "faze", "ktg_ins", "priz_ext", "typ_ag_ext", "exp_tic", "ixs_ext", "ixs_lpc", "ixs_zap" };
		private static readonly string[]      _DbColumnType   = { "CHAR(12)", "CHAR(4)", "SMALLINT", "SMALLINT", "VARCHAR(254)", "DATE", "DATE", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "CHAR(16)", "CHAR(50)", "CHAR(8)", "SMALLINT", "SMALLINT", "SMALLINT", "INTEGER", "CHAR(12)", "CHAR(12)", "CHAR(12)" };
		private static readonly string[]      _ColumnType     = { "GString", "GString", "GInt16", "GInt16", "GString", "GDate", "GDate", "GDateTime", "GString", "GString", "GString", "GString", "GInt16", "GInt16", "GInt16", "GInt32", "GString", "GString", "GString" };
		private static readonly int[]         _ColumnSize     = { 12, 4, 2, 2, 254, 0, 0, 3, 12, 16, 50, 8, 2, 2, 2, 4, 12, 12, 12 };
		private static readonly bool[]        _ColumnMandatory = { true, true, true, false, false, true, true, true, true, false, false, true, true, true, false, true, false, true, false };


		//*********************************************************************
		// private data
		//*********************************************************************
		private GString _typ_ag_ext_name = null;
		/// <summary>
		/// 1 means generate a new action type on insert. It is set by PovolGenerTypAg or
		/// SetValueExt("generate_typ_ag").
		/// </summary>
		private GInt16 _generovat_typ_ag;

		//*********************************************************************
		// Constructors
		//*********************************************************************
		/// <summary>
		/// Initializes a new instance of the <see cref="GGinsins"/> class.
		/// </summary>
		public GGinsins() : base()
		{
			GGinsinsInit();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GGinsins"/> class.
		/// </summary>
		/// <param name="database">The database.</param>
		public GGinsins(GDatabase database) : base(database)
		{
			GGinsinsInit();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GGinsins"/> class.
		/// </summary>
		/// <param name="serverContext">The server context.</param>
		/// <param name="database">The database.</param>
		public GGinsins(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
		{
			GGinsinsInit();
		}

		private void GGinsinsInit()
		{
			typ_obj = GGincobjEnumShort.Ginsins;

			// Off by default, so no action-type entry is generated unless a caller opts in.
			_generovat_typ_ag = (GInt16)0;	// Neprovádět generování do číselníku typů akcí a hodnot

			ValidationRules.Add(nameof(ixs_ins), ValidatorActionAccess, typ_obj);
			// Blocks changes to records the system protects. The undefined ixs of this object type
			// is passed as the reference key.
			ValidationRules.Add(nameof(ixs_ins), ValidatorIxsNotSystemProtected, typ_obj.IxsNeurceno);
			ValidationRules.Add(nameof(nazev), ValidatorNotNullOrEmpty);
			ValidationRules.Add(nameof(faze), ValidatorNotNullOrEmpty);
			ValidationRules.Add(nameof(faze), ValidatorIsInDb, "gincfaz", "faze");
			ValidationRules.Add(nameof(ixs_zap), ValidatorIsInDb, "ginszap", "ixs_zap");
			ValidationRules.Add(nameof(ktg_ins), ValidatorIsInDb, "gincins", "ktg_ins");
			ValidationRules.Add(nameof(aktivita), ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add(nameof(zmenu_prov), ValidatorIsInDb, "ginszmp", "ixs_zmp");
			ValidationRules.Add(nameof(ixs_lpc), ValidatorIsInDb, "ginllog", "ixs_lpc");
		}


		/// <summary>
		/// Run db save functionality
		/// </summary>
		/// <param name="a_rezim"></param>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			// The mode is stored before anything else because SetComputeValue and CheckValue read
			// Rezim to choose between insert and update behaviour.
			Rezim = a_rezim;

			TrimValues();

			// InsertOrUpdate is resolved from the key alone. An empty or null ixs_ins means
			// insert, and any other value means update of that record.
			if (Rezim == GRezimObjEnum.save)
			{
				if (ginsins.ixs_ins == null || ginsins.ixs_ins.IsNullOrEmpty)
				{
					Rezim = GRezimObjEnum.insert;
				}
				else
				{
					Rezim = GRezimObjEnum.update;
				}
			}

			bool isInsert = false;
			if (Rezim == GRezimObjEnum.insert)
			{
				isInsert = true;

				// On insert the primary key is cleared and the remaining defaults are filled, so a
				// caller never supplies its own ixs_ins.
				SetDefaultValue();

				SetComputeValue(isInsert);

				CheckValue(isInsert);

				// This runs after CheckValue. When the phase has priz_ext 0, it can still clear
				// ixs_ext and typ_ag_ext, so the checked values and the saved values may differ.
				int vystpup = DbLoad_priz_generovat();

				// A new action type is generated only when both the phase (priz_gentag 1) and the
				// caller (_generovat_typ_ag 1) allow it. It must run before DbInsert so that the
				// generated typ_ag_ext is stored in this record.
				if (vystpup == 1 && _generovat_typ_ag == 1)
				{
					DbInsert_ginctag();
				}

				// The new key is taken as late as possible, after every check that can throw.
				ixs_ins = DbGetNewIxs();

				DbInsert();
			}
			else
			{
				// An update of a key that does not exist is an error rather than a silent insert.
				if (DbTestExists() == false)
				{
					throw new GAppDataException(21300222, 21300029, ixs_ins, "ixs_ins");
				}
				// The original row must be loaded before SetComputeValue, which copies ixs_ext
				// from it.
				DbLoadOrig();

				SetComputeValue(isInsert);

				CheckValue(isInsert);

				DbUpdate();

				// Every update removes all vas.ekonini rows that point to this record, whatever
				// changed.
				DbDelete_ekonini();
			}

			// The licence check runs after the row is written, so the stored procedure sees the
			// new state. If it throws, the write is expected to be rolled back by the caller's
			// transaction.
			DbCheckGinisLicCert();

			// This runs on both insert and update, so every phase used here gets a user-settings
			// template.
			CheckUserSettingTemplate();

			DbSave_ginhobj(isInsert);
		}


		/// <summary>
		/// Run set default values of properties. If variable is not null, it is keep original value.
		/// </summary>
		/// <param name="setDefaultType">The set default type.</param>
		/// <param name="a_pozadavek">The a pozadavek.</param>
		public override void SetDefaultValue(SetDefaultTypeEnum setDefaultType, GDataDetailRequest a_pozadavek = null)
		{
			// Variant used when defaults are requested for a form. It also stamps dat_zmena, and
			// unlike the parameterless overload it defaults poznamka and leaves lic untouched.
			ClearValues(this.PkColumns);

			GGinscas gginscas = new GGinscas();

			if (!aktivita.HasValue()) aktivita = (GInt16)GGincaktEnumShort.Aktivni;	// Aktivní
			arw = 111;	// Neošetřeno
			if (!poznamka.HasValue()) poznamka = " ";	
			if (!dat_od.HasValue()) dat_od = (GDate)gginscas.GetServerDateTime(); 
			// Example: a server date of 1 March 2024 gives a dat_do of 1 March 2124.
			if (!dat_do.HasValue()) dat_do = gginscas.GetServerDateTime().BaseValue.AddYears(100); 
			if (!zkratka.HasValue()) zkratka = " ";	
			if (!ktg_ins.HasValue()) ktg_ins = 1;		// Neurčeno
			if (!priz_ext.HasValue()) priz_ext = 0;		// Interní 
			if (!exp_tic.HasValue()) exp_tic = 0;		// Neexportovat
			dat_zmena = new GDateTimeCurrent();        

		}


		/// <summary>
		/// Run set default values of non-ID properties. If variable is not null, it is keep original value.
		/// </summary>
		public override void SetDefaultValue()
		{
			// Variant used by DbSave on insert. lic and arw are always overwritten, while the
			// other columns keep any value already set.
			ClearValues(this.PkColumns);

			GGinscas gginscas = new GGinscas();

			// The licence address always comes from the session, never from the client.
			lic = ServerContext.GetSessionInfo().LicAdr;
			arw = 111;	// Neošetřeno
			if (!aktivita.HasValue()) aktivita = (GInt16)GGincaktEnumShort.Aktivni;	// Aktivní		
			if (!dat_od.HasValue()) dat_od = (GDate)gginscas.GetServerDateTime(); 
			if (!dat_do.HasValue()) dat_do = gginscas.GetServerDateTime().BaseValue.AddYears(100); 
			if (!zkratka.HasValue()) zkratka = " ";	
			if (!ktg_ins.HasValue()) ktg_ins = 1;		// Neurčeno
			if (!priz_ext.HasValue()) priz_ext = 0;		// Interní 
			if (!exp_tic.HasValue()) exp_tic = 0;		// Neexportovat

		}


		/// <summary>
		/// Set computed columns
		/// </summary>
		/// <param name="a_insert">if set to <c>true</c> [a_insert].</param>
		public override void SetComputeValue(bool a_insert)
		{
			// Change stamp, change author and login are always taken from the server and session,
			// so client values for these columns are ignored.
			dat_zmena = new GDateTimeCurrent();

			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
			ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;
			// On update the client's ixs_ext is replaced by the stored one, because the user
			// interface does not send it. On insert the client's value is kept.
			if (Rezim == GRezimObjEnum.update) ixs_ext = ginsins_orig.ixs_ext;	// Cizí identifikační klíč se z uživatelského rozhraní neposílá
		}


        /// <summary>
        /// Check value of dto before save
        /// </summary>
        /// <param name="a_insert">if set to <c>true</c> [a_insert].</param>
        public override void CheckValue(bool a_insert)
        {
			// Test NOT NULL Constraint
			TryValidate(a_insert);

			// Not Null, Max length, Db Integrity, ...
			ValidationRules.Validate(a_insert, _dto.ToGDbTypeDictionary());

			// ixs_ext must be unique among active records (aktivita 100) of the same phase. Empty
			// or whitespace values are not checked, so any number of records may have none.
			if (!ixs_ext.IsNullOrEmptyOrWhiteSpaceValue())
			{
				string sql = "SELECT COUNT(ixs_ext) "+
							"FROM vas.ginsins "+
							"WHERE ixs_ext = :ixs_ext "+
							"AND faze = :faze "+
							"AND aktivita = :aktivita ";

				int pocet = 0;
				// On insert every matching row counts. On update the record itself is excluded, so
				// saving it unchanged does not clash with itself.
				if (Rezim == GRezimObjEnum.insert)
				{
					pocet = Database.DbSelectCount(33001032, sql, new { ixs_ext, faze, aktivita = new GInt16(100) });
				}
				else
				{
					pocet = Database.DbSelectCount(33001033, sql + " AND ixs_ins <> :ixs_ins", new { ixs_ext, faze, aktivita = new GInt16(100), ixs_ins });
				}

				if (pocet > 0)
				{
					throw new GNonFatalException(33001034, 33000331);

				}
			}

        }

		/// <summary>
		/// Sets the value-ext. For some calculation it's possible to transfer the value in opposite direction. (dto -> Db.variable)
		/// </summary>
		/// <param name="a_var_name">Name of the a_var.</param>
		/// <param name="a_value">The a_value.</param>
		/// <returns></returns>
		public override bool SetValueExt(string a_var_name, IGDbType a_value)
		{
			// Handles pseudo-columns that are not in _Column. Returning true tells SetValue that
			// the value was consumed and must not go to the DTO.
			bool retVal = false;
			
			switch (a_var_name)
			{
				case "typ_ag_ext_name":
					_typ_ag_ext_name = (GString)a_value;
					retVal = true;
					break;

				// The client sends "generate_typ_ag", which sets the same flag as PovolGenerTypAg.
				case "generate_typ_ag":
					_generovat_typ_ag = (GInt16)a_value;
					retVal = true;
					break;
			}

			return retVal;
		}


		/// <summary>
		/// Makes sure a settings template with ixs_unw "00000210A016" exists for the record's
		/// phase. It is inserted once per phase with empty JSON content ("{}") and is never
		/// overwritten.
		/// </summary>
		private void CheckUserSettingTemplate()
		{
			string SQL = "SELECT COUNT(*) FROM vas.gindunw WHERE ixs_unw = :ixs_unw AND faze = :faze";

			int pocet = Database.DbSelectCount(33001068, SQL, new {ixs_unw = "00000210A016", faze});

			if (pocet == 0)
			{
				new GInsertUpdateBuilder()
					.Add("ixs_unw", new GString("00000210A016"))
					.Add("faze", faze)
					.Add("obsah", new GBlob(Encoding.UTF8.GetBytes(new GString("{}").BaseValueTrimmed)))
					.Add("poznamka", new GString(""))
					.AddDZ(100)
					.RunInsert(Database, "gindunw");
			}

		}

		public override void DbSaveExtIntVazba(GString idExterni)
		{
			DbSaveExtIntVazba(ixs_ins, idExterni, typ_obj.IdSeg);
		}


		public override void DbSave_ginhobj(bool a_insert)
		{
			var ginhobj = new GGinhobj();

			// Current values win. The original row is used only when the client left nazev or
			// aktivita null.
			var nazev = ginsins.nazev ?? ginsins_orig.nazev;
			var aktivita = ginsins.aktivita ?? ginsins_orig.aktivita;

			DbSave_ginhobj(a_insert, aktivita, nazev);
		}


		private void DbDelete_ekonini()
		{
			Sql.DbCommand(21300341, @"
                DELETE FROM vas.ekonini 
                  WHERE ixs_ins = :ixs_ins
                    ", ginsins);
		}


		/// <summary>
		/// Dbs the load priz_generovat.
		/// </summary>
		/// <returns></returns>
		private int DbLoad_priz_generovat()
		{
			int retVal = 0;
			GInt16 priz_ext = new GInt16();
			GInt16 priz_gentag = new GInt16();

			Sql.DbSelect(21300342, @"SELECT priz_ext,
	                               priz_gentag
                              FROM vas.gincfaz
                             WHERE faze = :faze
                            ", new { faze }, new { priz_ext, priz_gentag });

			if (priz_gentag == 1)
			{
				retVal = 1;
			}

			if (priz_ext == 0)
			{
				ixs_ext = GString.Null;
                typ_ag_ext = GInt16.Null;
			}

			return retVal;
		}


		/// <summary>
		/// Dbs the insert ginctag.
		/// </summary>
		private void DbInsert_ginctag()
		{
			// Generated action-type codes live from 30000 upward. Codes below 30000 are ignored
			// when searching for the maximum.
			GInt16 MaxTypAg = new GInt16();

			Sql.DbSelect(21300343, @"SELECT	Max(typ_ag)     typ_ag_max
	                          FROM	vas.ginctag
	                         WHERE	typ_ag >= 30000
                            ", new { }, new { MaxTypAg });

			// With no code at or above 30000 yet, the first code is 30000. Otherwise the next code
			// is one above the maximum, for example 30004 gives 30005.
			if (MaxTypAg.IsNull)
			{
				typ_ag_ext = 30000;
			}
			else
			{
				typ_ag_ext = MaxTypAg + 1;
			}

			// k_xml receives the same code as text, for example "30005". k_v and k_s receive the
			// number itself.
			var vs_typ_ag = new GString(typ_ag_ext.ToString());

			// The text of the new action type comes from _typ_ag_ext_name, which is set only
			// through SetValueExt("typ_ag_ext_name").
			Sql.DbCommand(21300344, @"
					INSERT INTO vas.ginctag 
						(
						typ_ag,
						typ_ag_txt,
                        k_v,
                        k_s,
						typ_uct,
						zkr_ag,
						ktg_ag,
						priz_ext,
						priz_ekovago,
						k_xml
						)
					VALUES (
						:typ_ag_ext,
						:typ_ag_ext_name,
                        :k_v,
                        :k_s,
						0,												-- typ_uct - doplnit podle typ_ag od FAZE
						' ',											-- zkr_ag - doplnit podle typ_ag od FAZE
						0,												-- ktg_ag - doplnit podle typ_ag od FAZE
						1,												-- priz_ext
						0,												-- priz_ekovago - priz_ekovago
						:vs_typ_ag
						)
                    ", new { typ_ag_ext, typ_ag_ext_name = _typ_ag_ext_name, vs_typ_ag, k_v = typ_ag_ext, k_s = typ_ag_ext });
		}

		/// <summary>
		/// Skipped entirely when the database parameter adm_checkws is anything but 1, with 1 as
		/// the default when it is missing.
		/// </summary>
		public void DbCheckGinisLicCert()
        {
			if (Configuration.GetDatabaseParameter("adm_checkws", 1) == 1)
			{
                var proc = new gspg_admchecklic07();
                proc.SetInParams(SessionInfo.LogPorCislo, 0, 1, this.ixs_ins);

                proc.Execute();

                var zprava = "";
                // The change message is built only to be passed to the error. Changes without a
                // violation are not reported.
                if (proc.o_byla_zmena_poctu == 1)
				{
                    zprava = "Zásah by vyvolal následující změny v počtu použitých licencí modulů: " + proc.o_zmena_poctu_txt;
                }

                // A violation is fatal only when the licence count does not decrease (o_delta >=
                // 0), so a save that reduces usage passes even over the limit.
                if (proc.o_je_poruseni == 1 && proc.o_delta >= 0)
                {
                    throw new GAppDataException(21300223, 21300030, proc.o_poruseni_txt, zprava);
                }
            }
        }

        /// <summary>
        /// Definuje, zda při insertu generovat typ akce do číselníku typů akcí a typ hodnoty do číselníku
        /// typů hodnot. Defaultní chování je negenerovat typ akce do číselníku a typ hodnoty do číselníku.
        /// </summary>
        /// <param name="povol">Paramter </param>
        public void PovolGenerTypAg(bool povol)
        {
            // Only affects inserts. The phase must also permit generation; see
            // DbLoad_priz_generovat.
            _generovat_typ_ag = new GInt16(povol ? 1 : 0);
        }


		/// <summary>
		/// Gets the name of the table.
		/// </summary>
		/// <value>
		/// The name of the table.
		/// </value>
		public string        TableName      { get { return _TableName; } }

		/// <summary>
		/// Gets the pk columns.
		/// </summary>
		/// <value>
		/// The pk columns.
		/// </value>
		public string[]      PkColumns      { get { return _PkColumn; } }

		/// <summary>
		/// Gets the columns.
		/// </summary>
		/// <value>
		/// The columns.
		/// </value>
		public string[]      Columns        { get { return _Column; } }

		/// <summary>
		/// Gets the column database types.
		/// </summary>
		/// <value>
		/// The column DB types.
		/// </value>
		public string[]      DbColumnsType  { get { return _DbColumnType; } }

		/// <summary>
		/// Gets the type of the columns.
		/// </summary>
		/// <value>
		/// The type of the columns.
		/// </value>
		public string[]      ColumnsType    { get { return _ColumnType; } }

		/// <summary>
		/// Gets the size of the columns.
		/// </summary>
		/// <value>
		/// The size of the columns.
		/// </value>
		public int[]         ColumnsSize    { get { return _ColumnSize; } }

		/// <summary>
		/// Gets a value indicating whether [column mandatory].
		/// </summary>
		/// <value>
		/// <c>true</c> if [column mandatory]; otherwise, <c>false</c>.
		/// </value>
		public bool[]        ColumnMandatory { get { return _ColumnMandatory; } }


		private GGinsinsDto                ginsins         { get { return (GGinsinsDto)_dto;                    } }
		private GGinsinsDto                ginsins_orig    { get { return (GGinsinsDto)_dto_orig;               } }

		/// <summary>
		/// Wrapper for ginsins.ixs_ins database column
		/// </summary>
        public GString                         ixs_ins
		{
			get
			{
				return ginsins.ixs_ins;
			}
			set
			{
				ginsins.ixs_ins = value;
			}
		}

		/// <summary>
		/// Wrapper for ginsins.lic database column
		/// </summary>
        public GString                         lic
		{
			get
			{
				return ginsins.lic;
			}
			set
			{
				ginsins.lic = value;
			}
		}

		/// <summary>
		/// Wrapper for ginsins.aktivita database column
		/// </summary>
        public GInt16                          aktivita
		{
			get
			{
				return ginsins.aktivita;
			}
			set
			{
				ginsins.aktivita = value;
			}
		}

		/// <summary>
		/// Wrapper for ginsins.arw database column
		/// </summary>
        public GInt16                          arw
		{
			get
			{
				return ginsins.arw;
			}
			set
			{
				ginsins.arw = value;
			}
		}

		/// <summary>
		/// Wrapper for ginsins.poznamka database column
		/// </summary>
        public GString                         poznamka
		{
			get
			{
				return ginsins.poznamka;
			}
			set
			{
				ginsins.poznamka = value;
			}
		}

		/// <summary>
		/// Wrapper for ginsins.dat_od database column
		/// </summary>
        public GDate                           dat_od
		{
			get
			{
				return ginsins.dat_od;
			}
			set
			{
				ginsins.dat_od = value;
			}
		}

		/// <summary>
		/// Wrapper for ginsins.dat_do database column
		/// </summary>
        public GDate                           dat_do
		{
			get
			{
				return ginsins.dat_do;
			}
			set
			{
				ginsins.dat_do = value;
			}
		}

		/// <summary>
		/// Wrapper for ginsins.dat_zmena database column
		/// </summary>
        public GDateTime                       dat_zmena
		{
			get
			{
				return ginsins.dat_zmena;
			}
			set
			{
				ginsins.dat_zmena = value;
			}
		}

		/// <summary>
		/// Wrapper for ginsins.zmenu_prov database column
		/// </summary>
        public GString                         zmenu_prov
		{
			get
			{
				return ginsins.zmenu_prov;
			}
			set
			{
				ginsins.zmenu_prov = value;
			}
		}

		/// <summary>
		/// Wrapper for ginsins.zkratka database column
		/// </summary>
        public GString                         zkratka
		{
			get
			{
				return ginsins.zkratka;
			}
			set
			{
				ginsins.zkratka = value;
			}
		}

		/// <summary>
		/// Wrapper for ginsins.nazev database column
		/// </summary>
        public GString                         nazev
		{
			get
			{
				return ginsins.nazev;
			}
			set
			{
				ginsins.nazev = value;
			}
		}

		/// <summary>
		/// Wrapper for ginsins.faze database column
		/// </summary>
        public GString                         faze
		{
			get
			{
				return ginsins.faze;
			}
			set
			{
				ginsins.faze = value;
			}
		}

		/// <summary>
		/// Wrapper for ginsins.ktg_ins database column
		/// </summary>
        public GInt16                          ktg_ins
		{
			get
			{
				return ginsins.ktg_ins;
			}
			set
			{
				ginsins.ktg_ins = value;
			}
		}

		/// <summary>
		/// Wrapper for ginsins.priz_ext database column
		/// </summary>
        public GInt16                          priz_ext
		{
			get
			{
				return ginsins.priz_ext;
			}
			set
			{
				ginsins.priz_ext = value;
			}
		}

		/// <summary>
		/// Wrapper for ginsins.typ_ag_ext database column
		/// </summary>
        public GInt16                          typ_ag_ext
		{
			get
			{
				return ginsins.typ_ag_ext;
			}
			set
			{
				ginsins.typ_ag_ext = value;
			}
		}

		/// <summary>
		/// Wrapper for ginsins.exp_tic database column
		/// </summary>
        public GInt32                          exp_tic
		{
			get
			{
				return ginsins.exp_tic;
			}
			set
			{
				ginsins.exp_tic = value;
			}
		}

		/// <summary>
		/// Wrapper for ginsins.ixs_ext database column
		/// </summary>
        public GString                         ixs_ext
		{
			get
			{
				return ginsins.ixs_ext;
			}
			set
			{
				ginsins.ixs_ext = value;
			}
		}

		/// <summary>
		/// Wrapper for ginsins.ixs_lpc database column
		/// </summary>
        public GString                         ixs_lpc
		{
			get
			{
				return ginsins.ixs_lpc;
			}
			set
			{
				ginsins.ixs_lpc = value;
			}
		}

		/// <summary>
		/// Wrapper for ginsins.ixs_zap database column
		/// </summary>
        public GString                         ixs_zap
		{
			get
			{
				return ginsins.ixs_zap;
			}
			set
			{
				ginsins.ixs_zap = value;
			}
		}

		//*********************************************************************
		// DB column sizes enumeration
		//*********************************************************************
		/// <summary>
		/// Values of column size
		/// </summary>
		public static class ColumnSize
		{
			/// <summary>variable size 12</summary>
			public static ushort ixs_ins = 12;
			/// <summary>variable size 4</summary>
			public static ushort lic = 4;
			/// <summary>variable size 2</summary>
			public static ushort aktivita = 2;
			/// <summary>variable size 2</summary>
			public static ushort arw = 2;
			/// <summary>variable size 254</summary>
			public static ushort poznamka = 254;
			/// <summary>variable size 0</summary>
			public static ushort dat_od = 0;
			/// <summary>variable size 0</summary>
			public static ushort dat_do = 0;
			/// <summary>variable size 3</summary>
			public static ushort dat_zmena = 3;
			/// <summary>variable size 12</summary>
			public static ushort zmenu_prov = 12;
			/// <summary>variable size 16</summary>
			public static ushort zkratka = 16;
			/// <summary>variable size 50</summary>
			public static ushort nazev = 50;
			/// <summary>variable size 8</summary>
			public static ushort faze = 8;
			/// <summary>variable size 2</summary>
			public static ushort ktg_ins = 2;
			/// <summary>variable size 2</summary>
			public static ushort priz_ext = 2;
			/// <summary>variable size 2</summary>
			public static ushort typ_ag_ext = 2;
			/// <summary>variable size 4</summary>
			public static ushort exp_tic = 4;
			/// <summary>variable size 12</summary>
			public static ushort ixs_ext = 12;
			/// <summary>variable size 12</summary>
			public static ushort ixs_lpc = 12;
			/// <summary>variable size 12</summary>
			public static ushort ixs_zap = 12;
		}

		/// <summary>
		/// Names of columns
		/// </summary>
		public enum Column
		{
			ixs_ins = 0,
			lic = 1,
			aktivita = 2,
			arw = 3,
			poznamka = 4,
			dat_od = 5,
			dat_do = 6,
			dat_zmena = 7,
			zmenu_prov = 8,
			zkratka = 9,
			nazev = 10,
			faze = 11,
			ktg_ins = 12,
			priz_ext = 13,
			typ_ag_ext = 14,
			exp_tic = 15,
			ixs_ext = 16,
			ixs_lpc = 17,
			ixs_zap = 18
		}


		//==========================================================================
		// Base abstract methods
		//==========================================================================

		/// <summary>
		/// Set the sxs value which represent record primary key values.
		/// </summary>
		/// <param name="a_sxs">Set the sxs text.</param>
		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}


		/// <summary>
		/// Returns sxs value which represent record primary key values.
		/// </summary>
		/// <returns>Validated sxs trimmed and unluaded for database.</returns>
		protected override string GetSxsBase()
		{
			string sxs = "";
			// An ixs-typed object has a single key, written without a separator. Otherwise each
			// key column is followed by "#", for example "A#B#".
			if (typ_obj.IsIxsType)
			{
				var keyColumn = this.PkColumns[0];
				IGDbType idValue = GetValue(keyColumn);
				sxs += Sql.ToUnlString(idValue);
			}
			else
			{
				foreach (string col in this.PkColumns)
				{
					IGDbType val = GetValue(col);
					sxs += Sql.ToUnlString(val) + "#";
				}
			}

			return sxs;
		}


		/// <summary>
		/// Trim all string column values
		/// </summary>
		public override void TrimValues()
		{
			var ucto = (GGinsinsDto)_dto;

			ucto.ixs_ins.DbTrim();
			ucto.lic.DbTrim();
			ucto.poznamka.DbTrim();
			ucto.zmenu_prov.DbTrim();
			ucto.zkratka.DbTrim();
			ucto.nazev.DbTrim();
			ucto.faze.DbTrim();
			ucto.ixs_ext.DbTrim();
			ucto.ixs_lpc.DbTrim();
			ucto.ixs_zap.DbTrim();

		}


		/// <summary>
		/// Truncate values length to database value table columns length.
		/// </summary>
		/// <param name="a_values">IGDbType collection with keys same as column names.</param>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			// Only GString values longer than their column are cut, in place. For example, a
			// 60-character nazev is cut to its first 50 characters.
			for (int ii = 0; ii < this.Columns.Length; ii++)
			{
				if (_ColumnType[ii] == "GString"
					&& a_values.ContainsKey(_Column[ii]) && a_values[_Column[ii]] != null
					&& !a_values[_Column[ii]].IsNull && ((object)a_values[_Column[ii]]).GetType() == typeof(GString)
					&& !((GString)a_values[_Column[ii]]).IsNull && _ColumnSize[ii] < ((GString)a_values[_Column[ii]]).Value.Length)
				{
					((GString)a_values[_Column[ii]]).Value = ((GString)a_values[_Column[ii]]).Value.Substring(0, _ColumnSize[ii]);
				}
			}
		}


		/// <summary>
		/// Set the dto object values from dictionary.
		/// </summary>
		/// <param name="a_dto">Validated dto object.</param>
		/// <param name="v_hodnoty">IGDbType values dictionary where key is column name.</param>
		/// <param name="a_not_null_object">Skip not loaded columns when is <c>false</c>. Default is <c>false</c></param>
		/// <param name="a_truncate">Truncate text values length to database table column length. Is default <c>true</c></param>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach (string key in v_hodnoty.Keys)
			{
				// When a_not_null_object is true, null entries are skipped and the DTO keeps its
				// values. Otherwise they are passed on as they are.
				if (!(v_hodnoty[key] == null && a_not_null_object))
				{
					SetValue(a_dto, key, v_hodnoty[key], a_truncate);
				}
			}
		}


		/// <summary>
		/// Get the value from dto object to dictionary. Dictionary key is column name.
		/// </summary>
		/// <param name="a_dto">Validated DTO object.</param>
		/// <param name="a_not_null_object">Skip not loaded columns when is <c>false</c>. Default is <c>false</c></param>
		/// <returns>Dictionary with actual GType value. Key is column name.</returns>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();
			foreach (string ii in this.Columns)
			{
				IGDbType igValue = GetValue(a_dto, ii);
				if (!(igValue == null && a_not_null_object))
				{
					v_hodnoty.Add(ii, igValue);
				}
			}

			return v_hodnoty;
		}


		/// <summary>
		/// Sets the DTO value unknown of unknown type.
		/// </summary>
		/// <param name="a_dto">Validated dto object.</param>
		/// <param name="a_val_name">Name of the attribute.</param>
		/// <param name="a_value">Loaded GType value.</param>
		/// <param name="a_truncate">Truncate the value. Default is <c>true</c>.</param>
		/// <exception cref="GArgumentException"> Výjimka při "caste" objektu the dto na </exception>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{

			bool valExtOk = false;
			// Pseudo-columns are accepted only for this object's own DTO. For any other DTO, such
			// names fall through to the switch and fail.
			if ((object)a_dto == (object)_dto)
			{
				valExtOk = SetValueExt(a_val_name, a_value);
			}

			if (!valExtOk)
			{
				if (a_dto.GetType() != typeof(GGinsinsDto))
				{
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce {1}() na objektu {0} je očekáván DTO objekt typu {2} ",
						typeof(GGinsins).Name, "SetValue", typeof(GGinsinsDto).ToString()));
				}

				// Truncation changes the passed GString object itself, so the caller's instance is
				// shortened too.
				if ((a_value != null && !a_value.IsNull) && a_truncate)
				{
					for (int ii = 0; ii < this.Columns.Length; ii++)
					{
						if (a_val_name == _Column[ii] && _ColumnType[ii] == "GString"
							&& ((object)a_value).GetType() == typeof(GString) && !((GString)a_value).IsNull
							&& _ColumnSize[ii] < ((GString)a_value).Value.Length)
						{
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[ii]);
						}
					}
				}

				var dto = (GGinsinsDto)a_dto;
				// Any failure here, including an unknown column name, is rethrown as
				// InvalidCastException with the column name, and the cause is kept as the inner
				// exception.
				try
				{
					switch (a_val_name)
					{
						case "ixs_ins": if ((object)a_value is GDbTypeNull) { dto.ixs_ins = GDbType.GetNull<GString>(); } else { dto.ixs_ins = (GString)a_value; } break;
						case "lic": if ((object)a_value is GDbTypeNull) { dto.lic = GDbType.GetNull<GString>(); } else { dto.lic = (GString)a_value; } break;
						// Wider integers are narrowed through GInt16.Parse, so values from 32-bit
						// or 64-bit database reads can be assigned.
						case "aktivita": if ((object)a_value is GDbTypeNull) { dto.aktivita = GDbType.GetNull<GInt16>(); } else if ((object)a_value is GInt64) { dto.aktivita = GInt16.Parse((GInt64)a_value); } else if ((object)a_value is GInt32) { dto.aktivita = GInt16.Parse((GInt32)a_value); } else { dto.aktivita = (GInt16)a_value; } break;
						case "arw": if ((object)a_value is GDbTypeNull) { dto.arw = GDbType.GetNull<GInt16>(); } else if ((object)a_value is GInt64) { dto.arw = GInt16.Parse((GInt64)a_value); } else if ((object)a_value is GInt32) { dto.arw = GInt16.Parse((GInt32)a_value); } else { dto.arw = (GInt16)a_value; } break;
						case "poznamka": if ((object)a_value is GDbTypeNull) { dto.poznamka = GDbType.GetNull<GString>(); } else { dto.poznamka = (GString)a_value; } break;
						// A GDateTime value keeps only its date part when stored into a DATE
						// column.
						case "dat_od": if ((object)a_value is GDbTypeNull) { dto.dat_od = GDbType.GetNull<GDate>(); } else if ((object)a_value is GDateTime) { dto.dat_od = new GDate((DateTime)(GDateTime)a_value); } else { dto.dat_od = (GDate)a_value; } break;
						case "dat_do": if ((object)a_value is GDbTypeNull) { dto.dat_do = GDbType.GetNull<GDate>(); } else if ((object)a_value is GDateTime) { dto.dat_do = new GDate((DateTime)(GDateTime)a_value); } else { dto.dat_do = (GDate)a_value; } break;
						// A GDate value is widened to a GDateTime at midnight.
						case "dat_zmena": if ((object)a_value is GDbTypeNull) { dto.dat_zmena = GDbType.GetNull<GDateTime>(); } else if ((object)a_value is GDate) { dto.dat_zmena = new GDateTime((DateTime)(GDate)a_value); } else { dto.dat_zmena = (GDateTime)a_value; } break;
						case "zmenu_prov": if ((object)a_value is GDbTypeNull) { dto.zmenu_prov = GDbType.GetNull<GString>(); } else { dto.zmenu_prov = (GString)a_value; } break;
						case "zkratka": if ((object)a_value is GDbTypeNull) { dto.zkratka = GDbType.GetNull<GString>(); } else { dto.zkratka = (GString)a_value; } break;
						case "nazev": if ((object)a_value is GDbTypeNull) { dto.nazev = GDbType.GetNull<GString>(); } else { dto.nazev = (GString)a_value; } break;
						case "faze": if ((object)a_value is GDbTypeNull) { dto.faze = GDbType.GetNull<GString>(); } else { dto.faze = (GString)a_value; } break;
						case "ktg_ins": if ((object)a_value is GDbTypeNull) { dto.ktg_ins = GDbType.GetNull<GInt16>(); } else if ((object)a_value is GInt64) { dto.ktg_ins = GInt16.Parse((GInt64)a_value); } else if ((object)a_value is GInt32) { dto.ktg_ins = GInt16.Parse((GInt32)a_value); } else { dto.ktg_ins = (GInt16)a_value; } break;
						case "priz_ext": if ((object)a_value is GDbTypeNull) { dto.priz_ext = GDbType.GetNull<GInt16>(); } else if ((object)a_value is GInt64) { dto.priz_ext = GInt16.Parse((GInt64)a_value); } else if ((object)a_value is GInt32) { dto.priz_ext = GInt16.Parse((GInt32)a_value); } else { dto.priz_ext = (GInt16)a_value; } break;
						case "typ_ag_ext": if ((object)a_value is GDbTypeNull) { dto.typ_ag_ext = GDbType.GetNull<GInt16>(); } else if ((object)a_value is GInt64) { dto.typ_ag_ext = GInt16.Parse((GInt64)a_value); } else if ((object)a_value is GInt32) { dto.typ_ag_ext = GInt16.Parse((GInt32)a_value); } else { dto.typ_ag_ext = (GInt16)a_value; } break;
						case "exp_tic": if ((object)a_value is GDbTypeNull) { dto.exp_tic = GDbType.GetNull<GInt32>(); } else if ((object)a_value is GInt64) { dto.exp_tic = GInt32.Parse((GInt64)a_value); } else if ((object)a_value is GInt16) { dto.exp_tic = GInt32.Parse((GInt16)a_value); } else { dto.exp_tic = (GInt32)a_value; } break;
						case "ixs_ext": if ((object)a_value is GDbTypeNull) { dto.ixs_ext = GDbType.GetNull<GString>(); } else { dto.ixs_ext = (GString)a_value; } break;
						case "ixs_lpc": if ((object)a_value is GDbTypeNull) { dto.ixs_lpc = GDbType.GetNull<GString>(); } else { dto.ixs_lpc = (GString)a_value; } break;
						case "ixs_zap": if ((object)a_value is GDbTypeNull) { dto.ixs_zap = GDbType.GetNull<GString>(); } else { dto.ixs_zap = (GString)a_value; } break;
						default:
							throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GGinsinsDto).Name));
					}

				}
				catch (Exception ex)
				{
					throw new System.InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]"
								, a_val_name, typeof(GGinsinsDto).Name), ex);
				}
			}

		}


		/// <summary>
		/// Gets the DTO value of not fully specified type.
		/// </summary>
		/// <param name="a_dto">Validated dto object.</param>
		/// <param name="a_val_name">Name of the attribute.</param>
		/// <returns>
		/// Loaded GType value.
		/// </returns>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			// Only the exact DTO type is accepted. Subclasses are rejected as well.
			if (a_dto.GetType() != typeof(GGinsinsDto))
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce {1}() na objektu {0} je očekáván DTO objekt typu {2} ",
					typeof(GGinsins).Name, "GetValue", typeof(GGinsinsDto).ToString()));
			}

			GGinsinsDto dto = (GGinsinsDto)a_dto;

			IGDbType retVal = null;
			switch (a_val_name)
			{
				case "ixs_ins": retVal = dto.ixs_ins;  break;
				case "lic": retVal = dto.lic;  break;
				case "aktivita": retVal = dto.aktivita;  break;
				case "arw": retVal = dto.arw;  break;
				case "poznamka": retVal = dto.poznamka;  break;
				case "dat_od": retVal = dto.dat_od;  break;
				case "dat_do": retVal = dto.dat_do;  break;
				case "dat_zmena": retVal = dto.dat_zmena;  break;
				case "zmenu_prov": retVal = dto.zmenu_prov;  break;
				case "zkratka": retVal = dto.zkratka;  break;
				case "nazev": retVal = dto.nazev;  break;
				case "faze": retVal = dto.faze;  break;
				case "ktg_ins": retVal = dto.ktg_ins;  break;
				case "priz_ext": retVal = dto.priz_ext;  break;
				case "typ_ag_ext": retVal = dto.typ_ag_ext;  break;
				case "exp_tic": retVal = dto.exp_tic;  break;
				case "ixs_ext": retVal = dto.ixs_ext;  break;
				case "ixs_lpc": retVal = dto.ixs_lpc;  break;
				case "ixs_zap": retVal = dto.ixs_zap;  break;
				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}

			return retVal;
		}
	}
}
