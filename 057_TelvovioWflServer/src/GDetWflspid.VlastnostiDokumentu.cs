/*
 * Reads single properties and lists of workflow documents, keyed mostly by the document key ixp,
 * straight from database tables. Most scalar getters query vas.wflspid first and fall back to
 * vas.wflspidxx only when the first query finds no row; they throw when neither table has one. The
 * getters that read spivzup, spiszup, sslstyp, ssldspi or wflstom use one table and no fallback.
 * Overloads without a newTransaction flag pass true. A true flag means ReinitServerContext runs
 * before the query and CondDbDisconnect runs in finally, while false reuses the caller's open
 * context. The Raw variants read through a private GDbCache connection instead, and every query
 * failure is rewrapped in GWflServerException carrying the trimmed key.
 */
namespace Telvovio.Wfl.Server
{
	using System;

	using Telvovio.General;
	using Telvovio.General.ApplicationInterface;
	using Telvovio.General.ApplicationServer;
	//using Telvovio.General.Collections; // namespace declared by no part
	using Telvovio.Support.Database;

	using Telvovio.Wfl.Interface;

	public partial class GDetWflspid : GWflsixp, IGDetWflspid
	{
		/// <summary>
		/// Returns the electronic file elements of one document as an untyped DataTable. The
		/// caller's filters are combined with fixed conditions: element type 0 or 20, the given
		/// ixp, the sixb-sepx join, and the latest active history row.
		/// </summary>
		public System.Data.DataTable SeznamElSouboruDokumentu(GString ixp, bool newTransaction, params GFilter<ColWflsepx>[] filters)
		{
			// Null and empty keys are rejected before any context is opened, so the finally block
			// never disconnects something this call did not open.
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(29300088, "ixp");
			}

