/*
 * Builds parts of the workflow server's document search and loads its results. Free text becomes
 * one index-table condition per word, filter enums become extra conditions, and the FillDataTable
 * helpers run the final SELECT and decorate each row with icon columns. A search builds up a FROM
 * string and a GWhereBuilder, passing them by ref. Joins and conditions pile up in them across
 * calls, and PrepareWhereFulltext checks the FROM text to see whether the index tables are already
 * joined. A TypDatabazeEnum picks the tables the SELECT reads: the plain ones, the xx-suffixed set
 * from ToArch, or a UNION of both.
 */
using System;
using System.Data;
using System.Linq;
using Telvovio.Documents;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Gin.Server;
using Telvovio.Support.Database;
using Telvovio.Wfl.Interface;

namespace Telvovio.Wfl.Server {
	public partial class GWflSearch : GWflCommon, ELDENIAServerGenerator482, IGWflSearch {
		#region definice promennych
		GWflLog wflLog = new GWflLog();
		#endregion

		#region kriteria
		/// <summary>
		/// Correlated EXISTS on wflspid.ixp. The outer query needs the wflspid alias, and the
		/// single ? placeholder needs exactly one bound value per use.
		/// </summary>
		string m_sKriteriumAndWherePart = "EXISTS ( SELECT * FROM vas.wfltixp wfltixp WHERE wfltixp.log_por_cislo = ? AND wfltixp.ixp = wflspid.ixp ) ";

		/// <summary>
		/// Same lookup as the EXISTS variant, written as an IN subquery. It also needs the wflspid
		/// alias and one bound value.
		/// </summary>
		string m_sKriteriumOrWherePart = "wflspid.ixp IN ( SELECT ixp FROM vas.wfltixp wfltixp WHERE wfltixp.log_por_cislo = ? AND wfltixp.ixp = wflspid.ixp ) ";
		#endregion

		#region Vytvoreni with Dotazu
		#region objekty, vlastnosti
		/// <summary>
		/// Turns a single-value text condition into word-index conditions. It throws when
		/// gin_ftxvyhldb is 0 or 2, when Where has other than one operator value, or when the value
		/// is not a GString. The text is lowercased and split on space, '&amp;' and ','. Only
		/// trimmed parts longer than one character count, so "a &amp; ab" searches just "ab". A
		/// word with more index hits than gin_ftxvyhldbmz (50000 if unset) raises a non-fatal error
		/// naming that word. If no part qualifies, nothing is added and Where is left as passed.
		/// </summary>
		void PrepareWhereFulltext(string IndexySloupcu, string IndexySloupcu2, GObecneHledaniFilter Filter, ref string From, ref GWhere Where, ref GWhereBuilder WhereBuilder) {
			if (Configuration.GetDatabaseParameter("gin_ftxvyhldb", 0) == 0 || Configuration.GetDatabaseParameter("gin_ftxvyhldb", 0) == 2) {
				throw new GWflServerException(23401802, 23421241);
			}
			if (Where.OperatorValueList.Length != 1) {
				throw new GWflServerException(23401803, 23421242);
			}
			if (!(Where.Value is GString)) {
				throw new GWflServerException(23401742, 23421236);
			}
			GString Text = Where.Value as GString;
			string[] allTexts = ((GString)Text.ToString().ToLower()).BaseValueTrimmed.Split(new char[] { ' ', '&', ',' });
			foreach (string partText in allTexts) {
				string newText = partText.Trim();
				if (newText.Length > 1) {
					if (Database.SQL.SelectCount("SELECT COUNT(*) " +
						" FROM vas.wflsidx wflsidx, vas.wfldidx wfldidx " +
						" WHERE " +
						"   wflsidx.slovo_index = wfldidx.slovo_index AND " + IndexySloupcu + " AND " +
						"   slovo_text = ?", new GString(newText)) > Configuration.GetDatabaseParameter("gin_ftxvyhldbmz", 50000)) {
						throw new GNonFatalException(23401804, 23421243, new object[] { newText });
					}
					Where.Value = new GString(newText);
					// A '%' anywhere in the word switches the condition to LIKE, so "dok%" matches
					// every indexed word starting with "dok".
					if (newText.IndexOf('%') > -1) {
						Where.Operator = OperatorEnum.Like;
					}
					// The first word joins wfldidx and wflsidx straight into the main FROM. Later
					// words can't reuse those aliases, because one row can't hold two different
					// words. Each later word therefore gets its own EXISTS over the aliases
					// wflsidx2/wfldidx2, correlated on wflspid.ixp.
					if (From.IndexOf("wflsidx") < 0) {
						Where.CaseSensitive = true;
						Where.Column = "wflsidx.slovo_text";
						AddFromJoin("wfldidx", "ixp", ref From, WhereBuilder);
						From += ", vas.wflsidx wflsidx";
						WhereBuilder.Add("wflsidx.slovo_index = wfldidx.slovo_index");
						WhereBuilder.Add(IndexySloupcu);
					} else {
						Where.CaseSensitive = true;
						// Column must be set before Where.WhereQM is read on the next line, so the
						// generated fragment compares wflsidx2.slovo_text rather than the outer
						// alias.
						Where.Column = "wflsidx2.slovo_text";
						Where.SetTextWhereWithQM("EXISTS(SELECT wfldidx2.ixp FROM vas.wflsidx wflsidx2, vas.wfldidx wfldidx2 WHERE wfldidx2.ixp = wflspid.ixp" +
																		 " AND " + IndexySloupcu2 +
																		 " AND wfldidx2.slovo_index = wflsidx2.slovo_index AND " + Where.WhereQM + ")", Where.WhereValues);
					}
					WhereBuilder.Add(Where);
					// A fresh GWhere replaces the ref argument after each word so the next word
					// cannot overwrite a condition already handed to WhereBuilder. The caller gets
					// this fresh object back.
					Where = new GWhere(Filter);
				}
			}
		}

