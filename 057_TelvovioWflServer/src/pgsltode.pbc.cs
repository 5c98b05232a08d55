namespace Telvovio.Wfl.Server
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using Telvovio.General;
    using Telvovio.General.ApplicationServer;
    using System.Data;
    using Telvovio.Wfl.Interface;

    public class GSsltode : GWflCommon, Telvovio.General.GeneratedBy.ELDENIAServerGenerator482, Telvovio.Wfl.Interface.IGSsltode, Telvovio.General.ApplicationInterface.IGAppLogic, Telvovio.General.IGObject
    {
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
       SeznamOdeslaniDataSet Telvovio.Wfl.Interface.IGSsltode.SeznamOdeslani()
        {
            return SeznamOdeslani(true);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("ELDENIAServerGenerator482", "524.30.0.0")]
        public SeznamOdeslaniDataSet SeznamOdeslani(bool newTransaction = false)
        {
            try 
            {
                if (newTransaction)
                {
                    ReinitServerContext();
                }

                return Trans_SeznamOdeslani();
            }
            catch(GException) 
            {
                throw;
            }
            catch(Exception e) 
            {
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

        public void VlozZasilkuProTisk(GString ixp, GString lic, GInt32 porCislo, bool drop)
        {
            VlozZasilkuProTisk(ixp, lic, porCislo, drop, true);
        }

        public void VlozZasilkuProTisk(GString sxs, bool drop)
        {
            // rozpad sxs
            GString ixp;
            GString licZast;
            GInt32 porZast;
            GSxs.ParseSxs(sxs, out ixp, out licZast, out porZast);
            VlozZasilkuProTisk(ixp, licZast, porZast, drop, true);
        }

	public void VlozZasilkuProTisk(GString ixp, GString lic, GInt32 porCislo, bool drop, bool newTransaction)
        {
            if (ixp == null || ixp.IsNullOrEmpty)
            {
                throw new GArgumentNullException(23401345);
            }

            if (lic == null || lic.IsNull)
            {
                throw new GArgumentNullException(23401346);
            }

            if (porCislo == null || porCislo.IsNull)
            {
                throw new GArgumentNullException(23401347);
            }

            if (newTransaction)
            {
                ReinitServerContext();
            }

            gspg_pritisk_zas_01 spgPritiskZas = new gspg_pritisk_zas_01(this.Database);

            try
            {
                spgPritiskZas.SetInParams(SessionInfo.LogPorCislo,
                                          newTransaction ? new GInt16(1) : new GInt16(0),
                                          ixp,
                                          lic,
                                          porCislo,
                                          drop ? new GInt16(1) : new GInt16(0));

                spgPritiskZas.Execute();
            }
            catch (GFatalSplException e)
            {
                this.Database.Rollback();

                throw new GWflServerException(23401348,
                                              23421106,
                                              new Exception(spgPritiskZas.o_lok_err.Trimmed, e),
                                              ixp.BaseValueTrimmed);
            }
            catch (GNonFatalSplException e)
            {
                this.Database.Rollback();

                throw new GNonFatalException(23401349,
                                             23400000,
                                             new Exception(spgPritiskZas.o_lok_err.Trimmed, e),
                                             e.UserErrorText);
            }
            catch (Exception e)
            {
                this.Database.Rollback();

                throw new GWflServerException(23401350,
                                              23421106,
                                              e,
                                              ixp.BaseValueTrimmed);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

        public void SmazVsechnyZaznamy()
        {
            SmazVsechnyZaznamy(true);
        }

        public void SmazVsechnyZaznamy(bool newTransaction)
        {
            try
            {
                GInt32 err_pocet = new GInt32();
                err_pocet = (GInt32)Database.SQL.SelectCount("SELECT  Count(*)  FROM  " + Vas + "ssltode" + "  WHERE  log_por_cislo = ? ", SessionInfo.LogPorCislo);
                if (err_pocet > 0)
                {
                    Database.SQL.Execute("DELETE FROM " + Vas + "ssltode WHERE log_por_cislo = ?", SessionInfo.LogPorCislo);
                    if (newTransaction)
                    {
                        Database.Commit();
                    }
                }
            }
            catch (Exception e)
            {
                Database.Rollback();

                throw new GWflServerException(23401351,
                                              23420017,
                                              e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }

		  public GInt16 PocetZasilek(DruhZachazeniProPocty zachazeni)
        {
            return PocetZasilek(zachazeni, true);
        }

        public GInt16 PocetZasilek(DruhZachazeniProPocty zachazeni, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            GInt32 vrat_pocet = new GInt32();
            string _zt_podm = "";

            try
            {
                switch (zachazeni)
                {
                    case DruhZachazeniProPocty.Fyzicke:
                        _zt_podm = " AND druh_zas_zach = 0 ";
                        break;
                    case DruhZachazeniProPocty.DopisOnline:
                        _zt_podm = "  AND druh_zas_zach = 10 ";
                        break;
                    case DruhZachazeniProPocty.DopisAsistance:
                        _zt_podm = "  AND druh_zas_zach = 20 ";
                        break;
                    case DruhZachazeniProPocty.Elektronicke:
                        _zt_podm = "  AND druh_zas_zach = 31 ";
                        break;
                    case DruhZachazeniProPocty.EGovernmentGINIS:
                        _zt_podm = "  AND druh_zas_zach = 40 ";
                        break;
                    case DruhZachazeniProPocty.Archivace:
                        _zt_podm = "  AND druh_zas_zach = 41 ";
                        break;                        
                }

                vrat_pocet = (GInt32)Database.SQL.SelectCount("SELECT  Count(*)  FROM  " + Vas + "ssltode" + "  WHERE  log_por_cislo = ? " + _zt_podm,
                                                        SessionInfo.LogPorCislo);
            }
            catch (Exception e)
            {
                throw new GWflServerException(23401908,
                                              23421282,
                                              e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return new GInt16((short)vrat_pocet.Value);
        }
		
         public GInt16 PocetZasilek(GInt16 druhZas, GString kombSluzeb)
        {
            return PocetZasilek(druhZas, kombSluzeb, true);
        }

        public GInt16 PocetZasilek(GInt16 druhZas, GString kombSluzeb, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            GInt32 vrat_pocet = new GInt32();
            string podm = "";
            List<IGDbType> parametry = new List<IGDbType>();
            parametry.Add(SessionInfo.LogPorCislo);
            try
            {
                if ((kombSluzeb != null) && !kombSluzeb.IsNull)
                {
                    podm += " AND komb_sluzeb = ? ";
                    parametry.Add(kombSluzeb);
                }

                if ((druhZas != null) && !druhZas.IsNull)
                {
                    podm += " AND druh_zas = " + druhZas.ToString() + " ";
                }

                vrat_pocet = (GInt32)Database.SQL.SelectCount("SELECT  Count(*)  FROM  " + Vas + "ssltode" + "  WHERE  log_por_cislo = ? " + podm,
                                                  parametry.ToArray());
            }
            catch (Exception e)
            {
                throw new GWflServerException(23401945,
                                              23421282,
                                              e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return new GInt16((short)vrat_pocet.Value);

        }

        public GInt16 PocetZasilekFyz(GInt16 druhZas, GString kombSluzeb, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            GInt32 vrat_pocet = new GInt32();
            string podm = "";
            List<IGDbType> parametry = new List<IGDbType>();
            parametry.Add(SessionInfo.LogPorCislo);
            try
            {
                if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
                {
                    podm += " AND zpusob_dor in (select wflczpd.zpusob_dor from " + Vas + "wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in (10,20,25,30,40)) ";                
                }
                else
                {
                    podm += " AND zpusob_dor in (10,20,25,30,40) ";
                }

                if ((kombSluzeb != null) && !kombSluzeb.IsNull)
                {
                    podm += " AND komb_sluzeb = ? ";
                    parametry.Add(kombSluzeb);
                }

                if ((druhZas != null) && !druhZas.IsNull)
                {
                    podm += " AND druh_zas = " + druhZas.ToString() + " ";
                }

                vrat_pocet = (GInt32)Database.SQL.SelectCount("SELECT  Count(*)  FROM  " + Vas + "ssltode" + "  WHERE  log_por_cislo = ? " + podm,
                                                  parametry.ToArray());
            }
            catch (Exception e)
            {
                throw new GWflServerException(23100066,
                                              23100044,
                                              e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return new GInt16((short)vrat_pocet.Value);

        }
		
        public DataTable PoctyZasilek()
        {
            return PoctyZasilek(true);
        }


        public DataTable PoctyZasilek(bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            DataTable data = new DataTable("PoctyZasilekSsltode");

            try
            {
                // zjisteni dat
                string sqlSelect =
                @" select odes1.druh_zas as druh_zas,  druh1.druh_zas_txt as druh_zas_txt,  druh1.druh_zas_rsx as druh_zas_rsx,  odes1.komb_sluzeb as komb_sluzeb,    sablona1.sablona_sluzeb_txt as komb_sluzeb_txt,   sablona1.soubor_obr_v as soubor_obr_v,  sablona1.soubor_obr_m as soubor_obr_m,  Count(*) as pocet  " +
                " from " + Vas + "wflsssl sablona1, " + Vas + "ssltode odes1, " + Vas + "wflcdrz druh1 " +
                " where sablona1.sablona_sluzeb = odes1.komb_sluzeb AND sablona1.druh_zas = odes1.druh_zas AND odes1.druh_zas = druh1.druh_zas AND ";

                string sqlSelect2 =
                    " union " +
                        "  select druh2.druh_zas as druh_zas, " +
                        "  \t\tdruh2.druh_zas_txt as druh_zas_txt, " +
                        "        druh2.druh_zas_rsx as druh_zas_rsx, " +
                        "  \t\todes2.komb_sluzeb as komb_sluzeb, " +
                        "  \t    sluzby2.komb_sluzeb_txt as komb_sluzeb_txt,  " +
                        "        '' as soubor_obr_v, " +
                        "        '' as soubor_obr_m, " +
                        "  \t    Count(*) as pocet " +
                        "  from " + Vas + "wflsksl sluzby2, " + Vas + "ssltode odes2, " + Vas + "wflcdrz druh2 " +
                        "  where " +
                        "        sluzby2.komb_sluzeb = odes2.komb_sluzeb AND odes2.druh_zas = druh2.druh_zas AND ";

                string sqlSelect3 =
                    " AND NOT EXISTS (" +
                        "  select * from " + Vas + "wflsssl sablony2 where sablony2.sablona_sluzeb = odes2.komb_sluzeb " +
                    "  AND sablony2.druh_zas = odes2.druh_zas)" +
                    "  group by druh2.druh_zas, druh2.druh_zas_txt, druh2.druh_zas_rsx, odes2.komb_sluzeb, sluzby2.komb_sluzeb_txt" +
                    "  having Count(*)>0 ";

                string sqlSelect4 =
                    " union " +
                        "  select druh3.druh_zas as druh_zas, " +
                        "  \t\tdruh3.druh_zas_txt as druh_zas_txt, " +
                        "        druh3.druh_zas_rsx as druh_zas_rsx, " +
                        "  \t\todes3.komb_sluzeb as komb_sluzeb, " +
                        "  \t    odes3.komb_sluzeb_txt as komb_sluzeb_txt, " +
                        "        '' as soubor_obr_v, " +
                        "        '' as soubor_obr_m, " +
                        "  \t    Count(*) as pocet " +
                        "  from " + Vas + "ssltode odes3 , " + Vas + "wflcdrz druh3 " +
                        "  where  NOT EXISTS (" +
                        "  select * from " + Vas + "wflsksl sluzby3 where sluzby3.komb_sluzeb = odes3.komb_sluzeb )" +
                    "  AND NOT EXISTS (" +
                        "  select * from " + Vas + "wflsssl sablony3 where sablony3.sablona_sluzeb = odes3.komb_sluzeb " +
                    "  AND sablony3.druh_zas = odes3.druh_zas)" +
                    "  AND odes3.druh_zas = druh3.druh_zas AND ";

                // zde je podminka pro nase hledane zpusoby dorucovani
                if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
                {
                    sqlSelect += " odes1.zpusob_dor IN (select wflczpd.zpusob_dor from " + Vas + "wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in "
                        + " (10,20,25,30,40)) ";

                    sqlSelect2 += " odes2.zpusob_dor IN (select wflczpd.zpusob_dor from " + Vas + "wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in "
                        + " (10,20,25,30,40)) ";

                    sqlSelect4 += " odes3.zpusob_dor IN (select wflczpd.zpusob_dor from " + Vas + "wflczpd wflczpd WHERE wflczpd.ktg_zp_dor in "
                        + " (10,20,25,30,40)) ";
                }
                else
                {
                    sqlSelect += "odes1.zpusob_dor IN " + " (10,20,25,30,40)";

                    sqlSelect2 += "odes2.zpusob_dor IN " + " (10,20,25,30,40)";

                    sqlSelect4 += "odes3.zpusob_dor IN " + " (10,20,25,30,40)";
                                        
                }

                sqlSelect +=
                    " group by odes1.druh_zas, druh1.druh_zas_txt, druh1.druh_zas_rsx, odes1.komb_sluzeb, sablona1.sablona_sluzeb_txt, sablona1.soubor_obr_v, sablona1.soubor_obr_m " +
                    "  having Count(*)>0 ";

                sqlSelect4 +=
                    "  group by druh3.druh_zas, druh3.druh_zas_txt, druh3.druh_zas_rsx, odes3.komb_sluzeb, odes3.komb_sluzeb_txt" +
                    "  having Count(*)>0  ";

                sqlSelect = sqlSelect + sqlSelect2 + sqlSelect3 + sqlSelect4;

                sqlSelect = sqlSelect.Replace("group by odes1", "AND odes1.log_por_cislo = " + SessionInfo.LogPorCislo + " group by odes1");
                sqlSelect = sqlSelect.Replace("group by druh2", "AND odes2.log_por_cislo = " + SessionInfo.LogPorCislo + "  group by druh2");
                sqlSelect = sqlSelect.Replace("group by druh3", "AND odes3.log_por_cislo = " + SessionInfo.LogPorCislo + "  group by druh3");

                string filterClause = " (1=1) ";
                GWhereBuilder whereBuilder = new GWhereBuilder();
                whereBuilder.Add(filterClause);

                FillDataTable(data, sqlSelect);

            }
            catch (Exception e)
            {
                throw new GWflServerException(23402168,
                                              23421287,
                                              e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
            return data;
        }

		private SeznamOdeslaniDataSet Trans_SeznamOdeslani()
        {
            string ix = "ssltode";

            string _zt_sqlselect = 
				"SELECT ssltode.ixp,ssltode.lic,ssltode.por_cislo,ssltode.dat_odes,ssltode.pod_cislo,ssltode.zpusob_dor," +
				GetSelectFieldZpusobDorTxt(ix) +
                GetSelectFieldDruhZasTxt(ix) +
                GetSelectFieldDruhZasZachTxt(ix) +
                GetSelectFieldSDorTxt(ix) +
                GetSelectFieldTypObsObTxt(ix) +
                "ssltode.druh_zas,ssltode.druh_zas_zach,ssltode.obalka,ssltode.id_dorucenky,ssltode.ixs_esu,ginsesu.typ_esu,ssltode.lic_zast,ssltode.por_zast,ssltode.esu_txt,ssltode.zast_txt," +
				"nazev_akt_start AS nazev_akt_start," +
				"nazev_start_su AS nazev_SU," +
				"nazev_start_ref AS nazev_ref," +
				"ssltode.s_dor,ssltode.dat_potvrz,ssltode.sxs_obal,ssltode.priz_obal,ssltode.s_orig,ssltode.st0,ssltode.st1,ssltode.st2,ssltode.st3,ssltode.st4,ssltode.st5,ssltode.st6,ssltode.st7,ssltode.dat_zmena,ssltode.typ_obs_ob ,ssltode.poznamka,ssltode.dat_pod,ssltode.komb_sluzeb as komb_sluzeb,ssltode.komb_sluzeb_txt as komb_sluzeb_txt,ssltode.priz_doruc as priz_doruc," +
                "ssltode.cj," +
                "(SELECT wflsssl.soubor_obr_m FROM " + Vas + "wflsssl wflsssl WHERE wflsssl.druh_zas = ssltode.druh_zas" +
                " AND wflsssl.sablona_sluzeb = ssltode.komb_sluzeb) as soubor_obr_m" +
                ",ssltode.pri_del,ssltode.pri_new,ssltode.pri_print,ssltode.m_vyber";
			
            if (ServerContext.TestMinDbVersion(388, 3, 71, 388, 4, 1))
            {
                _zt_sqlselect += ",(SELECT wflczpd.ktg_zp_dor FROM " + Vas + "wflczpd wflczpd WHERE wflczpd.zpusob_dor = ssltode.zpusob_dor) AS ktg_zp_dor";
            }
            else
            {
                _zt_sqlselect += ",ssltode.zpusob_dor AS ktg_zp_dor";
            }
						
            if (Configuration.GetDatabaseParameter("gin_ssl_datschr", 0) == 1)
            {
                _zt_sqlselect += ",(SELECT mai1.id_vnitr_adr FROM " + Vas + "wfllmai mai1 WHERE mai1.lic = ssltode.lic AND mai1.por_cislo = ssltode.por_cislo) as id_vnitr_adr";
            }

            _zt_sqlselect +=
                ", ginsesu.id_ds" +
                ", ginsesu.id_gex" +
                ", ginsesu.priz_int as priz_isu" +
                ", ginsesu.ico" +
                ", ginsesu.stupen_ver" +
                ", ginsesu.ixs_prev as ixs_esu_prev" +
                ", ssltode.ixb_seznam" +
                ", ssltode.ixp_new" +
                ", ssltode.ixs_hpz" +
                ", ssltode.typ_vyh_dor" +
                ", ssltode.typ_archivace" +
                ", ssltode.typ_konverze" +
                ", ssltode.typ_tisku" +
                ", ssltode.priz_fyz" +
                ", ssltode.priz_ele";

            if (Configuration.GetDatabaseParameter("ssl_pouulolisd", 0) == 1
                && ServerContext.TestMinDbVersion(388, 3, 49)
                )
            {
                _zt_sqlselect += @", (SELECT c.odeslano_listu FROM " + Vas + "wfldprp c WHERE c.ixp = ssltode.ixp AND c.lic = ssltode.lic AND c.por_cislo = ssltode.por_cislo) as odeslano_listu ";
                _zt_sqlselect += @", (SELECT c.odeslano_nl_priloh FROM " + Vas + "wfldprp c WHERE c.ixp = ssltode.ixp AND c.lic = ssltode.lic AND c.por_cislo = ssltode.por_cislo) as odeslano_nl_priloh ";
            }

            if (ServerContext.TestMinDbVersion(388, 4, 44, 390, 1, 37))
            {
                _zt_sqlselect += ",ssltode.mail_to";
            }


            _zt_sqlselect +=
            " FROM " + Vas + "ssltode ssltode, " + Vas + "ginsesu ginsesu " +
            " WHERE ssltode.log_por_cislo = ? " +
            " AND ginsesu.ixs_esu = (select intss.ixs_prev from " + Vas + "ginsesu intss where intss.ixs_esu = ssltode.ixs_esu)";

            SeznamOdeslaniDataSet retVal = new SeznamOdeslaniDataSet();
            
            Database.SQL.FillDataTable(retVal.SeznamOdeslani, _zt_sqlselect, SessionInfo.LogPorCislo);

			// upravy v retVal zaznamech 
            foreach (SeznamOdeslaniDataSet.SeznamOdeslaniRow row in retVal.SeznamOdeslani)
            {
				// sestavit celkovy text adresy adresata
				StringBuilder adresat_jmeno = new StringBuilder();
				IGWflCommon.CreateSlozenyText(row["st1"].ToString().Trim(), ref adresat_jmeno);
                IGWflCommon.CreateSlozenyText(row["st2"].ToString().Trim(), ref adresat_jmeno);
                IGWflCommon.CreateSlozenyText(row["st3"].ToString().Trim(), ref adresat_jmeno);
				row["adresat_jmeno"] = adresat_jmeno.ToString();

				// sestavit celkovy text postovni adresy adresata
				StringBuilder adresat_posta = new StringBuilder();
				IGWflCommon.CreateSlozenyText(row["st6"].ToString().Trim(), ref adresat_posta);
                IGWflCommon.CreateSlozenyText(row["st5"].ToString().Trim(), ref adresat_posta);
                IGWflCommon.CreateSlozenyText(row["st7"].ToString().Trim(), ref adresat_posta);
                row["adresat_posta"] = adresat_posta.ToString();

                if (!(SessionInfo.Ico == row.ico) && !SessionInfo.Ico.IsNullOrEmpty && !row.ico.IsNullOrEmpty)
                {
                    row.priz_isu = new GInt16(0);
                }

                if(!row.id_ds.IsNull && (row.id_ds.BaseValue.Length == 0))
                {
                    row.id_ds = GString.Null;
                }
                if (!row.id_gex.IsNull && (row.id_gex.BaseValue.Length == 0))
                {
                    row.id_gex = GString.Null;
                }
            }

            return retVal;
        }



        public void VlozRadekProHromadneOdeslani(GInt32 logPorCislo, GString ixp, GInt32 porCislo, GString ixsEsu, GString seznamIxb, GInt16 zpusobDor, GInt16 druhZas, GString kombSluzeb, GInt16 typVyhDorHP, GInt16 typArchivaceHP, GInt16 typKonverzeHP, GInt16 typTiskuHP, GString mailTo)
        {
            VlozRadekProHromadneOdeslani(logPorCislo, ixp, porCislo, ixsEsu, seznamIxb, zpusobDor, druhZas, kombSluzeb, typVyhDorHP, typArchivaceHP, typKonverzeHP, typTiskuHP, mailTo, true);
        }
		
        public void VlozRadekProHromadneOdeslani(GInt32 logPorCislo, GString ixp, GInt32 porCislo, GString ixsEsu, GString seznamIxb, GInt16 zpusobDor, GInt16 druhZas, GString kombSluzeb, GInt16 typVyhDorHP, GInt16 typArchivaceHP, GInt16 typKonverzeHP, GInt16 typTiskuHP, GString mailTo, bool newTransaction)
        {
            if(newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                // kvuli OracleLimitu stringu nesmi byt v dotazu NULL, ale prazdny string
                GString tmpKombSluzeb;
                if (kombSluzeb.IsNullOrEmpty)
                {
                    tmpKombSluzeb = new GString(" ");
                }
                else
                {
                    tmpKombSluzeb = kombSluzeb;
                }

                if (ServerContext.TestMinDbVersion(388, 4, 44, 390, 1, 37))
                {
                    string sqlInsert = 
                    " INSERT INTO " + Vas + "ssltode(log_por_cislo, ixp, lic, por_cislo, ixs_esu, ixb_seznam, zast_txt, zpusob_dor, druh_zas, komb_sluzeb, typ_vyh_dor, typ_archivace, typ_konverze, typ_tisku, mail_to) "+ 
                    " VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
			        
                    Database.SQL.Execute(sqlInsert, logPorCislo, ixp, SessionInfo.LicAdr, porCislo, ixsEsu, seznamIxb, new GString(" "), zpusobDor, druhZas, tmpKombSluzeb, typVyhDorHP, typArchivaceHP, typKonverzeHP, typTiskuHP, mailTo);
                }
                else
                {
                    string sqlInsert = 
                    " INSERT INTO " + Vas + "ssltode(log_por_cislo, ixp, lic, por_cislo, ixs_esu, ixb_seznam, zast_txt, zpusob_dor, druh_zas, komb_sluzeb, typ_vyh_dor, typ_archivace, typ_konverze, typ_tisku) "+ 
                    " VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
			        
                    Database.SQL.Execute(sqlInsert, logPorCislo, ixp, SessionInfo.LicAdr, porCislo, ixsEsu, seznamIxb, new GString(" "), zpusobDor, druhZas, tmpKombSluzeb, typVyhDorHP, typArchivaceHP, typKonverzeHP, typTiskuHP);
                }

                if (newTransaction)
                {
                    Database.Commit();
                }
            }
            catch(Exception e)
            {
                Database.Rollback();

                throw new GWflServerException(29500050,
                                              29550029,
                                              e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }
        }


        public GInt16 ExistujeVSsltode(GInt32 logPorCislo, GString ixp, GString ixsEsu)
        {
            return ExistujeVSsltode(logPorCislo, ixp, ixsEsu, true);
        }

        public GInt16 ExistujeVSsltode(GInt32 logPorCislo, GString ixp, GString ixsEsu, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            GInt32 vrat_pocet = new GInt32();
            try
            {
                vrat_pocet = (GInt32)Database.SQL.SelectCount("SELECT  Count(*)  FROM  " + Vas + "ssltode" + "  WHERE  log_por_cislo = ? AND ixp = ? AND ixs_esu = ? ",
                                                              SessionInfo.LogPorCislo, ixp, ixsEsu);
            }
            catch (Exception e)
            {
                throw new GWflServerException(21900035,
                                              21900004,
                                              e);
            }
            finally
            {
                if (newTransaction)
                {
                    CondDbDisconnect();
                }
            }

            return new GInt16((short)vrat_pocet.Value);
        }


        public DataTable SeznamOdeslanych(GInt32 logPorCislo)
        {
            return SeznamOdeslanych(logPorCislo, true);
        }

        public DataTable SeznamOdeslanych(GInt32 logPorCislo, bool newTransaction)
        {
            if (newTransaction)
            {
                ReinitServerContext();
            }

            try
            {
                DataTable retArr = new DataTable();
                string sqlSelect = "SELECT ssltode.ixp " +
                " FROM " + Vas + "ssltode ssltode " +
                " WHERE log_por_cislo = ? AND s_dor BETWEEN 20 AND 100";

                Database.SQL.FillDataTable(retArr, sqlSelect, logPorCislo);

                return retArr;
            }
            catch (Exception e)
            {
                throw new GWflServerException(29500054,
                                              29550032,
                                              e);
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
