/*
 * Business logic for rows of the wflcpos table, each keyed by post_sluzba and held in a typed
 * GWflcposDto that the base class stores. Construction registers validation rules; DbSave then
 * picks insert or update, fills defaults and audit fields, validates, writes the row and finally
 * records its object entry. On insert a missing key is generated from the highest key already used
 * inside a range that depends on the database culture. Two save methods replace the allowed
 * delivery methods (wflvzsl) or shipment kinds (wflvdzs) for the current key, then rewrite the
 * comma-separated povol_sl list of each referenced code row. Generic SetValue, GetValue and
 * truncation walk the static column arrays at the end by shared index.
 */
namespace Telvovio.Adm.Server
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.ApplicationServer;
	using Telvovio.General;
	using Telvovio.Adm.Interface;
	using GWflcdrzDto = Telvovio.Adm.Interface.GWflcdrzDto;
	using GWflczpdDto = Telvovio.Adm.Interface.GWflczpdDto;
	using Telvovio.Support.Database;
	using Telvovio.Ginis.DbModel;

	/// <summary>
	/// Works on the base-class fields _dto and _dto_orig through the typed wflcpos and wflcpos_orig
	/// accessors; wflcpos_orig is only filled after DbLoadOrig on the update path.
	/// </summary>
	public class GWflcpos : GAdmAppLogicDtoGen<GWflcposDto>, IGDtoControler
	{
		#region --- KONSTRUKTORY A INICIALIZACE ---
		/// <summary>
		/// Each constructor ends in GWflcposInit, so the object type and the rule set are the same
		/// whichever overload is used.
		/// </summary>
		public GWflcpos()
		{
			GWflcposInit();
		}
		public GWflcpos(GDatabase database)
			: base(database)
		{
			GWflcposInit();
		}
		public GWflcpos(GServerContext serverContext, GDatabase database = null)
			: base(serverContext, database)
		{
			GWflcposInit();
		}
		private void GWflcposInit()
		{
			// Set before the rules because the access rule on the next line takes typ_obj as its
			// argument.
			this.typ_obj = GGincobjEnumShort.Wflcpos;
			ValidationRules.Add("post_sluzba", ValidatorActionAccess, this.typ_obj); 
			// Several columns get more than one rule: aktivita is checked for enum membership, not
			// null and existence in gincakt, and priz_doruc and zmenu_prov each get a not-null
			// rule and a lookup rule.
			ValidationRules.Add("aktivita", ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));
			ValidationRules.Add("post_sluzba_zkr", ValidatorNotNull);
			ValidationRules.Add("post_sluzba_txt", ValidatorNotNull);
			ValidationRules.Add("priz_doruc", ValidatorNotNull);
			ValidationRules.Add("aktivita", ValidatorNotNull);
			ValidationRules.Add("dat_zmena", ValidatorNotNull);
			ValidationRules.Add("zmenu_prov", ValidatorNotNull);
			ValidationRules.Add("priz_doruc", ValidatorIsInDb, "wflcpdo", "priz_doruc");
			ValidationRules.Add("aktivita", ValidatorIsInDb, "gincakt", "aktivita");
			ValidationRules.Add("zmenu_prov", ValidatorIsInDb, "ginszmp", "ixs_zmp");
		}
		#endregion
		#region --- RUCNI NASTAVENI HODNOT ---
		#endregion
		#region --- KONTROLY A PŘÍPRAVA VALIDAČNÍCH PRAVIDEL
		#endregion
		#region --- PRACE S DTO
		/// <summary>
		/// Mode save is resolved to insert or update by testing whether the key exists. Insert runs
		/// defaults, computed values, validation and the insert. Any other mode is treated as an
		/// update of an existing row. Strings are trimmed first so that validation and the write
		/// both see trimmed values.
		/// </summary>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			this.Rezim = a_rezim;
			this.TrimValues();
			if (this.Rezim == GRezimObjEnum.save)
			{
				if (this.DbTestExists() == false)
				{
					this.Rezim = GRezimObjEnum.insert;
				}
				else
				{
					this.Rezim = GRezimObjEnum.update;
				}
			}
			bool insert = false;
			if (this.Rezim == GRezimObjEnum.insert)
			{
				insert = true;
				// Defaults run before CheckValue so that a generated key and the default aktivita
				// pass the not-null rules.
				this.SetDefaultValue();
				this.SetComputeValue(insert);
				this.CheckValue(insert);
				this.DbInsert();
			}
			else
			{
				// An update of a missing row throws with the key value and the column name. In
				// save mode the row's existence is tested a second time here.
				if (this.DbTestExists() == false)
				{
					throw new GAppDataException(33000067, 21300029, new string[] { this.post_sluzba.ToString(), "post_sluzba" });
				}
				// Must run before DbSave_ginhobj, which falls back to the loaded original text and
				// aktivita.
				this.DbLoadOrig();
				this.SetComputeValue(insert);
				this.CheckValue(insert);
				this.DbUpdate();
			}
			// Runs after both the insert and the update path, with the flag telling which one was
			// taken.
			this.DbSave_ginhobj(insert);
		}
		/// <summary>
		/// Fills only values that are missing: the key comes from GetPostSluzbaId and aktivita
		/// becomes GGincaktEnumShort.Aktivni. Values the caller supplied are kept.
		/// </summary>
		public override void SetDefaultValue()
		{
			if (!wflcpos.post_sluzba.HasValue())
			{
				 this.post_sluzba = this.GetPostSluzbaId();
			}
			if (!wflcpos.aktivita.HasValue())
			{
				this.aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			}
		}
		/// <summary>
		/// Overwrites dat_zmena and zmenu_prov on every save, so caller-supplied values are
		/// replaced by the current time and the session's IxsZmp.
		/// </summary>
		public override void SetComputeValue(bool a_insert) 
		{
			this.dat_zmena = new GDateTimeCurrent();
			this.zmenu_prov = this.ServerContext.GetSessionInfo().IxsZmp;
		}
		/// <summary>
		/// TryValidate runs first, then the rules from GWflcposInit are applied to the DTO's column
		/// dictionary.
		/// </summary>
		public override void CheckValue(bool a_insert)
		{
			this.TryValidate(a_insert);
			//***** Validace vstupnich hodnot podle nastaveni v metode ValidationRules
			this.ValidationRules.Validate(a_insert, this.wflcpos.ToGDbTypeDictionary(), null);
		}
		/// <summary>
		/// Takes text and aktivita from the current DTO and uses the originally loaded value only
		/// when the current reference is null. The empty string is passed as the last argument.
		/// </summary>
		public override void DbSave_ginhobj(bool a_insert)
		{
			GGinhobj typeObj = new GGinhobj();
			GString text = this.wflcpos.post_sluzba_txt ?? this.wflcpos_orig.post_sluzba_txt;
			GInt16 active = this.wflcpos.aktivita ?? this.wflcpos_orig.aktivita;
			this.DbSave_ginhobj(a_insert, (short)active, (string)text, "");
		}
		/// <summary>
		/// The key followed by '#'; for example, key 2001 gives "2001#".
		/// </summary>
		public override string GetSxs()
		{
			return this.post_sluzba.ToString() + '#';
		}
		/// <summary>
		/// Returns the highest existing key in the half-open range (min, max], plus one. For Ceska,
		/// with 2005 as the highest key in (1999, 2999], it returns 2006. With no key in that range
		/// it returns 2000. Slovenska starts at 3500 and any other culture starts at 6000.
		/// </summary>
		private GInt16 GetPostSluzbaId() 
		{
			var postSluzbaId = new GInt16();
			var min = new GInt16();
			var max = new GInt16();

			if ((GEnum)(GGinckulEnum)(short)this.ServerContext.GetConfiguration().DbCulture == (GEnum)GGinckulEnum.Ceska) 
			{
				min = 1999;
				max = 2999;
			}
			else if ((GEnum)(GGinckulEnum)(short)this.ServerContext.GetConfiguration().DbCulture == (GEnum)GGinckulEnum.Slovenska)
            {
				min = 3499;
				max = 3999;
			}
            else 
			{
				min = 5999;
				max = 8999;
			}
			
			// The second anonymous object names the result column max_post_sluzba and passes
			// postSluzbaId to receive it. MAX yields NULL when no row lies in the range.
			this.Sql.DbSelect(33000371, 
				"SELECT " +
					"MAX(wflcpos.post_sluzba) as max_post_sluzba " +
				"FROM vas.wflcpos wflcpos " +
				"WHERE " +
					"wflcpos.post_sluzba > :min_post_sluzba " +
					"AND wflcpos.post_sluzba <= :max_post_sluzba", 
				new { min_post_sluzba = min, max_post_sluzba = max }, 
				new { max_post_sluzba = postSluzbaId });

			// An empty range falls back to min, so the increment below gives min + 1.
			if (postSluzbaId.IsNull) 
			{
				postSluzbaId = min;
			}
			postSluzbaId += 1;
			return postSluzbaId;
		}
		/// <summary>
		/// Returns the delivery-method rows for the current key. When checkAktivita is true, it
		/// returns only rows with aktivita 100, the value the save methods write for enabled rows.
		/// </summary>
		public IEnumerable<GWflvzslDto> ListPovoleneZpusobyDoruceni(bool checkAktivita = true)
		{
			var filter = new List<GFilter<GFilterGWflvzsl>>();
			filter.Add(new GFilter<GFilterGWflvzsl>(GFilterGWflvzsl.post_sluzba, OperatorEnum.Equals, this.post_sluzba));
			if (checkAktivita)
			{
				filter.Add(new GFilter<GFilterGWflvzsl>(GFilterGWflvzsl.aktivita, OperatorEnum.Equals, new GInt16(100)));
			}
			// Builds the condition text and its parameter values from the filter list, so the key
			// is passed as a parameter rather than concatenated into the SQL.
			var where = this.VytvorWhere<GFilterGWflvzsl>("wflvzsl", filter.ToArray());
			return this.FillDto<GWflvzslDto>( 
				"SELECT zpusob_dor, post_sluzba, aktivita, dat_zmena, zmenu_prov FROM vas.wflvzsl WHERE " + where.WhereQM, where.WhereValues);
		}
		/// <summary>
		/// Same as ListPovoleneZpusobyDoruceni, but for shipment-kind rows in wflvdzs.
		/// </summary>
		public IEnumerable<GWflvdzsDto> ListPovoleneDruhyZasilek(bool checkAktivita = true)
		{
			var filter = new List<GFilter<GFilterWflvdzs>>();
			filter.Add(new GFilter<GFilterWflvdzs>(GFilterWflvdzs.post_sluzba, OperatorEnum.Equals, this.post_sluzba));
			if (checkAktivita)
			{
				filter.Add(new GFilter<GFilterWflvdzs>(GFilterWflvdzs.aktivita, OperatorEnum.Equals, new GInt16(100)));
			}
			var where = this.VytvorWhere<GFilterWflvdzs>("wflvdzs", filter.ToArray());
			return this.FillDto<GWflvdzsDto>(
				"SELECT druh_zas, post_sluzba, aktivita, dat_zmena, zmenu_prov FROM vas.wflvdzs WHERE " + where.WhereQM,
				where.WhereValues);
		}
		/// <summary>
		/// Loads one wflcdrz code row. Indexing the first result fails when no row has that code.
		/// </summary>
		private GWflcdrzDto DruhZasilky(GInt16 druh_zas)
		{
			GWflcdrzDto wflcdrz = this.FillDto<GWflcdrzDto>(
				"SELECT druh_zas, druh_zas_txt, povol_sl FROM vas.wflcdrz WHERE druh_zas = ?",
				druh_zas)[0];
			return wflcdrz;
		}
		/// <summary>
		/// Loads one wflczpd code row the same way; a missing code fails on the [0] index.
		/// </summary>
		private GWflczpdDto ZpusobDoruceni(GInt16 zpusob_dor)
		{
			GWflczpdDto wflczpd = this.FillDto<GWflczpdDto>(
				"SELECT zpusob_dor, zpusob_dor_txt, povol_sl FROM vas.wflczpd WHERE zpusob_dor = ?",
				zpusob_dor)[0];
			return wflczpd;
		}
		/// <summary>
		/// Replaces the enabled delivery methods for the current key in three passes. First, every
		/// currently active row is set to 900. Then each supplied row is set to 100 and updated or
		/// inserted. Finally, every row for this key, active or not, updates its code's povol_sl
		/// list. Supplied rows end active and all others end inactive.
		/// </summary>
		public void SavePovoleneZpusobyDoruceni(IEnumerable<GWflvzslDto> zpusobyDoruceni)
		{
			// cteni z GINISu
			foreach (var zpusobDoruceni in this.ListPovoleneZpusobyDoruceni(true))
			{
				// Deactivates every row that is active before the new set is written; rows that
				// are supplied again are reactivated in the next pass.
				zpusobDoruceni.aktivita = (GInt16)900;
				zpusobDoruceni.dat_zmena = new GDateTime(DateTime.Now);
				zpusobDoruceni.zmenu_prov = this.SessionInfo.IxsZmp;
				this.Sql.DbUpdate(zpusobDoruceni);
			}
			// zapis do GINISu
			foreach (var zpusobDoruceni in zpusobyDoruceni.ToArray())
			{
				zpusobDoruceni.aktivita = (GInt16)100;
				zpusobDoruceni.dat_zmena = new GDateTime(DateTime.Now);
				zpusobDoruceni.zmenu_prov = this.SessionInfo.IxsZmp;
				zpusobDoruceni.post_sluzba = this.post_sluzba;
				// Updates when a row with this DTO's key exists and inserts otherwise, so rows
				// deactivated earlier are reused.
				if (this.Sql.DbTestExists(zpusobDoruceni))
				{
					this.Sql.DbUpdate(zpusobDoruceni);
				}
				else
				{
					this.Sql.DbInsert(zpusobDoruceni);
				}
			}
			// uprava povol_sl servisni sluzby
			foreach (var zpusobDoruceni in this.ListPovoleneZpusobyDoruceni(false))
			{
				var zpusobDoruceni_ = this.ZpusobDoruceni(zpusobDoruceni.zpusob_dor);
				// Records whether the stored list holds a '#' item; the marker is dropped while
				// the numbers are edited and put back at the end.
				bool odesli = zpusobDoruceni_.povol_sl.ToString().Contains('#');
				var povol_sl = new List<short>();
				// A null or empty list starts as an empty number list.
				if (zpusobDoruceni_.povol_sl != "" && zpusobDoruceni_.povol_sl != GString.Null)
				{
					var polozky = zpusobDoruceni_.povol_sl.Split(',').ToList();
					polozky.RemoveAll(item => item == "#");
					// Each item other than "#" is parsed as a GInt16.
					povol_sl = polozky.Select(e => GInt16.Parse((string)e).BaseValue).ToList();
				}
				// The row's key equals this.post_sluzba because the listing filtered on it. An
				// active row adds the key once, and an inactive row removes it.
				if (zpusobDoruceni.aktivita == (GInt16)100)
				{
					if (!povol_sl.Contains((short)this.wflcpos.post_sluzba))
					{
						povol_sl.Add(zpusobDoruceni.post_sluzba.BaseValue);
					}
				}
				else
				{
					if (povol_sl.Contains((short)this.wflcpos.post_sluzba))
					{
						povol_sl.Remove(zpusobDoruceni.post_sluzba.BaseValue);
					}
				}
				var povol_sl_array = povol_sl.ToArray();
				// Sorted ascending by number. For example, "3,1,#" with key 2 active gives
				// "1,2,3,#", and "5,#" with key 5 inactive gives "#".
				Array.Sort(povol_sl_array);
				string povol_sl_text = String.Join(",", povol_sl_array);

				// The marker goes last, with no leading comma when no numbers remain.
				povol_sl_text += odesli ? (povol_sl_text == "" ? "#" : ",#") : "";

				zpusobDoruceni_.povol_sl = povol_sl_text;
				zpusobDoruceni_.dat_zmena = new GDateTimeCurrent();
				zpusobDoruceni_.zmenu_prov = this.SessionInfo.IxsZmp;
				zpusobDoruceni_.ixs_lpc = this.SessionInfo.IxsLpc;
				// Writes only the listed columns, so the other columns of the code row keep their
				// values.
				this.Sql.DbUpdate(zpusobDoruceni_, "zpusob_dor,povol_sl,dat_zmena,zmenu_prov,ixs_lpc", null);
			}
		}
		/// <summary>
		/// The same three passes as SavePovoleneZpusobyDoruceni, applied to shipment kinds in
		/// wflvdzs and their code rows in wflcdrz.
		/// </summary>
		public void SavePovoleneDruhyZasilek(IEnumerable<GWflvdzsDto> druhyZasilek)
		{
			// cteni z GINISu
			foreach (var druhZasilky in this.ListPovoleneDruhyZasilek(true))
			{
				// Deactivates all currently active shipment kinds for this key before the supplied
				// set is written.
				druhZasilky.aktivita = (GInt16)900;
				druhZasilky.dat_zmena = new GDateTime(DateTime.Now);
				druhZasilky.zmenu_prov = this.SessionInfo.IxsZmp;
				this.Sql.DbUpdate(druhZasilky);
			}
			// zapis do GINISu
			foreach (var druhZasilky in druhyZasilek.ToArray())
			{
				druhZasilky.aktivita = (GInt16)100;
				druhZasilky.dat_zmena = new GDateTime(DateTime.Now);
				druhZasilky.zmenu_prov = this.SessionInfo.IxsZmp;
				// As with delivery methods, the caller's objects are changed and bound to this
				// key.
				druhZasilky.post_sluzba = this.post_sluzba;
				if (this.Sql.DbTestExists(druhZasilky))
				{
					this.Sql.DbUpdate(druhZasilky);
				}
				else
				{
					this.Sql.DbInsert(druhZasilky);
				}
			}
			// uprava povol_sl servisni sluzby
			foreach (var druhZasilky in this.ListPovoleneDruhyZasilek(false))
			{
				var druhZasilky_ = this.DruhZasilky(druhZasilky.druh_zas);
				bool odesli = druhZasilky_.povol_sl.ToString().Contains('#');
				var povol_sl = new List<short>();
				if (druhZasilky_.povol_sl != "" && druhZasilky_.povol_sl != GString.Null)
				{
					var polozky = druhZasilky_.povol_sl.Split(',').ToList();
					polozky.RemoveAll(item => item == "#");
					povol_sl = polozky.Select(e => GInt16.Parse((string)e).BaseValue).ToList();
				}
				if (druhZasilky.aktivita == (GInt16)100)
				{
					if (!povol_sl.Contains((short)this.wflcpos.post_sluzba))
					{
						povol_sl.Add(druhZasilky.post_sluzba.BaseValue);
					}
				}
				else
				{
					if (povol_sl.Contains((short)this.wflcpos.post_sluzba))
					{
						povol_sl.Remove(druhZasilky.post_sluzba.BaseValue);
					}
				}
				var povol_sl_array = povol_sl.ToArray();
				Array.Sort(povol_sl_array);
				string povol_sl_text = String.Join(",", povol_sl_array);

				// The '#' marker is kept last: "#" alone when no numbers remain, ",#" otherwise.
				povol_sl_text += odesli ? (povol_sl_text == "" ? "#" : ",#") : "";

				druhZasilky_.povol_sl = povol_sl_text;
				druhZasilky_.dat_zmena = new GDateTimeCurrent();
				druhZasilky_.zmenu_prov = this.SessionInfo.IxsZmp;
				druhZasilky_.ixs_lpc = this.SessionInfo.IxsLpc;
				this.Sql.DbUpdate(druhZasilky_, "druh_zas,povol_sl,dat_zmena,zmenu_prov,ixs_lpc", null);
			}
		}
		#endregion
		#region --- GETTERY SETTERY ---
		/// <summary>
		/// Interni proměnna pro jednoduche ziskani DTO objektu s korektním typem
		/// Na aktuální objektovou instanci se odkazuje pomocí this nebo proste bez prefixu
		/// </summary>
		private GWflcposDto wflcpos
		{
			get
			{
				return (GWflcposDto)this._dto;
			}
		}
		/// <summary>
		/// Interni proměnna pro jednoduche ziskani DTO objektu s korektním typem
		/// Na objektovou instanci originální hodnoty dat (ze čtení dat z DB) se odkazuje pomocí stringu this_orig
		/// </summary>
		private GWflcposDto wflcpos_orig
		{
			get
			{
				return (GWflcposDto)this._dto_orig;
			}
		}
		/// <summary>
		/// These expose the static table description declared at the end of the class.
		/// </summary>
		public string TableName { get { return _TableName; } }
		public string[] PkColumns { get { return _PkColumn; } }
		public string[] Columns { get { return _Column; } }
		public string[] DbColumnsType { get { return _DbColumnType; } }
		public string[] ColumnsType { get { return _ColumnType; } }
		public int[] ColumnsSize { get { return _ColumnSize; } }
		public bool[] ColumnMandatory { get { return _ColumnMandatory; } }
		/// <summary>
		/// Each column property reads and writes the current DTO, never the original.
		/// </summary>
		public GInt16 post_sluzba
		{
			get
			{
				return this.wflcpos.post_sluzba;
			}
			set
			{
				this.wflcpos.post_sluzba = value;
			}
		}
		public GString post_sluzba_zkr
		{
			get
			{
				return this.wflcpos.post_sluzba_zkr;
			}
			set
			{
				this.wflcpos.post_sluzba_zkr = value;
			}
		}
		public GString post_sluzba_txt
		{
			get
			{
				return this.wflcpos.post_sluzba_txt;
			}
			set
			{
				this.wflcpos.post_sluzba_txt = value;
			}
		}
		public GString post_sluzba_poz
		{
			get
			{
				return this.wflcpos.post_sluzba_poz;
			}
			set
			{
				this.wflcpos.post_sluzba_poz = value;
			}
		}
		public GInt16 priz_doruc
		{
			get
			{
				return this.wflcpos.priz_doruc;
			}
			set
			{
				this.wflcpos.priz_doruc = value;
			}
		}
		public GString filtr_format
		{
			get
			{
				return this.wflcpos.filtr_format;
			}
			set
			{
				this.wflcpos.filtr_format = value;
			}
		}
		public GInt16 aktivita
		{
			get
			{
				return this.wflcpos.aktivita;
			}
			set
			{
				this.wflcpos.aktivita = value;
			}
		}
		public GDateTime dat_zmena
		{
			get
			{
				return this.wflcpos.dat_zmena;
			}
			set
			{
				this.wflcpos.dat_zmena = value;
			}
		}
		public GString zmenu_prov
		{
			get
			{
				return this.wflcpos.zmenu_prov;
			}
			set
			{
				this.wflcpos.zmenu_prov = value;
			}
		}
		public GString ess_xml
		{
			get
			{
				return this.wflcpos.ess_xml;
			}
			set
			{
				this.wflcpos.ess_xml = value;
			}
		}
		#endregion

		#region "--- SXS METODY ---"
		/// <summary>
		/// Restores the key values from an sxs string.
		/// </summary>
		protected override void SetSxsBase(string a_sxs)
		{
			this.SetPkValuesFromSxs(a_sxs);
		}
		/// <summary>
		/// For an ixs-type object it returns only the first key column's text. Otherwise it returns
		/// each key column's ToUnlString text followed by '#'.
		/// </summary>
		protected override string GetSxsBase()
		{
			string sxs_value = "";
			if(base.typ_obj.IsIxsType)
			{
				//***** predponova PK -> GGincobj s typem ixs_NAZEV 
				string column_name = this.PkColumns[0];
				IGDbType value = this.GetValue(column_name);
				sxs_value += this.Sql.ToUnlString(value);
			}
			else
			{
				//***** bezpredponova PK -> GGincobj s typem k_pznam_NAZEV 
				foreach(var column_name in this.PkColumns)
				{
					IGDbType value = this.GetValue(column_name);
					sxs_value += this.Sql.ToUnlString(value) + '#';
				}
			}
			return sxs_value;
		}
		#endregion
		#region "--- ROZHRANI METODY ---"
		/// <summary>
		/// Calls DbTrim on every string column of the current DTO. The numeric and date columns are
		/// left alone.
		/// </summary>
		public override void TrimValues()
		{
			GWflcposDto objekt = (GWflcposDto)this._dto;
			objekt.post_sluzba_zkr.DbTrim();
			objekt.post_sluzba_txt.DbTrim();
			objekt.post_sluzba_poz.DbTrim();
			objekt.filtr_format.DbTrim();
			objekt.zmenu_prov.DbTrim();
			objekt.ess_xml.DbTrim();
		}
		/// <summary>
		/// For each string column present in the dictionary with a non-null GString value longer
		/// than _ColumnSize, it keeps only the first _ColumnSize characters. For example, a
		/// 14-character post_sluzba_zkr keeps 10. This relies on _Column, _ColumnType and
		/// _ColumnSize sharing one order.
		/// </summary>
		public override void TruncateValues(GDbTypeDictionary a_values)
		{
			for(int i=0; i<this.Columns.Length; i++)
			{
				if(_ColumnType[i] == "GString" && a_values.ContainsKey(_Column[i]))
				{
					if( !((a_values[_Column[i]] == null) || (a_values[_Column[i]].IsNull)) )
					{
						if(
							(a_values[_Column[i]].GetType() == typeof(GString))
						)
						{
							if( !((GString)a_values[_Column[i]]).IsNull )
							{
								if(_ColumnSize[i] < ((GString)a_values[_Column[i]]).Value.Length )
								{
									((GString)a_values[_Column[i]]).Value = ((GString)a_values[_Column[i]]).Value.Substring(0,_ColumnSize[i]);
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// When a_not_null_object is true, entries that are null references are skipped. Database
		/// nulls such as GDbTypeNull are still passed on to SetValue.
		/// </summary>
		public override void SetValues(IGDto a_dto, GDbTypeDictionary v_hodnoty, bool a_not_null_object, bool a_truncate)
		{
			foreach(string key in v_hodnoty.Keys)
			{
				if( !((v_hodnoty[key] == null) && (a_not_null_object)) )
				{
					this.SetValue(a_dto, key, v_hodnoty[key], a_truncate);
				}
			}
		}
		/// <summary>
		/// Walks Columns in declared order. When a_not_null_object is true, it leaves out values
		/// that are null references.
		/// </summary>
		public override GDbTypeDictionary GetValues(IGDto a_dto, bool a_not_null_object)
		{
			GDbTypeDictionary v_hodnoty = new GDbTypeDictionary();
			foreach(string v_val_name in this.Columns)
			{
				IGDbType v_value = this.GetValue(a_dto, v_val_name);
				if( !((v_value == null) && (a_not_null_object)) )
				{
					v_hodnoty.Add(v_val_name, v_value);
				}
			}
			return v_hodnoty;
		}
		/// <summary>
		/// When the target is this object's own DTO, SetValueExt may handle the column; a true
		/// result skips the standard path below. The standard path accepts only exactly
		/// GWflcposDto, so subclasses are rejected.
		/// </summary>
		public override void SetValue(IGDto a_dto, string a_val_name, IGDbType a_value, bool a_truncate)
		{
			//***** Specialni pripady, kdy je objektem this funkce je volana jeste v konstruktoru a dto neni vytvoreno 
			//***** nevalidni dto vytvorime jako lokalni promennou pro nastaveni podmínky
			bool spec_standard = false;
			if (a_dto == this._dto)
			{
				spec_standard = this.SetValueExt(a_val_name, a_value);
			}
			if (spec_standard == false)
			{
				//***** Kontrola navazane datove tridy Dto na objektu k nastaveni.
				if (!(typeof(GWflcposDto).Equals(a_dto.GetType())))
				{
					throw new GArgumentException(String.Format("Interní chyba aplikace. Pro volání funkce SetValue() na objektu {0} je očekáván DTO objekt typu {1} ", typeof(GWflcpos).Name, typeof(GWflcposDto).ToString()));
				}
				//***** zkracení platných hodnot
				if( (a_value != null && !a_value.IsNull) && (a_truncate) )
				{
					for(int i=0; i<this.Columns.Length; i++)
					{
						if(a_val_name == _Column[i])
						{
							if(
								_ColumnType[i] == "GString"
								&&
								(a_value.GetType() == typeof(GString)) 
								)
							{
							  if( !((GString)a_value).IsNull )
							  {
								  if(_ColumnSize[i] < ((GString)a_value).Value.Length )
								  {
									  ((GString)a_value).Value = ((GString)a_value).Value.Substring(0,_ColumnSize[i]);
								  }
							  }
							}
						}
					}
				}
				GWflcposDto v_dto = (GWflcposDto)a_dto;
				// Any exception in the switch, including NotImplementedException for an unknown
				// name and a failed cast, is rethrown as InvalidCastException with the original as
				// the inner exception.
				try
				{
					switch(a_val_name)
					{
					case "post_sluzba":
						// Integer columns accept GDbTypeNull as a typed null and convert GInt64
						// and GInt32 through GInt16.Parse. Any other type is cast directly.
						if(a_value is GDbTypeNull)
						{
							v_dto.post_sluzba = GDbType.GetNull<GInt16>();
						}
						else if (a_value is GInt64)
						{
							v_dto.post_sluzba = GInt16.Parse((GInt64)a_value);
						}
						else if (a_value is GInt32)
						{
							v_dto.post_sluzba = GInt16.Parse((GInt32)a_value);
						}
						else
						{
							v_dto.post_sluzba = (GInt16)a_value;
						}
						break;
					case "post_sluzba_zkr":
						if(a_value is GDbTypeNull)
						{
							v_dto.post_sluzba_zkr = GDbType.GetNull<GString>();
						}
						else
						{
							v_dto.post_sluzba_zkr = (GString)a_value;
						}
						break;
					case "post_sluzba_txt":
						if(a_value is GDbTypeNull)
						{
							v_dto.post_sluzba_txt = GDbType.GetNull<GString>();
						}
						else
						{
							v_dto.post_sluzba_txt = (GString)a_value;
						}
						break;
					case "post_sluzba_poz":
						if(a_value is GDbTypeNull)
						{
							v_dto.post_sluzba_poz = GDbType.GetNull<GString>();
						}
						else
						{
							v_dto.post_sluzba_poz = (GString)a_value;
						}
						break;
					case "priz_doruc":
						if(a_value is GDbTypeNull)
						{
							v_dto.priz_doruc = GDbType.GetNull<GInt16>();
						}
						else if (a_value is GInt64)
						{
							v_dto.priz_doruc = GInt16.Parse((GInt64)a_value);
						}
						else if (a_value is GInt32)
						{
							v_dto.priz_doruc = GInt16.Parse((GInt32)a_value);
						}
						else
						{
							v_dto.priz_doruc = (GInt16)a_value;
						}
						break;
					case "filtr_format":
						if(a_value is GDbTypeNull)
						{
							v_dto.filtr_format = GDbType.GetNull<GString>();
						}
						else
						{
							v_dto.filtr_format = (GString)a_value;
						}
						break;
					case "aktivita":
						if(a_value is GDbTypeNull)
						{
							v_dto.aktivita = GDbType.GetNull<GInt16>();
						}
						else if (a_value is GInt64)
						{
							v_dto.aktivita = GInt16.Parse((GInt64)a_value);
						}
						else if (a_value is GInt32)
						{
							v_dto.aktivita = GInt16.Parse((GInt32)a_value);
						}
						else
						{
							v_dto.aktivita = (GInt16)a_value;
						}
						break;
					case "dat_zmena":
						if(a_value is GDbTypeNull)
						{
							v_dto.dat_zmena = GDbType.GetNull<GDateTime>();
						}
						else if (a_value is GDate)
						{
							v_dto.dat_zmena = new GDateTime((GDate)a_value);
						}
						else
						{
							v_dto.dat_zmena = (GDateTime)a_value;
						}
						break;
					case "zmenu_prov":
						if(a_value is GDbTypeNull)
						{
							v_dto.zmenu_prov = GDbType.GetNull<GString>();
						}
						else
						{
							v_dto.zmenu_prov = (GString)a_value;
						}
						break;
					case "ess_xml":
						if(a_value is GDbTypeNull)
						{
							v_dto.ess_xml = GDbType.GetNull<GString>();
						}
						else
						{
							v_dto.ess_xml = (GString)a_value;
						}
						break;
					default :
						throw new NotImplementedException(String.Format("Nepovolená hodnota při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GWflcposDto).Name));
					}
				}
				catch(Exception ex)
				{
					throw new InvalidCastException(String.Format("Chyba při nastavení interní proměnné[{0}] DTO na objektu: [{1}] funcí [SetValue]", a_val_name, typeof(GWflcposDto).Name), ex);
				}
			}
		}
		/// <summary>
		/// Requires exactly GWflcposDto and returns the DTO's value for the named column. An
		/// unknown name throws InvalidOperationException, which is not wrapped here.
		/// </summary>
		public override IGDbType GetValue(IGDto a_dto, string a_val_name)
		{
			//***** Kontrola navazane datove tridy Dto na objektu k nastaveni.
			if (!(typeof(GWflcposDto).Equals(a_dto.GetType())))
			{
				throw new GArgumentException(String.Format("Interní chyba aplikace.Pro volání funkce GetValue() na objektu {0} je očekáván DTO objekt typu {1} ", typeof(GWflcpos).Name, typeof(GWflcposDto).ToString()));
			}
			GWflcposDto v_dto = (GWflcposDto)a_dto;
			IGDbType v_value = null;
			switch(a_val_name)
			{
			case "post_sluzba":
				v_value = v_dto.post_sluzba;
				break;
			case "post_sluzba_zkr":
				v_value = v_dto.post_sluzba_zkr;
				break;
			case "post_sluzba_txt":
				v_value = v_dto.post_sluzba_txt;
				break;
			case "post_sluzba_poz":
				v_value = v_dto.post_sluzba_poz;
				break;
			case "priz_doruc":
				v_value = v_dto.priz_doruc;
				break;
			case "filtr_format":
				v_value = v_dto.filtr_format;
				break;
			case "aktivita":
				v_value = v_dto.aktivita;
				break;
			case "dat_zmena":
				v_value = v_dto.dat_zmena;
				break;
			case "zmenu_prov":
				v_value = v_dto.zmenu_prov;
				break;
			case "ess_xml":
				v_value = v_dto.ess_xml;
				break;
			   default :
					throw new InvalidOperationException("Neošetřená hodnota: " + a_val_name);
			}
			return v_value;
		}
		#endregion

		/// <summary>
		/// Public per-column sizes, holding the same values as _ColumnSize.
		/// </summary>
		public static class ColumnSize
		{
			 public static ushort post_sluzba = 2;
			 public static ushort post_sluzba_zkr = 10;
			 public static ushort post_sluzba_txt = 50;
			 public static ushort post_sluzba_poz = 50;
			 public static ushort priz_doruc = 2;
			 public static ushort filtr_format = 50;
			 public static ushort aktivita = 2;
			 public static ushort dat_zmena = 3;
			 public static ushort zmenu_prov = 12;
			 public static ushort ess_xml = 100;
		}



		/// <summary>
		/// Lists the columns in the same order as _Column and the other description arrays.
		/// </summary>
		public enum Column
		{
			post_sluzba,
			post_sluzba_zkr,
			post_sluzba_txt,
			post_sluzba_poz,
			priz_doruc,
			filtr_format,
			aktivita,
			dat_zmena,
			zmenu_prov,
			ess_xml,
		}

		#region "DEKLARACE A INICIALIZACE POLÍ PRO POPIS TABULKY A DTO"
		private static readonly string _TableName = "wflcpos";
		/// <summary>
		/// post_sluzba is the only key column, so GetSxsBase emits a single value for this table.
		/// </summary>
		private static readonly string[] _PkColumn = 
			{
				"post_sluzba",
			};
		private static readonly string[] _Column = 
			{
				"post_sluzba",
				"post_sluzba_zkr",
				"post_sluzba_txt",
				"post_sluzba_poz",
				"priz_doruc",
				"filtr_format",
				"aktivita",
				"dat_zmena",
				"zmenu_prov",
				"ess_xml",
			};
		private static readonly string[] _DbColumnType = 
			{
				"SMALLINT",
				"CHAR(10)",
				"CHAR(50)",
				"CHAR(50)",
				"SMALLINT",
				"CHAR(50)",
				"SMALLINT",
				"DATETIME YEAR TO FRACTION(3)",
				"CHAR(12)",
				"VARCHAR(100)",
			};
		private static readonly string[] _ColumnType = 
			{
				"GInt16",
				"GString",
				"GString",
				"GString",
				"GInt16",
				"GString",
				"GInt16",
				"GDateTime",
				"GString",
				"GString",
			};
		/// <summary>
		/// Used as the maximum character count when string columns are truncated.
		/// </summary>
		private static readonly int[] _ColumnSize = 
			{
				2,
				10,
				50,
				50,
				2,
				50,
				2,
				3,
				12,
				100,
			};
		/// <summary>
		/// True for post_sluzba and for exactly the columns that get a ValidatorNotNull rule in
		/// GWflcposInit.
		/// </summary>
		private static readonly bool[] _ColumnMandatory = 
			{
				true,
				true,
				true,
				false,
				true,
				false,
				true,
				true,
				true,
				false,
			};
		#endregion
	}	 
}
