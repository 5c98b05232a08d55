/*
 * Holds the agenda-independent database work behind the generated service wrappers and the
 * IGPapCommon interface. Every agenda-specific statement gets its table name from T, so one body
 * serves whichever agenda VratAgendu reports. Scalar reads go through the small helpers S, I16,
 * I32, D and Dt, which turn an empty result into a default value. Writes go through X, Vazba,
 * Storno or Save. The explicit IGPapCommon members forward to public overloads and pass true for
 * newTransaction, while the Trans_ bodies run in whatever transaction their caller has already
 * opened. InitApl, KontrolaIxpDen and Trans_SetMskAdaAkce fill shared globals (book rows,
 * realizer, the ADA mask positions) that Substring and the list filters read later.
 */
namespace Telvovio.Pap.Server
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Telvovio.General;
	using Telvovio.General.ApplicationServer;
	using Telvovio.Pap.Interface;
	using Telvovio.Support.Database;

	/// <summary>
	/// The hand-written half of GPapCommon: the Trans_ bodies the generated wrappers call and the
	/// IGPapCommon members no generated piece holds. The agenda's tables are vas.&lt;agenda&gt;spri (requests,
	/// key ixs_pri), &lt;agenda&gt;spid (their documents, key ixp), &lt;agenda&gt;sesu (bidders and offers),
	/// &lt;agenda&gt;spol (financing lines), &lt;agenda&gt;vprc and the other link tables (v*).
	/// </summary>
	public partial class GPapCommon
	{
		#region Helpers

		/// <summary>The agenda's table with the given suffix, e.g. vas.evzspri.</summary>
		private string T(string suffix)
		{
			// Every agenda table name is built here, e.g. suffix "spri" becomes "vas." plus the
			// agenda text plus "spri". A change to the agenda prefix therefore moves all
			// statements of this class together. Trans_RunKrkNasalg2016 relies on the fixed "vas."
			// prefix being four characters long.
			return "vas." + VratAgendu() + suffix;
		}

		/// <summary>
		/// Reads one text value and passes an empty GString as the default. Callers compare the
		/// result with IsNullOrEmpty or Trim it, and never test it for null.
		/// </summary>
		private GString S(string sql, params IGDbType[] values)
		{
			// Numeric lookups such as COUNT(*) or MAX(...) also pass through S when the caller
			// wants the result as text, as in Trans_VratIxsPriCentrAdrCount.
			return SelectImmediateStringDef(sql, new GString(""), values);
		}

		/// <summary>
		/// Reads one short value with 0 as the default. A missing request therefore looks the same
		/// as a stored 0 to callers like NastavMenuDetXxx, which treat that as "not approved, not
		/// finished".
		/// </summary>
		private GInt16 I16(string sql, params IGDbType[] values)
		{
			// COUNT(*) results are read through here as well, for example in Trans_GinLSer and
			// Trans_VratEvzvsso.
			return SelectImmediateInt16Def(sql, new GInt16(0), values);
		}

		/// <summary>
		/// Same pattern for 32-bit values. NactiMaxPorCis and Trans_Commit_UlozPol depend on its
		/// default: MAX over no rows gives 0 here, so the first financing line of a request gets
		/// number 1.
		/// </summary>
		private GInt32 I32(string sql, params IGDbType[] values)
		{
			return SelectImmediateInt32Def(sql, new GInt32(0), values);
		}

		/// <summary>
		/// Unlike the other helpers it has no default overload. It maps both a null reference and a
		/// database NULL to 0, so sums over no rows come back as 0 and not as NULL.
		/// </summary>
		private GDecimal D(string sql, params IGDbType[] values)
		{
			GDecimal value = SelectImmediateDecimal(sql, values);
			// SQL SUM over zero rows yields NULL. For example, Trans_AlgKontrolA on a request
			// without lines returns 0 here, and NaplnChangeParams can compare the two sums without
			// null checks.
			return value == null || value.IsNull ? new GDecimal(0) : value;
		}

		/// <summary>
		/// Dates are read into a fresh GDate that SelectImmediate fills as its output slot. The
		/// object is returned as SelectImmediate leaves it, without a default substitution.
		/// </summary>
		private GDate Dt(string sql, params IGDbType[] values)
		{
			GDate value = new GDate();
			SelectImmediate(sql, values, new IGDbType[] { value });
			return value;
		}

		/// <summary>Runs a change; 1 when it ran.</summary>
		private GInt16 X(string sql, params IGDbType[] values)
		{
			// The row count Execute reports is not examined. A 1 from X only means the statement
			// was issued, not that a row matched. Methods that need the real count, such as
			// Trans_Commit_PlnSouvDok, call SQL.Execute directly.
			SQL.Execute(sql, values);
			return new GInt16(1);
		}

		/// <summary>Cancels the financing lines of a request (all, or the one with por_cis).</summary>
		private GInt16 Storno(GString ixs_pri, GInt32 por_cis)
		{
			// A null por_cis selects the "all lines" form. The Fin510, Fin580 and Fin620 entry
			// points without the Do suffix pass null, and the Do and SpuFetch ones pass a line
			// number.
			if (por_cis == null)
				return X("UPDATE " + T("spol") + " SET up_stav = 900 WHERE ixs_pri = ?", ixs_pri);
			return X("UPDATE " + T("spol") + " SET up_stav = 900 WHERE ixs_pri = ? AND por_cis = ?", ixs_pri, por_cis);
		}

		/// <summary>
		/// A link row of a request (vas.&lt;agenda&gt;v*: ixs_pri, cislo, aktivita): 1 or 3 makes it active (100),
		/// inserting it when missing, 2 marks it cancelled (900).
		/// </summary>
		private GInt16 Vazba(string suffix, GString a_ixs, GString a_cislo, GInt16 a_priznak)
		{
			string table = T(suffix);
			// Value 2 only updates and never inserts, so cancelling a link that was never created
			// changes nothing and still returns 1 through X.
			if (a_priznak == 2)
				return X("UPDATE " + table + " SET aktivita = 900, zmenu_prov = ? WHERE ixs_pri = ? AND cislo = ?", SessionInfo.IxsZmp, a_ixs, a_cislo);
			// Any other flag value, such as 0 or 4, leaves the table untouched and returns 0. This
			// is the only path here that reports 0.
			if (a_priznak != 1 && a_priznak != 3)
				return new GInt16(0);
			// The existence check and the insert are separate statements. The row is inserted with
			// aktivita 100 directly, and an existing row, even a cancelled one at 900, is set back
			// to 100 by the update below.
			if (I32("SELECT COUNT(*) FROM " + table + " WHERE ixs_pri = ? AND cislo = ?", a_ixs, a_cislo) == 0)
				return X("INSERT INTO " + table + " (ixs_pri, cislo, aktivita, zmenu_prov) VALUES (?, ?, 100, ?)", a_ixs, a_cislo, SessionInfo.IxsZmp);
			return X("UPDATE " + table + " SET aktivita = 100, zmenu_prov = ? WHERE ixs_pri = ? AND cislo = ?", SessionInfo.IxsZmp, a_ixs, a_cislo);
		}

		/// <summary>Writes the DTO's set values to its table (insert, or insert-or-update by the keys); _txt fields are texts of codes, no columns.</summary>
		private bool Save(IGDto dto, string table, bool insert, params string[] keys)
		{
			GInsertUpdateBuilder b = new GInsertUpdateBuilder();
			// Reflection walks the DTO's public fields only; properties are not written. Each
			// field that holds an IGDbType becomes a column named exactly like the field.
			foreach (System.Reflection.FieldInfo f in dto.GetType().GetFields())
			{
				// A field left null is skipped, so a partial DTO writes only the columns that were
				// set. A field that holds a GDb value whose IsNull is true is still written.
				IGDbType value = f.GetValue(dto) as IGDbType;
				if (value == null || f.Name.EndsWith("_txt"))
					continue;
				// Key fields go to AddKey so that RunInsertOrUpdate can locate the row. In the
				// insert form they are plain values of the new row as well.
				if (keys.Contains(f.Name))
					b.AddKey(f.Name, value);
				else
					b.Add(f.Name, value);
			}
			if (insert)
				b.RunInsert(Database, table, true);
			else
				b.RunInsertOrUpdate(Database, table, true);
			// Always true once the builder has run. The Boolean results of
			// Trans_Commit_InsertEvzvvzcPap and Trans_Commit_UpdateEvzvvzcPap therefore carry no
			// row information.
			return true;
		}

		#endregion Helpers

		#region Initialisation of the agenda's globals (GPapInit, 019)

		/// <summary>
		/// Fills the agenda's globals: 1 the parameters (xxx_def_*, xxx_vie_*, xxx_rad_*), 2 the user's realizer
		/// ("-" when the user's function has none) and the operating mode, 3 the row (book) of IpmIxpDen, 4 that
		/// of IxpDenAkt.
		/// </summary>
		public void InitApl(int a_priznak, GPapGlobalsBase papInit)
		{
			// Callers pick the stage. Stage 3 reads the book from IpmIxpDen, which stage 1 fills,
			// so stage 1 has to run before stage 3 on the same globals object.
			switch (a_priznak)
			{
				case 1:
					// Every numeric parameter passes through Num before GInt16.Parse. A missing or
					// blank parameter becomes 0 and not a parse failure, while a non-numeric text
					// still reaches Parse unchanged apart from trimming.
					papInit.RPXxxDefRunevi = GInt16.Parse(Num(NactiParam("xxx_def_runevi")));
					papInit.RPXxxDefAcxxx = GInt16.Parse(Num(NactiParam("xxx_def_acxxx")));
					papInit.RPXxxDefVkopre = GInt16.Parse(Num(NactiParam("xxx_def_vkopre")));
					// Text parameters fall back to an empty string through ?? so that the GString
					// constructors never receive null.
					papInit.RPXxxDefZadkraId = new GString(NactiParam("xxx_def_zadkra") ?? "", 5);
					papInit.RPXxxDefDectdg = new GString(NactiParam("xxx_def_dectdg") ?? "");
					papInit.RPXxxVieVicesu = GInt16.Parse(Num(NactiParam("xxx_vie_vicesu")));
					papInit.RPXxxVieRizsip = GInt16.Parse(Num(NactiParam("xxx_vie_rizsip")));
					papInit.RPXxxRadaAcxxx = GInt16.Parse(Num(NactiParam("xxx_rad_acxxx")));
					papInit.RPInitKtg = GInt16.Parse(Num(NactiParam("xxx_def_initktg")));
					papInit.EkoXxxRezimKni = GInt16.Parse(Num(NactiParam("xxx_def_rezkni")));
					papInit.IpmIxpDen = new GString(NactiParam("xxx_def_ixpden") ?? "");
					break;
				case 2:
					papInit.RezimProvozu = GInt16.Parse(Num(NactiParam("xxx_def_rezpro")));
					// MIN picks one realizer when the function has several rows in vas.ekoskom.
					// The trimmed result replaces an empty one with "-" below, so Realizator is
					// never left empty after stage 2.
					papInit.Realizator = new GString(S("SELECT MIN(cis_real) FROM vas.ekoskom WHERE ixs_fun = ?", SessionInfo.IxsFun).Trim(), 6);
					if (papInit.Realizator.IsNullOrEmpty)
						papInit.Realizator = new GString("-", 6);
					break;
				case 3:
				case 4:
					// Stages 3 and 4 differ only in which book key they read. Three separate
					// lookups on vas.smlsden fill the name, prefix and suffix, so a book without a
					// row leaves all three empty.
					GString ixpDen = a_priznak == 3 ? papInit.IpmIxpDen : papInit.IxpDenAkt;
					papInit.RadaNazev = new GString(S("SELECT nazev FROM vas.smlsden WHERE ixp_den = ?", ixpDen).Trim(), 50);
					// RadaNazevBZRL receives the same GString as RadaNazev.
					papInit.RadaNazevBZRL = papInit.RadaNazev;
					papInit.RadaPrefix = new GString(S("SELECT prefix FROM vas.smlsden WHERE ixp_den = ?", ixpDen).Trim(), 30);
					papInit.RadaSuffix = new GString(S("SELECT suffix FROM vas.smlsden WHERE ixp_den = ?", ixpDen).Trim(), 30);
					break;
			}
		}

		private static string Num(string value)
		{
			// Turns null or "" into "0" and trims everything else. For example " 5 " becomes "5",
			// and null becomes "0".
			return string.IsNullOrEmpty(value) ? "0" : value.Trim();
		}

		/// <summary>The name of the user's function (for texts that name who lacks a right).</summary>
		public GString NazevFun()
		{
			return S("SELECT nazev FROM vas.ginsfun WHERE ixs_fun = ?", SessionInfo.IxsFun);
		}

		/// <summary>
		/// Sets the book (EkoParams.IxpDen) the agenda's lists run on: the given one, or without it the
		/// agenda's default book (parameter xxx_def_ixpden, IpmIxpDen). Callers set a filter's book after it.
		/// </summary>
		public void NastavIxpDenParam(GString ixpDen = null)
		{
			// An empty or null argument falls back to IpmIxpDen. When that is also NULL, the book
			// is set to an empty GString and never to null, so list code can always read
			// EkoParams.IxpDen.
			EkoParams.IxpDen = ixpDen == null || ixpDen.IsNull ? new GString(IpmIxpDen.IsNull ? "" : (string)IpmIxpDen) : ixpDen;
		}

		/// <summary>
		/// The owner condition of the rza agenda (modes 30 and 40): the request (aliasPri.ixs_zak) has an
		/// active owner link (kod_zpr 20, aktivita 100) in vas.rzaszpr (aliasZpr, joined by the caller) to the function.
		/// </summary>
		public void RzaVlastnikPodminka(GWhereBuilder where, GString ixsFun, string aliasZpr, string aliasPri)
		{
			where.Add(aliasZpr + ".ixs_zak = " + aliasPri + ".ixs_zak AND " + aliasZpr + ".ixs_fun = ? AND " + aliasZpr
				+ ".kod_zpr = 20 AND " + aliasZpr + ".aktivita = 100", ixsFun);
		}

		/// <summary>
		/// Puts the agenda's globals on the book (ixp_den) of the request: when the request lies in another book
		/// than IxpDenAkt, that book becomes IxpDenAkt and its row is read again (InitApl 4), as GDetailVZService
		/// does for a given book. An empty key or a request without a book leaves the globals as they are.
		/// </summary>
		public void KontrolaIxpDen(GString ixsPri)
		{
			// Without a key there is nothing to look up, and the globals keep their current book.
			if (ixsPri == null || ixsPri.IsNullOrEmpty)
				return;
			// The book comes from the request row in <agenda>spri and is trimmed so that it
			// compares equal to a trimmed IxpDenAkt.
			GString ixpDen = S("SELECT ixp_den FROM " + T("spri") + " WHERE ixs_pri = ?", ixsPri).Trim();
			// Example: IxpDenAkt is "K1" and the request lies in "K1", so nothing changes. If the
			// request lies in "K2", the code below runs. A request row without ixp_den also
			// returns here.
			if (ixpDen.IsNullOrEmpty || (IxpDenAkt != null && !IxpDenAkt.IsNull && IxpDenAkt.Trim() == ixpDen))
				return;
			// IxpDenAkt is assigned before InitApl(4) because stage 4 reads its book from
			// IxpDenAkt of the globals it is given. In the reverse order the old book's name,
			// prefix and suffix would be reloaded.
			IxpDenAkt = ixpDen;
			InitApl(4, GPapGlobals.Instance);
		}

		/// <summary>The highest order number (por_cis) of the request's financing lines (&lt;agenda&gt;spol); 0 without lines.</summary>
		public GInt32 NactiMaxPorCis(GString ixsPri)
		{
			// I32's default makes a request without lines return 0, as the summary states. This
			// helper therefore gives the same number as the MAX used inside Trans_Commit_UlozPol.
			return I32("SELECT MAX(por_cis) FROM " + T("spol") + " WHERE ixs_pri = ?", ixsPri);
		}

		/// <summary>
		/// The conditions the mza (NEN) lists add to their base: as the other agendas' lists (GPapDashBoardService),
		/// only the contracts of the books of the current year (vas.mzasden.rok).
		/// </summary>
		public void MzaWhereList(GWhereBuilder where)
		{
			where.Add("mzaszak.ixp_den IN (SELECT ixp_den FROM vas.mzasden WHERE rok = ?)", EkoParams.Rok);
		}

		/// <summary>
		/// A range condition on the column: from od, up to do, or between both (an empty bound is open). With a
		/// where builder the condition is added to it with the bounds as parameters; without one its text is
		/// returned with the bounds as literals (for callers that join conditions as text).
		/// </summary>
		public string PripojPodminku(GWhereBuilder where, string column, GString od, GString @do)
		{
			// A bound counts as present only when it is non-null and non-empty, so a
			// whitespace-only bound still counts.
			bool maOd = od != null && !od.IsNullOrEmpty, maDo = @do != null && !@do.IsNullOrEmpty;
			if (!maOd && !maDo)
				return "";
			if (where != null)
			{
				// Builder mode binds the bounds as parameters. Example: column "cislo", od "100",
				// do "" adds "cislo >= ?" with "100". The empty return tells text-mode callers
				// there is nothing to append.
				if (maOd && maDo)
					where.Add(column + " >= ? AND " + column + " <= ?", od, @do);
				else
					where.Add(column + (maOd ? " >= ?" : " <= ?"), maOd ? od : @do);
				return "";
			}
			// Text mode embeds each bound as a quoted literal and doubles any single quote, e.g.
			// x'y becomes 'x''y'.
			string lit(GString v) => "'" + ((string)v).Replace("'", "''") + "'";
			// The leading and trailing spaces let callers concatenate the result between other
			// condition texts. Example: od "A", do "M" on column nazev gives " nazev >= 'A' AND
			// nazev <= 'M' ".
			if (maOd && maDo)
				return " " + column + " >= " + lit(od) + " AND " + column + " <= " + lit(@do) + " ";
			return " " + column + (maOd ? " >= " + lit(od) : " <= " + lit(@do)) + " ";
		}

		#endregion Initialisation of the agenda's globals (GPapInit, 019)

		#region IGPapCommon members without a generated piece

		GInt16 IGPapCommon.UpdVdko(GString a_ixs, GString a_cislo, GInt16 a_priznak)
		{
			// The link change and the Commit run inside the same InTransaction call, with true
			// passed for a new transaction. The commit therefore happens before the result is
			// handed back, and Vazba's 0 for unknown flags is returned unchanged.
			return InTransaction(true, () => { GInt16 r = Vazba("vdko", a_ixs, a_cislo, a_priznak); Commit(); return r; });
		}

		string IGPapCommon.Substring(string column)
		{
			return Substring(column);
		}

		/// <summary>The part of the column the ADA action mask marks with A, compared with what follows.</summary>
		public string Substring(string column)
		{
			// DBConst.Substring cuts the column at ADAkce_Pos_A for ADAkce_Delka characters. Both
			// come from Trans_SetMskAdaAkce, so the mask has to be loaded before this is used. The
			// trailing " = " expects the caller to append the right-hand side.
			return DBConst.Substring(column, ADAkce_Pos_A, ADAkce_Delka) + " = ";
		}

		string IGPapCommon.SetMskWhereUni(GInt16 a_rok)
		{
			return InTransaction(true, () => SetMskWhereUni(a_rok));
		}

		/// <summary>As SetMskWhere, for the given year.</summary>
		public string SetMskWhereUni(GInt16 a_rok)
		{
			// SetMskAdaAkce is called first so that the mask positions used by Substring are
			// current for this condition.
			SetMskAdaAkce(false);
			// The year is written into the text as a literal. The result reads " rozaaat.rok =
			// <year>  AND <part of rozaaat.te1> = srvdroz.cislo", so the caller's query must join
			// rozaaat and srvdroz.
			return " rozaaat.rok = " + a_rok.ToString() + "  AND " + Substring("rozaaat.te1") + "srvdroz.cislo";
		}

		GDateTime IGPapCommon.VratIxpDatZmena(GString a_hodnota)
		{
			return InTransaction(true, () => VratIxpDatZmena(a_hodnota));
		}

		public GDateTime VratIxpDatZmena(GString a_hodnota, bool newTransaction = false)
		{
			return InTransaction(newTransaction, () =>
			{
				GDateTime value = new GDateTime();
				// Reads dat_zmena of one document in <agenda>spid by its ixp, into a fresh
				// GDateTime that SelectImmediate fills.
				SelectImmediate("SELECT dat_zmena FROM " + T("spid") + " WHERE ixp = ?", new IGDbType[] { a_hodnota }, new IGDbType[] { value });
				return value;
			});
		}

		GString IGPapCommon.NastavNadTypSouZkratka(GString a_soutez)
		{
			return NastavNadTypSouZkratka(a_soutez, true);
		}

		/// <summary>The abbreviation of the competition kind, after setting it as NastavNadTypSou does.</summary>
		public GString NastavNadTypSouZkratka(GString a_soutez, bool newTransaction = false)
		{
			return InTransaction(newTransaction, () =>
			{
				// NastavNadTypSou is given the trimmed text first; the abbreviation is read
				// afterwards.
				NastavNadTypSou(a_soutez.Trim());
				// The same trimmed text is tried as abbreviation and as name. Passing an
				// abbreviation returns it unchanged, and passing the full name returns its
				// abbreviation. An unknown text returns an empty GString.
				return S("SELECT zkratka FROM vas.evzcsvz WHERE zkratka = ? OR nazev = ?", a_soutez.Trim(), a_soutez.Trim());
			});
		}

		void IGPapCommon.VratIxsPriKrkktg(GInt16 a_priznak, GInt16 a_hodnota, GString a_pri_pid)
		{
			VratIxsPriKrkktg(a_priznak, a_hodnota, a_pri_pid, true);
		}

		/// <summary>Sets the category type (a_hodnota, or that of the request's document when 0) for the checks that follow.</summary>
		public void VratIxsPriKrkktg(GInt16 a_priznak, GInt16 a_hodnota, GString a_pri_pid, bool newTransaction = false)
		{
			InTransaction(newTransaction, () =>
			{
				GInt16 ktg = a_hodnota;
				// A null, NULL or 0 a_hodnota falls back to the stored kind. The lookup accepts
				// a_pri_pid as either a document key (ixp) or a request key (ixs_pri), so callers
				// may pass either.
				if (ktg == null || ktg.IsNull || ktg == 0)
					ktg = I16("SELECT ktg_typ FROM " + T("spid") + " WHERE ixp = ? OR ixs_pri = ?", a_pri_pid, a_pri_pid);
				NastavNadTyp("ktg_typ", ktg);
				// The lambda returns a_priznak only because InTransaction expects a result; the
				// public method is void and drops it.
				return a_priznak;
			});
		}

		GPapChangeFinDto IGPapCommon.NaplnChangeParams(GString xxxspid, GString prixxxspid)
		{
			return NaplnChangeParams(xxxspid, prixxxspid, true);
		}

		public GPapChangeFinDto NaplnChangeParams(GString xxxspid, GString prixxxspid, bool newTransaction = false)
		{
			return InTransaction(newTransaction, () =>
			{
				GPapChangeFinDto dto = new GPapChangeFinDto();
				// prixxxspid is matched against ixs_pri and xxxspid against ixp_nab. The argument
				// order of the public method is therefore document first, then request.
				dto.castkaEsu = D("SELECT SUM(c_nav) FROM " + T("sesu") + " WHERE ixs_pri = ? AND ixp_nab = ?", prixxxspid, xxxspid);
				dto.maxCastkaEsuReal = D("SELECT SUM(c_real) FROM " + T("sesu") + " WHERE ixs_pri = ? AND ixp_nab = ?", prixxxspid, xxxspid);
				// Example: offered sums 500 and realised sums 300 give true. Equal sums, or a
				// request without bidder rows where both become 0 through D, give false.
				dto.canNewEsu = dto.castkaEsu.Value > dto.maxCastkaEsuReal.Value;
				return dto;
			});
		}

		List<GString> IGPapCommon.NactiIxsEsuSub(GString ixs_esu, GString ixs_pri, GInt32 cis_por, GInt16 ktg_typ, GString soutez, GString ixp)
		{
			return NactiIxsEsuSub(ixs_esu, ixs_pri, cis_por, ktg_typ, soutez, ixp, true);
		}

		/// <summary>The other bidders of the same offer part (the subcontractors of ixs_esu).</summary>
		public List<GString> NactiIxsEsuSub(GString ixs_esu, GString ixs_pri, GInt32 cis_por, GInt16 ktg_typ, GString soutez, GString ixp, bool newTransaction = false)
		{
			return InTransaction(newTransaction, () =>
			{
				GDataTable t = new GDataTable();
				// ixs_esu <> ? also drops rows whose ixs_esu is NULL, because SQL comparisons with
				// NULL are never true. Only named co-bidders of the same cis_por and ixp_nab come
				// back.
				FillDataTable(t, "SELECT ixs_esu FROM " + T("sesu") + " WHERE ixs_pri = ? AND cis_por = ? AND ixs_esu <> ? AND ixp_nab = ?", ixs_pri, cis_por, ixs_esu, ixp);
				// Each row's first column becomes a GString. No rows give an empty list and not
				// null.
				return t.Rows.Cast<System.Data.DataRow>().Select(r => GString.Parse(r[0])).ToList();
			});
		}

		GParametryDetailXxxDto IGPapCommon.ParamsDetailXxx(GString ixs_pri)
		{
			return ParamsDetailXxx(ixs_pri, true);
		}

		public GParametryDetailXxxDto ParamsDetailXxx(GString ixs_pri, bool newTransaction = false)
		{
			return InTransaction(newTransaction, () =>
			{
				GParametryDetailXxxDto dto = new GParametryDetailXxxDto();
				// The owner is the current workflow function of the request's main document, read
				// through Trans_VratIxsFunPri.
				dto.vlastnik = Trans_VratIxsFunPri(ixs_pri);
				dto.vprc = Trans_VratVprc(ixs_pri);
				dto.proUzaEsu = Trans_VratIxsPriCountZuk(ixs_pri);
				// proUza follows the count of bidders with s_ess 90 from Trans_VratIxsPriCountZuk;
				// any count above 0 sets it.
				dto.proUza = dto.proUzaEsu > 0;
				dto.prizRelcasM = I32("SELECT priz_relcas_m FROM " + T("spri") + " WHERE ixs_pri = ?", ixs_pri);
				dto.prizRsNad = I32("SELECT priz_rs_nad FROM " + T("spri") + " WHERE ixs_pri = ?", ixs_pri);
				// prChild counts the requests whose ixs_pri_nad points at this one, i.e. its
				// parts.
				dto.prChild = I32("SELECT COUNT(*) FROM " + T("spri") + " WHERE ixs_pri_nad = ?", ixs_pri);
				dto.stavPrip = I16("SELECT s_dgr FROM " + T("spri") + " WHERE ixs_pri = ?", ixs_pri);
				// canUza is true only when s_dgr is 0. A missing request also reads 0 through I16
				// and so counts as allowed.
				dto.canUza = dto.stavPrip == 0;
				return dto;
			});
		}

		GParametrySeznamDokXxDto IGPapCommon.ParamsSeznamDokXx(GString ixs_pri, GString soutez)
		{
			return ParamsSeznamDokXx(ixs_pri, soutez, true);
		}

		public GParametrySeznamDokXxDto ParamsSeznamDokXx(GString ixs_pri, GString soutez, bool newTransaction = false)
		{
			return InTransaction(newTransaction, () =>
			{
				GParametrySeznamDokXxDto dto = new GParametrySeznamDokXxDto();
				dto.vlastnik = Trans_VratIxsFunPri(ixs_pri);
				dto.soutZkr = soutez;
				// proStavy carries the request's s_dgr value, the same column NastavMenuDetXxx
				// uses.
				dto.proStavy = I16("SELECT s_dgr FROM " + T("spri") + " WHERE ixs_pri = ?", ixs_pri);
				// predvyhodnoceni is the number of bidder rows with s_ess of 20 or more.
				dto.predvyhodnoceni = Trans_VratIxsPriEsuHodnocen(ixs_pri);
				return dto;
			});
		}

		GPapDetailAccessDto IGPapCommon.NastavMenuDetXxx(GString ixs_pri)
		{
			return NastavMenuDetXxx(ixs_pri, true);
		}

		/// <summary>
		/// What the request's state allows: approving a request not approved yet (s_sch 0), withdrawing an
		/// approval and releasing a not finished one, finishing an approved one and taking a finish back (s_dgr).
		/// </summary>
		public GPapDetailAccessDto NastavMenuDetXxx(GString ixs_pri, bool newTransaction = false)
		{
			return InTransaction(newTransaction, () =>
			{
				GPapDetailAccessDto dto = new GPapDetailAccessDto();
				// Both states are read by separate queries, and a missing request gives 0 for
				// both.
				GInt16 sch = I16("SELECT s_sch FROM " + T("spri") + " WHERE ixs_pri = ?", ixs_pri);
				GInt16 dgr = I16("SELECT s_dgr FROM " + T("spri") + " WHERE ixs_pri = ?", ixs_pri);
				// Example: s_sch 0, s_dgr 0 enables approval and financing. s_sch 1, s_dgr 0
				// enables withdrawal, release, finishing and financing. Any s_dgr above 0 leaves
				// only taking the finish back, plus printing, which is always on.
				dto.schvaleni = sch == 0 && dgr == 0;
				dto.schvaleni_zrus = sch > 0 && dgr == 0;
				dto.uvolneni = sch > 0 && dgr == 0;
				dto.ukonceni = sch > 0 && dgr == 0;
				dto.ukonceni_zrus = dgr > 0;
				dto.financovani = dgr == 0;
				dto.tisk = true;
				return dto;
			});
		}

		List<GString> IGPapCommon.VratPidProIxsPri(GString ixs_pri)
		{
			return VratPidProIxsPri(ixs_pri, true);
		}

		/// <summary>The documents (pids) of a request.</summary>
		public List<GString> VratPidProIxsPri(GString ixs_pri, bool newTransaction = false)
		{
			return InTransaction(newTransaction, () =>
			{
				GDataTable t = new GDataTable();
				// Sorted by ixp so the list order is stable. Trans_VratIxsPriLastIxp and
				// Trans_VratIxpAktual give the last entry of this order through MAX.
				FillDataTable(t, "SELECT ixp FROM " + T("spid") + " WHERE ixs_pri = ? ORDER BY ixp", ixs_pri);
				return t.Rows.Cast<System.Data.DataRow>().Select(r => GString.Parse(r[0])).ToList();
			});
		}

		#endregion IGPapCommon members without a generated piece

		#region Trans_ bodies of the generated wrappers

		public GInt16 Trans_Aaatuj(GString a_pid, GString a_schv, GInt16 a_priznak)
		{
			// All financing lines of the request take a_priznak as up_stav before the request's
			// schv_spec is written. The result is X's 1 from the second statement.
			SQL.Execute("UPDATE " + T("spol") + " SET up_stav = ? WHERE ixs_pri = ?", a_priznak, a_pid);
			return X("UPDATE " + T("spri") + " SET schv_spec = ? WHERE ixs_pri = ?", a_schv, a_pid);
		}

		public GString Trans_AboutIxCentrAdr(GString a_ixs, GInt16 a_priznak)
		{
			// Flag 2 returns the request key of the match, and any other flag returns centr_adr.
			// a_ixs may be a document ixp or a request ixs_pri.
			string col = a_priznak == 2 ? "ixs_pri" : "centr_adr";
			return S("SELECT " + col + " FROM " + T("spid") + " WHERE ixp = ? OR ixs_pri = ?", a_ixs, a_ixs);
		}

		public GDecimal Trans_AlgKontrolA(GString a_hodnota)
		{
			// Sums the amount c over all financing lines of the request, including lines that
			// Storno set to 900.
			return D("SELECT SUM(c) FROM " + T("spol") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GDecimal Trans_AlgKontrolB(GString a_hodnota)
		{
			// Only bidder rows with s_ess above 0 enter this sum; Trans_AlgKontrolEsum sums all of
			// them.
			return D("SELECT SUM(c_nav) FROM " + T("sesu") + " WHERE ixs_pri = ? AND s_ess > 0", a_hodnota);
		}

		public GDecimal Trans_AlgKontrolEsum(GString a_hodnota)
		{
			return D("SELECT SUM(c_nav) FROM " + T("sesu") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GDecimal Trans_AlgKontrolEsumEsu(GString a_hodnota)
		{
			// Rows without a bidder (ixs_esu NULL) are left out, unlike in Trans_AlgKontrolEsum.
			return D("SELECT SUM(c_nav) FROM " + T("sesu") + " WHERE ixs_pri = ? AND ixs_esu IS NOT NULL", a_hodnota);
		}

		public GDecimal Trans_AlgKontrolEsumEsuEko(GString a_hodnota)
		{
			// The join to vas.ginsesu keeps only bidders whose register row has an ico. An empty
			// ico still counts here, but not in Trans_AlgKontrolEsumEsuIc.
			return D("SELECT SUM(s.c_nav) FROM " + T("sesu") + " s, vas.ginsesu g WHERE s.ixs_pri = ? AND g.ixs_esu = s.ixs_esu AND g.ico IS NOT NULL", a_hodnota);
		}

		public GDecimal Trans_AlgKontrolEsumEsuIc(GString a_hodnota)
		{
			return D("SELECT SUM(s.c_nav) FROM " + T("sesu") + " s, vas.ginsesu g WHERE s.ixs_pri = ? AND g.ixs_esu = s.ixs_esu AND g.ico IS NOT NULL AND g.ico <> ''", a_hodnota);
		}

		public GDecimal Trans_AlgKontrolEsumEsuRc(GString a_hodnota)
		{
			// Same join, restricted to bidders with a non-empty rc.
			return D("SELECT SUM(s.c_nav) FROM " + T("sesu") + " s, vas.ginsesu g WHERE s.ixs_pri = ? AND g.ixs_esu = s.ixs_esu AND g.rc IS NOT NULL AND g.rc <> ''", a_hodnota);
		}

		public GDecimal Trans_AlgKontrolEsumEsuXxx(GString a_hodnota, string l_pole)
		{
			// l_pole is placed into the statement text as the summed column or expression of
			// <agenda>sesu, so the caller must pass a valid column expression.
			return D("SELECT SUM(" + l_pole + ") FROM " + T("sesu") + " WHERE ixs_pri = ? AND ixs_esu IS NOT NULL", a_hodnota);
		}

		public GDecimal Trans_AlgKontrolFsum(GString a_hodnota)
		{
			// up_stav > 0 keeps every line whose state is above 0, including lines at 900 after
			// Storno and at 10 or 20 after the other updates.
			return D("SELECT SUM(c) FROM " + T("spol") + " WHERE ixs_pri = ? AND up_stav > 0", a_hodnota);
		}

		public GDecimal Trans_AlgKontrolXSum(GString a_hodnota, string l_pole, string l_where)
		{
			// l_where is appended after AND when given, and a null or empty one adds nothing. Both
			// l_pole and l_where are used as statement text on <agenda>spri.
			return D("SELECT SUM(" + l_pole + ") FROM " + T("spri") + " WHERE ixs_pri = ?" + (string.IsNullOrEmpty(l_where) ? "" : " AND " + l_where), a_hodnota);
		}

		public GDecimal Trans_AlgKontrolXX(GString a_hodnota, string l_pole)
		{
			// Reads one column or expression of the request row, with 0 when the row is missing or
			// the value is NULL.
			return D("SELECT " + l_pole + " FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GInt16 Trans_Commit_AktivujDotcene(GString a_ixs_pri, GInt32 a_cis_por, GInt16 a_s_ess, GString a_ixp_nab)
		{
			// Sets the bidder state for every row of one offer part, matched by request, cis_por
			// and offer document.
			return X("UPDATE " + T("sesu") + " SET s_ess = ? WHERE ixs_pri = ? AND cis_por = ? AND ixp_nab = ?", a_s_ess, a_ixs_pri, a_cis_por, a_ixp_nab);
		}

		public GInt16 Trans_Commit_DbNastavOrig(GString a_ixp, GInt16 a_typ_elp, GString a_ixb)
		{
			// Writes s_ele and ixp_top on the workflow row of one document in vas.wflspid.
			return X("UPDATE vas.wflspid SET s_ele = ?, ixp_top = ? WHERE ixp = ?", a_typ_elp, a_ixb, a_ixp);
		}

		public GInt16 Trans_Commit_DbNastavPrizEle(GInt16 a_priz_ele, GString a_pid)
		{
			return X("UPDATE vas.wflspid SET s_ele = ? WHERE ixp = ?", a_priz_ele, a_pid);
		}

		public GInt16 Trans_Commit_DbSavePriSpi(GWflspidDto l_wfl, GString a_ixs_pri)
		{
			// Forwards to the Wfl variant, which writes the filing fields to all documents of the
			// request.
			return Trans_Commit_DbSavePriSpiWfl(l_wfl, a_ixs_pri);
		}

		public GInt16 Trans_Commit_DbSavePriSpiSsl(GString a_ixs_pri, GInt16 a_s_vyriz)
		{
			// Every document of the request in <agenda>spid gets the same s_vyriz in vas.sslspid.
			return X("UPDATE vas.sslspid SET s_vyriz = ? WHERE ixp IN (SELECT ixp FROM " + T("spid") + " WHERE ixs_pri = ?)", a_s_vyriz, a_ixs_pri);
		}

		public GInt16 Trans_Commit_DbSavePriSpiWfl(GWflspidDto l_wfl, GString a_ixs_pri)
		{
			// spis_pl, spis_znak and akt_znacka come from the DTO and go to all the request's
			// documents in one statement.
			return X("UPDATE vas.wflspid SET spis_pl = ?, spis_znak = ?, akt_znacka = ? WHERE ixp IN (SELECT ixp FROM " + T("spid") + " WHERE ixs_pri = ?)", l_wfl.spis_pl, l_wfl.spis_znak, l_wfl.akt_znacka, a_ixs_pri);
		}

		public GInt16 Trans_Commit_DbSaveSpi(GWflspidDto l_wfl, GString a_ixp, GString spis_pl, GString spis_znak)
		{
			// Forwards to the Wfl variant, where the filing plan and mark come from the separate
			// parameters and only akt_znacka from the DTO.
			return Trans_Commit_DbSaveSpiWfl(l_wfl, a_ixp, spis_pl, spis_znak);
		}

		public GInt16 Trans_Commit_DbSaveSpiSsl(GString a_ixs_pri, GInt16 a_s_vyriz, GDate dat_uzav)
		{
			// Like Trans_Commit_DbSavePriSpiSsl, but also stamps dat_uzav on all the request's
			// documents.
			return X("UPDATE vas.sslspid SET s_vyriz = ?, dat_uzav = ? WHERE ixp IN (SELECT ixp FROM " + T("spid") + " WHERE ixs_pri = ?)", a_s_vyriz, dat_uzav, a_ixs_pri);
		}

		public GInt16 Trans_Commit_DbSaveSpiWfl(GWflspidDto l_wfl, GString a_ixp, GString spis_pl, GString spis_znak)
		{
			// One document only; the DTO's own spis_pl and spis_znak are not used here.
			return X("UPDATE vas.wflspid SET spis_pl = ?, spis_znak = ?, akt_znacka = ? WHERE ixp = ?", spis_pl, spis_znak, l_wfl.akt_znacka, a_ixp);
		}

		public GInt16 Trans_Commit_DbSaveWflsixp(GString ixp, GString lic, GInt16 rok, GInt16 status_pis, string rezim)
		{
			// rezim "D" deletes. Every other rezim upserts: it updates when a row with the ixp
			// exists and inserts otherwise.
			if (rezim == "D")
				return X("DELETE FROM vas.wflsixp WHERE ixp = ?", ixp);
			if (I32("SELECT COUNT(*) FROM vas.wflsixp WHERE ixp = ?", ixp) > 0)
				return X("UPDATE vas.wflsixp SET lic = ?, rok = ?, stav_pis = ? WHERE ixp = ?", lic, rok, status_pis, ixp);
			return X("INSERT INTO vas.wflsixp (ixp, lic, rok, stav_pis) VALUES (?, ?, ?, ?)", ixp, lic, rok, status_pis);
		}

		public GInt16 Trans_Commit_DeleteSmlXxxssab(GString a_pid)
		{
			// Removes the <agenda>ssab rows of one document, keyed by ixp.
			// Trans_Commit_DeleteXxxssab below removes them by ixs_sab instead.
			return X("DELETE FROM " + T("ssab") + " WHERE ixp = ?", a_pid);
		}

		public GInt16 Trans_Commit_DeleteXxxssab(GString a_ixs)
		{
			return X("DELETE FROM " + T("ssab") + " WHERE ixs_sab = ?", a_ixs);
		}

		public Boolean Trans_Commit_InsertEvzvvzcPap(GEvzvvzcDto zaznam)
		{
			// The change author and the current local time are stamped on the DTO itself, so the
			// caller's object carries them after the call.
			zaznam.zmenu_prov = SessionInfo.IxsZmp;
			zaznam.dat_zmena = new GDateTime(DateTime.Now);
			// Insert form of Save, with ixs_pri, por_cis and ixs_pri_cast as the key columns.
			return Save(zaznam, "vas.evzvvzc", true, "ixs_pri", "por_cis", "ixs_pri_cast");
		}

		public GInt16 Trans_Commit_ObsluzPrizGenSml(GString a_pid, GInt16 a_por_cis_nab, GInt16 a_priznak)
		{
			// The request is found through the document in the scalar subquery, which must yield
			// at most one ixs_pri. The flag is set on the bidder rows of that request with the
			// given por_cis_nab.
			return X("UPDATE " + T("sesu") + " SET priz_gen_sml = ? WHERE ixs_pri = (SELECT ixs_pri FROM " + T("spid") + " WHERE ixp = ?) AND por_cis_nab = ?", a_priznak, a_pid, a_por_cis_nab);
		}

		public GInt16 Trans_Commit_ObsluzPrizRelcas(GString a_pid, GInt16 a_priznak, string l_table)
		{
			// l_table supplies the table name after "vas.", so callers choose the agenda's request
			// table themselves.
			return X("UPDATE vas." + l_table + " SET priz_relcas_c = ? WHERE ixs_pri = ?", a_priznak, a_pid);
		}

		public GInt16 Trans_Commit_ObsluzPrizView(GString a_pid, GInt16 a_priznak)
		{
			// Sets priz_view on one document of <agenda>spid.
			return X("UPDATE " + T("spid") + " SET priz_view = ? WHERE ixp = ?", a_priznak, a_pid);
		}

		public GInt16 Trans_Commit_Odschvaleni(GString a_hodnota)
		{
			// Clears the approved amount, the approval state and its date together and stamps the
			// change author. The result is always 1.
			SQL.Execute("UPDATE " + T("spri") + " SET c_sch = 0, s_sch = 0, dat_sch = NULL, zmenu_prov = ? WHERE ixs_pri = ?", SessionInfo.IxsZmp, a_hodnota);
			return new GInt16(1);
		}

		public GInt16 Trans_Commit_OdschvaleniVse(GString ixs_pri, GInt16 por_cis_nab, GString ixs_esu, GString ixs_typ)
		{
			// Resets the bidder state of one bidder in one offer part. It applies only when the
			// request has a document of the given ixs_typ in <agenda>spid.
			return X("UPDATE " + T("sesu") + " SET s_ess = 0 WHERE ixs_pri = ? AND por_cis_nab = ? AND ixs_esu = ? AND ixs_pri IN (SELECT ixs_pri FROM " + T("spid") + " WHERE ixs_typ = ?)", ixs_pri, por_cis_nab, ixs_esu, ixs_typ);
		}

		public GInt16 Trans_Commit_Odukonceni(GString a_hodnota, GInt16 a_priznak)
		{
			// Writes s_dgr with the given flag and stamps the author; this is the same statement
			// as Trans_Commit_Ukonceni.
			SQL.Execute("UPDATE " + T("spri") + " SET s_dgr = ?, zmenu_prov = ? WHERE ixs_pri = ?", a_priznak, SessionInfo.IxsZmp, a_hodnota);
			return new GInt16(1);
		}

		public GInt16 Trans_Commit_OdukonceniWfl(GString a_hodnota, GInt16 a_priznak)
		{
			// Sets stav_pis on the workflow rows of all the request's documents.
			return X("UPDATE vas.wflspid SET stav_pis = ? WHERE ixp IN (SELECT ixp FROM " + T("spid") + " WHERE ixs_pri = ?)", a_priznak, a_hodnota);
		}

		public GInt16 Trans_Commit_OpravDatPri(GString a_hodnota, GInt16 a_priznak)
		{
			// The date comes from the database's current date. With a_priznak 1 it always
			// overwrites; with any other value it only fills an empty dat_pri.
			return X("UPDATE " + T("spri") + " SET dat_pri = " + DBConst.Sysdate + " WHERE ixs_pri = ? AND (? = 1 OR dat_pri IS NULL)", a_hodnota, a_priznak);
		}

		public GInt16 Trans_Commit_OpravEvzszve(GString a_hodnota, GInt16 a_priznak, GDateTime a_datum, GString a_kat_sout_ext)
		{
			// Writes priz, dat_zve and kat_sout_ext of vas.evzszve for the request in one
			// statement.
			return X("UPDATE vas.evzszve SET priz = ?, dat_zve = ?, kat_sout_ext = ? WHERE ixs_pri = ?", a_priznak, a_datum, a_kat_sout_ext, a_hodnota);
		}

		public GInt16 Trans_Commit_OpravEvzszveCycle(GString a_pid)
		{
			GDataTable t = new GDataTable();
			// Reads the requests linked to the document from vas.evzspid, then stamps each through
			// Trans_Commit_OpravEvzszve with flag 1, the current time and an empty category.
			FillDataTable(t, "SELECT ixs_pri FROM vas.evzspid WHERE ixp = ?", a_pid);
			GInt16 r = new GInt16(0);
			foreach (System.Data.DataRow row in t.Rows)
				r = Trans_Commit_OpravEvzszve(GString.Parse(row[0]), new GInt16(1), new GDateTime(DateTime.Now), new GString(""));
			// The result is X's 1 when at least one row was found, and the initial 0 when the
			// document has no rows.
			return r;
		}

		public GCommonReturnDto Trans_Commit_PlnSouvDok(GString ixs_pri, GString ixp)
		{
			GCommonReturnDto ret = new GCommonReturnDto();
			// Unlike X, this uses the real row count. ok is true only when the document row exists
			// and was updated.
			ret.ok = SQL.Execute("UPDATE " + T("spid") + " SET ixs_pri_souv = ? WHERE ixp = ?", ixs_pri, ixp) > 0;
			// On failure hlas carries a resource text, and on success it is empty.
			ret.hlas = ret.ok ? "" : GResources.GetResourceText(26600013);
			return ret;
		}

		public GString Trans_Commit_Predani(GString a_hodnota, GString a_komu, GInt16 a_priznak, GString a_komp)
		{
			// The new holder goes to the workflow rows of all the request's documents, then the
			// competent function to the request. Both run unconditionally, and a_komu is handed
			// back as the result.
			SQL.Execute("UPDATE vas.wflspid SET ixs_fun_akt = ? WHERE ixp IN (SELECT ixp FROM " + T("spid") + " WHERE ixs_pri = ?)", a_komu, a_hodnota);
			SQL.Execute("UPDATE " + T("spri") + " SET ixs_fun_komp = ? WHERE ixs_pri = ?", a_komp, a_hodnota);
			return a_komu;
		}

		public GInt16 Trans_Commit_PreevidenceEsuFin(GString a_hodnota, GString a_hodnota2, GString a_hodnota3)
		{
			// Swaps bidder a_hodnota2 for a_hodnota3 on every row of request a_hodnota.
			return X("UPDATE " + T("sesu") + " SET ixs_esu = ? WHERE ixs_pri = ? AND ixs_esu = ?", a_hodnota3, a_hodnota, a_hodnota2);
		}

		public GString Trans_Commit_Prevzeti(GString a_hodnota, GString a_komu, GInt16 a_priznak, GString a_komp)
		{
			// Taking over runs exactly the same path as handing over.
			return Trans_Commit_Predani(a_hodnota, a_komu, a_priznak, a_komp);
		}

		public GDecimal Trans_Commit_ProcMaxSpolEsu(GInt16 a_priznak, GString a_ixp, GString a_ixs_pri, GInt16 a_por_cis_nab, GDecimal a_proc_max_spol_esu)
		{
			// Only flag 1 writes the percentage. Every flag then reads it back, so flag 0 serves
			// as a pure read and the result reflects the stored value.
			if (a_priznak == 1)
				SQL.Execute("UPDATE " + T("sesu") + " SET proc_max_spol = ? WHERE ixs_pri = ? AND por_cis_nab = ? AND ixp_nab = ?", a_proc_max_spol_esu, a_ixs_pri, a_por_cis_nab, a_ixp);
			return D("SELECT proc_max_spol FROM " + T("sesu") + " WHERE ixs_pri = ? AND por_cis_nab = ? AND ixp_nab = ?", a_ixs_pri, a_por_cis_nab, a_ixp);
		}

		public GInt16 Trans_Commit_Schvaleni(GString a_hodnota, GDecimal a_castka1, GDecimal a_castka2, GDate a_datum, bool paragraf138, GDecimal a_castkaPuvodni)
		{
			// s_sch becomes 2 when paragraf138 is set and 1 otherwise. Both values satisfy the sch
			// > 0 tests in NastavMenuDetXxx, so the menu treats either as approved.
			SQL.Execute("UPDATE " + T("spri") + " SET c_sch = ?, c_sch_bez = ?, dat_sch = ?, s_sch = ?, zmenu_prov = ? WHERE ixs_pri = ?", a_castka1, a_castka2, a_datum, paragraf138 ? new GInt16(2) : new GInt16(1), SessionInfo.IxsZmp, a_hodnota);
			return new GInt16(1);
		}

		public GInt16 Trans_Commit_SmazSml(GSmlsiabDto l_sml)
		{
			// Deletes the vas.smlsiab rows with the DTO's ixp_ext. Only that field of the DTO is
			// read.
			SQL.Execute("DELETE FROM vas.smlsiab WHERE ixp_ext = ?", l_sml.ixp_ext);
			return new GInt16(1);
		}

		public bool Trans_Commit_SmlEsuCh(GString a_pid_pri, GString a_pid_nab, GString a_ixs_esu_old, GString a_ixs_esu_new, GInt16 por_cis_nab)
		{
			// The contract row in vas.smlsiab is switched first; its count is not checked.
			SQL.Execute("UPDATE vas.smlsiab SET ixs_esu = ? WHERE ixp_ext = ? AND ixs_esu = ?", a_ixs_esu_new, a_pid_pri, a_ixs_esu_old);
			// The result depends only on the bidder rows of <agenda>sesu: true when at least one
			// was changed.
			return SQL.Execute("UPDATE " + T("sesu") + " SET ixs_esu = ? WHERE ixp_nab = ? AND ixs_esu = ? AND por_cis_nab = ?", a_ixs_esu_new, a_pid_nab, a_ixs_esu_old, por_cis_nab) > 0;
		}

		public GInt16 Trans_Commit_StavakEsu(GString a_pri, GInt16 a_por)
		{
			// Sets s_ess 10 on every bidder row of the offer part, whatever its earlier state.
			return X("UPDATE " + T("sesu") + " SET s_ess = 10 WHERE ixs_pri = ? AND por_cis_nab = ?", a_pri, a_por);
		}

		public GInt16 Trans_Commit_StornoVsePolozekFin510(GString a_pid)
		{
			// Cancels all lines of the request, through Storno with no line number.
			return Storno(a_pid, null);
		}

		public GInt16 Trans_Commit_StornoVsePolozekFin510Do(GString a_pid, GString a_schv, GString a_storno, GInt32 a_por_cis, GString l_dodatek)
		{
			// a_schv, a_storno and l_dodatek do not take part. Only the request and line number
			// reach Storno, which cancels that one line.
			return Storno(a_pid, a_por_cis);
		}

		public GInt16 Trans_Commit_StornoVsePolozekFin580(GString a_pid)
		{
			return Storno(a_pid, null);
		}

		public GInt16 Trans_Commit_StornoVsePolozekFin580Do(GString a_pid, GString a_schv, GString a_storno, GInt32 a_por_cis, GString l_dodatek)
		{
			return Storno(a_pid, a_por_cis);
		}

		public GInt16 Trans_Commit_StornoVsePolozekFin580Spu(GString a_pid, GString a_pri)
		{
			// The Spu variants cancel by a_pri, the request key, and not by a_pid.
			return Storno(a_pri, null);
		}

		public GInt16 Trans_Commit_StornoVsePolozekFin580SpuFetch(GString a_pid, GInt32 a_por_cis, GString a_pri)
		{
			return Storno(a_pri, a_por_cis);
		}

		public GInt16 Trans_Commit_StornoVsePolozekFin620(GString a_pid)
		{
			return Storno(a_pid, null);
		}

		public GInt16 Trans_Commit_StornoVsePolozekFin620Do(GString a_pid, GString a_schv, GString a_storno, GInt32 a_por_cis, GString l_dodatek)
		{
			return Storno(a_pid, a_por_cis);
		}

		public GInt16 Trans_Commit_Ukonceni(GString a_hodnota, GString a_hlaska, GInt16 a_priznak)
		{
			// Same statement as Trans_Commit_Odukonceni: the flag passed decides the new s_dgr,
			// and the result is always 1.
			SQL.Execute("UPDATE " + T("spri") + " SET s_dgr = ?, zmenu_prov = ? WHERE ixs_pri = ?", a_priznak, SessionInfo.IxsZmp, a_hodnota);
			return new GInt16(1);
		}

		public GInt16 Trans_Commit_UkonceniWfl(GString a_hodnota, GInt16 a_priznak)
		{
			// Sets stav_pis on the workflow rows of all the request's documents, as
			// Trans_Commit_OdukonceniWfl does.
			return X("UPDATE vas.wflspid SET stav_pis = ? WHERE ixp IN (SELECT ixp FROM " + T("spid") + " WHERE ixs_pri = ?)", a_priznak, a_hodnota);
		}

		public GInt32 Trans_Commit_UlozPol(GXxxspolDto row)
		{
			row.zmenu_prov = SessionInfo.IxsZmp;
			if (row.por_cis == null || row.por_cis.IsNull || row.por_cis == 0)
				row.por_cis = new GInt32(I32("SELECT MAX(por_cis) FROM " + T("spol") + " WHERE ixs_pri = ?", row.ixs_pri) + 1);
			// Insert-or-update keyed on ixs_pri and por_cis. A row with a given existing por_cis
			// is overwritten, and the numbering above has to happen first because por_cis is part
			// of the key.
			Save(row, T("spol"), false, "ixs_pri", "por_cis");
			return new GInt32(1);   // saved (the callers take 1 as success)
		}

		public GInt16 Trans_Commit_UlozSml(GSmlsiabDto l_sml)
		{
			// Insert-or-update of the contract row, keyed by ixp_ext.
			Save(l_sml, "vas.smlsiab", false, "ixp_ext");
			return new GInt16(1);
		}

		public GInt16 Trans_Commit_UlozSmldsbl(GSmldsblDto l_dsbl, string rezim)
		{
			// "D" deletes by ixs_sbl and id_tem. "I" forces a plain insert, and any other rezim
			// inserts or updates by the same two keys.
			if (rezim == "D")
				return X("DELETE FROM vas.smldsbl WHERE ixs_sbl = ? AND id_tem = ?", l_dsbl.ixs_sbl, l_dsbl.id_tem);
			// The change author is stamped on the DTO before Save, so it is written in both insert
			// forms.
			l_dsbl.zmenu_prov = SessionInfo.IxsZmp;
			Save(l_dsbl, "vas.smldsbl", rezim == "I", "ixs_sbl", "id_tem");
			return new GInt16(1);
		}

		public GInt16 Trans_Commit_UlozSmlssbl(ContractSubjectDto l_ssbl, string rezim)
		{
			// "D" deletes by ixs_sbl, taken from SubjectCode.
			if (rezim == "D")
				return X("DELETE FROM vas.smlssbl WHERE ixs_sbl = ?", l_ssbl.SubjectCode);
			// Unlike Save, the columns are listed by hand, because the DTO's member names
			// (SubjectCode, TaxType, AgType) differ from the column names ixs_sbl, typ_ste and
			// typ_ag.
			GInsertUpdateBuilder b = new GInsertUpdateBuilder().AddKey("ixs_sbl", l_ssbl.SubjectCode).Add("id_ext", l_ssbl.id_ext).Add("aktivita", l_ssbl.aktivita)
				.Add("zkratka", l_ssbl.zkratka).Add("nazev", l_ssbl.nazev).Add("poznamka", l_ssbl.poznamka).Add("dat_od", l_ssbl.dat_od).Add("dat_do", l_ssbl.dat_do)
				.Add("typ_ste", l_ssbl.TaxType).Add("s_opak", l_ssbl.s_opak).Add("typ_ag", l_ssbl.AgType).Add("ixs_fun", l_ssbl.ixs_fun).Add("zmenu_prov", SessionInfo.IxsZmp);
			if (rezim == "I") b.RunInsert(Database, "vas.smlssbl", true); else b.RunInsertOrUpdate(Database, "vas.smlssbl", true);
			return new GInt16(1);
		}

		public GInt16 Trans_Commit_UpdApza(GString a_ixs, GInt16 a_cislo, GInt16 a_por_cis_nab, GInt16 a_priznak)
		{
			// Flag 2 cancels with 900, and every other flag activates with 100. Unlike Vazba, no
			// flag value leaves the row alone, and no row is inserted.
			return X("UPDATE vas.evzvapz SET aktivita = ? WHERE ixs_pri = ? AND cislo = ? AND por_cis_nab = ?", a_priznak == 2 ? new GInt16(900) : new GInt16(100), a_ixs, a_cislo, a_por_cis_nab);
		}

		public GInt16 Trans_Commit_UpdApzaG(GString a_ixs, GInt16 a_cislo, GInt16 a_por_cis_nab, GDecimal a_c_poz, GDecimal a_c_vyd, GDecimal a_c_predp, GDecimal a_c_real, GDecimal a_c_dmi, GDecimal a_c_bvy_eu, GDecimal a_c_vyp, GString a_popis_pza)
		{
			// A missing row is created with aktivita 100 first, so the amount update below always
			// has a row to change.
			if (I32("SELECT COUNT(*) FROM vas.evzvapz WHERE ixs_pri = ? AND cislo = ? AND por_cis_nab = ?", a_ixs, a_cislo, a_por_cis_nab) == 0)
				SQL.Execute("INSERT INTO vas.evzvapz (ixs_pri, cislo, por_cis_nab, aktivita) VALUES (?, ?, ?, 100)", a_ixs, a_cislo, a_por_cis_nab);
			return X("UPDATE vas.evzvapz SET c_poz = ?, c_vyd = ?, c_predp = ?, c_real = ? WHERE ixs_pri = ? AND cislo = ? AND por_cis_nab = ?", a_c_poz, a_c_vyd, a_c_predp, a_c_real, a_ixs, a_cislo, a_por_cis_nab);
		}

		public GInt16 Trans_Commit_UpdCPlneni(GString a_pid_pri, GDecimal a_castka_s, GDecimal a_castka_bez)
		{
			// Writes c_uhr and c_uhr_bez on the document row of <agenda>spid keyed by ixp.
			return X("UPDATE " + T("spid") + " SET c_uhr = ?, c_uhr_bez = ? WHERE ixp = ?", a_castka_s, a_castka_bez, a_pid_pri);
		}

		public GDecimal Trans_Commit_UpdCSch(GString a_pid_pri)
		{
			// The approved amount is recomputed from the sum of all financing lines, cancelled
			// ones included. With no lines D gives 0 and 0 is written; the same sum is returned.
			GDecimal c = D("SELECT SUM(c) FROM " + T("spol") + " WHERE ixs_pri = ?", a_pid_pri);
			SQL.Execute("UPDATE " + T("spri") + " SET c_sch = ? WHERE ixs_pri = ?", c, a_pid_pri);
			return c;
		}

		public GDecimal Trans_Commit_UpdCSchv(GString a_pid_pri, GDecimal a_castka1)
		{
			// Writes the given amount as c_sch and returns it unchanged.
			SQL.Execute("UPDATE " + T("spri") + " SET c_sch = ? WHERE ixs_pri = ?", a_castka1, a_pid_pri);
			return a_castka1;
		}

		public GInt16 Trans_Commit_UpdCentrAdr(GString a_pid_pri, GString a_polozka1, GString a_polozka2)
		{
			// Every document of the request gets the same centr_adr and ixs_aza.
			return X("UPDATE " + T("spid") + " SET centr_adr = ?, ixs_aza = ? WHERE ixs_pri = ?", a_polozka1, a_polozka2, a_pid_pri);
		}

		public GInt16 Trans_Commit_UpdChybaCisPor(GString a_ixs_pri, GInt16 a_por_cis_nab)
		{
			// Fills only empty or 0 cis_por values with 1, so rows that already have a number keep
			// it.
			return X("UPDATE " + T("sesu") + " SET cis_por = 1 WHERE ixs_pri = ? AND por_cis_nab = ? AND (cis_por IS NULL OR cis_por = 0)", a_ixs_pri, a_por_cis_nab);
		}

		public GInt16 Trans_Commit_UpdDsgAkcept(GString a_pid_pri, GInt32 a_por_cis)
		{
			// Sets up_stav 10 on one line, the same statement as Trans_UpdPozadavky.
			return X("UPDATE " + T("spol") + " SET up_stav = 10 WHERE ixs_pri = ? AND por_cis = ?", a_pid_pri, a_por_cis);
		}

		public GInt16 Trans_Commit_UpdIxpNab(GString a_pid_pri, GInt16 a_por_cis_nab, GString a_pid)
		{
			// Points every bidder row of the offer part at the given offer document.
			return X("UPDATE " + T("sesu") + " SET ixp_nab = ? WHERE ixs_pri = ? AND por_cis_nab = ?", a_pid, a_pid_pri, a_por_cis_nab);
		}

		public GInt16 Trans_Commit_UpdIxsPriCast(GString a_pid_pri, GInt16 priznak)
		{
			return X("UPDATE " + T("spri") + " SET priz_cast = ? WHERE ixs_pri = ?", priznak, a_pid_pri);
		}

		public GInt16 Trans_Commit_UpdIxsPriCisPor(GString a_pid_pri)
		{
			// The request takes the highest cis_por among its bidder rows. Without bidder rows the
			// subquery MAX is NULL, so NULL is written.
			return X("UPDATE " + T("spri") + " SET cis_por = (SELECT MAX(cis_por) FROM " + T("sesu") + " WHERE ixs_pri = ?) WHERE ixs_pri = ?", a_pid_pri, a_pid_pri);
		}

		public GInt16 Trans_Commit_UpdIxsPriProPid(GString a_pid_pri, GString a_pid_ixp)
		{
			// Moves one document under the given request.
			return X("UPDATE " + T("spid") + " SET ixs_pri = ? WHERE ixp = ?", a_pid_pri, a_pid_ixp);
		}

		public GInt16 Trans_Commit_UpdIxsPriRoi(GString a_pid_pri, GInt16 a_vys_riz, GInt16 a_dru_riz, GInt16 a_dan_typ, GDecimal a_dan_proc, GDecimal a_c_plan_bez, GString a_ixs_pri_nad)
		{
			// The same six values go first to all documents of the request, then through the Small
			// variant to the request row. The result comes from that second statement.
			SQL.Execute("UPDATE " + T("spid") + " SET vys_riz = ?, dru_riz = ?, dan_typ = ?, dan_proc = ?, c_plan_bez = ?, ixs_pri_nad = ? WHERE ixs_pri = ?", a_vys_riz, a_dru_riz, a_dan_typ, a_dan_proc, a_c_plan_bez, a_ixs_pri_nad, a_pid_pri);
			return Trans_Commit_UpdIxsPriRoiSmall(a_pid_pri, a_vys_riz, a_dru_riz, a_dan_typ, a_dan_proc, a_c_plan_bez, a_ixs_pri_nad);
		}

		public GInt16 Trans_Commit_UpdIxsPriRoiSmall(GString a_pid_pri, GInt16 a_vys_riz, GInt16 a_dru_riz, GInt16 a_dan_typ, GDecimal a_dan_proc, GDecimal a_c_plan_bez, GString a_ixs_pri_nad)
		{
			return X("UPDATE " + T("spri") + " SET vys_riz = ?, dru_riz = ?, dan_typ = ?, dan_proc = ?, c_plan_bez = ?, ixs_pri_nad = ? WHERE ixs_pri = ?", a_vys_riz, a_dru_riz, a_dan_typ, a_dan_proc, a_c_plan_bez, a_ixs_pri_nad, a_pid_pri);
		}

		public GInt16 Trans_Commit_UpdPredOzn(GString a_pid_pri, GInt16 a_priz, GDate a_dat)
		{
			// Writes the flag and its date together on the request row.
			return X("UPDATE " + T("spri") + " SET priz_pred_ozn = ?, dat_pred_ozn = ? WHERE ixs_pri = ?", a_priz, a_dat, a_pid_pri);
		}

		public GInt16 Trans_Commit_UpdProPravaEle(GString a_pid)
		{
			// Sets s_ele 1 on one document's workflow row.
			return X("UPDATE vas.wflspid SET s_ele = 1 WHERE ixp = ?", a_pid);
		}

		public GInt16 Trans_Commit_UpdSpolIxpExt(GString a_pid_pri, GString a_ixp_ext, GString a_ixp_nab)
		{
			// Only lines of the request that belong to offer document a_ixp_nab get the ixp_ext.
			return X("UPDATE " + T("spol") + " SET ixp_ext = ? WHERE ixs_pri = ? AND ixp_nab = ?", a_ixp_ext, a_pid_pri, a_ixp_nab);
		}

		public GInt16 Trans_Commit_UpdSpolNab(GString a_hodnota, GString a_hodnota2)
		{
			// All lines of request a_hodnota are moved to offer document a_hodnota2.
			return X("UPDATE " + T("spol") + " SET ixp_nab = ? WHERE ixs_pri = ?", a_hodnota2, a_hodnota);
		}

		public GInt16 Trans_Commit_UpdVdat(GString a_ixs, GString a_cislo, GInt16 a_priznak)
		{
			// The plain and 620 entries share Vazba on the vdat link table, with the same flag
			// rules.
			return Vazba("vdat", a_ixs, a_cislo, a_priznak);
		}

		public GInt16 Trans_Commit_UpdVdat620(GString a_ixs, GString a_cislo, GInt16 a_priznak)
		{
			return Vazba("vdat", a_ixs, a_cislo, a_priznak);
		}

		public GInt16 Trans_Commit_UpdVkpr(GString a_ixs, GString a_cislo, GInt16 a_priznak)
		{
			return Vazba("vkpr", a_ixs, a_cislo, a_priznak);
		}

		public GInt16 Trans_Commit_UpdVkpr510(GString a_ixs, GString a_cislo, GInt16 a_priznak)
		{
			return Vazba("vkpr", a_ixs, a_cislo, a_priznak);
		}

		public GInt16 Trans_Commit_UpdVkprG(GString a_ixs, GString a_cislo, GString a_mj, GDecimal a_pmj_sk, GString a_pop)
		{
			// Only an existing link row is changed, since nothing is inserted here. Creating it
			// with Trans_Commit_UpdVkpr and flag 1 or 3 has to come first. The result is always 1.
			SQL.Execute("UPDATE " + T("vkpr") + " SET mj = ?, pmj_sk = ?, popis = ? WHERE ixs_pri = ? AND cislo = ?", a_mj, a_pmj_sk, a_pop, a_ixs, a_cislo);
			return new GInt16(1);
		}

		public GInt16 Trans_Commit_UpdVohz(GString a_ixs, GString a_cislo, GInt16 a_priznak)
		{
			return Vazba("vohz", a_ixs, a_cislo, a_priznak);
		}

		public GInt16 Trans_Commit_UpdVoksG(GString a_ixs, GInt32 a_cislo, GString a_ixp, GString a_ixs_oko, GInt16 a_id_tks, GInt16 a_id_uks, GString a_popis_oks)
		{
			// Same pattern as Trans_Commit_UpdApzaG: insert the key row when missing, then update
			// the descriptive columns.
			if (I32("SELECT COUNT(*) FROM vas.evzvoks WHERE ixs_pri = ? AND cislo = ? AND ixp = ?", a_ixs, a_cislo, a_ixp) == 0)
				SQL.Execute("INSERT INTO vas.evzvoks (ixs_pri, cislo, ixp) VALUES (?, ?, ?)", a_ixs, a_cislo, a_ixp);
			return X("UPDATE vas.evzvoks SET ixs_oko = ?, id_tks = ?, id_uks = ?, popis_oks = ? WHERE ixs_pri = ? AND cislo = ? AND ixp = ?", a_ixs_oko, a_id_tks, a_id_uks, a_popis_oks, a_ixs, a_cislo, a_ixp);
		}

		public GInt16 Trans_Commit_UpdVorz(GString a_ixs, GString a_cislo, GInt16 a_priznak)
		{
			return Vazba("vorz", a_ixs, a_cislo, a_priznak);
		}

		public GInt16 Trans_Commit_UpdVpoz(GString a_ixs, GString a_cislo, GInt16 a_priznak)
		{
			return Vazba("vpoz", a_ixs, a_cislo, a_priznak);
		}

		public bool Trans_Commit_UpdVprcDetPP(GString staraPP, GString novaPP, GString stareIxsCia, GString noveIxsCia, GString ixs_pri)
		{
			// COALESCE on both sides treats a NULL and an empty ixs_cia as equal, e.g. a stored
			// NULL matches a stareIxsCia of "". The result is true only when a row was renumbered.
			return SQL.Execute("UPDATE " + T("vprc") + " SET cislo = ?, ixs_cia = ? WHERE ixs_pri = ? AND cislo = ? AND COALESCE(ixs_cia, '') = COALESCE(?, '')", novaPP, noveIxsCia, ixs_pri, staraPP, stareIxsCia) > 0;
		}

		public Boolean Trans_Commit_UpdateEvzvvzcPap(GEvzvvzcDto zaznam)
		{
			// Stamped like the insert variant before Save runs in its insert-or-update form.
			zaznam.zmenu_prov = SessionInfo.IxsZmp;
			zaznam.dat_zmena = new GDateTime(DateTime.Now);
			return Save(zaznam, "vas.evzvvzc", false, "ixs_pri", "por_cis", "ixs_pri_cast");
		}

		public GInt16 Trans_Commit_Uvolneni(GString a_pid, GString a_schv, GString a_storno, GInt32 a_por_cis, GDecimal a_c)
		{
			// a_storno "1" cancels the line with 900, and any other value gives 20. The line
			// amount c is reduced by a_c, e.g. 1000 with a_c 300 leaves 700.
			SQL.Execute("UPDATE " + T("spol") + " SET up_stav = ?, c = c - ? WHERE ixs_pri = ? AND por_cis = ?", a_storno == "1" ? new GInt16(900) : new GInt16(20), a_c, a_pid, a_por_cis);
			// Runs after the line update and writes schv_spec of the request.
			return X("UPDATE " + T("spri") + " SET schv_spec = ? WHERE ixs_pri = ?", a_schv, a_pid);
		}

		public GInt16 Trans_Commit_VratEsuCountAtrUpd(GString a_pid, GInt32 a_pocet)
		{
			// Stores the given count in poc_vyz of the request.
			return X("UPDATE " + T("spri") + " SET poc_vyz = ? WHERE ixs_pri = ?", a_pocet, a_pid);
		}

		public GInt16 Trans_Commit_ZamenEsu(GString a_pid, GString a_ixs_esu_opr, GString a_ixs_esu, GInt16 por_cis_nab)
		{
			// Replaces bidder a_ixs_esu_opr with a_ixs_esu in one offer part of the request.
			return X("UPDATE " + T("sesu") + " SET ixs_esu = ? WHERE ixs_pri = ? AND ixs_esu = ? AND por_cis_nab = ?", a_ixs_esu, a_pid, a_ixs_esu_opr, por_cis_nab);
		}

		public GInt16 Trans_DbLoadCjSpis(out GString a_cj_spis_pap, out GString a_akt_znacka, out GString a_spis_znak, out GString a_spis_pl, GString a_ixp)
		{
			// The four values come from separate lookups in vas.sslspid and vas.wflspid, each
			// empty when missing. The result is 1 only when akt_znacka was found non-empty.
			a_cj_spis_pap = S("SELECT cj_spis FROM vas.sslspid WHERE ixp = ?", a_ixp);
			a_akt_znacka = S("SELECT akt_znacka FROM vas.wflspid WHERE ixp = ?", a_ixp);
			a_spis_znak = S("SELECT spis_znak FROM vas.wflspid WHERE ixp = ?", a_ixp);
			a_spis_pl = S("SELECT spis_pl FROM vas.wflspid WHERE ixp = ?", a_ixp);
			return new GInt16((short)(a_akt_znacka.IsNullOrEmpty ? 0 : 1));
		}

		public GInt16 Trans_DbLoadIxpSpis(GString a_ixp, out GString l_cj, out GString l_ixp_spis, out GString l_akt_znacka)
		{
			// The result reports whether ixp_spis was found: 1 when non-empty, 0 otherwise.
			l_cj = S("SELECT cj_spis FROM vas.sslspid WHERE ixp = ?", a_ixp);
			l_ixp_spis = S("SELECT ixp_spis FROM vas.wflspid WHERE ixp = ?", a_ixp);
			l_akt_znacka = S("SELECT akt_znacka FROM vas.wflspid WHERE ixp = ?", a_ixp);
			return new GInt16((short)(l_ixp_spis.IsNullOrEmpty ? 0 : 1));
		}

		public GInt16 Trans_DbLoadKtg(GInt16 a_ktg_typ, out GString a_spis_pl, out GString a_spis_znak)
		{
			// Both lookups order by ixs_typ over the kind's types. The result is 1 when spis_znak
			// came back non-empty.
			a_spis_pl = S("SELECT spis_pl FROM vas.sslstyp WHERE ktg_typ = ? ORDER BY ixs_typ", a_ktg_typ);
			a_spis_znak = S("SELECT spis_znak FROM vas.sslstyp WHERE ktg_typ = ? ORDER BY ixs_typ", a_ktg_typ);
			return new GInt16((short)(a_spis_znak.IsNullOrEmpty ? 0 : 1));
		}

		public GInt16 Trans_DbLoadSpiSsl(out GDate a_dat_uzav, out GInt16 a_s_vyriz, GString a_ixp)
		{
			a_dat_uzav = new GDate();
			a_s_vyriz = new GInt16();
			// dat_uzav and s_vyriz are read in one statement, and the result is 1 when s_vyriz
			// came back non-NULL.
			SelectImmediate("SELECT dat_uzav, s_vyriz FROM vas.sslspid WHERE ixp = ?", new IGDbType[] { a_ixp }, new IGDbType[] { a_dat_uzav, a_s_vyriz });
			return new GInt16((short)(a_s_vyriz.IsNull ? 0 : 1));
		}

		public GWflspidDto Trans_DbLoadSpiWfl(GString a_ixp)
		{
			// A document without a workflow row yields an empty DTO and not null.
			return SelectImmediateDto<GWflspidDto>("SELECT * FROM vas.wflspid WHERE ixp = ?", new IGDbType[] { a_ixp }) ?? new GWflspidDto();
		}

		public GInt16 Trans_DbLoadTyp(GString a_ixs_typ, out GString a_spis_pl, out GString a_spis_znak)
		{
			// Reads the filing plan and mark of one document type. The result is 1 when the mark
			// is non-empty.
			a_spis_pl = S("SELECT spis_pl FROM vas.sslstyp WHERE ixs_typ = ?", a_ixs_typ);
			a_spis_znak = S("SELECT spis_znak FROM vas.sslstyp WHERE ixs_typ = ?", a_ixs_typ);
			return new GInt16((short)(a_spis_znak.IsNullOrEmpty ? 0 : 1));
		}

		public GInt16 Trans_DbNastavSpisZnak(GString a_spis_znak, GString a_spis_pl, GString a_ixp)
		{
			// Writes spis_znak and spis_pl on one document's workflow row.
			return X("UPDATE vas.wflspid SET spis_znak = ?, spis_pl = ? WHERE ixp = ?", a_spis_znak, a_spis_pl, a_ixp);
		}

		public GInt32 Trans_DbTestPid(GString ixp)
		{
			// 0 when the document has no workflow row, and otherwise the number of its rows.
			return I32("SELECT COUNT(*) FROM vas.wflspid WHERE ixp = ?", ixp);
		}

		public GString Trans_DejCisReal()
		{
			// MIN picks one realizer number when several rows carry the organisation's ico.
			return S("SELECT MIN(cis_real) FROM vas.srvscia WHERE ico = ?", EkoParams.Ico);
		}

		public GString Trans_DejCjPri(GString ixs_pri)
		{
			// Joins the request to its main document to read the file reference.
			return S("SELECT s.cj_spis FROM vas.sslspid s, " + T("spri") + " p WHERE p.ixs_pri = ? AND s.ixp = p.ixp", ixs_pri);
		}

		public GString Trans_DejIxsKrk(GInt16 ktg_typ, GString soutez)
		{
			// A kind row without soutez matches any competition. MIN selects one key when both a
			// specific and a general row fit.
			return S("SELECT MIN(ixs_krk) FROM " + T("skrk") + " WHERE ktg_typ = ? AND (soutez = ? OR soutez IS NULL)", ktg_typ, soutez);
		}

		public GString Trans_DejIxsTyp(GInt16 ktg_typ)
		{
			return S("SELECT MIN(ixs_typ) FROM vas.sslstyp WHERE ktg_typ = ?", ktg_typ);
		}

		public GString Trans_DejSpravnyPid(GString a_privz, ref GString a_LastIxsKrk)
		{
			// The kind key is read from the request's documents ordered by ixp descending, while
			// the return value is the highest ixp of the request.
			a_LastIxsKrk = S("SELECT ixs_krk FROM " + T("spid") + " WHERE ixs_pri = ? ORDER BY ixp DESC", a_privz);
			return S("SELECT MAX(ixp) FROM " + T("spid") + " WHERE ixs_pri = ?", a_privz);
		}

		public GString Trans_DejVlastnikaWflVcPreevidence(GString a_pid)
		{
			// Reads the owner of the document referenced in ixp_pre, not of a_pid itself.
			return S("SELECT w.ixs_fun_akt FROM vas.wflspid w, " + T("spid") + " d WHERE d.ixp = ? AND w.ixp = d.ixp_pre", a_pid);
		}

		public GString Trans_DohledejSip(GInt16 a_priznak, GString a_hodnota)
		{
			// Flag 2 returns the request key, and any other flag the request's main document.
			// a_hodnota may be either key.
			return S("SELECT " + (a_priznak == 2 ? "ixs_pri" : "ixp") + " FROM " + T("spri") + " WHERE ixp = ? OR ixs_pri = ?", a_hodnota, a_hodnota);
		}

		public GString Trans_DohledejSipPpol(GInt16 a_priznak, GString a_hodnota)
		{
			// a_priznak plays no part in the lookup; a_hodnota may be an offer document or a
			// request key.
			return S("SELECT ixs_pri FROM " + T("spol") + " WHERE ixp_nab = ? OR ixs_pri = ?", a_hodnota, a_hodnota);
		}

		public GInt16 Trans_DohledejSipPpolInp(GInt16 a_priznak, GString a_hodnota)
		{
			// 1 when at least one line of the request has up_stav equal to a_priznak, and
			// otherwise 0.
			return new GInt16((short)(I32("SELECT COUNT(*) FROM " + T("spol") + " WHERE ixs_pri = ? AND up_stav = ?", a_hodnota, a_priznak) > 0 ? 1 : 0));
		}

		public GString Trans_EpkControl(GString a_pid_pri, GInt16 a_priznak)
		{
			// Looks for a document of the request whose signature state s_sgn equals the flag and
			// returns its ixp.
			return S("SELECT ixp FROM vas.wflspid WHERE ixp IN (SELECT ixp FROM " + T("spid") + " WHERE ixs_pri = ?) AND s_sgn = ?", a_pid_pri, a_priznak);
		}

		public GString Trans_GetEsuInfo(GString a_hodnota, GInt16 a_priznak)
		{
			// 1 returns ico, 2 dic, 3 rc, and any other flag the name.
			string col = a_priznak == 1 ? "ico" : a_priznak == 2 ? "dic" : a_priznak == 3 ? "rc" : "nazev";
			return S("SELECT " + col + " FROM vas.ginsesu WHERE ixs_esu = ?", a_hodnota);
		}

		public GString Trans_GetEsuTxt(GString a_ixs_esu)
		{
			return S("SELECT esu_txt FROM vas.ginsesu WHERE ixs_esu = ?", a_ixs_esu);
		}

		public GString Trans_GetGlobEsuJmeno(GString a_ixs_esu)
		{
			return S("SELECT nazev FROM vas.ginsesu WHERE ixs_esu = ?", a_ixs_esu);
		}

		public GString Trans_GetIxpKur()
		{
			// The highest book key for the current year and organisation.
			return S("SELECT MAX(ixp_den) FROM vas.smlsden WHERE rok = ? AND ico = ?", EkoParams.Rok, EkoParams.Ico);
		}

		public GString Trans_GetIxpSmlPri(GString ixp)
		{
			// The request is found through the given document, then its contract document in
			// vas.smlspid.
			return S("SELECT ixp FROM vas.smlspid WHERE ixs_pri = (SELECT ixs_pri FROM " + T("spid") + " WHERE ixp = ?)", ixp);
		}

		public GString Trans_GetIxsOrj(GString a_hodnota)
		{
			return S("SELECT ixs_orj FROM vas.ginsfun WHERE ixs_fun = ?", a_hodnota);
		}

		public GInt32 Trans_GetIxsPriEsuDilci(GString a_hodnota)
		{
			// Counts the request's bidder rows that belong to an offer part with por_cis_nab above
			// 1.
			return I32("SELECT COUNT(*) FROM " + T("sesu") + " WHERE ixs_pri = ? AND por_cis_nab > 1", a_hodnota);
		}

		public GInt32 Trans_GetIxsPriEsuPrvni(GString a_hodnota)
		{
			// I32's default gives 0 when the request has no bidder rows.
			return I32("SELECT MIN(por_cis_nab) FROM " + T("sesu") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GString Trans_GetIxsPriSoudgr(GString a_hodnota, GInt16 a_priznak)
		{
			// Flag 2 reads s_sou, and any other flag s_dgr, as text.
			return S("SELECT " + (a_priznak == 2 ? "s_sou" : "s_dgr") + " FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GString Trans_GetKlSlova(GString a_pids)
		{
			return S("SELECT klic_slova FROM vas.wflspid WHERE ixp = ?", a_pids);
		}

		public GString Trans_GetKontace()
		{
			// Hands the xxx_def_kontace parameter to GString without a fallback for a missing
			// value.
			return new GString(NactiParam("xxx_def_kontace"));
		}

		public GInt16 Trans_GetNazevTopologie(GString a_typ, ref GString a_vystup, GString a_ico, GInt16 a_rok)
		{
			// The name goes out through the ref parameter, and the result is 1 when it is
			// non-empty.
			a_vystup = S("SELECT nazev FROM vas.wflhtop WHERE typ = ? AND ico = ? AND rok = ?", a_typ, a_ico, a_rok);
			return new GInt16((short)(a_vystup.IsNullOrEmpty ? 0 : 1));
		}

		public GInt16 Trans_GetPopisTopologie(GString a_typ, ref GString a_vystup, GString a_ico, GInt16 a_rok)
		{
			a_vystup = S("SELECT popis FROM vas.wflhtop WHERE typ = ? AND ico = ? AND rok = ?", a_typ, a_ico, a_rok);
			return new GInt16((short)(a_vystup.IsNullOrEmpty ? 0 : 1));
		}

		public GInt16 Trans_GetPrizRoz(out GString v_Ixs_Sax_Akt, out GString v_Ktg_Sax, out GString v_Verze_Cfs, out GInt16 v_Priz_Roz, out GString v_Cfu, out GString v_CfuNas)
		{
			v_Ixs_Sax_Akt = new GString(NactiParam("xxx_def_saxakt"));
			v_Ktg_Sax = new GString(NactiParam("xxx_def_ktgsax"));
			v_Verze_Cfs = new GString(NactiParam("xxx_def_vercfs"));
			v_Cfu = new GString(NactiParam("xxx_def_cfu"));
			v_CfuNas = new GString(NactiParam("xxx_def_cfunas"));
			// The flag is 1 only for a parameter text of exactly "1"; any other text, including "
			// 1" with a space, gives 0. The same value is returned.
			v_Priz_Roz = GInt16.Parse(NactiParam("xxx_def_prizroz") == "1" ? "1" : "0");
			return v_Priz_Roz;
		}

		public GString Trans_GetVlastnikWfl(string a_pid)
		{
			// The plain string is wrapped in a GString to serve as the statement parameter.
			return S("SELECT ixs_fun_akt FROM vas.wflspid WHERE ixp = ?", new GString(a_pid));
		}

		public GString Trans_GetVlastnikWflNaz(GString a_pid)
		{
			return S("SELECT f.nazev FROM vas.ginsfun f, vas.wflspid w WHERE w.ixp = ? AND f.ixs_fun = w.ixs_fun_akt", a_pid);
		}

		public GString Trans_GetVlastnikWflParam(GString a_pid)
		{
			// When parameter xxx_rad_reaucz is exactly "1", the current user's function is
			// returned instead of the document's workflow owner.
			return NactiParam("xxx_rad_reaucz") == "1" ? SessionInfo.IxsFun : Trans_GetVlastnikWfl(a_pid);
		}

		public GInt32 Trans_GetWflOpravneni(GString a_ixp)
		{
			// Returns the document's wfl_pristup, or 0 when it has no workflow row.
			return I32("SELECT wfl_pristup FROM vas.wflspid WHERE ixp = ?", a_ixp);
		}

		public GInt16 Trans_GinLSer(GString a_hodnota, GInt16 a_priznak)
		{
			// a_priznak plays no part; the result is the number of register rows for the bidder.
			return I16("SELECT COUNT(*) FROM vas.ginsesu WHERE ixs_esu = ?", a_hodnota);
		}

		public GString Trans_InitAplKnihaMute(GString a_ixp_den)
		{
			// A book that exists but does not have aktivita 1 comes back empty, the same as a
			// missing one.
			return S("SELECT ixp_den FROM vas.smlsden WHERE ixp_den = ? AND aktivita = 1", a_ixp_den);
		}

		public GString Trans_InitAplSel01(GString a_pid, GInt16 a_priznak)
		{
			// 2 returns cis_real, 3 ixp_den, and any other flag ixs_pri. a_pid may be the request
			// key or its main document.
			return S("SELECT " + (a_priznak == 2 ? "cis_real" : a_priznak == 3 ? "ixp_den" : "ixs_pri") + " FROM " + T("spri") + " WHERE ixs_pri = ? OR ixp = ?", a_pid, a_pid);
		}

		public bool Trans_InitDoAda()
		{
			// Reloads the mask from the parameters first, so the answer reflects the current
			// xxx_def_adaakce. It is true when the mask holds at least one A.
			Trans_SetMskAdaAkce();
			return ADAkce_Delka > 0;
		}

		public GString Trans_InitaplSel01503(GString a_pid, GInt16 a_priznak)
		{
			// Both variants share the Trans_InitAplSel01 lookup unchanged.
			return Trans_InitAplSel01(a_pid, a_priznak);
		}

		public GString Trans_InitaplSel01Fetch(GString a_pid, GInt16 a_priznak)
		{
			return Trans_InitAplSel01(a_pid, a_priznak);
		}

		public bool Trans_IsPolPlaRadna(GString cislo, GString vl_real, GString vl_kompetent, GString l_ixsCia)
		{
			// First tries the realizer with a matching ixs_cia (NULL and empty treated alike),
			// then the competent realizer without the ixs_cia condition. Either match gives true.
			return I32("SELECT COUNT(*) FROM vas.srvscia WHERE cislo = ? AND cis_real = ? AND COALESCE(ixs_cia, '') = COALESCE(?, '')", cislo, vl_real, l_ixsCia) > 0
				|| I32("SELECT COUNT(*) FROM vas.srvscia WHERE cislo = ? AND cis_real = ?", cislo, vl_kompetent) > 0;
		}

		public GInt32 Trans_LoadPocetHSeso(GString ixs_pri, GInt32 cis_por, GString ixs_esu, GInt16 por_cis_nab, bool is_hist)
		{
			// is_hist switches between the <agenda>heso and <agenda>seso tables; the conditions
			// are the same.
			return I32("SELECT COUNT(*) FROM " + T(is_hist ? "heso" : "seso") + " WHERE ixs_pri = ? AND cis_por = ? AND ixs_esu = ? AND por_cis_nab = ?", ixs_pri, cis_por, ixs_esu, por_cis_nab);
		}

		public GXxxspolDto Trans_LoadPol(GString ixs, GInt32 por_cis)
		{
			// Reads one whole financing line, keyed by request and line number.
			return SelectImmediateDto<GXxxspolDto>("SELECT * FROM " + T("spol") + " WHERE ixs_pri = ? AND por_cis = ?", new IGDbType[] { ixs, por_cis });
		}

		public GDecimal Trans_NactiCsch(GString identifikator)
		{
			// The request's c_sch, with 0 when missing or NULL.
			return D("SELECT c_sch FROM " + T("spri") + " WHERE ixs_pri = ?", identifikator);
		}

		public GEvzvvzcDto Trans_NactiEvzvvzcPap(GString ixs_pri, GInt16 por_cis)
		{
			return SelectImmediateDto<GEvzvvzcDto>("SELECT * FROM vas.evzvvzc WHERE ixs_pri = ? AND por_cis = ?", new IGDbType[] { ixs_pri, por_cis });
		}

		public GSmlspidDto Trans_NactiSmlPid(GString ixp)
		{
			return SelectImmediateDto<GSmlspidDto>("SELECT * FROM vas.smlspid WHERE ixp = ?", new IGDbType[] { ixp });
		}

		public GString Trans_NactiSmlXxxssab(GString a_pid)
		{
			// The ixs_sab of a document; Trans_NactiXxxssab below reads the reverse direction.
			return S("SELECT ixs_sab FROM " + T("ssab") + " WHERE ixp = ?", a_pid);
		}

		public GSmldsblDto Trans_NactiSmldsbl(GString a_IxsSte)
		{
			return SelectImmediateDto<GSmldsblDto>("SELECT * FROM vas.smldsbl WHERE ixs_sbl = ?", new IGDbType[] { a_IxsSte });
		}

		public GSmlsiabDto Trans_NactiSmlsiab(GString a_IxpExt)
		{
			return SelectImmediateDto<GSmlsiabDto>("SELECT * FROM vas.smlsiab WHERE ixp_ext = ?", new IGDbType[] { a_IxpExt });
		}

		public GInt16 Trans_NactiSslsdcj(ref GString l_cj, ref GString l_ixp_spis, GString a_ixp)
		{
			// The reference and the file key are read separately, and the result is 1 when the
			// reference is non-empty.
			l_cj = S("SELECT cj FROM vas.sslsdcj WHERE ixp = ?", a_ixp);
			l_ixp_spis = S("SELECT ixp_spis FROM vas.sslsdcj WHERE ixp = ?", a_ixp);
			return new GInt16((short)(l_cj.IsNullOrEmpty ? 0 : 1));
		}

		public GString Trans_NactiXxxssab(GString a_ixs)
		{
			return S("SELECT ixp FROM " + T("ssab") + " WHERE ixs_sab = ?", a_ixs);
		}

		public System.Data.DataTable Trans_NalejElvz1(GString a_pid)
		{
			GDataTable t = new GDataTable();
			// Bidders come sorted by offered amount, lowest first.
			FillDataTable(t, "SELECT ixs_esu, c_nav, c_nav_bez, s_ess FROM " + T("sesu") + " WHERE ixs_pri = ? ORDER BY c_nav", a_pid);
			return t;
		}

		public System.Data.DataTable Trans_NalejElvz2(GString a_pid)
		{
			GDataTable t = new GDataTable();
			// Returns the five elvz text columns of the request's documents as a table.
			FillDataTable(t, "SELECT elvz_txt1, elvz_txt2, elvz_txt3, elvz_txt4, elvz_zastupujici FROM " + T("spid") + " WHERE ixs_pri = ?", a_pid);
			return t;
		}

		public GRozpocetDto Trans_NaplnUniqueZaznam(GString prixxxspid)
		{
			// A missing budget row yields an empty DTO and not null.
			return SelectImmediateDto<GRozpocetDto>("SELECT * FROM vas.rozaaat WHERE ixs_pla = ?", new IGDbType[] { prixxxspid }) ?? new GRozpocetDto();
		}

		public void Trans_NastavFin(Interface.GPapFinancovaniConstDto fin)
		{
			// Writes the offer part from the DTO on the document named by its xxxspid.
			SQL.Execute("UPDATE " + T("spid") + " SET por_cis_nab = ? WHERE ixp = ?", fin.xxxspidPorNab, fin.xxxspid);
		}

		public GPapFinancovaniConstDto Trans_NastavFinancovaniConst(GString ixs_pri, GString agenda)
		{
			GPapFinancovaniConstDto fin = new GPapFinancovaniConstDto();
			fin.prixxxspid = ixs_pri;
			// agenda is supplied by the caller and not taken from T, so another agenda's request
			// table can be read here.
			fin.xxxspid = S("SELECT ixp FROM vas." + agenda + "spri WHERE ixs_pri = ?", ixs_pri);
			fin.rok = EkoParams.Rok;
			// The five rad_fin* parameters are copied as read, without a default for a missing
			// value.
			fin.param_rad_finnew = NactiParam("xxx_rad_finnew");
			fin.param_rad_finval = NactiParam("xxx_rad_finval");
			fin.param_rad_finsto = NactiParam("xxx_rad_finsto");
			fin.param_rad_finedt = NactiParam("xxx_rad_finedt");
			fin.param_rad_zpufin = NactiParam("xxx_rad_zpufin");
			fin.maxCastkaPripad = D("SELECT c_sch FROM vas." + agenda + "spri WHERE ixs_pri = ?", ixs_pri);
			// isPri is true when the request's main document was found.
			fin.isPri = !fin.xxxspid.IsNullOrEmpty;
			return fin;
		}

		public GInt16 Trans_NastavNadTypSou(string a_soutez)
		{
			// A null abbreviation is turned into an empty string before the lookup.
			return I16("SELECT s_vz FROM vas.evzcsvz WHERE zkratka = ?", new GString(a_soutez ?? ""));
		}

		public GString Trans_NastavNadTypSp(GInt16 a_ktg_typ, GString a_soutez, GInt16 a_priznak, GString a_ixs_pri)
		{
			// 1: the document kind's bid state (skrk.s_ess, "0" for none), which callers parse as a number; 2: the
			// condition on it that the bid state lists add ("" for none); the others: the kind's step.
			if (a_priznak == 1 || a_priznak == 2)
			{
				GInt16 s_ess = I16("SELECT s_ess FROM " + T("skrk") + " WHERE ktg_typ = ? AND (soutez = ? OR soutez IS NULL)", a_ktg_typ, a_soutez);
				// Example: a stored s_ess of 20 gives "20" for flag 1 and "s_ess = 20" for flag 2.
				// A missing or 0 state gives "0" and "".
				return new GString(a_priznak == 1 ? s_ess.Value.ToString() : s_ess.Value == 0 ? "" : "s_ess = " + s_ess.Value);
			}
			return S("SELECT ixs_krk FROM " + T("skrk") + " WHERE ktg_typ = ? AND (soutez = ? OR soutez IS NULL)", a_ktg_typ, a_soutez);
		}

		public GString Trans_ObsluzElObraz(GString a_ixp, GString a_soubor, GInt16 a_priznak)
		{
			// Flag 1 stores the file location and marks s_ele 1. Every flag then reads the
			// location back.
			if (a_priznak == 1)
				SQL.Execute("UPDATE vas.wflspid SET s_ele = 1, umisteni = ? WHERE ixp = ?", a_soubor, a_ixp);
			return S("SELECT umisteni FROM vas.wflspid WHERE ixp = ?", a_ixp);
		}

		public GInt16 Trans_ObsluzPrizRelcasM(GString a_pid, GInt16 a_priznak)
		{
			// Sets priz_relcas_m on the request row; the Pid variant below sets it on a document.
			return X("UPDATE " + T("spri") + " SET priz_relcas_m = ? WHERE ixs_pri = ?", a_priznak, a_pid);
		}

		public GInt16 Trans_ObsluzPrizRelcasMPid(GString a_pid, GInt16 a_priznak)
		{
			return X("UPDATE " + T("spid") + " SET priz_relcas_m = ? WHERE ixp = ?", a_priznak, a_pid);
		}

		public GDate Trans_ObsluzTpSkutecne(GString a_ixs_pri, GDate a_datum, GInt16 a_priznak, bool a_137)
		{
			// 1 dat_zad_s, 2 dat_sml_s, 3 dat_kos_s, 4 dat_real_s, and any other value dat_uza_s.
			string col = a_priznak == 1 ? "dat_zad_s" : a_priznak == 2 ? "dat_sml_s" : a_priznak == 3 ? "dat_kos_s" : a_priznak == 4 ? "dat_real_s" : "dat_uza_s";
			// With a_137 set nothing is written and the stored date is only read back.
			if (!a_137)
				SQL.Execute("UPDATE " + T("spri") + " SET " + col + " = ? WHERE ixs_pri = ?", a_datum, a_ixs_pri);
			return Dt("SELECT " + col + " FROM " + T("spri") + " WHERE ixs_pri = ?", a_ixs_pri);
		}

		public bool Trans_ObsluzTpSkutecnePo(GString a_ixs_pri, GDate a_datum)
		{
			// Writes dat_uza_s only when it is still empty. The result is true when this call
			// filled it.
			return SQL.Execute("UPDATE " + T("spri") + " SET dat_uza_s = ? WHERE ixs_pri = ? AND dat_uza_s IS NULL", a_datum, a_ixs_pri) > 0;
		}

		public GString Trans_RunKrkNasalg2016(GString a_hod)
		{
			// T("skrk") is "vas." followed by the agenda table name. Substring(4) drops the
			// four-character "vas." prefix, so Trans_RunKrkNasalg gets the bare table name.
			return Trans_RunKrkNasalg(T("skrk").Substring(4), a_hod);
		}

		public GString Trans_SelectForCis(GString a_tab, GInt16 a_hod)
		{
			// a_tab supplies the table name after "vas."; the table must have cislo and nazev
			// columns.
			return S("SELECT nazev FROM vas." + a_tab + " WHERE cislo = ?", a_hod);
		}

		public GInt16 Trans_SetMesAktObd()
		{
			// The highest month recorded for the current year and organisation.
			return I16("SELECT MAX(mesic) FROM vas.ekocdap WHERE rok = ? AND ico = ?", EkoParams.Rok, EkoParams.Ico);
		}

		public void Trans_SetMskAdaAkce()
		{
			string msk = NactiParam("xxx_def_adaakce") ?? "";
			// Positions are 1-based and 0 means the letter is absent. Example: a mask "XAAX" gives
			// ADAkce_Pos_A 2, ADAkce_Pos_X 1 and ADAkce_Delka 2. A missing parameter gives 0, 0
			// and 0.
			ADAkce_Msk = new GString(msk, 16);
			ADAkce_Pos_A = msk.IndexOf('A') + 1;
			ADAkce_Pos_X = msk.IndexOf('X') + 1;
			ADAkce_Delka = msk.Count(ch => ch == 'A');
		}

		public GInt16 Trans_SetRokSuzo(GInt16 rok)
		{
			// Applies to every request of the agenda without rok_zal, not to a single one.
			return X("UPDATE " + T("spri") + " SET rok_zal = ? WHERE rok_zal IS NULL", rok);
		}

		public GInt32 Trans_SpgWflElpPrist(GString a_ixp, ref GInt32 a_typ_prist, ref GString a_typ_prist_txt, ref GString a_typ_prist_zkr)
		{
			// The access type is read first and then used as the key for its name and abbreviation
			// in vas.wflctel. The type is also the return value.
			a_typ_prist = I32("SELECT wfl_pristup FROM vas.wflspid WHERE ixp = ?", a_ixp);
			a_typ_prist_txt = S("SELECT nazev FROM vas.wflctel WHERE id = ?", a_typ_prist);
			a_typ_prist_zkr = S("SELECT zkratka FROM vas.wflctel WHERE id = ?", a_typ_prist);
			return a_typ_prist;
		}

		public GInt16 Trans_SrovnejPrizSpis(GString a_hodnota, GString spis_znak, GString spis_pl, out GString spis_znak_in, out GString spis_pl_in)
		{
			spis_znak_in = S("SELECT spis_znak FROM vas.wflspid WHERE ixp = ?", a_hodnota);
			spis_pl_in = S("SELECT spis_pl FROM vas.wflspid WHERE ixp = ?", a_hodnota);
			// 1 only when both stored values equal the given ones after trimming on both sides,
			// and 0 otherwise.
			return new GInt16((short)(spis_znak_in.Trim() == spis_znak.Trim() && spis_pl_in.Trim() == spis_pl.Trim() ? 1 : 0));
		}

		public GDecimal Trans_UpdCReal(GString a_pid_pri, GInt32 a_cis_por, GInt16 a_por_cis_nab, GString a_pid, GDecimal a_castka1, GDecimal a_castka2, GDate a_datum)
		{
			// Writes the realised amounts, date and offer document on one bidder row, then returns
			// the new realised sum across the whole request.
			SQL.Execute("UPDATE " + T("sesu") + " SET c_real = ?, c_real_bez = ?, dat_real = ?, ixp_nab = ? WHERE ixs_pri = ? AND cis_por = ? AND por_cis_nab = ?", a_castka1, a_castka2, a_datum, a_pid, a_pid_pri, a_cis_por, a_por_cis_nab);
			return D("SELECT SUM(c_real) FROM " + T("sesu") + " WHERE ixs_pri = ?", a_pid_pri);
		}

		public GInt16 Trans_UpdFormulare(GString a_pid)
		{
			// poc_init_frs becomes the number of workflow rows over all the request's documents.
			return X("UPDATE " + T("spri") + " SET poc_init_frs = (SELECT COUNT(*) FROM vas.wflspid WHERE ixp IN (SELECT ixp FROM " + T("spid") + " WHERE ixs_pri = ?)) WHERE ixs_pri = ?", a_pid, a_pid);
		}

		public GInt16 Trans_UpdPozadavky(GString a_pid, GInt32 a_radek)
		{
			// Same statement as Trans_Commit_UpdDsgAkcept: line a_radek of the request gets
			// up_stav 10.
			return X("UPDATE " + T("spol") + " SET up_stav = 10 WHERE ixs_pri = ? AND por_cis = ?", a_pid, a_radek);
		}

		public GString Trans_VratAc(GString a_ixs_pri)
		{
			return S("SELECT ac_ag FROM " + T("spri") + " WHERE ixs_pri = ?", a_ixs_pri);
		}

		public GString Trans_VratAdaCislo(GString a_hodnota, GInt16 a_rok)
		{
			// The highest active link number for the year.
			return S("SELECT MAX(cislo) FROM " + T("vprc") + " WHERE ixs_pri = ? AND rok = ? AND aktivita = 100", a_hodnota, a_rok);
		}

		public GString Trans_VratAdaCisloIxpPla(GString a_hodnota, GInt16 a_rok, GString ixs_cia)
		{
			// The same lookup, also requiring ixs_cia to match with NULL and empty treated alike.
			return S("SELECT MAX(cislo) FROM " + T("vprc") + " WHERE ixs_pri = ? AND rok = ? AND COALESCE(ixs_cia, '') = COALESCE(?, '') AND aktivita = 100", a_hodnota, a_rok, ixs_cia);
		}

		public GString Trans_VratAdaSpolEsu(GString a_hodnota1, GString a_hodnota2, GInt16 a_priznak)
		{
			// Flag 2 returns ixp_nab and any other flag ico, from the lines of the given offer
			// document.
			return S("SELECT " + (a_priznak == 2 ? "ixp_nab" : "ico") + " FROM " + T("spol") + " WHERE ixs_pri = ? AND ixp_nab = ?", a_hodnota1, a_hodnota2);
		}

		public GString Trans_VratApza(GString a_ixs_pri, GInt16 a_cislo, GInt16 a_por_cis_nab, GInt16 a_priznak)
		{
			// Flag 2 returns c_real and any other flag the aktivita state, as text.
			return S("SELECT " + (a_priznak == 2 ? "c_real" : "aktivita") + " FROM vas.evzvapz WHERE ixs_pri = ? AND cislo = ? AND por_cis_nab = ?", a_ixs_pri, a_cislo, a_por_cis_nab);
		}

		public GDecimal Trans_VratArok(GString a_ixs_pri, GInt16 a_rok, string a_pripona)
		{
			// The summed column is "c" followed by the suffix, e.g. "_bez" sums c_bez. An empty
			// suffix sums c itself.
			return D("SELECT SUM(c" + a_pripona + ") FROM " + T("arok") + " WHERE ixs_pri = ? AND rok = ?", a_ixs_pri, a_rok);
		}

		public GDecimal Trans_VratArokXxx(GString a_ixs_pri, GInt16 a_rok, string a_agenda, string a_pripona)
		{
			// The same sum on the arok table of the agenda named by a_agenda.
			return D("SELECT SUM(c" + a_pripona + ") FROM vas." + a_agenda + "arok WHERE ixs_pri = ? AND rok = ?", a_ixs_pri, a_rok);
		}

		public GString Trans_VratDruRiz(GInt16 a_pid)
		{
			return S("SELECT nazev FROM vas.evzcdzd WHERE dru_riz = ?", a_pid);
		}

		public GInt16 Trans_VratEkocdap(GInt16 a_hodnota)
		{
			return I16("SELECT COUNT(*) FROM vas.ekocdap WHERE mesic = ? AND rok = ? AND ico = ?", a_hodnota, EkoParams.Rok, EkoParams.Ico);
		}

		public GString Trans_VratEsuBu(GString a_hodnota)
		{
			// Looked up by bidder alone in <agenda>sesu, across all requests.
			return S("SELECT bu_ci FROM " + T("sesu") + " WHERE ixs_esu = ?", a_hodnota);
		}

		public GString Trans_VratEsuBuskValid(GString a_hodnota, GString a_hodnota2, GString a_hodnota3)
		{
			// Returns the bidder key only when the account and bank code match; otherwise the
			// result is empty.
			return S("SELECT ixs_esu FROM " + T("sesu") + " WHERE ixs_esu = ? AND bu_ci = ? AND sk_ci = ?", a_hodnota, a_hodnota2, a_hodnota3);
		}

		public GDecimal Trans_VratEsuCReal(GString a_hodnota, GString a_ixp_nab)
		{
			return D("SELECT SUM(c_real) FROM " + T("sesu") + " WHERE ixs_pri = ? AND ixp_nab = ?", a_hodnota, a_ixp_nab);
		}

		public GDecimal Trans_VratEsuCRealSum(GString a_hodnota)
		{
			return D("SELECT SUM(c_real) FROM " + T("sesu") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GInt32 Trans_VratEsuCountAtrSel(GString a_hodnota)
		{
			return I32("SELECT COUNT(*) FROM " + T("sesu") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GInt32 Trans_VratEsuCountAtrSel2(GString a_hodnota)
		{
			// DISTINCT counts each bidder once, even across several offer parts.
			return I32("SELECT COUNT(DISTINCT ixs_esu) FROM " + T("sesu") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GString Trans_VratEsuDic(GString ixs_esu)
		{
			return S("SELECT dic FROM vas.ginsesu WHERE ixs_esu = ?", ixs_esu);
		}

		public GString Trans_VratEsuEko(GString a_hodnota)
		{
			return S("SELECT ico FROM vas.ginsesu WHERE ixs_esu = ?", a_hodnota);
		}

		public GString Trans_VratEsuIco(GString ixs_esu)
		{
			return S("SELECT ico FROM vas.ginsesu WHERE ixs_esu = ?", ixs_esu);
		}

		public GInt32 Trans_VratEsuOvce(GString a_hodnota)
		{
			return I32("SELECT COUNT(*) FROM " + T("sesu") + " WHERE ixs_pri = ? AND s_ess > 0", a_hodnota);
		}

		public GInt32 Trans_VratEsuOvceFin(GString a_hodnota)
		{
			// Only bidder rows with a state above 0 and a positive offered amount are counted.
			return I32("SELECT COUNT(*) FROM " + T("sesu") + " WHERE ixs_pri = ? AND s_ess > 0 AND c_nav > 0", a_hodnota);
		}

		public GInt32 Trans_VratEsuOvceVyu(GString a_hodnota)
		{
			return I32("SELECT COUNT(*) FROM " + T("sesu") + " WHERE ixs_pri = ? AND s_ess = 30", a_hodnota);
		}

		public GInt32 Trans_VratEsuOvceXxx(GString a_hodnota, GString a_pole)
		{
			// a_pole is placed into the statement as the column tested for IS NOT NULL.
			return I32("SELECT COUNT(*) FROM " + T("sesu") + " WHERE ixs_pri = ? AND " + a_pole + " IS NOT NULL", a_hodnota);
		}

		public GString Trans_VratEsuPrForma(GString a_hodnota)
		{
			return S("SELECT pr_forma FROM " + T("sesu") + " WHERE ixs_esu = ?", a_hodnota);
		}

		public GString Trans_VratEsuRC(GString ixs_esu)
		{
			return S("SELECT rc FROM vas.ginsesu WHERE ixs_esu = ?", ixs_esu);
		}

		public GString Trans_VratEsuSk(GString a_hodnota)
		{
			return S("SELECT sk_ci FROM " + T("sesu") + " WHERE ixs_esu = ?", a_hodnota);
		}

		public GString Trans_VratEsuSk2(GString a_hodnota, GString a_hodnota2)
		{
			return S("SELECT sk_ci FROM " + T("sesu") + " WHERE ixs_esu = ? AND bu_ci = ?", a_hodnota, a_hodnota2);
		}

		public GInt16 Trans_VratEsuStat(GString ixs_esu)
		{
			return I16("SELECT stat FROM vas.ginsesu WHERE ixs_esu = ?", ixs_esu);
		}

		public GString Trans_VratEsuTxt(GString a_hodnota)
		{
			return S("SELECT esu_txt FROM vas.ginsesu WHERE ixs_esu = ?", a_hodnota);
		}

		public GString Trans_VratEsuTxt3(GString a_hodnota)
		{
			return S("SELECT nazev FROM vas.ginsesu WHERE ixs_esu = ?", a_hodnota);
		}

		public GInt32 Trans_VratEsuXxxsEsuCount(GString a_ixs_pri, GInt32 a_cis_por, GString a_ixs_esu)
		{
			// Counts the bidder's rows for one cis_por of the request.
			return I32("SELECT COUNT(*) FROM " + T("sesu") + " WHERE ixs_pri = ? AND cis_por = ? AND ixs_esu = ?", a_ixs_pri, a_cis_por, a_ixs_esu);
		}

		public GString Trans_VratEsuZast(GString a_hodnota, GString a_hodnota2, GInt16 a_hodnota3)
		{
			// Returns the bidder only when it holds the given representative number on the
			// request.
			return S("SELECT ixs_esu FROM " + T("sesu") + " WHERE ixs_pri = ? AND ixs_esu = ? AND por_zast = ?", a_hodnota, a_hodnota2, a_hodnota3);
		}

		public GString Trans_VratEsuZastIdent(GString a_hodnota1, GInt16 a_hodnota2)
		{
			return S("SELECT lic_zast FROM " + T("sesu") + " WHERE ixs_pri = ? AND por_zast = ?", a_hodnota1, a_hodnota2);
		}

		public GInt16 Trans_VratEvzvsso(GString a_pid)
		{
			return I16("SELECT COUNT(*) FROM vas.evzvsso WHERE ixs_pri = ?", a_pid);
		}

		public FinAllDto Trans_VratFinAll(GString a_hodnota)
		{
			// Reads only the four financing columns into the DTO. A missing request gives an empty
			// DTO.
			return SelectImmediateDto<FinAllDto>("SELECT ixs_pri, typ_fin, fin_od, fin_do FROM " + T("spri") + " WHERE ixs_pri = ?", new IGDbType[] { a_hodnota }) ?? new FinAllDto();
		}

		public GInt32 Trans_VratFormulare(GString a_hodnota, GString a_tema, GString a_ixs_alv, GString a_ixs_frm, GInt16 a_priznak)
		{
			// Each optional filter is passed twice, as "col = ? OR ? IS NULL", so a NULL filter
			// value switches that condition off. Example: tema NULL and ixs_frm "F1" count the
			// forms of any theme with ixs_frm F1.
			return I32("SELECT COUNT(*) FROM vas.wflsfrm WHERE ixp IN (SELECT ixp FROM " + T("spid") + " WHERE ixs_pri = ?) AND (tema = ? OR ? IS NULL) AND (ixs_alv = ? OR ? IS NULL) AND (ixs_frm = ? OR ? IS NULL) AND stav >= ?", a_hodnota, a_tema, a_tema, a_ixs_alv, a_ixs_alv, a_ixs_frm, a_ixs_frm, a_priznak);
		}

		public GString Trans_VratFormulare2(GString a_hodnota, GInt16 a_priznak)
		{
			// The lowest form key among the request's documents with stav at or above the flag.
			return S("SELECT MIN(ixs_frm) FROM vas.wflsfrm WHERE ixp IN (SELECT ixp FROM " + T("spid") + " WHERE ixs_pri = ?) AND stav >= ?", a_hodnota, a_priznak);
		}

		public GString Trans_VratGincmej(GString a_hodnota)
		{
			return S("SELECT nazev FROM vas.gincmej WHERE mj = ?", a_hodnota);
		}

		public GString Trans_VratInspidOtherIxsTyp(GString a_ixs_pri, GInt16 a_priznak)
		{
			// The document type of the request's document with the given priz_view.
			return S("SELECT ixs_typ FROM " + T("spid") + " WHERE ixs_pri = ? AND priz_view = ?", a_ixs_pri, a_priznak);
		}

		public GString Trans_VratInspidOtherKtg(GString a_ixp, GInt16 a_priznak)
		{
			return S("SELECT ktg_typ FROM vas.wflspid WHERE ixp = ? AND s_ssl >= ?", a_ixp, a_priznak);
		}

		public GString Trans_VratInspidOtherKtgTxt(GInt16 a_ktg_typ, GInt16 a_priznak)
		{
			return S("SELECT nazev FROM vas.sslcktg WHERE ktg_typ = ? AND typ_ag >= ?", a_ktg_typ, a_priznak);
		}

		public GString Trans_VratIxpAktual(GString a_hodnota)
		{
			return S("SELECT MAX(ixp) FROM " + T("spid") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GSmlsdenDto Trans_VratIxpDenSml(GString ixp_den)
		{
			return SelectImmediateDto<GSmlsdenDto>("SELECT * FROM vas.smlsden WHERE ixp_den = ?", new IGDbType[] { ixp_den });
		}

		public GString Trans_VratIxpNabEsu(GString a_hodnota)
		{
			return S("SELECT ixp_nab FROM " + T("sesu") + " WHERE ixs_esu = ?", a_hodnota);
		}

		public GString Trans_VratIxpUverej(GString a_hodnota)
		{
			return S("SELECT ixp FROM vas.wfllpub WHERE ixp_zdroj = ?", a_hodnota);
		}

		public GString Trans_VratIxsFunPri(GString a_hodnota)
		{
			return S("SELECT w.ixs_fun_akt FROM vas.wflspid w, " + T("spri") + " p WHERE p.ixs_pri = ? AND w.ixp = p.ixp", a_hodnota);
		}

		public GString Trans_VratIxsKrkDef(GString a_hodnota)
		{
			return S("SELECT ixs_krk FROM " + T("spid") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GString Trans_VratIxsKrkDef2(GString a_hodnota)
		{
			return S("SELECT ixs_krk FROM " + T("spid") + " WHERE ixp = ?", a_hodnota);
		}

		public GString Trans_VratIxsKrkRidici(GString a_hodnota)
		{
			return S("SELECT ixs_krk FROM " + T("skrk") + " WHERE ixs_krk = (SELECT ixs_krk FROM " + T("spid") + " WHERE ixs_pri = ?)", a_hodnota);
		}

		public GString Trans_VratIxsKrkRidici2(GString a_hodnota)
		{
			return S("SELECT ixs_krk FROM " + T("skrk") + " WHERE ixs_krk = (SELECT ixs_krk FROM " + T("spid") + " WHERE ixp = ?)", a_hodnota);
		}

		public GInt16 Trans_VratIxsKrkSp(GInt16 a_hodnota, GString a_soutez, GString a_ixs_pri)
		{
			return I16("SELECT COUNT(*) FROM " + T("skrk") + " WHERE ktg_typ = ? AND soutez = ? AND ixs_krk = (SELECT ixs_krk FROM " + T("spid") + " WHERE ixs_pri = ?)", a_hodnota, a_soutez, a_ixs_pri);
		}

		public GInt32 Trans_VratIxsKrkSpFinal(GInt32 a_hodnota, GString a_soutez, GString a_ixs_pri)
		{
			return I32("SELECT COUNT(*) FROM " + T("skrk") + " WHERE ktg_typ = ? AND soutez = ? AND ixs_krk = (SELECT ixs_krk FROM " + T("spid") + " WHERE ixs_pri = ?)", a_hodnota, a_soutez, a_ixs_pri);
		}

		public GDecimal Trans_VratIxsKurAg(GInt16 a_hodnota, GDate a_hodnota2, GInt16 a_priznak)
		{
			// Rows are ordered by dat_od newest first among those not after the given date.
			// a_priznak does not take part.
			return D("SELECT kurz FROM vas.gincmen WHERE mena = ? AND dat_od <= ? ORDER BY dat_od DESC", a_hodnota, a_hodnota2);
		}

		public GString Trans_VratIxsPri(GString a_hodnota)
		{
			return S("SELECT ixs_pri FROM " + T("spid") + " WHERE ixp = ?", a_hodnota);
		}

		public GString Trans_VratIxsPriAcAg(GString a_hodnota)
		{
			return S("SELECT ac_ag FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GInt16 Trans_VratIxsPriCast(GString a_hodnota)
		{
			return I16("SELECT priz_cast FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GInt16 Trans_VratIxsPriCastReal(GString a_hodnota)
		{
			return I16("SELECT COUNT(*) FROM " + T("spri") + " WHERE ixs_pri_nad = ? AND priz_cast = 1", a_hodnota);
		}

		public GString Trans_VratIxsPriCastSouv(GString a_hodnota)
		{
			return S("SELECT ixs_pri_nad FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GInt16 Trans_VratIxsPriCastSouvCislo(GString a_hodnota)
		{
			return I16("SELECT COUNT(*) FROM " + T("spri") + " WHERE ixs_pri_nad = ?", a_hodnota);
		}

		public GDecimal Trans_VratIxsPriCastky(GString a_hodnota, GInt16 a_priznak)
		{
			// 1 c_plan, 2 c_ps, 3 c_plan_bez, and any other flag c_sch. D gives 0 for missing
			// values.
			return D("SELECT " + (a_priznak == 1 ? "c_plan" : a_priznak == 2 ? "c_ps" : a_priznak == 3 ? "c_plan_bez" : "c_sch") + " FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GString Trans_VratIxsPriCastky2(GString a_hodnota, GInt16 a_priznak)
		{
			// Same column choice as Trans_VratIxsPriCastky, returned as text through S.
			return S("SELECT " + (a_priznak == 1 ? "c_plan" : a_priznak == 2 ? "c_ps" : a_priznak == 3 ? "c_plan_bez" : "c_sch") + " FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GString Trans_VratIxsPriCentrAdr(GString a_hodnota)
		{
			return S("SELECT centr_adr FROM " + T("spid") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GString Trans_VratIxsPriCentrAdrCount(GString a_hodnota)
		{
			// The count is returned as text.
			return S("SELECT COUNT(*) FROM " + T("spid") + " WHERE ixs_pri = ? AND centr_adr IS NOT NULL", a_hodnota);
		}

		public GString Trans_VratIxsPriCisReal(GString a_hodnota)
		{
			return S("SELECT cis_real FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GInt32 Trans_VratIxsPriCountKdn(GString ixs_pri, GString ixs_pri_nad, GInt16 por_cis_nab)
		{
			// Counts vas.evzskdn rows for one request, parent and offer part.
			return I32("SELECT COUNT(*) FROM vas.evzskdn WHERE ixs_pri = ? AND ixs_pri_nad = ? AND por_cis_nab = ?", ixs_pri, ixs_pri_nad, por_cis_nab);
		}

		public GInt32 Trans_VratIxsPriCountKdnKat(GString ixs_pri, GString ixs_pri_nad, GInt16 por_cis_nab)
		{
			// Counts the distinct categories among the same rows.
			return I32("SELECT COUNT(DISTINCT kat) FROM vas.evzskdn WHERE ixs_pri = ? AND ixs_pri_nad = ? AND por_cis_nab = ?", ixs_pri, ixs_pri_nad, por_cis_nab);
		}

		public GInt32 Trans_VratIxsPriCountZuk(GString a_pid)
		{
			// Counts the request's bidder rows with s_ess 90, feeding proUza in ParamsDetailXxx.
			return I32("SELECT COUNT(*) FROM " + T("sesu") + " WHERE ixs_pri = ? AND s_ess = 90", a_pid);
		}

		public GDate Trans_VratIxsPriDatPredOzn(GString a_hodnota)
		{
			// Reads dat_pred_ozn of the request through Dt, without a default date.
			return Dt("SELECT dat_pred_ozn FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GDate Trans_VratIxsPriDatPri(GString a_hodnota)
		{
			return Dt("SELECT dat_pri FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GDate Trans_VratIxsPriDatPriDprij(GString a_hodnota)
		{
			// Reads dat_prij_pod from the request's documents in <agenda>spid.
			return Dt("SELECT dat_prij_pod FROM " + T("spid") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GDate Trans_VratIxsPriDatUvOznam(GString a_hodnota)
		{
			return Dt("SELECT dat_veu FROM " + T("spid") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GString Trans_VratIxsPriElvzOdu(GString a_hodnota)
		{
			return S("SELECT elvz_oduvodneni FROM " + T("spid") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GInt32 Trans_VratIxsPriEsuCount(GString a_hodnota)
		{
			return I32("SELECT COUNT(*) FROM " + T("sesu") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GInt32 Trans_VratIxsPriEsuHodnocen(GString a_hodnota)
		{
			// Counts the bidder rows with a state of 20 or more.
			return I32("SELECT COUNT(*) FROM " + T("sesu") + " WHERE ixs_pri = ? AND s_ess >= 20", a_hodnota);
		}

		public GString Trans_VratIxsPriEsuPidPri(GString a_pri, GInt16 a_por)
		{
			return S("SELECT ixp_nab FROM " + T("sesu") + " WHERE ixs_pri = ? AND por_cis_nab = ?", a_pri, a_por);
		}

		public GString Trans_VratIxsPriEsuPidVyh(GString a_pri, GInt16 a_por)
		{
			return S("SELECT ixp_nab FROM " + T("sesu") + " WHERE ixs_pri = ? AND por_cis_nab = ? AND s_ess = 30", a_pri, a_por);
		}

		public GInt32 Trans_VratIxsPriEsuProrovz(GString a_hodnota)
		{
			return I32("SELECT COUNT(*) FROM " + T("sesu") + " WHERE ixs_pri = ? AND s_ess = 40", a_hodnota);
		}

		public GInt32 Trans_VratIxsPriEsuVyhodnocen2(GString a_hodnota)
		{
			return I32("SELECT COUNT(*) FROM " + T("sesu") + " WHERE ixs_pri = ? AND s_ess = 30", a_hodnota);
		}

		public GInt16 Trans_VratIxsPriHistDok(GString a_hodnota, GInt16 a_priznak)
		{
			return I16("SELECT COUNT(*) FROM vas.wflhpis WHERE ixp IN (SELECT ixp FROM " + T("spid") + " WHERE ixs_pri = ?) AND typ >= ?", a_hodnota, a_priznak);
		}

		public GString Trans_VratIxsPriIxpNab(GString a_hodnota, GInt16 a_priznak)
		{
			// Returns the offer document of a bidder row with a state at or above a_priznak.
			return S("SELECT ixp_nab FROM " + T("sesu") + " WHERE ixs_pri = ? AND s_ess >= ?", a_hodnota, a_priznak);
		}

		public GString Trans_VratIxsPriIxpNab2(GString a_pri, GInt16 a_priznak)
		{
			// Despite its name, a_priznak is matched as the offer part number.
			return S("SELECT ixp_nab FROM " + T("sesu") + " WHERE ixs_pri = ? AND por_cis_nab = ?", a_pri, a_priznak);
		}

		public GString Trans_VratIxsPriIxpNab3(GString a_hodnota, GInt16 a_por_cis_nab)
		{
			return S("SELECT ixp_nab FROM " + T("sesu") + " WHERE ixs_pri = ? AND por_cis_nab = ?", a_hodnota, a_por_cis_nab);
		}

		public GString Trans_VratIxsPriIxpNabSsl(GString a_hodnota, GInt32 a_hodnota2, GInt16 a_hodnota3)
		{
			return S("SELECT ixp_nab FROM " + T("sesu") + " WHERE ixs_pri = ? AND cis_por = ? AND por_cis_nab = ?", a_hodnota, a_hodnota2, a_hodnota3);
		}

		public GString Trans_VratIxsPriIxsEsu(GString ixs_pri, GInt16 por_cis_nab)
		{
			return S("SELECT ixs_esu FROM " + T("sesu") + " WHERE ixs_pri = ? AND por_cis_nab = ?", ixs_pri, por_cis_nab);
		}

		public GString Trans_VratIxsPriIxsFunKomp(GString a_hodnota)
		{
			return S("SELECT ixs_fun_komp FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GInt16 Trans_VratIxsPriJistota(GString a_hodnota)
		{
			// The s_jis value of the request's documents, 0 when none.
			return I16("SELECT s_jis FROM " + T("spid") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GString Trans_VratIxsPriKniha(GString a_hodnota)
		{
			return S("SELECT ixp_den FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GInt16 Trans_VratIxsPriKorektIxpStav(GString a_hodnota)
		{
			return I16("SELECT priz_kort FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GString Trans_VratIxsPriKorektIxpWho(GString a_hodnota)
		{
			// Returns the change author only while priz_kort is 1, and an empty text otherwise.
			return S("SELECT zmenu_prov FROM " + T("spri") + " WHERE ixs_pri = ? AND priz_kort = 1", a_hodnota);
		}

		public GInt16 Trans_VratIxsPriKri(GString a_hodnota)
		{
			return I16("SELECT cis_kri FROM " + T("spid") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GString Trans_VratIxsPriLastIxp(GString a_hodnota)
		{
			// The highest document key of the request, the same as Trans_VratIxpAktual.
			return S("SELECT MAX(ixp) FROM " + T("spid") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GInt16 Trans_VratIxsPriLim(GString a_hodnota)
		{
			return I16("SELECT lim_zac FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GInt32 Trans_VratIxsPriPocCisPor(GString a_pid)
		{
			// The number of distinct cis_por values among the request's bidders.
			return I32("SELECT COUNT(DISTINCT cis_por) FROM " + T("sesu") + " WHERE ixs_pri = ?", a_pid);
		}

		public GInt32 Trans_VratIxsPriPocDok(GString a_hodnota)
		{
			return I32("SELECT COUNT(*) FROM " + T("spid") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GInt32 Trans_VratIxsPriPocZad(GString ixsPri)
		{
			// The number of part requests below the given one, the same count as prChild in
			// ParamsDetailXxx.
			return I32("SELECT COUNT(*) FROM " + T("spri") + " WHERE ixs_pri_nad = ?", ixsPri);
		}

		public GInt16 Trans_VratIxsPriPorcis(GString a_pid, GInt32 a_cis, GInt16 a_priznak)
		{
			// The highest offer part in cis_por whose bidders reached at least the given state; 0
			// when none.
			return I16("SELECT MAX(por_cis_nab) FROM " + T("sesu") + " WHERE ixs_pri = ? AND cis_por = ? AND s_ess >= ?", a_pid, a_cis, a_priznak);
		}

		public GInt32 Trans_VratIxsPriPorcisCount(GString a_pid, GInt32 a_cis, GInt16 a_por)
		{
			return I32("SELECT COUNT(*) FROM " + T("sesu") + " WHERE ixs_pri = ? AND cis_por = ? AND por_cis_nab = ?", a_pid, a_cis, a_por);
		}

		public GInt32 Trans_VratIxsPriPorcisCountUko(GString a_pid, GInt32 a_cis, GInt16 a_por)
		{
			// Counts rows of one offer part with s_ess 80; the Zuk variant below counts s_ess 90.
			return I32("SELECT COUNT(*) FROM " + T("sesu") + " WHERE ixs_pri = ? AND cis_por = ? AND por_cis_nab = ? AND s_ess = 80", a_pid, a_cis, a_por);
		}

		public GInt32 Trans_VratIxsPriPorcisCountZuk(GString a_pid, GInt32 a_cis, GInt16 a_por)
		{
			return I32("SELECT COUNT(*) FROM " + T("sesu") + " WHERE ixs_pri = ? AND cis_por = ? AND por_cis_nab = ? AND s_ess = 90", a_pid, a_cis, a_por);
		}

		public GString Trans_VratIxsPriPorcisIxp(GString a_pid, GInt32 a_cis_por, GInt16 a_por_cis_nab)
		{
			return S("SELECT ixp_nab FROM " + T("sesu") + " WHERE ixs_pri = ? AND cis_por = ? AND por_cis_nab = ?", a_pid, a_cis_por, a_por_cis_nab);
		}

		public GString Trans_VratIxsPriPorcisIxpZuk(GString a_pid, GInt32 a_cis, GInt16 a_por)
		{
			return S("SELECT ixp_nab FROM " + T("sesu") + " WHERE ixs_pri = ? AND cis_por = ? AND por_cis_nab = ? AND s_ess = 90", a_pid, a_cis, a_por);
		}

		public GInt16 Trans_VratIxsPriPrizPredOzn(GString a_hodnota)
		{
			return I16("SELECT priz_pred_ozn FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GString Trans_VratIxsPriPrizRsN(GString a_hodnota)
		{
			return S("SELECT priz_rs_nad FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public string Trans_VratIxsPriPrizRsPodri(GString a_hodnota)
		{
			// Trimmed and handed out as a plain string.
			return (string)S("SELECT priz_rs_dil FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota).Trim();
		}

		public string Trans_VratIxsPriPrizXxx(GString a_hodnota, string l_pole)
		{
			// l_pole names the column of the request row that is read.
			return (string)S("SELECT " + l_pole + " FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota).Trim();
		}

		public GInt16 Trans_VratIxsPriProStavy(GString a_hodnota, GInt16 a_priznak, GInt16 a_por_cis_nab)
		{
			// Counts rows of one offer part in exactly the given state.
			return I16("SELECT COUNT(*) FROM " + T("sesu") + " WHERE ixs_pri = ? AND s_ess = ? AND por_cis_nab = ?", a_hodnota, a_priznak, a_por_cis_nab);
		}

		public GInt32 Trans_VratIxsPriProuzaStav(GString a_hodnota)
		{
			return I32("SELECT COUNT(*) FROM " + T("spid") + " WHERE ixs_pri = ? AND s_ess = 90", a_hodnota);
		}

		public GString Trans_VratIxsPriRelCasChild(GString a_hodnota)
		{
			// The lowest part key among the parts flagged priz_relcas_c 1.
			return S("SELECT MIN(ixs_pri) FROM " + T("spri") + " WHERE ixs_pri_nad = ? AND priz_relcas_c = 1", a_hodnota);
		}

		public GString Trans_VratIxsPriRelcas(GString a_hodnota)
		{
			return S("SELECT priz_relcas_c FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GInt16 Trans_VratIxsPriRok(GString a_hodnota, GString a_hodnota2)
		{
			// a_hodnota is matched as the request key and a_hodnota2 as its main document.
			return I16("SELECT rok_zal FROM " + T("spri") + " WHERE ixs_pri = ? OR ixp = ?", a_hodnota, a_hodnota2);
		}

		public GInt16 Trans_VratIxsPriSVz(GString a_hodnota)
		{
			return I16("SELECT s_vz FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GInt32 Trans_VratIxsPriSVzCasti(GString a_hodnota)
		{
			// Counts the part requests that have an s_vz set.
			return I32("SELECT COUNT(*) FROM " + T("spri") + " WHERE ixs_pri_nad = ? AND s_vz IS NOT NULL", a_hodnota);
		}

		public GDecimal Trans_VratIxsPriSerCisCVopa(GString ixs_pri, GInt32 por_cis_nab, GInt32 ser_cis)
		{
			// The amount of one serial number in vas.evzvopa, 0 when missing.
			return D("SELECT c FROM vas.evzvopa WHERE ixs_pri = ? AND por_cis_nab = ? AND ser_cis = ?", ixs_pri, por_cis_nab, ser_cis);
		}

		public GInt32 Trans_VratIxsPriSerCisDupVopa(GString ixs_pri, GInt32 por_cis_nab)
		{
			// COUNT(*) minus COUNT(DISTINCT ser_cis) gives the number of surplus rows. Example:
			// serial numbers 1, 2, 2 and 3 give 4 - 3 = 1. Rows with a NULL ser_cis are also
			// counted as surplus, since COUNT(DISTINCT) ignores NULLs.
			return I32("SELECT COUNT(*) - COUNT(DISTINCT ser_cis) FROM vas.evzvopa WHERE ixs_pri = ? AND por_cis_nab = ?", ixs_pri, por_cis_nab);
		}

		public GInt32 Trans_VratIxsPriSerCisVopa(GString ixs_pri, GInt32 por_cis_nab)
		{
			// The highest serial number of the offer part, 0 when none.
			return I32("SELECT MAX(ser_cis) FROM vas.evzvopa WHERE ixs_pri = ? AND por_cis_nab = ?", ixs_pri, por_cis_nab);
		}

		public GDate Trans_VratIxsPriTrmPln(GString a_hodnota, GInt16 a_priznak)
		{
			// Flag 1 reads the planned date dat_trm_pln_pl, and any other flag dat_real_p.
			return Dt("SELECT " + (a_priznak == 1 ? "dat_trm_pln_pl" : "dat_real_p") + " FROM " + T("spid") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GInt16 Trans_VratIxsPriUrc(GString a_hodnota)
		{
			return I16("SELECT pred_urc FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GString Trans_VratIxsPriUvere(GString a_hodnota)
		{
			return S("SELECT ixp FROM vas.wfllpub WHERE ixp_zdroj IN (SELECT ixp FROM " + T("spid") + " WHERE ixs_pri = ?)", a_hodnota);
		}

		public GString Trans_VratIxsPriValid(GString a_hodnota)
		{
			return S("SELECT ixs_pri FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GString Trans_VratIxsPriVprc(GString a_hodnota, GInt16 a_priz_fin, GInt16 a_fin_od, GInt16 a_priznak)
		{
			// With a_priz_fin 0 the year is ignored. Otherwise only active links from year
			// a_fin_od on count. a_priznak does not take part.
			return S("SELECT MIN(cislo) FROM " + T("vprc") + " WHERE ixs_pri = ? AND aktivita = 100 AND (? = 0 OR rok >= ?)", a_hodnota, a_priz_fin, a_fin_od);
		}

		public GString Trans_VratIxsPriVratIxpKeKtg(GString a_hodnota, GInt16 a_ktg_typ)
		{
			// The newest document of the request with the given kind.
			return S("SELECT MAX(ixp) FROM " + T("spid") + " WHERE ixs_pri = ? AND ktg_typ = ?", a_hodnota, a_ktg_typ);
		}

		public GInt16 Trans_VratIxsPriVyhodnotCastky(GString a_hodnota, GInt16 a_priznak, GDecimal a_c_sch)
		{
			GDecimal c = Trans_VratIxsPriCastky(a_hodnota, a_priznak);
			// D returns 0 and not NULL for a missing amount, so in practice the result is -1 when
			// the stored amount exceeds a_c_sch and 1 otherwise. Example: 120 against 100 gives
			// -1, 80 against 100 gives 1. A NULL a_c_sch gives 0.
			return new GInt16((short)(c.IsNull || a_c_sch.IsNull ? 0 : c.Value > a_c_sch.Value ? -1 : 1));
		}

		public GString Trans_VratIxsPriVyzvy(GString a_hodnota)
		{
			return S("SELECT poc_vyz FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GString Trans_VratIxsPriVyzvy2(GString a_hodnota)
		{
			// Counts bidders with a dat_vyz and returns the count as text.
			return S("SELECT COUNT(*) FROM " + T("sesu") + " WHERE ixs_pri = ? AND dat_vyz IS NOT NULL", a_hodnota);
		}

		public GInt16 Trans_VratIxsPriZakon(GString a_hodnota, GInt16 a_ktg_typ)
		{
			// A negative a_ktg_typ makes the condition false, so I16's default 0 comes back. A
			// NULL a_ktg_typ counts as 0 and passes.
			return I16("SELECT cis_zakon FROM " + T("spri") + " WHERE ixs_pri = ? AND COALESCE(?, 0) >= 0", a_hodnota, a_ktg_typ);
		}

		public GString Trans_VratIxsPriZastZad(GString a_hodnota)
		{
			return S("SELECT zast_zad FROM " + T("spri") + " WHERE ixs_pri = ?", a_hodnota);
		}

		public GInt16 Trans_VratIxsSEle(GString a_hodnota)
		{
			return I16("SELECT s_ele FROM vas.wflspid WHERE ixp = ?", a_hodnota);
		}

		public GString Trans_VratIxsSu(GString a_pid)
		{
			return S("SELECT ixs_su_akt FROM vas.wflspid WHERE ixp = ?", a_pid);
		}

		public GString Trans_VratIxsTypTxt(GString a_hodnota)
		{
			return S("SELECT nazev FROM vas.sslstyp WHERE ixs_typ = ?", a_hodnota);
		}

		public GString Trans_VratIxsTypZSsl(GString a_hodnota)
		{
			return S("SELECT ixs_typ FROM vas.wflspid WHERE ixp = ?", a_hodnota);
		}

		public GString Trans_VratKatSout(GInt16 a_pid)
		{
			return S("SELECT nazev FROM vas.evzcsvz WHERE s_vz = ?", a_pid);
		}

		public GString Trans_VratKrkRozpis(GString a_hodnota, GInt16 a_hodnota2, GInt16 a_priznak)
		{
			// Returns the kind key only when it has the given ktg_typ and a priz at or above the
			// flag.
			return S("SELECT ixs_krk FROM " + T("skrk") + " WHERE ixs_krk = ? AND ktg_typ = ? AND priz >= ?", a_hodnota, a_hodnota2, a_priznak);
		}

		public GInt16 Trans_VratKtgTyp(GString a_hodnota)
		{
			// Reads ktg_typ of one document in <agenda>spid, 0 when missing.
			return I16("SELECT ktg_typ FROM " + T("spid") + " WHERE ixp = ?", a_hodnota);
		}

		public GInt16 Trans_VratKtgTypZSsl(GString a_hodnota)
		{
			return I16("SELECT ktg_typ FROM vas.wflspid WHERE ixp = ?", a_hodnota);
		}

		public GString Trans_VratLimZac(GInt16 a_pid)
		{
			return S("SELECT nazev FROM vas.evzclim WHERE lim_zac = ?", a_pid);
		}

		public GString Trans_VratNks(GString a_pid)
		{
			return S("SELECT nks FROM vas.smlspid WHERE ixp = ?", a_pid);
		}

		public GString Trans_VratOkresKra(GString a_hodnota)
		{
			return S("SELECT okres FROM vas.ginsesu WHERE ixs_esu = ?", a_hodnota);
		}

		public GInt16 Trans_VratPozadavky()
		{
			// Counts lines with up_stav 0 in the current year across all requests of the agenda.
			return I16("SELECT COUNT(*) FROM " + T("spol") + " WHERE up_stav = 0 AND rok = ?", EkoParams.Rok);
		}

		public GString Trans_VratPrForma(GString a_ixs_pri, GInt32 a_cis_por, GString a_ixs_esu, GInt16 a_por_cis_nab)
		{
			return S("SELECT pr_forma FROM " + T("sesu") + " WHERE ixs_pri = ? AND cis_por = ? AND ixs_esu = ? AND por_cis_nab = ?", a_ixs_pri, a_cis_por, a_ixs_esu, a_por_cis_nab);
		}

		public GString Trans_VratPredUrc(GInt16 a_pid)
		{
			return S("SELECT nazev FROM vas.evzcpri WHERE pred_urc = ?", a_pid);
		}

		public GString Trans_VratPredmZak(GString a_pid)
		{
			return S("SELECT nazev FROM " + T("spid") + " WHERE ixp = ?", a_pid);
		}

		public GInt16 Trans_VratSZv(GInt16 a_pid)
		{
			return I16("SELECT COUNT(*) FROM vas.evzcsvz WHERE s_vz = ?", a_pid);
		}

		public GString Trans_VratSmlAllAbout(GString a_pid, GInt16 a_priznak)
		{
			// 1 returns ac_sml, 2 the name, and any other flag ixp. a_pid may be a contract
			// document or a request key.
			return S("SELECT " + (a_priznak == 1 ? "ac_sml" : a_priznak == 2 ? "nazev" : "ixp") + " FROM vas.smlspid WHERE ixp = ? OR ixs_pri = ?", a_pid, a_pid);
		}

		public GString Trans_VratSmlouvuK(GString a_pid)
		{
			return S("SELECT ixp FROM vas.smlspid WHERE ixs_pri = (SELECT ixs_pri FROM " + T("spid") + " WHERE ixp = ?)", a_pid);
		}

		public GString Trans_VratSmlouvuKTt(GString a_pid)
		{
			return S("SELECT ac_sml FROM vas.smlspid WHERE ixs_pri = (SELECT ixs_pri FROM " + T("spid") + " WHERE ixp = ?)", a_pid);
		}

		public GString Trans_VratSmlouvuKTtt(GString a_pid)
		{
			return S("SELECT nazev FROM vas.smlspid WHERE ixs_pri = (SELECT ixs_pri FROM " + T("spid") + " WHERE ixp = ?)", a_pid);
		}

		public GInt16 Trans_VratSpolKompValid(GString a_hodnota, GString a_ixp_nab, GString a_komp_val)
		{
			// Counts the request's lines of one offer document that carry the given ico.
			return I16("SELECT COUNT(*) FROM " + T("spol") + " WHERE ixs_pri = ? AND ixp_nab = ? AND ico = ?", a_hodnota, a_ixp_nab, a_komp_val);
		}

		public string Trans_VratTypKomplet()
		{
			return NactiParam("xxx_def_typkom");
		}

		public GInt32 Trans_VratTypParam()
		{
			// The number of rows in vas.evzcsvz.
			return I32("SELECT COUNT(*) FROM vas.evzcsvz");
		}

		public GString Trans_VratVabu(GString a_hodnota, GInt16 a_priznak)
		{
			// Flag 2 returns sk_ci and any other flag bu_ci of the bidder register.
			return S("SELECT " + (a_priznak == 2 ? "sk_ci" : "bu_ci") + " FROM vas.ginsesu WHERE ixs_esu = ?", a_hodnota);
		}

		public GString Trans_VratVabu2(GString a_hodnota_bu, GString a_hodnota_sk, GInt16 a_priznak)
		{
			// Finds a bidder by account and bank code among rows at or above the state.
			return S("SELECT ixs_esu FROM " + T("sesu") + " WHERE bu_ci = ? AND sk_ci = ? AND s_ess >= ?", a_hodnota_bu, a_hodnota_sk, a_priznak);
		}

		public GString Trans_VratVabuValid(GString a_hodnota, GString a_hodnota_a, GString a_hodnota_b)
		{
			return S("SELECT ixs_esu FROM " + T("sesu") + " WHERE ixs_esu = ? AND bu_ci = ? AND vs_dzd = ?", a_hodnota, a_hodnota_a, a_hodnota_b);
		}

		public GString Trans_VratVabuValid2(GString a_hodnota_bu, GString a_hodnota_sk, GString a_hodnota_a, GString a_hodnota_b)
		{
			return S("SELECT ixs_esu FROM " + T("sesu") + " WHERE bu_ci = ? AND sk_ci = ? AND vs_dzd = ? AND ss_dzd = ?", a_hodnota_bu, a_hodnota_sk, a_hodnota_a, a_hodnota_b);
		}

		public GInt16 Trans_VratValidAcAg(GString a_hodnota, GString a_kniha, GString a_pripad)
		{
			// Counts other requests in the same book with the same ac_ag. 0 means the number is
			// still free, since the request itself is excluded.
			return I16("SELECT COUNT(*) FROM " + T("spri") + " WHERE ac_ag = ? AND ixp_den = ? AND ixs_pri <> ?", a_hodnota, a_kniha, a_pripad);
		}

		public GString Trans_VratVkpr(GString a_hodnota)
		{
			// The lowest active link number of the request.
			return S("SELECT MIN(cislo) FROM " + T("vkpr") + " WHERE ixs_pri = ? AND aktivita = 100", a_hodnota);
		}

		public GString Trans_VratVoks(GString a_ixs_pri, GInt32 a_cislo, GString a_ixp, GInt16 a_priznak)
		{
			// Flag 2 returns popis_oks and any other flag ixs_oko.
			return S("SELECT " + (a_priznak == 2 ? "popis_oks" : "ixs_oko") + " FROM vas.evzvoks WHERE ixs_pri = ? AND cislo = ? AND ixp = ?", a_ixs_pri, a_cislo, a_ixp);
		}

		public GString Trans_VratVprc(GString a_hodnota)
		{
			return S("SELECT MIN(cislo) FROM " + T("vprc") + " WHERE ixs_pri = ? AND aktivita = 100", a_hodnota);
		}

		public GString Trans_VratVprcDet(GString a_hodnota, ref GString l_ixsCia)
		{
			// ixs_cia goes out through the ref parameter, and the lowest active link number is the
			// result.
			l_ixsCia = S("SELECT MIN(ixs_cia) FROM " + T("vprc") + " WHERE ixs_pri = ? AND aktivita = 100", a_hodnota);
			return S("SELECT MIN(cislo) FROM " + T("vprc") + " WHERE ixs_pri = ? AND aktivita = 100", a_hodnota);
		}

		public GString Trans_VratVprcWait(GString a_hodnota)
		{
			// Like Trans_VratVprc, but for rows with aktivita 200; Trans_VratVprcWaiting runs the
			// same statement.
			return S("SELECT MIN(cislo) FROM " + T("vprc") + " WHERE ixs_pri = ? AND aktivita = 200", a_hodnota);
		}

		public GString Trans_VratVprcWaiting(GString a_hodnota)
		{
			return S("SELECT MIN(cislo) FROM " + T("vprc") + " WHERE ixs_pri = ? AND aktivita = 200", a_hodnota);
		}

		public GString Trans_VratVysRiz(GInt16 a_pid)
		{
			return S("SELECT nazev FROM vas.evzcvri WHERE vys_riz = ?", a_pid);
		}

		public GInt16 Trans_VratXxxKtgTyp(GString a_ixp)
		{
			return I16("SELECT ktg_typ FROM " + T("spid") + " WHERE ixp = ?", a_ixp);
		}

		public GString Trans_ZjistiAcVerZak(GString a_ixs_pri)
		{
			return S("SELECT ac_ver_zak FROM " + T("spri") + " WHERE ixs_pri = ?", a_ixs_pri);
		}

		public GDecimal Trans_ZjistiC(GString a_ixs_pri)
		{
			return D("SELECT c FROM " + T("spri") + " WHERE ixs_pri = ?", a_ixs_pri);
		}

		public GDecimal Trans_ZjistiCPol(GString a_ixs_pri)
		{
			return D("SELECT SUM(c) FROM " + T("spol") + " WHERE ixs_pri = ?", a_ixs_pri);
		}

		public GDecimal Trans_ZjistiCSch(GString a_ixs_pri)
		{
			return D("SELECT c_sch FROM " + T("spri") + " WHERE ixs_pri = ?", a_ixs_pri);
		}

		public GInt16 Trans_ZjistiEpk(GString a_ixs_pri, GString a_ixp, GString a_hodnota)
		{
			// Counts the request's other documents, excluding a_ixp, whose s_sgn equals a_hodnota.
			return I16("SELECT COUNT(*) FROM vas.wflspid WHERE ixp IN (SELECT ixp FROM " + T("spid") + " WHERE ixs_pri = ?) AND ixp <> ? AND s_sgn = ?", a_ixs_pri, a_ixp, a_hodnota);
		}

		public GString Trans_ZjistiKomp(GString a_pid)
		{
			// Looked up by the request's main document ixp and not by ixs_pri.
			return S("SELECT ixs_fun_komp FROM " + T("spri") + " WHERE ixp = ?", a_pid);
		}

		public GString Trans_ZjistiRadTxt(GString a_ixp_den)
		{
			return S("SELECT nazev FROM vas.smlsden WHERE ixp_den = ?", a_ixp_den);
		}

		public GDecimal Trans_ZjistiSmlC(GString a_ixs_pri)
		{
			// Sums c of all contract documents of the request in vas.smlspid.
			return D("SELECT SUM(c) FROM vas.smlspid WHERE ixs_pri = ?", a_ixs_pri);
		}

		public GDecimal Trans_ZjistiSmlCPol(GString a_ixs_pri)
		{
			return D("SELECT SUM(c_pol) FROM vas.smlspid WHERE ixs_pri = ?", a_ixs_pri);
		}

		public GInt16 Trans_ZjistiSmlCPolRadku(GString a_ixs_pri, GInt32 a_por_cis, ref GDecimal c_pol, ref GDecimal c_smlPol, ref GDecimal c_smlPolSuma)
		{
			// Reads the line amount, the contract amounts for that line and the contract amounts
			// for the whole request. All three go out through ref parameters.
			c_pol = D("SELECT c FROM " + T("spol") + " WHERE ixs_pri = ? AND por_cis = ?", a_ixs_pri, a_por_cis);
			c_smlPol = D("SELECT SUM(c_pol) FROM vas.smlspid WHERE ixs_pri = ? AND por_cislo_nab = ?", a_ixs_pri, a_por_cis);
			c_smlPolSuma = D("SELECT SUM(c_pol) FROM vas.smlspid WHERE ixs_pri = ?", a_ixs_pri);
			return new GInt16((short)(c_smlPol.Value > c_pol.Value ? -1 : 1));
		}

		public GInt32 Trans_ZjistiVzc()
		{
			// Counts the requests founded in the current year; the u variant below keeps only
			// those with s_dgr above 0.
			return I32("SELECT COUNT(*) FROM " + T("spri") + " WHERE rok_zal = ?", EkoParams.Rok);
		}

		public GInt32 Trans_ZjistiVzcu()
		{
			return I32("SELECT COUNT(*) FROM " + T("spri") + " WHERE rok_zal = ? AND s_dgr > 0", EkoParams.Rok);
		}

		public GInt32 Trans_ZjistiVzrad()
		{
			// The same counts on the document table; the u variant keeps documents with evz_stav
			// above 0.
			return I32("SELECT COUNT(*) FROM " + T("spid") + " WHERE rok_zal = ?", EkoParams.Rok);
		}

		public GInt32 Trans_ZjistiVzradu()
		{
			return I32("SELECT COUNT(*) FROM " + T("spid") + " WHERE rok_zal = ? AND evz_stav > 0", EkoParams.Rok);
		}

		public GInt32 Trans_GetWflOpravneni(GString a_ixp, ref GInt32 a_typ_prist, ref GString a_typ_prist_txt, ref GString a_typ_prist_zkr)
		{
			// The overload with ref outputs forwards to Trans_SpgWflElpPrist and returns the same
			// access type.
			return Trans_SpgWflElpPrist(a_ixp, ref a_typ_prist, ref a_typ_prist_txt, ref a_typ_prist_zkr);
		}

		/// <summary>Releases all financing lines of a request (a_priznak 1 cancels them) and, when asked, its approval too.</summary>
		public GInt16 Trans_Commit_Uvolneni(GString a_hodnota, GInt16 a_priznak, bool a_zda_i_shv)
		{
			// All lines of the request change: flag 1 gives 900 and any other flag gives 20. The
			// amounts are left alone, unlike the per-line variant.
			SQL.Execute("UPDATE " + T("spol") + " SET up_stav = ? WHERE ixs_pri = ?", a_priznak == 1 ? new GInt16(900) : new GInt16(20), a_hodnota);
			// When asked, only s_sch is reset. c_sch and dat_sch stay as they are, unlike in
			// Trans_Commit_Odschvaleni.
			if (a_zda_i_shv)
				SQL.Execute("UPDATE " + T("spri") + " SET s_sch = 0 WHERE ixs_pri = ?", a_hodnota);
			return new GInt16(1);
		}

		#endregion Trans_ bodies of the generated wrappers
	}
}
