/*
 * Holds the save and link logic for one wflsssl record, keyed by druh_zas and sablona_sluzeb, with
 * every read and write going through the current DTO. DbSave turns a save request into an insert
 * or an update, fills in defaults and audit fields, validates against the rules set up in
 * GWflssslInit, writes the row and then calls DbSave_ginhobj. A new record also gets wfldssl child
 * rows. The remaining methods read or replace the wflvssl rows linked to the same key, split by ix
 * "SF" or "SS", plus a row with a fixed ixs value that is switched on or off as a group. The key
 * fields must be set on the DTO before any of these are called.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;

using System;
using System.Collections.Generic;

using Telvovio.Adm.Interface;
using Telvovio.Support.Database;

namespace Telvovio.Adm.Server
{
	public partial class GWflsssl : GAdmAppLogicDtoGen<GWflssslDto>, IGDtoControler
	{
		/// <summary>
		/// Every constructor calls GWflssslInit after the base constructor runs, so typ_obj and the
		/// validation rules are set up whichever constructor is used.
		/// </summary>
		public GWflsssl()
		{
			GWflssslInit();
		}

		public GWflsssl(GDatabase database)
			: base(database)
		{
			GWflssslInit();
		}

		public GWflsssl(GServerContext serverContext, GDatabase database = null)
			: base(serverContext, database)
		{
			GWflssslInit();
		}

		#region Tabulkova konextova kontrola
		private void GWflssslInit()
		{
			// typ_obj is set before the rules are registered because the druh_zas access rule
			// receives it as its argument.
			typ_obj = GGincobjEnumShort.Wflsssl;

			//each validation rule key must have relation to *DtoProperty* in the code ( important for db typing )
			ValidationRules.Add("druh_zas", ValidatorActionAccess, typ_obj);
			// A column can have several rules; CheckValue runs all of them. The IsInDb rules below
			// require the value to exist in the named table and column, for example aktivita in
			// gincakt.aktivita.
			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			ValidationRules.Add("nazev", ValidatorNotNullOrEmpty);
			ValidationRules.Add("sablona_sluzeb_txt", ValidatorNotNull);
			ValidationRules.Add("nazev", ValidatorNotNull);
			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
			ValidationRules.Add("druh_zas", ValidatorIsInDb, "wflcdrz", "druh_zas");
			ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
		}
		#endregion

		#region IGDtoControler

		public override void DbSave(GRezimObjEnum a_rezim)
		{
			Rezim = a_rezim;

			// Trimming comes first, so the HasValue checks in SetDefaultValue and the validators
			// work on trimmed values.
			TrimValues();

			if (Rezim == GRezimObjEnum.save)
			{
				// In save mode, whether a row with the current key exists decides insert or
				// update.
				if (DbTestExists() == false)
				{
					Rezim = GRezimObjEnum.insert;
				}
				else
				{
					Rezim = GRezimObjEnum.update;
				}
			}

			Boolean insert = false;
			if (Rezim == GRezimObjEnum.insert)
			{
				insert = true;
				// On insert the steps run in this order: defaults, computed fields, validation,
				// the row itself, then the wfldssl children, which copy this row's key.
				SetDefaultValue();
				SetComputeValue(insert);
				CheckValue(insert);
				DbInsert();
				InsertWfldssl();         
			}
			else
			{
				// Update requires an existing row; otherwise the exception carries the sxs and the
				// key column names joined as "druh_zas,sablona_sluzeb".
				if (DbTestExists() == false)
				{
					throw new GAppDataException(33000094, 21300029, GetSxs(), String.Join(",", PkColumns));
				}
				else
				{
					// The stored row is loaded as the original copy before the computed fields are
					// set and the record is validated.
					DbLoadOrig();
					SetComputeValue(insert);
					CheckValue(insert);
					DbUpdate();
				}
			}

			// Runs for both insert and update.
			DbSave_ginhobj(insert);
		}

		public override void SetDefaultValue()
		{
			if (aktivita.HasValue() == false)
			{
				aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			}

			if (zkratka.HasValue() == false)
			{
				// Example: a 20-character sablona_sluzeb_txt yields its first 16 characters, which
				// fits the CHAR(16) zkratka column. A shorter text is copied as is, and no text
				// gives two spaces.
				zkratka = (GString)(sablona_sluzeb_txt.HasValue()
					? ((String) sablona_sluzeb_txt).Length > 16
						? ((String) sablona_sluzeb_txt).Substring(0, 16)
						: (String) sablona_sluzeb_txt
					: "  ");
			}
		}

		public override void SetComputeValue(bool a_insert)
		{
			// Both audit fields are overwritten on every save, whatever the caller supplied.
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
		}

		public override void CheckValue(bool a_insert)
		{
			TryValidate(a_insert);
			ValidationRules.Validate(a_insert, wflsssl.ToGDbTypeDictionary());
		}

		public override void DbSave_ginhobj(Boolean a_insert)
		{
			var xxx = new GGinhobj { };
			// The ?? falls back to the original values only when the current field is a null
			// reference, not when it holds a null-valued GString.
			GString v_txt = (GString)(wflsssl.sablona_sluzeb_txt ?? wflsssl_orig.sablona_sluzeb_txt);
			Int16 v_aktivita = (Int16)(wflsssl.aktivita ?? wflsssl_orig.aktivita);
			DbSave_ginhobj(a_insert, v_aktivita, v_txt, "");
		}

		#endregion

		public Boolean JePovoleneProUzlyAFunkce()
		{
			// Returns true when the key has no wflvssl row with the fixed ixs and aktivita 100.
			return Sql.DbSelectCount(33000096, @"
SELECT COUNT(*)
FROM vas.wflvssl 
WHERE 
	druh_zas = :druh_zas AND 
	sablona_sluzeb = :sablona_sluzeb AND 
	ixs = :ixs AND 
	aktivita = :aktivita",
				new {
					druh_zas = wflsssl.druh_zas,
					sablona_sluzeb = wflsssl.sablona_sluzeb,
					ixs = "0000SS00000O",
					aktivita = 100
				}) == 0;
		}

		private IEnumerable<GWflvsslDtoExt> GetPovoleneVazby(GString typ)
		{
			var wb = new GWhereBuilder();
			wb.Add(new GWhere("wflvssl.ix", OperatorEnum.Equals, typ)); // typ: SF = Funkce, SS = Spisovy uzel
			wb.Add(new GWhere("wflvssl.druh_zas", OperatorEnum.Equals, wflsssl.druh_zas));
			wb.Add(new GWhere("wflvssl.sablona_sluzeb", OperatorEnum.Equals, wflsssl.sablona_sluzeb));
			// The row with the fixed ixs is left out, so only individually listed nodes or
			// functions are returned.
			wb.Add(new GWhere("wflvssl.ixs", OperatorEnum.Different, (GString)"0000SS00000O"));

			string nazev = " ginspod.nazev AS nazev ";
			string join = " LEFT JOIN vas.ginspod ginspod ON wflvssl.ixs = ginspod.ixs_su ";

			// Any typ other than "SF" keeps the ginspod join on ixs_su. "SF" joins ginsfun on
			// ixs_fun instead, so nazev comes from a different table for each type.
			if (typ == "SF")
			{
				nazev = " ginsfun.nazev_ref AS nazev ";
				join = " LEFT JOIN vas.ginsfun ginsfun ON wflvssl.ixs = ginsfun.ixs_fun ";
			}

			// Only fixed SQL fragments are concatenated; the filter values travel as parameters in
			// wb.WhereValues.
			return FillDto<GWflvsslDtoExt>(@"
SELECT wflvssl.*, " + nazev + @", gincakt.aktivita_txt AS aktivita_txt 
FROM vas.wflvssl wflvssl " + join + @" LEFT JOIN vas.gincakt gincakt ON wflvssl.aktivita = gincakt.aktivita 
WHERE " + wb.WhereQM, wb.WhereValues);
		}

		public IEnumerable<GWflvsslDtoExt> GetPovoleneFunkce()
		{
			return GetPovoleneVazby(new GString("SF"));
		}

		public IEnumerable<GWflvsslDtoExt> GetPovoleneSpisoveUzly()
		{
			return GetPovoleneVazby(new GString("SS"));
		}

		private IEnumerable<GWflvsslDto> GetNeurcenoSpisUzel()
		{
			// Selects the active (aktivita 100) row with the fixed ixs for this key, the one
			// SetPovoleneSpisUzlyFunkce switches off first.
			var wb = VytvorWhere<GFilterWflvssl>("wflvssl", new GFilter<GFilterWflvssl>(GFilterWflvssl.druh_zas, OperatorEnum.Equals, wflsssl.druh_zas),
				new GFilter<GFilterWflvssl>(GFilterWflvssl.sablona_sluzeb, OperatorEnum.Equals, wflsssl.sablona_sluzeb),
				new GFilter<GFilterWflvssl>(GFilterWflvssl.aktivita, OperatorEnum.Equals, (GInt16)(Int16)100),
				new GFilter<GFilterWflvssl>(GFilterWflvssl.ixs, OperatorEnum.Equals, (GString)"0000SS00000O"));

			return FillDto<GWflvsslDto>(@"
SELECT 
	druh_zas, sablona_sluzeb, ixs, ix,
	aktivita,
	dat_zmena, zmenu_prov
FROM vas.wflvssl
WHERE " + wb.WhereQM, wb.WhereValues);
		}

		///<param name="vycet_post_sluzeb"> 0 = všechny, 1 = definované </param>
		public void SetPovoleneSpisUzlyFunkce(GInt16 vycet_post_sluzeb, IEnumerable<GWflvsslDtoExt> povolene_funkce, IEnumerable<GWflvsslDtoExt> povolene_spis_uzly)
		{
			// Any active fixed-ixs row is first set to aktivita 500, then either re-enabled or
			// replaced by the explicit lists.
			foreach (var wflvssl in GetNeurcenoSpisUzel()) // vypnu post sluzby
			{
				wflvssl.aktivita = (GInt16)(Int16)500;
				wflvssl.dat_zmena = DateTime.Now;
				wflvssl.zmenu_prov = SessionInfo.IxsZmp;
				// The column list limits the update to these columns.
				Sql.DbUpdate(wflvssl, "druh_zas,sablona_sluzeb,ixs,ix,aktivita,dat_zmena,zmenu_prov", null);
			}

			// vycet_post_sluzeb 0 upserts the fixed-ixs row with ix "SS" and aktivita 100 and
			// returns without touching either list; any other value writes the two lists instead.
			if (vycet_post_sluzeb == (GInt16)(Int16)0)
			{
				var wflvssl = new GWflvsslDto{druh_zas = wflsssl.druh_zas, sablona_sluzeb = wflsssl.sablona_sluzeb, ixs = (GString)"0000SS00000O", 
					ix = (GString)"SS", aktivita = (GInt16)(Int16)100, dat_zmena = DateTime.Now, zmenu_prov = SessionInfo.IxsZmp};

				if (Sql.DbTestExists(wflvssl))
				{
					Sql.DbUpdate(wflvssl);
				}
				else
				{
					Sql.DbInsert(wflvssl);
				}

				return;
			}

			SetPovoleneSpisUzlyFunkce(povolene_funkce, (GString)"SF");
			SetPovoleneSpisUzlyFunkce(povolene_spis_uzly, (GString)"SS");
		}

		private void SetPovoleneSpisUzlyFunkce(IEnumerable<GWflvsslDto> povolene, GString type)
		{
			foreach (var wflvssl in povolene)
			{
				// A null ixs aborts the loop, and items written before it stay written.
				if (wflvssl.ixs.IsNull) throw new GNonFatalException(33000099, 33000030);

				// Key and ix are overwritten from this record and the given type, while aktivita
				// stays as the caller supplied it.
				wflvssl.druh_zas = druh_zas;
				wflvssl.sablona_sluzeb = sablona_sluzeb;
				wflvssl.ix = type;

				wflvssl.dat_zmena = DateTime.Now;
				wflvssl.zmenu_prov = SessionInfo.IxsZmp;

				if (Sql.DbTestExists(wflvssl))
				{
					// aktivita_txt and nazev come from the joins in GetPovoleneVazby, so they are
					// excluded from the write.
					Sql.DbUpdate(wflvssl, null, "aktivita_txt,nazev");
				}
				else
				{
					Sql.DbInsert(wflvssl, null, "aktivita_txt,nazev");
				}
			}
		}

		private void InsertWfldssl()
		{
			// Example: sablona_sluzeb "3,7" is split into "3" and "7". Each is parsed to GInt16,
			// and a child with aktivita 100 is inserted only if that value exists in wflcpos.
			var split = sablona_sluzeb.Split(',');
			foreach(var post in split)
			{
				if(Sql.DbTestExists(new GWflcposDto(){post_sluzba = GInt16.Parse(post)}))
				{
					var wfldsslDto = new GWfldsslDto
					{
						druh_zas = wflsssl.druh_zas,
						sablona_sluzeb = wflsssl.sablona_sluzeb,
						post_sluzba = GInt16.Parse(post),
						aktivita = (GInt16)(Int16)100,
						dat_zmena = DateTime.Now,
						zmenu_prov = SessionInfo.IxsZmp
					};
					Sql.DbInsert(wfldsslDto);
				}
			}
		}
	}
}
