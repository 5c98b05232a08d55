/*
 * Runs three document searches over wflspid and returns the filled WflDokumenty table: by subject
 * text, by sender or addressee, and by affected subjects. Each search builds a GWhereBuilder from
 * the caller's filters and adds joins through AddFromJoin, which extends idColumnName, the text
 * later placed after FROM. It then adds access, group, date, owner, area and agenda conditions and
 * the stored And/Or criterion. For Or it sends a UNION of two selects. Rows then get the copy
 * flag, GDPR sender removal and GDPR logging, and CondDbDisconnect runs in every finally after
 * ReinitServerContext opened the call.
 */
#region using

using System;
using System.Data;
using System.Linq;
using System.Reflection;

using Telvovio.Esu.Interface;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Security.Service;
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Interface.Lists;
//using Telvovio.Wfl.Server.Properties; // namespace declared by no part
using Telvovio.Ele.Interface;
//using Database = Telvovio.Support.Database.Database; // the inherited GAppLogic.Database is meant

using Telvovio.General.GeneratedBy;
//using Telvovio.Wfl.Interface.GWflSearchIIS; // namespace declared by no part

using GDatabaseType = Telvovio.Support.Database.GDBCommon.DatabaseType;
using Telvovio.Ginis.DbModel;

#endregion