			try
			{
				if ( newTransaction )
				{
					ReinitServerContext();
				}

				// The alias "sepx" must match the alias used in the FROM clause below, or the
				// caller's filters would reference an unknown table.
				GWhereBuilder b = VytvorWhere<ColWflsepx>("sepx", filters);
				b.Add("sepx.typ_elp IN (?,?)",new GInt16(0),new GInt16(20));
				b.Add("sepx.ixp = ?", ixp);
				b.Add("sepx.ixb = sixb.ixb");
				// Keeps a sixb row only if its ixb has a wflhixb row with the highest ser_cislo
				// among that ixb's aktivita 100 rows. If an ixb has no aktivita 100 history, Max
				// yields NULL, the comparison fails and the file is left out.
				b.Add("sixb.ixb = (SELECT wflhixb.ixb FROM vas.wflhixb wflhixb WHERE wflhixb.ixb = sixb.ixb AND wflhixb.ser_cislo = (SELECT Max(wflhixb2.ser_cislo) FROM vas.wflhixb wflhixb2 WHERE wflhixb2.ixb = sixb.ixb AND wflhixb2.aktivita = 100))");
				

				// The statement ends in "WHERE " so that FillDataTable can append the builder's
				// conditions. The scalar subqueries turn typ_elp and zmenu_prov codes into text,
				// and an unmatched code gives NULL in that column.
				string select = "SELECT sixb.ixb, " +
					"(SELECT wflctel.typ_elp_txt FROM vas.wflctel wflctel WHERE wflctel.typ_elp = sepx.typ_elp) as typ_elp_txt, " +
					"(SELECT wflctel.typ_elp_rsx FROM vas.wflctel wflctel WHERE wflctel.typ_elp = sepx.typ_elp) as typ_elp_rsx, " +
					"sixb.ixs_ulo, sixb.aktivita, sixb.soubor, sixb.soubor_pri, sixb.popis, "
					+ "sixb.kov_typ_soub, sixb.velikost, sixb.dat_zmena, "
					+ "(SELECT ginszmp.nazev_rf FROM vas.ginszmp ginszmp WHERE ginszmp.ixs_zmp = sixb.zmenu_prov) as zmenu_prov, "
					+ "sepx.s_sgn,  sepx.priz_ro,  sepx.priz_epk,  sepx.typ_elp  " +
					"FROM vas.wflsixb sixb, vas.wflsepx sepx WHERE ";
				System.Data.DataTable dt = new System.Data.DataTable();

				FillDataTable(dt, select, b);
				
				return dt;
			}
			catch (Exception e)
			{
				// Every failure, including SQL errors from FillDataTable, reaches the caller as
				// this exception with the trimmed ixp attached.
				throw new GWflServerException(29300087, 29550044, e, ixp.BaseValueTrimmed);
			}
			finally
			{
				// Disconnects only when this call reinitialized the context, so a caller-owned
				// transaction stays open when the flag is false.
				if ( newTransaction )
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Metoda vraci seznam dokumentu dotceneho subjektu.
		/// </summary>
		public SeznamLupaDataSet.SeznamLupaDataTable SeznamDokumentuDotcenehoSubjektu(GString ixsEsu, params GFilter<ColWflspid>[] filters)
		{
			return SeznamDokumentuDotcenehoSubjektu(ixsEsu, true, filters);
		}

		/// <summary>
		/// Unlike the other methods here, only a null key is rejected, and an empty ixsEsu still
		/// runs the query.
		/// </summary>
		public SeznamLupaDataSet.SeznamLupaDataTable SeznamDokumentuDotcenehoSubjektu(GString ixsEsu, bool newTransaction, params GFilter<ColWflspid>[] filters)
		{
			if (ixsEsu == null)
			{
				throw new GArgumentNullException(23900003, "ixsEsu");
			}

			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				SeznamLupaDataSet.SeznamLupaDataTable result = new SeznamLupaDataSet.SeznamLupaDataTable();
				// Caller filters come first, then PridejFiltrNaPristup adds the access restriction
				// for the alias wflspid to the same builder.
				GWhereBuilder where = PrepareFilters(filters);
				PridejFiltrNaPristup(where, "wflspid"); // Podle ACL omezit seznamy podle uzivatele
				string select = SelectProLupu;
				// Selects documents with a wflvspe row of aktivita 100 or 500 whose ixs_esu
				// belongs to a ginsesu row with ixs_prev equal to the first bound ixsEsu. The
				// filter text is embedded inside this subquery.
				select += " wflspid.ixp IN ( SELECT vspe.ixp FROM vas.wflvspe vspe WHERE vspe.aktivita IN(100,500) "
					+ "AND vspe.ixs_esu IN ( select  ginsesu.ixs_esu from vas.ginsesu ginsesu where ginsesu.ixs_prev  = ? ) AND " + where.Where + ") ";
				// Replace rewrites every occurrence of "wflspid", including the table name, the
				// alias and the embedded filter text, so the second branch reads wflspidxx with
				// the same shape. UNION also removes duplicate rows between the two branches.
				select += " UNION " + select.Replace("wflspid", "wflspidxx");

				// The combined statement holds two placeholders, one per branch, which is why
				// ixsEsu is bound twice.
				Database.SQL.FillDataTable(result, select, new IGDbType[] { ixsEsu, ixsEsu });

				// Image columns must exist before the loop, because AddIkonyWflClassic fills each
				// row's icons into them.
				AddImageColumnsDokSpis(result);
				foreach (System.Data.DataRow row in result.Rows)
				{
					AddIkonyWflClassic(row);
				}

				return result;
			}
			catch (Exception e)
			{
				throw new GWflServerException(23900004, 23421382, e, ixsEsu.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		public GInt16 IsSpis(GString ixp)
		{
			return IsSpis(ixp, true);
		}

		/// <summary>
		/// ReinitServerContext runs outside the try here, so a failure there propagates unwrapped
		/// and skips the disconnect in finally.
		/// </summary>
		public GInt16 IsSpis(GString ixp, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(23400069, "ixp");
			}

			if ( newTransaction )
			{
				ReinitServerContext();
			}

			GInt16 result = new GInt16();

			try
			{
				// Because of short-circuit &&, wflspidxx is queried only when wflspid has no row
				// for the key. A matching wflspid row ends the lookup.
				if (!Database.SQL.SelectImmediate("SELECT priz_spis  FROM vas.wflspid  WHERE  ixp = ? ",
					new IGDbType[] { ixp }, new IGDbType[] { result })
					&& !Database.SQL.SelectImmediate("SELECT priz_spis  FROM vas.wflspidxx  WHERE  ixp = ? "
					, new IGDbType[] { ixp }, new IGDbType[] { result }))
				{
					// This not-found exception is thrown inside the try, so the catch below
					// rewraps it once more under its own codes.
					throw new GWflServerException(23400334, 21900140, (string)ixp);
				}
			}
			catch (Exception e)
			{
				throw new GWflServerException(23400027, 23400008, e, ixp.BaseValueTrimmed);
			}
			finally
			{
				if ( newTransaction )
				{
					CondDbDisconnect();
				}
			}

			return result;
		}

		/// <summary>
		/// Goes to the raw-database variant rather than the newTransaction overload, so the shared
		/// context is neither reinitialized nor disconnected.
		/// </summary>
		public GInt16 GetTypSpis(GString ixp)
		{
			return GetTypSpisRawDatabase(ixp);
		}

		/// <summary>
		/// Reads priz_spis and typ_spis over the RawDatabase of a private GDbCache, which is
		/// disposed at the end of the using block. ServerContext's own connection state is not
		/// touched.
		/// </summary>
		public GInt16 GetTypSpisRawDatabase(GString ixp)
		{
			GInt16 typSpis = new GInt16();
			GInt16 prizSpis = new GInt16();

			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(21900771, "ixp");
			}

			using (GDbCache cache = new GDbCache(ServerContext, "Přímé dohledání priz_spis a typ_spis"))
			{
				GDatabase db = cache.RawDatabase;
				try
				{
					if (!db.SQL.SelectImmediate("SELECT priz_spis, typ_spis  FROM vas.wflspid  WHERE  ixp = ? ",
						new IGDbType[] { ixp }, new IGDbType[] { prizSpis, typSpis })
						&& !db.SQL.SelectImmediate("SELECT priz_spis,typ_spis  FROM vas.wflspidxx  WHERE  ixp = ? ",
						new IGDbType[] { ixp }, new IGDbType[] { prizSpis, typSpis }))
					{
						throw new GWflServerException(21900772, 23410003);
					}

					// Promotes a flag-only record to type 1. For example, priz_spis 1 with
					// typ_spis 0 returns 1. Priz_spis 2 with typ_spis 0 returns 0, and any nonzero
					// typ_spis is returned as read.
					if ( prizSpis != 0 && typSpis == 0 && prizSpis == 1 )
					{
						typSpis = prizSpis;
					}
				}
				catch (Exception e)
				{
					throw new GWflServerException(21900773, 29350071, e, ixp.BaseValueTrimmed);
				}
			}

			return typSpis;
		}

		/// <summary>
		/// Same lookup and promotion rule as the raw variant, but run on the shared Database under
		/// the newTransaction handling.
		/// </summary>
		public GInt16 GetTypSpis(GString ixp, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(29300084, "ixp");
			}

			if ( newTransaction )
			{
				ReinitServerContext();
			}

			GInt16 typSpis = new GInt16();
			GInt16 prizSpis = new GInt16();

			try
			{
				if (!Database.SQL.SelectImmediate("SELECT priz_spis, typ_spis  FROM vas.wflspid  WHERE  ixp = ? ",
					new IGDbType[] { ixp }, new IGDbType[] { prizSpis, typSpis })
					&& !Database.SQL.SelectImmediate("SELECT priz_spis,typ_spis  FROM vas.wflspidxx  WHERE  ixp = ? ",
					new IGDbType[] { ixp }, new IGDbType[] { prizSpis, typSpis }))
				{
					throw new GWflServerException(29300085, 23410003);
				}

				// Example: a row of priz_spis 1 and typ_spis 0 yields 1, and a row of priz_spis 0
				// and typ_spis 3 yields 3.
				if ( prizSpis != 0 && typSpis == 0 && prizSpis == 1 )
				{
					typSpis = prizSpis;
				}
			}
			catch (Exception e)
			{
				throw new GWflServerException(29300086, 29350071, e, ixp.BaseValueTrimmed);
			}
			finally
			{
				if ( newTransaction )
				{
					CondDbDisconnect();
				}
			}

			return typSpis;
		}


