using System;
using System.Collections.Generic;
using System.Linq;
using Telvovio.General;
using Telvovio.Pap;
using Telvovio.Pap.Interface;
using Telvovio.General.ApplicationInterface;
using Telvovio.General.ApplicationServer;
using Telvovio.Support.Database;
using System.ServiceModel;


namespace Telvovio.Pap.Server
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Values are validated by GClient and form via ApplicationServerExtension")]
    public class GPapVybXxxVprc: GPapServer, IGVybPapXxxVprc
    {

        #region Trans
	    /// <summary>
	    /// za0022, povýběr akcí pro převod do závěrkových operací - převod FM - seznam akcí
	    /// </summary> 
	    public List<GSrvdrozDto> Trans_GetData(params GFilter<FilterXxxVprc>[] filters)
        {
            string vl_agenda = VratAgendu();
            GString vl_kompetent = new GString("", 12);
            bool vl_pripojRozaaat = true;
            
            GWhereBuilder whb = VytvorWhere(filters, ref vl_kompetent, ref vl_pripojRozaaat);

            //pokud není nastaven kompetentní, pak default je ixs_fun ze SessionInfo
            if (vl_kompetent.IsNullOrEmpty) vl_kompetent.Value = SessionInfo.IxsFun.Value;

            //získat pro ten akce kompetentní
            GString vl_ciskr = this.Pap.InitAplSel01(vl_kompetent, GInt16.Parse(2), false);

            whb.Add((string)("srvdroz.ico =  '" + EkoParams.Ico + "'"));
            whb.Add("srvdroz.rok = "   + EkoParams.Rok);
            whb.Add("srvdroz.ixs_fun = '" + vl_kompetent.ToString().Replace("'", "''") + "'");
            whb.Add((string)("srvscia.cis_real = '" + vl_ciskr + "' AND srvscia.aktivita = 100"));
            
            if (vl_agenda == "evz" || vl_agenda == "vfp")
            {
                whb.Add("srvscia.ktg_akce <> 40");
            }
            else
            {
                whb.Add("srvscia.ktg_akce = 40");
            }

            // joins
            whb.Add("srvscia.cislo = srvdroz.cislo");
            whb.Add("srvscia.rok = srvdroz.rok");
            whb.Add("srvscia.ico = srvdroz.ico");

            string vl_rozaaat1 = "";
            if (vl_pripojRozaaat)
            {
                vl_rozaaat1 = " rozaaat.ico, rozaaat.ucs,  ";
            }
            string selectAction = " select 	distinct srvdroz.cislo,   \r\n" +
                                @"				srvscia.nazev AS nazev,   
                                srvscia.ixs_cia,
				                srvdroz.rok,   
				                srvdroz.ixs_pla,   
				                srvscia.typ AS typ,  " + vl_rozaaat1 + @" 
                                (select srvctya.typ_akce_txt from vas.srvctya srvctya where srvctya.typ_akce = srvscia.typ) as typ_txt,  
				                srvscia.adresa1 AS adresa1,   
				                srvscia.cis_real AS cis_real,  
                                (select ekosrea.nazev from vas.ekosrea ekosrea where srvscia.ico = ekosrea.ico and srvscia.cis_real = ekosrea.cis_real) cis_real_nazev,      
				                srvscia.ktg_akce AS ktg_akce,  
                                (SELECT vas.srvckta.ktg_akce_txt FROM vas.srvckta where vas.srvckta.ktg_akce = srvscia.ktg_akce) as ktg_akce_txt,  
				                'x' AS sip_val1,  
				                'x' AS sip_val2,  
				                'x' AS sip_val3,  
				                'x' AS sip_val4,  
				                'x' AS priz_sta1,  
				                'x' AS priz_sta2,  
				                srvscia.priz_az AS priz_az,   
				                srvscia.stav_inp AS stav_inp   
						FROM vas.srvdroz srvdroz, vas.srvscia srvscia";

            if (vl_pripojRozaaat)
            {
                selectAction = selectAction + ", vas.rozaaat rozaaat";

                whb.Add((string)("rozaaat.ico =  '" + EkoParams.Ico + "'"));
                whb.Add((string)("rozaaat.ucs =  '" + EkoParams.Ucs + "'"));
                whb.Add("rozaaat.drd = 103");
                whb.Add("rozaaat.rok = srvdroz.rok");
                whb.Add("rozaaat.ico = srvdroz.ico");

                // metoda vytvoří string pro omezení cizích MŠK, které jsou nastaveny v tabulce KxPapEXv přes MŠK.
                whb.Add(new GPapCommon().SetMskWhere(false).ToString());
            }

            List<GSrvdrozDto> l_rows = FillDto<GSrvdrozDto>(selectAction, whb);

            if (l_rows.Count > 0)
            {
                string vl_and_notfulfill   = "Nesplněno";
                string vl_and_fulfill      = "Splněno";
                string vl_and_notdemanded  = "Nepožadováno";
                string vl_ctg_akce_nzab    = "akvizičně nezabezpečeno (k soutěžení)";
                string vl_ctg_akce_zab     = "akvizičně zabezpečeno (vysoutěženo)";
                string vl_ctg_akce_undef   = "-neurčeno-";
                string vl_inp_notfulfil    = "nesplněno";
                string vl_inp_fulfil       = "splněno";
                string vl_inp_undef        = "-neurčeno-";

                foreach (var l_row in l_rows)
                {
                    #region priznaky splnění podmínek
                    //úprava stavů aktivních omezení
                    for (int i = 1; i < 5; i++)
                    {
                        var l_sip_ppol = i * 10;
                        var sl_wil = this.Pap.DohledejSipPpolInp(GInt16.Parse(l_sip_ppol), l_row.cislo, false);

                        switch (sl_wil.Value)
                        {
                            case 0: //neplní
                                NaplnPole(i, vl_and_notfulfill, l_row);
                                break;
                            case 1: //plní
                                NaplnPole(i, vl_and_fulfill, l_row);
                                break;
                            case 2: //nepožadováno
                                NaplnPole(i, vl_and_notdemanded, l_row);
                                break;
                            default:
                                NaplnPole(i, "---", l_row);
                                break;
                        }
                    }

                    // příznak akviziční zabezpečenosti
                    switch (l_row.priz_az.Value)
                    {
                        case 0:
                            l_row.priz_sta1.Value = vl_ctg_akce_nzab;
                            break;
                        case 1:
                            l_row.priz_sta1.Value = vl_ctg_akce_zab;
                            break;
                        default:
                            l_row.priz_sta1.Value = vl_ctg_akce_undef;  
                            break;
                    }

                    // příznak splnění vstupní podmínky
                    switch (l_row.stav_inp.Value)
                    {
                        case 0:
                            l_row.priz_sta2.Value = vl_inp_notfulfil;
                            break;
                        case 1:
                            l_row.priz_sta2.Value = vl_inp_fulfil; 
                            break;
                        default:
                            l_row.priz_sta2.Value = vl_inp_undef;
                            break;
                    }
                    #endregion priznaky splnění podmínek

                    l_row.priz_az_txt = (l_row.priz_az == 0 ? GResources.GetResourceText(26650202) : GResources.GetResourceText(26650203));
                    l_row.stav_inp_txt = (l_row.stav_inp == 0 ? GResources.GetResourceText(26650204) : GResources.GetResourceText(26650205));

                    // priznak jestli uz je akce do vyberu zarazena
                    if (l_row.priz_az == 0 && l_row.stav_inp == 1)
                    {
                        // akce uz je v poradi
                        l_row.vyber = new GInt16(1);
                        l_row.vyber_txt = GResources.GetResourceText(26650206);
                    }
                    else
                    {
                        l_row.vyber = new GInt16(0);
                        l_row.vyber_txt = GResources.GetResourceText(26650207);
                    }
                }
            }

            return l_rows;
        }
        private void NaplnPole(int i, string hodnota, GSrvdrozDto l_row)
        {
            switch (i)
            {
                case 1:
                    l_row.sip_val1 = hodnota;
                    break;
                case 2:
                    l_row.sip_val2 = hodnota;
                    break;
                case 3:
                    l_row.sip_val3 = hodnota;
                    break;
                case 4:
                    l_row.sip_val4 = hodnota;
                    break;
                    
            }
        }

        private GWhereBuilder VytvorWhere(GFilter<FilterXxxVprc>[] filters, ref GString vl_kompetent, ref bool vl_pripojRozaaat)
        {
            GWhereBuilder whb = new GWhereBuilder();
            foreach (GFilter<FilterXxxVprc> filter in filters)
            {
                GWhere where = new GWhere(filter);
                FilterXxxVprc fltr = filter.FilterId;
                switch (fltr)
                {
                    case FilterXxxVprc.kompetent:
                        vl_kompetent.Value = ((GString)((GBaseFilter<IGDbType>)filter).Value).ToString();
                        where.Enabled = false;
                        break;
                    case FilterXxxVprc.pripojRozaaat:
                        vl_pripojRozaaat = ((GBaseFilter<IGDbType>)filter).Value.ToString() == "True"? true : false;
                        where.Enabled = false;
                        break;
                    default:
                        where.Column = "srvdroz." + filter.FilterId.ToString();
                        break;
                }
                whb.Add(where);
            }

            return whb;
        }

        #endregion Trans

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        List<GSrvdrozDto> IGVybPapXxxVprc.GetData(GFilter<FilterXxxVprc>[] filters)
        {
            return GetData(filters, true);
        }
        
        /// <summary>
		/// za0022, povýběr akcí pro převod do závěrkových operací - převod FM - seznam akcí
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.1.0.0")]
        public List<GSrvdrozDto> GetData(GFilter<FilterXxxVprc>[] filters, bool newTransaction = false)
        {
            try
            {
                if (newTransaction) 
                { 
                    ReinitServerContext();
                }
                return Trans_GetData(filters);
            }
            catch (GException)
            {
                throw;
            }
            catch (Exception ex) 
            { 
                throw GetUnexpectedException(ex); 
            }
            finally
            {
                if (newTransaction) 
                { 
                    CondDbDisconnect();
                }
            }
        }
    }
}
