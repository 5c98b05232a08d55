using Telvovio.Adm.Interface;
using Telvovio.Gin.Server;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using System;
using System.Collections.Generic;

namespace Telvovio.Adm.Server
{
	public partial class GSslstyp : GAdmAppLogicDtoGen<GSslstypDto>, IGDtoControler
	{
		public bool IsPovolSkartacniRezim()
		{
			// The retention regime is on only when both the database version test passes and the
			// gin_n23_adm parameter equals 1. A missing parameter reads as 0, so the feature stays
			// off. The constructor and CheckValue both ask this, so a parameter change affects
			// which columns are validated or disabled.
			return ServerContext.TestMinDbVersion(524, 2, 23, 524, 3, 9) && ServerContext.GetConfiguration().GetDatabaseParameter("gin_n23_adm", 0) == 1;
		}

		/// <summary>
		/// Set to true by DbLoad only when an active default instance in ginskat points at this
		/// type. CheckValue then refuses to save the type as inactive.
		/// </summary>
		GBoolean _priz_default = false;
		/// <summary>
		/// Exposed through SetValueExt under the name "priz_default", so a client value sent with
		/// the record reaches this property rather than a DTO column.
		/// </summary>
		public GBoolean priz_default
		{
			get { return _priz_default; }
			set { _priz_default = value; }
		}

		/// <summary>
		/// Starts true and is recomputed on every DbLoad. It tells callers whether the activity of
		/// this type may still be changed.
		/// </summary>
		GBoolean _change_aktivita_enabled = true;

		public GBoolean change_aktivita_enabled { get { return _change_aktivita_enabled; } }

		/// <summary>
		/// A flag, not a column. 1 means the retention regime is taken from the filing-plan mark,
		/// and 0 means the plan and mark are cleared on save. DbLoad derives it from whether
		/// spis_znak is filled, and clients set it through SetValueExt.
		/// </summary>
		GInt16 _skar_rezim_spisovy_znak = 0;
		public GInt16 skar_rezim_spisovy_znak
		{
			get { return _skar_rezim_spisovy_znak; }
			set { _skar_rezim_spisovy_znak = value; }
		}

		public GSslstyp() { GSslstypInit(); }
		public GSslstyp(GDatabase database) : base(database) { GSslstypInit(); }
		public GSslstyp(GServerContext serverContext, GDatabase database = null) : base(serverContext, database) { GSslstypInit(); }

		/// <summary>
		/// Shared by all constructors. It fixes the object type and builds the rule set once. Rules
		/// and disabled columns depend on the database version and configuration at construction
		/// time, so a parameter change needs a new instance.
		/// </summary>
		private void GSslstypInit()
		{

			// Must be set before the validators that receive typ_obj and before GetSxsBase reads
			// typ_obj.IsIxsType.
			typ_obj = GGincobjEnumShort.Sslstyp;

			if (!ServerContext.TestMinDbVersion(386, 2, 27, 386, 3, 4))
			{
				// Older database versions have no ico column, so it is excluded from reads and
				// writes.
				AddDisabledColumn("ico");
			}

			// With gin_upsr_povol missing or 0, the ixs_fsk column is disabled. Its lookup rule
			// further down is still registered.
			if (Configuration.GetDatabaseParameter("gin_upsr_povol", 0) == 0)
			{
				AddDisabledColumn("ixs_fsk");
			}

			//**************************** Validace ********************************
			ValidationRules.Add("ixs_typ", ValidatorActionAccess, typ_obj);
			// Rejects the system-reserved IxsNeurceno key, so that entry cannot be modified
			// through this object.
			ValidationRules.Add("ixs_typ", ValidatorIxsNotSystemProtected, GGincobjEnumShort.Sslstyp.IxsNeurceno);
			// Rezim is read while the object is still being constructed, so this existence rule
			// applies only to instances created in Edit mode.
			if (Rezim == GRezimObjEnum.update)
			{
				ValidationRules.Add("ixs_typ", ValidatorIxsIsInDb, "sslstyp", "ixs_typ");
			}
			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			// Checks dat_od against dat_do. SetDefaultValue fills dat_do 100 years after dat_od,
			// so default records pass.
			ValidationRules.Add("dat_od", "dat_do", ValidatorLowerHigher);
			ValidationRules.Add("ktg_typ", ValidatorShortNotNull);
			ValidationRules.Add("ktg_typ", ValidatorEnumShortIsInDb, "ginckat", "ktg_typ");
			ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
			ValidationRules.Add("ofic_nazev", ValidatorNotNullOrEmpty);
			ValidationRules.Add("st_utaj_id", ValidatorEnumShortIsInDb, "gincstu", "st_utaj_id");
			// lhuta_vyr and poc_dnu_vyp_dor must lie in 0..32767, the full non-negative range of a
			// SMALLINT. Negative values are the only ones rejected.
			ValidationRules.Add("lhuta_vyr", ValidatorShortBetween, 0, (short)32767);
			ValidationRules.Add("ixs_ulz", ValidatorIxsIsInDb, "wflsulz", "ixs_ulz");
			ValidationRules.Add("aktivita_ssl", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			ValidationRules.Add("spis_pl", ValidatorIxsIsInDb, "sslsspl", "spis_pl");
			ValidationRules.Add("s_gen_cj", ValidatorIsInIGDbEnumShort, typeof(GGincpanEnumShort));
			ValidationRules.Add("ixs_esu", ValidatorIxsIsInDb, "ginsesu", "ixs_esu");
			ValidationRules.Add("z_int", ValidatorIsInIGDbEnumShort, typeof(GGincpanEnumShort));
			ValidationRules.Add("priz_vycet", ValidatorIsInIGDbEnumShort, typeof(GGincpanEnumShort));
			ValidationRules.Add("ixs_cin", ValidatorIxsIsInDb, "ginscin", "ixs_cin");
			ValidationRules.Add("poc_dnu_vyp_dor", ValidatorShortBetween, 0, (short)32767);
			// ixs_typ_opr must name an existing row of this same table, here looked up by ixs_typ.
			ValidationRules.Add("ixs_typ_opr", ValidatorIxsIsInDb, "sslstyp", "ixs_typ");
			ValidationRules.Add("priz_rsp", ValidatorEnumShortIsInDb, "wflcpsp", "priz_rsp");
			ValidationRules.Add("ixs_frm_gform", ValidatorIxsIsInDb, "ginsfrm", "ixs_frm");
			ValidationRules.Add("priz_epk", ValidatorEnumShortIsInDb, "sslcepk", "priz_epk");
			ValidationRules.Add("typ_vazby", ValidatorEnumShortIsInDb, "wflctyv", "typ_vazby");
			ValidationRules.Add("ixp_sablony", ValidatorIxsIsInDb, "wflspid", "ixp");
			ValidationRules.Add("ixs_cin", ValidatorIxsIsInDb, "ginscin", "ixs_cin");
			ValidationRules.Add("ixs_frm_gform_spi", ValidatorIxsIsInDb, "ginsfrm", "ixs_frm");
			ValidationRules.Add("priz_dupli", ValidatorEnumShortIsInDb, "gincdup", "priz_dupli");
			ValidationRules.Add("ixs_fsk", ValidatorIxsIsInDb, "wflsfsk", "ixs_fsk");

			// When the regime is off, the ixs_skr column is disabled, so it is neither validated
			// nor persisted.
			if (IsPovolSkartacniRezim())
			{
				ValidationRules.Add("ixs_skr", ValidatorIxsIsInDb, "ginsskr", "ixs_skr");
			}
			else
			{
				AddDisabledColumn("ixs_skr");
			}

			//verze 386 a vyssi ma pole ico
			if (ServerContext.TestMinDbVersion(386, 2, 28, 386, 3, 4))
			{
				// Uses the 386.2.28 threshold, while the ico column itself is enabled from
				// 386.2.27. A database exactly at 2.27 has the column but gets no ico access rule.
				ValidationRules.Add(21300720, "ico", ValidatorIcoAccess);
			}
		}

		/// <summary>
		/// Načtení zadaného záznamu z databáze
		/// </summary>
		public override void DbLoad()
		{
			// The base load fills the DTO first. Every flag below is derived from the values just
			// read.
			base.DbLoad();
			//pokud exist nejaky phys dok tak nelze zmenit aktivitu
			if (Sql.DbSelectCount(21300400, "SELECT Count(*) FROM vas.wflvrpp " +
				"WHERE ixs_typ = :ixs_typ AND aktivita = 100", this.sslstyp) > 0)
			{
				// Any active row in wflvrpp for this type locks activity changes. The
				// default-instance check below can only clear this flag, never set it back.
				_change_aktivita_enabled = false;
			}
			else
			{
				_change_aktivita_enabled = true;
			}
			//pokud existuje default instance pro zadany typ (ginskat.ixs_typ_def = typ AND aktivita = 100) a typ je aktivni, pak:
			//nelze menit aktivitu
			if (Sql.DbSelectCount(21300401, "SELECT Count(*) FROM vas.ginskat " +
				"WHERE ixs_typ_def = :ixs_typ AND aktivita = 100", this.sslstyp) > 0 && aktivita == (GInt16)(GEnum<GGincaktEnum, GInt16, GGincaktEnum.Enum>)GGincaktEnum.Aktivni)
			{
				_change_aktivita_enabled = false;
				_priz_default = true;
			}
			else
			{
				_priz_default = false;
			}
			//skar rezim
			_skar_rezim_spisovy_znak = new GInt16(spis_znak.IsNullOrEmptyOrWhiteSpaceValue() ? 0 : 1);
			// A form key whose ginsfrm row no longer exists is cleared on load. A later save then
			// does not fail the ginsfrm lookup rule.
			if (!ixs_frm_gform.IsNullOrEmptyOrWhiteSpaceValue() && Database.DbSelectCount(33001064, "SELECT COUNT(ixs_frm) FROM vas.ginsfrm WHERE ixs_frm = :ixs_frm", new { ixs_frm = ixs_frm_gform }) == 0)
			{
				ixs_frm_gform = GString.Null;
			}
			if (!ixs_frm_gform_spi.IsNullOrEmptyOrWhiteSpaceValue() && Database.DbSelectCount(33001063, "SELECT COUNT(ixs_frm) FROM vas.ginsfrm WHERE ixs_frm = :ixs_frm", new { ixs_frm = ixs_frm_gform_spi }) == 0)
			{
				ixs_frm_gform_spi = GString.Null;
			}
		}

		/// <summary>
		/// Upravení starých hodnot pomocí nové objektu a vložení nebo aktualizace objektu do databáze
		/// </summary>
		/// <param name="a_rezim">Režim pod kterým budou aktualizována data na DB</param>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			bool insert = false;
			// The requested mode is stored first, because CheckValue and its audit step branch on
			// Rezim.
			Rezim = a_rezim;

			// Trimming before the mode decision means an ixs_typ of only spaces counts as empty
			// and leads to an insert.
			TrimValues();

			// Save is a generic request. An empty key means a new record, and any key means an
			// update.
			if (Rezim == GRezimObjEnum.save)
			{
				if (ixs_typ == null || ixs_typ.IsNullOrEmpty)
				{
					Rezim = GRezimObjEnum.insert;
				}
				else
				{
					Rezim = GRezimObjEnum.update;
				}
			}

			if (Rezim == GRezimObjEnum.insert)
			{
				insert = true;
				// Order matters here. Defaults are applied first, then computed fields, then the
				// key is generated, and validation runs only after all three, so rules see the
				// final values.
				SetDefaultValue();
				SetComputeValue(insert);
				// A new key is always generated, even if one was supplied.
				ixs_typ = DbGetNewIxs();
				CheckValue(insert);
				DbInsert();
			}
			else
			{
				// An edit of a key that is not in the database fails with an error naming ixs_typ
				// instead of inserting it.
				if (!DbTestExists())
				{
					throw new GAppDataException(21300717, 21300029, (string)ixs_typ, "ixs_typ");
				}

				// The original row is loaded before validation, because CheckValue compares
				// ktg_typ and ixs_skr against sslstyp_orig.
				DbLoadOrig();
				SetComputeValue(insert);
				CheckValue(insert);

				DbUpdate();
			}
			// History is written for both insert and update, and only after the database write has
			// succeeded.
			DbSave_ginhobj(insert);
		}

