/*
 * Server logic that reads and writes external login accounts. The account rows are in vas.ginsexu,
 * their login settings with hashed passwords are in vas.gindexu, and their links to ESU rows are
 * in vas.ginvexu. Operations are split into a Trans_ method, which does the SQL work inside
 * whatever transaction is open, and a wrapper that runs it through ProvedCteni or ProvedZmenu.
 * Those helpers reset the server context and commit or roll back only when newTransaction is true.
 * The explicit IGExtPrihlUcet members always pass true, while in-server callers default to false
 * so several steps share one transaction. EvidenceUctu relies on this to save the account row,
 * then the login and ESU tables row by row, and only then raise an event. Cancelling and restoring
 * use aktivita 900 and 100 on the account and 500 and 100 on its login rows.
 */
using System;
using System.Data;
//using Database; // no part declares a namespace Database
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.General.GeneratedBy;
using static Telvovio.Gin.Interface.SeznamExtUctuDataSet;
using static Telvovio.Gin.Interface.GinsexuDataSet;
using static Telvovio.Gin.Interface.GindexuDataSet;
using static Telvovio.Gin.Interface.GinvexuDataSet;

namespace Telvovio.Gin.Server
{
	/// <summary>
	///  Evidence externich prihlasovacich uctu
	/// </summary>
	public class GExtPrihlUcet : GAppLogic, IGExtPrihlUcet, ELDENIAServerGenerator482
	{
		/// <summary>
		/// Builds the account list from the query below and the conditions made by VytvorWhere,
		/// then returns the filled table.
		/// </summary>
		public SeznamExtUctuDataTable Trans_NactiSeznamUctu(params GFilter<FiltrExtPrihlUcty>[] filters)
		{
			SeznamExtUctuDataTable dataTableSeznamExtUctu = new SeznamExtUctuDataTable();

			GWhereBuilder where = VytvorWhere(filters);


			// The query text ends at WHERE, so the join conditions and every filter come from the
			// builder passed alongside it. Each ginsexu row is joined to its own ESU row (alias
			// vazesu). Through that row's ixs_prev it is joined to a second ginsesu row, whose
			// display text, dat_nar and typ_esu are shown.
			FillDataTable(dataTableSeznamExtUctu,
						  "SELECT "+
						  "ginsexu.ixs_exu "+
						  ",ginsexu.ixs_esu "+
						  ",ginsexu.lic "+
						  ",ginsexu.por_zast "+
						  ",ginsexu.kontolni_otazka "+
						  ",ginsexu.kontrolni_odpoved "+
						  ",ginsexu.mail "+
						  ",ginsexu.tel "+
						  ",ginsexu.verif_exu "+
						  ",(SELECT nazev FROM vas.ginsvex ginsvex WHERE ginsvex.verif_exu = ginsexu.verif_exu) verif_exu_nazev "+
						  ",ginsexu.ixs_zmp_verif "+
						  ",ginsexu.dat_verif "+
						  ",ginsexu.dat_vznik "+
						  ",ginsexu.poznamka "+
						  ",ginsexu.aktivita "+
						  ",ginsexu.dat_zmena "+
						  ",ginsexu.zmenu_prov "+
						  ", " + SelectEsuTextFn("ginsesu.ixs_esu") + " as ixs_esu_zobr  " +
						  ",ginsesu.dat_nar "+
						  ",ginsesu.typ_esu "+
						  "FROM vas.ginsexu ginsexu , vas.ginsesu vazesu , vas.ginsesu ginsesu WHERE ",

						  where);
			return dataTableSeznamExtUctu;
		}
		/// <summary>
		/// Returns the SQL expression used as the ESU display text column. ixsEsu is spliced in as
		/// raw SQL, so callers pass a column reference such as ginsesu.ixs_esu, not a value. ixp is
		/// also spliced in unquoted, which is why an empty ixp is replaced by the literal '' before
		/// use.
		/// </summary>
		private string SelectEsuTextFn(string ixsEsu, string ixp = "")
		{
			// Fallback when neither condition below holds: the stored esu_txt column. It has a
			// trailing space so it joins the surrounding SELECT text the same way the function
			// call does.
			string column = "ginsesu.esu_txt ";
			// The database function is used only when TestMinDbVersion(380, 3, 34) passes or the
			// server runs in debug mode.
			if (ServerContext.TestMinDbVersion(380, 3, 34) || ServerContext.DebugMode)
			{
				GString aps = new GString("");
				aps = (GString)Configuration.GetDatabaseParameter("gin_rad_esusap", "");
				// The two extra parameters are appended only when gin_rad_esusap is non-empty,
				// each after a comma and trimmed. Example: esusap "A", esusa1 " B ", esusa2 blank
				// gives "A,B". If esusap is blank, both extras are ignored whatever they hold.
				if (aps != "" && Configuration.GetDatabaseParameter("gin_rad_esusa1", "").Trim() != "")    // Zobrazovaci radek - esusa
				{
					aps = aps + "," + Configuration.GetDatabaseParameter("gin_rad_esusa1").Trim();
				}
				if (aps != "" && Configuration.GetDatabaseParameter("gin_rad_esusa2", "").Trim() != "")
				{
					aps = aps + "," + Configuration.GetDatabaseParameter("gin_rad_esusa2").Trim();
				}
				// The session identifiers and the gin_nsez_gdpr parameter (default "0") are
				// embedded as quoted literals, so the generated SQL text differs per session.
				GString ixsSu = SessionInfo.IxsSu;
				GString ixsFun = SessionInfo.IxsFun;
				GString esuCfg = aps;
				string suaGdpr = Configuration.GetDatabaseParameter("gin_nsez_gdpr", "0");
				if (ixp == "")
                {
					ixp = "''";
				}
				// Arguments in order: the ESU column, ixp, the session IxsSu, the session IxsFun,
				// the joined display configuration, the GDPR parameter and a fixed '0'. Only the
				// first two are unquoted.
				return "vas.fn_esu_get_esu_txt(" + ixsEsu + "," + ixp + ",'" + ixsSu + "'," + "'" + ixsFun + "'," + "'" + esuCfg + "'," + "'" + suaGdpr + "'," + "'0'" + ") ";
			}            
			return column;
		}
		/// <summary>
		/// Always starts with the two join conditions that the account list query relies on, plus
		/// the exclusion of one fixed account key. Each filter then adds one condition to the same
		/// builder.
		/// </summary>
		private GWhereBuilder VytvorWhere(GFilter<FiltrExtPrihlUcty>[] filters)
		{
			GWhereBuilder where = new GWhereBuilder();
			where.Add("ginsexu.ixs_esu = vazesu.ixs_esu ");
			where.Add("vazesu.ixs_prev = ginsesu.ixs_esu ");
			where.Add("ginsexu.ixs_exu != '000001G0000X' ");

			// A null filter array leaves only the fixed conditions, so every account except the
			// excluded one is listed.
			if (filters != null)
			{
				// {0} receives an extra condition, so an account matches only when at least one of
				// its gindexu login rows satisfies it.
				string extLogNeniTextFiltr = "EXISTS (SELECT 1 FROM vas.gindexu gindexu WHERE gindexu.ixs_exu=ginsexu.ixs_exu {0})";
				foreach (GFilter<FiltrExtPrihlUcty> filtr in filters)
				{
					GWhere whereOne = new GWhere(filtr);
					switch (filtr.FilterId)
					{
						case FiltrExtPrihlUcty.ext_login_nenitext:
							// Single quotes in the value are doubled before it goes into the LIKE
							// pattern, so O'Neil becomes O''Neil. Any % or _ the user typed still
							// act as wildcards.
							whereOne.SetTextWhere(String.Format(extLogNeniTextFiltr, "and gindexu.login like '" + Convert.ToString(filtr.Value).Replace("'", "''") + "'"));
							break;
						case FiltrExtPrihlUcty.esu_por_zast:
						case FiltrExtPrihlUcty.esu_mail:
						case FiltrExtPrihlUcty.esu_kontrolni_odpoved:
						case FiltrExtPrihlUcty.esu_kontolni_otazka:
						case FiltrExtPrihlUcty.esu_tel:
						case FiltrExtPrihlUcty.esu_lic:
						case FiltrExtPrihlUcty.esu_nazev:
						case FiltrExtPrihlUcty.esu_nazev_kratky:
						case FiltrExtPrihlUcty.esu_nazev_uplny:
							// These filters target the ginsesu row reached through ixs_prev. The
							// column is the enum name without its first four characters, so
							// esu_mail becomes ginsesu.mail and esu_nazev_kratky becomes
							// ginsesu.nazev_kratky. A new member in this group needs the esu_
							// prefix followed by the exact column name.
							whereOne.Column = "ginsesu." + filtr.FilterId.ToString().Substring(4);
							break;

						default:
							// Any other filter uses its enum name unchanged as a ginsexu column,
							// so a new member must match a ginsexu column name exactly.
							whereOne.Column = "ginsexu." + filtr.FilterId.ToString();
							break;
					}
					where.Add(whereOne);
				}
			}

			return where;
		}

