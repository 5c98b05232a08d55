/*
 * Runs four document searches: by note text, by keywords, by placement and by properties. Each
 * search has two overloads. The short one puts the user's list columns into a WflListDto and
 * passes everything to the full one. The full overload checks its arguments, starts from the FROM
 * fragment "vas.wflspid wflspid" and a GWhereBuilder built from the caller's filters, then adds
 * joins and conditions in the same order in every search. With the And combination the stored And
 * criterion joins the same filter; with Or a second builder holds the Or criterion and the two
 * SELECTs are glued with UNION. The result table then goes through NaplnSloupecPrizKopie,
 * OdstranOdesilateleUNeverejnychGdpr and ZalogujGdpr, and the connection is released in finally.
 */
using System;
using System.Reflection;
using Telvovio.Esu.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationServer;
using Telvovio.Gin.Interface;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.Lists;
//using Telvovio.Wfl.Interface.Vlastnosti; // namespace declared by no part
//using Telvovio.General.DataMessage; // namespace declared by no part
using Telvovio.Support.Database;

namespace Telvovio.Wfl.Server
{
	public partial class GWflSearch : GWflCommon, IGWflSearch
	{
		#region --- PUBLIC METHODS ------------------------------------------------

		#region --- V POZNAMCE --------------------------------------------------

		/// <summary>
		/// Convenience overload. The column list comes from UzivSloupceSeznamu, cast to GString.
		/// Every other argument is passed on unchanged, so the null checks happen in the full
		/// overload.
		/// </summary>
		public GWflSearchDataSet.WflDokumentyDataTable HledaniDlePoznamky(TypDatabazeEnum typDb,
														GString poznamka,
														bool caseSensitive,
														GString ixsSu,
														GString ixsFun,
														bool vlastnikIHistoricky,
														GDate datumPodaniOd,
														GDate datumPodaniDo,
														KombinaceVysledkuHledaniEnum kombinaceHledani,
														TypOblastHledani oblastHledani,
														params GFilter<ColHledani>[] filters)
		{
			var wflNastaveniHledaniDb = new WflListDto
			{UserColumnsVlastnosti = (GString)this.UzivSloupceSeznamu()};
			return this.HledaniDlePoznamky(typDb,
										   poznamka,
										   caseSensitive,
										   ixsSu,
										   ixsFun,
										   vlastnikIHistoricky,
										   datumPodaniOd,
										   datumPodaniDo,
										   kombinaceHledani,
										   oblastHledani,
										   wflNastaveniHledaniDb,
										   filters);
		}