namespace Telvovio.Wfl.Server
{
	public partial class GWflSearch : GWflCommon, ELDENIAServerGenerator482, IGWflSearch
	{
		/// <summary>
		/// Searches by subject text with Like or NotLike only; any other operator passes the null
		/// checks and then ends at the GArgumentException after the switch.
		/// </summary>
		public GWflSearchDataSet.WflDokumentyDataTable HledaniDleVeci(TypDatabazeEnum typDb, GString vec, bool hledatVeVeciPodrobne, bool caseSensitive, GString ixsSu, GString ixsFun, bool vlastnikIHistoricky, OperatorEnum vecOperator, GDate datumPodaniOd, GDate datumPodaniDo, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, WflListDto listDto, params GFilter<ColHledani>[] filters)
		{
			// Only null is rejected here; empty values are allowed and simply skip their
			// conditions below.
			if (vec == null) { throw new GArgumentNullException(23401746, "vec");}
			if (ixsSu == null) { throw new GArgumentNullException(23401747, "ixsSu");}
			if (ixsFun == null) { throw new GArgumentNullException(23401748, "ixsFun");}
			if (datumPodaniOd == null) { throw new GArgumentNullException(23401749, "datumPodaniOd");}
			if (datumPodaniDo == null) { throw new GArgumentNullException(23400733, "datumPodaniDo");}

			switch (vecOperator)
			{
				case OperatorEnum.Like:
				case OperatorEnum.NotLike:
					try
					{
						ReinitServerContext();
						// Holds the FROM list and starts with wflspid alone; each AddFromJoin call
						// appends a table through the ref, so the select must be built only after
						// the last join.
						string idColumnName = "vas.wflspid wflspid";
						GWhereBuilder wb = VytvorHledaniFilters(filters);

						// For a historical owner search sslspid is joined here, so the detailed
						// branch below joins it only when this did not.
						if (vlastnikIHistoricky) AddFromJoin("sslspid", "ixp", ref idColumnName, wb);

						if (!vec.IsNullOrEmpty)
						{
							string sqlWherePart = "sslspid.obsah_text";
							// When the database parameter ssl_vecrozirena is nonzero, the searched
							// text is all four obsah_text columns concatenated; for database types
							// other than Oracle and MSSQL the plain concatenation is kept.
							if (Configuration.GetDatabaseParameter("ssl_vecrozirena", 0) != 0)
							{
								sqlWherePart = "sslspid.obsah_text" + Database.DBConst.StrConcat +
									"sslspid.obsah_text_2" + Database.DBConst.StrConcat +
									"sslspid.obsah_text_3" + Database.DBConst.StrConcat +
									"sslspid.obsah_text_4";
								if (Database.Setup.ActiveDatabase == GDatabaseType.Oracle)
									sqlWherePart = "sslspid.obsah_text" + Database.DBConst.StrConcat +
										"NVL(sslspid.obsah_text_2,'')" + Database.DBConst.StrConcat +
										"NVL(sslspid.obsah_text_3,'')" + Database.DBConst.StrConcat +
										"NVL(sslspid.obsah_text_4,'')";
								// On SQL Server, + with a NULL operand yields NULL under the
								// default setting, so ISNULL keeps the first column searchable
								// when later parts are empty.
								if (Database.Setup.ActiveDatabase == GDatabaseType.MSSQL)
									sqlWherePart = "sslspid.obsah_text" + Database.DBConst.StrConcat +
										"ISNULL(sslspid.obsah_text_2,'')" + Database.DBConst.StrConcat +
										"ISNULL(sslspid.obsah_text_3,'')" + Database.DBConst.StrConcat +
										"ISNULL(sslspid.obsah_text_4,'')";
							}

							// Detailed search matches sslspid text; otherwise only the document
							// title wflspid.nazev is matched.
							if (hledatVeVeciPodrobne)
							{
								// Case-insensitive matching uppercases both sides, for example
								// pattern "smlouva%" becomes "SMLOUVA%" against Upper(column).
								if (caseSensitive) { wb.Add(sqlWherePart, vecOperator, vec); }
								else { wb.Add("Upper(" + sqlWherePart + ")", vecOperator, new GString(vec.Value.ToUpper())); }
								if (!vlastnikIHistoricky) AddFromJoin("sslspid", "ixp", ref idColumnName, wb);
							}
							else
							{
								if (caseSensitive) { wb.Add("wflspid.nazev", vecOperator, vec); }
								else { wb.Add("Upper(wflspid.nazev)", vecOperator, new GString(vec.Value.ToUpper())); }
							}
						}

						PridejFiltrNaSkupinuFunkci(wb);
						PridejFiltrNaSkupinuUzlu(wb);
						PridejFiltrNaPristup(wb, "wflspid");
						PridejFiltrNaIco(wb, false);
						// The From bound is strict (GreaterThan), while the To bound covers the
						// whole day: a To date of day D is compared as D 23:59:59.
						if (!datumPodaniOd.IsNull) wb.Add("wflspid.dat_pod", OperatorEnum.GreaterThan, datumPodaniOd);
						if (!datumPodaniDo.IsNull) wb.Add("wflspid.dat_pod", OperatorEnum.EqualsOrLessThan, new GDateTime(datumPodaniDo.Value + new TimeSpan(23, 59, 59)));
						AddWhereVlastnik(ref wb, ixsSu, ixsFun, vlastnikIHistoricky);
						AddFiltrOblastHledani(oblastHledani, ref idColumnName, ref wb);
						VemOhledNaAgenduHledani(ref wb);

						// The second builder is used only by the Or combination; for And it stays
						// empty and unused.
						GWhereBuilder wbb = new GWhereBuilder();
						if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.And))
						{
							// And adds the stored criterion fragment with the session's
							// LogPorCislo to the main conditions, so both must hold.
							wb.Add(m_sKriteriumAndWherePart, SessionInfo.LogPorCislo);
						}

						if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
						{
							wbb = new GWhereBuilder();
							// Or puts the stored criterion in its own builder; that UNION half
							// carries none of the filters above, only this criterion.
							wbb.Add(m_sKriteriumOrWherePart, SessionInfo.LogPorCislo);
						}

						// Added to wb only, so the Or half of the UNION is not limited by it.
						PridejFiltrNaStredidkoSpisovychUzlu("wflspid.ixs_su_akt", ref wb);

						GWflSearchDataSet ds = new GWflSearchDataSet();
						// The select text ends with " WHERE " so either builder's placeholder text
						// can be appended directly.
						string psiSelect = HledaciPsiSelect((string)listDto.UserColumnsVlastnosti) + " FROM " + idColumnName + " WHERE ";

						if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
						{
							// The values passed must match the "?" placeholders of both halves in
							// the order they appear in the UNION text.
							FillDataTableValuesDoctypeElBitmap(ref ds, psiSelect + wb.WhereQM + " UNION " + psiSelect + wbb.WhereQM, wb.WhereValuesUnion(wbb));
						}
						else
						{
							// The non-Or path passes the builder itself and sorts by ixp; the
							// UNION result gets no explicit ORDER BY.
							FillDataTableDoctypeElBitmap(typDb, ref ds, psiSelect, wb, " ORDER BY wflspid.ixp ASC");
						}

						// The same post-processing runs in all three searches: copy flag first,
						// then GDPR removal on misto_vzniku, then GDPR logging of the returned
						// rows.
						NaplnSloupecPrizKopie(ds.WflDokumenty);
						OdstranOdesilateleUNeverejnychGdpr(ds, "misto_vzniku");
						ZalogujGdpr(ds.WflDokumenty,
							EsuZmenaHistorie.DokumentHledanDoGINIS,
						    "", "", "",
							"lic_zast", "por_zast", "typ_zo", "",
							"AEJNP", "misto_vzniku");

						return ds.WflDokumenty;
					}
					catch (GNonFatalException er)
					{
						// Non-fatal exceptions pass through unwrapped; every other exception is
						// wrapped with the method name below.
						throw er;
					}
					catch (Exception ex)
					{
						throw new GWflServerException(23400290,
													  23410001,
													  ex,
													  MethodBase.GetCurrentMethod().Name);
					}
					finally
					{
						// Runs on success and on failure, matching the ReinitServerContext at the
						// start of the try.
						CondDbDisconnect();
					}
			}