		/// <summary>
		/// Adds ",vas.&lt;table&gt; &lt;table&gt;" to the FROM text and a join condition
		/// table.joinCol=joinColAndTable2. Presence is a substring test, so the table counts as
		/// already joined if its name appears anywhere in from, including inside a longer alias.
		/// </summary>
		void AddFromJoin(string table
						, string joinCol
						, string joinColAndTable2
						, ref string from
						, GWhereBuilder @where) {
			if (from.IndexOf(table) >= 0) {
				return;
			}
			from += ",vas." + table + " " + table + " ";
			@where.Add(table + "." + joinCol + "=" + joinColAndTable2);
		}
		#endregion

		#region archiv
		/// <summary>
		/// Rewrites a SELECT to read the xx-suffixed tables by plain text replacement of five vas.*
		/// names. Every occurrence changes, in joins and subqueries alike.
		/// </summary>
		protected virtual string ToArch(string select) {
			select = select.Replace("vas.wflspid", "vas.wflspidxx");
			select = select.Replace("vas.sslspid", "vas.sslspidxx");
			select = select.Replace("vas.sslsdcj", "vas.sslsdcjxx");
			select = select.Replace("vas.wflspio", "vas.wflspioxx");
			select = select.Replace("vas.wfldprj", "vas.wfldprjxx");
			return select;
		}
		#endregion