		/// <summary>
		/// Metoda vraci priznak s_prij.
		/// </summary>
		public GInt16 GetSPrij(GString ixp)
		{
			return GetSPrij(ixp, true);
		}

		/// <summary>
		/// Reads s_prij with the wflspid-then-wflspidxx fallback. A key found in neither table is
		/// reported as an error rather than a default value.
		/// </summary>
		public GInt16 GetSPrij(GString ixp, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(21900057, "ixp");
			}

			if ( newTransaction )
			{
				ReinitServerContext();
			}

			GInt16 prij = new GInt16();

			try
			{
				if (!Database.SQL.SelectImmediate("SELECT s_prij  FROM vas.wflspid  WHERE  ixp = ? ",
					new IGDbType[] { ixp }, new IGDbType[] { prij })
					&& !Database.SQL.SelectImmediate("SELECT s_prij  FROM vas.wflspidxx  WHERE  ixp = ? "
					, new IGDbType[] { ixp }, new IGDbType[] { prij }))
				{
					throw new GWflServerException(21900553, 23410003);
				}
			}
			catch (Exception e)
			{
				throw new GWflServerException(21900552, 21900006, e, ixp.BaseValueTrimmed);
			}
			finally
			{
				if ( newTransaction )
				{
					CondDbDisconnect();
				}
			}