			// Reached only for operators other than Like and NotLike.
			throw new GArgumentException(26230141, "vecOperator");
		}

		public GWflSearchDataSet.WflDokumentyDataTable HledaniDleOdesilateleAdresata(bool adresataNotOdesilatele, TypDatabazeEnum typDb,
			GString[] odesilatele, GString zastOsoba, GString vec,
			GString ixsSuVlastnika, GString ixsFunVlastnika,
			bool vlastnikIHistoricky, GDate datumPodaniOd, GDate datumPodaniDo,
			HledaniSkupinaEnum skupina, bool vcetneStornovanych, KombinaceVysledkuHledaniEnum
			kombinaceHledani, TypOblastHledani oblastHledani, bool _nonCaseSensitive, params GFilter<ColHledani>[] filters)
		{
			// Builds the list settings from the user's list columns and delegates to the overload
			// that takes listDto.
			WflListDto listDto = new WflListDto { UserColumnsVlastnosti = (GString)UzivSloupceSeznamu() };
			return HledaniDleOdesilateleAdresata(adresataNotOdesilatele, typDb, odesilatele, zastOsoba, vec,
				ixsSuVlastnika, ixsFunVlastnika, vlastnikIHistoricky, datumPodaniOd, datumPodaniDo,
				skupina, vcetneStornovanych, kombinaceHledani, oblastHledani, _nonCaseSensitive, listDto, filters);
		}

		public GWflSearchDataSet.WflDokumentyDataTable HledaniDleOdesilateleAdresata(bool adresataNotOdesilatele, TypDatabazeEnum typDb,
			GString[] odesilatele, GString zastOsoba, GString vec,
			GString ixsSuVlastnika, GString ixsFunVlastnika,
			bool vlastnikIHistoricky, GDate datumPodaniOd, GDate datumPodaniDo,
			HledaniSkupinaEnum skupina, bool vcetneStornovanych, KombinaceVysledkuHledaniEnum
			kombinaceHledani, TypOblastHledani oblastHledani, bool _nonCaseSensitive, WflListDto listDto, params GFilter<ColHledani>[] filters)
		{
			// Null is rejected, but empty values only skip their conditions; odesilatele may be
			// null or empty.
			if (zastOsoba == null) { throw new GArgumentNullException(23401750, "zastOsoba"); }
			if (vec == null) { throw new GArgumentNullException(23401751, "vec");}
			if (ixsSuVlastnika == null) { throw new GArgumentNullException(23401752, "ixsSuVlastnika");}
			if (ixsFunVlastnika == null) { throw new GArgumentNullException(23401753, "ixsFunVlastnika");}
			if (datumPodaniOd == null) { throw new GArgumentNullException(23401754, "datumPodaniOd");}
			if (datumPodaniDo == null) { throw new GArgumentNullException(23400735, "datumPodaniDo");}

			try
			{

				ReinitServerContext();
				String sqlTable;
				// True searches the wfldprj table, false the wflspio table; the chosen table is
				// always joined and used for the subject and zast_txt conditions.
				if (adresataNotOdesilatele) sqlTable = "wfldprj";
				else sqlTable = "wflspio";

				GWhereBuilder wb = VytvorHledaniFilters(filters);
				String idColumnName = "vas.wflspid wflspid";
				AddFromJoin(sqlTable, "ixp", ref idColumnName, wb);
				if (vlastnikIHistoricky) AddFromJoin("sslspid", "ixp", ref idColumnName, wb);

				if (odesilatele != null && odesilatele.Length > 0)
				{
					// Subjects match through ginsesu: rows whose ixs_esu belongs to any given
					// ixs_prev. GenerateQM emits one placeholder per value, so three values give
					// three placeholders bound to the array.
					wb.Add("(" +  sqlTable +".ixs_esu  IN ( select  ginsesu.ixs_esu from vas.ginsesu ginsesu where ginsesu.ixs_prev  IN (" + GenerateQM(odesilatele.Length) + ")))", odesilatele);
				}

				if (!vec.IsNullOrEmpty)
				{
					// CaseSensitive is the inverse of _nonCaseSensitive, so passing true makes the
					// Like match ignore case.
					GWhere where = new GWhere("wflspid.nazev", OperatorEnum.Like, vec);
					where.CaseSensitive = !_nonCaseSensitive;
					wb.Add(where);
				}

				if (!zastOsoba.IsNullOrEmpty)
				{
					GWhere where = new GWhere(sqlTable + ".zast_txt", OperatorEnum.Like, zastOsoba);
					where.CaseSensitive = !_nonCaseSensitive;
					wb.Add(where);
				}

				PridejFiltrNaSkupinuFunkci(wb);
				PridejFiltrNaSkupinuUzlu(wb);
				PridejFiltrNaPristup(wb, "wflspid");

				PridejFiltrNaIco(wb, false);

				if (!datumPodaniOd.IsNull) wb.Add("wflspid.dat_pod", OperatorEnum.GreaterThan, datumPodaniOd);
				if (!datumPodaniDo.IsNull) wb.Add("wflspid.dat_pod", OperatorEnum.EqualsOrLessThan, new GDateTime(datumPodaniDo.Value + new TimeSpan(23, 59, 59)));
				// Unless cancelled records are requested, rows with stav_pis 60 are excluded.
				if (!vcetneStornovanych) wb.Add("wflspid.stav_pis", OperatorEnum.Different, new GInt16(60));

				AddWhereVlastnik(ref wb, ixsSuVlastnika, ixsFunVlastnika, vlastnikIHistoricky);

				// Each group adds its priz_spis condition and then jumps to Vse, which holds the
				// shared rest of the query; any unknown group throws out of range.
				switch (skupina)
				{
					case HledaniSkupinaEnum.Doruceno:
						// NOT priz_spis = 1 also matches values 0 and 2, so this group includes
						// rows of the Rozpracovano and Spisovna groups.
						wb.Add("(NOT wflspid.priz_spis = 1)");
						goto case HledaniSkupinaEnum.Vse;

					case HledaniSkupinaEnum.CoIsemDostloNepodepsal:
						wb.Add("(NOT wflspid.priz_spis = 1 AND wflspid.s_prij = 1)");
						goto case HledaniSkupinaEnum.Vse;

					case HledaniSkupinaEnum.CoMiDostaliNepodepsal:
						wb.Add("(NOT wflspid.priz_spis = 1 AND wflspid.s_prij = 0)");
						goto case HledaniSkupinaEnum.Vse;

					case HledaniSkupinaEnum.Spisovna:
						wb.Add("(wflspid.priz_spis = 2)");
						goto case HledaniSkupinaEnum.Vse;

					case HledaniSkupinaEnum.Rozpracovano:
						wb.Add("(wflspid.priz_spis = 0)");
						goto case HledaniSkupinaEnum.Vse;

					case HledaniSkupinaEnum.Odeslano:
						wb.Add("(wflspid.priz_spis = 1)");
						goto case HledaniSkupinaEnum.Vse;

					case HledaniSkupinaEnum.Vse:
						AddFiltrOblastHledani(oblastHledani, ref idColumnName, ref wb);
						VemOhledNaAgenduHledani(ref wb);

						// As in the subject search, the Or builder gets only the stored criterion
						// while every filter above stays in wb.
						GWhereBuilder wbb = new GWhereBuilder();
						if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.And))
						{
							wb.Add(m_sKriteriumAndWherePart, SessionInfo.LogPorCislo);
						}

						if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
						{
							wbb = new GWhereBuilder();
							wbb.Add(m_sKriteriumOrWherePart, SessionInfo.LogPorCislo);
						}

						// Applied to wb only, after the Or builder is filled, so the Or half of
						// the UNION is not limited by it.
						PridejFiltrNaStredidkoSpisovychUzlu("wflspid.ixs_su_akt", ref wb);

						string psiSelect = HledaciPsiSelect((string)listDto.UserColumnsVlastnosti) + " FROM " + idColumnName + " WHERE ";
						GWflSearchDataSet ds = new GWflSearchDataSet();

						if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
						{
							// The values passed must match the "?" placeholders of both halves in
							// the order they appear in the UNION text.
							FillDataTableValuesDoctypeElBitmap(ref ds, psiSelect + wb.WhereQM + " UNION " + psiSelect + wbb.WhereQM, wb.WhereValuesUnion(wbb));
						}
						else
						{
							FillDataTableDoctypeElBitmap(typDb, ref ds, psiSelect, wb, " ORDER BY wflspid.ixp ASC");
						}


						NaplnSloupecPrizKopie(ds.WflDokumenty);
						OdstranOdesilateleUNeverejnychGdpr(ds, "misto_vzniku");
						ZalogujGdpr(ds.WflDokumenty,
							EsuZmenaHistorie.DokumentHledanDoGINIS,
						    "", "", "",
							"lic_zast", "por_zast", "typ_zo", "",
							"AEJNP", "misto_vzniku");

						return ds.WflDokumenty;


					// Reached for any skupina value not listed above, before any query runs.
					default:
						throw new GArgumentOutOfRangeException(23400198);
				}
			}
			catch (GNonFatalException exe)
			{
				// Non-fatal exceptions pass through unwrapped; every other exception is wrapped,
				// and the finally still disconnects.
				throw exe;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23400291,
											  23410001,
											  ex,
											  MethodBase.GetCurrentMethod().Name);
			}
			finally
			{
				CondDbDisconnect();
			}
		}

		public GWflSearchDataSet.WflDokumentyDataTable HledaniDleDotcenychSubjektu(TypDatabazeEnum typDb, GString[] ixsDotcenychSubjektu,
			bool hledatIDleOdesilatele, GString poznamka, GString vec,	GString ixsSuVlastnika, GString ixsFunVlastnika,
			bool vlastnikIHistoricky, GString duvodVazby, GDate datumPodaniOd,	GDate datumPodaniDo, VyrizeniEnum vyrizeno, GString ixsFunZpracovatele,
			GString zastOsoba, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, bool _nonCaseSensitive, params GFilter<ColHledani>[] filters)
		{
			// Builds the list settings from the user's list columns and delegates to the overload
			// that takes listDto.
			WflListDto listDto = new WflListDto { UserColumnsVlastnosti = (GString)UzivSloupceSeznamu() };
			return HledaniDleDotcenychSubjektu(typDb, ixsDotcenychSubjektu, hledatIDleOdesilatele, poznamka, vec,
				ixsSuVlastnika, ixsFunVlastnika, vlastnikIHistoricky, duvodVazby, datumPodaniOd, datumPodaniDo,
				vyrizeno, ixsFunZpracovatele, zastOsoba, kombinaceHledani, oblastHledani, _nonCaseSensitive, listDto, filters);
		}

		/// <summary>
		/// Searches documents linked to affected subjects, optionally also documents sent by them,
		/// with processor, title, note, owner, date and resolution filters.
		/// </summary>
		public GWflSearchDataSet.WflDokumentyDataTable HledaniDleDotcenychSubjektu(TypDatabazeEnum typDb, GString[] ixsDotcenychSubjektu,
			bool hledatIDleOdesilatele, GString poznamka, GString vec,	GString ixsSuVlastnika, GString ixsFunVlastnika,
			bool vlastnikIHistoricky, GString duvodVazby, GDate datumPodaniOd,	GDate datumPodaniDo, VyrizeniEnum vyrizeno, GString ixsFunZpracovatele,
			GString zastOsoba, KombinaceVysledkuHledaniEnum kombinaceHledani, TypOblastHledani oblastHledani, bool _nonCaseSensitive, WflListDto listDto, params GFilter<ColHledani>[] filters)
		{
			if (zastOsoba == null) { throw new GArgumentNullException(23401992, "zastOsoba"); }
			if (poznamka == null) { throw new GArgumentNullException(23401755, "poznamka");}
			if (vec == null) { throw new GArgumentNullException(23401756, "vec");}
			if (ixsSuVlastnika == null) { throw new GArgumentNullException(23401757, "ixsSuVlastnika");}
			if (ixsFunVlastnika == null) { throw new GArgumentNullException(23401758, "ixsFunVlastnika");}
			if (duvodVazby == null) { throw new GArgumentNullException(23401759, "duvodVazby");}
			if (datumPodaniOd == null) { throw new GArgumentNullException(23401760, "datumPodaniOd");}
			if (datumPodaniDo == null) { throw new GArgumentNullException(23401761, "datumPodaniDo");}
			if (ixsFunZpracovatele == null) { throw new GArgumentNullException(23400736, "ixsFunZpracovatele");}

			try
			{
				ReinitServerContext();
				string idColumnName = "vas.wflspid wflspid";
				GWhereBuilder wb = VytvorHledaniFilters(filters);

				// Limits to the current processor function by exact match on ixs_fun_akt.
				if (!ixsFunZpracovatele.IsNullOrEmpty) wb.Add("wflspid.ixs_fun_akt", OperatorEnum.Equals, ixsFunZpracovatele);
				if (!vec.IsNullOrEmpty)
				{
					GWhere where = new GWhere("wflspid.nazev", OperatorEnum.Like, vec);
					where.CaseSensitive = !_nonCaseSensitive;
					wb.Add(where);
				}

				if (!poznamka.IsNullOrEmpty)
				{
					// This note condition names wflvspe, which is joined into the FROM list only
					// in the affected-subjects block below.
					GWhere where = new GWhere("wflvspe.poznamka", OperatorEnum.Like, poznamka);
					where.CaseSensitive = !_nonCaseSensitive;
					wb.Add(where);
				}

				PridejFiltrNaSkupinuFunkci(wb);
				PridejFiltrNaSkupinuUzlu(wb);
				PridejFiltrNaPristup(wb, "wflspid");
				PridejFiltrNaIco(wb, false);

				if (!datumPodaniOd.IsNull) wb.Add("wflspid.dat_pod", OperatorEnum.GreaterThan, datumPodaniOd);
				if (!datumPodaniDo.IsNull) wb.Add("wflspid.dat_pod", OperatorEnum.EqualsOrLessThan, new GDateTime(datumPodaniDo.Value + new TimeSpan(23, 59, 59)));

				AddWhereVlastnik(ref wb, ixsSuVlastnika, ixsFunVlastnika, vlastnikIHistoricky);

				// Netestovat leaves resolution state unfiltered; otherwise sslspid is joined and
				// s_vyriz must be 1 or 0, and any other value throws.
				if (vyrizeno != VyrizeniEnum.Netestovat)
				{
					AddFromJoin("sslspid", "ixp", ref idColumnName, wb);
					switch (vyrizeno)
					{
						case VyrizeniEnum.Vyrizene:
							{
								wb.Add("( sslspid.s_vyriz = 1)");
								break;
							}

						case VyrizeniEnum.Nevyrizene:
							{
								wb.Add("( sslspid.s_vyriz = 0)");
								break;
							}

						default:
							throw new GArgumentOutOfRangeException(23400199);
					}
				}

				AddFiltrOblastHledani(oblastHledani, ref idColumnName, ref wb);
				VemOhledNaAgenduHledani(ref wb);

				GWhereBuilder wbb;


				// Starts empty, so without Or and without the sender search the second builder
				// adds nothing.
				wbb = new GWhereBuilder();
				if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.And))
				{
					wb.Add(m_sKriteriumAndWherePart, SessionInfo.LogPorCislo);
				}

				if (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or))
				{
					wbb = new GWhereBuilder();
					wbb.Add(m_sKriteriumOrWherePart, SessionInfo.LogPorCislo);
				}

				if (ixsDotcenychSubjektu != null && ixsDotcenychSubjektu.Length > 0)
				{
					if (hledatIDleOdesilatele)
					{
						// The sender half is built as a copy of wb at this point, replacing any Or
						// builder. Conditions added to wb later, such as the wflvspe ones, stay
						// out of this half.
						wbb = new GWhereBuilder(wb);
						if (!zastOsoba.IsNullOrEmpty)
						{
							// Placeholder order is the LIKE value first, then the subject ids, for
							// example zastOsoba "Nov" with two ids gives values "Nov%", id1, id2.
							IGDbType[] hodnoty = new IGDbType[] { new GString(zastOsoba.Value + "%") }.Concat(ixsDotcenychSubjektu).ToArray();
							wbb.Add("wflspid.ixp in (SELECT wflspio.ixp FROM vas.wflspio wflspio, vas.gindesu gdpr_gindesu WHERE wflspio.ixs_esu=gdpr_gindesu.ixs_esu AND wflspio.por_zast=gdpr_gindesu.por_zast AND wflspio.lic_zast=gdpr_gindesu.lic AND gdpr_gindesu.zast_txt LIKE ? AND (wflspio.ixs_esu IN ( select  ginsesu.ixs_esu from vas.ginsesu ginsesu where ginsesu.ixs_prev  IN (" + GenerateQM(ixsDotcenychSubjektu.Length) + "))) )", hodnoty);
						}
						else
						{
							wbb.Add("wflspid.ixp in (SELECT wflspio.ixp FROM vas.wflspio wflspio WHERE (wflspio.ixs_esu IN ( select  ginsesu.ixs_esu from vas.ginsesu ginsesu where ginsesu.ixs_prev  IN (" + GenerateQM(ixsDotcenychSubjektu.Length) + "))) )", ixsDotcenychSubjektu);
						}
					}

					// Dotyceni
					AddFromJoin("wflvspe", "ixp", ref idColumnName, wb);
					// Affected subjects are wflvspe rows with aktivita 100 or 500 whose ixs_esu
					// maps through ginsesu to any given ixs_prev.
					wb.Add("(wflvspe.aktivita IN (100,500) AND wflvspe.ixs_esu IN ( select ginsesu.ixs_esu from vas.ginsesu ginsesu where ginsesu.ixs_prev IN (" + GenerateQM(ixsDotcenychSubjektu.Length) + ")))", ixsDotcenychSubjektu);
				}

				if (!zastOsoba.IsNullOrEmpty)
				{
					// Matches the representative's surname by prefix via gindesu rows linked to
					// the same wflvspe row, so "Nov" matches any surname starting with it.
					wb.Add("EXISTS ( SELECT * FROM vas.gindesu gindesu WHERE gindesu.ixs_esu = wflvspe.ixs_esu AND gindesu.por_zast = wflvspe.por_zast AND gindesu.lic = wflvspe.lic_zast AND gindesu.prijmeni LIKE ? ) ", new GString(zastOsoba.Value + "%"));
				}

				PridejFiltrNaStredidkoSpisovychUzlu("wflspid.ixs_su_akt", ref wb);
				string psiSelect = HledaciPsiSelect((string)listDto.UserColumnsVlastnosti) + " FROM " + idColumnName + " WHERE ";
				GWflSearchDataSet ds = new GWflSearchDataSet();

				// These searches call plain FillDataTable rather than the bitmap-filling variants,
				// so the icon columns are added here and filled per row below.
				AddColumnDoctypeBitmap(ds.WflDokumenty);
				AddColumnElBitmap(ds.WflDokumenty);

				// psiSelectDotp ends up as psiSelect with the text ",vas.wflvspe wflvspe" removed;
				// it is the select for the UNION's second half.
				string psiSelectDotp = psiSelect.Replace(", vas.wflvspe wflvspe", "");
				psiSelectDotp = psiSelect.Replace(",vas.wflvspe wflvspe", "");

				// A UNION is sent when the sender search applies to given subjects or when Or is
				// requested; otherwise one select with wb's values, and in neither case an ORDER
				// BY.
				if ((ixsDotcenychSubjektu != null && ixsDotcenychSubjektu.Length != 0 && hledatIDleOdesilatele)
				    || (kombinaceHledani.Equals(KombinaceVysledkuHledaniEnum.Or)))
				{
					FillDataTable(ds.WflDokumenty, psiSelect + wb.WhereQM + " UNION " + psiSelectDotp + wbb.WhereQM, wb.WhereValuesUnion(wbb));
				}
				else
				{
					FillDataTable(ds.WflDokumenty, psiSelect + wb.WhereQM, wb.WhereValues);
				}

				// Sets the document, electronic and classic workflow icons on each returned row.
				foreach (DataRow row in ds.WflDokumenty.Rows)
				{
					AddIkonaPisemnosti(row);
					AddIkonaElektronicka(row);
					AddIkonyWflClassic(row);
				}

				NaplnSloupecPrizKopie(ds.WflDokumenty);
				OdstranOdesilateleUNeverejnychGdpr(ds, "misto_vzniku");
				ZalogujGdpr(ds.WflDokumenty,
					EsuZmenaHistorie.DokumentHledanDoGINIS,
					"", "", "",
					"lic_zast", "por_zast", "typ_zo", "",
					"AEJNP", "misto_vzniku");

				return ds.WflDokumenty;
			}
			catch (GNonFatalException exe)
			{
				// Non-fatal exceptions pass through unwrapped; every other exception is wrapped,
				// and the finally still disconnects.
				throw exe;
			}
			catch (Exception ex)
			{
				throw new GWflServerException(23400200,
											  23410001,
											  ex,
											  MethodBase.GetCurrentMethod().Name);
			}
			finally
			{
				CondDbDisconnect();
			}
		}
	}
}
