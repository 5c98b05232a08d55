/*
 * Checks the record in rq.Data.pidDto before saving, using rules for required fields, amount bands
 * and dates, and either throws or returns a result flag. Which rules run depends on the request
 * flags (kontrolaHO, enabled, parametry), on database and application parameters, on the category
 * derived from soutez, and on PapCommon.NadTyp02 and NadTyp03. Each hard failure throws
 * GValidationException with a numeric code, a field path and a resource text, so only the first
 * failing rule in source order is reported. If every rule passes, one soft check can still return
 * ok as false with a message.
 */
using System;
//using Telvovio.General.Generics; // namespace declared by no part
using Telvovio.Pap.Interface;
using Telvovio.Pap.Server;
using Telvovio.Support.Database;
using Telvovio.General;
//using Telvovio.General.Entity; // namespace declared by no part
using System.Data.Common;
using Telvovio.Eko.Server;
//using Telvovio.Pap.Interface.ConfigParams; // namespace declared by no part
//using Telvovio.Wfl.Interface.Wfl.Vlast; // namespace declared by no part
//using Telvovio.Wfl.Server.Wfl.Vlast; // namespace declared by no part
using Telvovio.Wfl.Interface;
using Telvovio.Wfl.Server;
//using Telvovio.Eko.Server.Table._67010; // namespace declared by no part
//using Telvovio.License; // namespace declared by no part
//using Telvovio.General.Multilang; // namespace declared by no part
//using Telvovio.General.Network; // namespace declared by no part
//using Telvovio.General.Timer; // namespace declared by no part
//using Telvovio.General.Data; // namespace declared by no part
//using Telvovio.Wfl.Interface.Wfl.Workflow; // namespace declared by no part
using Telvovio.Evz.Interface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.GeneratedBy;
//using Telvovio.Wfl.Interface.Wfl.Cook; // namespace declared by no part
//using Telvovio.Wfl.Server.Wfl.Formresult; // namespace declared by no part
//using Telvovio.Wfl.Server.Wfl.Task; // namespace declared by no part
//using Telvovio.Pap.Interface.Auxiliary; // namespace declared by no part
//using Telvovio.Pap.Interface.Translate; // namespace declared by no part
//using Telvovio.Pap.Server.Communication; // namespace declared by no part
using Telvovio.Gin.Interface;
//using Telvovio.Gin.Interface.GinSocket; // namespace declared by no part
using Telvovio.Gin.Server;

namespace Telvovio.Evz.Server
{
public partial class GDetailVZService : GAppLogicService<EvzspidDto, FilDetailVZ>, IGEvzDetailVZ, IGAppLogic, IGObject, ELDENIAServerGenerator482
{