		/// <summary>
		/// Reads one ginsexu row by key using a bound parameter. Returns null when no row exists,
		/// otherwise the first row of the filled table.
		/// </summary>
		public GinsexuRow Trans_NactiDetailGinsexu(GString ixsExu)
		{
			string sql = "SELECT "+
						  "ginsexu.ixs_exu "+
						  ",ginsexu.ixs_esu "+
						  ",ginsexu.lic "+
						  ",ginsexu.por_zast "+
						  ",ginsexu.kontolni_otazka "+
						  ",ginsexu.kontrolni_odpoved "+
						  ",ginsexu.mail "+
						  ",ginsexu.tel "+
						  ",ginsexu.verif_exu "+
						  ",ginsexu.ixs_zmp_verif "+
						  ",ginsexu.dat_verif "+
						  ",ginsexu.dat_vznik "+
						  ",ginsexu.poznamka "+
						  ",ginsexu.aktivita "+
						  ",ginsexu.dat_zmena "+
						  ",ginsexu.zmenu_prov "+
					  "FROM vas.ginsexu ginsexu "+
					  "WHERE ginsexu.ixs_exu = ? ";

			GinsexuDataTable table = new GinsexuDataTable();
			Database.SQL.FillDataTable(table, sql, ixsExu);

			if (table.Rows.Count < 1)
			{
				return null;
			}
			return table[0];
		}

		/// <summary>
		/// Lists the login rows of one account. With pouzeAktualni, only rows whose dat_od to
		/// dat_do range contains the current database date are kept, and both ends compare
		/// inclusively.
		/// </summary>
		public GindexuDataSet.GindexuDataTable Trans_NactiSeznamGindexu(GString ixsExu, bool pouzeAktualni)
		{
			string where = "";
			// DBConst.Sysdate is formatted straight into the SQL text at both {0} places, so the
			// date comes from the database, not from the application server.
			if (pouzeAktualni)
			{
				where += String.Format(" and gindexu.dat_od <= {0} and gindexu.dat_do >= {0} ", DBConst.Sysdate);
			}

			// Password hash and salt are not selected here; heslo is read as stored.
			string sql = "SELECT "+
						  "gindexu.ixs_exu "+
						  ",gindexu.por_cislo "+
						  ",gindexu.login_typ "+
						  ",gindexu.login "+
						  ",gindexu.heslo "+
						  ",gindexu.poznamka "+
						  ",gindexu.dat_od "+
						  ",gindexu.dat_do "+
						  ",gindexu.aktivita "+
						  ",gindexu.dat_zmena "+
						  ",gindexu.zmenu_prov "+
						  ",gindexu.dat_exp "+
						  ",gindexu.dat_suc_login "+
						  ",gindexu.dat_fal_login "+
						  ",gindexu.num_fal_login "+
					  "FROM vas.gindexu gindexu "+
					  "WHERE gindexu.ixs_exu = ? "+
					  where
					  ;

			GindexuDataSet.GindexuDataTable gindexuResult = new GindexuDataSet.GindexuDataTable();

			Database.SQL.FillDataTable(gindexuResult, sql, ixsExu);

			return gindexuResult;
		}


		/// <summary>
		/// Lists one account's ESU links. Each link joins directly to its own ginsesu row for the
		/// display text and typ_esu, not through ixs_prev as the account list does.
		/// </summary>
		public GinvexuDataSet.GinvexuDataTable Trans_NactiSeznamEsu(GString ixsExu)
		{
			GinvexuDataSet.GinvexuDataTable ginvexuTable = new GinvexuDataSet.GinvexuDataTable();

			FillDataTable(ginvexuTable,
							"SELECT "+
						  		"ginvexu.ixs_esu "+
						  		",ginvexu.por_cislo "+
						  		",ginvexu.ixs_exu "+
						  		",ginvexu.dat_od "+
						  		",ginvexu.dat_do "+
						  		",ginvexu.poznamka "+
						  		",ginvexu.aktivita "+
						  		",ginvexu.dat_zmena "+
						  		",ginvexu.zmenu_prov "+
						  		", " + SelectEsuTextFn("ginsesu.ixs_esu") + " as ixs_esu_zobr  " +
						  		",ginsesu.typ_esu "+
					  		"FROM vas.ginvexu ginvexu "+
					  			",vas.ginsesu ginsesu "+
					  		"WHERE ginvexu.ixs_esu = ginsesu.ixs_esu "+
					  		  	"and ginvexu.ixs_exu = ? "+
					  		"ORDER BY ginvexu.ixs_exu ",
						  	ixsExu);

			return ginvexuTable;
		}

