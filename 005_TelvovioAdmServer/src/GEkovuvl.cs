/*
 * Loads, validates and saves one ekovuvl row keyed by ixp_den, rok, bu_vl and sk_vl. It also
 * attaches three display texts (ico, ixp_den_txt, bu_txt) that are not table columns. Those texts
 * come from two lookups fetched on first use: kniha reads the row from the book table chosen by
 * GetInfoKniha, and bankovni_ucet reads the matching ekosuvl row. DbSave turns the save mode into
 * insert or update, then runs defaults, computed values and CheckValue before writing, and finally
 * records a ginhobj entry. The extra texts pass through GetValuesExt, SetValueExt and GetValueExt,
 * which the generated SetValue in the other partial file tries first.
 */
using Telvovio.Adm.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Ginis.DbModel;
using Telvovio.Support.Database;
using System;
using System.Linq;


namespace Telvovio.Adm.Server
{
	public partial class GEkovuvl 
		: GAdmAppLogicDtoGen<GEkovuvlDto>, IGDtoControler
	{
		#region <Deklarace>
		/// <summary>
		/// Display-only values; DbLoad or SetValueExt fills them, and no code here writes them to
		/// ekovuvl.
		/// </summary>
		private GString _ico;
		private GString _ixp_den_txt;
		private GString _bu_txt;

		/// <summary>
		/// Cached lookup results; once fetched they are not refreshed, so they stay tied to the key
		/// values present at first access.
		/// </summary>
		private GXxxsden _kniha;
		private GEkosuvlDto _bankovni_ucet;
		#endregion

		#region <vlastnosti>
		public GString ico
		{
			set { this.SetValue(nameof(ico), value); }
			get { return _ico; }
		}

		public GString ixp_den_txt
		{
			set { this.SetValue(nameof(ixp_den_txt), value); }
			get { return _ixp_den_txt; }
		}

		/// <summary>
		/// Fetched on first access through GetKniha, which throws unless exactly one book row
		/// matches ixp_den.
		/// </summary>
		private GXxxsden kniha
		{
			get
			{
				if (_kniha == null)
				{
					_kniha = GetKniha();
				}
				return _kniha;
			}
		}

		/// <summary>
		/// Fetched on first access through GetEkosuvlTxt, which throws if rok, bu_vl or sk_vl is
		/// empty or no single ekosuvl row matches.
		/// </summary>
		private GEkosuvlDto bankovni_ucet
		{
			get
			{
				if (_bankovni_ucet == null)
				{
					_bankovni_ucet = GetEkosuvlTxt();
				}
				return _bankovni_ucet;
			}
		}

		public GString bu_txt
		{
			set { this.SetValue(nameof(bu_txt), value); }
			get { return _bu_txt; }
		}
		#endregion

		#region <Konstruktor>
		public GEkovuvl()
			: base()
		{
			this.GEkovuvlInit();
		}

		public GEkovuvl(GDatabase database)
			: base(database)
		{
			this.GEkovuvlInit();
		}

		public GEkovuvl(GServerContext serverContext, GDatabase database = null)
			: base(serverContext, database)
		{
			this.GEkovuvlInit();
		}

		/// <summary>
		/// Shared by all three constructors; sets typ_obj, which the first rule and DbSave_ginhobj
		/// use, and registers the rules that CheckValue later runs.
		/// </summary>
		private void GEkovuvlInit()
		{
			this.typ_obj = GGincobjEnumShort.Ekovuvl;

			this.ValidationRules.Add(nameof(ixp_den), this.ValidatorActionAccess, this.typ_obj);
			this.ValidationRules.Add(nameof(aktivita), this.ValidatorIsInIGDbEnumShort, typeof(GGincaktEnumShort));

			this.ValidationRules.Add(nameof(ixp_den), this.ValidatorNotNull);
			this.ValidationRules.Add(nameof(rok), this.ValidatorNotNull);
			this.ValidationRules.Add(nameof(bu_vl), this.ValidatorNotNull);
			this.ValidationRules.Add(nameof(sk_vl), this.ValidatorNotNull);
			this.ValidationRules.Add(nameof(aktivita), this.ValidatorNotNull);
			this.ValidationRules.Add(nameof(dat_zmena), this.ValidatorNotNull);
			this.ValidationRules.Add(nameof(zmenu_prov), this.ValidatorNotNull);

			this.ValidationRules.Add(nameof(aktivita), this.ValidatorIsInDb, "gincakt", nameof(aktivita));
			this.ValidationRules.Add(nameof(zmenu_prov), this.ValidatorIsInDb, "ginszmp", "ixs_zmp");
			// The three values rok, bu_vl and sk_vl must exist together as one row in ekosuvl.
			this.ValidationRules.Add(nameof(rok)+ ","+ nameof(bu_vl) + "," + nameof(sk_vl), this.ValidatorIsInDb, "ekosuvl", nameof(rok) + "," + nameof(bu_vl) + "," + nameof(sk_vl));
		}
		#endregion

		#region <Implements>
		/// <summary>
		/// After the base load the key is known, so the lookups run here; a missing book or account
		/// makes the load throw.
		/// </summary>
		public override void DbLoad()
		{
			base.DbLoad();
			_ico = kniha.ico;
			_ixp_den_txt = kniha.nazev;
			_bu_txt = bankovni_ucet.bu_txt;
		}

		/// <summary>
		/// Mode save becomes insert or update depending on whether the key already exists; other
		/// modes pass through unchanged.
		/// </summary>
		public override void DbSave(GRezimObjEnum a_rezim)
		{
			this.Rezim = a_rezim;
			this.TrimValues();

			if (this.Rezim == GRezimObjEnum.save)
			{
				if (!this.DbTestExists())
				{
					this.Rezim = GRezimObjEnum.insert;
				}
				else
				{
					this.Rezim = GRezimObjEnum.update;
				}
			}

			bool v_insert = false;

			// On insert, defaults come before computed values and checks, so CheckValue sees a
			// filled aktivita.
			if (this.Rezim == GRezimObjEnum.insert)
			{
				v_insert = true;
				this.SetDefaultValue();
				this.SetComputeValue(v_insert);
				this.CheckValue(v_insert);
				this.DbInsert();
			}
			else
			{
				// Update needs an existing row; otherwise GAppDataException carries the sxs key
				// and the primary key column names.
				if (!this.DbTestExists())
				{
					throw new GAppDataException(33000774, 21300029, this.GetSxs(), string.Join(",", PkColumns));
				}

				// Loading the stored values first lets DbSave_ginhobj fall back to the stored
				// aktivita when the new one is null.
				this.DbLoadOrig();
				this.SetComputeValue(v_insert);
				this.CheckValue(v_insert);
				this.DbUpdate();
			}

			// Runs for both insert and update, after the database write.
			this.DbSave_ginhobj(v_insert);
		}

		/// <summary>
		/// Adds the three display texts to the given dictionary and returns that same dictionary.
		/// </summary>
		public override GDbTypeDictionary GetValuesExt(GDbTypeDictionary values)
		{
			GetValueExt(nameof(ico), out var v_value_ico);
			values.Set(nameof(ico), v_value_ico);

			GetValueExt(nameof(ixp_den_txt), out var v_value_ixp_den_txt);
			values.Set(nameof(ixp_den_txt), v_value_ixp_den_txt);

			GetValueExt(nameof(bu_txt), out var v_value_bu_txt);
			values.Set(nameof(bu_txt), v_value_bu_txt);

			return values;
		}

		/// <summary>
		/// Returns true only for the three display names with a GString value; anything else
		/// returns false, so the generated SetValue treats it as a column.
		/// </summary>
		public override bool SetValueExt(string a_var_name, IGDbType a_value)
		{
			bool v_done = false;

			if (a_var_name == "ico")
			{
				if(a_value is GString)
				{
					this._ico = (GString)a_value;
					v_done = true;
				}
			}
			else if (a_var_name == "ixp_den_txt")
			{
				if (a_value is GString)
				{
					this._ixp_den_txt = (GString)a_value;
					v_done = true;
				}
			}
			else if (a_var_name == "bu_txt")
			{
				if (a_value is GString)
				{
					this._bu_txt = (GString)a_value;
					v_done = true;
				}
			}

			return v_done;
		}

		/// <summary>
		/// For any name other than the three display names, sets a_value to null and returns false.
		/// </summary>
		public override bool GetValueExt(string a_var_name, out IGDbType a_value)
		{
			if (a_var_name == "ico")
			{
				a_value = this.ico;
				return true;
			}
			else if (a_var_name == "ixp_den_txt")
			{
				a_value = this.ixp_den_txt;
				return true;
			}
			else if (a_var_name == "bu_txt")
			{
				a_value = this.bu_txt;
				return true;
			}

			a_value = null;
			return false;
		}

		/// <summary>
		/// Only aktivita gets a default, and only when it has no value.
		/// </summary>
		public override void SetDefaultValue()
		{
			if (!aktivita.HasValue())
			{
				aktivita = (GInt16)GGincaktEnumShort.Aktivni;
			}
		}

		/// <summary>
		/// Set on every save, insert or update: the change time and the session's change author.
		/// </summary>
		public override void SetComputeValue(bool a_insert)
		{
			dat_zmena = new GDateTimeCurrent();
			zmenu_prov = ServerContext.GetSessionInfo().IxsZmp;
		}

		/// <summary>
		/// Runs the basic validation and the registered rules on the current DTO, then the
		/// insert-only book and account checks, then the agenda-specific count queries.
		/// </summary>
		public override void CheckValue(bool a_insert)
		{
			TryValidate(a_insert);

			ValidationRules.Validate(a_insert, ekovuvl.ToGDbTypeDictionary());

			if (Rezim == GRezimObjEnum.insert)
			{
				// Insert only: the book must exist, then book and account must agree on ico, rok
				// and ucs.
				GAdmUtilsValidators.TestExistKniha(ixp_den, Database);
				this.ValidatorIcoUcsRok();
			}

			// Counts rows with the same account, year and aktivita whose book is in the bucsden
			// set chosen by ktg_den, leaving out this book.
			const string sql_buhd = @"SELECT COUNT(*) FROM vas.ekovuvl 
                            WHERE rok = :rok 
                            AND bu_vl = :bu_vl 
                            AND sk_vl = :sk_vl 
                            AND aktivita =:aktivita 
                            AND ixp_den IN (SELECT ixp_den FROM vas.bucsden WHERE ktg_den = :ktg_den) 
                            AND NOT ixp_den = :ixp_den";

			// For agenda BUC with aktivita 100, any such row blocks the save; another book in that
			// set holding the same rok, bu_vl and sk_vl gives a count of 1 and throws.
			if (this.GetInfoKniha().agenda == "BUC" && this.aktivita == 100 && Database.DbSelectCount(33000768, sql_buhd, new { rok, bu_vl, sk_vl, aktivita = new GInt16(100), ktg_den = new GInt16(1700), ixp_den }) != 0)
			{
				//Na účet nelze zaevidovat více než 1 rozpočet
				throw new GNonFatalException(33000769, 33000234);
			}

			// For agenda PSC or RCN, a book may hold only one row with aktivita 100 per year.
			if (this.GetInfoKniha().agenda == "PSC" || this.GetInfoKniha().agenda == "RCN")
			{
				const string sql_psc_rcn = @"SELECT COUNT(*) FROM vas.ekovuvl 
                            WHERE ixp_den = :ixp_den 
                            AND rok = :rok 
                            AND aktivita = :aktivita 
                            AND NOT (bu_vl = :bu_vl AND sk_vl = :sk_vl)";

				// Counts rows in this book and year with aktivita 100 but a different bu_vl or
				// sk_vl, so saving the same account again does not conflict with itself.
				if (this.aktivita == 100 && Database.DbSelectCount(33000770, sql_psc_rcn, new { ixp_den, rok, aktivita = new GInt16(100), bu_vl, sk_vl }) != 0)
				{
					//K účtům v knize lze vytvořit vždy pouze 1 rozpočet.
					//Pokud chcete vytvořit další rozpočet, je nutné jej ukončit.
					throw new GNonFatalException(33000771, 33000235);
				}
			}
		}

		public override void DbSave_ginhobj(bool a_insert)
		{
			GGinhobj v_ginhobj = new GGinhobj();
			// Book name, year and account text joined by " x "; book N, rok 7 and account text T
			// give "N x 7 x T".
			string v_text1 = string.Format("{0} x {1} x {2}", kniha.nazev, rok, bankovni_ucet.bu_txt);
			// Uses the new aktivita, or the value loaded by DbLoadOrig when the new one is null.
			GInt16 v_aktivita = ekovuvl.aktivita ?? ekovuvl_orig.aktivita;
			this.DbSave_ginhobj(a_insert, (short)v_aktivita, v_text1, "");
		}
		#endregion

		#region <Custom>
		/// <summary>
		/// Reads from the book table named by GetInfoKniha, aliased by its own name, and requires
		/// exactly one row with this ixp_den.
		/// </summary>
		private GXxxsden GetKniha()
		{
			GEkoKnihaTableInfoDto v_info_kniha = GetInfoKniha();
			var v_kniha_dto = this.FillDto<GXxxsden>(new GSelectBuilder()
				.Add("ixp_den").Add("aktivita").Add("ico").Add("rok").Add("nazev").Add("ucs")
				.From($"vas.{v_info_kniha.tablename} {v_info_kniha.tablename}")
				.Where(new GWhereBuilder() { new GWhere($"{v_info_kniha.tablename}.ixp_den", OperatorEnum.Equals, ixp_den)
				}));
			if (v_kniha_dto.Count != 1)
			{
				//Účet neexistuje
				throw new GNonFatalException(33000764, 33000230);
			}
			return v_kniha_dto[0];
		}

		/// <summary>
		/// Requires rok, bu_vl and sk_vl to be filled, then exactly one ekosuvl row matching all
		/// three.
		/// </summary>
		private GEkosuvlDto GetEkosuvlTxt()
		{
			if (rok.IsNullOrEmptyOrWhiteSpaceValue() || bu_vl.IsNullOrEmptyOrWhiteSpaceValue() || sk_vl.IsNullOrEmptyOrWhiteSpaceValue())
			{
				//Chtěla zadat platný účet. Nelze, účet chybí.
				throw new GNonFatalException(33000765, 33000231);
			}

			var v_result = this.FillDto<GEkosuvlDto>(new GSelectBuilder()
				.Add("rok").Add("ico").Add("bu_vl").Add("sk_vl").Add("bu_txt").Add("ucs")
				.From("vas.ekosuvl ekosuvl")
				.Where(new GWhereBuilder() { new GWhere(nameof(GEkosuvlDto.rok), OperatorEnum.Equals, rok), new GWhere(nameof(GEkosuvlDto.bu_vl), OperatorEnum.Equals, bu_vl), new GWhere(nameof(GEkosuvlDto.sk_vl), OperatorEnum.Equals, sk_vl)
				}));
			if (v_result.Count != 1)
			{
				//Chtěla zadat platný účet. Nelze, účet nebyl nalezen v tabulce s účty.
				throw new GNonFatalException(33000766, 33000232);
			}

			return v_result[0];
		}

		/// <summary>
		/// Picks the book descriptor from GAdmUtils.GetSeznamKnih by three characters of ixp_den;
		/// throws if ixp_den is empty or no entry matches.
		/// </summary>
		private GEkoKnihaTableInfoDto GetInfoKniha()
		{
			if (ixp_den.IsNullOrEmptyOrWhiteSpaceValue())
			{
				//Chybí index pro získání informací o knize 
				throw new GNonFatalException(33000762, 33000228);
			}
			// Takes characters 4 to 6; an ixp_den shorter than 7 characters makes Substring throw
			// ArgumentOutOfRangeException.
			string v_index = ixp_den.BaseValue.Substring(4, 3);
			GEkoKnihaTableInfoDto v_info = GAdmUtils.GetSeznamKnih().Find(item => item.ix == v_index);
			if (v_info == null)
			{
				//Tabulka knihy nebyla nalezena
				throw new GNonFatalException(33000763, 33000229);
			}
			return v_info;
		}

		/// <summary>
		/// Compares ico and ucs after trimming and rok directly; the first mismatch throws.
		/// </summary>
		private void ValidatorIcoUcsRok()
		{
			if (kniha.ico.Trim() != bankovni_ucet.ico.Trim())
			{
				//Účet nemá stejné IČO jako kniha.
				throw new GNonFatalException(33000767, 33000233);
			}

			if (kniha.rok != bankovni_ucet.rok)
			{
				//Rok bankovního účtu a knihy (rok oteřevru) se neshoduje.
				throw new GNonFatalException(33000780, 33000238);
			}

			if (kniha.ucs.Trim() != bankovni_ucet.ucs.Trim())
			{
				//UCS použitýho bankovního účtu a kdnihy (UCS ROPO) se neshoduje.
				throw new GNonFatalException(33000781, 33000239);
			}
		}
		#endregion

	}
}