		/// <summary>
		/// Full note search. The caller's listDto decides which columns HledaciPsiSelect puts into
		/// the SELECT.
		/// </summary>
		public GWflSearchDataSet.WflDokumentyDataTable HledaniDlePoznamky(TypDatabazeEnum typDb,
														GString poznamka,
														bool caseSensitive,
														GString ixsSu,
														GString ixsFun,
														bool vlastnikIHistoricky,
														GDate datumPodaniOd,
														GDate datumPodaniDo,
														KombinaceVysledkuHledaniEnum kombinaceHledani,
														TypOblastHledani oblastHledani,
														WflListDto listDto,
														params GFilter<ColHledani>[] filters)
		{
			// A null argument is rejected, but an empty note or a date with IsNull set is allowed
			// and only means that its condition is skipped.
			if (poznamka == null)
				throw new GArgumentNullException(23401762, nameof(poznamka));

			if (ixsSu == null)
				throw new GArgumentNullException(23401763, nameof(ixsSu));

			if (ixsFun == null)
				throw new GArgumentNullException(23401764, nameof(ixsFun));

			if (datumPodaniOd == null)
				throw new GArgumentNullException(23401765, nameof(datumPodaniOd));

			if (datumPodaniDo == null)
				throw new GArgumentNullException(23401767, nameof(datumPodaniDo));

			try
			{
				// Called inside the try, so CondDbDisconnect in finally runs even when the
				// reinitialisation throws.
				ReinitServerContext();
				// Holds only the FROM list, not a whole statement. AddFromJoin and
				// AddFiltrOblastHledani extend it through ref, and it is spliced between " FROM "
				// and " WHERE " further down.
				string sql = "vas.wflspid wflspid";

				// Tvorba hledacího filtru
				GWhereBuilder filtr = VytvorHledaniFilters(filters);

				// Historical owners need the sslspid table. The note condition below joins the
				// same table on the same key, so both paths must keep using "sslspid" and "ixp".
				if (vlastnikIHistoricky)
					AddFromJoin("sslspid", "ixp", ref sql, filtr);

				if (!poznamka.IsNullOrEmpty)
				{
					// For a case-insensitive search the column is wrapped in Upper() and the value
					// is uppercased with string.ToUpper(), which uses the current culture. For
					// example, "smlouva" becomes "SMLOUVA" and then matches a note "Smlouva k
					// podpisu".
					if (caseSensitive)
						filtr.Add("sslspid.poznamka", OperatorEnum.Contains, poznamka);
					else
						filtr.Add("Upper(sslspid.poznamka)", OperatorEnum.Contains, new GString(poznamka.Value.ToUpper()));

					AddFromJoin("sslspid", "ixp", ref sql, filtr);
				}

				// The same four restriction filters are added in every search of this file, right
				// after the search-specific conditions.
				PridejFiltrNaSkupinuFunkci(filtr);
				PridejFiltrNaSkupinuUzlu(filtr);
				PridejFiltrNaPristup(filtr);
				PridejFiltrNaIco(filtr);

				// The lower bound on the filing date is inclusive.
				if (!datumPodaniOd.IsNull)
				{
					filtr.Add("wflspid.dat_pod", OperatorEnum.GreaterThanOrEquals, datumPodaniOd);
				}

				if (!datumPodaniDo.IsNull)
				{
					// The upper bound is moved to 23:59:59 of the given day, so documents filed at
					// any time on that day up to that second still match a plain date.
					filtr.Add("wflspid.dat_pod", OperatorEnum.EqualsOrLessThan, new GDateTime(datumPodaniDo.Value + new TimeSpan(23, 59, 59)));
				}

				// v poznamce je jen doklad
				AddWhereVlastnik(ref filtr, ixsSu, ixsFun, vlastnikIHistoricky);

				// Can change both the FROM list and the filter through ref, so it runs after the
				// joins above have been added to sql.
				AddFiltrOblastHledani(oblastHledani, ref sql, ref filtr);

				VemOhledNaAgenduHledani(ref filtr);
				// filtrB stays empty unless Or is chosen. With And, the And criterion is appended
				// to filtr with the session's LogPorCislo as its value. With Or, the criterion
				// goes into a second builder on its own.
				GWhereBuilder filtrB = new GWhereBuilder();
				// kombinace AND
				if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.And))
				{
					// musí splňovat filtr searchWfl_filter, čili spis i zároveň dok v poznámce
					filtr.Add(m_sKriteriumAndWherePart, SessionInfo.LogPorCislo);
				}

				// kombinace OR
				if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
				{
					// musí splňovat filtr searchWfl_filter  a zároveň umístění
					filtrB = new GWhereBuilder();
					// The UNION's second branch is filtered only by this Or criterion. None of the
					// note, date, access or centre conditions collected in filtr apply to it.
					filtrB.Add(m_sKriteriumOrWherePart, SessionInfo.LogPorCislo);
				}

				// stredisko podpisove znacky
				PridejFiltrNaStredidkoSpisovychUzlu("wflspid.ixs_su_akt", ref filtr);

				// Both UNION branches share this SELECT-and-FROM prefix. The WHERE text of each
				// branch comes from its builder's WhereQM.
				string selectJoinFilter = HledaciPsiSelect((string)listDto.UserColumnsVlastnosti) + " FROM " + sql + " WHERE ";
				var ds = new GWflSearchDataSet();
				// Or runs one statement with UNION. The parameter values come from
				// filtr.WhereValuesUnion(filtrB), so their order has to follow the text, filtr's
				// conditions first. This path passes no typDb and no ORDER BY.
				if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
				{
					FillDataTableValuesDoctypeElBitmap(ref ds, selectJoinFilter + filtr.WhereQM + " UNION " + selectJoinFilter + filtrB.WhereQM, filtr.WhereValuesUnion(filtrB));
				}
				else
				{
					// Every combination other than Or goes here. typDb is passed and rows are
					// sorted by wflspid.ixp ascending.
					FillDataTableDoctypeElBitmap(typDb, ref ds, selectJoinFilter, filtr, " ORDER BY wflspid.ixp ASC");
				}