		/// <summary>
		/// Writes the account row itself. An insert sets every listed column, taking lic from the
		/// session licence and dat_vznik from the caller. An update leaves lic, dat_vznik and the
		/// verification columns as they are and matches by ixs_exu. Both paths stamp dat_zmena and
		/// set zmenu_prov from SessionInfo.IxsZmp.
		/// </summary>
		public void Trans_Commit_GinsexuEvidence(bool novyZaznam, GString ixsExu,GString ixsEsu, 
			GString kontrolniOtazka, GString kontrolniOdpoved, GString mail, GString tel, GDateTime datVznik, GString poznamka, GInt16 aktivita, GInt16 verifExu)
		{
			// INSERT
			if (novyZaznam == true)
			{
				try
				{
					GInsertUpdateBuilder ginsexuDataInserter = new GInsertUpdateBuilder();
					ginsexuDataInserter.Add("ixs_exu", ixsExu);
					ginsexuDataInserter.Add("ixs_esu", ixsEsu);
					ginsexuDataInserter.Add("lic", SessionInfo.LicAdr);
					ginsexuDataInserter.Add("kontolni_otazka", kontrolniOtazka);
					ginsexuDataInserter.Add("kontrolni_odpoved", kontrolniOdpoved);
					ginsexuDataInserter.Add("mail", mail);
					ginsexuDataInserter.Add("tel", tel);
					// Datum vzniku - neni mozne editovat
					ginsexuDataInserter.Add("dat_vznik", datVznik);
					ginsexuDataInserter.Add("poznamka", poznamka);
					ginsexuDataInserter.Add("aktivita", aktivita);
					ginsexuDataInserter.Add("verif_exu", verifExu);
					// AddDirect takes DBConst.Sysdate, the SQL date expression also formatted into
					// query text in this class, instead of a bound value.
					ginsexuDataInserter.AddDirect("dat_zmena", DBConst.Sysdate);
					ginsexuDataInserter.Add("zmenu_prov", SessionInfo.IxsZmp);
					ginsexuDataInserter.RunInsert(Database, "ginsexu");
				}
				catch (Exception e)
				{
					// Insert failures become a GException with the insert code pair and the
					// account key.
					throw new GException(28500001, 28520001, e, ixsExu);
				}
			}
			// UPDATE
			else
			{
				try
				{
					GInsertUpdateBuilder ginsexuDataUpdater = new GInsertUpdateBuilder();
					ginsexuDataUpdater.Add("ixs_esu", ixsEsu);
					ginsexuDataUpdater.Add("kontolni_otazka", kontrolniOtazka);
					ginsexuDataUpdater.Add("kontrolni_odpoved", kontrolniOdpoved);
					ginsexuDataUpdater.Add("mail", mail);
					ginsexuDataUpdater.Add("tel", tel);
					ginsexuDataUpdater.Add("poznamka", poznamka);
					ginsexuDataUpdater.Add("aktivita", aktivita);
					ginsexuDataUpdater.Add("verif_exu", verifExu);
					ginsexuDataUpdater.AddDirect("dat_zmena", DBConst.Sysdate);
					ginsexuDataUpdater.Add("zmenu_prov", SessionInfo.IxsZmp);

					// ixs_exu is the UPDATE key, not a changed column, so this path never changes
					// the account key.
					ginsexuDataUpdater.AddKey("ixs_exu", ixsExu);
					ginsexuDataUpdater.RunUpdate(Database, "ginsexu");

				}
				catch (Exception e)
				{
					throw new GException(28500002, 28520002, e, ixsExu.BaseValue);
				}
			}
		}


		/// <summary>
		/// Saves a whole account in one unit. Every inner call passes newTransaction false, so all
		/// of them run in the caller's transaction; EvidenceUctu opens one when reached through the
		/// interface. A failure anywhere therefore rolls back the account row, login rows and ESU
		/// links together.
		/// </summary>
		public void Trans_Commit_EvidenceUctu(bool novyZaznam, GString ixsExu, GString ixsEsu, 
			GString kontrolniOtazka, GString kontolniOdpoved, GString mail, GString tel, GDateTime datVznik, GString poznamka, GInt16 aktivita, GInt16 verifExu,
			GindexuDataTable gindexuTable, GinvexuDataTable ginvexuTable)
		{
			try
			{
				// Musim si ulozit stare hodnoty - kvuli eventu
				GinsexuRow oldGinsexu = NactiDetailGinsexu(ixsExu, false);
				// Ulozeni zaznamu do ginsexu
				GinsexuEvidence(novyZaznam, ixsExu, ixsEsu, kontrolniOtazka, kontolniOdpoved, mail,
					tel, datVznik, poznamka, aktivita, verifExu, false);

				// Ulozit nastaveni uctu
				GindexuEvidence(gindexuTable, false);

				// Ulozit vazny k ESU
				GinvexuEvidence(ginvexuTable, false);

				// Event na zalozeni / modifikaci noveho extrerniho uctu
				// Poslat event je potreba teprva az je zaznam ulozen, a vsechny data chytre ulozene, jinak dojde k deadlockum pri vlozeni noveho zaznamu (database lock).

				// Zalozeni noveho uctu
				if (novyZaznam)
				{
					GSharedLogic logic = new GSharedLogic();
					// The payload is key=value pairs, each ending in a semicolon, for example
					// ixs_exu=X;ixs_esu=Y;.
					logic.RaiseEvent("rap_uda_zaloexu", $"ixs_exu={ixsExu};ixs_esu={ixsEsu};", false);// event NEMA nastavenou extra transakci - protoze transakce je prave v teto metode vytvorena, a vsechny data ulozena.
				}
				else if (oldGinsexu == null || oldGinsexu.ixs_esu.IsNull || oldGinsexu.ixs_esu == ixsEsu)
				{
					// Editace uctu
					GSharedLogic logic = new GSharedLogic();
					// An edit raises rap_uda_zmenexu only when no old row was found, the old
					// ixs_esu was null, or it equals the new one. For example, old A and new A
					// raises the event, while old A and new B raises none here.
					logic.RaiseEvent("rap_uda_zmenexu", $"ixs_exu={ixsExu};ixs_esu={ixsEsu};", false);// event NEMA nastavenou extra transakci - protoze transakce je prave v teto metode vytvorena, a vsechny data ulozena.
				}
			}
			catch (Exception e)
			{
				// Every exception is wrapped again with this method's codes, including GExceptions
				// from the inner writes, and the caught exception is passed along.
				throw new GException(28500003, 28520003, e, ixsExu.BaseValue);
			}
		}
	   

