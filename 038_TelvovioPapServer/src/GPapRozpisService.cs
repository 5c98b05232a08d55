using System.Linq;
using Telvovio.General;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.General.GeneratedBy;
using Telvovio.Pap.Interface;

namespace Telvovio.Pap.Server
{
	#region class GPapPolozkyRozpisuService
	public class GPapRozpisService : GAppLogicService<GSrvdrozDto, FilSrvdroz>, IGPapPolozkyRozpisu, ELDENIAServerGenerator482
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
			
			string l_par_rezppa = PapCommon.NactiParam(@"rza_rez_rozppa");
			string l_par_rovzar = PapCommon.NactiParam(@"rza_vyc_rozppa");

			#endregion
			
			GWhereBuilder l_wb = new GWhereBuilder();
			
			#region Variables for where statement

			GString l_ixs_fun = new GString("", 12);

			#endregion

			#region Commands for where
			foreach (GFilter<FilSrvdroz> filter in rq.Filters) 
			{
				GWhere l_where = new GWhere(filter);

				if (filter.FilterId == FilSrvdroz.kompetent) 
				{
					l_ixs_fun = (GString)((GBaseFilter<IGDbType>)filter).Value.ToString();
					l_where.Enabled = false;
				}

				l_wb.Add(l_where);
			}
			#endregion

			#region Load relevant info
			if (l_ixs_fun.IsNullOrEmpty) 
			{
				l_ixs_fun.Value = SessionInfo.IxsFun.Value;
			}

			GString l_real  = PapCommon.InitAplSel01(l_ixs_fun, GInt16.Parse(2), false);
			#endregion

			#region Condition where
			l_wb.Add("srvdroz.ixs_fun = '" + SqlText(l_ixs_fun) + @"'");

			if (l_ixs_agd == "rza") 
			{
				l_wb.Add("srvdroz.ico =  '" + EkoParams.Ico + @"'");
				l_wb.Add("srvdroz.rok =  '" + EkoParams.Rok + @"'");
			}
			else
			{
				l_wb.Add("rozaaat.ico =  '" + EkoParams.Ico + @"'");
				l_wb.Add("rozaaat.ucs =  '" + EkoParams.Ucs + @"'");
				l_wb.Add("rozaaat.drd = 103");
				l_wb.Add("rozaaat.rok = srvdroz.rok");
				l_wb.Add("rozaaat.ico = srvdroz.ico");
				l_wb.Add(PapCommon.SetMskWhere(false));
			}
			
			//požadované SRVSCIA podmínky
			l_wb.Add("srvscia.cislo = srvdroz.cislo");
			l_wb.Add("srvscia.rok = srvdroz.rok");
			l_wb.Add("srvscia.ico = srvdroz.ico");
			var l_ekv01 = l_ixs_agd == "epo" ? "= 40" : " <> 40";
			l_wb.Add(" srvscia.ktg_akce " + l_ekv01);
			//specialitá pro rza kvůli vyřízeným rozpisům
			#region Specialita rza
			string l_condition = "";
			if (l_ixs_agd == "rza" && l_par_rezppa == "1" && !GString.Parse(l_par_rovzar.Trim()).IsNullOrEmpty)
			{

				string l_list = "";
                string[] l_items = l_par_rovzar.Split(',');
                for (int i = 0; i < l_items.Length; i++) 
				{
					l_list += "'" + SqlText(l_items[i]) + "',";
				}

				//uprava pokud bude rozdily prázdné
				if (l_list.Length > 0)
				{
					string l_subcondition = PapCommon.RezimProvozu == GInt16.Parse((short)10) ? "" : " AND scia2.cis_real = '" + SqlText(l_real) + "'";

					l_condition = l_wb.ToString() + @" AND (srvscia.aktivita NOT IN ( 500, 900 ) AND srvscia.priz_az = 0  AND EXISTS 
                                    (SELECT DISTINCT srvsinp.cislo FROM vas.srvsinp srvsinp WHERE srvsinp.aktivita = 100 AND srvsinp.ixs_tip in (" + l_list.Substring(0, l_list.Length - 1) + @")
                                     AND srvsinp.rok = " + EkoParams.Rok + @" AND srvsinp.ico = '" + EkoParams.Ico + @"' AND srvsinp.cislo = srvscia.cislo 
                                     AND srvsinp.rok = srvscia.rok AND srvsinp.ico = srvscia.ico)) 
                                    AND srvscia.cislo NOT IN (SELECT DISTINCT scia2.cislo FROM vas.srvdroz droz2, vas.srvscia scia2 
                                    WHERE droz2.ixs_fun = '" + SqlText(l_ixs_fun) + @"' and droz2.ico =  '" + EkoParams.Ico + @"' AND droz2.rok =" + EkoParams.Rok + @" 
                                    AND scia2.cislo = droz2.cislo AND scia2.rok = droz2.rok AND scia2.ico = droz2.ico " + l_subcondition + @" and " + 
                                   " scia2.ktg_akce " + l_ekv01 + @"  AND scia2.aktivita = 100)";

				}
			}
            #endregion
            