		/// <summary>
		/// Nastavení vlasností v závislosti na jménu proměnné
		/// </summary>
		/// <param name="a_var_name">Jméno proměnné u které má být tato proměnná nastavena</param>
		/// <param name="a_value">Hodnota která má být plně nastavena</param>
		/// <returns>True pokud je nastavení proměnné zvládnuta, jinak False</returns>
		public override bool SetValueExt(string a_var_name, IGDbType a_value)
		{
			bool result = false;

			if (a_var_name == "priz_default")
			{
				priz_default = (GBoolean)a_value;
				result = true;
			}
			else if (a_var_name == "skar_rezim_spisovy_znak")
			{
				// A GDbTypeNull clears the flag. Any type other than GInt16 is rejected with an
				// exception rather than converted.
				if (a_value is GDbTypeNull) { _skar_rezim_spisovy_znak = GInt16.Null; }
				else if (a_value is GInt16) { _skar_rezim_spisovy_znak = (GInt16)a_value; }
				else { throw new GNotImplementedException(33001046, 21300152, a_value.GetType().ToString()) { }; }
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Nastavení aktuálních hodnot proměnných spojených s objektem v závislosti na předaném slovníku proměnných
		/// </summary>
		/// <param name="values">Slovník který bude naplněn aktuálními hodnotami proměnných</param>
		/// <returns>Slovník naplněn daty z proměnných</returns>
		public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
		{
			IGDbType val;
			GetValueExt("skar_rezim_spisovy_znak", out val);
			values.Set("skar_rezim_spisovy_znak", val);
			return values;
		}

		/// <summary>
		/// Vraci hodnoty do rozsireni databazovych objektu muze byt pouzito napriklad parametrem na WorkList
		/// </summary>
		/// <param name="a_var_name">Jméno proměnné u které budou vráceny hodnoty</param>
		/// <param name="a_value">Hodnota požadované proměnné</param>
		/// <returns>True pokud bylo najito</returns>
		public override bool GetValueExt(string a_var_name, out IGDbType a_value)
		{
			if (a_var_name == "skar_rezim_spisovy_znak")
			{
				a_value = skar_rezim_spisovy_znak;
				return true;
			}
			a_value = null;
			return false;
		}

		/// <summary>
		/// Nastaví výchozí hodnoty na všech DTO proměnných
		/// </summary>
		/// <param name="setDefaultType">Specifikuje jakým způsobem mají být defaultní hodnoty nastaveny. (Insert-Nastavení Insert default hodnot, Edit-??, None-Nastavení hodnot na NULL)</param>
		/// <param name="a_pozadavek">Informace o předaném požadavku</param>
		public override void SetDefaultValue(SetDefaultTypeEnum setDefaultType, GDataDetailRequest a_pozadavek = null)
		{
			ClearValues(PkColumns);

			//predvyplnim ico podle hlavicky rozhrani
			if (setDefaultType == SetDefaultTypeEnum.BeforeShowNewWindow)
			{
				// ico is prefilled only for Insert. Other default types keep whatever ico is
				// already set.
				ico = this.GetCurrentIco();
			}

			var ginscas = new GGinscas();

			// lic and arw are overwritten unconditionally. The remaining fields are filled only
			// when they have no value, so caller input survives.
			lic = ServerContext.GetSessionInfo().LicAdr;

			if (!aktivita.HasValue()) { aktivita = (GInt16)GGincaktEnumShort.Aktivni; }
			arw = (GInt16)(short)111;

			// popis and ofic_nazev copy nazev, so they stay empty if nazev has not been set before
			// defaults are applied.
			if (!popis.HasValue()) { popis = nazev; }
			if (!poznamka.HasValue()) { poznamka = " "; }
			if (!dat_od.HasValue()) { dat_od = (GDate)(ginscas.GetServerDateTime(false)); }
			// Example: a server date of 2024-03-01 gives dat_od 2024-03-01 and dat_do 2124-03-01.
			if (!dat_do.HasValue()) { dat_do = (GDate)(ginscas.GetServerDateTime(false).BaseValue.AddYears(100)); }
			if (!aktivita.HasValue()) { aktivita = (GInt16)GGincaktEnumShort.Aktivni; }
			if (!ktg_typ.HasValue()) { ktg_typ = (GInt16)(short)10; }
			if (!st_utaj_id.HasValue()) { st_utaj_id = (GInt16)(short)10; }
			if (!lhuta_vyr.HasValue()) { lhuta_vyr = GInt16.Null; }
			if (!zkratka.HasValue()) { zkratka = " "; }
			if (!ixs_ulz.HasValue()) { ixs_ulz = GString.Null; }
			// aktivita_ssl inherits aktivita, which has already been defaulted to active above.
			if (!aktivita_ssl.HasValue()) { aktivita_ssl = aktivita; }
			if (!spis_pl.HasValue()) { spis_pl = GString.Null; }
			if (!spis_znak.HasValue()) { spis_znak = GString.Null; }
			if (!ofic_nazev.HasValue()) { ofic_nazev = nazev; }
			if (!s_gen_cj.HasValue()) { s_gen_cj = (GInt16)(short)0; }
			if (!ixs_esu.HasValue()) { ixs_esu = GString.Null; }
			if (!z_int.HasValue()) { z_int = (GInt16)(short)0; }
			if (!priz_vycet.HasValue()) { priz_vycet = (GInt16)(short)0; }
			if (!ixs_cin.HasValue()) { ixs_cin = GString.Null; }
			if (!poc_dnu_vyp_dor.HasValue()) { poc_dnu_vyp_dor = (GInt16)(short)0; }
			if (!priz_rsp.HasValue()) { priz_rsp = (GInt16)(short)0; }
			if (!ixs_frm_gform.HasValue()) { ixs_frm_gform = GString.Null; }
			if (!priz_epk.HasValue()) { priz_epk = (GInt16)(short)0; }
			if (!predpl_vec.HasValue()) { predpl_vec = " "; }
			if (!typ_vazby.HasValue()) { typ_vazby = GInt16.Null; }
			if (!ixp_sablony.HasValue()) { ixp_sablony = GString.Null; }
			if (!ixs_frm_gform_spi.HasValue()) { ixs_frm_gform_spi = GString.Null; }
			if (!priz_dupli.HasValue()) { priz_dupli = (GInt16)(short)1; }
			if (!ixs_fsk.HasValue()) { ixs_fsk = GString.Null; }
		}

		/// <summary>
		/// Nastaví vypočítávané hodnoty na všech DTO proměnných
		/// </summary>
		/// <param name="a_insert">Specifikuje, zda bude objekt vložen do databáze</param>
		public override void SetComputeValue(bool a_insert)
		{
			//prevod na psm bez diakritiky a mezer a upper case
			if (nazev != null) { cs_nazev = MakeCs(nazev); }
			// These fields run on every save, so the change time, the user and ixs_lpc always
			// reflect the current session.
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
			ixs_lpc = ServerContext.GetSessionInfo().IxsLpc;
		}

		/// <summary>
		/// Provádí následné kontroly na dto objektech podle toho jestli je to insert nebo update.
		/// Mělo by být voláno po všech validacích.
		/// </summary>
		/// <param name="a_insert">Indikátor</param>
		public override void CheckValue(bool a_insert)
		{
			// Rule validation runs first. The cross-field checks below assume single-field values
			// have already passed.
			TryValidate(a_insert);
			ValidationRules.Validate(a_insert, sslstyp.ToGDbTypeDictionary());

			// Builds a fresh DTO from the current values. It serves as the parameter source for
			// the SQL checks below.
			GSslstypDto sslstypDto = (GSslstypDto)GetNewDto();

			//kontrola (kdyz je spis plan pak musi byt i spis znak)
			if (sslstypDto.spis_pl.HasValue() && !sslstypDto.spis_znak.HasValue())
			{
				//Pokud je zadán spisový plán, musí být zadán i spisový znak!
				throw new GAppDataException(21300270, 21300138, "spis_pl", "spis_znak");
			}

			// The mark must exist in sslsspz under the same plan. If spis_pl is empty, the lookup
			// runs with a null plan.
			if (spis_znak.HasValue() && Sql.DbSelectCount(21300402, "SELECT Count(*) FROM vas.sslsspz WHERE spis_pl = :spis_pl AND spis_znak = :spis_znak", sslstypDto) == 0)
			{
				//Spisový znak [{0}] neexistuje!
				throw new GAppDataException(21300271, 21300029, (string)spis_znak, "spis_znak") { field_name = "spis_znak" };
			}

			//priznak default
			if ((bool)priz_default && sslstypDto.aktivita != (GInt16)(GEnum<GGincaktEnum, GInt16, GGincaktEnum.Enum>)GGincaktEnum.Aktivni)
			{
				//Nelze nastavit jako neaktivní, pokud se jedná o výchozí instanci!
				throw new GAppDataException(21300272, 21300139);
			}

			//kontrola na kategorii typu dokumentu
			if (!a_insert && !sslstypDto.ktg_typ.IsEquals(sslstyp_orig.ktg_typ) && Sql.DbSelectCount(21300715, "SELECT Count(*) FROM vas.wflspid WHERE ixs_typ = :ixs_typ", sslstypDto) != 0)
			{
				//Nelze změnit typ dokumentu [{0}], protože je svázán se šablonami počátečního dokumentu (WorkFlow)!
				throw new GAppDataException(21300716, 21300276, (string)spis_znak);
			}
			if (IsPovolSkartacniRezim())
			{
				// With the flag at 1, the retention regime must match the one on the filing-plan
				// mark.
				if (skar_rezim_spisovy_znak == 1)
				{
					// kontrola, zda je vyplněn spisový znak a plán
					if (spis_pl.IsNullOrEmptyOrWhiteSpaceValue() || spis_znak.IsNullOrEmptyOrWhiteSpaceValue())
					{
						// Spisový znak a plán není vyplněn, nelze získat skartační režim.
						Log.Info($"Spisový znak a plán není vyplněn, nelze získat skartační režim (druh (typ) dokumentu [{ixs_typ} | {nazev}]).");
						// Without both plan and mark, no regime can be derived, so ixs_skr is
						// cleared rather than rejected.
						ixs_skr = GString.Null;
					}
					else
					{
						// kontrola, zda pri zadaní pouze pouze IXS_TYP je skar. rezim vyplnen podle spisloveho znaku
						var skrCode = Database.DbSelectGString(33001047, "SELECT ixs_skr FROM vas.sslsspz WHERE spis_pl = :spis_pl AND spis_znak = :spis_znak", new { spis_pl, spis_znak });
						// pouze porovnani, pokud se opravdu najde nejaky zaznam ve spisloveho znaku, protoze se povoluje ulozit i prazdny
						if (!skrCode.IsNullOrEmptyOrWhiteSpaceValue())
						{
							// Both sides are trimmed before comparing, and a null ixs_skr compares
							// as an empty string. Any mismatch is a non-fatal error.
							if (skrCode.Trim() != (ixs_skr ?? (GString)"").Trim())
							{
								throw new GNonFatalException(33001048, 33000341);
							}

						}
						else
						{
							// An empty regime on the mark is accepted and only logged. The stored
							// ixs_skr then stays as supplied.
							Log.Info(false, $"Skartační režim u spisového znaku [{spis_pl} - {spis_znak}] není vyplněn (druh (typ) dokumentu [{ixs_typ} | {nazev}])!");
						}

					}
				}
				else
				{
					// With the flag at 0, the plan and mark are cleared even if the caller sent
					// them. This happens after the plan/mark checks above, so those checks still
					// saw the sent values.
					spis_pl = GString.Null;
					spis_znak = GString.Null;
					Log.Info(false, $"Spisový plán a znak byl u druhu (typu) dokumentu [{ixs_typ} | {nazev}] nulován!");
				}
				//kontrola na pouziti nove dynamicke pokldky
				if ((bool)CheckExistKtgEvn(13518))
				{
					var hp = new List<GTransactionProtocolItem>();

					// Stays true unless an insert sets a regime. In that case a different resource
					// text (33000429 instead of 33000428) heads the entry.
					var disableTransaction = true;//tranakce, aby se promenne prevztahly do web formulare

					// Type and name are always added, so hp is never empty. Each insert or edit
					// that reaches this point writes an entry.
					hp.Add(new GTransactionProtocolItem("sslstyp.ixs_typ", GResources.GetResourceText(33000430), this.ixs_typ, this.ixs_typ)); //Typ
					hp.Add(new GTransactionProtocolItem("sslstyp.nazev", GResources.GetResourceText(33000431), this.nazev, this.nazev)); //Název

					if (Rezim == GRezimObjEnum.insert)
					{
						if (!ixs_skr.IsNullOrEmptyOrWhiteSpaceValue())
						{
							disableTransaction = false;
							var skartKatgNew = GetHodnotaZCiselniku("nazev", "ixs_skr", "ginsskr", ixs_skr);
							hp.Add(new GTransactionProtocolItem("sslstyp.ixs_skr_new", GResources.GetResourceText(33000424), ixs_skr, ixs_skr)); //Nový IXS skartačního režimu
							hp.Add(new GTransactionProtocolItem("sslstyp.ixs_skr_txt_new", GResources.GetResourceText(33000425), skartKatgNew, skartKatgNew)); //Nový název skartačního režimu
						}
					}
					else if (Rezim == GRezimObjEnum.update)
					{
						// Compares the current and original GString values. On an edit, both the
						// new and old key and name are recorded.
						if (ixs_skr != sslstyp_orig.ixs_skr)
						{
							var skartKatgNew = GetHodnotaZCiselniku("nazev", "ixs_skr", "ginsskr", ixs_skr);
							hp.Add(new GTransactionProtocolItem("sslstyp.ixs_skr_new", GResources.GetResourceText(33000424), ixs_skr, ixs_skr)); //Nový IXS skartačního režimu
							hp.Add(new GTransactionProtocolItem("sslstyp.ixs_skr_txt_new", GResources.GetResourceText(33000425), skartKatgNew, skartKatgNew)); //Nový název skartačního režimu

							var skartKatgOld = GetHodnotaZCiselniku("nazev", "ixs_skr", "ginsskr", sslstyp_orig.ixs_skr);
							hp.Add(new GTransactionProtocolItem("sslstyp.ixs_skr_old", GResources.GetResourceText(33000426), sslstyp_orig.ixs_skr, sslstyp_orig.ixs_skr)); //Předchozí IXS skartačního režimu
							hp.Add(new GTransactionProtocolItem("sslstyp.ixs_skr_txt_old", GResources.GetResourceText(33000427), skartKatgOld, skartKatgOld)); //Předchozí název skartačního režimu
						}
					}

					// The protocol is written during validation, before DbInsert or DbUpdate runs.
					if (hp.Count > 0)
					{
						var tp = CreateServer<GTransactionProtocol>();
						tp.Write("Ssl.sslstyp.change_ixs_skr", disableTransaction ? GResources.GetResourceText(33000428, ixs_typ) : GResources.GetResourceText(33000429, ixs_typ), 13518, (GInt16)(short)0, (GInt16)(short)1, (GInt16)((GDbEnumShort)GGincobjEnumShort.Ginsevn).Value, ixs_typ, GGincobjEnumShort.Ginsevn.STabName, hp.ToArray());
					}
				}
			}
		}

		/// <summary>
		/// Vkládí záznam do historie u kterého se nemá vkládat záznam o objektu GGincObj
		/// </summary>
		/// <param name="a_insert">Specifiková záznam uložen do db, true ukládá se, false je na update</param>
		public override void DbSave_ginhobj(bool a_insert)
		{
			new GGinhobj();
			// Falls back to the original values when the current DTO lacks them, for example on a
			// partial update.
			var nazev = (string)(sslstyp.nazev ?? sslstyp_orig.nazev);
			GInt16 aktivita = (GInt16)(sslstyp.aktivita ?? sslstyp_orig.aktivita);
			DbSave_ginhobj(a_insert, (short)aktivita, nazev, "");
		}

		/// <summary>
		/// Dodá SXS (Auto generovaný identifikátor)
		/// </summary>
		/// <returns>Auto generovaný identifikátor</returns>
		public override string GetSxs()
		{
			return (string)ixs_typ;
		}


		#region DTO

		/// <summary>
		/// DTO objekt
		/// </summary>
		private GSslstypDto sslstyp { get { return (GSslstypDto)_dto; } }

		/// <summary>
		/// Původní DTO objekt
		/// </summary>
		private GSslstypDto sslstyp_orig { get { return (GSslstypDto)_dto_orig; } }
		#endregion

		#region Converze přepočty atd

		/// <summary>
		/// Chová se jako atribut třídy. Nastaven při naplňování proměnných tak aby odpovídal databázové tabulce. Jméno databázové tabulky
		/// </summary>
		public string TableName { get { return _TableName; } }
		/// <summary>
		/// Chová se jako atribut třídy. Nastaven při naplňování proměnných podle databázové tabulky. Pole jmen primárních klíčů databázové tabulky
		/// </summary>
		public string[] PkColumns { get { return _PkColumn; } }
		/// <summary>
		/// Chová se jako atribut třídy. Nastaven při naplňování proměnných podle databázové tabulky. Pole jmen všech sloupců databázové tabulky
		/// </summary>
		public string[] Columns { get { return _Column; } }
		/// <summary>
		/// Chová se jako atribut třídy. Nastaven při naplňování proměnných podle databázové tabulky. Pole databázových typů v databázové tabulce
		/// </summary>
		public string[] DbColumnsType { get { return _DbColumnType; } }
		/// <summary>
		/// Chová se jako atribut třídy. Nastaven při naplňování proměnných podle databázové tabulky. Pole datových typů ve třídě které odpovídají databázovým typům
		/// </summary>
		public string[] ColumnsType { get { return _ColumnType; } }
		/// <summary>
		/// Chová se jako atribut třídy. Nastaven při naplňování proměnných podle databázové tabulky. Pole velikostí každého sloupce databázové tabulky
		/// </summary>
		public int[] ColumnsSize { get { return _ColumnSize; } }
		/// <summary>
		/// Chová se jako atribut třídy. Nastaven při naplňování proměnných podle databázové tabulky. Pole booleanů Je povinná hodnota ve sloupci
		/// </summary>
		public bool[] ColumnMandatory { get { return _ColumnMandatory; } }
		#endregion

		#region Atributy

		/// <summary>
		/// Začátek generated databázových sloupců z tabulky
		/// </summary>
		public GString ixs_typ { get { return sslstyp.ixs_typ; } set { sslstyp.ixs_typ = value; } }
		public GString lic { get { return sslstyp.lic; } set { sslstyp.lic = value; } }
		public GInt16 aktivita { get { return sslstyp.aktivita; } set { sslstyp.aktivita = value; } }
		public GInt16 arw { get { return sslstyp.arw; } set { sslstyp.arw = value; } }
		public GString poznamka { get { return sslstyp.poznamka; } set { sslstyp.poznamka = value; } }
		public GDate dat_od { get { return sslstyp.dat_od; } set { sslstyp.dat_od = value; } }
		public GDate dat_do { get { return sslstyp.dat_do; } set { sslstyp.dat_do = value; } }
		public GDateTime dat_zmena { get { return sslstyp.dat_zmena; } set { sslstyp.dat_zmena = value; } }
		public GString zmenu_prov { get { return sslstyp.zmenu_prov; } set { sslstyp.zmenu_prov = value; } }
		public GString nazev { get { return sslstyp.nazev; } set { sslstyp.nazev = value; } }
		public GInt16 ktg_typ { get { return sslstyp.ktg_typ; } set { sslstyp.ktg_typ = value; } }
		public GString popis { get { return sslstyp.popis; } set { sslstyp.popis = value; } }
		public GInt16 st_utaj_id { get { return sslstyp.st_utaj_id; } set { sslstyp.st_utaj_id = value; } }
		public GInt16 lhuta_vyr { get { return sslstyp.lhuta_vyr; } set { sslstyp.lhuta_vyr = value; } }
		public GString zkratka { get { return sslstyp.zkratka; } set { sslstyp.zkratka = value; } }
		public GString ixs_ulz { get { return sslstyp.ixs_ulz; } set { sslstyp.ixs_ulz = value; } }
		public GInt16 aktivita_ssl { get { return sslstyp.aktivita_ssl; } set { sslstyp.aktivita_ssl = value; } }
		public GString spis_pl { get { return sslstyp.spis_pl; } set { sslstyp.spis_pl = value; } }
		public GString spis_znak { get { return sslstyp.spis_znak; } set { sslstyp.spis_znak = value; } }
		public GString ofic_nazev { get { return sslstyp.ofic_nazev; } set { sslstyp.ofic_nazev = value; } }
		public GInt16 s_gen_cj { get { return sslstyp.s_gen_cj; } set { sslstyp.s_gen_cj = value; } }
		public GString ixs_esu { get { return sslstyp.ixs_esu; } set { sslstyp.ixs_esu = value; } }
		public GString ixs_lpc { get { return sslstyp.ixs_lpc; } set { sslstyp.ixs_lpc = value; } }
		public GInt16 z_int { get { return sslstyp.z_int; } set { sslstyp.z_int = value; } }
		public GString cs_nazev { get { return sslstyp.cs_nazev; } set { sslstyp.cs_nazev = value; } }
		public GInt16 priz_vycet { get { return sslstyp.priz_vycet; } set { sslstyp.priz_vycet = value; } }
		public GString ixs_cin { get { return sslstyp.ixs_cin; } set { sslstyp.ixs_cin = value; } }
		public GInt16 poc_dnu_vyp_dor { get { return sslstyp.poc_dnu_vyp_dor; } set { sslstyp.poc_dnu_vyp_dor = value; } }
		public GString ixs_typ_opr { get { return sslstyp.ixs_typ_opr; } set { sslstyp.ixs_typ_opr = value; } }
		public GInt16 priz_rsp { get { return sslstyp.priz_rsp; } set { sslstyp.priz_rsp = value; } }
		public GString ixs_frm_gform { get { return sslstyp.ixs_frm_gform; } set { sslstyp.ixs_frm_gform = value; } }
		public GInt16 priz_epk { get { return sslstyp.priz_epk; } set { sslstyp.priz_epk = value; } }
		public GString predpl_vec { get { return sslstyp.predpl_vec; } set { sslstyp.predpl_vec = value; } }
		public GInt16 typ_vazby { get { return sslstyp.typ_vazby; } set { sslstyp.typ_vazby = value; } }
		public GString ixp_sablony { get { return sslstyp.ixp_sablony; } set { sslstyp.ixp_sablony = value; } }
		public GString ixs_frm_gform_spi { get { return sslstyp.ixs_frm_gform_spi; } set { sslstyp.ixs_frm_gform_spi = value; } }
		public GInt16 priz_dupli { get { return sslstyp.priz_dupli; } set { sslstyp.priz_dupli = value; } }
		public GInt16 over_duver { get { return sslstyp.over_duver; } set { sslstyp.over_duver = value; } }
		public GString zakon_duvod_gdpr { get { return sslstyp.zakon_duvod_gdpr; } set { sslstyp.zakon_duvod_gdpr = value; } }
		public GInt16 s_dotaz_irp { get { return sslstyp.s_dotaz_irp; } set { sslstyp.s_dotaz_irp = value; } }
		public GInt16 plan_zve { get { return sslstyp.plan_zve; } set { sslstyp.plan_zve = value; } }
		public GInt16 priz_fyz { get { return sslstyp.priz_fyz; } set { sslstyp.priz_fyz = value; } }
		public GString ixs_zap { get { return sslstyp.ixs_zap; } set { sslstyp.ixs_zap = value; } }
		public GString ixs_fsk { get { return sslstyp.ixs_fsk; } set { sslstyp.ixs_fsk = value; } }
		public GString ico { get { return sslstyp.ico; } set { sslstyp.ico = value; } }
		public GString id_ext_alt { get { return sslstyp.id_ext_alt; } set { sslstyp.id_ext_alt = value; } }
		public GString ixs_skr { get { return sslstyp.ixs_skr; } set { sslstyp.ixs_skr = value; } }
		#endregion

		#region Protected metody pro pomocné skladaní SXS

		/// <summary>
		/// Vkládá hodnoty jako sxs z předaného automatického identifikátoru
		/// </summary>
		/// <param name="a_sxs">Vstupní automatický identifikátor</param>
		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}

		/// <summary>
		/// Prochází zadané primární klíče a skládá je do stringu s definovaným oddělovačem polí nebo vrací pokud je spojen s DB-IXS objektem pak jen první primární klíč tabulky na vrací jako SXS
		/// </summary>
		/// <returns>SXS nebo primární klíč</returns>
		protected override string GetSxsBase()
		{
			string sxs = "";
			if (typ_obj.IsIxsType) //GDbEnum
			{
				var column = PkColumns[0];
				IGDbType value = GetValue(column);
				sxs += base.Sql.ToUnlString(value);
			}
			else
			{
				foreach (var column in PkColumns)
				{
					IGDbType value = GetValue(column);
					sxs += base.Sql.ToUnlString(value) + "#";
				}
			}
			return sxs;
		}

		#endregion

		#region managment metody

		/// <summary>
		/// Odstraní nadbytečné prázdné prostorové znaky z textových hodnot (kromě ID)
		/// </summary>
		public override void TrimValues()
		{
			var dto = (GSslstypDto)_dto;
			dto.ixs_typ.DbTrim();
			dto.lic.DbTrim();
			dto.poznamka.DbTrim();
			dto.zmenu_prov.DbTrim();
			dto.nazev.DbTrim();
			dto.popis.DbTrim();
			dto.zkratka.DbTrim();
			dto.ixs_ulz.DbTrim();
			dto.spis_pl.DbTrim();
			dto.spis_znak.DbTrim();
			dto.ofic_nazev.DbTrim();
			dto.ixs_esu.DbTrim();
			dto.ixs_lpc.DbTrim();
			dto.cs_nazev.DbTrim();
			dto.ixs_cin.DbTrim();
			dto.ixs_typ_opr.DbTrim();
			dto.ixs_frm_gform.DbTrim();
			dto.predpl_vec.DbTrim();
			dto.ixp_sablony.DbTrim();
			dto.ixs_frm_gform_spi.DbTrim();
			dto.zakon_duvod_gdpr.DbTrim();
			dto.ixs_zap.DbTrim();
			dto.ixs_fsk.DbTrim();
			dto.ico.DbTrim();
			dto.id_ext_alt.DbTrim();
			dto.ixs_skr.DbTrim();
		}

		/// <summary>
		/// Zkrátí textové hodnoty na velikost sloupců databázové tabulky
		/// </summary>
		/// <param name="a_values">Slovník s hodnotami, které mají být zkráceny</param>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			for (int i = 0; i < Columns.Length; i++)
			{
				if (ColumnsType[i] == "GString" && a_values.ContainsKey(Columns[i]) && a_values[Columns[i]] != null && !a_values[Columns[i]].IsNull && a_values[Columns[i]].GetType() == typeof(GString))
				{
					if (!(a_values[Columns[i]] as GString).IsNull && ColumnsSize[i] < (a_values[Columns[i]] as GString).Value.Length)
					{
						(a_values[Columns[i]] as GString).Value = (a_values[Columns[i]] as GString).Value.Substring(0, ColumnsSize[i]);
					}

				}
			}
		}