		/// <summary>
		/// Applies an edited login-settings table by row state. Added rows are inserted unless
		/// their aktivita is 900, so rows added and cancelled in the same edit never reach the
		/// database. Modified rows are updated. Unchanged and Deleted rows cause no change, and a
		/// null table is a no-op.
		/// </summary>
		public void Trans_Commit_GindexuEvidence(GindexuDataTable gindexuTable)
		{
			if (gindexuTable != null)
			{
				foreach (GindexuDataSet.GindexuRow gindexuRadek in gindexuTable.Rows)
				{
					switch (gindexuRadek.RowState)
					{
						case DataRowState.Added:
							if (gindexuRadek.aktivita != 900)
							{
								// Passing false keeps each write in the surrounding transaction. A
								// failing row stops the loop, and the transaction owner's rollback
								// also undoes the rows written before it.
								ZalozitNastUctu(gindexuRadek, false);
							}
							break;
						case DataRowState.Modified:
							UlozitNastUctu(gindexuRadek, false);
							break;
					}
				}
			}
		}
		/// <summary>
		/// Inserts one login row. When heslo holds a non-blank password, GPasswordHash produces a
		/// hash and salt, which are written back onto the caller's row and then stored in
		/// login_passwdh and login_salt.
		/// </summary>
		private void Trans_Commit_ZalozitNastUctu(GindexuRow gindexuRadek)
		{
			try
			{
				if (!gindexuRadek.heslo.IsNullOrWhiteSpace)
				{
					string hash;
					string salt;

					GPasswordHash.GetHash(gindexuRadek.heslo.BaseValue, out hash, out salt);

					gindexuRadek.login_passwdh = hash;
					gindexuRadek.login_salt = salt;
				}

				GInsertUpdateBuilder gindexuInserter = new GInsertUpdateBuilder();
				gindexuInserter.Add("ixs_exu", gindexuRadek.ixs_exu.Trim());
				gindexuInserter.Add("por_cislo", gindexuRadek.por_cislo);
				gindexuInserter.Add("login_typ", gindexuRadek.login_typ);
				gindexuInserter.Add("login", gindexuRadek.login.Trim());
				// The heslo column is always written with new GString("", true) rather than the
				// row's heslo, so the entered password reaches the database only as hash and salt.
				gindexuInserter.Add("heslo", new GString("", true));
				gindexuInserter.Add("poznamka", gindexuRadek.poznamka.Trim());
				gindexuInserter.Add("dat_od", gindexuRadek.dat_od);
				gindexuInserter.Add("dat_do", gindexuRadek.dat_do);
				gindexuInserter.Add("aktivita", gindexuRadek.aktivita);
				gindexuInserter.AddDirect("dat_zmena", DBConst.Sysdate);
				gindexuInserter.Add("zmenu_prov", SessionInfo.IxsZmp);
				gindexuInserter.Add("dat_exp", gindexuRadek.dat_exp);
				gindexuInserter.Add("dat_suc_login", gindexuRadek.dat_suc_login);
				gindexuInserter.Add("dat_fal_login", gindexuRadek.dat_fal_login);
				gindexuInserter.Add("num_fal_login", gindexuRadek.num_fal_login);

				// Without a password, the hash and salt columns are left out of the INSERT
				// entirely.
				if (!gindexuRadek.heslo.IsNullOrWhiteSpace)
				{
					gindexuInserter.Add("login_passwdh", gindexuRadek.login_passwdh);
					gindexuInserter.Add("login_salt", gindexuRadek.login_salt);
				}

				gindexuInserter.RunInsert(Database, "gindexu");
			}
			catch (Exception ex)
			{
				throw new GException(28500004, 28520004, ex, gindexuRadek.ixs_exu.BaseValue, gindexuRadek.por_cislo.ToString());
			}
		}

		/// <summary>
		/// Updates one login row matched by ixs_exu and por_cislo. Those two key columns are not
		/// changed.
		/// </summary>
		private void Trans_Commit_UlozitNastUctu(GindexuRow gindexuRadek)
		{
			try
			{
				if (!gindexuRadek.heslo.IsNullOrWhiteSpace)
				{
					string hash;
					string salt;

					GPasswordHash.GetHash(gindexuRadek.heslo.BaseValue, out hash, out salt);

					gindexuRadek.login_passwdh = hash;
					gindexuRadek.login_salt = salt;
				}

				GInsertUpdateBuilder gindexuUpdater = new GInsertUpdateBuilder();

				gindexuUpdater.Add("login_typ", gindexuRadek.login_typ);
				gindexuUpdater.Add("login", gindexuRadek.login.Trim());
				gindexuUpdater.Add("heslo", new GString("", true));
				gindexuUpdater.Add("poznamka", gindexuRadek.poznamka.Trim());
				gindexuUpdater.Add("dat_od", gindexuRadek.dat_od);
				gindexuUpdater.Add("dat_do", gindexuRadek.dat_do);
				gindexuUpdater.Add("aktivita", gindexuRadek.aktivita);
				gindexuUpdater.AddDirect("dat_zmena", DBConst.Sysdate);
				gindexuUpdater.Add("zmenu_prov", SessionInfo.IxsZmp);
				gindexuUpdater.Add("dat_exp", gindexuRadek.dat_exp);
				gindexuUpdater.Add("dat_suc_login", gindexuRadek.dat_suc_login);
				gindexuUpdater.Add("dat_fal_login", gindexuRadek.dat_fal_login);
				gindexuUpdater.Add("num_fal_login", gindexuRadek.num_fal_login);

				gindexuUpdater.AddKey("ixs_exu", gindexuRadek.ixs_exu);
				gindexuUpdater.AddKey("por_cislo", gindexuRadek.por_cislo);

				// A blank heslo leaves login_passwdh and login_salt out of the SET list, so the
				// existing password stays valid. Only a newly typed password replaces it.
				if (!gindexuRadek.heslo.IsNullOrWhiteSpace)
				{
					gindexuUpdater.Add("login_passwdh", gindexuRadek.login_passwdh);
					gindexuUpdater.Add("login_salt", gindexuRadek.login_salt);
				}

				gindexuUpdater.RunUpdate(Database, "gindexu");
			}
			catch (Exception ex)
			{
				throw new GException(28500005, 28520005, ex, gindexuRadek.ixs_exu.BaseValue,gindexuRadek.por_cislo.ToString());
			}
		}


		/// <summary>
		/// Uses the same row-state handling as the login rows, applied to ESU links. Added rows
		/// with aktivita 900 are skipped, Modified rows are updated, other states are ignored, and
		/// a null table does nothing.
		/// </summary>
		public void Trans_Commit_GinvexuEvidence(GinvexuDataTable ginvexuTable)
		{
			if (ginvexuTable != null)
			{
				foreach (GinvexuDataSet.GinvexuRow ginvexuRadek in ginvexuTable.Rows)
				{
					switch (ginvexuRadek.RowState)
					{
						case DataRowState.Added:
							if (ginvexuRadek.aktivita != 900)
							{
								ZalozitVazbuNaEsu(ginvexuRadek, false);
							}
							break;
						case DataRowState.Modified:
							UlozitVazbuNaEsu(ginvexuRadek, false);
							break;
					}
				}
			}
		}
		/// <summary>
		/// Inserts one ESU link, trimming both key strings and poznamka before storing.
		/// </summary>
		private void Trans_Commit_ZalozitVazbuNaEsu(GinvexuRow ginvexuRadek)
		{
			try
			{
				GInsertUpdateBuilder ginvexuInserter = new GInsertUpdateBuilder();
				ginvexuInserter.Add("ixs_exu", ginvexuRadek.ixs_exu.Trim());
				ginvexuInserter.Add("por_cislo", ginvexuRadek.por_cislo);
				ginvexuInserter.Add("ixs_esu", ginvexuRadek.ixs_esu.Trim());
				ginvexuInserter.Add("dat_od", ginvexuRadek.dat_od);
				ginvexuInserter.Add("dat_do", ginvexuRadek.dat_do);
				ginvexuInserter.Add("poznamka", ginvexuRadek.poznamka.Trim());
				ginvexuInserter.Add("aktivita", ginvexuRadek.aktivita);
				ginvexuInserter.AddDirect("dat_zmena", DBConst.Sysdate);
				ginvexuInserter.Add("zmenu_prov", SessionInfo.IxsZmp);
				ginvexuInserter.RunInsert(Database, "ginvexu");
			}
			catch (Exception ex)
			{
				throw new GException(28500006, 28520006, ex, ginvexuRadek.ixs_exu, ginvexuRadek.por_cislo.ToString(), ginvexuRadek.ixs_esu);
			}
		}

