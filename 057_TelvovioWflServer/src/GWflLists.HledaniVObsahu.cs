/*
 * Builds the document-list queries of the workflow server for subject groups, workflow routes,
 * full-text search in electronic document content, and consignments waiting to be sent. Each
 * public method validates its arguments, optionally reinitialises the server context, builds SQL
 * text plus a GWhereBuilder of conditions, fills a DataTable, then adds icon columns and calls
 * ZalogujGdpr on the rows before returning. The newTransaction flag pairs ReinitServerContext at
 * the start with CondDbDisconnect in finally, so callers passing false must own the connection
 * themselves. Errors are wrapped in GWflServerException, while GNonFatalException is rethrown
 * unchanged where it is caught separately.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Xml.XPath;
using System.Web;
using System.Web.Services.Protocols;
//using Database = Telvovio.Support.Database.GDatabaseBase;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Security.Service;
//using Telvovio.General.ServerClientCommon;
//using Telvovio.Wddx;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.Lists;
//using Telvovio.Wfl.Server.Utils;
//using Telvovio.Ids2.Server;
using Telvovio.Gin.Interface;
using Telvovio.Esu.Interface;
using Telvovio.Ele.Interface;
using Telvovio.Ele.Server;
using Telvovio.Support.DataMessage;
using Telvovio.Support.Database;
using Telvovio.Support.Sign;
using Telvovio.Support.SignVerify;
using Telvovio.General.GeneratedBy;
using System.Linq;
using DataTable = System.Data.DataTable;


namespace Telvovio.Wfl.Server
{
	public partial class GWflLists : GWflCommon, ELDENIAServerGenerator482, IGWflLists
	{

		/// <summary>
		/// Lists documents of one filing mark owned by one function, within a date range on either
		/// the change date or the filing date, adding type and electronic-form icons to every row;
		/// all four key arguments must be non-null.
		/// </summary>
		public SeznamVecnaSkupinaDataSet SeznamVecnaSkupina
			(GString spisZnak,
			 GString ixsFun,
			 GDate from,
			 GDate to,
			 bool zmenaNotPodani,
			 WflListDto listDto,
			 bool newTransaction,
			 params GFilter<FilVecnaSkupina>[] filters)
		{
			if (spisZnak == null || spisZnak.IsNull)
			{
				throw new GArgumentNullException(26230039, "spisZnak");
			}
			if (ixsFun == null || ixsFun.IsNull)
			{
				throw new GArgumentNullException(26230036, "ixsFun");
			}
			if (from == null || from.IsNull)
			{
				throw new GArgumentNullException(26230037, "from");
			}
			if (to == null || to.IsNull)
			{
				throw new GArgumentNullException(26230038, "to");
			}

			// Argument checks run before the try, so a rejected call never reinitialises the
			// context and never reaches CondDbDisconnect.
			try
			{
				if (newTransaction)
				{
					ReinitServerContext();
				}

				// The upper bound is derived from to through ResolveDateTimeDo and compared with
				// <=, while from is compared unchanged with >=.
				GDateTime endDateTime = IGWflCommon.ResolveDateTimeDo(to);

				SeznamVecnaSkupinaDataSet dataset = new SeznamVecnaSkupinaDataSet();
				// The typed dataset has no icon columns, so they are added here as PisemnostBitmap
				// columns and filled row by row in the loop below.
				dataset.SeznamVecnaSkupina.Columns.Add("doctype_bitmap", typeof(PisemnostBitmap));
				dataset.SeznamVecnaSkupina.Columns.Add("el_bitmap", typeof(PisemnostBitmap));

				String sqlMistoVzniku = (new GWflSearch()).GetSelectMistoVznikuAOdesilatel(true);
	
				// The select list is plain text ending in " WHERE "; the conditions and their
				// values come from the GWhereBuilder handed to FillDataTable, and user columns
				// from listDto are spliced in as text.
				String sqlSelect = "SELECT wflspid.ixp,wflspid.nazev,wflspid.akt_znacka," + sqlMistoVzniku
					+ "wflspid.stav_dist,wflspid.stav_pis,wflspid.ixs_typ,wflspid.priz_spis,wflspid.typ_spis, wflspid.s_ele,wflspid.s_sgn,wflspid.s_fyz,wflspid.s_prij, wflspid.priz_cj, wflspid.typ_ag, wflspid.ixs_fun_akt, wflspid.ixs_su_akt, wflspid.dat_pod, wflspid.dat_vyriz, wflspid.spis_pl,wflspid.spis_znak, "+
					AddUzivatelskeSloupce(listDto.UserColumnsVlastnosti)
					+ "(SELECT Max(sz2.skar_znak) FROM vas.sslsspz sz2 WHERE wflspid.spis_znak = sz2.spis_znak AND wflspid.spis_pl = sz2.spis_pl) AS skar_znak,"
					+ "(SELECT Max(sz3.skar_lhuta) FROM vas.sslsspz sz3  WHERE wflspid.spis_znak = sz3.spis_znak AND wflspid.spis_pl = sz3.spis_pl) AS skar_lhuta,"
					+ UzivatelskeSloupceZParametruProVyrizeneNevyrizene;

				// puvod has to be selected because IkonaTypPisemnosti reads it for every row.
				sqlSelect = sqlSelect + " , wflspid.puvod ";


				sqlSelect = sqlSelect + " FROM vas.wflspid wflspid "
					+ " WHERE ";
				// Caller filters go into the builder first, then the fixed equality on filing mark
				// and owning function, then the access and ICO restrictions.
				GWhereBuilder where = PrepareVecnaSkupinaFilters(filters);
				where.Add("wflspid.spis_znak", OperatorEnum.Equals, spisZnak);
				where.Add("wflspid.ixs_fun_akt", OperatorEnum.Equals, ixsFun);
				PridejFiltrNaPristup(where, "wflspid");
				PridejFiltrNaIco(where, false);

				// true filters on dat_zmena and false on dat_pod; either way both bounds are
				// inclusive.
				if (zmenaNotPodani)
				{
					where.Add("wflspid.dat_zmena", OperatorEnum.GreaterThanOrEquals, from);
					where.Add("wflspid.dat_zmena", OperatorEnum.EqualsOrLessThan, endDateTime);
				}
				else
				{
					where.Add("wflspid.dat_pod", OperatorEnum.GreaterThanOrEquals, from);
					where.Add("wflspid.dat_pod", OperatorEnum.EqualsOrLessThan, endDateTime);
				}

				// FilterDok is appended as raw condition text behind the "wflspid." prefix, so it
				// has to start with a column of that table.
				if (FilterDok != string.Empty)
				{
					where.Add("wflspid." + FilterDok);
				}

				FillDataTable(dataset.SeznamVecnaSkupina, sqlSelect, where);

				foreach (SeznamVecnaSkupinaDataSet.SeznamVecnaSkupinaRow sar in dataset.SeznamVecnaSkupina)
				{
					sar["doctype_bitmap"] = IkonaTypPisemnosti(sar.priz_spis, m_oUcelDist, sar.typ_ag, sar.s_fyz, sar.s_ele, sar.s_prij, sar.puvod, sar.typ_spis, "");
					sar["el_bitmap"] = IkonaElektronicka(sar.s_ele, sar.s_fyz, sar.s_sgn);
					// The two MAX subqueries return NULL when no vas.sslsspz row matches spis_znak
					// and spis_pl, so NULLs are replaced with 0 and a single space before the rows
					// are returned.
					if (sar.skar_lhuta.IsNull)
						sar.skar_lhuta = 0;
					if (sar.skar_znak.IsNull)
						sar.skar_znak = " ";
				}

				// Runs after the defaults above, so it sees the final rows of the table being
				// returned.
				ZalogujGdpr(
					dataset.SeznamVecnaSkupina,
					EsuZmenaHistorie.ZmenaRad,
					"",
					"",
					"",
					"lic_zast",
					"por_zast",
					"typ_zo",
					"",
					"AEJNP",
					"");

				return dataset;
			}
			catch (GNonFatalException)
			{
				// Rethrown as is, so the catch below does not wrap non-fatal errors.
				throw;
			}
			catch (Exception ex)
			{
				// Any other failure, including one in FillDataTable or the icon code, is wrapped
				// with the original as inner exception.
				throw new GWflServerException(26230040, 26235018, ex);
			}
			finally
			{
				// Disconnects only when this call opened the context itself.
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}
		}

		/// <summary>
		/// Always opens and closes its own context.
		/// </summary>
		public DataTable SeznamTrasyWorkflow(GString ixsFun)
		{
			return SeznamTrasyWorkflow(ixsFun, true);
		}

		public DataTable SeznamTrasyWorkflow(GString ixsFun, bool newTransaction)
		{
			// Here null and empty are both rejected, unlike the IsNull checks above that let an
			// empty string through.
			if (ixsFun == null || ixsFun.IsNullOrEmpty)
			{
				throw new GArgumentNullException(26230061);
			}

			if (newTransaction)
			{
				ReinitServerContext();
			}

			DataTable dt = new DataTable("TrasyWorkflow");

			try
			{
				// Joins the route steps with their route, document and change author, leaves out
				// steps whose aktivita is 900 or whose priz_akt_krok is 0, and binds the single ?
				// placeholder to ixsFun.
				String sql = @"SELECT wfldtrp.ixp, wfldtrp.por_cislo, wfldtrp.ixs_tra, wfldtrp.ixs_su, wfldtrp.ixs_fun, wfldtrp.priz_pov, wfldtrp.priz_edit, wfldtrp.priz_real, wfldtrp.nazev,wfldtrp.poznamka, wfldtrp.dat_zadani, wfldtrp.dat_realizace, wfldtrp.aktivita, wfldtrp.dat_zmena, wfldtrp.zmenu_prov, wfldtrp.dat_termin, wfldtrp.priz_pov_porad, ginszmp.nazev_rf, wfldtrp.poradi, wflstra.nazev AS nazev_tra, wfldtrp.typ_krok, wflspid.nazev as nazev_dok "
											 + " FROM vas.wfldtrp wfldtrp, vas.ginszmp ginszmp, vas.wflstra wflstra, vas.wflspid wflspid "
											 + " WHERE "
											 + " ginszmp.ixs_zmp = wfldtrp.zmenu_prov AND wflstra.ixs_tra = wfldtrp.ixs_tra AND wfldtrp.aktivita <> 900 "
											 + " AND wflspid.ixp = wfldtrp.ixp "
											 + " AND wfldtrp.ixs_fun_akt = ?"
											 + " AND priz_akt_krok <> 0 ";
				Database.SQL.FillDataTable(dt, sql, ixsFun);                                                          
			}
			catch (Exception ex)
			{
				// Unlike SeznamVecnaSkupina, every exception including GNonFatalException is
				// wrapped here.
				throw new GWflServerException(26230062, 26235025, ex);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}

			return dt;
		}

		/// <summary>
		/// Both overloads reinitialise the context and pass newTransaction true, so the callee
		/// disconnects in its finally block.
		/// </summary>
		public DataTable HledejVObsahuElektronickychDokumentu(GSearchExpression search)
		{
			ReinitServerContext();

			return SeznamPisemnostiSElektronickymiObrazy(search, true);
		}

		public DataTable HledejVObsahuElektronickychDokumentu(GSearchExpression search, params GFilter<ColHledaniVObsahuEle>[] filters)
		{
			ReinitServerContext();

			return SeznamPisemnostiSElektronickymiObrazy(search, true, filters);
		}

		/// <summary>
		/// Returns uppercased file references of electronic images whose content matches the
		/// search, taken either from the SQL Server full-text index or from the SearchInELE web
		/// service, each cut to at most 12 characters.
		/// </summary>
		private GString[] NajdiElektronickeObrazyObsahujici(GSearchExpression search)
		{
			// An empty value list, or a single empty string, is rejected; for example a list of
			// two empty strings passes this check.
			if (search.Values.Count == 0 || ((search.Values.Count == 1) && (string)search.Values[0] == string.Empty))
			{
				throw new GNonFatalException(23400514, 23400088);
			}

			ArrayList arrayList = new ArrayList();
			DataTable uloTable = new DataTable("UloTable");

			try
			{
				GInt16 priznakFulltext = new GInt16();
				// The configured priz_ftx value chooses the source: the index query runs only when
				// the active database is MSSQL and the value equals 2, otherwise the web service
				// is used.
				Database.SQL.SelectImmediate("SELECT priz_ftx FROM vas.ginscfd", priznakFulltext);
				if ((Database.Setup.ActiveDatabase == GDBCommon.DatabaseType.MSSQL) && (priznakFulltext.Value == 2))
				{
					Log.Debug("[NajdiElektronickeObrazyObsahujici] GWflLists.NajdiElektronickeObrazyObsahujici volani index service...");
					// And maps to FREETEXT, any other operator to CONTAINS.
					String typ = (search.Operator == SearchOperatorEnum.And) ? "FREETEXT" : "CONTAINS";
					// The inner query sits inside the openquery string literal, so the search
					// expression is wrapped in doubled single quotes; the file name column and
					// catalogue prefix come from database parameters with defaults "filename" and
					// empty, and results are ordered by Rank.
					String selElo = "SELECT " + Configuration.GetDatabaseParameter("gin_mis_filenam", "filename") + " COLLATE czech_bin AS filename  "
					+ " FROM openquery(ginis_idx,'SELECT FileName, Rank FROM " + Configuration.GetDatabaseParameter("gin_mis_katnam", "") + "SCOPE() WHERE " + typ + "(Contents, '' " + search.ExpressionMssql + " '' )') ORDER BY Rank";

					Log.Debug("GWflLists.NajdiElektronickeObrazyObsahujici volani index service - select: {0}", selElo);
					Database.SQL.FillDataTable(uloTable, selElo);
					Log.Debug("[NajdiElektronickeObrazyObsahujici] GWflLists.NajdiElektronickeObrazyObsahujici volani index service - select ukoncen.");

					foreach (DataRow dataRow in uloTable.Rows)
					{
						// Trimmed and uppercased before truncation, so a 15-character name
						// ABCDEFGHIJKLMNO becomes ABCDEFGHIJKL.
						String odkaz = GString.Parse(dataRow["filename"]).BaseValueTrimmed.ToUpper();
						// Je potřeba zkrátit délku odkazu na max 12 zn (z důvodu nového odkazu v GINisCloud) - jinak nedojde k nalezení v GINis
						if (odkaz.Length > 12)
							odkaz = odkaz.Substring(0, 12);
								
						arrayList.Add(new GString(odkaz));
					}
				}
				else
				{
					Log.Debug("[NajdiElektronickeObrazyObsahujici] GWflLists.NajdiElektronickeObrazyObsahujici volani WSSearchInELE...");
					String usu_fulltxturl = Configuration.GetDatabaseParameter("usu_fulltxturl");
					// Without a configured service URL the search cannot run and a non-fatal error
					// is raised.
					if (usu_fulltxturl == null || usu_fulltxturl == string.Empty)
					{
						throw new GNonFatalException(23400575, 23420025);
					}
					SearchInELE searchInElePrvek = new SearchInELE(usu_fulltxturl);
					// Every search value has to be a string, because ToArray(typeof(String))
					// throws on any other element type, and that error is then wrapped by the
					// generic catch below.
					foreach (string stringODkazem in (searchInElePrvek.WSSearchInELE(search.Operator, (String[])search.Values.ToArray(typeof(String)))))
					{
						String odkaz = stringODkazem.ToUpper();
						if (odkaz.Length > 12)
							odkaz = odkaz.Substring(0, 12);

						arrayList.Add(new GString(odkaz));
					}
				}
			}
			catch (GNonFatalException)
			{
				Log.Debug("[NajdiElektronickeObrazyObsahujici] Exception GNonFatalException: ");

				// Non-fatal errors, including the missing URL case, pass through unchanged.
				throw;
			}
			catch (HttpException e)
			{
				Log.Debug("System.Web.HttpException Message: {0}", e.Message);

				Log.Debug("System.Web.HttpException StackTrace: {0}", e.StackTrace);

				// An HTTP failure of the service is logged and turned into a non-fatal error
				// carrying only its message.
				throw new GNonFatalException(e.Message);
			}
			catch (Exception e)
			{
				Log.Debug("Exception Message: {0}", e.Message);

				// Known messages of the full-text engine, compared in lower case, and two message
				// codes become a GException with a resource text instead of a wrapped server
				// exception.
				if ((e.Message.ToLower().Contains("dotaz obsahoval pouze ignorovaná slova")) || (e.Message.ToLower().Contains("the query contained only ignored words")) || e.Message.Contains("80041605") || e.Message.Contains("7320"))
				{
					throw new GException(GResources.GetResourceText(26235014));
				}
				else
				{
					throw new GWflServerException(23400512, 23400086, e);
				}
			}

			// The result keeps the source order, ranked for the index query, and may hold
			// duplicates once names are cut to 12 characters.
			return (GString[])arrayList.ToArray(typeof(GString));
		}

		/// <summary>
		/// Lists documents with electronic images matching the search and the caller's filters,
		/// restricted to the caller's function group, node group, access rights and ICO, then adds
		/// icon columns.
		/// </summary>
		public DataTable SeznamPisemnostiSElektronickymiObrazy(GSearchExpression search, bool newTransaction, params GFilter<ColHledaniVObsahuEle>[] filters)
		{
			if (newTransaction)
			{
				ReinitServerContext();
			}

			DataTable dtFiltered = new DataTable();

			// Same empty-search rule as NajdiElektronickeObrazyObsahujici, with a different error
			// code.
			if (search.Values.Count == 0 || ((search.Values.Count == 1) && (string)search.Values[0] == string.Empty))
			{
				throw new GNonFatalException(26230050, 23400088);
			}

			String sqlMistoVzniku = (new GWflSearch()).GetSelectMistoVznikuAOdesilatel(false);

			try
			{
				// The owner column joins the trimmed reference name and name of the owning
				// function with ", " through the SqlTrim and SqlConcat helpers.
				String sql = "SELECT  wflsepx.ixb, wflsepx.typ_elp, (SELECT typ_elp_txt FROM vas.wflctel wflctel WHERE wflctel.typ_elp = wflsepx.typ_elp) AS typ_elp_txt, wflhixb.popis, wflspid.ixp, wflspid.nazev, wflspid.ixs_su_akt, wflspid.ixs_fun_akt, "
					+ "(SELECT " + SqlTrim("ginsfun.nazev_ref ") + SqlConcat + " ', ' " + SqlConcat + SqlTrim("ginsfun.nazev") + " FROM vas.ginsfun ginsfun WHERE ginsfun.ixs_fun = wflspid.ixs_fun_akt) AS vlastnik, "
					+ sqlMistoVzniku + " wflspid.priz_spis, wflspid.typ_ag, wflspid.s_ele, wflspid.s_fyz, wflspid.s_prij,  wflspid.puvod,  wflspid.s_sgn, wflhixb.ixs_ulo, wflspid.akt_znacka ";
																
					sql = sql + " , wflspid.puvod ";

					sql = sql + " FROM vas.wflhixb wflhixb, vas.wflsepx wflsepx, vas.wflspid wflspid WHERE ";

				// The join conditions go in as raw text first; PrepareHledaniVObsahuEleFilters
				// returns the builder it extends, so the result is reassigned before the scope
				// restrictions are added.
				GWhereBuilder where = new GWhereBuilder();
				where.Add("wflsepx.ixb = wflhixb.ixb");
				where.Add("wflspid.ixp = wflsepx.ixp");
				where = PrepareHledaniVObsahuEleFilters(search, where, filters);
				PridejFiltrNaSkupinuFunkci(where);
				PridejFiltrNaSkupinuUzlu(where);
				PridejFiltrNaPristup(where, "wflspid");
				PridejFiltrNaIco(where, false);

				FillDataTable(dtFiltered, sql, where);

				// Icon columns are added after the fill because they are computed from the loaded
				// row values.
				AddImageColumnsDokSpis(dtFiltered);

				ZalogujGdpr(
					dtFiltered,
					EsuZmenaHistorie.ZmenaRad,
					"",
					"",
					"",
					"lic_zast",
					"por_zast",
					"typ_zo",
					"",
					"AEJNP",
					"");
			}
			catch (Exception e)
			{
				// Every failure here, non-fatal or not, is wrapped in GWflServerException.
				throw new GWflServerException(23400513, 23400087, e);
			}
			finally
			{
				if (newTransaction)
				{
					CondDbDisconnect();
				}
			}

			return dtFiltered;
		}

		/// <summary>
		/// Builds the list of consignments waiting to be sent for the current login, optionally
		/// refilling vas.ssltpro first, narrowed by SDR and RED flags and the caller's filters.
		/// </summary>
		[GTransactionException(23401115, 23421045, typeof(GException))]
		private GSeznamZasilekDataSet.SeznamDataTable Trans_Commit_ZasilkyKOdeslani(GString _ixsSu,
																GString _IxsFun,
																bool plnSsltpro,
																bool vlastni,
																ZasilkyFilterSdr filterSdr,
																ZasilkyFilterRed filterRed,
																params GFilter<ColSsltpro>[] filters)
		{
			GSeznamZasilekDataSet dataset = new GSeznamZasilekDataSet();
			// Turned off so rows that break the typed dataset's constraints, such as NULL in a
			// non-null column, can still be loaded.
			dataset.EnforceConstraints = false;
			GSeznamZasilekDataSet.SeznamDataTable dataTable = dataset.Seznam;

			// An empty unit or function falls back to the session's values before the refill.
			if (_ixsSu.IsNullOrEmpty)
			{
				_ixsSu = SessionInfo.IxsSu;
			}
			if (_IxsFun.IsNullOrEmpty)
			{
				_IxsFun = SessionInfo.IxsFun;
			}

			// The refill runs before the select so the list reflects freshly prepared data;
			// vlastni is passed as 1 or 0.
			if (plnSsltpro)
			{
				SsltproInst.PripravaDatDoSsltpro(_ixsSu, _IxsFun, new GInt16(0), vlastni ? new GInt16(1) : new GInt16(0), false);
			}

			// The alias is passed to the field helpers so their generated subselects refer to the
			// same ssltpro alias as the FROM clause.
			string ssltproTxt = "ssltpro";

			GWhereBuilder ssltproWhere = PrepareSsltproFilters(filters);

			string sqlCmd = "SELECT ssltpro.ixp, ssltpro.lic, ssltpro.por_cislo, ssltpro.zpusob_dor,"
											+ "ssltpro.druh_zas,ssltpro.druh_zas_zach,"
											+ GetSelectFieldZpusobDorTxt(ssltproTxt)
											+ GetSelectFieldDruhZasTxt(ssltproTxt)
											+ GetSelectFieldDruhZasZachTxt(ssltproTxt)
											+ "ssltpro.ixs_esu, (SELECT gdpr_ginsesu.typ_esu FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = ssltpro.ixs_esu) as typ_esu, ssltpro.lic_zast, ssltpro.por_zast, "
											+ " (SELECT gdpr_ginsesu.esu_txt FROM vas.ginsesu gdpr_ginsesu WHERE gdpr_ginsesu.ixs_esu = ssltpro.ixs_esu) as esu_txt, "
											+ " (SELECT gdpr_gindesu.zast_txt FROM vas.gindesu gdpr_gindesu WHERE gdpr_gindesu.ixs_esu = ssltpro.ixs_esu AND gdpr_gindesu.lic = ssltpro.lic_zast AND gdpr_gindesu.por_zast = ssltpro.por_zast ) as zast_txt, "
											+ "ssltpro.nazev_start_su, ssltpro.nazev_akt_start, "
											+ "ssltpro.sxs_obal, "
											+ " ssltpro.zpusob_dor, "
											+ " ssltpro.priz_obal, ssltpro.m_vyber, ssltpro.sxs, ssltpro.id_dorucenky, "
											+ " ssltpro.trid_vyp, "
											+ " ssltpro.k_v, "
											+ " ssltpro.cj, "
											+ " ssltpro.spis_zn, "
											+ " ssltpro.dat_pod, "
											+ " ssltpro.log_por_cislo, "
											+ " ssltpro.priz_red, ssltpro.priz_hro_sdr, ssltpro.st0, ssltpro.st1, ssltpro.st2, ssltpro.st3, ssltpro.st4, ssltpro.st5, ssltpro.st6, ssltpro.st7, "
											+ " (SELECT sslstyp.nazev FROM vas.sslstyp sslstyp, vas.wflspid wflspid WHERE sslstyp.ixs_typ = wflspid.ixs_typ AND wflspid.ixp = ssltpro.ixp) AS ixs_typ_txt,"
											+ "(SELECT wfllmai.mail_from FROM vas.wfllmai wfllmai, vas.wfldprj wfldprj WHERE wfldprj.ixp = ssltpro.ixp AND wfldprj.lic = ssltpro.lic AND wfldprj.por_cislo = ssltpro.por_cislo AND "
											+ " wfllmai.lic = wfldprj.lic_mail AND wfllmai.por_cislo = wfldprj.por_cislo_mail) AS mail_from,"
											+ "(SELECT wfllmai.mail_to FROM vas.wfllmai wfllmai, vas.wfldprj wfldprj WHERE wfldprj.ixp = ssltpro.ixp AND wfldprj.lic = ssltpro.lic AND wfldprj.por_cislo = ssltpro.por_cislo AND "
											+ " wfllmai.lic = wfldprj.lic_mail AND wfllmai.por_cislo = wfldprj.por_cislo_mail) AS mail_to,";
			// Text columns for the consignment are taken from the matching wfldprj row by ixp, lic
			// and por_cislo.
			sqlCmd = sqlCmd + "(SELECT wfldprj.sxs_obal_nad FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = ssltpro.ixp AND wfldprj.lic = ssltpro.lic AND wfldprj.por_cislo = ssltpro.por_cislo ) as sxs_obal_nad,";
			sqlCmd = sqlCmd + "ssltpro.dat_zmena,ssltpro.komb_sluzeb, ssltpro.komb_sluzeb_txt, ssltpro.priz_doruc, "
				+ GetSelectFieldPrizDorucTxt(ssltproTxt)
				+ GetErrorTextSelect(ssltproTxt)
				+ "(SELECT wfldprj.nazev FROM vas.wfldprj wfldprj WHERE wfldprj.ixp = ssltpro.ixp AND wfldprj.lic = ssltpro.lic AND wfldprj.por_cislo = ssltpro.por_cislo) AS nazev,"
				+ " (SELECT  wflsssl.soubor_obr_m FROM vas.wflsssl wflsssl WHERE wflsssl.druh_zas = ssltpro.druh_zas AND wflsssl.sablona_sluzeb = ssltpro.komb_sluzeb) as soubor_obr_m "
															+ " FROM vas.ssltpro ssltpro WHERE ";
				
			// Rows are always limited to the session's login number, whatever filters the caller
			// passes.
			ssltproWhere.Add("ssltpro.log_por_cislo", OperatorEnum.Equals, SessionInfo.LogPorCislo);

			// OnlySDR requires priz_hro_sdr 1 and NotSDR requires 0; any other value adds no
			// condition.
			if (filterSdr == ZasilkyFilterSdr.PosleOdesilaniOnlySDR)
			{
				ssltproWhere.Add("ssltpro.priz_hro_sdr", OperatorEnum.Equals, new GInt16(1));
			}
			else if (filterSdr == ZasilkyFilterSdr.PosleOdesilaniNotSDR)
			{
				ssltproWhere.Add("ssltpro.priz_hro_sdr", OperatorEnum.Equals, new GInt16(0));
			}

			// OnlyRED requires priz_red 10 and NotRED requires 0; any other value adds no
			// condition.
			if (filterRed == ZasilkyFilterRed.PosleOdesilaniOnlyRED)
			{
				ssltproWhere.Add("ssltpro.priz_red", OperatorEnum.Equals, new GInt16(10));
			}
			else if (filterRed == ZasilkyFilterRed.PosleOdesilaniNotRED)
			{
				ssltproWhere.Add("ssltpro.priz_red", OperatorEnum.Equals, new GInt16(0));
			}

			// Only rows whose priz_obal is 0 or 10 are listed.
			ssltproWhere.AddIn("ssltpro.priz_obal", new GInt16(0), new GInt16(10));

			// The finished builder is kept in PosledniWhereSeznamuVyp, so other code in the class
			// can reuse the conditions of the last list.
			PosledniWhereSeznamuVyp = ssltproWhere;

			// Ordered by trid_vyp, k_v, priz_doruc, filing date, sequence number and finally the
			// ESU text.
			FillDataTable(dataTable, sqlCmd, ssltproWhere, " ORDER BY ssltpro.trid_vyp ASC, ssltpro.k_v ASC, ssltpro.priz_doruc ASC, ssltpro.dat_pod ASC, ssltpro.por_cislo ASC, esu_txt ASC");
			
			foreach (GSeznamZasilekDataSet.SeznamRow dataRow in dataTable)
			{
				// The icon depends only on the priz_red and priz_obal values of the row.
				dataRow.doctype_bitmap = (int)IkonaZasilky((int)dataRow.priz_red, (int)dataRow.priz_obal);
				
				SetAdresatJmeno(dataRow);
				SetAdresatPosta(dataRow);

				// Extra addressee data is set only when IsHKP is true.
				if (IsHKP)
				{
					SetAdresatHKP(dataRow);
				}
			}

			// Logged after the addressee columns are filled, so the log sees the finished rows.
			ZalogujGdpr(
				dataTable,
				EsuZmenaHistorie.ZmenaRad,
				"",
				"",
				"",
				"lic_zast",
				"por_zast",
				"typ_zo",
				"",
				"AEJNPH",
				"");

			return dataTable;
		}

		/// <summary>
		/// Returns three counts with the same filters: all rows, rows with priz_red 10 and rows
		/// with priz_red 0; a row with another priz_red value is counted only in the first.
		/// </summary>
		[GTransactionException(23900310, 23920005, typeof(GException))]
		private void Trans_ZasilkyKOdeslaniPocty(bool _vlastni,
																	out int _vsechny,
																	out int _kPredani,
																	out int _zastavene,
																	params GFilter<ColSsltpro>[] filters)
		{
			_vsechny = ZasilkyKOdeslaniPocty(_vlastni, ZasilkyFilterRed.PosleOdesilaniAll, filters);
			_kPredani = ZasilkyKOdeslaniPocty(_vlastni, ZasilkyFilterRed.PosleOdesilaniOnlyRED, filters);
			_zastavene = ZasilkyKOdeslaniPocty(_vlastni, ZasilkyFilterRed.PosleOdesilaniNotRED, filters);
		}

		/// <summary>
		/// Uses the same conditions as the list query except the SDR flag, so counts match a list
		/// built without an SDR restriction.
		/// </summary>
		private int ZasilkyKOdeslaniPocty(bool vlastni, ZasilkyFilterRed filterRed, params GFilter<ColSsltpro>[] filters)
		{
			GWhereBuilder ssltproWhere = PrepareSsltproFilters(filters);

			ssltproWhere.Add("ssltpro.log_por_cislo", OperatorEnum.Equals, SessionInfo.LogPorCislo);

			if (filterRed == ZasilkyFilterRed.PosleOdesilaniOnlyRED)
			{
				ssltproWhere.Add("ssltpro.priz_red", OperatorEnum.Equals, new GInt16(10));
			}
			else if (filterRed == ZasilkyFilterRed.PosleOdesilaniNotRED)
			{
				ssltproWhere.Add("ssltpro.priz_red", OperatorEnum.Equals, new GInt16(0));
			}

			ssltproWhere.AddIn("ssltpro.priz_obal", new GInt16(0), new GInt16(10));

			// The builder's WhereQM text carries placeholders that are bound in order from
			// WhereValues.
			return Database.SQL.SelectCount("SELECT COUNT(*) FROM vas.ssltpro ssltpro WHERE " + ssltproWhere.WhereQM, ssltproWhere.WhereValues);
		}
	}


}