				// Post-processing runs on the returned table in this order: first the column fill,
				// then removal of senders under GDPR, then the log entry recording that the user
				// viewed a document list.
				NaplnSloupecPrizKopie(ds.WflDokumenty);
				OdstranOdesilateleUNeverejnychGdpr(ds, "misto_vzniku");
				ZalogujGdpr(ds.WflDokumenty, EsuZmenaHistorie.eUzivatelDokumentZobrazilSeznamDokumentu, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "misto_vzniku");
				return ds.WflDokumenty;
			}
			catch (GNonFatalException)
			{
				// GNonFatalException is rethrown with "throw;", which keeps its original stack
				// trace.
				throw;
			}
			catch (Exception ex)
			{
				// Every other exception is wrapped together with the name of the running method,
				// read through reflection.
				throw new GWflServerException(23400292, 23410001, ex, MethodBase.GetCurrentMethod().Name);
			}
			finally
			{
				// Runs after success and after either catch, so the connection is handled on every
				// exit from the try.
				CondDbDisconnect();
			}
		}

		#endregion

		#region --- KLICOVA SLOVA ------------------------------------------------

		/// <summary>
		/// Convenience overload for the keyword search; it builds the WflListDto the same way as
		/// the note search.
		/// </summary>
		public GWflSearchDataSet.WflDokumentyDataTable HledaniDleKlicovychSlov(TypDatabazeEnum typDb,
															 GString[] klicSlova,
															 GString ixsSu,
															 GString ixsFun,
															 bool vlastnikIHistoricky,
															 GDate datumPodaniOd,
															 GDate datumPodaniDo,
                                                             GString denikCj,
                                                             GString denikSpis,
															 bool vyskytVsechSlov,
															 KombinaceVysledkuHledaniEnum kombinaceHledani,
															 TypOblastHledani oblastHledani,
															 params GFilter<ColHledani>[] filters)
		{
			var wflNastaveniHledaniDb = new WflListDto { UserColumnsVlastnosti = (GString)UzivSloupceSeznamu() };
			return HledaniDleKlicovychSlov(typDb,
											klicSlova,
											ixsSu,
											ixsFun,
											vlastnikIHistoricky,
											datumPodaniOd,
											datumPodaniDo,
                                            denikCj,
                                            denikSpis,
											vyskytVsechSlov,
											kombinaceHledani,
											oblastHledani,
											wflNastaveniHledaniDb,
											filters);
		}

		/// <summary>
		/// Full keyword search. Diary filters denikCj and denikSpis are available only in this
		/// search.
		/// </summary>
		public GWflSearchDataSet.WflDokumentyDataTable HledaniDleKlicovychSlov(TypDatabazeEnum typDb,
															 GString[] klicSlova,
															 GString ixsSu,
															 GString ixsFun,
															 bool vlastnikIHistoricky,
															 GDate datumPodaniOd,
															 GDate datumPodaniDo,
                                                             GString denikCj,
                                                             GString denikSpis,
															 bool vyskytVsechSlov,
															 KombinaceVysledkuHledaniEnum kombinaceHledani,
															 TypOblastHledani oblastHledani,
															 WflListDto listDto,
															 params GFilter<ColHledani>[] filters)
		{
			// A null array is rejected, but an empty array only skips the keyword condition.
			if (klicSlova == null)
				throw new GArgumentNullException(23401768, nameof(klicSlova));

			if (ixsSu == null)
				throw new GArgumentNullException(23401769, nameof(ixsSu));

			if (ixsFun == null)
				throw new GArgumentNullException(23401770, nameof(ixsFun));

			if (datumPodaniOd == null)
				throw new GArgumentNullException(23401771, nameof(datumPodaniOd));

			if (datumPodaniDo == null)
				throw new GArgumentNullException(23400738, nameof(datumPodaniDo));

			try
			{
				ReinitServerContext();
				string sql = "vas.wflspid wflspid";

				// Tvorba hledacího filtru
				GWhereBuilder filtr = VytvorHledaniFilters(filters);

				if (vlastnikIHistoricky)
					AddFromJoin("sslspid", "ixp", ref sql, filtr);

                // An empty array adds neither a condition nor the wfliixp join.
                if (klicSlova != null && klicSlova.Length > 0)
				{
					// When every word must occur, one EXISTS subquery per word is added. For
					// ["a","b"] a document needs a wfliixp row for "a" and another for "b". A null
					// element is replaced by an empty GString so its placeholder still gets a
					// value.
					if (vyskytVsechSlov)
					{
						// jen vyhledavani vetsiny bamodu
						foreach (GString klicSlovo in klicSlova)
						{
							// The subquery is tied to the outer row by wflspid.ixp, so the joined
							// table is not needed in the FROM list.
							filtr.Add("exists (select * from vas.wfliixp wfliixp where wflspid.ixp = wfliixp.ixp and wfliixp.kl_slovo = ? )", klicSlovo ?? new GString(string.Empty));
						}
					}
					else
					{
						// jako single_query_bamod nemuze byt, protoze kl. slova nemusi byt v bamodu sslspid
						filtr.AddIn("wfliixp.kl_slovo", klicSlova);
						// When any word is enough, an IN list is used over wfliixp, which is
						// joined into the FROM list on ixp.
						AddFromJoin("wfliixp", "ixp", ref sql, filtr);
					}
				}

				PridejFiltrNaSkupinuFunkci(filtr);
				PridejFiltrNaSkupinuUzlu(filtr);
				PridejFiltrNaPristup(filtr);
				PridejFiltrNaIco(filtr);

				if (!datumPodaniOd.IsNull)
				{
					filtr.Add("wflspid.dat_pod", OperatorEnum.GreaterThanOrEquals, datumPodaniOd);
				}

				if (!datumPodaniDo.IsNull)
				{
					filtr.Add("wflspid.dat_pod", OperatorEnum.EqualsOrLessThan, new GDateTime(datumPodaniDo.Value + new TimeSpan(23, 59, 59)));
				}

				AddWhereVlastnik(ref filtr, ixsSu, ixsFun, vlastnikIHistoricky);

			    // The diary condition is added every time, but the wflsdcj table and its join
			    // condition are added only when the text "wflsdcj" is not yet in the FROM list.
			    // The check is a plain substring search.
			    if (!denikCj.IsNullOrEmpty)
			    {
                    filtr.Add("wflsdcj.sslden", OperatorEnum.Equals, denikCj);
				    if (sql.IndexOf("wflsdcj") < 0)
				    {
					    sql += ",vas.wflsdcj wflsdcj";
                        // A document matches if it is linked to the diary entry either as ixp_init
                        // or as ixp_vyriz.
                        filtr.Add("(wflsdcj.ixp_init = wflspid.ixp OR wflsdcj.ixp_vyriz = wflspid.ixp)");
				    }
			    }

			    // The file diary goes through sslsdcj, joined on ixp_spis rather than on ixp.
			    if (!denikSpis.IsNullOrEmpty)
			    {
                    filtr.Add("sslsdcj.sslden", OperatorEnum.Equals, denikSpis);
				    AddFromJoin("sslsdcj", "ixp_spis", ref sql, filtr);
			    }

				// The rest of the keyword search follows the same order as the note search: area,
				// agenda, combination criterion, centre filter, then the query.
				AddFiltrOblastHledani(oblastHledani, ref sql, ref filtr);

				VemOhledNaAgenduHledani(ref filtr);

				GWhereBuilder filtrB = new GWhereBuilder();
				// kombinace AND
				if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.And))
				{
					filtr.Add(m_sKriteriumAndWherePart, SessionInfo.LogPorCislo);
				}

				// kombinace OR
				if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
				{
					filtrB = new GWhereBuilder();
					// As in the note search, the UNION's second branch carries only this Or
					// criterion.
					filtrB.Add(m_sKriteriumOrWherePart, SessionInfo.LogPorCislo);
				}

				// stredisko podpisove znacky
				PridejFiltrNaStredidkoSpisovychUzlu("wflspid.ixs_su_akt", ref filtr);

				string selectJoinFilter = HledaciPsiSelect((string)listDto.UserColumnsVlastnosti) + " FROM " + sql + " WHERE ";
				var ds = new GWflSearchDataSet();
				if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
				{
					// The values from filtr come first, then those from filtrB, in the same order
					// as the two WHERE texts in the statement.
					FillDataTableValuesDoctypeElBitmap(ref ds, selectJoinFilter + filtr.WhereQM + " UNION " + selectJoinFilter + filtrB.WhereQM, filtr.WhereValuesUnion(filtrB));
				}
				else
				{
					FillDataTableDoctypeElBitmap(typDb, ref ds, selectJoinFilter, filtr, " ORDER BY wflspid.ixp ASC");
				}

				NaplnSloupecPrizKopie(ds.WflDokumenty);
				OdstranOdesilateleUNeverejnychGdpr(ds, "misto_vzniku");
				ZalogujGdpr(ds.WflDokumenty, EsuZmenaHistorie.eUzivatelDokumentZobrazilSeznamDokumentu, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "misto_vzniku");

				return ds.WflDokumenty;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23400293, 23410001, ex, MethodBase.GetCurrentMethod().Name);
			}
			finally
			{
				CondDbDisconnect();
			}
		}

		#endregion

		#region --- UMISTENI --------------------------------------------------

		/// <summary>
		/// Convenience overload for the placement search.
		/// </summary>
		public GWflSearchDataSet.WflDokumentyDataTable HledaniDleUmisteni(TypDatabazeEnum typDb,
														GString ixs_umisteni,
														GString ixsSu,
														GString ixsFun,
														bool vlastnikIHistoricky,
														GDate datumPodaniOd,
														GDate datumPodaniDo,
														KombinaceVysledkuHledaniEnum kombinaceHledani,
														TypOblastHledani oblastHledani,
														params GFilter<ColHledani>[] filters)
		{
			var wflNastaveniHledaniDb = new WflListDto { UserColumnsVlastnosti = (GString)UzivSloupceSeznamu() };
			return HledaniDleUmisteni(typDb,
									  ixs_umisteni,
									  ixsSu,
									  ixsFun,
									  vlastnikIHistoricky,
									  datumPodaniOd,
									  datumPodaniDo,
									  kombinaceHledani,
									  oblastHledani,
									  wflNastaveniHledaniDb,
									  filters);
		}

		/// <summary>
		/// Full placement search. An empty ixs_umisteni means searching for documents that have no
		/// placement at all.
		/// </summary>
		public GWflSearchDataSet.WflDokumentyDataTable HledaniDleUmisteni(TypDatabazeEnum typDb,
														GString ixs_umisteni,
														GString ixsSu,
														GString ixsFun,
														bool vlastnikIHistoricky,
														GDate datumPodaniOd,
														GDate datumPodaniDo,
														KombinaceVysledkuHledaniEnum kombinaceHledani,
														TypOblastHledani oblastHledani,
														WflListDto listDto,
														params GFilter<ColHledani>[] filters)
		{
			// Only null is rejected; an empty value picks the branch for documents without a
			// placement below.
			if (ixs_umisteni == null)
				throw new GArgumentNullException(23401773, nameof(ixs_umisteni));

			if (ixsSu == null)
				throw new GArgumentNullException(23401774, nameof(ixsSu));

			if (ixsFun == null)
				throw new GArgumentNullException(23401775, nameof(ixsFun));

			if (datumPodaniOd == null)
				throw new GArgumentNullException(23401776, nameof(datumPodaniOd));

			if (datumPodaniDo == null)
				throw new GArgumentNullException(23401777, nameof(datumPodaniDo));

			try
			{
				ReinitServerContext();
				string sql = "vas.wflspid wflspid";

				// Tvorba hledacího filtru
				GWhereBuilder filtr = VytvorHledaniFilters(filters);

				// A non-empty value must match wflspid.umisteni exactly.
				if (!ixs_umisteni.IsNullOrEmpty)
				{
					filtr.Add("wflspid.umisteni", OperatorEnum.Equals, ixs_umisteni);
				}
				else
				{
					// A document counts as unplaced when the column holds a single space, an empty
					// string or NULL.
					filtr.Add("(wflspid.umisteni=' ' OR wflspid.umisteni='' OR wflspid.umisteni IS NULL)");
				}

				PridejFiltrNaSkupinuFunkci(filtr);
				PridejFiltrNaSkupinuUzlu(filtr);
				PridejFiltrNaPristup(filtr);
				PridejFiltrNaIco(filtr);

				if (!datumPodaniOd.IsNull)
				{
					filtr.Add("wflspid.dat_pod", OperatorEnum.GreaterThanOrEquals, datumPodaniOd);
				}

				if (!datumPodaniDo.IsNull)
				{
					filtr.Add("wflspid.dat_pod", OperatorEnum.EqualsOrLessThan, new GDateTime(datumPodaniDo.Value + new TimeSpan(23, 59, 59)));
				}

				AddWhereVlastnik(ref filtr, ixsSu, ixsFun, vlastnikIHistoricky);

				// Here the sslspid join for historical owners is added after the owner condition
				// rather than before it. The join goes into sql, and the condition into filtr.
				if (vlastnikIHistoricky)
					AddFromJoin("sslspid", "ixp", ref sql, filtr);

				AddFiltrOblastHledani(oblastHledani, ref sql, ref filtr);

				VemOhledNaAgenduHledani(ref filtr);

				GWhereBuilder filtrB = new GWhereBuilder();
				// kombinace AND
				if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.And))
				{
					filtr.Add(m_sKriteriumAndWherePart, SessionInfo.LogPorCislo);
				}

				// kombinace OR
				if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
				{
					filtrB = new GWhereBuilder();
					filtrB.Add(m_sKriteriumOrWherePart, SessionInfo.LogPorCislo);
				}

				// stredisko podpisove znacky
				PridejFiltrNaStredidkoSpisovychUzlu("wflspid.ixs_su_akt", ref filtr);

				string selectJoinFilter = HledaciPsiSelect((string)listDto.UserColumnsVlastnosti) + " FROM " + sql + " WHERE ";
				var ds = new GWflSearchDataSet();
				if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
				{
					// Same UNION and parameter rules as in the other searches.
					FillDataTableValuesDoctypeElBitmap(ref ds, selectJoinFilter + filtr.WhereQM + " UNION " + selectJoinFilter + filtrB.WhereQM, filtr.WhereValuesUnion(filtrB));
				}
				else
				{
					FillDataTableDoctypeElBitmap(typDb, ref ds, selectJoinFilter, filtr, " ORDER BY wflspid.ixp ASC");
				}

				NaplnSloupecPrizKopie(ds.WflDokumenty);
				OdstranOdesilateleUNeverejnychGdpr(ds, "misto_vzniku");
				ZalogujGdpr(ds.WflDokumenty, EsuZmenaHistorie.eUzivatelDokumentZobrazilSeznamDokumentu, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "misto_vzniku");

				return ds.WflDokumenty;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23400294, 23410001, ex, MethodBase.GetCurrentMethod().Name);
			}
			finally
			{
				CondDbDisconnect();
			}
		}

		#endregion

		#region --- VLASTNOSTI ------------------------------------------------

		/// <summary>
		/// Convenience overload for the property search. Its filters are typed by
		/// HledaniVlastnostiEnum, not by ColHledani.
		/// </summary>
		public GWflSearchDataSet.WflDokumentyDataTable HledaniDleVlastnosti(TypDatabazeEnum typDb,
			                                              GString ixsSu,
			                                              GString ixsFun,
			                                              GDate datumPodaniOd,
			                                              GDate datumPodaniDo,
			                                              KombinaceVysledkuHledaniEnum kombinaceHledani,
			                                              TypOblastHledani oblastHledani,
			                                              params GFilter<HledaniVlastnostiEnum>[] filters)
		{
			var wflNastaveniHledaniDb = new WflListDto { UserColumnsVlastnosti = (GString)UzivSloupceSeznamu() };
			return HledaniDleVlastnosti(typDb,
										ixsSu,
										ixsFun,
										datumPodaniOd,
										datumPodaniDo,
										kombinaceHledani,
										oblastHledani,
										wflNastaveniHledaniDb,
										filters);
		}

		/// <summary>
		/// Full property search. It has no text or historical-owner argument; every criterion comes
		/// through filters.
		/// </summary>
		public GWflSearchDataSet.WflDokumentyDataTable HledaniDleVlastnosti(TypDatabazeEnum typDb,
		                                                  GString ixsSu,
		                                                  GString ixsFun,
		                                                  GDate datumPodaniOd,
		                                                  GDate datumPodaniDo,
		                                                  KombinaceVysledkuHledaniEnum kombinaceHledani,
														  TypOblastHledani oblastHledani,
														  WflListDto listDto,
		                                                  params GFilter<HledaniVlastnostiEnum>[] filters)
		{
			// There is no search-text argument here, so only owner and dates are checked for null.
			if (ixsSu == null)
				throw new GArgumentNullException(23401997, nameof(ixsSu));

			if (ixsFun == null)
				throw new GArgumentNullException(23401998, nameof(ixsFun));

			if (datumPodaniOd == null)
				throw new GArgumentNullException(23401999, nameof(datumPodaniOd));

			if (datumPodaniDo == null)
				throw new GArgumentNullException(23402000, nameof(datumPodaniDo));

			try
			{
				ReinitServerContext();
				string sql = "vas.wflspid wflspid";

				// Tvorba hledacího filtru
				GWhereBuilder filtr = VytvorHledaniDleVlastnostiFilters(ref sql, filters);

				PridejFiltrNaSkupinuFunkci(filtr);
				PridejFiltrNaSkupinuUzlu(filtr);
				PridejFiltrNaPristup(filtr);
				PridejFiltrNaIco(filtr);

				if (!datumPodaniOd.IsNull)
				{
					filtr.Add("wflspid.dat_pod", OperatorEnum.GreaterThanOrEquals, datumPodaniOd);
				}

				if (!datumPodaniDo.IsNull)
				{
					filtr.Add("wflspid.dat_pod", OperatorEnum.EqualsOrLessThan, new GDateTime(datumPodaniDo.Value + new TimeSpan(23, 59, 59)));
				}

				// The owner condition is always built with vlastnikIHistoricky set to false, so
				// historical owners are not part of this search.
				AddWhereVlastnik(ref filtr, ixsSu, ixsFun, false);

				AddFiltrOblastHledani(oblastHledani, ref sql, ref filtr);

				VemOhledNaAgenduHledani(ref filtr);

				GWhereBuilder filtrB = new GWhereBuilder();
				// kombinace AND
				if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.And))
				{
					filtr.Add(m_sKriteriumAndWherePart, SessionInfo.LogPorCislo);
				}

				// kombinace OR
				if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
				{
					filtrB = new GWhereBuilder();
					filtrB.Add(m_sKriteriumOrWherePart, SessionInfo.LogPorCislo);
				}

				// stredisko podpisove znacky
				PridejFiltrNaStredidkoSpisovychUzlu("wflspid.ixs_su_akt", ref filtr);

				string selectJoinFilter = HledaciPsiSelect((string)listDto.UserColumnsVlastnosti) + " FROM " + sql + " WHERE ";
				var ds = new GWflSearchDataSet();
				if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
				{
					// As in the other searches, the Or path has no ORDER BY and does not pass
					// typDb.
					FillDataTableValuesDoctypeElBitmap(ref ds, selectJoinFilter + filtr.WhereQM + " UNION " + selectJoinFilter + filtrB.WhereQM, filtr.WhereValuesUnion(filtrB));
				}
				else
				{
					FillDataTableDoctypeElBitmap(typDb, ref ds, selectJoinFilter, filtr, " ORDER BY wflspid.ixp ASC");
				}

				NaplnSloupecPrizKopie(ds.WflDokumenty);
				OdstranOdesilateleUNeverejnychGdpr(ds, "misto_vzniku");
				ZalogujGdpr(ds.WflDokumenty, EsuZmenaHistorie.eUzivatelDokumentZobrazilSeznamDokumentu, "", "", "", "lic_zast", "por_zast", "typ_zo", "", "AEJNP", "misto_vzniku");
				// The table is returned only after the GDPR steps above have run on it.
				return ds.WflDokumenty;
			}
			catch (GNonFatalException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23401993, 23410001, ex, MethodBase.GetCurrentMethod().Name);
			}
			finally
			{
				CondDbDisconnect();
			}
		}

		#endregion

		#endregion
	}
}