		/// <summary>
		/// Changes only the dates, note and aktivita of a link matched by ixs_exu and por_cislo.
		/// The link's ixs_esu is left as it is; GinvexuAktEsu is what changes it.
		/// </summary>
		private void Trans_Commit_UlozitVazbuNaEsu(GinvexuRow ginvexuRadek)
		{
			try
			{
				GInsertUpdateBuilder ginvexuUpdater = new GInsertUpdateBuilder();
				ginvexuUpdater.Add("dat_od", ginvexuRadek.dat_od);
				ginvexuUpdater.Add("dat_do", ginvexuRadek.dat_do);
				ginvexuUpdater.Add("poznamka", ginvexuRadek.poznamka.Trim());
				ginvexuUpdater.Add("aktivita", ginvexuRadek.aktivita);
				ginvexuUpdater.AddDirect("dat_zmena", DBConst.Sysdate);
				ginvexuUpdater.Add("zmenu_prov", SessionInfo.IxsZmp);

				ginvexuUpdater.AddKey("ixs_exu", ginvexuRadek.ixs_exu); 
				ginvexuUpdater.AddKey("por_cislo", ginvexuRadek.por_cislo);
				ginvexuUpdater.RunUpdate(Database, "ginvexu");
			}
			catch (Exception ex)
			{
				throw new GException(28500007, 28520007, ex, ginvexuRadek.ixs_exu, ginvexuRadek.por_cislo.ToString(), ginvexuRadek.ixs_esu);
			}
		}


		/// <summary>
		/// Cancels the account (aktivita 900), then raises rap_uda_zrusexu in the same transaction.
		/// If the status change throws, no event is raised.
		/// </summary>
		public void Trans_Commit_StornoUctu(GString ixsExu)
		{
			ZmenAktivituUctu(ixsExu, 900);
			GSharedLogic logic = new GSharedLogic();
			logic.RaiseEvent("rap_uda_zrusexu", $"ixs_exu={ixsExu};", false);
		}

		/// <summary>
		/// Restores aktivita 100. Unlike cancelling, it raises no event.
		/// </summary>
		public void Trans_Commit_ObnovitUcet(GString ixsExu)
		{
			ZmenAktivituUctu(ixsExu, 100);
		}

		/// <summary>
		/// Sets the account's aktivita, then moves its login rows between 100 and 500 in the
		/// matching direction. Its only callers pass 900 or 100.
		/// </summary>
		private void ZmenAktivituUctu(GString ixsExu, GInt16 aktivita)
		{
			try
			{
				// Upravit stav externi osoby v aktivita
				GInsertUpdateBuilder exuDataUpdater = new GInsertUpdateBuilder();
				exuDataUpdater.Add("aktivita", aktivita);
				exuDataUpdater.AddKey("ixs_exu", ixsExu);
				exuDataUpdater.RunUpdate(Database, "ginsexu");

				// Upravit stav logovaci uctu
				GInt16 iaktivitaLog = 100;
				GInt16 oaktivitaLog = 500;
				GInsertUpdateBuilder gindexuUpdater = new GInsertUpdateBuilder();

				// Obnovit externi ucet
				if (aktivita == 100)
				{
					
					// Restore touches only login rows currently at 500. The extra key on aktivita
					// makes the UPDATE match ixs_exu with aktivita 500 and set them to 100. Rows
					// with any other aktivita, such as 900, stay as they are.
					gindexuUpdater.Add("aktivita", iaktivitaLog);
					gindexuUpdater.AddKey("ixs_exu", ixsExu);
					gindexuUpdater.AddKey("aktivita", oaktivitaLog);
				}
				// Stornovat externi ucet
				else if (aktivita == 900)
				{
					// Cancel is the mirror image: rows at 100 become 500, so a later restore finds
					// exactly those rows again.
					gindexuUpdater.Add("aktivita", oaktivitaLog);
					gindexuUpdater.AddKey("ixs_exu", ixsExu);
					gindexuUpdater.AddKey("aktivita", iaktivitaLog);
				}

				gindexuUpdater.RunUpdate(Database, "gindexu");
			}
			catch (Exception ex)
			{
				throw new GException(28500008, 28520008, ex, ixsExu.BaseValue);
			}
		}


		/// <summary>
		/// Records who verified the account (SessionInfo.IxsZmp) and when (the database date);
		/// verif_exu itself is not changed here. The row is then read back inside the same
		/// transaction, so the event payload carries its current verif_exu.
		/// </summary>
		public void Trans_Commit_VerifikaceUctu(GString ixsExu)
		{
			try
			{

				// Upravit stav externi osoby v ginsexu
				GInsertUpdateBuilder exuDataUpdater = new GInsertUpdateBuilder();
				exuDataUpdater.Add("ixs_zmp_verif", SessionInfo.IxsZmp);
				exuDataUpdater.AddDirect("dat_verif", DBConst.Sysdate);
				exuDataUpdater.AddKey("ixs_exu", ixsExu);
				exuDataUpdater.RunUpdate(Database, "ginsexu");


				// Event na verifikaci externiho uctu, u eventu se spousti transakce v databazi
				GinsexuRow ginsexuDataRadek = NactiDetailGinsexu(ixsExu, false);
				GSharedLogic logic = new GSharedLogic();
				logic.RaiseEvent("rap_uda_veriexu", $"ixs_exu={ixsExu};verif_exu={ginsexuDataRadek.verif_exu};", false);		//Transakce v databazi v tomto pripade neni ostra, alese virtualni. Platne, az je ukoncena hlavni transakce, v ktere je tato procedura volana.
			}
			catch (Exception e)
			{
				throw new GException(28500009, 28520009, e, ixsExu.BaseValue);
			}
		}

		[GTransactionException(28500010, 28520010, typeof(GException))]
		public bool Trans_LoginJeUnikatni(GString login, GString ixsExu, GInt16 por_cislo)
		{
			// Counts rows using the same login, excluding only the row with this account and this
			// sequence number. A row of another account with the same por_cislo is still
			// counted. Zero means the login is unique.
			string sql = "SELECT COUNT(gindexu.ixs_exu) FROM vas.gindexu gindexu WHERE (gindexu.ixs_exu <> ? or gindexu.por_cislo <> ?) and gindexu.login = ?";
			GInt16 number_of_times = new GInt16();
			// Values bind in the order of the ? marks: ixsExu, then por_cislo, then login. The
			// COUNT is read into the GInt16 output.
			Database.SQL.SelectImmediate(sql, new IGDbType[] { ixsExu, por_cislo,login }, new IGDbType[] { number_of_times });
			return (number_of_times == 0);
		}

		[GTransactionException(28500011, 28520011, typeof(GException))]
		public bool Trans_LoginJeUnikatni(GString login)
		{
			// Counts every row with this login, including rows of any account, so a match anywhere
			// makes the result false.
			string sql = "SELECT COUNT(gindexu.ixs_exu) FROM vas.gindexu gindexu WHERE gindexu.login = ?";
			GInt16 number_of_times = new GInt16();
			Database.SQL.SelectImmediate(sql, new IGDbType[] { login }, new IGDbType[] { number_of_times });
			return (number_of_times == 0);
		}