			return prij;
		}

		/// <summary>
		/// Metoda vraci flag prizcj.
		/// </summary>
		public GInt16 GetPrizCj(GString ixp)
		{
			return GetPrizCj(ixp, true);
		}

		/// <summary>
		/// Same fallback pattern for priz_cj. GetIxsCj reads the same column to decide whether its
		/// reference number is blanked.
		/// </summary>
		public GInt16 GetPrizCj(GString ixp, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(21900554, "ixp");
			}

			if ( newTransaction )
			{
				ReinitServerContext();
			}

			GInt16 prizCj = new GInt16();

			try
			{
				if (!Database.SQL.SelectImmediate("SELECT priz_cj  FROM vas.wflspid  WHERE  ixp = ? ",
					new IGDbType[] { ixp }, new IGDbType[] { prizCj })
					&& !Database.SQL.SelectImmediate("SELECT priz_cj  FROM vas.wflspidxx  WHERE  ixp = ? "
					, new IGDbType[] { ixp }, new IGDbType[] { prizCj }))
				{
					throw new GWflServerException(21900058, 23410003);
				}
			}
			catch (Exception e)
			{
				throw new GWflServerException(21900059, 21900006, e, ixp.BaseValueTrimmed);
			}
			finally
			{
				if ( newTransaction )
				{
					CondDbDisconnect();
				}
			}

