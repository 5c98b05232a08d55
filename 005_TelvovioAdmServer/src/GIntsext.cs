/*
 * Server-side logic object for rows of the intsext table, held in a GIntsextDto that every column
 * property reads and writes. It also carries two values kept outside the table, zkratka and
 * priz_create_ag, which DbLoad fills from ginctag and which the generic SetValue/GetValue path
 * reaches through SetValueExt and GetValueExt. DbSave picks insert or update, then fills defaults
 * and computed values, validates, and writes the row. On insert it may also add a ginctag agenda
 * type and a ginsins instance. Other methods read and replace linked rows such as certificates,
 * document types and user accounts. The lower part holds parallel column metadata and a name-keyed
 * switch that moves values into and out of the dto.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Adm.Server
{
	/// <summary>
	/// Column values live in the dto behind intsext and intsext_orig. The only state this class
	/// keeps itself is _zkratka and _priz_create_ag, which are not columns of intsext.
	/// </summary>
	public class GIntsext: GAdmAppLogicDtoGen<GIntsextDto>, IGDtoControler
	{
		// Column names, as the detail pieces name the fields.
		public const string JmAktivita = "aktivita";
		public const string JmDatZmena = "dat_zmena";
		public const string JmIco = "ico";
		public const string JmIdNss = "id_nss";
		public const string JmIdNssThis = "id_nss_this";
		public const string JmIxsExt = "ixs_ext";
		public const string JmJeSedList = "je_sed_list";
		public const string JmMutaceEss = "mutace_ess";
		public const string JmPrizCreateAg = "priz_create_ag";
		public const string JmPrizEss = "priz_ess";
		public const string JmPrizNoIs = "priz_no_is";
		public const string JmPrizRucPreDoEa = "priz_ruc_pre_do_ea";
		public const string JmTypAgExt = "typ_ag_ext";
		public const string JmTypEss = "typ_ess";
		public const string JmUriPri = "ur_pri";
		public const string JmUrlWs1 = "url_ws1";
		public const string JmVerzeEss = "verze_ess";
		public const string JmZkratka = "zkratka";
		public const string JmZmenuProv = "zmenu_prov";
		/// <summary>
		/// Abbreviation read from ginctag.zkr_ag by DbLoad. It is not an intsext column, so it is
		/// absent from _Column and from GetValues.
		/// </summary>
		private GString _zkratka;
		/// <summary>
		/// DbLoad sets this to 1 when a ginctag row exists for this ixs_ext and to 0 when none
		/// does. Before an insert, a value of 1 tells DbInsert_ginctag and DbInsert_ginsins to
		/// create a new agenda type.
		/// </summary>
		private GInt16 _priz_create_ag;

		/// <summary>
		/// The setter does not write _zkratka itself. It passes the name to base.SetValue, and the
		/// field is assigned in SetValueExt, which normalises blank text to GString.Null.
		/// </summary>
		public GString zkratka
		{
			get { return _zkratka; }
			set { base.SetValue("zkratka", value); }
		}

		/// <summary>
		/// As with zkratka, the setter goes through base.SetValue. Only a GInt16 value is accepted
		/// by SetValueExt; any other type is not stored there.
		/// </summary>
		public GInt16 priz_create_ag
		{
			get { return _priz_create_ag; }
			set { base.SetValue("priz_create_ag", value); }
		}

		#region Init

		/// <summary>
		/// Every constructor ends in GIntsextInit, so the validation rules and the disabled
		/// je_sed_list column are present whichever database or server context is supplied.
		/// </summary>
		public GIntsext(): base()
		{
			GIntsextInit();
		}
		public GIntsext(GDatabase database) : base(database)
		{
			GIntsextInit();
		}
		public GIntsext(GServerContext serverContext, GDatabase database = null) : base(serverContext, database)
		{
			GIntsextInit();
		}

		/// <summary>
		/// Registers the validation rules for each column once per instance. CheckValue applies
		/// them later through ValidationRules.Validate. Each Add names a column (taken from
		/// Column.ToString()), a validator and that validator's arguments.
		/// </summary>
		private void GIntsextInit()
		{
			// IsPovolJeSedList asks the server context for a minimum database version. When it
			// returns false, je_sed_list is marked as a disabled column for this object.
			if (!IsPovolJeSedList())
			{
				base.AddDisabledColumn("je_sed_list");
			}

			// typ_obj must be set before the rules below, because ValidatorActionAccess receives
			// it as its argument and GetSxsBase reads typ_obj.IsIxsType.
			typ_obj = GGincobjEnumShort.Intsext;
			// The primary key gets three checks: access for this object type, not a
			// system-protected key (with IxsNeurceno passed as the argument), and presence in the
			// table named by Intsext.STabName.
			ValidationRules.Add(Column.ixs_ext.ToString(), ValidatorActionAccess, typ_obj);
			ValidationRules.Add(Column.ixs_ext.ToString(), ValidatorIxsNotSystemProtected, GGincobjEnumShort.Intsext.IxsNeurceno);
			ValidationRules.Add(Column.ixs_ext.ToString(), ValidatorIxsIsInDb, GGincobjEnumShort.Intsext.STabName, Column.ixs_ext.ToString());
			// aktivita is checked in three ways: as a GGincaktEnumShort value, as not null, and by
			// the gincakt lookup registered further down.
			ValidationRules.Add(Column.aktivita.ToString(), ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			// nazev is the only column that must also be non-empty. The columns that follow only
			// have to be non-null.
			ValidationRules.Add(Column.nazev.ToString(), ValidatorNotNullOrEmpty);
			ValidationRules.Add(Column.aktivita.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.dat_zmena.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.zmenu_prov.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_exp_rc.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_test_rc.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.delka_pc.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.delka_ver.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_ico_rc.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.ur_pri.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_maz_fud.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_akt_esu.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_aws.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_test_bu.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_zach_obal.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_st_esu.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.skupina_id_ext.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_vazba_esf.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_ign_orjfun.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_ver_odm.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_msm.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_no_is.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_ruc_pre_do_ea.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_ess.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_zal_cu.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_pr_ruian.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.ico.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_dis_sync.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_des_car.ToString(), ValidatorNotNull);
			ValidationRules.Add(Column.priz_varov_ch_hash.ToString(), ValidatorNotNull);
			// ValidatorIsInDb receives a lookup table and a column of that table; the value must
			// be found there. For example, ico must appear in ginsico.ico, and zmenu_prov must
			// appear in ginszmp.ixs_zmp.
			ValidationRules.Add(Column.priz_des_car.ToString(), ValidatorIsInDb, "gincpan", "priz_an");
			ValidationRules.Add(Column.ico.ToString(), ValidatorIsInDb, "ginsico", "ico");
			ValidationRules.Add(Column.priz_akt_esu.ToString(), ValidatorIsInDb, "intcpae", "priz_akt_esu");
			ValidationRules.Add(Column.priz_vazba_esf.ToString(), ValidatorIsInDb, "intcpef", "priz_vazba_esf");
			ValidationRules.Add(Column.priz_ign_orjfun.ToString(), ValidatorIsInDb, "intcpof", "priz_ign_orjfun");
			ValidationRules.Add(Column.priz_pr_ruian.ToString(), ValidatorIsInDb, "intcppr", "priz_pr_ruian");
			ValidationRules.Add(Column.priz_test_bu.ToString(), ValidatorIsInDb, "intcptb", "priz_test_bu");
			ValidationRules.Add(Column.priz_ver_odm.ToString(), ValidatorIsInDb, "intcpvo", "priz_ver_odm");
			ValidationRules.Add(Column.priz_zach_obal.ToString(), ValidatorIsInDb, "intcpzo", "priz_zach_obal");
			ValidationRules.Add(Column.priz_exp_rc.ToString(), ValidatorIsInDb, "intcprc", "priz_exp_rc");
			ValidationRules.Add(Column.priz_ico_rc.ToString(), ValidatorIsInDb, "intcpir", "priz_ico_rc");
			ValidationRules.Add(Column.priz_aws.ToString(), ValidatorIsInDb, "intcaws", "priz_aws");
			ValidationRules.Add(Column.priz_ess.ToString(), ValidatorIsInDb, "intcpes", "priz_ess");
			ValidationRules.Add(Column.priz_msm.ToString(), ValidatorIsInDb, "gincpan", "priz_an");
			ValidationRules.Add(Column.priz_st_esu.ToString(), ValidatorIsInDb, "intcpse", "priz_st_esu");
			ValidationRules.Add(Column.priz_test_rc.ToString(), ValidatorIsInDb, "intcptr", "priz_test_rc");
			// priz_xml has a lookup rule but no not-null rule, so the lookup check is its only
			// constraint here.
			ValidationRules.Add(Column.priz_xml.ToString(), ValidatorIsInDb, "intcpxd", "priz_xml");
			ValidationRules.Add(Column.priz_maz_fud.ToString(), ValidatorIsInDb, "intcpmf", "priz_maz_fud");
			ValidationRules.Add(Column.priz_zal_cu.ToString(), ValidatorIsInDb, "intcpcu", "priz_zal_cu");
			ValidationRules.Add(Column.typ_ag_ext.ToString(), ValidatorIsInDb, "ginctag", "typ_ag");
			ValidationRules.Add(Column.aktivita.ToString(), ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add(Column.zmenu_prov.ToString(), ValidatorIsInDb, "ginszmp", "ixs_zmp");
		}

		#endregion Init

		/// <summary>
		/// Runs the base load first, so that ixs_ext holds the loaded key. It then reads ginctag
		/// rows whose ixs_ext matches, to fill the two values kept outside the table.
		/// </summary>
		public override void DbLoad()
		{
			base.DbLoad();

			var certs = FillDto<GGinctagDto>(new GSelectBuilder()
				.Add("ginctag.typ_ag")
				.Add("ginctag.typ_ag_txt")
				.Add("ginctag.zkr_ag")
				.From("vas.ginctag ginctag")
				.Where(new GWhereBuilder()
				{
					{"ginctag.ixs_ext", OperatorEnum.Equals, ixs_ext }
				}));

			// Both fields are written directly and bypass SetValueExt. After a load with no
			// ginctag row, zkratka is therefore the empty string "" and not GString.Null. When
			// several rows match, the query has no ORDER BY, so the database decides which row
			// comes first.
			if (certs.Count > 0)
			{
				this._zkratka = certs[0].zkr_ag;
				this._priz_create_ag = 1;
			}
			else
			{
				this._zkratka = "";
				this._priz_create_ag = 0;
			}
		}

		#region Save
		/// <summary>
		/// Saves the object in one of two ways. Mode save becomes insert when there is no key and
		/// update when there is one. Any mode that is not insert after this step takes the update
		/// branch. Both branches end by writing the ginsins entry for non-IS systems and the
		/// ginhobj record.
		/// </summary>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			this.Rezim = a_rezim;
			// Trimming runs before the key test and before any defaults are set. Values filled in
			// later by SetDefaultValue or SetComputeValue are therefore not trimmed again.
			this.TrimValues();

			// Převod rezimu na Insert nebo Update
			if (this.Rezim == GRezimObjEnum.save)
			{
				// A key that is null or empty means the row has not been stored yet. For example,
				// a new object with ixs_ext unset is inserted, while one loaded by DbLoad is
				// updated.
				if (this.ixs_ext == null || this.ixs_ext.IsNullOrEmpty)
				{
					this.Rezim = GRezimObjEnum.insert;
				}
				else
				{
					this.Rezim = GRezimObjEnum.update;
				}
			}

			bool bInsert = false;

			// Order on insert: defaults first, so that the not-null rules in CheckValue see filled
			// columns. Next come computed values and validation. Only then is a new key taken, so
			// a failed validation does not use up a key.
			if (this.Rezim == GRezimObjEnum.insert)
			{
				bInsert = true;
				this.SetDefaultValue();
				this.SetComputeValue(bInsert);
				this.CheckValue(bInsert);
				// The key must be assigned before DbInsert. The two helper inserts that follow
				// also copy this ixs_ext into the ginctag and ginsins rows.
				this.ixs_ext = DbGetNewIxs();
				this.DbInsert();

				// DbInsert_ginctag runs first. It sets this.typ_ag_ext, which DbInsert_ginsins
				// copies into the new instance. It also updates the intsext row, which has to
				// exist already.
				this.DbInsert_ginctag();
				this.DbInsert_ginsins();
			}

			else // (Rezim == GRezimObjEnum.update)
			{
				// An update of a key that is not in the table fails with GAppDataException,
				// passing the key and the column name as message arguments.
				if (!DbTestExists())
				{
					throw new GAppDataException(33000100, 21300029, new string[] { (string)this.ixs_ext, Column.ixs_ext.ToString() });
				}
				// DbLoadOrig fills intsext_orig. CheckValue compares it for the aktivita rule, and
				// DbSave_ginhobj falls back on it. No defaults are applied on this path, so
				// columns left null stay null and meet the not-null rules.
				this.DbLoadOrig();
				this.SetComputeValue(bInsert);
				this.CheckValue(bInsert);
				this.DbUpdate();
			}

			// Runs on insert and on update alike. An existing system that gets priz_no_is and
			// priz_ruc_pre_do_ea both set to 1 later still receives its phase and instance on the
			// next save.
			DbInsert_ginsins_no_is();
			DbSave_ginhobj(bInsert);
		}

		/// <summary>
		/// Adds zkratka and priz_create_ag to a dictionary that GetValues has already filled with
		/// table columns. It returns the same dictionary instance it was given.
		/// </summary>
		public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
		{
			GetValueExt("zkratka", out IGDbType _zkratka);
			values.Set("zkratka", _zkratka);
			GetValueExt("priz_create_ag", out IGDbType _priz_create_ag);
			values.Set("priz_create_ag", _priz_create_ag);
			return values;
		}

		/// <summary>
		/// Handles only the two names kept outside the table. It returns true when a value was
		/// stored. On false, SetValue goes on to its column switch, where these two names reach the
		/// default case and end in an InvalidCastException.
		/// </summary>
		public override bool SetValueExt(string a_var_name, IGDbType a_value)
		{
			bool var_set = false;
			if (a_var_name == "priz_create_ag")
			{
				// A priz_create_ag value of any type other than GInt16 is not converted. It
				// returns false, unlike the table columns, which go through GInt16Converter.
				if (a_value is GInt16)
				{
					this._priz_create_ag = (GInt16)a_value;
					var_set = true;
				}
			}

			if (a_var_name == "zkratka")
			{
				// Blank input is stored as GString.Null. For example, "   " becomes null, and on
				// insert SetDefaultValue then replaces it with "ext". A non-blank value of a type
				// other than GString is not stored.
				if (a_value.IsNullOrEmptyOrWhiteSpaceValue())
				{
					this._zkratka = GString.Null;
					var_set = true;
				}
				else if (a_value is GString)
				{
					this._zkratka = (GString)a_value;
					var_set = true;
				}
			}

			return (var_set);
		}

		/// <summary>
		/// Counterpart of SetValueExt. It returns the current values of the two extra properties,
		/// and for any other name it returns false with a null value.
		/// </summary>
		public override bool GetValueExt(string a_var_name, out IGDbType a_value)
		{
			if (a_var_name == "priz_create_ag")
			{
				a_value = priz_create_ag;
				return true;
			}
			if (a_var_name == "zkratka")
			{
				a_value = zkratka;
				return true;
			}

			a_value = null;
			return false;
		}


		/// <summary>
		/// Called only on the insert path of DbSave. It fills a column only when that column has no
		/// value, so anything the caller set is kept. Most numeric columns default to 0.
		/// </summary>
		public override void SetDefaultValue()
		{
			if (!this.aktivita.HasValue())
			{
				this.aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			}

			// cs_nazev falls back to nazev, so an insert that gives only nazev ends up with both
			// columns set.
			if (!this.cs_nazev.HasValue())
			{
				this.cs_nazev = this.nazev;
			}

			// priz_exp_rc and priz_aws default to 10, not 0.
			if (!this.priz_exp_rc.HasValue())
			{
				this.priz_exp_rc = (GInt16)10;
			}

			if (!this.priz_test_rc.HasValue())
			{
				this.priz_test_rc = 0;
			}

			if (!this.delka_pc.HasValue())
			{
				this.delka_pc = 0;
			}

			if (!this.delka_ver.HasValue())
			{
				this.delka_ver = 0;
			}

			if (!this.priz_ico_rc.HasValue())
			{
				this.priz_ico_rc = 0;
			}

			if (!this.ur_pri.HasValue())
			{
				this.ur_pri = 0;
			}

			if (!this.priz_maz_fud.HasValue())
			{
				this.priz_maz_fud = 0;
			}

			if (!this.priz_akt_esu.HasValue())
			{
				this.priz_akt_esu = 0;
			}

			if (!this.priz_aws.HasValue())
			{
				this.priz_aws = (GInt16)10;
			}

			if (!this.priz_test_bu.HasValue())
			{
				this.priz_test_bu = 0;
			}

			if (!this.priz_zach_obal.HasValue())
			{
				this.priz_zach_obal = 0;
			}

			if (!this.priz_st_esu.HasValue())
			{
				this.priz_st_esu = 0;
			}

			if (!this.skupina_id_ext.HasValue())
			{
				this.skupina_id_ext = 0;
			}

			if (!this.priz_vazba_esf.HasValue())
			{
				this.priz_vazba_esf = 0;
			}

			if (!this.priz_ign_orjfun.HasValue())
			{
				this.priz_ign_orjfun = 0;
			}

			if (!this.priz_ver_odm.HasValue())
			{
				this.priz_ver_odm = 0;
			}

			if (!this.priz_msm.HasValue())
			{
				this.priz_msm = 0;
			}

			if (!this.priz_no_is.HasValue())
			{
				this.priz_no_is = 0;
			}

			if (!this.priz_ruc_pre_do_ea.HasValue())
			{
				this.priz_ruc_pre_do_ea = 0;
			}

			if (!this.priz_ess.HasValue())
			{
				this.priz_ess = 0;
			}

			if (!this.priz_zal_cu.HasValue())
			{
				this.priz_zal_cu = 0;
			}

			if (!this.priz_pr_ruian.HasValue())
			{
				this.priz_pr_ruian = 0;
			}

			// ico gets eight zero characters. This fits its CHAR(10) column and must still pass
			// the ginsico lookup rule in CheckValue.
			if (!this.ico.HasValue())
			{
				this.ico = "00000000";
			}

			if (!this.priz_dis_sync.HasValue())
			{
				this.priz_dis_sync = 0;
			}

			if (!this.priz_des_car.HasValue())
			{
				this.priz_des_car = 0;
			}

			if (!this.priz_varov_ch_hash.HasValue())
			{
				this.priz_varov_ch_hash = 0;
			}

			// poznamka gets a single space. TrimValues has already run in DbSave at this point, so
			// this space is not trimmed before the insert.
			if (!this.poznamka.HasValue())
			{
				this.poznamka = " ";
			}

			// This goes through the zkratka setter and SetValueExt. With this default,
			// DbInsert_ginctag builds "ext"/"EXT" when a new agenda type is created without an
			// abbreviation.
			if (!this.zkratka.HasValue())
			{
				this.zkratka = "ext";
			}
		}

		/// <summary>
		/// Runs on both insert and update, after any defaults and before CheckValue. As a result,
		/// dat_zmena and zmenu_prov are always overwritten with the current time and the session's
		/// IxsZmp, whatever the caller sent.
		/// </summary>
		public override void SetComputeValue(bool a_insert)
		{
			//Provedeni nastav vypocitavanych hodnot
			this.dat_zmena = new GDateTimeCurrent();
			this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;

			// A non-zero priz_ess forces je_sed_list to 0. For example, priz_ess 1 with
			// je_sed_list 1 is saved with je_sed_list 0, while priz_ess 0 leaves je_sed_list as
			// the caller set it.
			if (this.priz_ess != 0)
			{
				this.je_sed_list = 0;
			}
		}

		/// <summary>
		/// Runs TryValidate first, then the rules registered in GIntsextInit against the current
		/// dto values. Finally it applies one rule that needs the loaded original row.
		/// </summary>
		public override void CheckValue(bool a_insert)
		{
			this.TryValidate(a_insert);

			this.ValidationRules.Validate(a_insert, this.intsext.ToGDbTypeDictionary());

			// On update, a row whose stored aktivita is 900 cannot be moved to any other aktivita:
			// a change from 900 to 100 throws GNonFatalException. A change from 100 to 900 passes,
			// and so does saving a row that stays at 900.
			if (this.Rezim == GRezimObjEnum.update && this.intsext_orig.aktivita == 900 && this.intsext_orig.aktivita != this.aktivita)
			{
				throw new GNonFatalException(33001067, 33000351);
			}
		}

		/// <summary>
		/// Fills in this row's key and the segment id of typ_obj for the base overload, so the
		/// caller supplies only the external id.
		/// </summary>
		public override void DbSaveExtIntVazba(GString idExterni)
		{
			DbSaveExtIntVazba(this.ixs_ext, idExterni, this.typ_obj.IdSeg);
		}

		/// <summary>
		/// For each field, the current dto value is used, and the original is used when the current
		/// one is a null reference. The ginhobj record then gets aktivita as short and nazev as
		/// string.
		/// </summary>
		public override void DbSave_ginhobj(bool a_insert)
		{
			var ginhobj = new GGinhobj();
			var nazev = intsext.nazev ?? intsext_orig.nazev;
			var aktivita = intsext.aktivita ?? intsext_orig.aktivita;
			DbSave_ginhobj(a_insert, (short)aktivita, (string)nazev, "");
		}
		#endregion Save

		/// <summary>
		/// The new typ_ag is one more than the largest value of 32000 or more, so a largest of 32005
		/// gives 32006. With no such row it is 32000. The two listed keys always receive 32000.
		/// </summary>
		private GInt16 GetNewTypAg()
		{
			GInt16 new_typ_ag = new GInt16();
			// The MAX runs over every ginctag row with typ_ag of at least 32000, not only over
			// rows for this ixs_ext. Agenda types of all external systems therefore share this
			// range.
			Database.DbSelect(33000102,
				"SELECT MAX(typ_ag) AS max_typ_ag FROM vas.ginctag WHERE typ_ag >= :typ_ag",
				new { typ_ag = 32000 },
				new { max_typ_ag = new_typ_ag });

			if (this.ixs_ext == "GORDP003F5XZ" || this.ixs_ext == "GORDP001Q8K6")
			{
				new_typ_ag = 32000;
			}
			else if (new_typ_ag == GInt16.Null)
			{
				new_typ_ag = 32000;
			}
			else
			{
				new_typ_ag = (short)(new_typ_ag + 1);
			}

			return new_typ_ag;
		}

		/// <summary>
		/// Creates an agenda type for this system. It is called only on the insert path, after
		/// DbInsert, so changing priz_ess or priz_create_ag on a later update does not create one.
		/// </summary>
		public void DbInsert_ginctag()
		{
			// A new agenda type from the abbreviation applies only when priz_ess is 0 and
			// priz_create_ag is 1. For example, priz_ess 0 with priz_create_ag 1 gives true, and
			// priz_ess 2 gives false here but still passes the test below.
			bool create_new_ginctag = this.priz_ess == 0 && this.priz_create_ag == 1;

			// A positive priz_ess or the abbreviation case leads to an insert. priz_ess 0 with
			// priz_create_ag 0 skips it, and so does a negative priz_ess.
			if ( this.priz_ess > 0 || create_new_ginctag)
			{
				GInt16 new_typag = GetNewTypAg();

				// Vytváření typu agendy
				var ginctag = new GGinctagDto()
				{
					typ_ag = new_typag,
					typ_ag_txt = this.nazev,
					k_v = 0,
					k_s = create_new_ginctag ? this.zkratka.BaseValue.ToLower() : "ext",
					typ_uct = 0,
					zkr_ag = create_new_ginctag ? this.zkratka.BaseValue.ToUpper() : "EXT",
					priz_ext = 1,
					priz_ekovago = 0,
					ixs_ext = this.ixs_ext,
					typ_ag_rsx = GInt32.Null,
					k_xml = new_typag.ToString(),
				};
				// The row uses the abbreviation only in the abbreviation case: zkratka "Abc" gives
				// k_s "abc" and zkr_ag "ABC", while a positive priz_ess gives "ext" and "EXT".
				// k_xml holds typ_ag as text, for example "32006" for typ_ag 32006.
				Sql.DbInsert(ginctag);
				// Kept on this object so that DbInsert_ginsins, which runs next, can copy it into
				// the new instance.
				this.typ_ag_ext = ginctag.typ_ag;

				var intsextupdate = new GIntsextDto()
				{
					ixs_ext = ixs_ext,
					typ_ag_ext = ginctag.typ_ag,
				};
				// The new typ_ag_ext is written back to the intsext row already inserted by
				// DbInsert, through a fresh dto that carries only the key and this column.
				Sql.DbUpdate(intsextupdate);
			}
		}

		/// <summary>
		/// Creates a ginsins instance linked to this system and its agenda type. It uses the same
		/// condition as DbInsert_ginctag and must run after it, so that this.typ_ag_ext is set.
		/// </summary>
		public void DbInsert_ginsins()
		{
			bool create_new_ginctag = this.priz_ess == 0 && this.priz_create_ag == 1;

			if (this.priz_ess > 0 || create_new_ginctag)
			{
				string faze = "";
				// Phase choice: the abbreviation case always uses "GWSSSL01". Otherwise priz_ess
				// is cast to GPrizEss: eShop gives "GWSESS01", while NormalniISVS and every other
				// value give "GWSRSS01".
				if (create_new_ginctag)
				{
					faze = "GWSSSL01";
				}
				else
				{
					switch ((GPrizEss)this.priz_ess.BaseValue)
					{
						case GPrizEss.NormalniISVS:
							faze = "GWSRSS01";
							break;

						case GPrizEss.eShop:
							faze = "GWSESS01";
							break;

						default:
							faze = "GWSRSS01";
							break;
					}
				}

				// The instance name is the phase, a space and the system name; for example, phase
				// "GWSESS01" with nazev "Shop" gives "GWSESS01 Shop". Both dates are
				// GDate.MinValue, and the instance is stored with aktivita 100.
				var ginsins = new GGinsins()
				{
					faze = faze,
					aktivita = 100,
					poznamka = "Založeno společně s externím systémem",
					dat_do = GDate.MinValue,
					dat_od = GDate.MinValue,
					zkratka = "Ext",
					nazev = $"{faze} {this.nazev}",
					ktg_ins = 1,
					priz_ext = 1,
					typ_ag_ext = this.typ_ag_ext,
					ixs_ext = this.ixs_ext,
					ixs_zap = GString.Null,
				};
				// The instance saves itself through its own DbSave in save mode, so its own insert
				// or update rules and checks apply.
				ginsins.DbSave(GRezimObjEnum.save);
			}
		}

		/// <summary>
		/// Runs on every save and acts only when priz_no_is and priz_ruc_pre_do_ea are both 1. Both
		/// steps first count existing rows, so repeated saves do not add a second phase or a second
		/// matching instance.
		/// </summary>
		public void DbInsert_ginsins_no_is()
		{
			if (this.priz_no_is == 1 && this.priz_ruc_pre_do_ea == 1)
			{
				// The gincfaz phase "GWSSSL03" is shared by all external systems. It is inserted
				// only when no row with that phase exists yet.
				if (Sql.DbSelectCount(33000104,
					"SELECT COUNT(*) FROM vas.gincfaz WHERE faze = :faze",
					new { faze = "GWSSSL03" }) == 0)
				{
					var gincfaz = new GGincfazDto()
					{
						faze = "GWSSSL03",
						faze_txt = "Fáze pro ext. systém, který není IS.",
						faze_typ = 10,
						verze = 360,
						sub_verze = 1,
						akt_faze = 0,
						typ_ag = 20,
						aktivita = 500,
						submodel = "GIN",
						priz_adm = 1,
						priz_ext = 1,
						priz_gentag = 1,
						subsyst = "1100",
						priz_exu = 0,
					};
					Sql.DbInsert(gincfaz);
				}
				// An instance counts as already present only if it has this ixs_ext, phase
				// "GWSSSL03", aktivita 100 and typ_ag_ext above 29999. An inactive one, or one
				// with a lower typ_ag_ext, does not stop a new instance from being created.
				if (Sql.DbSelectCount(33000105,
					"SELECT COUNT(*) FROM vas.ginsins WHERE faze = :faze AND ixs_ext = :ixs_ext AND aktivita = :aktivita AND typ_ag_ext > :typ_ag_ext",
					new { faze = "GWSSSL03", ixs_ext = this.ixs_ext, aktivita = 100, typ_ag_ext = 29999 }) == 0)
				{
					var ginsins = new GGinsins()
					{
						poznamka = "Založeno systémem pouze pro povolení předání do externí agendy.",
						zkratka = "ext",
						nazev = $"GWSSSL03 - {nazev}",
						faze = "GWSSSL03",
						ktg_ins = 0,
						dat_od = new GDate(DateTime.Now),
						dat_do = GDate.MaxValue,
						aktivita = 100,
						priz_ext = 1,
						ixs_ext = this.ixs_ext,
						ixs_zap = GString.Null,
					};
					// PovolGenerTypAg(true) is set before DbSave and no typ_ag_ext is given here,
					// which differs from DbInsert_ginsins, where the value comes from
					// DbInsert_ginctag.
					ginsins.PovolGenerTypAg(true);
					ginsins.DbSave(GRezimObjEnum.save);
				}
			}
		}
		/// <summary>
		/// Vrátí seznam vazeb na certifikáty z tabulky WFLVCEX
		/// </summary>
		/// <returns></returns>
		public IEnumerable<GWflvcexExtDto> GetCertificates()
		{
			// Returns only links with aktivita 100 whose certificate row in wflscer also has
			// aktivita 100. ixs_ext must already hold the key.
			GWhereBuilder wPar = new GWhereBuilder();
			wPar.Add(new GWhere("wflvcex.ixs_ext", OperatorEnum.Equals, this.ixs_ext));
			wPar.Add(new GWhere("wflvcex.aktivita", OperatorEnum.Equals, new GInt16(100)));
			wPar.Add(new GWhere("wflscer.aktivita", OperatorEnum.Equals, new GInt16(100)));

			// The WHERE clause tests wflscer.aktivita. A link without a matching wflscer row has
			// null there, so it is not returned even though the join is a LEFT JOIN.
			string sqlCommand = $"SELECT wflvcex.*, wflscer.jmeno as nazev_cer " +
								$"FROM vas.wflvcex wflvcex " +
								$"LEFT JOIN vas.wflscer wflscer " +
								$"ON wflvcex.ixs_cer = wflscer.ixs_cer " +
								$"WHERE {wPar.WhereQM}";

			return FillDto<GWflvcexExtDto>(sqlCommand, wPar.WhereValues);
		}

		/// <summary>
		/// Metoda uloží v rámci IS vazby mezi externím systémem a certifikáty.
		/// </summary>
		/// <param name="certificates"></param>
		public void SaveCertificates(IEnumerable<GWflvcexExtDto> certificates)
		{
			// All links of this system are set to aktivita 900 first, and the loop then sets the
			// listed ones back to 100. The list passed in thus becomes the full active set; an
			// empty list leaves every link at 900.
			Sql.DbCommand(
					33000106,
					"UPDATE vas.wflvcex SET aktivita = :aktivita WHERE ixs_ext = :ixs_ext",
					new { aktivita = 900, ixs_ext = this.ixs_ext }
					);

			// Only ixs_cer and poznamka are taken from each item. aktivita is always 100, and the
			// change time and session IxsZmp are set here.
			foreach (GWflvcexExtDto wflvcex in certificates)
			{
				var wflvcexDto = new GWflvcexDto()
				{
					ixs_cer = wflvcex.ixs_cer,
					ixs_ext = this.ixs_ext,
					poznamka = wflvcex.poznamka,
					aktivita = 100,
					dat_zmena = new GDateTime(DateTime.Now),
					zmenu_prov = SessionInfo.IxsZmp,
				};

				// Rows that exist are updated and new ones are inserted, so a certificate listed
				// twice is inserted once and then updated.
				if (Sql.DbTestExists(wflvcexDto))
				{
					Sql.DbUpdate(wflvcexDto);
				}
				else
				{
					Sql.DbInsert(wflvcexDto);
				}
			}
		}

		/// <summary>
		/// Vrátí navazané instnace (externí) systému
		/// </summary>
		/// <returns></returns>
		public IEnumerable<GGinsinsDto> GetNavazaneInstance()
		{
			var wPar = new GWhereBuilder();
			wPar.Add(new GWhere("ginsins.ixs_ext", OperatorEnum.Equals, this.ixs_ext));
			wPar.Add(new GWhere("ginsins.aktivita", OperatorEnum.Equals, new GInt16(100)));

			string sqlCommand = "SELECT ginsins.faze, ginsins.typ_ag_ext, ginsins.nazev " +
								"FROM vas.ginsins ginsins WHERE " + wPar.WhereQM;

			return FillDto<GGinsinsDto>(sqlCommand, wPar.WhereValues);
		}

		#region Typy dokumentu
		/// <summary>
		/// Vrátí seznam typů dokumentů, které je povole přenášet POUZE do ESS. Před tím, než zavoláte tuto metodu, je potřeba nastavit hodnotu sformátovaného id.
		/// </summary>
		/// <returns></returns>
		public IEnumerable<GRssvtypExtDto> GetPrenaseniTypuDokumentu()
		{
			// Returns rows only when priz_ess is non-zero; for priz_ess 0 it returns an empty list
			// without querying. Rows of every aktivita are returned, each with the type name and
			// the aktivita text.
			if (priz_ess != 0)
			{
				var wPar = new GWhereBuilder();
				wPar.Add(new GWhere("rssvtyp.ixs_ext", OperatorEnum.Equals, this.ixs_ext));

				var sqlCommand =
					$"SELECT rssvtyp.*, sslstyp.nazev, gincakt.aktivita_txt " +
					$"FROM vas.rssvtyp rssvtyp LEFT JOIN vas.sslstyp sslstyp ON rssvtyp.ixs_typ = sslstyp.ixs_typ " +
					$"LEFT JOIN vas.gincakt gincakt ON rssvtyp.aktivita = gincakt.aktivita WHERE {wPar.WhereQM}";

				return FillDto<GRssvtypExtDto>(sqlCommand, wPar.WhereValues);
			}
			else
			{
				return new List<GRssvtypExtDto>();
			}
		}

		/// <summary>
		/// Uloží information mezi datovými typy aktuálního systému a externího ESS
		/// </summary>
		/// <param name="prenaseneTypyDokumentu"></param>
		public void SavePrenaseneTypyDokumentu(IEnumerable<GRssvtypExtDto> prenaseneTypyDokumentu)
		{
			// Does nothing when priz_ess is 0, so the stored rows stay as they were. Otherwise it
			// deactivates all rows of this system and then writes each item.
			if (priz_ess != 0)
			{
				Sql.DbCommand(
					33000107,
					"UPDATE vas.rssvtyp SET aktivita = :aktivita WHERE ixs_ext = :ixs_ext",
					new { aktivita = 900, ixs_ext = this.ixs_ext }
					);

				foreach (var item in prenaseneTypyDokumentu)
				{
					// Unlike SaveCertificates, aktivita comes from the item. A listed type
					// therefore keeps the aktivita the caller chose, and an unlisted one stays at
					// 900.
					var dto = new GRssvtypDto()
					{
						ixs_typ = item.ixs_typ,
						ixs_ext = this.ixs_ext,
						aktivita = item.aktivita,
						dat_zmena = new GDateTime(DateTime.Now),
						zmenu_prov = SessionInfo.IxsZmp
					};
					if (Sql.DbTestExists(dto))
					{
						Sql.DbUpdate(dto);
					}
					else
					{
						Sql.DbInsert(dto);
					}
				}
			}
		}
		#endregion

		#region Avizace
		/// <summary>
		/// Vrátí seznam typů dokumentů, které mají povolenu avizaci. Před tím, než zavoláte tuto metodu, je potřeba nastavit hodnotu sformátovaného id.
		/// </summary>
		/// <returns></returns>
		public IEnumerable<GIntvatyExtDto> GetAvizaceTypuDokumentu()
		{
			// Same pattern as GetPrenaseniTypuDokumentu, applied to intvaty: an empty list when
			// priz_ess is 0, otherwise every row of this system with its type name and aktivita
			// text.
			if (priz_ess != 0)
			{
				var wPar = new GWhereBuilder();
				wPar.Add(new GWhere("intvaty.ixs_ext", OperatorEnum.Equals, this.ixs_ext));

				var sqlCommand =
					$"SELECT intvaty.*, sslstyp.nazev, gincakt.aktivita_txt " +
					$"FROM vas.intvaty intvaty LEFT JOIN vas.sslstyp sslstyp ON intvaty.ixs_typ = sslstyp.ixs_typ " +
					$"LEFT JOIN vas.gincakt gincakt ON intvaty.aktivita = gincakt.aktivita WHERE {wPar.WhereQM}";

				return FillDto<GIntvatyExtDto>(sqlCommand, wPar.WhereValues);
			}
			else
			{
				return new List<GIntvatyExtDto>();
			}
		}

		/// <summary>
		/// Uloží seznam povolených avizací typů
		/// </summary>
		/// <param name="avizaceTypuDokumentu"></param>
		public void SaveAvizace(IEnumerable<GIntvatyExtDto> avizaceTypuDokumentu)
		{
			// Same replace pattern as SavePrenaseneTypyDokumentu: set all rows of this system to
			// 900, then update or insert each item with its own aktivita. poznamka is always
			// empty, and nothing happens when priz_ess is 0.
			if (priz_ess != 0)
			{
				Sql.DbCommand(
					33000108,
					"UPDATE vas.intvaty SET aktivita = :aktivita WHERE ixs_ext = :ixs_ext",
					new { aktivita = 900, ixs_ext = this.ixs_ext }
					);

				foreach (var item in avizaceTypuDokumentu)
				{
					var dto = new GIntvatyDto()
					{
						ixs_typ = item.ixs_typ,
						ixs_ext = this.ixs_ext,
						poznamka = "",
						aktivita = item.aktivita,
						dat_zmena = new GDateTime(DateTime.Now),
						zmenu_prov = SessionInfo.IxsZmp
					};
					if (Sql.DbTestExists(dto))
					{
						Sql.DbUpdate(dto);
					}
					else
					{
						Sql.DbInsert(dto);
					}
				}
			}
		}
		#endregion

		#region Předávat typy dokumentů
		/// <summary>
		/// Vrátí seznam typů dokumentů, které je povoleno přebírat ze ESS. Před tím, než zavoláte tuto metodu, je potřeba nastavit hodnotu sformátovaného id.
		/// </summary>
		/// <returns></returns>
		public IEnumerable<GIntvptyExtDto> GetPredavatTypyDokumentu()
		{
			// Same as GetAvizaceTypuDokumentu, but over intvpty.
			if (priz_ess != 0)
			{
				var wPar = new GWhereBuilder();
				wPar.Add(new GWhere("intvpty.ixs_ext", OperatorEnum.Equals, this.ixs_ext));

				var sqlCommand =
					$"SELECT intvpty.*, sslstyp.nazev, gincakt.aktivita_txt " +
					$"FROM vas.intvpty intvpty LEFT JOIN vas.sslstyp sslstyp ON intvpty.ixs_typ = sslstyp.ixs_typ " +
					$"LEFT JOIN vas.gincakt gincakt ON intvpty.aktivita = gincakt.aktivita WHERE {wPar.WhereQM}";

				return FillDto<GIntvptyExtDto>(sqlCommand, wPar.WhereValues);
			}
			else
			{
				return new List<GIntvptyExtDto>();
			}
		}

		/// <summary>
		/// Uloží seznam typů dokumentů, které se povoleno od ESS předávat
		/// </summary>
		/// <param name="pradavatTypyDokumentu"></param>
		public void SavePredavat(IEnumerable<GIntvptyExtDto> pradavatTypyDokumentu)
		{
			// Same replace pattern over intvpty, using its own message number. When priz_ess is 0
			// nothing is changed.
			if (priz_ess != 0)
			{
				Sql.DbCommand(
					33000372,
					"UPDATE vas.intvpty SET aktivita = :aktivita WHERE ixs_ext = :ixs_ext",
					new { aktivita = 900, ixs_ext = this.ixs_ext }
					);

				foreach (var item in pradavatTypyDokumentu)
				{
					var dto = new GIntvptyDto()
					{
						ixs_typ = item.ixs_typ,
						ixs_ext = this.ixs_ext,
						poznamka = "",
						aktivita = item.aktivita,
						dat_zmena = new GDateTime(DateTime.Now),
						zmenu_prov = SessionInfo.IxsZmp
					};
					if (Sql.DbTestExists(dto))
					{
						Sql.DbUpdate(dto);
					}
					else
					{
						Sql.DbInsert(dto);
					}
				}
			}
		}
		#endregion
		/// <summary>
		/// Pomocná metoda, která vrátí všechny povolené uživatele, kteří mají nastaveno ixs_ext
		/// </summary>
		/// <returns></returns>
		private IEnumerable<GGinsppwExtDto> GetAllAllowUsers()
		{
			// Finds the distinct ginsref entries that reach this system through function, user,
			// user-instance and instance rows. Every link in that chain must have aktivita 100,
			// and ginsref.priz_ext must be 1.
			var wPar = new GWhereBuilder();
			wPar.Add(new GWhere("intsext.ixs_ext", OperatorEnum.Equals, this.ixs_ext));
			wPar.Add(new GWhere("ginvusr.aktivita", OperatorEnum.Equals, new GInt16(100)));
			wPar.Add(new GWhere("ginvinu.aktivita", OperatorEnum.Equals, new GInt16(100)));
			wPar.Add(new GWhere("ginsfun.aktivita", OperatorEnum.Equals, new GInt16(100)));
			wPar.Add(new GWhere("ginsref.aktivita", OperatorEnum.Equals, new GInt16(100)));
			wPar.Add(new GWhere("ginsins.aktivita", OperatorEnum.Equals, new GInt16(100)));
			wPar.Add(new GWhere("ginsref.priz_ext", OperatorEnum.Equals, new GInt16(1)));

			// The joins are written as conditions in the WHERE clause. A ginsref therefore needs a
			// matching row at every step; a single inactive or missing link drops it. DISTINCT
			// merges the repeats that arise from several paths.
			var sqlCommand =
				"SELECT DISTINCT ginsref.ixs_ref, ginsref.login_name_ext AS login_ext, ginsref.nazev AS ixs_ref_txt " +
				"FROM vas.ginsfun ginsfun, vas.ginsref ginsref, vas.ginvinu ginvinu, vas.ginsins ginsins, vas.intsext intsext, vas.ginvusr ginvusr " +
				" WHERE(ginsref.ixs_ref = ginsfun.ixs_ref)" +
				"   AND(ginsfun.ixs_fun = ginvusr.ixs_fun) AND(ginvusr.ixs_usr = ginvinu.ixs_usr) " +
				" AND(ginvinu.ixs_ins = ginsins.ixs_ins) AND(ginsins.ixs_ext = intsext.ixs_ext) " +
				$" AND {wPar.WhereQM}";

			return FillDto<GGinsppwExtDto>(sqlCommand, wPar.WhereValues);
		}

		/// <summary>
		/// Pomocná metoda, která vrátí všechny uživatele s heslem a přístupem k rozšíření.
		/// </summary>
		/// <returns></returns>
		private IEnumerable<GGinsppwExtDto> GetUsersWithPasswd()
		{
			// Reads the stored credential rows of this system, with their ginsref name and login
			// and the text for their aktivita. Rows are returned at any aktivita.
			var wPar = new GWhereBuilder();
			wPar.Add(new GWhere("ginsppw.ixs_ext", OperatorEnum.Equals, this.ixs_ext));

			// The join to gincakt is also done in WHERE, so a credential whose aktivita has no
			// gincakt row is not returned.
			var sqlCommand =
				"SELECT ginsppw.*, ginsref.nazev, ginsref.login_name_ext, gincakt.aktivita_txt " +
				"FROM vas.ginsppw ginsppw, vas.ginsref ginsref, vas.gincakt gincakt " +
				$"WHERE ginsppw.ixs_ref = ginsref.ixs_ref AND ginsppw.aktivita = gincakt.aktivita AND {wPar.WhereQM}";

			return FillDto<GGinsppwExtDto>(sqlCommand, wPar.WhereValues);
		}

		/// <summary>
		/// Merges the two queries: the result contains exactly the users allowed by
		/// GetAllAllowUsers. Each user is completed either from its stored credential or with
		/// defaults. Entries in ginsppw for users who are no longer allowed do not appear.
		/// </summary>
		public IEnumerable<GGinsppwExtDto> GetUserAccounts()
		{
			var allowUsers = GetAllAllowUsers();
			var usersWithPasswd = GetUsersWithPasswd();

			foreach (GGinsppwExtDto allowUser in allowUsers)
			{
				// Only the first credential row with the same ixs_ref is used, in the order the
				// query returned the rows.
				var userWithPasswd = usersWithPasswd.Where(u => u.ixs_ref == allowUser.ixs_ref).ToList();

				if (userWithPasswd.Count > 0)
				{
					// The stored ldb is returned after GCover.Uncover, and the stored pdb is never
					// returned; it is replaced by "****". SaveUserAccounts applies GCover.Cover to
					// ldb again when writing.
					allowUser.ldb = (GString)GCover.Uncover((string)userWithPasswd[0].ldb);
					allowUser.pdb = "****";
					allowUser.aktivita = userWithPasswd[0].aktivita;
					allowUser.aktivita_txt = userWithPasswd[0].aktivita_txt;
					allowUser.dat_do = userWithPasswd[0].dat_do;
				}
				else
				{
					allowUser.ldb = $"{this.ixs_ext}\\{allowUser.login_ext}";
					allowUser.dat_do = GDateTime.MaxValue;
					allowUser.aktivita = 100;
					allowUser.aktivita_txt = GResources.GetResourceText(33000035);
				}
			}
			return allowUsers;
		}

		public void SaveUserAccounts(IEnumerable<GGinsppwExtDto> userAccounts)
		{
			// Writes credentials only for items that carry a new_password. Items without one are
			// skipped completely, so changes to their aktivita or dat_do alone are not saved.
			var listuserAccounts = userAccounts.ToList();
			if (listuserAccounts.Count > 0)
			{
				foreach (GGinsppwExtDto item in listuserAccounts)
				{
					if (item.new_password.HasValue())
					{
						// ldb is covered with GCover.Cover before it is stored, matching the
						// Uncover in GetUserAccounts. new_password is stored in pdb as received.
						var dto = new GGinsppwDto()
						{
							ldb = (GString)GCover.Cover((string)item.ldb),
							pdb = item.new_password,
							dat_do = item.dat_do,
							aktivita = item.aktivita,
							dat_zmena = new GDateTime(DateTime.Now),
							zmenu_prov = SessionInfo.IxsZmp,
							ixs_ref = item.ixs_ref,
							ixs_ext = this.ixs_ext,
						};

						// Update or insert, decided by DbTestExists on the built dto, with ixs_ext
						// taken from this object.
						if (Sql.DbTestExists(dto))
						{
							Sql.DbUpdate(dto);
						}
						else
						{
							Sql.DbInsert(dto);
						}
					}
				}
			}
		}

		/// <summary>
		/// Pomocná metoda ověřující, zda je v databázi povoleno použít kolekci Je_sed_list
		/// </summary>
		/// <returns></returns>
		public bool IsPovolJeSedList()
        {
			// GIntsextInit depends on this result: when it is false, je_sed_list is disabled for
			// the object.
			return ServerContext.TestMinDbVersion(525, 1, 29);
		}
		#region interni pomocne metody
		/// <summary>
		/// Typed views of the base dto fields. intsext holds the current values; intsext_orig holds
		/// the values loaded by DbLoadOrig, which CheckValue and DbSave_ginhobj read.
		/// </summary>
		private GIntsextDto intsext { get { return (GIntsextDto)this._dto; } }
		private GIntsextDto intsext_orig { get { return (GIntsextDto)this._dto_orig; } }



		#endregion interni pomocne metody

		#region GXT_Generator

		/// <summary>
		/// Definice udajů o třídě používaná generátorem
		/// </summary>
		public enum Column
		{
			/// <summary>
			/// Member names match the _Column entries one for one and in the same order.
			/// GIntsextInit uses Column.X.ToString() to get the column names for the rules.
			/// </summary>
			ixs_ext, nazev, aktivita, poznamka, dat_zmena, zmenu_prov, cs_nazev, priz_exp_rc, mail_chyby, priz_test_rc, delka_pc, delka_ver, priz_ico_rc, ur_pri, priz_maz_fud, priz_akt_esu, priz_aws, priz_test_bu, priz_zach_obal, priz_st_esu, skupina_id_ext, priz_vazba_esf, priz_ign_orjfun, priz_ver_odm, priz_msm, priz_no_is, priz_xml, priz_ruc_pre_do_ea, uef, id_nss, url_ws1, url_ws2, url_ws3, priz_ess, typ_ess, priz_zal_cu, verze_ess, ixs_fun_zodp, mutace_ess, priz_pr_ruian, ico, id_nss_this, typ_ag_ext, priz_dis_sync, priz_des_car, priz_varov_ch_hash, id_fun_prefix, je_sed_list
		}

		/// <summary>
		/// The parallel arrays below are indexed alike: entry i of _ColumnType, _ColumnSize and the
		/// others describes _Column[i]. TruncateValues and SetValue depend on this when they walk
		/// index i, so a column has to be added or removed at the same position in every array.
		/// </summary>
		private static readonly string _TableName = "intsext";
		private static readonly string[] _PkColumn = { "ixs_ext" };
		private static readonly string[] _Column = { "ixs_ext", "nazev", "aktivita", "poznamka", "dat_zmena", "zmenu_prov", "cs_nazev", "priz_exp_rc", "mail_chyby", "priz_test_rc", "delka_pc", "delka_ver", "priz_ico_rc", "ur_pri", "priz_maz_fud", "priz_akt_esu", "priz_aws", "priz_test_bu", "priz_zach_obal", "priz_st_esu", "skupina_id_ext", "priz_vazba_esf", "priz_ign_orjfun", "priz_ver_odm", "priz_msm", "priz_no_is", "priz_xml", "priz_ruc_pre_do_ea", "uef", "id_nss", "url_ws1", "url_ws2", "url_ws3", "priz_ess", "typ_ess", "priz_zal_cu", "verze_ess", "ixs_fun_zodp", "mutace_ess", "priz_pr_ruian", "ico", "id_nss_this", "typ_ag_ext", "priz_dis_sync", "priz_des_car", "priz_varov_ch_hash", "id_fun_prefix", "je_sed_list" };
		private static readonly string[] _DbColumnType = { "CHAR(12)", "CHAR(50)", "SMALLINT", "CHAR(50)", "DATETIME YEAR TO FRACTION(3)", "CHAR(12)", "VARCHAR(50)", "SMALLINT", "VARCHAR(254)", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "CHAR(3)", "VARCHAR(200)", "CHAR(254)", "CHAR(254)", "CHAR(254)", "SMALLINT", "CHAR(20)", "SMALLINT", "VARCHAR(50)", "CHAR(12)", "VARCHAR(50)", "SMALLINT", "CHAR(10)", "VARCHAR(200)", "SMALLINT", "SMALLINT", "SMALLINT", "SMALLINT", "CHAR(16)", "SMALLINT" };
		private static readonly string[] _ColumnType = { "GString", "GString", "GInt16", "GString", "GDateTime", "GString", "GString", "GInt16", "GString", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GInt16", "GString", "GString", "GString", "GString", "GString", "GInt16", "GString", "GInt16", "GString", "GString", "GString", "GInt16", "GString", "GString", "GInt16", "GInt16", "GInt16", "GInt16", "GString", "GInt16" };
		private static readonly int[] _ColumnSize = { 12, 50, 2, 50, 3, 12, 50, 2, 254, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 3, 200, 254, 254, 254, 2, 20, 2, 50, 12, 50, 2, 10, 200, 2, 2, 2, 2, 16, 2 };
		/// <summary>
		/// Exposed through ColumnMandatory. For example, ico is true and mail_chyby is false.
		/// </summary>
		private static readonly bool[] _ColumnMandatory = { true, false, true, false, true, true, false, true, false, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, true, false, true, false, false, false, false, false, true, false, true, false, false, false, true, true, false, false, true, true, true, false, true };


		/// <summary>
		/// The sizes repeat _ColumnSize. The truncation code in TruncateValues and SetValue reads
		/// the array, not this class, so a change made only here does not change truncation.
		/// </summary>
		public static class ColumnSize
		{
			public static ushort ixs_ext = 12;
			public static ushort nazev = 50;
			public static ushort aktivita = 2;
			public static ushort poznamka = 50;
			public static ushort dat_zmena = 3;
			public static ushort zmenu_prov = 12;
			public static ushort cs_nazev = 50;
			public static ushort priz_exp_rc = 2;
			public static ushort mail_chyby = 254;
			public static ushort priz_test_rc = 2;
			public static ushort delka_pc = 2;
			public static ushort delka_ver = 2;
			public static ushort priz_ico_rc = 2;
			public static ushort ur_pri = 2;
			public static ushort priz_maz_fud = 2;
			public static ushort priz_akt_esu = 2;
			public static ushort priz_aws = 2;
			public static ushort priz_test_bu = 2;
			public static ushort priz_zach_obal = 2;
			public static ushort priz_st_esu = 2;
			public static ushort skupina_id_ext = 2;
			public static ushort priz_vazba_esf = 2;
			public static ushort priz_ign_orjfun = 2;
			public static ushort priz_ver_odm = 2;
			public static ushort priz_msm = 2;
			public static ushort priz_no_is = 2;
			public static ushort priz_xml = 2;
			public static ushort priz_ruc_pre_do_ea = 2;
			public static ushort uef = 3;
			public static ushort id_nss = 200;
			public static ushort url_ws1 = 254;
			public static ushort url_ws2 = 254;
			public static ushort url_ws3 = 254;
			public static ushort priz_ess = 2;
			public static ushort typ_ess = 20;
			public static ushort priz_zal_cu = 2;
			public static ushort verze_ess = 50;
			public static ushort ixs_fun_zodp = 12;
			public static ushort mutace_ess = 50;
			public static ushort priz_pr_ruian = 2;
			public static ushort ico = 10;
			public static ushort id_nss_this = 200;
			public static ushort typ_ag_ext = 2;
			public static ushort priz_dis_sync = 2;
			public static ushort priz_des_car = 2;
			public static ushort priz_varov_ch_hash = 2;
			public static ushort id_fun_prefix = 16;
			public static ushort je_sed_list = 2;
		}

		#endregion GXT_Generator

		#region IProps

		/// <summary>
		/// Return the static arrays themselves, so every instance shares the same column metadata.
		/// </summary>
		public string TableName { get { return _TableName; } }
		public string[] PkColumns { get { return _PkColumn; } }
		public string[] Columns { get { return _Column; } }
		public string[] DbColumnsType { get { return _DbColumnType; } }
		public string[] ColumnsType { get { return _ColumnType; } }
		public int[] ColumnsSize { get { return _ColumnSize; } }
		public bool[] ColumnMandatory { get { return _ColumnMandatory; } }

		/// <summary>
		/// Each column property reads and writes the matching field of the current dto directly.
		/// Unlike zkratka and priz_create_ag, they do not pass through SetValue, so there is no
		/// truncation or type conversion here.
		/// </summary>
		public GString ixs_ext { get { return intsext.ixs_ext; } set { intsext.ixs_ext = value; } }
		public GString nazev { get { return intsext.nazev; } set { intsext.nazev = value; } }
		public GInt16 aktivita { get { return intsext.aktivita; } set { intsext.aktivita = value; } }
		public GString poznamka { get { return intsext.poznamka; } set { intsext.poznamka = value; } }
		public GDateTime dat_zmena { get { return intsext.dat_zmena; } set { intsext.dat_zmena = value; } }
		public GString zmenu_prov { get { return intsext.zmenu_prov; } set { intsext.zmenu_prov = value; } }
		public GString cs_nazev { get { return intsext.cs_nazev; } set { intsext.cs_nazev = value; } }
		public GInt16 priz_exp_rc { get { return intsext.priz_exp_rc; } set { intsext.priz_exp_rc = value; } }
		public GString mail_chyby { get { return intsext.mail_chyby; } set { intsext.mail_chyby = value; } }
		public GInt16 priz_test_rc { get { return intsext.priz_test_rc; } set { intsext.priz_test_rc = value; } }
		public GInt16 delka_pc { get { return intsext.delka_pc; } set { intsext.delka_pc = value; } }
		public GInt16 delka_ver { get { return intsext.delka_ver; } set { intsext.delka_ver = value; } }
		public GInt16 priz_ico_rc { get { return intsext.priz_ico_rc; } set { intsext.priz_ico_rc = value; } }
		public GInt16 ur_pri { get { return intsext.ur_pri; } set { intsext.ur_pri = value; } }
		public GInt16 priz_maz_fud { get { return intsext.priz_maz_fud; } set { intsext.priz_maz_fud = value; } }
		public GInt16 priz_akt_esu { get { return intsext.priz_akt_esu; } set { intsext.priz_akt_esu = value; } }
		public GInt16 priz_aws { get { return intsext.priz_aws; } set { intsext.priz_aws = value; } }
		public GInt16 priz_test_bu { get { return intsext.priz_test_bu; } set { intsext.priz_test_bu = value; } }
		public GInt16 priz_zach_obal { get { return intsext.priz_zach_obal; } set { intsext.priz_zach_obal = value; } }
		public GInt16 priz_st_esu { get { return intsext.priz_st_esu; } set { intsext.priz_st_esu = value; } }
		public GInt16 skupina_id_ext { get { return intsext.skupina_id_ext; } set { intsext.skupina_id_ext = value; } }
		public GInt16 priz_vazba_esf { get { return intsext.priz_vazba_esf; } set { intsext.priz_vazba_esf = value; } }
		public GInt16 priz_ign_orjfun { get { return intsext.priz_ign_orjfun; } set { intsext.priz_ign_orjfun = value; } }
		public GInt16 priz_ver_odm { get { return intsext.priz_ver_odm; } set { intsext.priz_ver_odm = value; } }
		public GInt16 priz_msm { get { return intsext.priz_msm; } set { intsext.priz_msm = value; } }
		public GInt16 priz_no_is { get { return intsext.priz_no_is; } set { intsext.priz_no_is = value; } }
		public GInt16 priz_xml { get { return intsext.priz_xml; } set { intsext.priz_xml = value; } }
		public GInt16 priz_ruc_pre_do_ea { get { return intsext.priz_ruc_pre_do_ea; } set { intsext.priz_ruc_pre_do_ea = value; } }
		public GString uef { get { return intsext.uef; } set { intsext.uef = value; } }
		public GString id_nss { get { return intsext.id_nss; } set { intsext.id_nss = value; } }
		public GString url_ws1 { get { return intsext.url_ws1; } set { intsext.url_ws1 = value; } }
		public GString url_ws2 { get { return intsext.url_ws2; } set { intsext.url_ws2 = value; } }
		public GString url_ws3 { get { return intsext.url_ws3; } set { intsext.url_ws3 = value; } }
		public GInt16 priz_ess { get { return intsext.priz_ess; } set { intsext.priz_ess = value; } }
		public GString typ_ess { get { return intsext.typ_ess; } set { intsext.typ_ess = value; } }
		public GInt16 priz_zal_cu { get { return intsext.priz_zal_cu; } set { intsext.priz_zal_cu = value; } }
		public GString verze_ess { get { return intsext.verze_ess; } set { intsext.verze_ess = value; } }
		public GString ixs_fun_zodp { get { return intsext.ixs_fun_zodp; } set { intsext.ixs_fun_zodp = value; } }
		public GString mutace_ess { get { return intsext.mutace_ess; } set { intsext.mutace_ess = value; } }
		public GInt16 priz_pr_ruian { get { return intsext.priz_pr_ruian; } set { intsext.priz_pr_ruian = value; } }
		public GString ico { get { return intsext.ico; } set { intsext.ico = value; } }
		public GString id_nss_this { get { return intsext.id_nss_this; } set { intsext.id_nss_this = value; } }
		public GInt16 typ_ag_ext { get { return intsext.typ_ag_ext; } set { intsext.typ_ag_ext = value; } }
		public GInt16 priz_dis_sync { get { return intsext.priz_dis_sync; } set { intsext.priz_dis_sync = value; } }
		public GInt16 priz_des_car { get { return intsext.priz_des_car; } set { intsext.priz_des_car = value; } }
		public GInt16 priz_varov_ch_hash { get { return intsext.priz_varov_ch_hash; } set { intsext.priz_varov_ch_hash = value; } }
		public GString id_fun_prefix { get { return intsext.id_fun_prefix; } set { intsext.id_fun_prefix = value; } }
		public GInt16 je_sed_list { get { return intsext.je_sed_list; } set { intsext.je_sed_list = value; } }
		#endregion IProps

		#region DaoBasic

		/// <summary>
		/// Provede nastavení hodnot do načteného objektu z db
		/// </summary>
		/// <param name="a_sxs">Řetězec pro thread (sxs)</param>
		protected override void SetSxsBase(string a_sxs)
		{
			// Key values are set from the sxs string by the base helper SetPkValuesFromSxs; no
			// parsing happens in this class.
			this.SetPkValuesFromSxs(a_sxs);
		}

		/// <summary>
		/// Vrací hodnotu pro thread objektu (sxs)
		/// </summary>
		/// <returns>Hodnota objektu pro thread objektu (sxs)</returns>
		protected override string GetSxsBase()
		{
			// Builds the sxs string from the key. When typ_obj.IsIxsType is true, it is the
			// ToUnlString form of the first key column alone. Otherwise each key value is followed
			// by "#".
			string sxs = "";
			if (this.typ_obj.IsIxsType)
			{
				// _PkColumn holds only "ixs_ext". Both branches therefore read the same value and
				// differ only in the trailing "#".
				string ixs_vn = PkColumns[0];
				var PkValue = this.GetValue(ixs_vn);
				sxs += Sql.ToUnlString(PkValue);
			}
			else
			{
				foreach (string PkCol in PkColumns)
				{
					var PkValue = GetValue(PkCol);
					sxs += Sql.ToUnlString(PkValue) + "#";
				}
			}
			return sxs;
		}

		/// <summary>
		/// Ořezání datových hodnot dto objektu podle jeho specifikace o
		/// velikost a odstranění nepovolených znaků (')
		/// ('zobrazit' pro MSSQL 'zobrazi')
		/// </summary>
		public override void TrimValues()
		{
			// Covers only the string columns of the dto. Number and date columns are untouched,
			// and so is zkratka, which lives outside the dto.
			GIntsextDto dto = (GIntsextDto)_dto;
			dto.ixs_ext.DbTrim();
			dto.nazev.DbTrim();
			dto.poznamka.DbTrim();
			dto.zmenu_prov.DbTrim();
			dto.cs_nazev.DbTrim();
			dto.mail_chyby.DbTrim();
			dto.uef.DbTrim();
			dto.id_nss.DbTrim();
			dto.url_ws1.DbTrim();
			dto.url_ws2.DbTrim();
			dto.url_ws3.DbTrim();
			dto.typ_ess.DbTrim();
			dto.verze_ess.DbTrim();
			dto.ixs_fun_zodp.DbTrim();
			dto.mutace_ess.DbTrim();
			dto.ico.DbTrim();
			dto.id_nss_this.DbTrim();
			dto.id_fun_prefix.DbTrim();
		}

		/// <summary>
		/// Ořezání datových hodnot values slovníku podle specifikace o velikost polí DTO objektu.
		/// nejde použít pro Oci kvuli bajtové velikosti
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			// nelze udelat pres _Columns a dbtype - nepasuje to 
			for (int i = 0; i < Columns.Length; i++)
			{
				// Shortens string values that are longer than their _ColumnSize entry, in place on
				// the GString in the dictionary. For example, a 60-character nazev (size 50) keeps
				// its first 50 characters. Non-string columns such as dat_zmena, size 3, are never
				// touched.
				if (_ColumnType[i] == nameof(GString)
					&& a_values.ContainsKey(_Column[i])
					&& a_values[_Column[i]] != null
					&& !a_values[_Column[i]].IsNull
					&& a_values[_Column[i]].GetType() == typeof(GString)
					&& !((GString)a_values[_Column[i]]).IsNull
					&& _ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length)
				{
					((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0, _ColumnSize[i]);
				}
			}
		}

		/// <summary>
		/// Provede radkovy prenos hodnot ze zadaneho vstupniho slovniku do dodaneho objektu
		/// </summary>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object,
			bool a_truncate)
		{
			// Copies every key of the dictionary through SetValue. A null entry is skipped only
			// when a_not_null_object is true; otherwise SetValue receives it.
			foreach (string col in v_hodnoty.Keys)
			{
				if (!(v_hodnoty[col] == null && a_not_null_object))
				{
					SetValue(a_dto, col, v_hodnoty[col], a_truncate);
				}
			}
		}

		/// <summary>
		///  Anonymni  pomocna metoda  k vypsani obsahu d});
		/// </summary>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			// Walks _Column in order and reads each column with GetValue. Null values are left out
			// only when a_not_null_object is true. zkratka and priz_create_ag are not included;
			// GetValuesExt adds them.
			GDbTypeDictionary retVal = new GDbTypeDictionary();
			foreach (string col_name in Columns)
			{
				IGDbType val = GetValue(a_dto, col_name);
				if (!(val == null && a_not_null_object))
				{
					retVal.Add(col_name, val);
				}
			}
			return retVal;
		}

		/// <summary>
		///  Na dto nastaví hodnotu.
		///  Optional parametr: Does the value trim at column size
		/// </summary>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			// The two values outside the table are tried first, but only for this object's own
			// dto. For any other dto those names fall through to the switch below.
			bool var_set = false;
			if (a_dto == _dto)
			{
				var_set = SetValueExt(a_val_name, a_value);
			}

			if (!var_set)
			{
				// The type check sits outside the try block, so a wrong dto type surfaces as
				// GArgumentException and is not wrapped in InvalidCastException.
				if (a_dto.GetType() != typeof(GIntsextDto))
					throw new GArgumentException(
						$"Interní chyba aplikace. " +
						$"Pro volání funkce SetValue() na objektu {nameof(GIntsext)} je očekáván DTO objekt typu {typeof(GIntsextDto).ToString()} ");

				// Truncation applies only to string columns longer than their size, and it changes
				// the GString passed in, so the caller's object is shortened too. Non-string
				// values and null values pass through unchanged.
				if (a_value != null && !a_value.IsNull && a_truncate)
				{
					// nelze udelat pres _Columns a dbtype - nepasuje to 
					for (int i = 0; i < Columns.Length; i++)
					{
						if (a_val_name == _Column[i]
							&& _ColumnType[i] == nameof(GString)
							&& a_value.GetType() == typeof(GString)
							&& !a_value.IsNull
							&& _ColumnSize[i] < ((GString)a_value).Value.Length)
						{
							((GString)a_value).Value = ((GString)a_value).Value.Substring(0, _ColumnSize[i]);
						}
					}
				}

				GIntsextDto dtoAct = (GIntsextDto)a_dto;
				// Any exception in the switch is rethrown as InvalidCastException with the column
				// name and the original as inner exception. This includes a failed cast, a failed
				// conversion and the NotImplementedException for an unknown name.
				try
				{
					switch (a_val_name)
					{
						case "ixs_ext":
							// The same pattern repeats for every column: GDbTypeNull becomes a
							// typed null. String columns need a GString; any other type fails the
							// cast.
							if (a_value is GDbTypeNull)
							{
								dtoAct.ixs_ext = GDbType.GetNull<GString>();
							}
							else
							{
								dtoAct.ixs_ext = (GString)a_value;
							}
							break;
						case "nazev":
							if (a_value is GDbTypeNull)
							{
								dtoAct.nazev = GDbType.GetNull<GString>();
							}
							else
							{
								dtoAct.nazev = (GString)a_value;
							}
							break;
						case "aktivita":
							if (a_value is GDbTypeNull)
							{
								dtoAct.aktivita = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.aktivita = (GInt16)a_value;
							}
							else
							{
								// Number columns take a GInt16 as it is and convert any other type
								// with GInt16Converter. A value the converter rejects ends in the
								// catch below.
								var converter = new GInt16Converter();
								dtoAct.aktivita = (GInt16)converter.ConvertFrom(a_value);
							}
							break;
						case "poznamka":
							if (a_value is GDbTypeNull)
							{
								dtoAct.poznamka = GDbType.GetNull<GString>();
							}
							else
							{
								dtoAct.poznamka = (GString)a_value;
							}
							break;
						case "dat_zmena":
							if (a_value is GDbTypeNull)
							{
								dtoAct.dat_zmena = GDbType.GetNull<GDateTime>();
							}
							else if (a_value is GDate)
							{
								// dat_zmena also accepts a GDate, which is wrapped into a
								// GDateTime. Any other type must already be a GDateTime.
								dtoAct.dat_zmena = new GDateTime((GDate)a_value);
							}
							else
							{
								dtoAct.dat_zmena = (GDateTime)a_value;
							}
							break;
						case "zmenu_prov":
							if (a_value is GDbTypeNull)
							{
								dtoAct.zmenu_prov = GDbType.GetNull<GString>();
							}
							else
							{
								dtoAct.zmenu_prov = (GString)a_value;
							}
							break;
						case "cs_nazev":
							if (a_value is GDbTypeNull)
							{
								dtoAct.cs_nazev = GDbType.GetNull<GString>();
							}
							else
							{
								dtoAct.cs_nazev = (GString)a_value;
							}
							break;
						case "priz_exp_rc":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_exp_rc = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_exp_rc = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_exp_rc = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "mail_chyby":
							if (a_value is GDbTypeNull)
							{
								dtoAct.mail_chyby = GDbType.GetNull<GString>();
							}
							else
							{
								dtoAct.mail_chyby = (GString)a_value;
							}
							break;
						case "priz_test_rc":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_test_rc = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_test_rc = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_test_rc = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "delka_pc":
							if (a_value is GDbTypeNull)
							{
								dtoAct.delka_pc = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.delka_pc = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.delka_pc = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "delka_ver":
							if (a_value is GDbTypeNull)
							{
								dtoAct.delka_ver = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.delka_ver = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.delka_ver = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "priz_ico_rc":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_ico_rc = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_ico_rc = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_ico_rc = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "ur_pri":
							if (a_value is GDbTypeNull)
							{
								dtoAct.ur_pri = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.ur_pri = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.ur_pri = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "priz_maz_fud":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_maz_fud = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_maz_fud = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_maz_fud = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "priz_akt_esu":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_akt_esu = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_akt_esu = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_akt_esu = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "priz_aws":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_aws = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_aws = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_aws = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "priz_test_bu":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_test_bu = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_test_bu = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_test_bu = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "priz_zach_obal":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_zach_obal = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_zach_obal = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_zach_obal = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "priz_st_esu":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_st_esu = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_st_esu = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_st_esu = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "skupina_id_ext":
							if (a_value is GDbTypeNull)
							{
								dtoAct.skupina_id_ext = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.skupina_id_ext = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.skupina_id_ext = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "priz_vazba_esf":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_vazba_esf = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_vazba_esf = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_vazba_esf = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "priz_ign_orjfun":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_ign_orjfun = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_ign_orjfun = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_ign_orjfun = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "priz_ver_odm":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_ver_odm = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_ver_odm = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_ver_odm = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "priz_msm":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_msm = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_msm = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_msm = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "priz_no_is":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_no_is = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_no_is = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_no_is = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "priz_xml":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_xml = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_xml = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_xml = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "priz_ruc_pre_do_ea":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_ruc_pre_do_ea = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_ruc_pre_do_ea = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_ruc_pre_do_ea = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "uef":
							if (a_value is GDbTypeNull)
							{
								dtoAct.uef = GDbType.GetNull<GString>();
							}
							else
							{
								dtoAct.uef = (GString)a_value;
							}
							break;
						case "id_nss":
							if (a_value is GDbTypeNull)
							{
								dtoAct.id_nss = GDbType.GetNull<GString>();
							}
							else
							{
								dtoAct.id_nss = (GString)a_value;
							}
							break;
						case "url_ws1":
							if (a_value is GDbTypeNull)
							{
								dtoAct.url_ws1 = GDbType.GetNull<GString>();
							}
							else
							{
								dtoAct.url_ws1 = (GString)a_value;
							}
							break;
						case "url_ws2":
							if (a_value is GDbTypeNull)
							{
								dtoAct.url_ws2 = GDbType.GetNull<GString>();
							}
							else
							{
								dtoAct.url_ws2 = (GString)a_value;
							}
							break;
						case "url_ws3":
							if (a_value is GDbTypeNull)
							{
								dtoAct.url_ws3 = GDbType.GetNull<GString>();
							}
							else
							{
								dtoAct.url_ws3 = (GString)a_value;
							}
							break;
						case "priz_ess":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_ess = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_ess = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_ess = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "typ_ess":
							if (a_value is GDbTypeNull)
							{
								dtoAct.typ_ess = GDbType.GetNull<GString>();
							}
							else
							{
								dtoAct.typ_ess = (GString)a_value;
							}
							break;
						case "priz_zal_cu":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_zal_cu = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_zal_cu = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_zal_cu = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "verze_ess":
							if (a_value is GDbTypeNull)
							{
								dtoAct.verze_ess = GDbType.GetNull<GString>();
							}
							else
							{
								dtoAct.verze_ess = (GString)a_value;
							}
							break;
						case "ixs_fun_zodp":
							if (a_value is GDbTypeNull)
							{
								dtoAct.ixs_fun_zodp = GDbType.GetNull<GString>();
							}
							else
							{
								dtoAct.ixs_fun_zodp = (GString)a_value;
							}
							break;
						case "mutace_ess":
							if (a_value is GDbTypeNull)
							{
								dtoAct.mutace_ess = GDbType.GetNull<GString>();
							}
							else
							{
								dtoAct.mutace_ess = (GString)a_value;
							}
							break;
						case "priz_pr_ruian":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_pr_ruian = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_pr_ruian = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_pr_ruian = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "ico":
							if (a_value is GDbTypeNull)
							{
								dtoAct.ico = GDbType.GetNull<GString>();
							}
							else
							{
								dtoAct.ico = (GString)a_value;
							}
							break;
						case "id_nss_this":
							if (a_value is GDbTypeNull)
							{
								dtoAct.id_nss_this = GDbType.GetNull<GString>();
							}
							else
							{
								dtoAct.id_nss_this = (GString)a_value;
							}
							break;
						case "typ_ag_ext":
							if (a_value is GDbTypeNull)
							{
								dtoAct.typ_ag_ext = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.typ_ag_ext = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.typ_ag_ext = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "priz_dis_sync":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_dis_sync = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_dis_sync = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_dis_sync = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "priz_des_car":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_des_car = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_des_car = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_des_car = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "priz_varov_ch_hash":
							if (a_value is GDbTypeNull)
							{
								dtoAct.priz_varov_ch_hash = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.priz_varov_ch_hash = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.priz_varov_ch_hash = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						case "id_fun_prefix":
							if (a_value is GDbTypeNull)
							{
								dtoAct.id_fun_prefix = GDbType.GetNull<GString>();
							}
							else
							{
								dtoAct.id_fun_prefix = (GString)a_value;
							}
							break;
						case "je_sed_list":
							if (a_value is GDbTypeNull)
							{
								dtoAct.je_sed_list = GDbType.GetNull<GInt16>();
							}
							else if (a_value is GInt16)
							{
								dtoAct.je_sed_list = (GInt16)a_value;
							}
							else
							{
								var converter = new GInt16Converter();
								dtoAct.je_sed_list = (GInt16)converter.ConvertFrom(a_value);
								;
							}
							break;
						// A name outside _Column throws here. The catch then turns it into
						// InvalidCastException. zkratka and priz_create_ag land here when
						// SetValueExt did not store them.
						default:
							throw new NotImplementedException(
								$"Nepovolená hodnota při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{"GIntsextDto"}] funcí [SetValue]");
					}
				}
				catch (Exception e)
				{
					// The message names the column, and the inner exception keeps the cause.
					throw new InvalidCastException(
						$"Chyba při nastavení interní proměnné[{a_val_name}] DTO na objektu: [{"GIntsextDto"}] funcí [SetValue]", e);
				}
			}
		}

		/// <summary>
		///  Metoda vraci hodnotu na dto
		/// </summary>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			// Same dto type check as in SetValue. Here there is no try block, so the
			// GArgumentException reaches the caller directly.
			if (a_dto.GetType() != typeof(GIntsextDto))
				throw new GArgumentException(
					$"Interní chyba aplikace." +
					$"Pro volání funkce GetValue() na objektu {nameof(GIntsext)} je očekáván DTO objekt typu {typeof(GIntsextDto).ToString()} ");

			GIntsextDto dto = (GIntsextDto)a_dto;
			IGDbType retVal = null;

			switch (a_val_name)
			{
				case "ixs_ext":
					retVal = dto.ixs_ext;
					break;
				case "nazev":
					retVal = dto.nazev;
					break;
				case "aktivita":
					retVal = dto.aktivita;
					break;
				case "poznamka":
					retVal = dto.poznamka;
					break;
				case "dat_zmena":
					retVal = dto.dat_zmena;
					break;
				case "zmenu_prov":
					retVal = dto.zmenu_prov;
					break;
				case "cs_nazev":
					retVal = dto.cs_nazev;
					break;
				case "priz_exp_rc":
					retVal = dto.priz_exp_rc;
					break;
				case "mail_chyby":
					retVal = dto.mail_chyby;
					break;
				case "priz_test_rc":
					retVal = dto.priz_test_rc;
					break;
				case "delka_pc":
					retVal = dto.delka_pc;
					break;
				case "delka_ver":
					retVal = dto.delka_ver;
					break;
				case "priz_ico_rc":
					retVal = dto.priz_ico_rc;
					break;
				case "ur_pri":
					retVal = dto.ur_pri;
					break;
				case "priz_maz_fud":
					retVal = dto.priz_maz_fud;
					break;
				case "priz_akt_esu":
					retVal = dto.priz_akt_esu;
					break;
				case "priz_aws":
					retVal = dto.priz_aws;
					break;
				case "priz_test_bu":
					retVal = dto.priz_test_bu;
					break;
				case "priz_zach_obal":
					retVal = dto.priz_zach_obal;
					break;
				case "priz_st_esu":
					retVal = dto.priz_st_esu;
					break;
				case "skupina_id_ext":
					retVal = dto.skupina_id_ext;
					break;
				case "priz_vazba_esf":
					retVal = dto.priz_vazba_esf;
					break;
				case "priz_ign_orjfun":
					retVal = dto.priz_ign_orjfun;
					break;
				case "priz_ver_odm":
					retVal = dto.priz_ver_odm;
					break;
				case "priz_msm":
					retVal = dto.priz_msm;
					break;
				case "priz_no_is":
					retVal = dto.priz_no_is;
					break;
				case "priz_xml":
					retVal = dto.priz_xml;
					break;
				case "priz_ruc_pre_do_ea":
					retVal = dto.priz_ruc_pre_do_ea;
					break;
				case "uef":
					retVal = dto.uef;
					break;
				case "id_nss":
					retVal = dto.id_nss;
					break;
				case "url_ws1":
					retVal = dto.url_ws1;
					break;
				case "url_ws2":
					retVal = dto.url_ws2;
					break;
				case "url_ws3":
					retVal = dto.url_ws3;
					break;
				case "priz_ess":
					retVal = dto.priz_ess;
					break;
				case "typ_ess":
					retVal = dto.typ_ess;
					break;
				case "priz_zal_cu":
					retVal = dto.priz_zal_cu;
					break;
				case "verze_ess":
					retVal = dto.verze_ess;
					break;
				case "ixs_fun_zodp":
					retVal = dto.ixs_fun_zodp;
					break;
				case "mutace_ess":
					retVal = dto.mutace_ess;
					break;
				case "priz_pr_ruian":
					retVal = dto.priz_pr_ruian;
					break;
				case "ico":
					retVal = dto.ico;
					break;
				case "id_nss_this":
					retVal = dto.id_nss_this;
					break;
				case "typ_ag_ext":
					retVal = dto.typ_ag_ext;
					break;
				case "priz_dis_sync":
					retVal = dto.priz_dis_sync;
					break;
				case "priz_des_car":
					retVal = dto.priz_des_car;
					break;
				case "priz_varov_ch_hash":
					retVal = dto.priz_varov_ch_hash;
					break;
				case "id_fun_prefix":
					retVal = dto.id_fun_prefix;
					break;
				case "je_sed_list":
					retVal = dto.je_sed_list;
					break;
				// Only _Column names are handled. zkratka and priz_create_ag are read through
				// GetValueExt, and any other name throws InvalidOperationException.
				default:
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return retVal;
		}

		#endregion DaoBasic

	}
}