		[GTransactionException(23400394, 23420200, typeof(GException))]
		public GString Trans_GetIxsEsuDleIdEu(GString idEu)
		{
			// Starts as new GString("", true) and is returned unchanged when no account is found
			// for idEu.
			GString ixsEsu = new GString("", true);
			// Calls the Trans_ method directly, so the account lookup runs in the same context as
			// this method.
			GString ixsExu = Trans_GetIxsExuDleIdEu(idEu);
			if (ixsExu != null && !ixsExu.IsNullOrEmpty)
			{
				// Only an active account row (aktivita 100) counts. MAX reduces the result to one
				// value.
				string sql = "SELECT Max(ginsexu.ixs_esu) FROM vas.ginsexu ginsexu WHERE ginsexu.ixs_exu = ? AND ginsexu.aktivita=100 ";
				Database.SQL.SelectImmediate(sql, new IGDbType[] { ixsExu }, new IGDbType[] { ixsEsu });
			}
			return ixsEsu;
		}

		[GTransactionException(23400393, 23420200, typeof(GException))]
		public GString Trans_GetIxsExuDleIdEu(GString idEu)
		{
			// MAX returns one value even when several login rows carry the same id_eu, taking the
			// highest ixs_exu.
			string sql = "SELECT Max(gindexu.ixs_exu) FROM vas.gindexu gindexu WHERE gindexu.id_eu = ?";
			GString ixsExu = new GString("", true);

			Database.SQL.SelectImmediate(sql, new IGDbType[] { idEu }, new IGDbType[] { ixsExu });
			return ixsExu;
		}


		[GTransactionException(23400395, 23420200, typeof(GException))]
		public GString Trans_GetIdEuDleEsu(GString ixp, GString ixsEsu)
		{
			// The function vas.fn_esu_get_id_eu does the mapping from ixp and ixsEsu. vas.ginscas
			// only supplies the rows the SELECT runs over, and SelectImmediate reads the result
			// into idEu.
			string sql = "SELECT vas.fn_esu_get_id_eu(?,?) FROM vas.ginscas ginscas ";
			GString idEu = new GString("", true);

			Database.SQL.SelectImmediate(sql, new IGDbType[] { ixp, ixsEsu }, new IGDbType[] { idEu });
			return idEu;
		}


        /// <summary>
        /// Vraci priznak, zda je externi ucet k ESU vedeny v tabulce vas.ginvexu (alespon v jednom
        /// zaznamu pro aktualni datum) nebo v tabulce vas.ginsexu u ESU se stejnym predchudcem
        /// </summary>
        /// <param name="ixsExu">Ext. ucet</param>
        /// <param name="ixsEsu">ESU</param>
		[GTransactionException(28500012, 28520012, typeof(GException))]
		public bool Trans_EsuMaVztahKUctu(GString ixsExu, GString ixsEsu)
		{
			// Step one builds ixs_prev IN (the ixs_prev of the given ESU), which selects every ESU
			// with the same predecessor, including the given one.
			GWhere esuPrevWhere = new GWhere();
			esuPrevWhere.SetInSubselect("ixs_prev", "SELECT ixs_prev FROM vas.ginsesu WHERE ixs_esu = ? ", ixsEsu);
			GWhereBuilder esuPrevWhereBuidler = new GWhereBuilder(esuPrevWhere);

			GWhere WhereIxs_Esu = new GWhere();
			// Step two turns that into ixs_esu IN (ginsesu rows with that predecessor), which can
			// be applied to tables that hold only ixs_esu.
			WhereIxs_Esu.SetInSubselect("ixs_esu", "select ixs_esu from vas.ginsesu", esuPrevWhereBuidler);

			GWhereBuilder wherePrex = new GWhereBuilder();
			wherePrex.Add(WhereIxs_Esu);
			// With the account condition added, the first EXISTS asks whether ginsexu holds this
			// account on any ESU of the same predecessor group, whatever its aktivita or dates.
			wherePrex.Add("ixs_exu",OperatorEnum.Equals, ixsExu);

			GWhere WhereUctyExists = new GWhere();
			WhereUctyExists.SetExists("SELECT 1 FROM vas.ginsexu", wherePrex);
			GWhereBuilder whereUctyExists = new GWhereBuilder(WhereUctyExists);

			// wherePrex2 is a second reference to the same builder object, not a copy, so the next
			// three conditions are added to wherePrex as well.
			GWhereBuilder wherePrex2 = wherePrex;
			wherePrex2.Add("aktivita", OperatorEnum.Equals, new GInt16(100));
			// These dates use DateTime.Now from the application server clock, while other queries
			// in this class use the database date. Both dat_od and dat_do compare inclusively.
			wherePrex2.Add("dat_od", OperatorEnum.EqualsOrLessThan, new GDateTime(DateTime.Now));
			wherePrex2.Add("dat_do", OperatorEnum.GreaterThanOrEquals, new GDateTime(DateTime.Now));            
            
			GWhere whereEsoUctyExists = new GWhere();
			whereEsoUctyExists.SetExists("SELECT 1 FROM vas.ginvexu", wherePrex2);


			GWhereBuilder whereEsoUctyExists2 = new GWhereBuilder(whereEsoUctyExists);


			// Final query: count the ginsesu rows with the given ixs_esu that also satisfy either
			// EXISTS. If the given ESU is not in ginsesu the count is 0. It is also 0 when the
			// account is on no ESU of the group in ginsexu and its only ginvexu links are expired
			// or not at aktivita 100.
			GWhereBuilder where = new GWhereBuilder();
			where.Add("ixs_esu",OperatorEnum.Equals, ixsEsu);

			where.AddOr(whereUctyExists, whereEsoUctyExists2);

			string sql = "SELECT count(*) FROM vas.ginsesu";
			GInt16 resultCount = new GInt16();
			// The builder supplies both the condition text and its bound values, in matching
			// order.
			Database.SQL.SelectImmediate(sql + " WHERE " + where.Where, where.WhereValues, new IGDbType[] { resultCount });

			return (resultCount > 0);
		}
	
		/// <summary>
		/// Zpracuje procedura uctu - Editace ucetni zaznam
		/// </summary>
		/// <param name="ixsExu"></param>
		/// <param name="ixsEsuStare"></param>
		/// <param name="ixsEsuNove"></param>
		public void Trans_Commit_GinsexuAktEsu(GString ixsExu, GString ixsEsuStare, GString ixsEsuNove)
		{
			try
			{
				GInsertUpdateBuilder ixp = new GInsertUpdateBuilder();
				ixp.AddKey("ixs_exu", ixsExu);
				ixp.Add("ixs_esu", ixsEsuNove);
				ixp.AddDZ();
				ixp.RunUpdate(Database, "ginsexu");
			}
			catch(Exception e)
			{
				throw new GException(28500013,28520013,e, ixsExu.BaseValue);				
			}
		}

