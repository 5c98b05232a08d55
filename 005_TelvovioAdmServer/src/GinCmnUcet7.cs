using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Linq;

using Telvovio.General;
using Telvovio.General.GeneratedBy;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using Telvovio.Adm.Interface;

namespace Telvovio.Adm.Server
{	
	public class GReaderAdmGincvps : GAppLogic, IGReaderAdmGincvps, ELDENIAServerGenerator482 {
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GGincvpsDto> IGReaderAdmGincvps.GetData(params GFilter<GFilterReaderAdmGincvps>[] filters)
        {
			return GetData(filters, true);
        }
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<GGincvpsDto> GetData(GFilter<GFilterReaderAdmGincvps>[] filters, Boolean newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				return Trans_GetData(filters);
			} catch (GException) {
				throw;
			} catch (Exception e) {
				throw GetUnexpectedException(e);		
			} finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}


        private List<GGincvpsDto> Trans_GetData(params GFilter<GFilterReaderAdmGincvps>[] filters)
        {
			List<GGincvpsDto> dtos = new List<GGincvpsDto>();
			GWhereBuilder w = VytvorWhere<GFilterReaderAdmGincvps>("gincvps", filters);
			string defaultSelect = "SELECT gincvps.typ_vps, \r\n                          gincvps.typ_vps_txt \r\n                 FROM vas.gincvps gincvps\r\n                 WHERE ";
			dtos = FillDto<GGincvpsDto>(defaultSelect, w);

			return dtos;
        }
    }

	public class GReaderAdmGincpat : GAppLogic, IGReaderAdmGincpat, ELDENIAServerGenerator482 {
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GGincpatDto> IGReaderAdmGincpat.GetData(params GFilter<GFilterReaderAdmGincpat>[] filters)
        {
			return GetData(filters, true);
        }
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<GGincpatDto> GetData(GFilter<GFilterReaderAdmGincpat>[] filters, Boolean newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				return Trans_GetData(filters);
			} catch (GException) {
				throw;
			} catch (Exception e) {
				throw GetUnexpectedException(e);		
			} finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}


        private List<GGincpatDto> Trans_GetData(params GFilter<GFilterReaderAdmGincpat>[] filters)
        {
			List<GGincpatDto> dtos = new List<GGincpatDto>();
			GWhereBuilder w = VytvorWhere<GFilterReaderAdmGincpat>("gincpat", filters);
			string defaultSelect = "SELECT gincpat.priz_automat, gincpat.priz_automat_txt \r\n                 FROM vas.gincpat gincpat\r\n                 WHERE ";
			dtos = FillDto<GGincpatDto>(defaultSelect, w);

			return dtos;
        }
    }

	public class GReaderAdmGincpba : GAppLogic, IGReaderAdmGincpba, ELDENIAServerGenerator482 {
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GReaderAdmGincpbaDto> IGReaderAdmGincpba.GetData(params GFilter<GReaderFilterAdmGincpba>[] filters)
        {
			return GetData(filters, true);
        }
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<GReaderAdmGincpbaDto> GetData(GFilter<GReaderFilterAdmGincpba>[] filters, Boolean newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				return Trans_GetData(filters);
			} catch (GException) {
				throw;
			} catch (Exception e) {
				throw GetUnexpectedException(e);		
			} finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}


        private List<GReaderAdmGincpbaDto> Trans_GetData(params GFilter<GReaderFilterAdmGincpba>[] filters)
        {
			List<GReaderAdmGincpbaDto> dtos = new List<GReaderAdmGincpbaDto>();
			GWhereBuilder w = VytvorWhere<GReaderFilterAdmGincpba>("gincpba", filters);
			string defaultSelect = "SELECT gincpba.priz_ba, gincpba.priz_ba_txt \r\n                 FROM vas.gincpba gincpba\r\n                 WHERE ";
			dtos = FillDto<GReaderAdmGincpbaDto>(defaultSelect, w);

			return dtos;
        }
    }

	public class GReaderAdmGinctao : GAppLogic, IGReaderAdmGinctao, ELDENIAServerGenerator482 {
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GReaderAdmGinctaoDto> IGReaderAdmGinctao.GetData(params GFilter<GReaderFilterAdmGinctao>[] filters)
        {
			return GetData(filters, true);
        }
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<GReaderAdmGinctaoDto> GetData(GFilter<GReaderFilterAdmGinctao>[] filters, Boolean newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				return Trans_GetData(filters);
			} catch (GException) {
				throw;
			} catch (Exception e) {
				throw GetUnexpectedException(e);		
			} finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}


        private List<GReaderAdmGinctaoDto> Trans_GetData(params GFilter<GReaderFilterAdmGinctao>[] filters)
        {
			List<GReaderAdmGinctaoDto> dtos = new List<GReaderAdmGinctaoDto>();
			GWhereBuilder w = VytvorWhere<GReaderFilterAdmGinctao>("ginctao", filters);
			string defaultSelect = "SELECT ginctao.typ_aut_oauth, ginctao.typ_aut_oauth_txt \r\n                 FROM vas.ginctao ginctao\r\n                 WHERE ";
			dtos = FillDto<GReaderAdmGinctaoDto>(defaultSelect, w);

			return dtos;
        }
    }

	public class GReaderAdmGinsmbx : GAppLogic, ELDENIAServerGenerator482, IGReaderAdmGinsmbx {
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GGinsmbxExtDto> IGReaderAdmGinsmbx.GetData(params GFilter<GReaderFilterGinsmbx>[] filters)
        {
			return GetData(filters, true);
        }
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<GGinsmbxExtDto> GetData(GFilter<GReaderFilterGinsmbx>[] filters, Boolean newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				return Trans_GetData(filters);
			} catch (GException) {
				throw;
			} catch (Exception e) {
				throw GetUnexpectedException(e);		
			} finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}

        public List<GGinsmbxExtDto> Trans_GetData(params GFilter<GReaderFilterGinsmbx>[] filters)
        {
			GSelectBuilder builder = new GSelectBuilder<GGinsmbxExtDto>()
				.Add("ginsmbx.mailbox", primaryKey: true)
				.Add("ginsmbx.ixs_su")
				.Add("ginspod.nazev AS ixs_su_txt")
				.Add("ginsmbx.typ_mbx")
				.Add("ginsmbx.server_name")
				.Add("ginsmbx.port")
				.Add("ginsmbx.ldb")
				.Add("ginsmbx.pdb")
				.Add("ginsmbx.priz_ba")
				.Add("ginsmbx.aktivita")
				.Add("ginsmbx.dat_zmena")
				.Add("ginsmbx.zmenu_prov")
				.Add("ginsmbx.nazev")
				.Add("ginsmbx.poznamka")
				.Add("ginsmbx.dat_start")
				.Add("ginsmbx.dat_stop")
				.Add("ginsmbx.krok_inb")
				.Add("ginsmbx.gor_err")
				.Add("ginsmbx.db_err")
				.Add("ginsmbx.dat_err")
				.Add("ginsmbx.txt_err")
				.Add("ginsmbx.lok_err")
				.Add("ginsmbx.txt_err_uziv")
				.Add("ginsmbx.priz_automat")
				.Add("ginsmbx.ixs_cer")
				.Add("ginsmbx.priz_main")
				.Add("ginsmbx.typ_aute")
				.Add("ginsmbx.priz_findbx")
				.Add("ginsmbx.priz_send_only")
				.Add("ginsmbx.priz_master")
				.Add("ginsmbx.typ_db")
				.Add("ginsmbx.db_name")
				.Add("ginsmbx.servername32")
				.Add("ginsmbx.pds_ldb")
				.Add("ginsmbx.pds_pdb")
				.Add("ginsmbx.pds_url")
				.Add("ginsmbx.id_uzemi")
				.Add("ginsmbx.typ_isds")
				.Add("ginsmbx.dat_chpasswd")
				.Add("ginsmbx.dat_exp_warn1")
				.Add("ginsmbx.dat_exp_warn2")
				.Add("ginsmbx.dat_exp")
				.Add("ginsmbx.priz_read")
				.Add("ginsmbx.priz_write")
				.Add("ginsmbx.priz_find")
				.Add("ginsmbx.priz_work")
				.Add("ginsmbx.faze_krok_inb")
				.Add("ginsmbx.ixs_isu")
				.Add("ginsmbx.ixs_zmp_start")
				.Add("ginsmbx.ixs_zmp_stop")
				.Add("ginsmbx.priz_ssl")
				.Add("ginsmbx.dat_posl_stazeni")
				.From("vas.ginsmbx ginsmbx")
				.LeftJoin("vas.ginspod ginspod", "ginsmbx.ixs_su=ginspod.ixs_su")
				.Where(VytvorFiltry(filters));
			return FillDto<GGinsmbxExtDto>(builder.ToString());
        }

        internal GWhereBuilder VytvorFiltry(GFilter<GReaderFilterGinsmbx>[] filters)
        {
			var where = new GWhereBuilder();
			foreach (var filter in filters)
			{
				var gwhere = new GWhere(filter);
				gwhere.Column = "ginsmbx." + filter.FilterId;
				where.Add(gwhere);
			}

			return where;
        }
    }

	
    public class GReaderAdmInterniSubjekt : GAppLogic, IGReaderAdmInterniSubjekt, ELDENIAServerGenerator482 {


        public List<GGinsesuExtDto> Trans_GetData(params GFilter<FilterReaderAdmInterniSubjekt>[] filters)
        {           

			var dtos = new List<GGinsesuExtDto>();			

			var poboImisDtos = FillDto<GGinsesuExtDto>(GetDotaz(false), VytvorFiltry(false, filters));
			var poboExtDtos = FillDto<GGinsesuExtDto>(GetDotaz(true), VytvorFiltry(true, filters));
			var pracDtos = FillDto<GGinsesuExtDto>(GetDotaz(true, true), VytvorFiltry(true, new GFilter<FilterReaderAdmInterniSubjekt>[] { new GFilter<FilterReaderAdmInterniSubjekt>(FilterReaderAdmInterniSubjekt.ixs_esu, OperatorEnum.Equals, new GString("0000SE00000M")) }, true));

			if (pracDtos.Count > 0)
			{
				pracDtos[0].ico = new GString("");
			}

			dtos.AddRange(poboImisDtos);			
			dtos.AddRange(poboExtDtos);
			dtos.AddRange(pracDtos);
			var respoDtos = dtos.Distinct().ToList().OrderBy(x => x.ico).ThenBy(x => x.priz_hlavni_txt).ToList();
			return respoDtos;
        }

        private string GetDotaz(bool isPobocka, bool addNeurceno = false)
        {
			string hlavni = "";
            if (isPobocka)
            {
				hlavni = GResources.GetResourceText(33000052);		
            }
            else
            {
				hlavni = GResources.GetResourceText(33000053);	
            }

			var dotaz = "";
			var ginsisuString = addNeurceno? "" : ", vas.ginsisu ginsisu, vas.ekosico ekosico";
			var icoString = addNeurceno ? "ginsesu" : "ekosico";

			dotaz =
				"select \r\n"+
				"\t\t\t\tginsesu.ixs_esu, \r\n" +
				"\t\t\t\tginsesu.esu_txt esu_txt,\r\n" +
				"\t\t\t\tginsesu.zkratka, \r\n" +
				"\t\t\t\tginsesu.poznamka, \r\n" +
				"\t\t\t\tginsesu.aktivita, \r\n" +
				"\t\t\t\t"+icoString+".ico, \r\n" +
				"\t\t\t\tginsesu.dic, \r\n" +
				"\t\t\t\t'" + (hlavni ?? "").Replace("'", "''") + "' priz_hlavni_txt,\r\n" +
				"\t\t\t\tginsesu.ob_jmeno ob_jmeno,\r\n" +
				"\t\t\t\tginsesu.ulice ulice,\r\n" +
				"\t\t\t\tginsesu.cor cor,\r\n" +
				"\t\t\t\tginsesu.cpop cpop,\r\n" +
				"\t\t\t\tginsesu.cast_obce cast_obce,\r\n" +
				"\t\t\t\tginsesu.obec obec, ginsesu.psc psc,\r\n" +
				"\t\t\t\tginsesu.tel tel, ginsesu.mail mail,\r\n" +
				"\t\t\t\tginsesu.fax fax,\r\n" +
				"\t\t\t\tginsesu.st1 st1,\r\n" +
				"\t\t\t\tginsesu.st2 st2,\r\n" +
				"\t\t\t\tginsesu.st3 st3,\r\n" +
				"\t\t\t\tginsesu.st4 st4,\r\n" +
				"\t\t\t\tginsesu.st5 st5,\r\n" +
				"\t\t\t\tginsesu.st6 st6,\r\n" +
				"\t\t\t\tginsesu.st7 st7,\r\n" +
				"\t\t\t\tginsesu.nazev\r\n" +
				"\t\t\t\tfrom vas.ginsesu ginsesu "+ ginsisuString + "\r\n" +
				"\t\t\t\twhere ";

			return dotaz;
        }

        private GWhereBuilder VytvorFiltry(bool isPobocka, GFilter<FilterReaderAdmInterniSubjekt>[] filters, bool addNeurceno = false)
        {
			var wheres = new GWhereBuilder();
            if (addNeurceno == false)
            {
				wheres.Add(new GWhere(" ginsesu.ixs_esu = ginsisu.ixs_esu \r\n" +
					"                  and ekosico.ico = ginsesu.ico \r\n" +
					"                  and ginsesu.priz_int = ? ", new GInt16(10)));

				if (isPobocka)
				{
					wheres.Add(new GWhere(" ginsesu.aktivita = ?\r\n" +
						"                   and not exists (select ico from vas.ekosico b where b.ixs_esu = ginsesu.ixs_esu ) ",
						new GInt16(100)));
				}
				else
				{
					wheres.Add(new GWhere(" ekosico.ixs_esu = ginsesu.ixs_esu "));
				}
			}

            foreach (var filter in filters)
            {
                switch (filter.FilterId)
                {
                    case FilterReaderAdmInterniSubjekt.GpcIcoOrSharedIco:
                        if ((filter.Value as GBoolean) == new GBoolean(true))
                        {
							wheres.Add(new GWhere("ginsesu.ixs_esu in (select ixs_esu from vas.ginsesu ginsesu where ixs_esu = ? or ico in (?, ?) ) \r\n" +
								"                                  and ginsesu.ico in (?, ?) ", new GString("0000SE00000M"), new GString(GpcIco), new GString("00000000"), new GString(GpcIco), new GString("00000000")));
                        }
                        break;
                    case FilterReaderAdmInterniSubjekt.IcoOrSharedIco:
                        if (filter.IsEmpty)
                        {
                            break;
                        }

                        var ico = filter.Value as GString;

                        if (ico is null)
                        {
                            break;
                        }

						wheres.Add(new GWhere("ginsesu.ixs_esu in (select ixs_esu from vas.ginsesu ginsesu where ixs_esu = ? or ico in (?, ?) ) \r\n" +
							"                                  and ginsesu.ico in (?, ?) ", new GString("0000SE00000M"), ico, new GString("00000000"), ico, new GString("00000000")));

                        break;
                    default:
						var gwhere = new GWhere(filter);
						gwhere.Column = $"ginsesu.{filter.FilterId}";
						wheres.Add(gwhere);
                        break;
                }
            }

			return wheres;
        }

		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GGinsesuExtDto> IGReaderAdmInterniSubjekt.GetData(params GFilter<FilterReaderAdmInterniSubjekt>[] filters)
        {
			return GetData(filters, true);
        }
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<GGinsesuExtDto> GetData(GFilter<FilterReaderAdmInterniSubjekt>[] filters, Boolean newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				return Trans_GetData(filters);
			} catch (GException) {
				throw;
			} catch (Exception e) {
				throw GetUnexpectedException(e);		
			} finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}
    }

	public class GReaderAdmGinctcl : GAppLogic, IGReaderAdmGinctcl, ELDENIAServerGenerator482 {
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
        List<GReaderAdmGinctclDto> IGReaderAdmGinctcl.GetData(params GFilter<GReaderFilterAdmGinctcl>[] filters)
        {
			return GetData(filters, true);
        }
		[DebuggerNonUserCode()]
		[GeneratedCode("ELDENIAServerGenerator482", "524.20.0.0")]
		public List<GReaderAdmGinctclDto> GetData(GFilter<GReaderFilterAdmGinctcl>[] filters, Boolean newTransaction = false) {
			try {
				if (newTransaction) {
					ReinitServerContext();
				}
				return Trans_GetData(filters);
			} catch (GException) {
				throw;
			} catch (Exception e) {
				throw GetUnexpectedException(e);		
			} finally {
				if (newTransaction) {
					CondDbDisconnect();
				}
			}
		}


        private List<GReaderAdmGinctclDto> Trans_GetData(params GFilter<GReaderFilterAdmGinctcl>[] filters)
        {
			List<GReaderAdmGinctclDto> dtos = new List<GReaderAdmGinctclDto>();
			GWhereBuilder w = VytvorWhere<GReaderFilterAdmGinctcl>("ginctcl", filters);
			string defaultSelect = "SELECT ginctcl.typ_cloudu, ginctcl.typ_cloudu_txt \r\n                 FROM vas.ginctcl ginctcl\r\n                 WHERE ";
			dtos = FillDto<GReaderAdmGinctclDto>(defaultSelect, w);

			return dtos;
        }
    }
}