				/*
				GUID: {2e08c9be-ee94-4590-8a87-c00c57e37ced}
				Název: Transakce Kontrola dat
				*/			
				public GServiceSaveResponse<GCommonReturnDto> Trans_KontrolaDat(GServiceSaveRequest<GParamDetailDto> rq)
				{
					// The result starts as success with an empty message. Only the soft check at
					// the end can set ok to false; every other failure leaves the method by
					// exception.
					GCommonReturnDto ret = new GCommonReturnDto();
					ret.hlas = ""; ret.ok = true;
					// p holds form-level parameters such as odschval, sou_dgr, nadTyp1 and
					// nadTyp2. d is the record being checked and is changed in place when soutez
					// is trimmed.
					var p = rq.Data.parametry;
					var d = rq.Data.pidDto;

					// s collects text from KontrolaRcIc, KontrolaJis and the final warning. d1 is
					// never reassigned, so the returned dotaz is always an empty string.
					string s = ""; string d1 = "";

					// The category is derived from soutez as received, before the trim below. Many
					// later rules make a field mandatory only when this value is 1 to 12 (greater
					// than 0 and less than 13). Others test single values such as 3, 4, 5, 6, 7 or
					// 9.
					var t_soutSpec = PapCommon.NastavNadTypSou(d.soutez);
					// Trimming matters because the rules below compare soutez with exact strings
					// such as "§138" or "§18 odst.3 kat.I". With a trailing space those
					// comparisons would not match.
					if (d.soutez != null) d.soutez = d.soutez.Trim();
					// A positive kontrolaHO turns on the ValidLikeP21 check. It also makes the
					// planned-date errors name the failing field; otherwise those errors carry an
					// empty field path.
					var jeStretnCislo = rq.Data.kontrolaHO > 0;
					var enabled = rq.Data.enabled;

					// When this is true, the central-address and dat_pis requirements below are
					// waived. They are also waived when lim_zac equals 50.
					var jeNadtypSouBlockForm = PapCommon.NastavNadtypSouBlokForm(d.soutez);

 					// dan_typ is checked first, so a record missing several fields reports this
 					// one.
 					if ((d.dan_typ == null) || (d.dan_typ.IsNull))
 					{
                       throw new GValidationException(26600098, "pidDto.dan_typ", GResources.GetResourceText(26600185, GResources.GetResourceText(26600253)));										
                    }

					// The rezim_pri rules run only when this database parameter is exactly "1".
					// Any other value skips them.
					if (Configuration.GetDatabaseParameter("evz_def_ivzrmv") == "1")
					{
						// Unless p.odschval is set, superior types 101 and 102 need rezim_pri set
						// to a value other than 0, 1, 2 or 3. For example, 4 passes and 2 is
						// rejected.
						if (!p.odschval)
						{
							if (PapCommon.NadTyp02 == 101 || PapCommon.NadTyp02 == 102)
							{
								if ((d.rezim_pri == null) || (d.rezim_pri.IsNull) || d.rezim_pri == 0 || d.rezim_pri == 1 || d.rezim_pri == 2 || d.rezim_pri == 3)
								{
									
									throw new GValidationException(26600095, "pidDto.rezim_pri", GResources.GetResourceText(26600185, GResources.GetResourceText(26600231)));
								}
							}
						}
						// This rule does not depend on odschval: a rezim_pri of 6, 7 or 8 makes
						// poznamka mandatory.
						if (d.rezim_pri == 6 || d.rezim_pri == 7 || d.rezim_pri == 8)
						{
							if (d.poznamka.IsNullOrEmpty)
							{
								throw new GValidationException(26600096, "pidDto.rezim_pri", GResources.GetResourceText(26600185, GResources.GetResourceText(26600232)));
							}
						}
					}

					// strRef stays empty unless the central-address lookup below yields a text. It
					// is only checked for the NadTyp03 groups further down.
					string strRef = "";

					// The codes 2401, 2402, 2601 and 2602 form one group. The same group comes
					// back below for vys_riz, dru_riz, c_plan_bez and the planned-date rules.
					if (PapCommon.NadTyp03 == 2401 ||
					PapCommon.NadTyp03 == 2402 ||
					PapCommon.NadTyp03 == 2601 ||
					PapCommon.NadTyp03 == 2602
					)
					{
						// ValidLikeP21 receives soutez, p.sou_dgr, sout_txt_riz and the category,
						// and a false result is reported on sout_txt_riz. This runs before the
						// emptiness check on soutez.
						if (jeStretnCislo && !ValidLikeP21(d.soutez, p.sou_dgr, d.sout_txt_riz, t_soutSpec))
						{
							throw new GValidationException(26600027, "pidDto.sout_txt_riz", GResources.GetResourceText(26600185, GResources.GetResourceText(26600061)));
						}
					}

					// soutez must be present here because its first three characters are taken
					// from it below.
					if ((d.soutez == null) || (d.soutez.IsNullOrEmpty))
					{
						throw new GValidationException(26600025, "pidDto.soutez", GResources.GetResourceText(26600185, GResources.GetResourceText(26600062)));										
                    }
					
					if (!(d.centr_adr == null) && !d.centr_adr.IsNullOrEmpty)
					{

						// The lookup result is turned into a string and split on
						// PapCommon.SeparZnak. The first part decides the outcome and the second
						// part is used as message text.
						string[] strArray = PapCommon.AboutIxCentrAdr(d.centr_adr, 2).ToString().Split(PapCommon.SeparZnak);

						// A first part of 0, 1, 2 or 9 gives no message. Any other first part
						// keeps the second part: for a result of "5", the separator and "text",
						// strRef becomes "text".
						if (strArray[0] == "0" || strArray[0] == "1" ||
						strArray[0] == "2" || strArray[0] == "9")
						{
							strRef = "";
						}
						else
						{
							strRef = strArray[1];
						}
					}

                    // ry holds the first three characters of soutez and is matched against §18,
                    // §29, §30 and §31 to exempt whole families. Both "§18 odst.3 kat.I" and
                    // "§180" give "§18".
                    string ry = ((d.soutez)).ToString().Substring(0,3);

					// Besides an empty value, the fixed key 00000400000G is rejected like an empty
					// one.
					if (( (d.ixs_typ == null) || (d.ixs_typ.IsNullOrEmpty) || (d.ixs_typ=="00000400000G")))
					{
						throw new GValidationException(26600089, "pidDto.ixs_typ", GResources.GetResourceText(26600185, GResources.GetResourceText(26600063)));										
                    }

					if (((d.cis_real == null) || (d.cis_real.IsNullOrEmpty)))
					{
						throw new GValidationException(26600028, "pidDto.cis_real", GResources.GetResourceText(26600185, GResources.GetResourceText(26600064)));										
                    }

					if (((d.ixs_fun_komp == null) || (d.ixs_fun_komp.IsNullOrEmpty)))
					{
						throw new GValidationException(26600029, "pidDto.ixs_fun_komp", GResources.GetResourceText(26600185, GResources.GetResourceText(26600065)));										
                    }
					if (((d.nazev == null) || (d.nazev.IsNullOrEmpty)))
					{
						throw new GValidationException(26600030, "pidDto.nazev", GResources.GetResourceText(26600185, GResources.GetResourceText(26600066)));										
                    }
					// fin_od and fin_do must both be positive; zero or a negative value fails like
					// a missing one. This method does not check their order.
					if (((d.fin_od == null) || (d.fin_od.IsNull) || d.fin_od <= 0))
					{
						throw new GValidationException(26600031, "pidDto.fin_od", GResources.GetResourceText(26600185, GResources.GetResourceText(26600067)));										
                    }
					if (((d.fin_do == null) || (d.fin_do.IsNull) || d.fin_do <= 0))
					{
						throw new GValidationException(26600032, "pidDto.fin_do", GResources.GetResourceText(26600185, GResources.GetResourceText(26600068)));										
                    }
					if (((d.dat_pri == null) || (d.dat_pri.IsNull)))
					{
						throw new GValidationException(26600094, "pidDto.dat_pri", GResources.GetResourceText(26600185, GResources.GetResourceText(26600222)));										
                    }
					// A pred_urc of 0 or -10 counts as unset, but only categories 1 to 12 require
					// it. Category 0 and categories 13 and above may leave it empty.
					if (((d.pred_urc == null) || (d.pred_urc.IsNull) || d.pred_urc == 0 || d.pred_urc == -10))
					{
						if (t_soutSpec > 0 && t_soutSpec < 13)
						{
							throw new GValidationException(26600033, "pidDto.pred_urc", GResources.GetResourceText(26600185, GResources.GetResourceText(26600069)));										
                        }
					}
					// lim_zac must be non-zero. A value of 50 is used below to waive the address
					// and date requirements.
					if (((d.lim_zac == null) || (d.lim_zac.IsNull) || d.lim_zac == 0))
					{
						throw new GValidationException(26600034, "pidDto.lim_zac", GResources.GetResourceText(26600185, GResources.GetResourceText(26600070)));										
                    }
					// dat_pred_ozn is required only when priz_pred_ozn equals 1.
					if (d.priz_pred_ozn == 1)
					{
						if (((d.dat_pred_ozn == null) || (d.dat_pred_ozn.IsNull)))
						{
							throw new GValidationException(26600035, "pidDto.dat_pred_ozn", GResources.GetResourceText(26600185, GResources.GetResourceText(26600071)));										
                        }
					}
					// vys_riz is mandatory only for the 2401/2402/2601/2602 group.
					if (((d.vys_riz == null) || (d.vys_riz.IsNull) || d.vys_riz == 0))
					{
						if (PapCommon.NadTyp03 == 2401 ||
						PapCommon.NadTyp03 == 2402 ||
						PapCommon.NadTyp03 == 2601 ||
						PapCommon.NadTyp03 == 2602
						)
						{
							throw new GValidationException(26600036, "pidDto.vys_riz", GResources.GetResourceText(26600185, GResources.GetResourceText(26600072)));										
                    	}
					}
					if (((d.dru_riz == null) || (d.dru_riz.IsNull) || d.dru_riz == 0))
					{
						if (PapCommon.NadTyp03 == 2401 ||
						PapCommon.NadTyp03 == 2402 ||
						PapCommon.NadTyp03 == 2601 ||
						PapCommon.NadTyp03 == 2602
						)
						{
							// Within that group, dru_riz is required only for category 6, and not
							// for the three listed soutez values. For example, category 6 with
							// "§138" may leave it empty.
							if (t_soutSpec == 6 && (d.soutez != "§138" && d.soutez.Trim() != "§138 kat." && d.soutez.Trim() != "§129"))
							{
								throw new GValidationException(26600037, "pidDto.dru_riz", GResources.GetResourceText(26600185, GResources.GetResourceText(26600073)));										
                    	    }
						}
					}
					// For the group, c_plan_bez must be positive when the category is 1 to 12.
					if (((d.c_plan_bez == null) || (d.c_plan_bez.IsNull) || d.c_plan_bez <= 0))
					{
						if (PapCommon.NadTyp03 == 2401 ||
						PapCommon.NadTyp03 == 2402 ||
						PapCommon.NadTyp03 == 2601 ||
						PapCommon.NadTyp03 == 2602
						)
						{
							if (t_soutSpec > 0 && t_soutSpec < 13)
							{
								throw new GValidationException(26600038, "pidDto.c_plan_bez", GResources.GetResourceText(26600185, GResources.GetResourceText(26600074)));										
                        	}
						}
					}
					// For §49, §50 and the §50 letter f) entry, superior type 101 requires
					// elvz_oduvodneni when the enabled flag is on. This test uses IsNull, so an
					// empty but non-null value passes.
					if (enabled.elvz_oduvodneni_od)
					{
						if (d.soutez == "§49" || d.soutez == "§50" || d.soutez == "§50 odst.1 písm. f)")
						{
							if (((d.elvz_oduvodneni == null) || (d.elvz_oduvodneni.IsNull)))
							{
								if (PapCommon.NadTyp02 == 101)
								{
									throw new GValidationException(26600039, "pidDto.elvz_oduvodneni", GResources.GetResourceText(26600185, GResources.GetResourceText(26600075)));										
                			    }
							}
						}
					}
					// For categories 3, 4, 5 and 7 outside §180 and §70, type 101 accepts either a
					// non-empty elvz_oduvodneni or an odu_zz other than 0 or -10. The check fails
					// only when both are missing, and the error points at odu_zz.
					if (enabled.elvz_oduvodneni_od)
					{
						if (d.soutez != "§180" && d.soutez != "§70")
						{
							if (t_soutSpec == 3 || t_soutSpec == 4 || t_soutSpec == 5 || t_soutSpec == 7)
							{
								if (PapCommon.NadTyp02 == 101)
								{
									if (((d.elvz_oduvodneni == null) || (d.elvz_oduvodneni.IsNullOrEmpty)))  
									{
										if (((d.odu_zz == null) || (d.odu_zz.IsNull) || d.odu_zz == 0 || d.odu_zz == -10))
										{
											throw new GValidationException(26600040, "pidDto.odu_zz", GResources.GetResourceText(26600185, GResources.GetResourceText(26600075)));										
                    						}		
									}
								}
							}
						}
					}

						// This check runs for every record, and a dan_proc of -1 counts as unset.
						// Unlike most rules, its message is not wrapped in resource 26600185.
						if (d.dan_proc == null || d.dan_proc.IsNull || d.dan_proc == -1)
						{
							throw new GValidationException(26600099, "pidDto.dan_proc", GResources.GetResourceText(26600258));
						}

						
					// ixs_aza becomes mandatory when this application parameter, read through
					// PapCommon.NactiParam, is "1". This is a different source from the database
					// parameter used for rezim_pri.
					if (PapCommon.NactiParam("xxx_def_resaza") == "1")
					{
						if (((d.ixs_aza == null) || (d.ixs_aza.IsNullOrEmpty)))
						{
							throw new GValidationException(26600042, "pidDto.ixs_aza", GResources.GetResourceText(26600185, GResources.GetResourceText(26600077)));										
                    	}
					}
					// kontroly - ohrazeni atd.
					if (d.soutez == "§18 odst.3 kat.I")
					{
						//ohrazeni max 50tis Kč
						if ((d.c_plan > 50000))
						{
							// A c_plan of exactly 50000 passes; 50001 fails with code 26600043.
							throw new GValidationException(26600043, "pidDto.c_plan", GResources.GetResourceText(26600185, GResources.GetResourceText(26600078)));										
                    	}
					}
					if (d.soutez == "§18 odst.3 kat.I")
					{
						//ohrazeni max 50tis Kč
						if ((d.c_plan > 50000))
						{
							throw new GValidationException(26600044, "pidDto.c_plan", GResources.GetResourceText(26600185, GResources.GetResourceText(26600078)));										
                    	}
					}
					// Each category fails when c_plan lies strictly inside its band, and the
					// bounds themselves pass. kat.I fails above 50000, kat.II strictly between
					// 10000 and 50000, kat.III between 25000 and 100000, and kat.IV between 200000
					// and 250000. For example, kat.IV with 220000 throws 26600045, while 250000
					// passes.
					if ((d.soutez == "§18 odst.3 kat.I" && d.c_plan > 50000) || (d.soutez == "§18 odst.3 kat.II" && d.c_plan < 50000 && d.c_plan > 10000) || (d.soutez == "§18 odst.3 kat.III" && d.c_plan < 100000 && d.c_plan > 25000) || (d.soutez == "§18 odst.3 kat.IV" && d.c_plan < 250000 && d.c_plan > 200000))
					{
						throw new GValidationException(26600045, "pidDto.c_plan", GResources.GetResourceText(26600185, GResources.GetResourceText(26600078)));										
                    	
					}
					//ochrana lesa
					if ((d.soutez == "§18 odst.5 kat.I a" && d.c_plan > 40000) || (d.soutez == "§18 odst.5 kat.II a" && d.c_plan < 40000 && d.c_plan > 10000) || (d.soutez == "§18 odst.5 kat.III a" && d.c_plan < 100000 && d.c_plan > 50000) || (d.soutez == "§18 odst.5 kat.IV a" && d.c_plan < 100000 && d.c_plan > 50000))
					{
						// The §18 odst.5 entries follow the same band rule, with all bounds
						// exclusive. kat.I a fails above 40000, kat.II a between 10000 and 40000,
						// and kat.III a and kat.IV a both between 50000 and 100000.
						throw new GValidationException(26600046, "pidDto.c_plan", GResources.GetResourceText(26600185, GResources.GetResourceText(26600078)));										
                    	}
					//Prodej PLEMENIT
					if ((d.soutez == "§31 kat.I a" && d.c_plan > 50000) || (d.soutez == "§31 kat.II a" && d.c_plan < 50000 && d.c_plan > 10000) || (d.soutez == "§31 kat.III a" && d.c_plan < 100000 && d.c_plan > 50000) || (d.soutez == "§31 kat.IV a" && d.c_plan < 200000 && d.c_plan > 50000))
					{
						// For the §31 "a" entries, kat.I a fails above 50000, kat.II a between
						// 10000 and 50000, kat.III a between 50000 and 100000, and kat.IV a
						// between 50000 and 200000.
						throw new GValidationException(26600047, "pidDto.c_plan", GResources.GetResourceText(26600185, GResources.GetResourceText(26600078)));										
                    	}
					// Loterie a podobne hry
					if ((d.soutez == "§31 kat.I b" && d.c_plan > 200000) || (d.soutez == "§31 kat.II b" && d.c_plan < 500000 && d.c_plan > 200000) || (d.soutez == "§31 kat.III b" && ((d.c_plan < 100000 && d.c_plan > 50000) || ((d.pred_urc == 30 || d.pred_urc == 60) && (d.c_plan < 6000000 && d.c_plan > 500000)) || d.c_plan < 2000000 && d.c_plan > 500000)))
					{
						// kat.I b fails above 200000 and kat.II b between 200000 and 500000.
						// kat.III b tests three bands: 50000 to 100000, 500000 to 2000000 in every
						// case, and 500000 to 6000000 when pred_urc is 30 or 60. So 3000000 fails
						// with pred_urc 30 but passes with pred_urc 10.
						throw new GValidationException(26600048, "pidDto.c_plan", GResources.GetResourceText(26600185, GResources.GetResourceText(26600078)));										
                    	}
					 
					if (PapCommon.NadTyp03 == 2103 ||
						PapCommon.NadTyp03 == 2403 ||
						PapCommon.NadTyp03 == 2603 ||
						PapCommon.NadTyp03 == 2003)
					{
						// For these four NadTyp03 codes, categories other than 4 and 9 may leave
						// cis_duz missing or zero only when popis is present. The error is
						// reported on cis_duz.
						if (t_soutSpec != 4 && t_soutSpec != 9)
						{
							if (((d.cis_duz == null) || (d.cis_duz.IsNull) || d.cis_duz == 0))
							{
								if (((d.popis == null) || (d.popis.IsNull)))
								{
									throw new GValidationException(26600049, "pidDto.cis_duz", GResources.GetResourceText(26600185, GResources.GetResourceText(26600079)));										
                    			}
							}
						}
					}
					if (((d.ac_ag == null) || (d.ac_ag.IsNullOrEmpty)))
					{
						// ac_ag is required only when this parameter is exactly "man" and the
						// superior type is 101.
						if (PapCommon.NactiParam("xxx_def_acxxx") == "man")
						{
							if (PapCommon.NadTyp02 == 101)
							{
								throw new GValidationException(26600050, "pidDto.ac_ag", GResources.GetResourceText(26600185, GResources.GetResourceText(26600080)));										
                    		}
						}
					}

					// The planned-date rules run only when this parameter is "1" and NadTyp03 is
					// in the 2401 group. KontrolaTermPlan gets a comma-separated list of letters
					// and returns either a field name for the error path or an empty string.
					if (PapCommon.NactiParam("xxx_def_mantrp") == "1")
					{
						if (PapCommon.NadTyp03 == 2401 ||
						PapCommon.NadTyp03 == 2402 ||
						PapCommon.NadTyp03 == 2601 ||
						PapCommon.NadTyp03 == 2602
							)
						{
							// Each block can also be chosen by sout_txt_riz alone, so the letter
							// applies even when soutez is none of the listed paragraphs.
							if (d.soutez == "§10 odst.2 písm. a)" || d.soutez == "§21 odst.1 písm. a)" || d.soutez == "§56" || d.sout_txt_riz == "a")
							{
								string strDatum = KontrolaTermPlan(d, "z,u,r");
								if (strDatum != "")
								{
									throw new GValidationException(26600051, (jeStretnCislo) ? "pidDto." + strDatum : "", GResources.GetResourceText(26600185, GResources.GetResourceText(26600081)));
								}
							}
							if (d.soutez == "§10 odst.2 písm. b)" || d.soutez == "§21 odst.1 písm. b)" || d.soutez == "§58" || d.sout_txt_riz == "b")
							{
								string strDatum = KontrolaTermPlan(d, "z,u,r,k");
								if (strDatum != "")
								{
									throw new GValidationException(26600052, (jeStretnCislo) ? "pidDto." + strDatum : "", GResources.GetResourceText(26600185, GResources.GetResourceText(26600081)));
								}
							}  
							if (d.soutez == "§10 odst.2 písm. c)" || d.soutez == "§21 odst.1 písm. c)" || d.soutez == "§21 odst.1 písm. e)" || d.soutez == "§60" || d.soutez == "§68" || d.sout_txt_riz == "c")
							{
								string strDatum = KontrolaTermPlan(d, "z,u,r,k,s");
								if (strDatum != "")
								{
									throw new GValidationException(26600053, (jeStretnCislo) ? "pidDto." + strDatum : "", GResources.GetResourceText(26600185, GResources.GetResourceText(26600081)));
								}
							}
							if (d.soutez == "§10 odst.2 písm. d)" || d.soutez == "§21 odst.1 písm. d)" || d.soutez == "§64" || d.sout_txt_riz == "d")
							{
								string strDatum = KontrolaTermPlan(d, "z,s,r");
								if (strDatum != "")
								{
									throw new GValidationException(26600054, (jeStretnCislo) ? "pidDto." + strDatum : "", GResources.GetResourceText(26600185, GResources.GetResourceText(26600081)));
								}
							}
							// The value "d" of sout_txt_riz also matched the previous block, so
							// such a record is checked against "z,s,r" first and then "z,u,r". §53
							// is checked only against "z,u,r".
							if (d.soutez == "§53" || d.sout_txt_riz == "d")
							{
								string strDatum = KontrolaTermPlan(d, "z,u,r");
								if (strDatum != "")
								{
									throw new GValidationException(26600055, (jeStretnCislo) ? "pidDto." + strDatum : "", GResources.GetResourceText(26600185, GResources.GetResourceText(26600081)));
								}
							}
							// Categories 5 and 6 use an inline chain of date checks. The first
							// missing field wins, and it is named in the field path whatever
							// kontrolaHO is.
							if (t_soutSpec == 5 || t_soutSpec == 6)
							{
								String u_strDatum = "";

								if (((d.dat_zad_p == null) || (d.dat_zad_p.IsNull)))
								{

									u_strDatum = "dat_zad_p";
								}
								else
								{
									// Take soutez "§129" with dat_zad_p set and both dat_uza_p and
									// dat_real_p empty: the dat_uza_p branch is skipped and
									// dat_real_p is reported. For "§138", only dat_kos_p is
									// checked after dat_zad_p.
									if (d.soutez == "§138" && ((d.dat_kos_p == null) || (d.dat_kos_p.IsNull)))
									{
										u_strDatum = "dat_kos_p";
									}
									else if (d.soutez != "§138" && d.soutez != "§129" && ((d.dat_uza_p == null) || (d.dat_uza_p.IsNull)))
									{
										u_strDatum = "dat_uza_p";
									}
									else if (d.soutez != "§138" && ((d.dat_real_p == null) || (d.dat_real_p.IsNull)))
									{
										u_strDatum = "dat_real_p";
									}
								}
								if (u_strDatum != "")
								{
									throw new GValidationException(26600056, "pidDto." + u_strDatum, GResources.GetResourceText(26600185, GResources.GetResourceText(26600081)));
								}
							}
						}
					}


					// These NadTyp03 codes need a central address unless soutez is one of the
					// exempt paragraphs, the block-form flag is set, or lim_zac is 50. Code 2615
					// is also in the next list, so it faces both central-address checks.
					if (PapCommon.NadTyp03 == 2411 ||
					PapCommon.NadTyp03 == 2412 ||
					PapCommon.NadTyp03 == 2611 ||
					PapCommon.NadTyp03 == 2615 ||
					PapCommon.NadTyp03 == 2612 ||
					PapCommon.NadTyp03 == 2413 ||
					PapCommon.NadTyp03 == 2414 ||
					PapCommon.NadTyp03 == 2613 ||
					PapCommon.NadTyp03 == 2614
					)
					{
						if (!(d.soutez == "§21 odst.1 písm. f)" || ry == "§18" || d.soutez == "§53" || ry == "§29" || d.soutez == "§191 odst.2 písm. e)" || d.soutez == "§191 ostat." || ry == "§30" || ry == "§31") && ((d.centr_adr == null) || (d.centr_adr.IsNullOrEmpty)) && (!jeNadtypSouBlockForm && d.lim_zac != 50))
						{
							throw new GValidationException(26600057, "pidDto.centr_adr", GResources.GetResourceText(26600185, GResources.GetResourceText(26600082)));
						}
						// A non-empty strRef from the address lookup becomes the message itself. A
						// filled address that the lookup rejects therefore fails even though the
						// presence check passed.
						if ((!(strRef == "")))
						{
							throw new GValidationException(26600058, "pidDto.centr_adr", GResources.GetResourceText(26600185, strRef));
						}
					}

					if (PapCommon.NadTyp03 == 2415 ||
					PapCommon.NadTyp03 == 2416 ||
					PapCommon.NadTyp03 == 2615 ||
					PapCommon.NadTyp03 == 2616 ||
					PapCommon.NadTyp03 == 2417 ||
					PapCommon.NadTyp03 == 2619 ||
					PapCommon.NadTyp03 == 2419 ||
					PapCommon.NadTyp03 == 2420 ||
					PapCommon.NadTyp03 == 2619 ||
					PapCommon.NadTyp03 == 2620
					)
					{
						// In this group a null centr_adr always fails. An empty one fails only
						// outside block form and when lim_zac is not 50, and no soutez is exempt.
						if ((d.centr_adr == null) || ((d.centr_adr.IsNullOrEmpty) && !jeNadtypSouBlockForm && d.lim_zac != 50))
						{
							throw new GValidationException(26600059, "pidDto.centr_adr", GResources.GetResourceText(26600185, GResources.GetResourceText(26600082)));
						}
						if ((!(strRef == "")))
						{
							throw new GValidationException(26600060, "pidDto.centr_adr", GResources.GetResourceText(26600185, strRef));
						}
					}

					// The next rules depend on the superior type. A value with no case here adds
					// no checks.
					switch(PapCommon.NadTyp02.Value)
					{
						case 108:
							// For type 108, a missing cis_kri fails for categories 1 to 12, with
							// its own message when cis_zakon is 40. Once cis_kri is set, dat_pis,
							// mena and popis are checked instead.
							if (((d.cis_kri == null) || (d.cis_kri.IsNull) || d.cis_kri == 0))
							{
								//vynechani jinych soutezi
								if (t_soutSpec > 0 && t_soutSpec < 13)
								{
									if (d.cis_zakon == 40)
									{
										throw new GValidationException(26600061, "pidDto.cis_kri", GResources.GetResourceText(26600185, GResources.GetResourceText(26600083)));										
                    				}
									else
									{
										throw new GValidationException(26600026, "pidDto.cis_kri", GResources.GetResourceText(26600185, GResources.GetResourceText(26600084)));										
                    				}
								}
							}
							else
							{
								if (((d.dat_pis == null) || (d.dat_pis.IsNull)))
								{
									if (t_soutSpec > 0 && t_soutSpec < 13)
									{
										// A missing dat_pis first fails for cis_zakon 0, 10 or 20
										// in categories 1 to 12.
										if (d.cis_zakon == 0 || d.cis_zakon == 10 || d.cis_zakon == 20)
										{
											throw new GValidationException(26600062, "pidDto.dat_pis", GResources.GetResourceText(26600185, GResources.GetResourceText(26600085)));										
                    					}
									}
									// The field path for a missing dat_pis comes from p.nadTyp1
									// and p.nadTyp2, not from PapCommon. It is dat_zvz for 1 with
									// 102, dat_vyhl for 3 with 108, dat_pis for any other nadTyp1
									// of 3, and dat_pri otherwise.
									string strDatPis = "dat_pri";
									if (p.nadTyp1 == 1 && p.nadTyp2 == 102)
									{
										strDatPis = "dat_zvz";
									}
									if (p.nadTyp1 == 3)
									{
										if (p.nadTyp2 == 108)
										{
											strDatPis = "dat_vyhl";
										}
										else {
                                            strDatPis = "dat_pis";
                                        }
									}
									if (t_soutSpec > 0 && t_soutSpec < 13)
									{
										if (d.cis_zakon == 30 || d.cis_zakon == 40)
										{
											if (!(d.soutez == "§21 odst.1 písm. f)" || ry == "§18" || d.soutez == "§53" || ry == "§29" || d.soutez == "§191 odst.2 písm. e)" || d.soutez == "§191 ostat." || ry == "§30" || ry == "§31") && !jeNadtypSouBlockForm && d.lim_zac != 50)
											{
												// Inside this branch dat_pis is already null or
												// IsNull. The message depends on which: an existing
												// null value gives 26600063, a null reference gives
												// 26600064.
												if ((d.dat_pis != null) && (d.dat_pis.IsNull))
												{
													throw new GValidationException(26600063, "pidDto." + strDatPis, GResources.GetResourceText(26600185, GResources.GetResourceText(26600086)));												
												}
												else
												{
													throw new GValidationException(26600064, "pidDto." + strDatPis, GResources.GetResourceText(26600185, GResources.GetResourceText(26600087)));
												    }
											}
										}
									}
									// If nothing above threw, a missing dat_pis still fails unless
									// block form is set or lim_zac is 50. Only those two cases let
									// the method go on with dat_pis missing.
									if (!jeNadtypSouBlockForm && d.lim_zac != 50)
									{ 
										throw new GValidationException(26600065, "pidDto." + strDatPis, GResources.GetResourceText(26600185, GResources.GetResourceText(26600088)));										
                    				}
								}
								if ((d.mena == null) || (d.mena.IsNull))
								{
									if (t_soutSpec > 0 && t_soutSpec < 13)
									{
										throw new GValidationException(26600066, "pidDto.mena", GResources.GetResourceText(26600185, GResources.GetResourceText(26600089)));										
                    				}
								}
								if ((d.popis == null) || (d.popis.IsNull))
								{
									if (t_soutSpec > 0 && t_soutSpec < 13)
									{
										// popis is required only when cis_kri is 10 and the
										// category is 1 to 12. With popis missing, cis_zakon 40
										// throws 26600090 and any other cis_zakon throws 26600067.
										if (d.cis_kri == 10)
										{
											if (d.cis_zakon == 40)
											{
												throw new GValidationException(26600090, "pidDto.popis", GResources.GetResourceText(26600185, GResources.GetResourceText(26600135)));										
                    						}
											else
											{
												throw new GValidationException(26600067, "pidDto.popis", GResources.GetResourceText(26600185, GResources.GetResourceText(26600136)));										
                    						}
										}
									}
								}
							}
							break;
						case 109:
						case 113:
							// The status is taken from ixs_esu before ixs_esu is validated. A
							// value of 42 makes pr_forma mandatory, and the value is also passed
							// to KontrolaRcIc.
							var iRcIc = PapCommon.VratEsuStat(d.ixs_esu);
							if (((d.dat_pis == null) || (d.dat_pis.IsNull)))
							{
								throw new GValidationException(26600068, "pidDto.dat_pis", GResources.GetResourceText(26600185, GResources.GetResourceText(26600100)));																
                    		}
							// The fixed key 0000SE00000M is treated like an empty ixs_esu.
							if (((d.ixs_esu == null) || (d.ixs_esu.IsNullOrEmpty) || (d.ixs_esu=="0000SE00000M")))
							{
								throw new GValidationException(26600069, "pidDto.ixs_esu", GResources.GetResourceText(26600185, GResources.GetResourceText(26600101)));																			
							}
							// A null s_ess always fails, while zero fails only for categories 1 to
							// 12.
							if ((d.s_ess == null) || (d.s_ess.IsNull) || (d.s_ess == 0 && t_soutSpec > 0 && t_soutSpec < 13))
							{
								throw new GValidationException(26600070, "pidDto.s_ess", GResources.GetResourceText(26600185, GResources.GetResourceText(26600102)));																				
							}
							if (d.cis_zakon == 20 || d.cis_zakon == 30 || d.cis_zakon == 40)
							{
								if (iRcIc == 42)
								{
									if (((d.pr_forma == null) || (d.pr_forma.IsNull)))
									{
										throw new GValidationException(26600071, "pidDto.pr_forma", GResources.GetResourceText(26600185, GResources.GetResourceText(26600103)));																									
                    				}
								}
							}
							// When VratIxsPriJistota returns 1, s_jis must be present. A non-zero
							// s_jis also needs dat_jis, while an s_jis of 0 needs no date.
							if (PapCommon.VratIxsPriJistota(d.ixs_pri) == 1)
							{
								if ((d.s_jis == null) || (d.s_jis.IsNull) || (d.s_jis != 0 && ((d.dat_jis == null) || (d.dat_jis.IsNull))))
								{
									throw new GValidationException(26600072, "pidDto.s_jis", GResources.GetResourceText(26600185, GResources.GetResourceText(26600105)));
								}
							}
							// KontrolaRcIc and KontrolaJis return an empty string when satisfied,
							// or a key passed straight to GResources as the message. Both failures
							// are reported on ixs_esu, and since a non-empty s throws, s is empty
							// when the case ends.
							s = (string)KontrolaRcIc(d.ixs_esu, iRcIc);
							if (s != "")
							{
								throw new GValidationException(26600091, "pidDto.ixs_esu", GResources.GetResourceText(s));
							}

							s = (string)KontrolaJis(d.ixs_pri, d.s_jis, d.dat_jis, d.s_ess);
							if (s != "")
							{
								throw new GValidationException(26600092, "pidDto.ixs_esu", GResources.GetResourceText(s));
							}
							break;
						case 110:
						case 111:
						case 112:
							var t_iStatF = PapCommon.VratEsuStat(d.ixs_esu);
							if (((d.dat_pis == null) || (d.dat_pis.IsNull)))
							{
								// Types 110 to 112 repeat the 109/113 checks and add rules for
								// bu_ci or sk_ci, c_nav and dat_trm_pln_pl. Here the dat_pis
								// message gets the text from VratTyp() appended.
								throw new GValidationException(26600075, "pidDto.dat_pis", GResources.GetResourceText(26600185, GResources.GetResourceText(26600100) + VratTyp()));
							}
							if (((d.ixs_esu == null) || (d.ixs_esu.IsNullOrEmpty) || (d.ixs_esu=="0000SE00000M")))
							{
								throw new GValidationException(26600076, "pidDto.ixs_esu", GResources.GetResourceText(26600185, GResources.GetResourceText(26600101)));
							}
							if (d.cis_zakon == 20 || d.cis_zakon == 30 || d.cis_zakon == 40)
							{
								if (t_iStatF == 42)
								{
									if (((d.pr_forma == null) || (d.pr_forma.IsNull)))
									{
										throw new GValidationException(26600077, "pidDto.pr_forma", GResources.GetResourceText(26600185, GResources.GetResourceText(26600103)));
									}
								}
							}
							// A pr_forma of "001" makes sk_ci the required field instead of bu_ci.
							// Both errors use the path bu_ci_txt with different messages, and both
							// apply only to categories 1 to 12 in the 2149/2449/2448/2649/2648
							// group.
							if (d.pr_forma != "001")
							{
								if ((d.bu_ci == null || d.bu_ci.IsNullOrEmpty ) && (t_soutSpec > 0 && t_soutSpec < 13) && (PapCommon.NadTyp03 == 2149 ||
						PapCommon.NadTyp03 == 2449 ||
						PapCommon.NadTyp03 == 2448 ||
						PapCommon.NadTyp03 == 2649 ||
						PapCommon.NadTyp03 == 2648
							))
								{
									throw new GValidationException(26600078, "pidDto.bu_ci_txt", GResources.GetResourceText(26600185, GResources.GetResourceText(26600106)));																																	
                    		}
							}
							else if ((d.sk_ci == null || d.sk_ci.IsNullOrEmpty))
							{
								if (t_soutSpec > 0 && t_soutSpec < 13)
								{
									if (PapCommon.NadTyp03 == 2149 ||
						PapCommon.NadTyp03 == 2449 ||
						PapCommon.NadTyp03 == 2448 ||
						PapCommon.NadTyp03 == 2649 ||
						PapCommon.NadTyp03 == 2648
										)
									{
										throw new GValidationException(26600079, "pidDto.bu_ci_txt", GResources.GetResourceText(26600185, GResources.GetResourceText(26600107)));																											
                    				}
								}
							}
							if ((d.s_ess == null) || (d.s_ess.IsNull) || (d.s_ess == 0 && t_soutSpec > 0 && t_soutSpec < 13))
							{
								throw new GValidationException(26600080, "pidDto.s_ess", GResources.GetResourceText(26600185, GResources.GetResourceText(26600102)));																													
							}
							// c_nav must be positive for that group. For 2139, 2439 and 2639 it is
							// required only when VratIxsPriKri does not return 20.
							if (((d.c_nav == null) || (d.c_nav.IsNull) || d.c_nav <= 0))
							{
								if (PapCommon.NadTyp03 == 2149 ||
						PapCommon.NadTyp03 == 2449 ||
						PapCommon.NadTyp03 == 2448 ||
						PapCommon.NadTyp03 == 2649 ||
						PapCommon.NadTyp03 == 2648)																			
                                {
									throw new GValidationException(26600081, "pidDto.c_nav", GResources.GetResourceText(26600185, GResources.GetResourceText(26600108)));																													
                    			}
							}
							if (PapCommon.VratIxsPriKri(d.ixs_pri) != 20)
							{
								if (((d.c_nav == null) || (d.c_nav.IsNull) || d.c_nav <= 0))
								{
									if (PapCommon.NadTyp03 == 2139 || PapCommon.NadTyp03 == 2439 || PapCommon.NadTyp03 == 2639)																			
                                    {
										throw new GValidationException(26600082, "pidDto.c_nav", GResources.GetResourceText(26600185, GResources.GetResourceText(26600109)));																													
                    				}
								}
							}
							// This makes the same call as t_iStatF above, and the result is passed
							// to KontrolaRcIc.
							var t_iStat = PapCommon.VratEsuStat(d.ixs_esu);

							s = (string)KontrolaRcIc(d.ixs_esu, t_iStat);
							if (s != "")
							{
								throw new GValidationException(26600073, "pidDto.ixs_esu", GResources.GetResourceText(s));
							}

							s = (string)KontrolaJis(d.ixs_pri, d.s_jis, d.dat_jis, d.s_ess);
							if (s != "")
							{
								throw new GValidationException(26600074, "pidDto.ixs_esu", GResources.GetResourceText(s));
							}

							// For the 2149 group, dat_trm_pln_pl is required last in this case,
							// after the ESU and guarantee checks.
							if (((d.dat_trm_pln_pl == null) || (d.dat_trm_pln_pl.IsNull)))
							{
								if (PapCommon.NadTyp03 == 2149 ||
						PapCommon.NadTyp03 == 2449 ||
						PapCommon.NadTyp03 == 2448 ||
						PapCommon.NadTyp03 == 2649 ||
						PapCommon.NadTyp03 == 2648)																			
                                {
									throw new GValidationException(26600083, "pidDto.dat_trm_pln_pl", GResources.GetResourceText(26600185, GResources.GetResourceText(26600110)));
								}
							}
							break;
						// Type 114 checks only dat_pis.
						case 114:
							if ((((d.dat_pis == null) || (d.dat_pis.IsNull))))
							{
								throw new GValidationException(26600084, "pidDto.dat_pis", GResources.GetResourceText(26600185, GResources.GetResourceText(26600100) + VratTyp()));
							}
							break;
						case 118:
							// ValidaceEsu is called only when VratIxsPriEsuCount is positive. With
							// a count of 0, the record passes this case.
							var iPriKri = PapCommon.VratIxsPriEsuCount(d.ixs_pri);

							bool jeStretneCislo = true;

							if (iPriKri > 0)
							{
								jeStretneCislo = ValidaceEsu(d);
							}

							if (!jeStretneCislo)
							{
								throw new GValidationException(26600085, "pidDto.ixs_esu", GResources.GetResourceText(26600134));
							}
							break;
					}
						

					// For type 118, ixs_esu and ixs_esu_opr must be set together or left unset
					// together. A value counts as set when it is non-null, not IsNull and not
					// 0000SE00000M. For example, a filled ixs_esu with an empty ixs_esu_opr
					// reports ixs_esu_opr.
					if (PapCommon.NadTyp02 == 118)
					{
						bool jeEsuRec = false;
						bool jeEsuRecOpr = false;

						if ((d.ixs_esu != null) && (!d.ixs_esu.IsNull) && (d.ixs_esu != "0000SE00000M"))
						{
							jeEsuRec = true;
						}
						if ((d.ixs_esu_opr != null) && (!d.ixs_esu_opr.IsNull) && (d.ixs_esu_opr != "0000SE00000M"))
						{
							jeEsuRecOpr = true;
						}

						if (jeEsuRec && !jeEsuRecOpr)
						{
							throw new GValidationException(26600086, "pidDto.ixs_esu_opr", GResources.GetResourceText(26600185, GResources.GetResourceText(26600112)));
						}
						else if (!jeEsuRec && jeEsuRecOpr)
						{
							throw new GValidationException(26600088, "pidDto.ixs_esu", GResources.GetResourceText(26600185, GResources.GetResourceText(26600113)));
						}

						// popis becomes mandatory for categories 1 to 12 once dat_lhu_pod is
						// filled.
						if ((d.popis == null) || (d.popis.IsNullOrEmpty))
						{
							if (t_soutSpec > 0 && t_soutSpec < 13 && d.dat_lhu_pod != null && (!d.dat_lhu_pod.IsNull))
							{
								throw new GValidationException(26600087, "pidDto.popis", GResources.GetResourceText(26600185, GResources.GetResourceText(26600137)));
							}
						}
					}

					// With s_ess 40 or 45 in the 2149 group, c_nav may not be below the amount
					// VratIxpNabSmlC returns for d.ixp. An amount of 0 or less turns the check
					// off. For example, an amount of 100000 with c_nav 80000 throws, and c_nav
					// 100000 passes.
					if ((PapCommon.NadTyp03 == 2149 || PapCommon.NadTyp03 == 2449 || 
						PapCommon.NadTyp03 == 2448 || PapCommon.NadTyp03 == 2649 ||
						PapCommon.NadTyp03 == 2648) &&
						(d.s_ess == 40 || d.s_ess == 45))
					{
						var t_ispro = PapCommon.VratIxpNabSmlC(d.ixp);
						if (t_ispro > 0 && d.c_nav < t_ispro)
						{
							throw new GValidationException(26600093, "pidDto.c_nav", GResources.GetResourceText(26600185, GResources.GetResourceText(26600137)));																																	
                    	}
					}

					//	FORM47 - oznaceni HSP u OU
					if (rq.Data.enabled.priz_hsp_ou && rq.Data.parametry.priz_schHromPol)
					{
						// Only when both flags are on must the form parameter c_kprebl be
						// non-zero. Its field path starts with "parametry." rather than "pidDto.".
						if ((rq.Data.parametry.c_kprebl == null) || (rq.Data.parametry.c_kprebl.IsNull) || (rq.Data.parametry.c_kprebl == 0))
						{
							throw new GValidationException(26600260, "parametry.c_kprebl", GResources.GetResourceText(26600185, GResources.GetResourceText(26600244)));
						}
					}

					// 2014 - format - Odpovednost SU - dotaz na RUNEVI
					if (PapCommon.NadTyp03 == 2249 && d.evz_stav == 30 && (PapCommon.NactiParam("xxx_def_runevi") == "0"))
					{	
						var c_finpo = PapCommon.VratIxsPriCastky(d.ixs_pri, 2);
						GXxxspriDto nMesto = PapCommon.VratFinAll(d.ixs_pri);
						// The warning is added when typ_fin is not 10, fin_od is at most
						// EkoParams.Rok, and the amount VratIxsPriCastky returns with selector 2
						// is zero.
						if(nMesto.typ_fin!=10 && nMesto.fin_od<=EkoParams.Rok && c_finpo==0)
						{								
							s = s + "\n"+ GResources.GetResourceText(26600221);
						}
					}
						
					// A non-empty s here can only come from that warning, so hlas begins with a
					// line break. The caller gets ok as false with the text instead of an
					// exception.
					if (!(s == ""))
					{
						ret.hlas = s;
						ret.dotaz = d1;
						ret.ok = false;
					}

					return ret;
				}
}
}