		/// <summary>
		/// Zpracuje procedura uctu pro Vztahy si/ESU
		/// </summary>
		/// <param name="ixsExu"></param>
		/// <param name="ixsEsuStare"></param>
		/// <param name="ixsEsuNove"></param>
		public void Trans_Commit_GinvexuAktEsu(GString ixsExu, GString ixsEsuStare, GString ixsEsuNove)
		{
			try
			{
				GInsertUpdateBuilder ixp = new GInsertUpdateBuilder();
				ixp.AddKey("ixs_exu", ixsExu);
				ixp.AddKey("ixs_esu", ixsEsuStare);
				ixp.Add("ixs_esu", ixsEsuNove);
				ixp.AddDZ();
				ixp.RunUpdate(Database, "ginvexu");
			}
			catch (Exception e) {
				throw new GException(28500014,28520014,e, ixsEsuStare.BaseValue, ixsExu.BaseValue);				
			}
		}

		// Obaly volani s rizenim transakce

		private T ProvedCteni<T>(bool newTransaction, Func<T> cteni, Func<Exception, Exception> chyba)
		{
			try
			{
				// With newTransaction, the server context is reinitialised before the read and
				// CondDbDisconnect runs in finally. No commit is issued, because nothing is
				// written.
				if (newTransaction)
				{
					ReinitServerContext();
				}
				return cteni();
			}
			catch (GException)
			{
				// GExceptions pass through unchanged so their codes survive. Anything else becomes
				// the exception built by chyba, which lets each wrapper choose its own code pair.
				throw;
			}
			catch (Exception e)
			{
				throw chyba(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Runs a write. Commit and Rollback happen only when newTransaction is true. With false
		/// the caller owns the transaction, so nested calls neither commit early nor roll back work
		/// they did not start.
		/// </summary>
		private void ProvedZmenu(bool newTransaction, Action zmena)
		{
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}
				zmena();
				if (newTransaction)
				{
					// Commit comes only after zmena returns normally, so an exception in any step
					// leaves nothing committed.
					Commit();
				}
			}
			catch (GException)
			{
				if (newTransaction)
				{
					Rollback();
				}
				throw;
			}
			catch (Exception e)
			{
				if (newTransaction)
				{
					Rollback();
				}
				// Non-GException failures are rolled back when this call owns the transaction,
				// then converted by GetUnexpectedException.
				throw GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// This interface member and the others like it always pass newTransaction true, so a
		/// caller through IGExtPrihlUcet gets a self-contained transaction. The public overloads
		/// default to false, for use from server logic that already has a transaction open.
		/// </summary>
		SeznamExtUctuDataTable IGExtPrihlUcet.NactiSeznamUctu(GFilter<FiltrExtPrihlUcty>[] filters)
		{
			return NactiSeznamUctu(filters, true);
		}

		public SeznamExtUctuDataTable NactiSeznamUctu(GFilter<FiltrExtPrihlUcty>[] filters, bool newTransaction = false)
		{
			return ProvedCteni(newTransaction, () => Trans_NactiSeznamUctu(filters), e => GetUnexpectedException(e));
		}

		GinsexuRow IGExtPrihlUcet.NactiDetailGinsexu(GString ixsExu)
		{
			return NactiDetailGinsexu(ixsExu, true);
		}

		/// <summary>
		/// Trans_Commit_EvidenceUctu and Trans_Commit_VerifikaceUctu call this with false, so the
		/// read runs inside their open transaction; in VerifikaceUctu it sees the update just made.
		/// </summary>
		public GinsexuRow NactiDetailGinsexu(GString ixsExu, bool newTransaction = false)
		{
			return ProvedCteni(newTransaction, () => Trans_NactiDetailGinsexu(ixsExu), e => GetUnexpectedException(e));
		}

		GindexuDataTable IGExtPrihlUcet.NactiSeznamGindexu(GString ixsExu, bool pouzeAktualni)
		{
			return NactiSeznamGindexu(ixsExu, pouzeAktualni, true);
		}

		public GindexuDataTable NactiSeznamGindexu(GString ixsExu, bool pouzeAktualni, bool newTransaction = false)
		{
			return ProvedCteni(newTransaction, () => Trans_NactiSeznamGindexu(ixsExu, pouzeAktualni), e => GetUnexpectedException(e));
		}

		GinvexuDataTable IGExtPrihlUcet.NactiSeznamEsu(GString ixsExu)
		{
			return NactiSeznamEsu(ixsExu, true);
		}

		public GinvexuDataTable NactiSeznamEsu(GString ixsExu, bool newTransaction = false)
		{
			return ProvedCteni(newTransaction, () => Trans_NactiSeznamEsu(ixsExu), e => GetUnexpectedException(e));
		}

		void IGExtPrihlUcet.GinsexuEvidence(bool novyZaznam, GString ixsExu, GString ixsEsu,
			GString kontrolniOtazka, GString kontrolniOdpoved, GString mail, GString tel, GDateTime datVznik, GString poznamka, GInt16 aktivita, GInt16 verifExu)
		{
			GinsexuEvidence(novyZaznam, ixsExu, ixsEsu, kontrolniOtazka, kontrolniOdpoved, mail, tel, datVznik, poznamka, aktivita, verifExu, true);
		}

		public void GinsexuEvidence(bool novyZaznam, GString ixsExu, GString ixsEsu,
			GString kontrolniOtazka, GString kontrolniOdpoved, GString mail, GString tel, GDateTime datVznik, GString poznamka, GInt16 aktivita, GInt16 verifExu, bool newTransaction = false)
		{
			ProvedZmenu(newTransaction, () => Trans_Commit_GinsexuEvidence(novyZaznam, ixsExu, ixsEsu, kontrolniOtazka, kontrolniOdpoved, mail, tel, datVznik, poznamka, aktivita, verifExu));
		}

		void IGExtPrihlUcet.EvidenceUctu(bool novyZaznam, GString ixsExu, GString ixsEsu,
			GString kontrolniOtazka, GString kontolniOdpoved, GString mail, GString tel, GDateTime datVznik, GString poznamka, GInt16 aktivita, GInt16 verifExu,
			GindexuDataTable gindexuTable, GinvexuDataTable ginvexuTable)
		{
			EvidenceUctu(novyZaznam, ixsExu, ixsEsu, kontrolniOtazka, kontolniOdpoved, mail, tel, datVznik, poznamka, aktivita, verifExu, gindexuTable, ginvexuTable, true);
		}

		public void EvidenceUctu(bool novyZaznam, GString ixsExu, GString ixsEsu,
			GString kontrolniOtazka, GString kontolniOdpoved, GString mail, GString tel, GDateTime datVznik, GString poznamka, GInt16 aktivita, GInt16 verifExu,
			GindexuDataTable gindexuTable, GinvexuDataTable ginvexuTable, bool newTransaction = false)
		{
			ProvedZmenu(newTransaction, () => Trans_Commit_EvidenceUctu(novyZaznam, ixsExu, ixsEsu, kontrolniOtazka, kontolniOdpoved, mail, tel, datVznik, poznamka, aktivita, verifExu, gindexuTable, ginvexuTable));
		}

		void IGExtPrihlUcet.GindexuEvidence(GindexuDataTable gindexuTable)
		{
			GindexuEvidence(gindexuTable, true);
		}

		public void GindexuEvidence(GindexuDataTable gindexuTable, bool newTransaction = false)
		{
			ProvedZmenu(newTransaction, () => Trans_Commit_GindexuEvidence(gindexuTable));
		}

		/// <summary>
		/// Public so a single row can be written on its own. Inside Trans_Commit_GindexuEvidence it
		/// runs with false and joins that transaction.
		/// </summary>
		public void ZalozitNastUctu(GindexuRow gindexuRadek, bool newTransaction = false)
		{
			ProvedZmenu(newTransaction, () => Trans_Commit_ZalozitNastUctu(gindexuRadek));
		}

		public void UlozitNastUctu(GindexuRow gindexuRadek, bool newTransaction = false)
		{
			ProvedZmenu(newTransaction, () => Trans_Commit_UlozitNastUctu(gindexuRadek));
		}

		public void GinvexuEvidence(GinvexuDataTable ginvexuTable, bool newTransaction = false)
		{
			ProvedZmenu(newTransaction, () => Trans_Commit_GinvexuEvidence(ginvexuTable));
		}

		public void ZalozitVazbuNaEsu(GinvexuRow ginvexuRadek, bool newTransaction = false)
		{
			ProvedZmenu(newTransaction, () => Trans_Commit_ZalozitVazbuNaEsu(ginvexuRadek));
		}

		public void UlozitVazbuNaEsu(GinvexuRow ginvexuRadek, bool newTransaction = false)
		{
			ProvedZmenu(newTransaction, () => Trans_Commit_UlozitVazbuNaEsu(ginvexuRadek));
		}

		void IGExtPrihlUcet.StornoUctu(GString ixsExu)
		{
			StornoUctu(ixsExu, true);
		}

		public void StornoUctu(GString ixsExu, bool newTransaction = false)
		{
			// The status change and its event run inside one ProvedZmenu call, so with true they
			// are committed or rolled back together.
			ProvedZmenu(newTransaction, () => Trans_Commit_StornoUctu(ixsExu));
		}

		void IGExtPrihlUcet.ObnovitUcet(GString ixsExu)
		{
			ObnovitUcet(ixsExu, true);
		}

		public void ObnovitUcet(GString ixsExu, bool newTransaction = false)
		{
			ProvedZmenu(newTransaction, () => Trans_Commit_ObnovitUcet(ixsExu));
		}

		void IGExtPrihlUcet.VerifikaceUctu(GString ixsExu)
		{
			VerifikaceUctu(ixsExu, true);
		}

		public void VerifikaceUctu(GString ixsExu, bool newTransaction = false)
		{
			ProvedZmenu(newTransaction, () => Trans_Commit_VerifikaceUctu(ixsExu));
		}

		[GTransactionException(28500010, 28520010, typeof(GException))]
		bool IGExtPrihlUcet.LoginJeUnikatni(GString login, GString ixsExu, GInt16 por_cislo)
		{
			return LoginJeUnikatni(login, ixsExu, por_cislo, true);
		}

		[GTransactionException(28500010, 28520010, typeof(GException))]
		public bool LoginJeUnikatni(GString login, GString ixsExu, GInt16 por_cislo, bool newTransaction = false)
		{
			// Unlike the list reads, failures here get this method's own code pair instead of
			// going through GetUnexpectedException.
			return ProvedCteni(newTransaction, () => Trans_LoginJeUnikatni(login, ixsExu, por_cislo), e => new GException(28500010, 28520010, e));
		}

		[GTransactionException(28500011, 28520011, typeof(GException))]
		bool IGExtPrihlUcet.LoginJeUnikatni(GString login)
		{
			return LoginJeUnikatni(login, true);
		}

		[GTransactionException(28500011, 28520011, typeof(GException))]
		public bool LoginJeUnikatni(GString login, bool newTransaction = false)
		{
			return ProvedCteni(newTransaction, () => Trans_LoginJeUnikatni(login), e => new GException(28500011, 28520011, e));
		}

		[GTransactionException(23400394, 23420200, typeof(GException))]
		public GString GetIxsEsuDleIdEu(GString idEu, bool newTransaction = false)
		{
			// With newTransaction, the nested Trans_GetIxsExuDleIdEu call also runs inside the
			// single context opened here.
			return ProvedCteni(newTransaction, () => Trans_GetIxsEsuDleIdEu(idEu), e => new GException(23400394, 23420200, e));
		}

		[GTransactionException(23400393, 23420200, typeof(GException))]
		public GString GetIxsExuDleIdEu(GString idEu, bool newTransaction = false)
		{
			return ProvedCteni(newTransaction, () => Trans_GetIxsExuDleIdEu(idEu), e => new GException(23400393, 23420200, e));
		}

		[GTransactionException(23400395, 23420200, typeof(GException))]
		GString IGExtPrihlUcet.GetIdEuDleEsu(GString ixp, GString ixsEsu)
		{
			return GetIdEuDleEsu(ixp, ixsEsu, true);
		}

		[GTransactionException(23400395, 23420200, typeof(GException))]
		public GString GetIdEuDleEsu(GString ixp, GString ixsEsu, bool newTransaction = false)
		{
			return ProvedCteni(newTransaction, () => Trans_GetIdEuDleEsu(ixp, ixsEsu), e => new GException(23400395, 23420200, e));
		}

		[GTransactionException(28500012, 28520012, typeof(GException))]
		bool IGExtPrihlUcet.EsuMaVztahKUctu(GString ixsExu, GString ixsEsu)
		{
			return EsuMaVztahKUctu(ixsExu, ixsEsu, true);
		}

		[GTransactionException(28500012, 28520012, typeof(GException))]
		public bool EsuMaVztahKUctu(GString ixsExu, GString ixsEsu, bool newTransaction = false)
		{
			// Read-only, so it goes through ProvedCteni, and no commit happens even with
			// newTransaction true.
			return ProvedCteni(newTransaction, () => Trans_EsuMaVztahKUctu(ixsExu, ixsEsu), e => new GException(28500012, 28520012, e));
		}

		void IGExtPrihlUcet.GinsexuAktEsu(GString ixsExu, GString ixsEsuStare, GString ixsEsuNove)
		{
			GinsexuAktEsu(ixsExu, ixsEsuStare, ixsEsuNove, true);
		}

		public void GinsexuAktEsu(GString ixsExu, GString ixsEsuStare, GString ixsEsuNove, bool newTransaction = false)
		{
			ProvedZmenu(newTransaction, () => Trans_Commit_GinsexuAktEsu(ixsExu, ixsEsuStare, ixsEsuNove));
		}

		void IGExtPrihlUcet.GinvexuAktEsu(GString ixsExu, GString ixsEsuStare, GString ixsEsuNove)
		{
			GinvexuAktEsu(ixsExu, ixsEsuStare, ixsEsuNove, true);
		}

		public void GinvexuAktEsu(GString ixsExu, GString ixsEsuStare, GString ixsEsuNove, bool newTransaction = false)
		{
			ProvedZmenu(newTransaction, () => Trans_Commit_GinvexuAktEsu(ixsExu, ixsEsuStare, ixsEsuNove));
		}
	}
}