		/// <summary>
		/// Nastaví všechny dostupné hodnoty na předaném DTO objektu odpovídající tomuto GPalObject
		/// </summary>
		/// <param name="a_dto">DTO objekt GSslstypDto na kterém mají být hodnoty nastaveny</param>
		/// <param name="v_hodnoty">Slovník s hodnotami které budou setovány nastaveny</param>
		/// <param name="a_not_null_object">nezasílat hodnoty NULL, jinak jsou IGDbType null odeslány</param>
		/// <param name="a_truncate">u textových hodnot zkracovat do fieldu - pro testy - pokud false tak i html strankovani (36000513)</param>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach (var item in (v_hodnoty).Keys)
			{
				if (v_hodnoty[item] == null && a_not_null_object == true) { continue; }
				SetValue(a_dto, item, v_hodnoty[item], a_truncate);
			}
		}

		/// <summary>
		/// Čte všechny hodnoty na předaném DTO objektu odpovídající tomuto GPalObject
		/// </summary>
		/// <param name="a_dto">DTO objekt GSslstypDto ze kterého budou hodnoty převzaty</param>
		/// <param name="a_not_null_object">nezasílat hodnoty NULL, jinak jsou IGDbType null odeslány</param>
		/// <returns>Slovník s hodnotama kde jsou uloženy DTO proměnné</returns>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			var cdict = new GDbTypeDictionary();
			foreach (var column in Columns)
			{
				IGDbType VAL = GetValue(a_dto, column);
				if (VAL == null && a_not_null_object == true) { continue; }
				cdict.Add(column, VAL);
			}
			return cdict;
		}

		/// <summary>
		/// Nastavuje hodnotu na předaném DTO objektu odpovídající tomuto GPalObject
		/// </summary>
		/// <param name="a_dto">DTO objekt GSslstypDto na kterém má být hodnota nastavena</param>
		/// <param name="a_val_name">Jméno proměnné která má být nastavena</param>
		/// <param name="a_value">Hodnota která má být nastavena</param>
		/// <param name="a_truncate">u textových hodnot zkracovat do fieldu - pro testy - pokud false tak i html strankovani (36000513)</param>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			bool setToDto = false;

			// Pokud se jedná o požadavek na výstupní DTO, tak se nejdříve zavolá funkce SetValueExt pokud existuje
			if (a_dto == _dto)
			{
				setToDto = SetValueExt(a_val_name, a_value);
			}

			if (setToDto == false)
			{
				if (a_dto.GetType() != typeof(GSslstypDto))
				{
					throw new GArgumentException(string.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSslstyp", typeof(GSslstypDto).ToString()));
				}

				// Truncation to the column size applies only when a_truncate is set and the value
				// is a non-null GString.
				if (a_value is IGDbType dbVal && !dbVal.IsNull && a_truncate)
				{
					for (int i = 0; i < Columns.Length; i++)
					{
						if (a_val_name == Columns[i] && ColumnsType[i] == "GString" && a_value.GetType() == typeof(GString))
						{
							if (!a_value.IsNull && ColumnsSize[i] < ((GString)a_value).Value.Length)
							{
								((GString)a_value).Value = ((GString)a_value).Value.Substring(0, ColumnsSize[i]);
							}
						}
					}
				}
				GSslstypDto dto = (GSslstypDto)a_dto;
				try
				{
					switch (a_val_name)
					{
						case "ixs_typ":
							if (a_value is GDbTypeNull) { dto.ixs_typ = GDbType.GetNull<GString>(); }
							else { dto.ixs_typ = (GString)(IGDbType)a_value; }
							break;
						case "lic":
							if (a_value is GDbTypeNull) { dto.lic = GDbType.GetNull<GString>(); }
							else { dto.lic = (GString)(IGDbType)a_value; }
							break;
						case "aktivita":
							if (a_value is GDbTypeNull) { dto.aktivita = GDbType.GetNull<GInt16>(); }
							else
							{
								// Non-GInt16 input is converted with GInt16Converter. A failure is
								// rewrapped below as InvalidCastException.
								var GInt16Value = a_value as GInt16;
								if (GInt16Value != null)
								{
									dto.aktivita = GInt16Value;
								}
								else
								{
									var converter = new GInt16Converter();
									dto.aktivita = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "arw":
							if (a_value is GDbTypeNull) { dto.arw = GDbType.GetNull<GInt16>(); }
							else
							{
								var GInt16Value = a_value as GInt16;
								if (GInt16Value != null)
								{
									dto.arw = GInt16Value;
								}
								else
								{
									var converter = new GInt16Converter();
									dto.arw = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "poznamka":
							if (a_value is GDbTypeNull) { dto.poznamka = GDbType.GetNull<GString>(); }
							else { dto.poznamka = (GString)(IGDbType)a_value; }
							break;
						case "dat_od":
							if (a_value is GDbTypeNull) { dto.dat_od = GDbType.GetNull<GDate>(); }
							else if (a_value is GDateTime GDateTimeValue) { dto.dat_od = new GDate(GDateTimeValue.Value); }
							else { dto.dat_od = (GDate)(IGDbType)a_value; }
							break;
						case "dat_do":
							if (a_value is GDbTypeNull) { dto.dat_do = GDbType.GetNull<GDate>(); }
							else if (a_value is GDateTime GDateTimeValue) { dto.dat_do = new GDate(GDateTimeValue.Value); }
							else { dto.dat_do = (GDate)(IGDbType)a_value; }
							break;
						case "dat_zmena":
							if (a_value is GDbTypeNull) { dto.dat_zmena = GDbType.GetNull<GDateTime>(); }
							else if (a_value is GDate GDateValue) { dto.dat_zmena = new GDateTime(GDateValue.Value); }
							else { dto.dat_zmena = (GDateTime)(IGDbType)a_value; }
							break;
						case "zmenu_prov":
							if (a_value is GDbTypeNull) { dto.zmenu_prov = GDbType.GetNull<GString>(); }
							else { dto.zmenu_prov = (GString)(IGDbType)a_value; }
							break;
						case "nazev":
							if (a_value is GDbTypeNull) { dto.nazev = GDbType.GetNull<GString>(); }
							else { dto.nazev = (GString)(IGDbType)a_value; }
							break;
						case "ktg_typ":
							if (a_value is GDbTypeNull) { dto.ktg_typ = GDbType.GetNull<GInt16>(); }
							else
							{
								var GInt16Value = a_value as GInt16;
								if (GInt16Value != null)
								{
									dto.ktg_typ = GInt16Value;
								}
								else
								{
									var converter = new GInt16Converter();
									dto.ktg_typ = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "popis":
							if (a_value is GDbTypeNull) { dto.popis = GDbType.GetNull<GString>(); }
							else { dto.popis = (GString)(IGDbType)a_value; }
							break;
						case "st_utaj_id":
							if (a_value is GDbTypeNull) { dto.st_utaj_id = GDbType.GetNull<GInt16>(); }
							else
							{
								var GInt16Value = a_value as GInt16;
								if (GInt16Value != null)
								{
									dto.st_utaj_id = GInt16Value;
								}
								else
								{
									var converter = new GInt16Converter();
									dto.st_utaj_id = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "lhuta_vyr":
							if (a_value is GDbTypeNull) { dto.lhuta_vyr = GDbType.GetNull<GInt16>(); }
							else
							{
								var GInt16Value = a_value as GInt16;
								if (GInt16Value != null)
								{
									dto.lhuta_vyr = GInt16Value;
								}
								else
								{
									var converter = new GInt16Converter();
									dto.lhuta_vyr = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "zkratka":
							if (a_value is GDbTypeNull) { dto.zkratka = GDbType.GetNull<GString>(); }
							else { dto.zkratka = (GString)(IGDbType)a_value; }
							break;
						case "ixs_ulz":
							if (a_value is GDbTypeNull) { dto.ixs_ulz = GDbType.GetNull<GString>(); }
							else { dto.ixs_ulz = (GString)(IGDbType)a_value; }
							break;
						case "aktivita_ssl":
							if (a_value is GDbTypeNull) { dto.aktivita_ssl = GDbType.GetNull<GInt16>(); }
							else
							{
								var GInt16Value = a_value as GInt16;
								if (GInt16Value != null)
								{
									dto.aktivita_ssl = GInt16Value;
								}
								else
								{
									var converter = new GInt16Converter();
									dto.aktivita_ssl = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "spis_pl":
							if (a_value is GDbTypeNull) { dto.spis_pl = GDbType.GetNull<GString>(); }
							else { dto.spis_pl = (GString)(IGDbType)a_value; }
							break;
						case "spis_znak":
							if (a_value is GDbTypeNull) { dto.spis_znak = GDbType.GetNull<GString>(); }
							else { dto.spis_znak = (GString)(IGDbType)a_value; }
							break;
						case "ofic_nazev":
							if (a_value is GDbTypeNull) { dto.ofic_nazev = GDbType.GetNull<GString>(); }
							else { dto.ofic_nazev = (GString)(IGDbType)a_value; }
							break;
						case "s_gen_cj":
							if (a_value is GDbTypeNull) { dto.s_gen_cj = GDbType.GetNull<GInt16>(); }
							else
							{
								var GInt16Value = a_value as GInt16;
								if (GInt16Value != null)
								{
									dto.s_gen_cj = GInt16Value;
								}
								else
								{
									var converter = new GInt16Converter();
									dto.s_gen_cj = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "ixs_esu":
							if (a_value is GDbTypeNull) { dto.ixs_esu = GDbType.GetNull<GString>(); }
							else { dto.ixs_esu = (GString)(IGDbType)a_value; }
							break;
						case "ixs_lpc":
							if (a_value is GDbTypeNull) { dto.ixs_lpc = GDbType.GetNull<GString>(); }
							else { dto.ixs_lpc = (GString)(IGDbType)a_value; }
							break;
						case "z_int":
							if (a_value is GDbTypeNull) { dto.z_int = GDbType.GetNull<GInt16>(); }
							else
							{
								var GInt16Value = a_value as GInt16;
								if (GInt16Value != null)
								{
									dto.z_int = GInt16Value;
								}
								else
								{
									var converter = new GInt16Converter();
									dto.z_int = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "cs_nazev":
							if (a_value is GDbTypeNull) { dto.cs_nazev = GDbType.GetNull<GString>(); }
							else { dto.cs_nazev = (GString)(IGDbType)a_value; }
							break;
						case "priz_vycet":
							if (a_value is GDbTypeNull) { dto.priz_vycet = GDbType.GetNull<GInt16>(); }
							else
							{
								var GInt16Value = a_value as GInt16;
								if (GInt16Value != null)
								{
									dto.priz_vycet = GInt16Value;
								}
								else
								{
									var converter = new GInt16Converter();
									dto.priz_vycet = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "ixs_cin":
							if (a_value is GDbTypeNull) { dto.ixs_cin = GDbType.GetNull<GString>(); }
							else { dto.ixs_cin = (GString)(IGDbType)a_value; }
							break;
						case "poc_dnu_vyp_dor":
							if (a_value is GDbTypeNull) { dto.poc_dnu_vyp_dor = GDbType.GetNull<GInt16>(); }
							else
							{
								var GInt16Value = a_value as GInt16;
								if (GInt16Value != null)
								{
									dto.poc_dnu_vyp_dor = GInt16Value;
								}
								else
								{
									var converter = new GInt16Converter();
									dto.poc_dnu_vyp_dor = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "ixs_typ_opr":
							if (a_value is GDbTypeNull) { dto.ixs_typ_opr = GDbType.GetNull<GString>(); }
							else { dto.ixs_typ_opr = (GString)(IGDbType)a_value; }
							break;
						case "priz_rsp":
							if (a_value is GDbTypeNull) { dto.priz_rsp = GDbType.GetNull<GInt16>(); }
							else
							{
								var GInt16Value = a_value as GInt16;
								if (GInt16Value != null)
								{
									dto.priz_rsp = GInt16Value;
								}
								else
								{
									var converter = new GInt16Converter();
									dto.priz_rsp = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "ixs_frm_gform":
							if (a_value is GDbTypeNull) { dto.ixs_frm_gform = GDbType.GetNull<GString>(); }
							else { dto.ixs_frm_gform = (GString)(IGDbType)a_value; }
							break;
						case "priz_epk":
							if (a_value is GDbTypeNull) { dto.priz_epk = GDbType.GetNull<GInt16>(); }
							else
							{
								var GInt16Value = a_value as GInt16;
								if (GInt16Value != null)
								{
									dto.priz_epk = GInt16Value;
								}
								else
								{
									var converter = new GInt16Converter();
									dto.priz_epk = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "predpl_vec":
							if (a_value is GDbTypeNull) { dto.predpl_vec = GDbType.GetNull<GString>(); }
							else { dto.predpl_vec = (GString)(IGDbType)a_value; }
							break;
						case "typ_vazby":
							if (a_value is GDbTypeNull) { dto.typ_vazby = GDbType.GetNull<GInt16>(); }
							else
							{
								var GInt16Value = a_value as GInt16;
								if (GInt16Value != null)
								{
									dto.typ_vazby = GInt16Value;
								}
								else
								{
									var converter = new GInt16Converter();
									dto.typ_vazby = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "ixp_sablony":
							if (a_value is GDbTypeNull) { dto.ixp_sablony = GDbType.GetNull<GString>(); }
							else { dto.ixp_sablony = (GString)(IGDbType)a_value; }
							break;
						case "ixs_frm_gform_spi":
							if (a_value is GDbTypeNull) { dto.ixs_frm_gform_spi = GDbType.GetNull<GString>(); }
							else { dto.ixs_frm_gform_spi = (GString)(IGDbType)a_value; }
							break;
						case "priz_dupli":
							if (a_value is GDbTypeNull) { dto.priz_dupli = GDbType.GetNull<GInt16>(); }
							else
							{
								var GInt16Value = a_value as GInt16;
								if (GInt16Value != null)
								{
									dto.priz_dupli = GInt16Value;
								}
								else
								{
									var converter = new GInt16Converter();
									dto.priz_dupli = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "over_duver":
							if (a_value is GDbTypeNull) { dto.over_duver = GDbType.GetNull<GInt16>(); }
							else
							{
								var GInt16Value = a_value as GInt16;
								if (GInt16Value != null)
								{
									dto.over_duver = GInt16Value;
								}
								else
								{
									var converter = new GInt16Converter();
									dto.over_duver = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "zakon_duvod_gdpr":
							if (a_value is GDbTypeNull) { dto.zakon_duvod_gdpr = GDbType.GetNull<GString>(); }
							else { dto.zakon_duvod_gdpr = (GString)(IGDbType)a_value; }
							break;
						case "s_dotaz_irp":
							if (a_value is GDbTypeNull) { dto.s_dotaz_irp = GDbType.GetNull<GInt16>(); }
							else
							{
								var GInt16Value = a_value as GInt16;
								if (GInt16Value != null)
								{
									dto.s_dotaz_irp = GInt16Value;
								}
								else
								{
									var converter = new GInt16Converter();
									dto.s_dotaz_irp = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "plan_zve":
							if (a_value is GDbTypeNull) { dto.plan_zve = GDbType.GetNull<GInt16>(); }
							else
							{
								var GInt16Value = a_value as GInt16;
								if (GInt16Value != null)
								{
									dto.plan_zve = GInt16Value;
								}
								else
								{
									var converter = new GInt16Converter();
									dto.plan_zve = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "priz_fyz":
							if (a_value is GDbTypeNull) { dto.priz_fyz = GDbType.GetNull<GInt16>(); }
							else
							{
								var GInt16Value = a_value as GInt16;
								if (GInt16Value != null)
								{
									dto.priz_fyz = GInt16Value;
								}
								else
								{
									var converter = new GInt16Converter();
									dto.priz_fyz = (GInt16)converter.ConvertFrom(a_value);
								}
							}
							break;
						case "ixs_zap":
							if (a_value is GDbTypeNull) { dto.ixs_zap = GDbType.GetNull<GString>(); }
							else { dto.ixs_zap = (GString)(IGDbType)a_value; }
							break;
						case "ixs_fsk":
							if (a_value is GDbTypeNull) { dto.ixs_fsk = GDbType.GetNull<GString>(); }
							else { dto.ixs_fsk = (GString)(IGDbType)a_value; }
							break;
						case "ico":
							if (a_value is GDbTypeNull) { dto.ico = GDbType.GetNull<GString>(); }
							else { dto.ico = (GString)(IGDbType)a_value; }
							break;
						case "id_ext_alt":
							if (a_value is GDbTypeNull) { dto.id_ext_alt = GDbType.GetNull<GString>(); }
							else { dto.id_ext_alt = (GString)(IGDbType)a_value; }
							break;
						case "ixs_skr":
							if (a_value is GDbTypeNull) { dto.ixs_skr = GDbType.GetNull<GString>(); }
							else { dto.ixs_skr = (GString)(IGDbType)a_value; }
							break;
						//Konec generated bloku
						default:
							throw new NotImplementedException("Nepovolená hodnota při nastavení interní proměnné[" +
								a_val_name + "] DTO na objektu: [" + "GSslstypDto" + "] funcí [SetValue]");
					}
				}
				catch (Exception ex)
				{
					throw new InvalidCastException("Chyba při nastavení interní proměnné[" + a_val_name + "] DTO na objektu: [" + "GSslstypDto" + "] funcí [SetValue]", ex);
				}
			}
		}

		/// <summary>
		/// Čte hodnotu z předaného DTO objektu odpovídající tomuto GPalObject
		/// </summary>
		/// <param name="a_dto">DTO objekt GSslstypDto ze kterého má být hodnota přečtena</param>
		/// <param name="a_val_name">Jméno proměnné která má být přečtena</param>
		/// <returns>Hodnota proměnné a_val_name z DTO objektu</returns>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			// Only the exact GSslstypDto type is accepted; derived types are rejected too.
			if (a_dto.GetType() != typeof(GSslstypDto))
			{
				throw new GArgumentException(string.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", "GSslstyp", typeof(GSslstypDto).ToString()));
			}
			GSslstypDto dto = (GSslstypDto)a_dto;
			IGDbType gvalue = null;
			switch (a_val_name)
			{
				case "ixs_typ":
					gvalue = dto.ixs_typ;
					break;
				case "lic":
					gvalue = dto.lic;
					break;
				case "aktivita":
					gvalue = dto.aktivita;
					break;
				case "arw":
					gvalue = dto.arw;
					break;
				case "poznamka":
					gvalue = dto.poznamka;
					break;
				case "dat_od":
					gvalue = dto.dat_od;
					break;
				case "dat_do":
					gvalue = dto.dat_do;
					break;
				case "dat_zmena":
					gvalue = dto.dat_zmena;
					break;
				case "zmenu_prov":
					gvalue = dto.zmenu_prov;
					break;
				case "nazev":
					gvalue = dto.nazev;
					break;
				case "ktg_typ":
					gvalue = dto.ktg_typ;
					break;
				case "popis":
					gvalue = dto.popis;
					break;
				case "st_utaj_id":
					gvalue = dto.st_utaj_id;
					break;
				case "lhuta_vyr":
					gvalue = dto.lhuta_vyr;
					break;
				case "zkratka":
					gvalue = dto.zkratka;
					break;
				case "ixs_ulz":
					gvalue = dto.ixs_ulz;
					break;
				case "aktivita_ssl":
					gvalue = dto.aktivita_ssl;
					break;
				case "spis_pl":
					gvalue = dto.spis_pl;
					break;
				case "spis_znak":
					gvalue = dto.spis_znak;
					break;
				case "ofic_nazev":
					gvalue = dto.ofic_nazev;
					break;
				case "s_gen_cj":
					gvalue = dto.s_gen_cj;
					break;
				case "ixs_esu":
					gvalue = dto.ixs_esu;
					break;
				case "ixs_lpc":
					gvalue = dto.ixs_lpc;
					break;
				case "z_int":
					gvalue = dto.z_int;
					break;
				case "cs_nazev":
					gvalue = dto.cs_nazev;
					break;
				case "priz_vycet":
					gvalue = dto.priz_vycet;
					break;
				case "ixs_cin":
					gvalue = dto.ixs_cin;
					break;
				case "poc_dnu_vyp_dor":
					gvalue = dto.poc_dnu_vyp_dor;
					break;
				case "ixs_typ_opr":
					gvalue = dto.ixs_typ_opr;
					break;
				case "priz_rsp":
					gvalue = dto.priz_rsp;
					break;
				case "ixs_frm_gform":
					gvalue = dto.ixs_frm_gform;
					break;
				case "priz_epk":
					gvalue = dto.priz_epk;
					break;
				case "predpl_vec":
					gvalue = dto.predpl_vec;
					break;
				case "typ_vazby":
					gvalue = dto.typ_vazby;
					break;
				case "ixp_sablony":
					gvalue = dto.ixp_sablony;
					break;
				case "ixs_frm_gform_spi":
					gvalue = dto.ixs_frm_gform_spi;
					break;
				case "priz_dupli":
					gvalue = dto.priz_dupli;
					break;
				case "over_duver":
					gvalue = dto.over_duver;
					break;
				case "zakon_duvod_gdpr":
					gvalue = dto.zakon_duvod_gdpr;
					break;
				case "s_dotaz_irp":
					gvalue = dto.s_dotaz_irp;
					break;
				case "plan_zve":
					gvalue = dto.plan_zve;
					break;
				case "priz_fyz":
					gvalue = dto.priz_fyz;
					break;
				case "ixs_zap":
					gvalue = dto.ixs_zap;
					break;
				case "ixs_fsk":
					gvalue = dto.ixs_fsk;
					break;
				case "ico":
					gvalue = dto.ico;
					break;
				case "id_ext_alt":
					gvalue = dto.id_ext_alt;
					break;
				case "ixs_skr":
					gvalue = dto.ixs_skr;
					break;
				//Konec generated bloku
				default:
					// Unlike SetValue, an unknown name here raises InvalidOperationException
					// without a wrapper.
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return gvalue;
		}
		#endregion
	}

}
