using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
	#region class GPapPolozkyRozpisuService
	public class GPapRozpisMimoService : GAppLogicService<GSrvdrozDto, FilSrvdroz>, IGPapPolozkyRozpisuMimo, ELDENIAServerGenerator482
	{
		#region PapCommon
		GPapCommon m_PapCommon;
		#endregion
		
		public GPapCommon PapCommon
		{
			get
			{					
				if (m_PapCommon == null)
				{
					m_PapCommon = new GPapCommon();
				}
				return m_PapCommon;
			}
		}

		static string SqlText(object value)
		{
			return value == null ? "" : value.ToString().Replace("'", "''");
		}

		#region Select method(s)
		public GServiceListResponse<GSrvdrozDto> Trans_List(GServiceListRequest<FilSrvdroz> rq) 
		{
			#region Initial condition constant
			string l_ixs_agd = PapCommon.VratAgendu();
			#endregion
			#region Load parameters

			
		string  l_par_neobro = PapCommon.NactiParam("xxx_rad_neobro");

			
			#endregion

			GWhereBuilder l_wb = new GWhereBuilder();

			#region Variables for where statement
			GString l_ixs_fun = new GString("", 12);
			GString l_cis_real = new GString("", 12);
			#endregion

			#region Commands for where
			foreach (GFilter<FilSrvdroz> filter in rq.Filters) 
			{
				GWhere l_where = new GWhere(filter);

				switch (filter.FilterId) 
				{
					case FilSrvdroz.kompetent:
						l_ixs_fun = (GString)((GBaseFilter<IGDbType>)filter).Value.ToString();
						l_where.Enabled = false;
						break;
					case FilSrvdroz.cis_real:
						l_cis_real = (GString)((GBaseFilter<IGDbType>)filter).Value.ToString();
						l_where.Enabled = false;
						break;
					default:
						break;
				}
				l_wb.Add(l_where);
			}
			#endregion

			#region Load relevant info
			if (l_ixs_fun.IsNullOrEmpty) 
			{
				l_ixs_fun.Value = SessionInfo.IxsFun.Value;
			}

			GString l_real              = PapCommon.InitAplSel01(l_ixs_fun, GInt16.Parse(2), false);
			GString l_ixs_pri_cis_real  = PapCommon.VratIxsPriCisReal(l_cis_real, false);
			#endregion

			#region Condition where
			if (l_par_neobro == "0") 
			{
				l_wb.Add("srvdroz.ixs_fun = '" + SqlText(l_ixs_fun) + "' ");
			}

			l_wb.Add("srvdroz.ico =  '" + EkoParams.Ico + "'");
			l_wb.Add("srvdroz.rok = " + EkoParams.Rok);

			#region Podřízené rozpisy + prověřovanou činnost + kontrolované subjekty - jen pro ePO
			string l_condition = "srvdroz.cislo in (SELECT distinct cislo FROM vas.srvscia WHERE aktivita = 100 ";
			if (l_ixs_agd == "evz" || l_ixs_agd == "vfp") 
			{
				l_condition += " AND ktg_akce <> 40";
			}
			else
			{
				l_condition += " AND ktg_akce = 40";
			}

			if (l_par_neobro == "0")
			{
				l_condition += " AND cis_real = '" + SqlText(l_ixs_pri_cis_real) + "'";
			}
			l_wb.Add(l_condition + ")");
            #endregion

            l_wb.Add(@"srvdroz.cislo IN (SELECT distinct srvsinp.cislo FROM vas.srvsinp srvsinp WHERE " +
                     @"(srvsinp.ixs_tip = '0000AVI0ZARP' AND srvsinp.s_inp = 1 AND srvsinp.aktivita = 100))");

			//požadované SRVSCIA podmínky
			l_wb.Add("srvscia.cislo = srvdroz.cislo");
			l_wb.Add("srvscia.rok = srvdroz.rok");
			l_wb.Add("srvscia.ico = srvdroz.ico");
        #endregion

			var l_response = Select(rq).Where(l_wb).ExecuteRequest<GSrvdrozDto>(this, rq);
			if (l_ixs_agd == "evz")
			{
				new GPapRozpisService().DoplnData(l_ixs_agd, l_response);
			}
			return l_response;
		}
		#endregion

		#region select method
		GSelectBuilder Select(IGAppLogicDataRequest rq) 
		{
			#region Initial condition constant
			string l_ixs_agd = PapCommon.VratAgendu();
			#endregion

			GSelectBuilder<GSrvdrozDto> l_sl = new GSelectBuilder<GSrvdrozDto>();

            l_sl.Distinct().
				 Add("srvdroz.cislo").
				 Add("srvdroz.ixs_pla").
				 Add("srvdroz.ico").
				 Add("srvdroz.rok").	
				 Add("srvscia.nazev").
				 Add("srvscia.typ").
				 Add("srvscia.ixs_cia").
				 AddSubselect("srvctya.typ_akce_txt", "vas.srvctya srvctya", "srvctya.typ_akce = srvscia.typ", "typ_txt").
				 Add("srvscia.adresa1").  
				 Add("srvscia.cis_real").  
				 AddSubselect("ekosrea.nazev", "vas.ekosrea ekosrea", "srvscia.ico = ekosrea.ico and srvscia.cis_real = ekosrea.cis_real", "cis_real_txt").
				 Add("srvscia.ktg_akce").
				 AddSubselect("srvckta.ktg_akce_txt", "vas.srvckta srvckta", "srvckta.ktg_akce = srvscia.ktg_akce", "ktg_akce_txt");

			if (l_ixs_agd == "evz")
			{
				l_sl.Add("srvscia.priz_az").
					 Add("srvscia.stav_inp");
			}
            
			l_sl.From("vas.srvdroz srvdroz, vas.srvscia srvscia").
				 OrderBy("srvdroz.cislo");

			return l_sl;
		}
		#endregion
		#region interface IPapRozpisService

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.1.0.0")]
		GServiceListResponse<GSrvdrozDto> IGPapPolozkyRozpisuMimo.List(GServiceListRequest<FilSrvdroz> rq)
		{
			return List(rq, true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.1.0.0")]
		public GServiceListResponse<GSrvdrozDto> List(GServiceListRequest<FilSrvdroz> rq, bool newTransaction = false)
		{
			try
			{
				if (newTransaction)
				{
					this.ReinitServerContext();
				}

				
				return Trans_List(rq);
			}
			catch (GException)
			{
				throw;
			}
			catch (System.Exception e)
			{
				throw this.GetUnexpectedException(e);
			}
			finally
			{
				if (newTransaction)
				{
					this.CondDbDisconnect();
					
				}
			}
		}


		#endregion		
	}
	#endregion
}//end of namespace 