		/// <summary>
		/// Odstraní znaky, které zakazuje fultext index
		/// </summary>
		/// <param name="HledanyText">Původní text</param>
		/// <returns>Upravený text</returns>
		protected GString OdstranNezadouciZnakyFtxHledani(GString HledanyText) {
			// Example: "smlouva-2020/a.b" becomes "smlouva 2020 a b" and "%%x" becomes "%x". The
			// punctuation replacements run after the space collapsing, so they can leave runs of
			// spaces.
			return new GString(HledanyText.ToString()
				.Replace("  ", " ")
				.Replace("   ", " ")
				.Replace("   ", " ")
				.Replace("%%", "%")
				.Replace(";", " ")
				.Replace(",", " ")
				.Replace(".", " ")
				.Replace("-", " ")
				.Replace("/", " ")
				.Replace(@"\", " ")
				.Replace("+", " ")
				.Replace("_", " ")
				.Replace("'", " ")
				.Replace("\"", " ")
				.Replace(",", " ")
				.Replace(".", " ")
				.Replace("!", " "));
		}
		#endregion

		#region hlavicky
		protected void FillDataTableDoctypeElBitmap(TypDatabazeEnum typDb, ref DataTable _table, string select, GWhereBuilder where) {
			// Archivni reads only the xx tables. Vsechny keeps the plain select for the first half
			// and appends the rewritten one after UNION. The WHERE text is repeated for both
			// halves and WhereValuesUnion supplies values for both sets of placeholders. SQL UNION
			// also drops duplicate rows.
			if (typDb == TypDatabazeEnum.Archivni) {
				select = ToArch(select);
			}
			if (typDb == TypDatabazeEnum.Vsechny) {
				FillDataTable(_table, select + where.WhereQM + " UNION " + ToArch(select) + where.WhereQM, where.WhereValuesUnion(where));
			} else {
				FillDataTable(_table, select, where);
			}
			AddImageColumnsDokSpis(_table);
		}

		protected void FillDataTableDoctypeElBitmap(TypDatabazeEnum typDb, ref GWflSearchDataSet _table, string select, GWhereBuilder where) {
			if (typDb == TypDatabazeEnum.Archivni) {
				select = ToArch(select);
			}
			if (typDb == TypDatabazeEnum.Vsechny) {
				FillDataTable(_table.WflDokumenty, select + where.WhereQM + " UNION " + ToArch(select) + where.WhereQM, where.WhereValuesUnion(where));
			} else {
				FillDataTable(_table.WflDokumenty, select, where);
			}
			AddImageColumnsDokSpis(_table.WflDokumenty);
		}

		protected void FillDataTableDoctypeElBitmap(TypDatabazeEnum typDb, ref DataTable _table, string select, GWhereBuilder where, string selectZaWhere) {
			if (typDb == TypDatabazeEnum.Archivni) {
				select = ToArch(select);
			}
			if (typDb == TypDatabazeEnum.Vsechny) {
				FillDataTable(_table, select + where.WhereQM + " UNION " + ToArch(select) + where.WhereQM, where.WhereValuesUnion(where));
			} else {
				FillDataTable(_table, select, where, selectZaWhere);
			}
			AddImageColumnsDokSpis(_table);
			// Unlike the other overloads, this variant also sets the classic workflow icons on
			// every loaded row.
			foreach (DataRow r in _table.Rows) {
				AddIkonyWflClassic(r);
			}
		}

		protected void FillDataTableDoctypeElBitmap(TypDatabazeEnum typDb, ref GWflSearchDataSet _table, string select, GWhereBuilder where, string selectZaWhere) {
			if (typDb == TypDatabazeEnum.Archivni) {
				select = ToArch(select);
			}
			if (typDb == TypDatabazeEnum.Vsechny) {
				FillDataTable(_table.WflDokumenty, select + where.WhereQM + " UNION " + ToArch(select) + where.WhereQM, where.WhereValuesUnion(where));
			} else {
				FillDataTable(_table.WflDokumenty, select, where, selectZaWhere);
			}
			AddImageColumnsDokSpis(_table.WflDokumenty);
			foreach (DataRow r in _table.WflDokumenty.Rows) {
				AddIkonyWflClassic(r);
			}
		}

		protected void FillDataTableDoctypeElBitmap(ref DataTable _table, string select) {
			FillDataTable(_table, select);
			AddImageColumnsDokSpis(_table);
		}

		protected void FillDataTableDoctypeElBitmap(ref GWflSearchDataSet _table, string select) {
			FillDataTable(_table.WflDokumenty, select);
			AddImageColumnsDokSpis(_table.WflDokumenty);
		}

		protected void FillDataTableDoctypeElBitmap(TypDatabazeEnum typDb, DataTable table, string select, GWhereBuilder where) {
			// DataColumnCollection.Add throws if the name exists, so the table must not already
			// contain these two columns. The SELECT must return priz_spis, typ_ag, s_fyz, s_ele,
			// s_prij, puvod and typ_spis, which GInt16.Parse reads for each row.
			table.Columns.Add("doctype_bitmap", typeof(PisemnostBitmap));
			table.Columns.Add("el_bitmap", typeof(PisemnostBitmap));
			if (typDb == TypDatabazeEnum.Archivni) {
				select = ToArch(select);
			}
			if (typDb == TypDatabazeEnum.Vsechny) {
				FillDataTable(table, select + where.WhereQM + " UNION " + ToArch(select) + where.WhereQM, where.WhereValuesUnion(where));
			} else {
				FillDataTable(table, select, where);
			}
			foreach (DataRow r in table.Rows) {
				// The doctype icon comes from the row's own type flags with a fixed second
				// argument of 100. AddIkonaElektronicka then fills the electronic-document icon
				// for the same row.
				r["doctype_bitmap"] = IkonaTypPisemnosti(GInt16.Parse(r["priz_spis"]), new GInt16(100), GInt16.Parse(r["typ_ag"]), GInt16.Parse(r["s_fyz"]), GInt16.Parse(r["s_ele"]), GInt16.Parse(r["s_prij"]), GInt16.Parse(r["puvod"]), GInt16.Parse(r["typ_spis"]), "");
				GWflCommon.AddIkonaElektronicka(r);
			}
		}

		/// <summary>
		/// Same icon decoration as the TypDatabazeEnum overloads, but positional values are bound
		/// directly and no table rewriting or UNION happens.
		/// </summary>
		protected void FillDataTableValuesDoctypeElBitmap(ref GWflSearchDataSet table, string select, IGDbType[] values) {
			table.WflDokumenty.Columns.Add("doctype_bitmap", typeof(PisemnostBitmap));
			table.WflDokumenty.Columns.Add("el_bitmap", typeof(PisemnostBitmap));
			FillDataTable(table.WflDokumenty, select, values);
			foreach (DataRow r in table.WflDokumenty.Rows) {
				r["doctype_bitmap"] = IkonaTypPisemnosti(GInt16.Parse(r["priz_spis"]), new GInt16(100), GInt16.Parse(r["typ_ag"]), GInt16.Parse(r["s_fyz"]), GInt16.Parse(r["s_ele"]), GInt16.Parse(r["s_prij"]), GInt16.Parse(r["puvod"]), GInt16.Parse(r["typ_spis"]), "");
				GWflCommon.AddIkonaElektronicka(r);
			}
		}

		protected void FillDataTableValuesDoctypeElBitmap(ref DataTable table, string select, IGDbType[] values) {
			table.Columns.Add("doctype_bitmap", typeof(PisemnostBitmap));
			table.Columns.Add("el_bitmap", typeof(PisemnostBitmap));
			FillDataTable(table, select, values);
			foreach (DataRow r in table.Rows) {
				r["doctype_bitmap"] = IkonaTypPisemnosti(GInt16.Parse(r["priz_spis"]), new GInt16(100), GInt16.Parse(r["typ_ag"]), GInt16.Parse(r["s_fyz"]), GInt16.Parse(r["s_ele"]), GInt16.Parse(r["s_prij"]), GInt16.Parse(r["puvod"]), GInt16.Parse(r["typ_spis"]), "");
				GWflCommon.AddIkonaElektronicka(r);
			}
		}

		protected void FillDataTableValuesDoctypeElBitmap(DataTable table, string select, IGDbType[] values) {
			table.Columns.Add("doctype_bitmap", typeof(PisemnostBitmap));
			table.Columns.Add("el_bitmap", typeof(PisemnostBitmap));
			FillDataTable(table, select, values);
			foreach (DataRow r in table.Rows) {
				r["doctype_bitmap"] = IkonaTypPisemnosti(GInt16.Parse(r["priz_spis"]), new GInt16(100), GInt16.Parse(r["typ_ag"]), GInt16.Parse(r["s_fyz"]), GInt16.Parse(r["s_ele"]), GInt16.Parse(r["s_prij"]), GInt16.Parse(r["puvod"]), GInt16.Parse(r["typ_spis"]), "");
				GWflCommon.AddIkonaElektronicka(r);
			}
		}

		/// <summary>
		/// Adds one condition per filter. A null filters array or builder returns with nothing
		/// added, enum values without a case are ignored, and a repeated filter adds its condition
		/// twice.
		/// </summary>
		private void VytvorWhereHledani(ref GWhereBuilder where, GFilter<GHledaniFulltextFilterEnum>[] filters) {
			if (filters == null || where == null) {
				return;
			}

			foreach (GFilter<GHledaniFulltextFilterEnum> filter in filters) {
				switch (filter.FilterId) {
					// The subquery refers to wfltdsr.ixs_ulo, so the outer query must already have
					// the wfltdsr alias in its FROM.
					case GHledaniFulltextFilterEnum.SasDokumenty:
						where.Add("wflspid.ixp IN (SELECT wflsepx.ixp FROM vas.wflsepx wflsepx WHERE wflsepx.ixb IN " +
								  " ( SELECT wflsixb.ixb FROM vas.wflsixb wflsixb" +
								  " WHERE wflsixb.ixs_ulo = wfltdsr.ixs_ulo))");
						break;
					case GHledaniFulltextFilterEnum.E12Dokumenty:
						where.Add("wflspri.s_ele", OperatorEnum.Equals, new GInt16(1));
						break;
				}
			}
		}

		#endregion
	}
}