			return prizCj;
		}

		/// <summary>
		/// Metoda vraci příznak elektronického podpisu.
		/// </summary>
		public GInt16 GetSSgn(GString ixp)
		{
			return GetSSgn(ixp, true);
		}

		/// <summary>
		/// Same fallback pattern for s_sgn, the signature flag that SeznamElSouboruDokumentu reads
		/// per element from wflsepx instead.
		/// </summary>
		public GInt16 GetSSgn(GString ixp, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(21900259, "ixp");
			}

			if ( newTransaction )
			{
				ReinitServerContext();
			}

			GInt16 sSgn = new GInt16();

			try
			{
				if (!Database.SQL.SelectImmediate("SELECT s_sgn  FROM vas.wflspid  WHERE  ixp = ? ",
					new IGDbType[] { ixp }, new IGDbType[] { sSgn })
					&& !Database.SQL.SelectImmediate("SELECT s_sgn  FROM vas.wflspidxx  WHERE  ixp = ? "
					, new IGDbType[] { ixp }, new IGDbType[] { sSgn }))
				{
					throw new GWflServerException(21900260, 23410003);
				}
			}
			catch (Exception e)
			{
				throw new GWflServerException(21900261, 21900006, e, ixp.BaseValueTrimmed);
			}
			finally
			{
				if ( newTransaction )
				{
					CondDbDisconnect();
				}
			}

			return sSgn;
		}

		/// <summary>
		/// Metoda vraci zkratku typu písemnosti.
		/// </summary>
		public GString GetZkratkaTypuPisemnosti(GString ixp)
		{
			return GetZkratkaTypuPisemnosti(ixp, true);
		}

		/// <summary>
		/// Joins wflspid with sslstyp on ixs_typ, with no wflspidxx fallback.
		/// </summary>
		public GString GetZkratkaTypuPisemnosti(GString ixp, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(29500127, "ixp");
			}

			if ( newTransaction )
			{
				ReinitServerContext();
			}

			GString zkratkaPis = new GString(16);

			try
			{
				// The boolean result is ignored, so an ixp without a match is not raised as an
				// error here. The caller receives the freshly constructed zkratkaPis.
				Database.SQL.SelectImmediate("SELECT zkratka  FROM vas.wflspid wflspid, vas.sslstyp sslstyp  WHERE  ixp = ? AND wflspid.ixs_typ = sslstyp.ixs_typ ", new IGDbType[] { ixp }, new IGDbType[] { zkratkaPis });
			}
			catch (Exception e)
			{
				throw new GWflServerException(29500128, 29550054, e, ixp.BaseValueTrimmed);
			}
			finally
			{
				if ( newTransaction )
				{
					CondDbDisconnect();
				}
			}

			return zkratkaPis;
		}

		/// <summary>
		/// Metoda vraci stav sulu dle IXP (tabulka SPIVZUP).
		/// </summary>
		public GInt16 GetStavSulDleIxp(GString ixp)
		{
			return GetStavSulDleIxp(ixp, true);
		}

		/// <summary>
		/// Reads stav_sul from spivzup only, keyed by ixp. A missing row is reported as an error.
		/// </summary>
		public GInt16 GetStavSulDleIxp(GString ixp, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(21900467, "ixp");
			}

			if ( newTransaction )
			{
				ReinitServerContext();
			}

			GInt16 stavSul = new GInt16();

			try
			{
				if (!Database.SQL.SelectImmediate("SELECT stav_sul  FROM vas.spivzup  WHERE  ixp = ? ", new IGDbType[] { ixp }, new IGDbType[] { stavSul }))
				{
					throw new GWflServerException(21900186, 23410003);
				}
			}
			catch (Exception e)
			{
				throw new GWflServerException(21900187, 21900037, e, ixp.BaseValueTrimmed);
			}
			finally
			{
				if ( newTransaction )
				{
					CondDbDisconnect();
				}
			}

			return stavSul;
		}

		/// <summary>
		/// Returns ixp_tss from spivzup, but only when the database passes TestMinDbVersion(525, 1,
		/// 41). On an older database no query runs and the initial value is returned.
		/// </summary>
		public GString GetIxpTssDleIxp(GString ixp, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(21900847, "ixp");
			}
			
			if (newTransaction)
			{
				ReinitServerContext();
			}

			GString ixpTss = new GString("", true);

			try
			{
				if (ServerContext.TestMinDbVersion(525, 1, 41))
				{
					// A missing row is an error only on a database that passed the version check.
					if (!Database.SQL.SelectImmediate("SELECT ixp_tss  FROM vas.spivzup  WHERE  ixp = ? ", new IGDbType[] { ixp }, new IGDbType[] { ixpTss }))
					{
						throw new GWflServerException(21900848, 23410003);
					}
				}
			}
			catch (Exception e)
			{
				throw new GWflServerException(21900850, 21900037, e, ixp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}

			return ixpTss;
		}

		/// <summary>
		/// Metoda vraci priz_skn podle IXP (tabulka SPIVZUP).
		/// </summary>
		public GInt16 GetPrizSknlDleIxp(GString ixp, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(21900623, "ixp");
			}

			if ( newTransaction )
			{
				ReinitServerContext();
			}

			GInt16 prizSkn = new GInt16();

			try
			{
				if (!Database.SQL.SelectImmediate("SELECT priz_skn  FROM vas.spivzup  WHERE  ixp = ? ", new IGDbType[] { ixp }, new IGDbType[] { prizSkn }))
				{
					throw new GWflServerException(21900621, 23410003);
				}
			}
			catch (Exception e)
			{
				throw new GWflServerException(21900622, 21900037, e, ixp.BaseValueTrimmed);
			}
			finally
			{
				if ( newTransaction )
				{
					CondDbDisconnect();
				}
			}

			return prizSkn;
		}

		/// <summary>
		/// Metoda vraci datum skartace podle IXP (tabulka SPIVZUP).
		/// </summary>
		public GDateTime GetDatSkartaceDleIxp(GString ixp)
		{
			return GetDatSkartaceDleIxp(ixp, true);
		}

		/// <summary>
		/// Reads dat_skartace from spivzup only, into a GDateTime. A missing row is an error.
		/// </summary>
		public GDateTime GetDatSkartaceDleIxp(GString ixp, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(21900185, "ixp");
			}

			if ( newTransaction )
			{
				ReinitServerContext();
			}

			GDateTime datSkartace = new GDateTime();

			try
			{
				if (!Database.SQL.SelectImmediate("SELECT dat_skartace  FROM vas.spivzup  WHERE  ixp = ? ", new IGDbType[] { ixp }, new IGDbType[] { datSkartace }))
				{
					throw new GWflServerException(21900465, 23410003);
				}
			}
			catch (Exception e)
			{
				throw new GWflServerException(21900466, 21900070, e, ixp.BaseValueTrimmed);
			}
			finally
			{
				if ( newTransaction )
				{
					CondDbDisconnect();
				}
			}

			return datSkartace;
		}

		/// <summary>
		/// Metoda vraci status sulu podle IXS_ZUP.
		/// </summary>
		public GInt16 GetStavSul(GString ixsZup)
		{
			return GetStavSul(ixsZup, true);
		}

		/// <summary>
		/// Metoda vraci stav dokumentu v externim archivu a id_ext_arch podle ixp.
		/// </summary>
		/// <param name="ixp">ixp spisu</param>
		/// <returns>stavExtArchA, idExtArch</returns>
		public (GInt16 stavExtArchA, GString idExtArch) GetStavExtArchAIdExtArch(GString ixp, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(21900748, "ixp");
			}

			if (newTransaction)
			{
				ReinitServerContext();
			}

			GInt16 stavExtArchA = new GInt16();
			GString idExtArch = new GString();

			try
			{
				if (!Database.SQL.SelectImmediate("SELECT stav_ext_arch, id_ext_arch  FROM vas.spivzup  WHERE  ixp = ? ", new IGDbType[] { ixp }, new IGDbType[] { stavExtArchA, idExtArch }))
				{
					throw new GWflServerException(21900749, 23410003);
				}
			}
			catch (Exception e)
			{
				throw new GWflServerException(21900750, 21900036, e, ixp.BaseValueTrimmed);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}

			return (stavExtArchA, idExtArch);
		}

		/// <summary>
		/// Keyed by ixs_zup against spiszup, unlike GetStavSulDleIxp, which keys spivzup by ixp.
		/// </summary>
		public GInt16 GetStavSul(GString ixsZup, bool newTransaction)
		{
			if (ixsZup == null || ixsZup.IsNullOrEmpty)
			{
				throw new GArgumentNullException(21900182, "ixsZup");
			}

			if ( newTransaction )
			{
				ReinitServerContext();
			}

			GInt16 stavSul = new GInt16();

			try
			{
				if (!Database.SQL.SelectImmediate("SELECT stav_sul  FROM vas.spiszup  WHERE  ixs_zup = ? ", new IGDbType[] { ixsZup }, new IGDbType[] { stavSul }))
				{
					throw new GWflServerException(21900181, 23410003);
				}
			}
			catch (Exception e)
			{
				throw new GWflServerException(21900183, 21900036, e, ixsZup.BaseValueTrimmed);
			}
			finally
			{
				if ( newTransaction )
				{
					CondDbDisconnect();
				}
			}

			return stavSul;
		}

		/// <summary>
		/// Goes to GetTypAgRaw, so this overload bypasses the shared context and its transaction
		/// handling.
		/// </summary>
		public GInt16 GetTypAg(GString ixp)
		{
			return GetTypAgRaw(ixp);
		}

		/// <summary>
		/// Reads typ_ag with the wflspid-then-wflspidxx fallback on the shared Database.
		/// </summary>
		public GInt16 GetTypAg(GString ixp, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(21900768, "ixp");
			}

			if ( newTransaction )
			{
				ReinitServerContext();
			}

			GInt16 typAg = new GInt16();

			try
			{
				if (!Database.SQL.SelectImmediate("SELECT typ_ag  FROM vas.wflspid  WHERE  ixp = ? ",
					new IGDbType[] { ixp }, new IGDbType[] { typAg })
					&& !Database.SQL.SelectImmediate("SELECT typ_ag  FROM vas.wflspidxx  WHERE  ixp = ? "
					, new IGDbType[] { ixp }, new IGDbType[] { typAg }))
				{
					throw new GWflServerException(21900769, 23410003);
				}
			}
			catch (Exception e)
			{
				throw new GWflServerException(21900770, 21900006, e, ixp.BaseValueTrimmed);
			}
			finally
			{
				if ( newTransaction )
				{
					CondDbDisconnect();
				}
			}

			return typAg;
		}

		/// <summary>
		/// Same typ_ag lookup over a private GDbCache's RawDatabase, with no context reinit or
		/// disconnect.
		/// </summary>
		public GInt16 GetTypAgRaw(GString ixp)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(21900774, "ixp");
			}

			GInt16 typAg = new GInt16();

			using (GDbCache cache = new GDbCache(ServerContext, "Přímé dohledání typ_ag"))
			{
				GDatabase db = cache.RawDatabase;
				try
				{
					if (!db.SQL.SelectImmediate("SELECT typ_ag  FROM vas.wflspid  WHERE  ixp = ? ",
						new IGDbType[] { ixp }, new IGDbType[] { typAg })
						&& !db.SQL.SelectImmediate("SELECT typ_ag  FROM vas.wflspidxx  WHERE  ixp = ? "
						, new IGDbType[] { ixp }, new IGDbType[] { typAg }))
					{
						throw new GWflServerException(21900764, 23410003);
					}
				}
				catch (Exception e)
				{
					throw new GWflServerException(21900763, 21900006, e, ixp.BaseValueTrimmed);
				}
			}

			return typAg;
		}

		public string PredplnitMailSubject(GInt16 typMailu)
		{
			return PredplnitMailSubject(typMailu, true);
		}

		/// <summary>
		/// Looks up the mail subject template for a mail type in wflstom.
		/// </summary>
		public string PredplnitMailSubject(GInt16 typMailu, bool newTransaction)
		{
			if (typMailu == null)
			{
				throw new GArgumentNullException(23401911);
			}

			if (newTransaction)
			{
				ReinitServerContext();
			}

			GString mail_subject = new GString("", 2000);

			try
			{
				// The boolean result is ignored, so an unknown typMailu returns the initial
				// empty-text GString converted to string instead of failing.
				Database.SQL.SelectImmediate("SELECT mail_subject  FROM vas.wflstom  WHERE  typ_mailu = ? ", new IGDbType[] { typMailu }, new IGDbType[] { mail_subject });
			}
			catch (Exception e)
			{
				throw new GWflServerException(23401912, 23420068, e, ((object)typMailu).ToString());
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}

			return ((object)mail_subject).ToString();
		}

		/// <summary>
		/// Metoda vraci ixp posledniho dilu spisu.
		/// </summary>
		public GString GetIxpPoslednihoDilu(GString ixp, bool jenAktivni)
		{
			return GetIxpPoslednihoDilu(ixp, jenAktivni, true);
		}

		/// <summary>
		/// Metoda vraci ixp posledniho dilu spisu.
		/// </summary>
		public GString GetIxpPoslednihoDilu(GString ixp, bool jenAktivni, bool newTransaction)
		{
			// Finds the part of a file with the highest por_cislo in ssldspi and returns its ixp.
			// The same ixp is bound twice, once for the outer query and once for the subquery.
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(21900599);
			}

			if ( newTransaction )
			{
				ReinitServerContext();
			}

			GString ixpPoslednihoDilu = new GString(12, true); //default implicitni instance

			string select = "";
			// jenAktivni restricts only the inner max. Example: parts 1 (aktivita 100) and 2 (any
			// other aktivita) give part 1 when true and part 2 when false.
			if (jenAktivni)
			{
				select = " AND dd.aktivita=100";
			}

			try
			{
				// When no part matches, the result is ignored and the initial default instance is
				// returned.
				Database.SQL.SelectImmediate("SELECT d.ixp  FROM vas.ssldspi d  WHERE  d.ixp_spis = ? AND d.por_cislo = (SELECT max(dd.por_cislo) FROM vas.ssldspi dd WHERE dd.ixp_spis=? " + select + " ) ", new IGDbType[] { ixp, ixp }, new IGDbType[] { ixpPoslednihoDilu });
			}
			catch (Exception e)
			{
				throw new GWflServerException(21900598, 21900007, e, ixp.BaseValueTrimmed);
			}
			finally
			{
				if ( newTransaction )
				{
					CondDbDisconnect();
				}
			}

			return ixpPoslednihoDilu;
		}

		/// <summary>
		/// Metoda vraci protokolove cislo spisu.
		/// </summary>
		public GString GetIxsCj(GString ixp)
		{
			return GetIxsCj(ixp, true);
		}

		/// <summary>
		/// Reads ixs_cj together with priz_cj using the wflspid-then-wflspidxx fallback.
		/// </summary>
		public GString GetIxsCj(GString ixp, bool newTransaction)
		{
			if (ixp == null || ixp.IsNullOrEmpty)
			{
				throw new GArgumentNullException(21900060);
			}

			if ( newTransaction )
			{
				ReinitServerContext();
			}

			GString ixsCj = new GString(12, true);
			GInt16 prizCj = new GInt16();

			try
			{
				if (!Database.SQL.SelectImmediate("SELECT ixs_cj, priz_cj  FROM vas.wflspid  WHERE  ixp = ? ",
					new IGDbType[] { ixp }, new IGDbType[] { ixsCj, prizCj })
					&& !Database.SQL.SelectImmediate("SELECT ixs_cj, priz_cj  FROM vas.wflspidxx  WHERE  ixp = ? "
					, new IGDbType[] { ixp }, new IGDbType[] { ixsCj, prizCj }))
				{
					throw new GWflServerException(21900061, 23410003);
				}
			}
			catch (Exception e)
			{
				throw new GWflServerException(21900062, 21900007, e, ixp.BaseValueTrimmed);
			}
			finally
			{
				if ( newTransaction )
				{
					CondDbDisconnect();
				}
			}

			// A zero flag means the stored reference number is not valid for this document. The
			// value is replaced with empty text even if a value was read, for example ixs_cj "X"
			// with priz_cj 0 returns "".
			if (prizCj == 0)
			{
				ixsCj = "";
			}

			return ixsCj;
		}


		/// <summary>
		/// Both GetAktZnacka overloads drop the type, flag and state outputs through discards and
		/// return only the mark and its name.
		/// </summary>
		public GString GetAktZnacka(GString ixp, out GString nazev)
		{
			return GetAktZnackaPrizSpisStavSpis(ixp, out nazev, out _, out _, out _, true);
		}

		public GString GetAktZnacka(GString ixp, out GString nazev, bool newTransaction)
		{
			return GetAktZnackaPrizSpisStavSpis(ixp, out nazev, out _, out _, out _, newTransaction);
		}

		/// <summary>
		/// Checks existence first. For an unknown ixp it returns GString.Null, sets the name to
		/// GString.Null and sets the three flags to zero, without throwing. Otherwise it delegates
		/// to the six-argument overload with newTransaction true.
		/// </summary>
		public GString GetAktZnackaPrizSpisStavSpis(GString ixp, out GString nazev, out GInt16 typSpis, out GInt16 prizSpis, out GInt16 stavPis)
		{
			if (ExistIxp(ixp))
			{
				return GetAktZnackaPrizSpisStavSpis(ixp, out nazev, out typSpis, out prizSpis, out stavPis, true);
			}
			else
			{
				nazev = GString.Null;
				typSpis = GInt16.Parse(0);
				prizSpis = GInt16.Parse(0);
				stavPis = GInt16.Parse(0);

				return GString.Null;
			}
		}
	}
}
