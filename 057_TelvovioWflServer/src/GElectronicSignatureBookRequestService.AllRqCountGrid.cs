/*
 * Counts signature-book requests for a grid and for a summary. Trans_Commit_GetAllRqCountGrid
 * turns the request filters into local settings and checks the required ones. It then builds one
 * GSelectBuilder query with a conditional count column for each request type, picks the active
 * (wflszps) or history (wflhzps) table, and returns the single aggregate row.
 * Trans_Commit_GetAllRqCountBase calls GetRqCountBaseSb twice, once per table, and joins both with
 * UNION ALL. It then maps the per-zpus_vyriz counts onto the nevyrizeno, vyrizeno and vraceno
 * fields. Database parameters ssl_epk_plus and ssl_epk_plus2 decide which typ_pozad_pod values
 * both paths count.
 */
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Wfl.Interface;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Telvovio.Wfl.Server
{
	/// <summary>
	/// Podpisová kniha.
	/// </summary>
	public partial class GElectronicSignatureBookRequestService : GAppLogicService<GPodpisovaKnihaDto, GPodpisovaKnihaFilter>, IGElectronicSignatureBookRequest, IGAppLogic, IGObject, IGHledaniIdentifikatoru, ELDENIAServerGenerator482
	{
		/// <summary>
		/// Vytvoření dat do FlexiGridu pro podpisovou knihu.
		/// </summary>
		/// <param name="Rq">Request.</param>
		/// <returns>Response.</returns>
		public GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto> Trans_Commit_GetAllRqCountGrid(GServiceListRequest<GPodpisovaKnihaFilter> Rq)
		{
			// Three date ranges, one per date filter. Each is used in the WHERE clause only if its
			// State was set to true while reading the filters.
			GEpkDateTimeDto datumVyrizeni = new GEpkDateTimeDto();
			GEpkDateTimeDto datumVyrizPlan = new GEpkDateTimeDto();
			GEpkDateTimeDto datumPozad = new GEpkDateTimeDto();
			GString datumKdy = new GString();
			// Default "1". Only the value "0" widens the aktivita condition for the KVyrizeni list
			// further down.
			GString epkSeznam = new GString("1");
			// 99 is a marker meaning the filter was not given. After the loop, a value still equal
			// to 99 shows that no typ_seznamu (or zpus_vyriz) filter was supplied.
			TypSeznamuEpk typSeznamuEpk_ = (TypSeznamuEpk)99;
			GWflczpvEnum gwflczpvEnum = (GWflczpvEnum)99;
			EpkZpusobVyrizeniEnum epkZpusobVyrizeniEnum = EpkZpusobVyrizeniEnum.Neurceno;
			GInt32 typKomu = new GInt32(0);
			bool aktivniTabulka = true;
			TypPozadavkuEpk? typPozadavkuEpk = null;
			// Filters are read in order. A filter id that appears more than once leaves the value
			// of its last occurrence. The numeric filters go through int.Parse, so a non-numeric
			// value throws FormatException.
			foreach (GFilter<GPodpisovaKnihaFilter> filtr in Rq.Filters)
			{
				if (filtr.FilterId == GPodpisovaKnihaFilter.ODat || filtr.FilterId == GPodpisovaKnihaFilter.DoDat || filtr.FilterId == GPodpisovaKnihaFilter.OD)
				{
					// A date filter counts only when it has exactly two values; any other shape is
					// ignored. Both values go through DateTime.Parse, which throws if the text is
					// not a date.
					if (filtr.Values != null && filtr.Values.Length == 2)
					{
						GDateTime datumOd = new GDateTime(new GDate(DateTime.Parse(filtr.Values[0].ToString())));
						// The end date is moved one day forward, and the WHERE clauses use "<
						// DatumDo". A range whose last day is D therefore keeps every row up to
						// the end of day D.
						GDateTime datumDo = new GDateTime(new GDate(DateTime.Parse(filtr.Values[1].ToString())).AddDays(1.0));
						if (filtr.FilterId == GPodpisovaKnihaFilter.OD)
						{
							datumVyrizeni.State = (GBoolean)true;
							datumVyrizeni.DatumOd = datumOd;
							datumVyrizeni.DatumDo = datumDo;
						}
						if (filtr.FilterId == GPodpisovaKnihaFilter.DoDat)
						{
							datumVyrizPlan.State = (GBoolean)true;
							datumVyrizPlan.DatumOd = datumOd;
							datumVyrizPlan.DatumDo = datumDo;
						}
						if (filtr.FilterId == GPodpisovaKnihaFilter.ODat)
						{
							datumPozad.State = (GBoolean)true;
							datumPozad.DatumOd = datumOd;
							datumPozad.DatumDo = datumDo;
						}
					}
				}
				if (filtr.FilterId == GPodpisovaKnihaFilter.DatumKdy)
				{
					datumKdy = filtr.Value.ToString();
				}
				if (filtr.FilterId == GPodpisovaKnihaFilter.EpkSeznam)
				{
					epkSeznam = filtr.Value.ToString();
				}
				if (filtr.FilterId == GPodpisovaKnihaFilter.typ_seznamu)
				{
					typSeznamuEpk_ = (TypSeznamuEpk)int.Parse(filtr.Value.ToString());
				}
				if (filtr.FilterId == GPodpisovaKnihaFilter.zpus_vyriz)
				{
					gwflczpvEnum = (GWflczpvEnum)int.Parse(filtr.Value.ToString());
				}
				if (filtr.FilterId == GPodpisovaKnihaFilter.TypKomu)
				{
					typKomu = int.Parse(filtr.Value.ToString());
				}
				if (filtr.FilterId == GPodpisovaKnihaFilter.zpusob_vyrizeni)
				{
					epkZpusobVyrizeniEnum = (EpkZpusobVyrizeniEnum)int.Parse(filtr.Value.ToString());
				}
				if (filtr.FilterId == GPodpisovaKnihaFilter.CisloSo)
				{
					int.Parse(filtr.Value.ToString());
				}
				if (filtr.FilterId == GPodpisovaKnihaFilter.typ_pozadavku)
				{
					typPozadavkuEpk = (TypPozadavkuEpk)int.Parse(filtr.Value.ToString());
				}
			}
			// The list type is required: without it the code cannot choose the table or the
			// conditions.
			if (typSeznamuEpk_ == (TypSeznamuEpk)99)
			{
				throw new GException(32000124, 32000166, Array.Empty<object>());
			}
			// For the VlastniZadosti list, the zpus_vyriz filter must also be present, because it
			// decides between the active and history tables below.
			if (typSeznamuEpk_ == TypSeznamuEpk.VlastniZadosti && gwflczpvEnum == (GWflczpvEnum)99)
			{
				throw new GException(32000125, 32000167, Array.Empty<object>());
			}
			GSelectBuilder gselectBuilder = new GSelectBuilder();
			// A null list means no agenda restriction. An empty list means the user has no agenda
			// to see, and a non-fatal exception ends the request.
			List<GInt16> agendy = this.SetFiltrNaAgendyVZastupu();
			if (agendy != null && agendy.Count == 0)
			{
				throw new GNonFatalException(32000127, 32000005, Array.Empty<object>());
			}
			// One "?" per agenda, for example three agendas give "?,?,?". The placeholders are
			// bound to agendy.ToArray() in the typ_ag_prim IN condition below.
			string agendyQm = "";
			if (agendy != null && agendy.Count > 0)
			{
				agendyQm = string.Join<string>(",", from agenda in agendy
											   select "?");
			}
			// ssl_epk_plus (default 1) picks the set of typ_pozad_pod count columns. Values -1, 1,
			// 2 and 3 have their own sets, and any other value falls back to podepsat, schvalit
			// and podepsatschvalit.
			int sslEpkPlus = this.Configuration.GetDatabaseParameter<int>("ssl_epk_plus", 1);
			int sslEpkPlus2 = this.Configuration.GetDatabaseParameter<int>("ssl_epk_plus2", 0);
			if (sslEpkPlus == -1)
			{
				gselectBuilder.Add("count(case when typ_pozad_pod = 10 then 1 else null end) as podepsat", null, null, false, null);
				gselectBuilder.Add("count(case when typ_pozad_pod = 30 then 1 else null end) as podepsatschvalit", null, null, false, null);
				// In mode -1, the schvalit column exists only for these two lists.
				if (typSeznamuEpk_ == TypSeznamuEpk.PosouzenoSchvaleno || typSeznamuEpk_ == TypSeznamuEpk.VracenoKPrepracovani)
				{
					gselectBuilder.Add("count(case when typ_pozad_pod = 20 then 1 else null end) as schvalit", null, null, false, null);
				}
			}
			else
			{
				if (sslEpkPlus == 1)
				{
					gselectBuilder.Add("count(case when typ_pozad_pod = 10 then 1 else null end) as podepsat", null, null, false, null);
					gselectBuilder.Add("count(case when typ_pozad_pod = 20 then 1 else null end) as schvalit", null, null, false, null);
					gselectBuilder.Add("count(case when typ_pozad_pod = 30 then 1 else null end) as podepsatschvalit", null, null, false, null);
					gselectBuilder.Add("count(case when typ_pozad_pod = 40 then 1 else null end) as posoudit", null, null, false, null);
				}
				else
				{
					if (sslEpkPlus == 2)
					{
						gselectBuilder.Add("count(case when typ_pozad_pod = 10 then 1 else null end) as podepsat", null, null, false, null);
						gselectBuilder.Add("count(case when typ_pozad_pod = 20 then 1 else null end) as schvalit", null, null, false, null);
						gselectBuilder.Add("count(case when typ_pozad_pod = 30 then 1 else null end) as podepsatschvalit", null, null, false, null);
						gselectBuilder.Add("count(case when typ_pozad_pod = 40 then 1 else null end) as posoudit", null, null, false, null);
						gselectBuilder.Add("count(case when typ_pozad_pod = 50 then 1 else null end) as vzitnavedomi", null, null, false, null);
					}
					else
					{
						if (sslEpkPlus == 3)
						{
							gselectBuilder.Add("count(case when typ_pozad_pod = 10 then 1 else null end) as podepsat", null, null, false, null);
							gselectBuilder.Add("count(case when typ_pozad_pod = 20 then 1 else null end) as schvalit", null, null, false, null);
							gselectBuilder.Add("count(case when typ_pozad_pod = 30 then 1 else null end) as podepsatschvalit", null, null, false, null);
							gselectBuilder.Add("count(case when typ_pozad_pod = 40 then 1 else null end) as posoudit", null, null, false, null);
							gselectBuilder.Add("count(case when typ_pozad_pod = 50 then 1 else null end) as vzitnavedomi", null, null, false, null);
							gselectBuilder.Add("count(case when typ_pozad_pod = 60 then 1 else null end) as splnit", null, null, false, null);
							gselectBuilder.Add("count(case when typ_pozad_pod = 100 then 1 else null end) as rozhodnout", null, null, false, null);
						}
						else
						{
							gselectBuilder.Add("count(case when typ_pozad_pod = 10 then 1 else null end) as podepsat", null, null, false, null);
							gselectBuilder.Add("count(case when typ_pozad_pod = 20 then 1 else null end) as schvalit", null, null, false, null);
							gselectBuilder.Add("count(case when typ_pozad_pod = 30 then 1 else null end) as podepsatschvalit", null, null, false, null);
						}
					}
				}
			}
			// ssl_epk_plus2 = 1 adds three more request types on top of whichever set was chosen
			// above.
			if (sslEpkPlus2 == 1)
			{
				gselectBuilder.Add("count(case when typ_pozad_pod = 1080 then 1 else null end) as pridelit", null, null, false, null);
				gselectBuilder.Add("count(case when typ_pozad_pod = 1090 then 1 else null end) as predat", null, null, false, null);
				gselectBuilder.Add("count(case when typ_pozad_pod = 1050 then 1 else null end) as schvalitVyrizeniSpisu", null, null, false, null);
			}
			if (typSeznamuEpk_ == TypSeznamuEpk.KVyrizeni)
			{
				// Extra counts split by signature reason are added only for the KVyrizeni list,
				// with a podepsat or podepsatschvalit request type, and when epk_shsigtypfil is
				// "1".
				if (typPozadavkuEpk == TypPozadavkuEpk.Podepsat || typPozadavkuEpk == TypPozadavkuEpk.PodepsatASchvalit)
				{
					if (this.Configuration.GetDatabaseParameter<string>("epk_shsigtypfil", "0") == "1")
					{
						List<GString> indetermined = new List<GString>();
						List<GString> personalCert = new List<GString>();
						List<GString> seal = new List<GString>();
						// The three lists are passed by ref and may be replaced by the callee,
						// which is why each one is checked for null before use.
						this.GetSignReasonTemplates(ref indetermined, ref personalCert, ref seal);
						string podminkaTypPozad = "";
						if (typPozadavkuEpk == TypPozadavkuEpk.Podepsat)
						{
							podminkaTypPozad += "typ_pozad_pod = 10";
						}
						else
						{
							if (typPozadavkuEpk == TypPozadavkuEpk.PodepsatASchvalit)
							{
								podminkaTypPozad += "typ_pozad_pod = 30";
							}
						}
						// Each non-empty reason list adds a count column limited to the chosen
						// typ_pozad_pod value and to ixs_dpo values in that list. AddQm binds the
						// list items to the generated "?" placeholders.
						if (indetermined != null && indetermined.Count > 0)
						{
							string indeterminedQm = string.Join<string>(",", from ixsDpo in indetermined
																   select "?");
							gselectBuilder.AddQm("count(case when " + podminkaTypPozad + " and ixs_dpo in (" + indeterminedQm + ") then 1 else null end) as indetermined", "", indetermined.ToArray());
						}
						if (personalCert != null && personalCert.Count > 0)
						{
							string personalCertQm = string.Join<string>(",", from ixsDpo in personalCert
																   select "?");
							gselectBuilder.AddQm("count(case when " + podminkaTypPozad + " and ixs_dpo in (" + personalCertQm + ") then 1 else null end) as personalCert", "", personalCert.ToArray());
						}
						if (seal != null && seal.Count > 0)
						{
							string sealQm = string.Join<string>(",", from ixsDpo in seal
																   select "?");
							gselectBuilder.AddQm("count(case when " + podminkaTypPozad + " and ixs_dpo in (" + sealQm + ") then 1 else null end) as seal", "", seal.ToArray());
						}
					}
				}
			}
			// The WHERE clause depends on the list type. KVyrizeni and VracenoKPrepracovani stay
			// on the active table. PosouzenoSchvaleno, and VlastniZadosti with Povoleno or
			// VracenoKPrepracovani, switch aktivniTabulka to the history table.
			if (typSeznamuEpk_ == TypSeznamuEpk.KVyrizeni)
			{
				if (datumVyrizPlan.State == (GBoolean)true)
				{
					gselectBuilder.Where("dat_vyriz_plan >= ? and dat_vyriz_plan < ?", new IGDbType[]
					{
						datumVyrizPlan.DatumOd,
						datumVyrizPlan.DatumDo
					});
				}
				// DatumKdy "1" keeps planned dates from tomorrow on. "2" keeps those from tomorrow
				// to today plus gin_epk_updoter days. "3" keeps those before dnes. Any other value
				// adds no condition.
				if (datumKdy.HasValue())
				{
					GDateTime dnes = new GDateTime(new GDate(DateTime.Now));
					if (datumKdy == "1")
					{
						gselectBuilder.Where("dat_vyriz_plan >= ? ", new IGDbType[]
						{
							dnes.AddDays(1.0)
						});
					}
					else
					{
						if (datumKdy == "2")
						{
							// With the default of 0, the upper bound (today) falls before the
							// lower bound (tomorrow), so this condition matches no row. With 5, it
							// covers tomorrow through the fifth day from now.
							int ginEpkUpdoter = this.Configuration.GetDatabaseParameter<int>("gin_epk_updoter", 0);
							gselectBuilder.Where("dat_vyriz_plan >= ? and dat_vyriz_plan <= ?", new IGDbType[]
							{
								dnes.AddDays(1.0),
								dnes.AddDays((double)ginEpkUpdoter)
							});
						}
						else
						{
							if (datumKdy == "3")
							{
								gselectBuilder.Where("dat_vyriz_plan < ? ", new IGDbType[]
								{
									dnes
								});
							}
						}
					}
				}
				GString ixsKomu = new GString();
				// GetAllRqCountKomu returns the condition text for the TypKomu filter and fills
				// ixsKomu with its single parameter. An empty condition means no restriction.
				GString podminkaKomu = this.GetAllRqCountKomu(typKomu, ref ixsKomu, true);
				if (podminkaKomu.HasValue())
				{
					gselectBuilder.Where(podminkaKomu, new IGDbType[]
					{
						ixsKomu
					});
				}
				// The KVyrizeni list counts only rows with zpus_vyriz = 0.
				gselectBuilder.Where("zpus_vyriz = 0");
			}
			else
			{
				if (typSeznamuEpk_ == TypSeznamuEpk.VracenoKPrepracovani)
				{
					if (datumVyrizeni.State == (GBoolean)true)
					{
						gselectBuilder.Where("dat_vyrizeni >= ? and dat_vyrizeni < ?", new IGDbType[]
						{
							datumVyrizeni.DatumOd,
							datumVyrizeni.DatumDo
						});
					}
					GString ixsKomu3 = new GString();
					GString podminkaKomu3 = this.GetAllRqCountKomu(typKomu, ref ixsKomu3, true);
					if (podminkaKomu3.HasValue())
					{
						gselectBuilder.Where(podminkaKomu3, new IGDbType[]
						{
							ixsKomu3
						});
					}
					// For VracenoKPrepracovani, the active table is kept, with zpus_vyriz = 2 and
					// priz_view_epk 0 or 10.
					gselectBuilder.Where("priz_view_epk in (0, 10)");
					gselectBuilder.Where("zpus_vyriz = 2");
				}
				else
				{
					if (typSeznamuEpk_ == TypSeznamuEpk.PosouzenoSchvaleno)
					{
						aktivniTabulka = false;
						if (datumVyrizeni.State == (GBoolean)true)
						{
							gselectBuilder.Where("dat_vyrizeni >= ? and dat_vyrizeni < ?", new IGDbType[]
							{
								datumVyrizeni.DatumOd,
								datumVyrizeni.DatumDo
							});
						}
						GString ixsKomu5 = new GString();
						// This branch is the only call that passes false as the third argument to
						// GetAllRqCountKomu. It is also the branch that uses the history table.
						GString podminkaKomu5 = this.GetAllRqCountKomu(typKomu, ref ixsKomu5, false);
						if (podminkaKomu5.HasValue())
						{
							gselectBuilder.Where(podminkaKomu5, new IGDbType[]
							{
								ixsKomu5
							});
						}
						// A zpusob_vyrizeni value of 0 selects zpus_vyriz = 1. Any other value,
						// including a filter that was never given, selects zpus_vyriz = 2 unless
						// Neurceno is 0.
						if (epkZpusobVyrizeniEnum == 0)
						{
							gselectBuilder.Where("zpus_vyriz = 1");
						}
						else
						{
							gselectBuilder.Where("zpus_vyriz = 2");
						}
					}
					else
					{
						// The user's own requests: the requesting function must match the current
						// session's IxsFun.
						if (typSeznamuEpk_ == TypSeznamuEpk.VlastniZadosti)
						{
							if (datumPozad.State == (GBoolean)true)
							{
								gselectBuilder.Where("dat_pozad >= ? and dat_pozad < ?", new IGDbType[]
								{
									datumPozad.DatumOd,
									datumPozad.DatumDo
								});
							}
							if (datumVyrizPlan.State == (GBoolean)true)
							{
								gselectBuilder.Where("dat_vyriz_plan >= ? and dat_vyriz_plan < ?", new IGDbType[]
								{
									datumVyrizPlan.DatumOd,
									datumVyrizPlan.DatumDo
								});
							}
							// Povoleno and VracenoKPrepracovani read the history table with
							// matching zpus_vyriz and priz_view_epk_od = 0. Neurceno stays on the
							// active table with zpus_vyriz = 0.
							if (gwflczpvEnum == GWflczpvEnum.Povoleno)
							{
								aktivniTabulka = false;
								gselectBuilder.Where("priz_view_epk_od = 0");
								gselectBuilder.Where("zpus_vyriz = 1");
							}
							else
							{
								if (gwflczpvEnum == GWflczpvEnum.VracenoKPrepracovani)
								{
									aktivniTabulka = false;
									gselectBuilder.Where("priz_view_epk_od = 0");
									gselectBuilder.Where("zpus_vyriz = 2");
								}
								else
								{
									if (gwflczpvEnum == GWflczpvEnum.Neurceno)
									{
										gselectBuilder.Where("zpus_vyriz = 0");
									}
								}
							}
							gselectBuilder.Where("ixs_fun_od = ?", new IGDbType[]
							{
								this.SessionInfo.IxsFun
							});
						}
						else
						{
							// NevyrizeneSpoluprace adds only the requester condition. Any other
							// list type adds no condition in this branch.
							if (typSeznamuEpk_ == TypSeznamuEpk.NevyrizeneSpoluprace)
							{
								gselectBuilder.Where("ixs_fun_od = ?", new IGDbType[]
								{
									this.SessionInfo.IxsFun
								});
							}
						}
					}
				}
			}
			// The table prefix below depends on aktivniTabulka, so these conditions must be added
			// only after every branch above has finished changing it.
			if (typSeznamuEpk_ == TypSeznamuEpk.KVyrizeni && epkSeznam.HasValue() && epkSeznam == "0")
			{
				gselectBuilder.Where(string.Format("{0}.aktivita IN (100,300)", aktivniTabulka ? "wflszps" : "wflhzps"));
			}
			else
			{
				gselectBuilder.Where(string.Format("{0}.aktivita = 100", aktivniTabulka ? "wflszps" : "wflhzps"));
			}
			// agendyQm is non-empty only when agendy had items, so agendy.ToArray() is never
			// called on a null list here.
			if (agendyQm != null && agendyQm != "")
			{
				gselectBuilder.Where(string.Format("{0}.typ_ag_prim in ({1})", aktivniTabulka ? "wflszps" : "wflhzps", agendyQm), agendy.ToArray());
			}
			// When NastavitStupenUtajeni returns true, rows with priz_zob_zast = 0 are left out.
			if (this.NastavitStupenUtajeni())
			{
				gselectBuilder.Where(string.Format("{0}.priz_zob_zast != 0", aktivniTabulka ? "wflszps" : "wflhzps"));
			}
			// The FROM table must match the prefix used in the conditions, so this also reads the
			// final aktivniTabulka.
			if (aktivniTabulka)
			{
				gselectBuilder.From("vas.wflszps wflszps", null, null);
			}
			else
			{
				gselectBuilder.From("vas.wflhzps wflhzps", null, null);
			}
			// TypKomu 2 and 3 add wflspid and ginspod, and 4 adds ginsfun. Other values use only
			// the main table.
			if (typKomu == 2 || typKomu == 3)
			{
				gselectBuilder.From("vas.wflspid wflspid", null, null);
				gselectBuilder.From("vas.ginspod ginspod", null, null);
			}
			else
			{
				if (typKomu == 4)
				{
					gselectBuilder.From("vas.ginsfun ginsfun", null, null);
				}
			}
			// The query has no GROUP BY, so it returns one aggregate row of counts. The empty case
			// is still handled.
			IList<GPodpisovaKnihaPocetZadostiDto> data = gselectBuilder.ExecuteRequest<GPodpisovaKnihaPocetZadostiDto>(this, Rq).Data;
			bool prazdny = data.Count == 0;
			GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto> result;
			if (prazdny)
			{
				// With no row, an empty DTO is returned, converted implicitly to the response
				// type.
				result = new GPodpisovaKnihaPocetZadostiDto();
			}
			else
			{
				// vse is filled from SumValues() on the same row before that row is returned.
				GPodpisovaKnihaPocetZadostiDto podepsatKnihaPocetZadostiDto = data[0];
				podepsatKnihaPocetZadostiDto.vse = podepsatKnihaPocetZadostiDto.SumValues();
				result = podepsatKnihaPocetZadostiDto;
			}
			return result;
		}

		/// <summary>
		/// Builds one half of the summary query, for either the active or the history table. The
		/// result is a count of the current user's requests, grouped by zpus_vyriz.
		/// </summary>
		private GSelectBuilder GetRqCountBaseSb(GServiceListRequest<GPodpisovaKnihaFilter> Rq, bool IsAktivniTable)
		{
			GSelectBuilder gselectBuilder = new GSelectBuilder();
			GEpkDateTimeDto datumVyrizeni = new GEpkDateTimeDto();
			GEpkDateTimeDto datumVyrizPlan = new GEpkDateTimeDto();
			GEpkDateTimeDto datumPozad = new GEpkDateTimeDto();
			foreach (GFilter<GPodpisovaKnihaFilter> filtr in Rq.Filters)
			{
				// The same filter parsing as in Trans_Commit_GetAllRqCountGrid, limited to the
				// three date ranges.
				if (filtr.FilterId == GPodpisovaKnihaFilter.ODat || filtr.FilterId == GPodpisovaKnihaFilter.DoDat || filtr.FilterId == GPodpisovaKnihaFilter.OD)
				{
					if (filtr.Values != null && filtr.Values.Length == 2)
					{
						GDateTime datumOd = new GDateTime(new GDate(DateTime.Parse(filtr.Values[0].ToString())));
						GDateTime datumDo = new GDateTime(new GDate(DateTime.Parse(filtr.Values[1].ToString())).AddDays(1.0));
						if (filtr.FilterId == GPodpisovaKnihaFilter.OD)
						{
							datumVyrizeni.State = (GBoolean)true;
							datumVyrizeni.DatumOd = datumOd;
							datumVyrizeni.DatumDo = datumDo;
						}
						if (filtr.FilterId == GPodpisovaKnihaFilter.DoDat)
						{
							datumVyrizPlan.State = (GBoolean)true;
							datumVyrizPlan.DatumOd = datumOd;
							datumVyrizPlan.DatumDo = datumDo;
						}
						if (filtr.FilterId == GPodpisovaKnihaFilter.ODat)
						{
							datumPozad.State = (GBoolean)true;
							datumPozad.DatumOd = datumOd;
							datumPozad.DatumDo = datumDo;
						}
					}
				}
			}
			// Same agenda rule as in the grid query, but with a different error code when the list
			// is empty.
			List<GInt16> agendy = this.SetFiltrNaAgendyVZastupu();
			if (agendy != null && agendy.Count == 0)
			{
				throw new GNonFatalException(32000158, 32000005, Array.Empty<object>());
			}
			string agendyQm = "";
			if (agendy != null && agendy.Count > 0)
			{
				agendyQm = string.Join<string>(",", from agenda in agendy
											   select "?");
			}
			int sslEpkPlus = this.Configuration.GetDatabaseParameter<int>("ssl_epk_plus", 1);
			int sslEpkPlus2 = this.Configuration.GetDatabaseParameter<int>("ssl_epk_plus2", 0);
			// The leading comma lets this text go straight after the last number. For example,
			// ssl_epk_plus 1 with ssl_epk_plus2 1 gives "typ_pozad_pod in (10, 20, 30, 40,1080,
			// 1090, 1050)".
			GString dalsiTypyPozad = new GString("");
			if (sslEpkPlus2 == 1)
			{
				dalsiTypyPozad = ",1080, 1090, 1050";
			}
			// The typ_pozad_pod list for each ssl_epk_plus value matches the count columns of the
			// grid query, so both paths count the same request types.
			if (sslEpkPlus == -1)
			{
				gselectBuilder.Where(string.Format("typ_pozad_pod in (10, 30{0})", dalsiTypyPozad));
			}
			else
			{
				if (sslEpkPlus == 1)
				{
					gselectBuilder.Where(string.Format("typ_pozad_pod in (10, 20, 30, 40{0})", dalsiTypyPozad));
				}
				else
				{
					if (sslEpkPlus == 2)
					{
						gselectBuilder.Where(string.Format("typ_pozad_pod in (10, 20, 30, 40, 50{0})", dalsiTypyPozad));
					}
					else
					{
						if (sslEpkPlus == 3)
						{
							gselectBuilder.Where(string.Format("typ_pozad_pod in (10, 20, 30, 40, 50, 60, 100{0})", dalsiTypyPozad));
						}
						else
						{
							gselectBuilder.Where(string.Format("typ_pozad_pod in (10, 20, 30{0})", dalsiTypyPozad));
						}
					}
				}
			}
			if (datumPozad.State == (GBoolean)true)
			{
				gselectBuilder.Where("dat_pozad >= ? and dat_pozad < ?", new IGDbType[]
				{
					datumPozad.DatumOd,
					datumPozad.DatumDo
				});
			}
			if (datumVyrizPlan.State == (GBoolean)true)
			{
				gselectBuilder.Where("dat_vyriz_plan >= ? and dat_vyriz_plan < ?", new IGDbType[]
				{
					datumVyrizPlan.DatumOd,
					datumVyrizPlan.DatumDo
				});
			}
			// Both halves of the union count only requests made by the current session's function.
			gselectBuilder.Where("ixs_fun_od = ?", new IGDbType[]
			{
				this.SessionInfo.IxsFun
			});
			gselectBuilder.Where(string.Format("{0}.aktivita = 100", IsAktivniTable ? "wflszps" : "wflhzps"));
			if (agendyQm != null && agendyQm != "")
			{
				gselectBuilder.Where(string.Format("{0}.typ_ag_prim in ({1})", IsAktivniTable ? "wflszps" : "wflhzps", agendyQm), agendy.ToArray());
			}
			if (this.NastavitStupenUtajeni())
			{
				gselectBuilder.Where(string.Format("{0}.priz_zob_zast != 0", IsAktivniTable ? "wflszps" : "wflhzps"));
			}
			// Both halves select the same two columns in the same order, count then zpus_vyriz,
			// which UNION ALL needs.
			gselectBuilder.Add("count(*) as pocet", null, null, false, null);
			gselectBuilder.Add("zpus_vyriz", null, null, false, null);
			// The active table supplies zpus_vyriz 0. The history table supplies 1 and 2, limited
			// to priz_view_epk_od = 0.
			if (IsAktivniTable)
			{
				gselectBuilder.Where("zpus_vyriz = 0");
			}
			else
			{
				gselectBuilder.Where("priz_view_epk_od = 0");
				gselectBuilder.Where("zpus_vyriz in (1,2)");
			}
			// Grouping gives at most one row per zpus_vyriz value in each half, so the union has
			// at most three rows.
			gselectBuilder.GroupBy("zpus_vyriz");
			if (IsAktivniTable)
			{
				gselectBuilder.From("vas.wflszps wflszps", null, null);
			}
			else
			{
				gselectBuilder.From("vas.wflhzps wflhzps", null, null);
			}
			return gselectBuilder;
		}

		/// <summary>
		///
		/// Metoda plnící strukturu <c>GPodpisovaKnihaPocetZadostiDto</c>.
		///
		/// Klíčová transakce (GCommit) pro naplnění datové struktury <c> GPodpisovaKnihaPocetZadostiDto </c> s počty nevyřízených,
		///  vyřízených a vrácených žádostí.
		///
		/// </summary>
		/// <param name="Rq">Request.</param>
		/// <returns>Response.</returns>
		public GServiceReadResponse<GPodpisovaKnihaPocetZadostiDto> Trans_Commit_GetAllRqCountBase(GServiceListRequest<GPodpisovaKnihaFilter> Rq)
		{
			try
			{
				GPodpisovaKnihaPocetZadostiDto gpodpisovaKnihaPocetZadostiDto = new GPodpisovaKnihaPocetZadostiDto();
				// The history half goes first and the active half is joined with UNION ALL. Row
				// order does not matter, because the loop below assigns fields by zpus_vyriz.
				GSelectBuilder gselectBuilder = this.GetRqCountBaseSb(Rq, false);
				GSelectBuilder gselectBuilder2 = this.GetRqCountBaseSb(Rq, true);
				List<GPodpisovaKnihaPocetZadostiZpusVyrizDto> pocty = gselectBuilder.UnionAll(gselectBuilder2).ExecuteRequest<GPodpisovaKnihaPocetZadostiZpusVyrizDto>(this, Rq).Data.ToList<GPodpisovaKnihaPocetZadostiZpusVyrizDto>();
				for (int i = 0; i < pocty.Count; i++)
				{
					GPodpisovaKnihaPocetZadostiZpusVyrizDto radek = pocty[i];
					// 0 fills nevyrizeno, 1 fills vyrizeno and 2 fills vraceno. A missing row
					// leaves its field as it was in the new DTO.
					if (radek.zpus_vyriz == (GInt32)0)
					{
						gpodpisovaKnihaPocetZadostiDto.nevyrizeno = radek.pocet;
					}
					else
					{
						if (radek.zpus_vyriz == (GInt32)1)
						{
							gpodpisovaKnihaPocetZadostiDto.vyrizeno = radek.pocet;
						}
						else
						{
							if (radek.zpus_vyriz == (GInt32)2)
							{
								gpodpisovaKnihaPocetZadostiDto.vraceno = radek.pocet;
							}
						}
					}
				}
				return gpodpisovaKnihaPocetZadostiDto;
			}
			catch (GException e)
			{
				// Only GException is wrapped, with the original kept as the inner exception. Other
				// exceptions pass through unchanged.
				throw new GException(32000159, 32000198, e, Array.Empty<object>());
			}
		}
	}
}