			//Aktivní
			l_wb.Add("srvscia.aktivita = 100 ");
        #endregion

			rq.Fragments = l_ixs_agd == "evz" || l_ixs_agd == "rza" ? new string[] {"common", "evz"} : new string[] {"common"};
			
			GServiceListResponse<GSrvdrozDto> l_response = Select(rq, "0").Where(l_wb).ExecuteRequest<GSrvdrozDto>(this, rq);	
			// Select pro drozdily nektery
			if (l_ixs_agd == "rza" && l_par_rezppa != "0" && l_condition.Length > 0)
			{
				GWhereBuilder l_subwb = new GWhereBuilder();
				l_subwb.Add(l_condition);
				GServiceListResponse<GSrvdrozDto> l_rozdily_response = Select(rq, "1").Where(l_subwb).ExecuteRequest<GSrvdrozDto>(this, rq);

				foreach (GSrvdrozDto item in l_rozdily_response.Data)
				{
					l_response.Data.Add(item);
				}
			}

			// Nadvazna data
			if (l_ixs_agd == "rza")
			{
				foreach (GSrvdrozDto record in l_response.Data)
				{
					record.priz_az_txt = record.priz_az == 0 ? GResources.GetResourceText(26650202) : GResources.GetResourceText(26650203);
					record.stav_inp_txt = record.stav_inp == 0 ? GResources.GetResourceText(26650204) : GResources.GetResourceText(26650205);
					
					if (record.priz_az == 0 && record.stav_inp == 1 || record.pruchod == "1")
					{
						record.vyber = 1;
						record.vyber_txt = GResources.GetResourceText(26650206);
					}
					else
					{
						record.vyber = 0;
						record.vyber_txt = GResources.GetResourceText(26650207);
					}
				}
			}
			else
			{
				DoplnData(l_ixs_agd, l_response);
			}
			l_response.Data = l_response.Data.OrderBy(item => item.cislo).ToList();
			return l_response;
		}

		public void DoplnData(string l_agenda, GServiceListResponse<GSrvdrozDto> list)
		{
			if (list.Data.Count > 0)
			{
				if(l_agenda == "evz" || l_agenda == "rza")
				{
					string l_sip0      = GResources.GetResourceText(26650019);
					string l_sip1      = GResources.GetResourceText(26650020);
					string l_sip2      = GResources.GetResourceText(26650021);
					string l_az0       = GResources.GetResourceText(26650022);
					string l_az1       = GResources.GetResourceText(26650023);
					string l_az_ost    = GResources.GetResourceText(26650024);
					string l_inp0      = GResources.GetResourceText(26650025);
					string l_inp1      = GResources.GetResourceText(26650026);
					string l_inp_ost   = GResources.GetResourceText(26650024);
					
					foreach (GSrvdrozDto record in list.Data)
					{
						if(l_agenda == "rza")
								record.ucs = EkoParams.Ucs;

						for (int i = 1; i <= 4; i++)
						{
							switch(PapCommon.DohledejSipPpolInp(GInt16.Parse(i * 10), record.cislo, false).Value)
							{
								case 0:
										NaplnPole(record, (short)i, l_sip0);
										break;
								case 1:
										NaplnPole(record, (short)i, l_sip1);
										break;
								case 2:
										NaplnPole(record, (short)i, l_sip2);
										break;
								default:
										NaplnPole(record, (short)i, "---");
					    			    break;
							}
						}

						switch(record.priz_az.Value)
						{
							case 0:
								record.priz_sta1 = l_az0;
								break;
							case 1:
								record.priz_sta1 = l_az1;
								break;
							default:
								record.priz_sta1 = l_az_ost;
								break;
						}
						
						switch(record.stav_inp.Value)
						{
							case 0:
								record.priz_sta2 = l_inp0;
								break;
							case 1:
								record.priz_sta2 = l_inp1;
								break;
							default:
								record.priz_sta2 = l_inp_ost;
								break;
						}

						record.priz_az_txt = record.priz_az == 0 ? GResources.GetResourceText(26650202) : GResources.GetResourceText(26650203);
						record.stav_inp_txt = record.stav_inp == 0 ? GResources.GetResourceText(26650204) : GResources.GetResourceText(26650205);
					
						if (record.priz_az == 0 && record.stav_inp == 1)
						{
							record.vyber = 1;
							record.vyber_txt = GResources.GetResourceText(26650206);
						}
						else
						{
							record.vyber = 0;
							record.vyber_txt = GResources.GetResourceText(26650207);
						}
					}
				}
			}	
		}

		void NaplnPole(GSrvdrozDto l_row, short index, string popis) 
		{
			switch (index)
			{
				case 1:
					l_row.sip_val1 = popis;
					break;
				case 2:
					l_row.sip_val2 = popis;
					break;
				case 3:
					l_row.sip_val3 = popis;
					break;
				case 4:
					l_row.sip_val4 = popis;
					break;
				default:
					break;
			}
		}
		#endregion
		
		#region select method
		GSelectBuilder Select(IGAppLogicDataRequest rq, string pruchod) 
		{
			#region Initial condition constant
			string l_ixs_agd = PapCommon.VratAgendu();
			#endregion

			string l_entity = l_ixs_agd == "rza" ? "" :  ", vas.rozaaat rozaaat";
			
			GSelectBuilder<GSrvdrozDto> l_sl = new GSelectBuilder<GSrvdrozDto>();

            l_sl.Distinct().
					Add(pruchod, "pruchod").
					Add("srvdroz.cislo").
					Add("srvdroz.ixs_pla");
				if (l_ixs_agd == "rza")
				{
					 l_sl.Add("srvdroz.ico");
				}
				else
				{
					 l_sl.Add("rozaaat.ico").
					 	  Add("rozaaat.ucs");
				}
				
					l_sl.Add("srvdroz.rok").	
					Add("srvscia.nazev").
					Add("srvscia.typ").
					Add("srvscia.ixs_cia").
					AddSubselect("srvctya.typ_akce_txt", "vas.srvctya srvctya", "srvctya.typ_akce = srvscia.typ", "typ_txt").
					Add("srvscia.adresa1").  
					Add("srvscia.cis_real").  
					AddSubselect("ekosrea.nazev", "vas.ekosrea ekosrea", "srvscia.ico = ekosrea.ico and srvscia.cis_real = ekosrea.cis_real", "cis_real_txt").
					Add("srvscia.ktg_akce").
					AddSubselect("srvckta.ktg_akce_txt", "vas.srvckta srvckta", "srvckta.ktg_akce = srvscia.ktg_akce", "ktg_akce_txt");

			if (l_ixs_agd == "evz" || l_ixs_agd == "rza")
			{
				l_sl.Add("srvscia.priz_az").
					 Add("srvscia.stav_inp");
			}
            
			l_sl.From("vas.srvdroz srvdroz, vas.srvscia srvscia" + l_entity).
				 OrderBy("srvdroz.cislo");


			return l_sl;
		}
		#endregion

		#region interface IGPapPolozkyRozpisu

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
		GServiceListResponse<GSrvdrozDto> IGPapPolozkyRozpisu.List(GServiceListRequest<FilSrvdroz> rq)
		{
			return List(rq, true);
		}

		[System.Diagnostics.DebuggerNonUserCode]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("ELDENIAServerGenerator482", "524.30.0.0")]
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
